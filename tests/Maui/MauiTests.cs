// The MAUI API's jobs (ALVIRIO.SLP.SDK.Maui over CYRALIA, on the iOS stand-ins), as an app calls them,
// then the error paths they rest on.
using ALVIRIO.SLP.SDK.Maui;
using CYRALIA;
using Foundation;
using UIKit;
using Xunit;

[Collection ("printers")]
public class MauiTests
{
	const string Bt = PrintersFixture.BluetoothAddress;
	readonly PrintersFixture printers;

	public MauiTests (PrintersFixture printers) => this.printers = printers;

	/// <summary>
	/// Only the Bluetooth printer's log is read here.
	/// </summary>
	string [] Spooled (int count) => printers.SpoolLines ("SLP850-BT").TakeLast (count).ToArray ();

	/// <summary>
	/// The MAUI exception carries the SDK code in HResult.
	/// </summary>
	static async Task<int> Code (Func<Task> call) => (await Assert.ThrowsAsync<SIISLP800PrinterException> (call)).HResult;

	static async Task<SIISLP800PrinterManager> Connected ()
	{
		// Every manager in these tests is created with null.
		var manager = new SIISLP800PrinterManager (null);
		await manager.ConnectAsync (Bt);
		return manager;
	}

	[Fact]
	public void DiscoverPrinters ()
	{
		var discovery = new SIISLP800DiscoveryManager (null);
		var finished = false;
		discovery.StartDiscoveryPrinter (() => finished = true, SIISLP800PortType.BLUETOOTH);
		var found = Assert.Single (discovery.GetFoundPrinter ());
		discovery.CancelDiscoveryPrinter ();
		// The callback has run by the time discovery is cancelled.
		Assert.True (finished);
		// The model is compared with the plain number 308.
		Assert.Equal (("SLP850-BT", Bt, SIISLP800PortType.BLUETOOTH, true, 308),
			(found.BluetoothDeviceName, found.BluetoothAddress, found.PortType, found.IsBonded, found.PrinterModel));

		discovery.StartDiscoveryPrinter (() => { }, SIISLP800PortType.USB);
		var usb = Assert.Single (discovery.GetFoundPrinter ());
		Assert.Equal ((SIISLP800PortType.USB, 308), (usb.PortType, usb.PrinterModel));

		// A new wrapper already lists the Bluetooth printer without a discovery call, and each
		// entry must be a SIISLP800PrinterWrapper.
		var wrapped = Assert.IsType<SIISLP800PrinterWrapper> (Assert.Single (new SIISLP800DiscoveryManagerWrapper ().FoundPrinter));
		Assert.Equal (("SLP850-BT", Bt, (nint) 308), (wrapped.BluetoothDeviceName, wrapped.BluetoothAddress, wrapped.PrinterModel));
	}

	[Fact]
	public async Task ConnectAndDisconnect ()
	{
		var manager = new SIISLP800PrinterManager (null);
		Assert.Equal ((false, SIISLP800PortType.UNKNOWN, SIISLP800PrinterModel.UNKNOWN), (manager.IsConnect, manager.PortType, manager.PrinterModel));
		foreach (var connect in new Func<Task> [] {
			() => manager.ConnectAsync (new SIISLP800DiscoveryManager (null).GetFoundPrinter () [0]),
			() => manager.ConnectAsync (Bt),
			() => manager.ConnectAsync (Bt, true) }) {
			await connect ();
			Assert.Equal ((true, SIISLP800PortType.BLUETOOTH, SIISLP800PrinterModel.SLP850), (manager.IsConnect, manager.PortType, manager.PrinterModel));
			manager.Disconnect (1000);
			// Disconnecting returns port type and model to UNKNOWN, as before the first connect.
			Assert.Equal ((false, SIISLP800PortType.UNKNOWN, SIISLP800PrinterModel.UNKNOWN), (manager.IsConnect, manager.PortType, manager.PrinterModel));
		}

		var wrapper = new SIISLP800PrinterManagerWrapper ();
		NSError? error = null;
		var called = false;
		// The callback has run by the time ConnectWithPrinter returns, and a null NSError means
		// success.
		wrapper.ConnectWithPrinter ((SIISLP800PrinterWrapper) new SIISLP800DiscoveryManagerWrapper ().FoundPrinter [0], e => (called, error) = (true, e));
		Assert.True (called);
		Assert.Null (error);
		Assert.True (wrapper.IsConnect);
		// Returns true on success and gives any error through out.
		Assert.True (wrapper.DisconnectWithTimeout (1000, out error));
		Assert.False (wrapper.IsConnect);
	}

	[Fact]
	public void SettingsAreKeptPerManager ()
	{
		var manager = new SIISLP800PrinterManager (null);
		manager.SendTimeout = 3000;
		manager.ReceiveTimeout = 4000;
		manager.PrintSmartLabelMode = SIISLP800PrintSmartLabelMode.NONEMARK;
		Assert.Equal ((3000, 4000, SIISLP800PrintSmartLabelMode.NONEMARK), (manager.SendTimeout, manager.ReceiveTimeout, manager.PrintSmartLabelMode));
		var other = new SIISLP800PrinterManager (null);
		// A new manager has the defaults, so the values set above belong to one instance.
		Assert.Equal ((10000, 10000, SIISLP800PrintSmartLabelMode.MARK), (other.SendTimeout, other.ReceiveTimeout, other.PrintSmartLabelMode));
		// Version is "1.0.0 / " followed by a dotted number.
		Assert.Matches (@"^1\.0\.0 / \d+(\.\d+)+$", manager.Version);
	}

	[Fact]
	public async Task StatusNowAndOnEachChange ()
	{
		var manager = await Connected ();
		printers.WritePrinters (5);
		try {
			// The status was written after connecting, yet 5 is read, so GetStatus asks the
			// printer each time.
			Assert.Equal (5, manager.GetStatus ());
			var seen = new List<int> ();
			manager.SetStatusChangedEventHandler (seen.Add);
			manager.Disconnect (1000);
			// The handler first gets the current status 5, then int.MinValue on disconnect.
			Assert.Equal (new [] { 5, int.MinValue }, seen);
			// After disconnect, GetStatus also gives int.MinValue.
			Assert.Equal (int.MinValue, manager.GetStatus ());
		} finally {
			printers.WritePrinters (0);
		}
	}

	[Fact]
	public async Task SendBinaryFeedAndReset ()
	{
		var manager = await Connected ();
		await manager.SendBinaryAsync (new byte [] { 0x1b, 0x40, 0x0a });
		await manager.FeedPositionAsync ();
		await manager.ResetPrinterAsync ();
		Assert.Equal (new [] { "raw 1B400A", "feed", "reset" }, Spooled (3));
		manager.Disconnect (1000);
	}

	[Fact]
	public async Task PrintImageWithEachBinarization ()
	{
		var manager = await Connected ();
		var image = UIImage.FromFile (printers.ImageFile);
		await manager.PrintImageDataAsync (image, SIISLP800Binarization.THRESHOLD);
		await manager.PrintImageDataAsync (image, SIISLP800Binarization.ERRORDIFFUSION);
		var lines = Spooled (2);
		// [1-9]\d* requires at least one black dot from the logo.
		Assert.Matches (@"^image 48x48 threshold [1-9]\d* black$", lines [0]);
		Assert.Matches (@"^image 48x48 errordiffusion [1-9]\d* black$", lines [1]);
		manager.Disconnect (1000);
	}

	[Fact]
	public async Task SmartLabel ()
	{
		var label = new SIISLP800SmartLabelManager (null);
		await label.SelectSmartLabelFileAsync (printers.LabelFile);
		await label.ReplaceSmartLabelTextDataAsync (1, "Ann");
		await label.ReplaceSmartLabelBarcodeDataAsync (2, "4901234");
		await label.ReplaceSmartLabelImageDataAsync (3, UIImage.FromFile (printers.ImageFile));
		var preview = label.GetImage ();

		var manager = await Connected ();
		// Set after connecting; the spooled label line shows nonemark.
		manager.PrintSmartLabelMode = SIISLP800PrintSmartLabelMode.NONEMARK;
		await manager.PrintSmartLabelImageDataAsync (label);
		await manager.PrintImageDataAsync (preview, SIISLP800Binarization.THRESHOLD);
		var lines = Spooled (2);
		Assert.Matches (@"^label label\.sl nonemark 384x120 (\d+) black text1=Ann barcode2=4901234 image3=48x48$", lines [0]);
		// the preview is the label as printed: same size and black dots
		Assert.Equal (lines [0].Split (' ') [4], lines [1].Split (' ') [3]);
		Assert.StartsWith ("image 384x120 threshold ", lines [1]);
		manager.Disconnect (1000);
	}

	[Theory]
	[InlineData (null, SIISLP800PrinterException.INVALID_PARAM)]
	[InlineData ("printer-1", SIISLP800PrinterException.INVALID_PARAM)]
	[InlineData ("AA:BB:CC:DD:EE:FF", SIISLP800PrinterException.PORT_NOT_OPENED)]
	public async Task ConnectFailsWithTheSdkCode (string? address, int code)
	{
		var manager = new SIISLP800PrinterManager (null);
		Assert.Equal (code, await Code (() => manager.ConnectAsync (address)));
		// Both overloads fail with the same code.
		Assert.Equal (code, await Code (() => manager.ConnectAsync (address, false)));
		Assert.False (manager.IsConnect);
	}

	[Fact]
	public async Task NativeErrorsCarryTheirCode ()
	{
		var manager = new SIISLP800PrinterManager (null);
		// Passed as a method group; with no connection it fails with DEVICE_NOT_CONNECTED.
		var e = await Assert.ThrowsAsync<SIISLP800PrinterException> (manager.FeedPositionAsync);
		Assert.Equal (SIISLP800PrinterException.DEVICE_NOT_CONNECTED, e.HResult);
		Assert.False (string.IsNullOrEmpty (e.Message));

		var label = new SIISLP800SmartLabelManager (null);
		// GetImage is synchronous and throws at once when no file is selected.
		Assert.Equal (SIISLP800PrinterException.LABEL_FILE_NOT_SELECTED, Assert.Throws<SIISLP800PrinterException> (label.GetImage).HResult);
		Assert.Equal (SIISLP800PrinterException.FILE_NOT_FOUND, await Code (() => label.SelectSmartLabelFileAsync (printers.LabelFile + ".missing.sl")));
	}

	[Fact]
	public void StatusHandlerNeedsAConnection ()
	{
		// Registering a status handler without a connection throws at once.
		var e = Assert.Throws<SIISLP800PrinterException> (() => new SIISLP800PrinterManager (null).SetStatusChangedEventHandler (_ => { }));
		Assert.Equal (SIISLP800PrinterException.DEVICE_NOT_CONNECTED, e.HResult);
	}

	[Fact]
	public async Task ImageThatIsNotAUIImageIsInvalid ()
	{
		var manager = await Connected ();
		var label = new SIISLP800SmartLabelManager (null);
		await label.SelectSmartLabelFileAsync (printers.LabelFile);
		// A path string in place of a UIImage is refused as a parameter, both for printing and for
		// a label image field.
		Assert.Equal (SIISLP800PrinterException.INVALID_PARAM, await Code (() => manager.PrintImageDataAsync (printers.ImageFile, SIISLP800Binarization.THRESHOLD)));
		Assert.Equal (SIISLP800PrinterException.INVALID_PARAM, await Code (() => label.ReplaceSmartLabelImageDataAsync (3, printers.ImageFile)));
		manager.Disconnect (1000);
	}

	[Fact]
	public async Task EmptyDataIsRejectedByThePrinter ()
	{
		var manager = await Connected ();
		// The manager is connected, so the empty payload is what fails.
		Assert.Equal (SIISLP800PrinterException.DATA_SIZE_ZERO, await Code (() => manager.SendBinaryAsync (new byte [0])));
		manager.Disconnect (1000);
	}
}
