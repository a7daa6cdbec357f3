// The Android binding's printer jobs (RALTAVO, on the Android stand-ins), as an app
// calls them, then the error paths they rest on.
using Android.Graphics;
using Com.Velrevio.Sdk.Labelprinter;
using Com.Velrevio.Sdk.Labelprinter.Port;
using Com.Velrevio.Sdk.Labelprinter.Printerenum;
using Xunit;

[Collection ("printers")]
public class PrinterTests
{
	const string Bt = PrintersFixture.BluetoothAddress;
	/// <summary>
	/// Colors are ARGB ints, the form Bitmap.SetPixel and GetPixel use. Black is 0xff000000, which
	/// needs unchecked because it exceeds int.MaxValue. White is -1, that is 0xffffffff.
	/// </summary>
	const int Black = unchecked ((int) 0xff000000), White = -1;
	readonly PrintersFixture printers;

	public PrinterTests (PrintersFixture printers) => this.printers = printers;

	static Android.Content.Context Context => Android.App.Application.Context;

	/// <summary>
	/// The spool log grows across every test that shares the fixture folder, so only its last count
	/// lines belong to the running test. The default name is the Bluetooth printer's line in the
	/// printers file.
	/// </summary>
	string [] Spooled (int count, string printer = "SLP850-BT") => printers.SpoolLines (printer).TakeLast (count).ToArray ();

	/// <summary>
	/// Assert.Throws needs exactly this exception type, not a subclass; the SDK's numeric ErrorCode
	/// is returned so that tests compare it with the exception's constants.
	/// </summary>
	static int Code (Action call) => Assert.Throws<SIISLP800PrinterException> (call).ErrorCode;

	/// <summary>
	/// Keeps event types in arrival order, so a test can tell finished discoveries from a cancelled
	/// one.
	/// </summary>
	sealed class DiscoveryListener : Java.Lang.Object, ISIISLP800DiscoveryListener {
		public readonly List<int> Events = new ();
		public void FinishEvent (SIISLP800DiscoveryEvent e) => Events.Add (e.EventType);
	}

	/// <summary>
	/// Keeps every pushed status in order; a connect followed by a close shows up as the printer's
	/// status and then PrinterStatusOffline.
	/// </summary>
	sealed class StatusListener : Java.Lang.Object, ISIISLP800PrinterStatusListener {
		public readonly List<int> Statuses = new ();
		public void OnStatusChanged (int status) => Statuses.Add (status);
	}

	// An app's label manager, reaching the file checks and feed values the class keeps protected.
	sealed class LabelManager : SIISLP800SmartLabelManager {
		/// <summary>
		/// The base constructor takes a Context; the application context is used because tests have
		/// no Activity.
		/// </summary>
		public LabelManager () : base (Context) {}
		public (bool, bool, bool) Checks (string file) => (CheckFile (file), CheckUriFile ("file://" + file), CheckFile (file + ".missing"));
		/// <summary>
		/// Order is initial feed, back feed, feed from the bin file, feed from the table, then
		/// label id; after selecting the fixture's label file these read (24, 8, 16, 16, 7).
		/// </summary>
		public (int, int, int, int, int) Feeds (string file) => (GetLabelInitFeedValue (file), GetLabelBackFeedValue (file), GetLabelFeedValueFromBinFile (file), LabelFeedValueFromTable, LabelId);
	}

	// An app's own port: what it sends comes back to Receive, a byte at a time.
	sealed class LoopbackPort : ManagerBase {
		/// <summary>
		/// Echo of sent bytes not yet read: Send appends, Receive takes from the front,
		/// DeleteReceiveData and Reset empty it.
		/// </summary>
		readonly Queue<byte> received = new ();
		/// <summary>
		/// Send finishes its work before returning, so nothing is ever pending.
		/// </summary>
		public override bool IsSendProcessComplete => true;
		/// <summary>
		/// The device argument is ignored, which is why tests pass null; the port counts as
		/// connected after the base class's pre-connect sleep.
		/// </summary>
		public override void Connect (Java.Lang.Object? device) { SleepBeforeConnect (); SetConnectState (StateConnected); }
		public override void Connect (Java.Lang.Object? device, bool secure) => Connect (device);
		/// <summary>
		/// dataDestruction is ignored; closing clears the connect state and raises the offline
		/// status callback through the base class.
		/// </summary>
		public override void Close (bool dataDestruction) { SetConnectState (StateNone); SetAndCallbackStatusOffline (); }
		public override void DeleteReceiveData (int apiId) => received.Clear ();
		/// <summary>
		/// Returns an empty array, not null, when nothing is queued, and otherwise a single byte,
		/// so a caller waiting for a whole response gets it one byte per call.
		/// </summary>
		public override byte[]? Receive (int apiId, int timeout) => received.Count == 0 ? Array.Empty<byte> () : new [] { received.Dequeue () };
		public override void Reset (int timeout) => received.Clear ();
		/// <summary>
		/// Sends the whole buffer; a null buffer is not allowed here.
		/// </summary>
		public override void Send (int apiId, byte[]? buffer, int timeout) => Send (apiId, buffer, 0, buffer!.Length, timeout);
		/// <summary>
		/// The connection check comes first, so sending on a closed port throws instead of echoing.
		/// Only bytes offset to offset+size-1 are queued: offset 1 and size 2 on {9, 3, 4, 9} queue
		/// 3 and 4.
		/// </summary>
		public override void Send (int apiId, byte[]? buffer, int offset, int size, int timeout) { CheckConnectState (); buffer!.Skip (offset).Take (size).ToList ().ForEach (received.Enqueue); }
		public override void SetThreadInactive () => MIsThreadActive = false;
		/// <summary>
		/// Exposes the protected check, so a test can see ErrorDeviceNotConnected after
		/// CloseConnection.
		/// </summary>
		public void Check () => CheckConnectState ();
		/// <summary>
		/// Pairs the result of the offline callback with the resetting flag; while connected the
		/// test expects (true, false).
		/// </summary>
		public (bool, bool) Offline () => (SetAndCallbackStatusOffline (), MIsResetting);
	}

	/// <summary>
	/// Reaches the protected LabelIdTable, so a test can store a feed for a label id and read the
	/// feed derived from the table.
	/// </summary>
	sealed class FeedTableLabelManager : SIISLP800SmartLabelManager {
		public FeedTableLabelManager () : base (Context) {}
		public int FeedFor (int labelId, int feed)
		{
			// The fixture's label file has label id 7, so FeedFor(7, 40) stores 40 where the
			// selected label reads it and returns 40.
			LabelIdTable [labelId] = feed;
			return LabelFeedValueFromTable;
		}
	}

	/// <summary>
	/// The manager is left connected; callers do not disconnect it.
	/// </summary>
	static SIISLP800PrinterManager Connected ()
	{
		var manager = new SIISLP800PrinterManager (Context);
		manager.Connect (Bt);
		return manager;
	}

	/// <summary>
	/// Reads FoundPrinter straight after StartDiscoveryPrinter, which relies on discovery having
	/// finished by the time the call returns, as every caller here does.
	/// </summary>
	static IList<SIISLP800Printer> Found (int portType)
	{
		var discovery = new SIISLP800DiscoveryManager (Context);
		discovery.StartDiscoveryPrinter (new DiscoveryListener (), portType);
		return discovery.FoundPrinter;
	}

	/// <summary>
	/// Sets every pixel in turn, which is cheap enough for the few-pixel bitmaps used here.
	/// </summary>
	static Bitmap Filled (int width, int height, int color)
	{
		var bitmap = Bitmap.CreateBitmap (width, height, Bitmap.Config.Argb8888);
		for (int y = 0; y < height; y++)
			for (int x = 0; x < width; x++)
				bitmap.SetPixel (x, y, color);
		return bitmap;
	}

	[Fact]
	public void DiscoverPrinters ()
	{
		var discovery = new SIISLP800DiscoveryManager (Context);
		var listener = new DiscoveryListener ();
		discovery.StartDiscoveryPrinter (listener);
		// With no port type given, discovery finds both printers in the fixture's file.
		Assert.Equal (2, discovery.FoundPrinter.Count);
		discovery.StartDiscoveryPrinter (listener, SIISLP800PrinterManager.PrinterTypeUsb);
		var usb = Assert.Single (discovery.FoundPrinter);
		Assert.Equal ((SIISLP800PrinterManager.PrinterTypeUsb, PrintersFixture.UsbPath, SIISLP800PrinterManager.PrinterModelSlp850), (usb.PortType, usb.DevicePath, usb.PrinterModel));
		var bt = Assert.Single (Found (SIISLP800PrinterManager.PrinterTypeBluetooth));
		Assert.Equal (("SLP850-BT", Bt, true), (bt.BluetoothDeviceName, bt.BluetoothAddress, bt.IsBonded));
		// Only the two runs that used this listener report to it; Found uses its own listener.
		Assert.Equal (new [] { SIISLP800DiscoveryEvent.EventFinishedDiscovery, SIISLP800DiscoveryEvent.EventFinishedDiscovery }, listener.Events);
	}

	[Fact]
	public void ConnectAndDisconnect ()
	{
		var manager = new SIISLP800PrinterManager (Context);
		Assert.False (manager.IsConnect);
		var printer = Found (SIISLP800PrinterManager.PrinterTypeBluetooth) [0];
		// Each connect overload runs on the same manager, so Disconnect must leave it ready to
		// connect again.
		foreach (var connect in new Action [] { () => manager.Connect (printer), () => manager.Connect (Bt), () => manager.Connect (Bt, true) }) {
			connect ();
			Assert.Equal ((true, SIISLP800PrinterManager.PrinterTypeBluetooth, SIISLP800PrinterManager.PrinterModelSlp850), (manager.IsConnect, manager.PortType, manager.PrinterModel));
			manager.Disconnect (1000);
			Assert.False (manager.IsConnect);
		}
		// A USB device path selects the USB port type.
		manager.Connect (PrintersFixture.UsbPath);
		Assert.Equal (SIISLP800PrinterManager.PrinterTypeUsb, manager.PortType);
		manager.Disconnect (1000);
	}

	[Fact]
	public void Settings ()
	{
		var manager = new SIISLP800PrinterManager (Context);
		manager.SendTimeout = 3000;
		manager.ReceiveTimeout = 4000;
		manager.PrintSmartLabelMode = SIISLP800PrinterManager.PrintsmartlabelModeNonemark;
		// Nonemark reads back as 1, and Version is compared with the app's
		// BuildConfig.VersionName.
		Assert.Equal ((3000, 4000, 1, BuildConfig.VersionName), (manager.SendTimeout, manager.ReceiveTimeout, manager.PrintSmartLabelMode, manager.Version));
		var other = new SIISLP800PrinterManager (Context);
		// A second manager still has the defaults, so the settings above belong to one instance.
		Assert.Equal ((10000, 10000, 0), (other.SendTimeout, other.ReceiveTimeout, other.PrintSmartLabelMode));
	}

	[Fact]
	public void Status ()
	{
		var manager = new SIISLP800PrinterManager (Context);
		var listener = new StatusListener ();
		manager.SetPrinterStatusListener (listener);
		// Before any connection the status is offline, and the listener is already set so that it
		// sees the connect.
		Assert.Equal (SIISLP800PrinterManager.PrinterStatusOffline, manager.Status);
		// The status is written before Connect so the connect reads 5; the finally block puts back
		// 0, which later tests expect.
		printers.WritePrinters (5);
		try {
			manager.Connect (Bt);
			Assert.Equal (5, manager.Status);
			manager.Disconnect (1000);
		} finally {
			printers.WritePrinters (0);
		}
		Assert.Equal (new [] { 5, SIISLP800PrinterManager.PrinterStatusOffline }, listener.Statuses);
	}

	[Fact]
	public void RawDataFeedAndReset ()
	{
		var manager = Connected ();
		manager.SendBinary (new byte [] { 0x1b, 0x40 });
		manager.FeedPosition ();
		manager.ResetPrinter ();
		// Raw data is spooled as "raw" followed by uppercase hex.
		Assert.Equal (new [] { "raw 1B40", "feed", "reset" }, Spooled (3));
	}

	[Fact]
	public void PrintImage ()
	{
		var manager = Connected ();
		// Opaque gray with every channel 0x90, on 8 by 4 = 32 pixels.
		var gray = Filled (8, 4, unchecked ((int) 0xff909090));
		manager.PrintImageData (gray);
		manager.PrintImageData (gray, SIISLP800Binarization.Threshold);
		manager.PrintImageData (gray, SIISLP800Binarization.ErrorDiffusion);
		// Without a binarization argument the spool shows threshold; threshold leaves this gray
		// with 0 black dots, and error diffusion gives 14 of the 32.
		Assert.Equal (new [] { "image 8x4 threshold 0 black", "image 8x4 threshold 0 black", "image 8x4 errordiffusion 14 black" }, Spooled (3));
	}

	[Fact]
	public void SmartLabel ()
	{
		var label = new LabelManager ();
		Assert.Equal ((true, true, false), label.Checks (printers.LabelFile));
		label.SelectSmartLabelFile (printers.LabelFile);
		Assert.Equal ((24, 8, 16, 16, 7), label.Feeds (printers.LabelFile));
		label.ReplaceSmartLabelTextData (1, "A");
		label.ReplaceSmartLabelBarcodeData (2, "1");
		label.ReplaceSmartLabelImageData (3, Filled (4, 4, Black));
		// The image is nullable, but a file is selected, so it is present here.
		var image = label.SmartLabelImage!;
		// 'A' is 01000001: its second and last bits are black columns at the text field (8, 8).
		Assert.Equal ((384, 120, White, Black, Black, Black), (image.Width, image.Height, image.GetPixel (8, 8), image.GetPixel (9, 8), image.GetPixel (15, 15), image.GetPixel (300, 8)));
		// The default mode is mark, which is why the spool line reads "mark".
		Connected ().PrintSmartLabelImageData (label);
		// The black dot count is matched by \d+ rather than fixed.
		Assert.Matches (@"^label label\.sl mark 384x120 \d+ black text1=A barcode2=1 image3=4x4$", Spooled (1) [0]);
	}

	[Fact]
	public void PortInputOutput ()
	{
		var bt = new BluetoothManager (BluetoothManager.Spp, Context);
		bt.Connect (Found (SIISLP800PrinterManager.PrinterTypeBluetooth) [0]);
		bt.Send (0, new byte [] { 1, 2 }, 1000);
		// Status 0 comes from the printers file. A 2-byte send leaves 4 readable bytes, which the
		// next line reads as zeros.
		Assert.Equal ((true, ManagerBase.StateConnected, 0, 2, 4), (bt.IsSendProcessComplete, bt.ConnectState, bt.Status, bt.LastSendSize, bt.GetReadableSize (true)));
		Assert.Equal (new byte [4], bt.Receive (0, 1000));
		// Offset 1 and size 2 send 03 04, spooled as "raw 0304".
		bt.Send (0, new byte [] { 9, 3, 4, 9 }, 1, 2, 1000);
		// The reply is dropped, so the next Receive has nothing to read and times out.
		bt.DeleteReceiveData (0);
		Assert.Equal (SIISLP800PrinterException.ErrorTimeout, Code (() => bt.Receive (0, 1000)));
		bt.Reset (1000);
		bt.Close (true);
		Assert.Equal (ManagerBase.StateNone, bt.ConnectState);
		Assert.Equal (new [] { "raw 0102", "raw 0304", "reset" }, Spooled (3));

		var usb = new UsbManager (Context);
		usb.Connect (Found (SIISLP800PrinterManager.PrinterTypeUsb) [0], false);
		usb.Send (0, new byte [] { 5 }, 1000);
		Assert.Equal (new byte [4], usb.Receive (0, 1000));
		usb.Close (false);
		// The USB printer keeps its own spool log.
		Assert.Equal ("raw 05", Spooled (1, "SLP850-USB") [0]);

		var ring = new ManagerBase.RingBuffer (bt);
		// Writes four ASCII characters, so four bytes are readable.
		ring.Write ("0A1B"u8.ToArray ());
		// Position after the first write; a read from it later returns only what was written after
		// it.
		var position = ring.GetWritePosition ();
		Assert.Equal (4, ring.GetReadableSize (false));
		// ReadHex turns each pair of hex characters into a byte: "0A1B" gives 0x0a and 0x1b.
		Assert.Equal (new byte [] { 0x0a, 0x1b }, ring.ReadHex ());
		ring.Write (new byte [] { 7, 8 });
		// Reading from the saved position returns 7, 8, and the next line shows that this read
		// leaves them readable for Read(false), which then empties the buffer.
		Assert.Equal (new byte [] { 7, 8 }, ring.Read (position));
		Assert.Equal (new byte [] { 7, 8 }, ring.Read (false));
		Assert.Equal (0, ring.GetReadableSize (false));
	}

	[Fact]
	public void PortManagersOwnWork ()
	{
		var bt = new BluetoothManager (BluetoothManager.Spp, Context);
		var discovered = new DiscoveryListener ();
		bt.StartDiscoveryPrinter (discovered, Context);
		bt.StartDiscoveryPrinter (discovered, 1, 1000);
		bt.CancelDiscoveryPrinter ();
		// Two finished runs, then the cancel.
		Assert.Equal (new [] { SIISLP800DiscoveryEvent.EventFinishedDiscovery, SIISLP800DiscoveryEvent.EventFinishedDiscovery, SIISLP800DiscoveryEvent.EventCanceledDiscovery }, discovered.Events);
		var statuses = new StatusListener ();
		bt.SetCallbackFunctionListener (statuses);
		bt.Connect (Assert.Single (bt.FoundPrinter));
		printers.WritePrinters (0x12345678);
		try {
			// GetAsbSync returns the status from the printers file and also updates Status, which
			// raises a callback.
			Assert.Equal ((0x12345678, 0x12345678), (bt.GetAsbSync (0, 1000, 1000), bt.Status));
			// The printer answers 12 34 56 78: the first byte whose high half is 5, and the next.
			Assert.Equal (new byte [] { 0x56, 0x78 }, bt.WriteAndWaitResponse (0, new byte [] { 0x1b, 0x76 }, unchecked ((sbyte) 0xf0), 0x50, 2, 1000, 1000));
		} finally {
			printers.WritePrinters (0);
		}
		// After CloseConnection, GetAsbSync does not throw: it spools the status request again and
		// returns 0, the value put back in finally.
		bt.CloseConnection ();
		Assert.Equal (ManagerBase.StateNone, bt.ConnectState);
		Assert.Equal (0, bt.GetAsbSync (0, 1000, 1000));
		var thread = new BluetoothManager.SendThread (bt);
		// Offset 1 and size 2 send 8 and 7, spooled as "raw 0807".
		thread.StartSend (new byte [] { 9, 8, 7 }, 1, 2);
		// The send runs on its own thread, so the test waits up to 5 s for it to complete.
		Assert.True (SpinWait.SpinUntil (() => thread.IsComplete, 5000));
		Assert.Equal ((true, 2, true), (thread.IsComplete, thread.SendSize, bt.IsSendProcessComplete));
		Assert.Null (thread.Exception);
		bt.Close (true);
		// Callbacks in order: 0 on connect, 0x12345678 from GetAsbSync, offline from
		// CloseConnection, 0 from the next GetAsbSync, offline from Close.
		Assert.Equal (new [] { 0, 0x12345678, SIISLP800PrinterManager.PrinterStatusOffline, 0, SIISLP800PrinterManager.PrinterStatusOffline }, statuses.Statuses);
		Assert.Equal (new [] { "raw 1D61FF", "raw 1B76", "raw 1D61FF", "raw 0807" }, Spooled (4));
		Assert.Equal (new [] { SIISLP800PrinterManager.PrinterModelSlp850 }, SIISLP800PrinterManager.PrinterModelList);
	}

	[Fact]
	public void PortWrittenInCSharp ()
	{
		var port = new LoopbackPort ();
		var statuses = new StatusListener ();
		port.SetCallbackFunctionListener (statuses);
		port.Connect (null);
		port.Status = 0;
		// The response runs from the first start byte 2 to the end byte 3, both included; the
		// leading 0 and the trailing 4 are dropped.
		Assert.Equal (new byte [] { 2, 0x4f, 0x4b, 3 }, port.WriteAndWaitResponse (0, new byte [] { 0, 2, 0x4f, 0x4b, 3, 4 }, 2, 3, 1000, 1000));
		// The response ends at the terminator, which is included; "CD" stays unread.
		Assert.Equal ("AB\r\n"u8.ToArray (), port.WriteAndWaitResponse (0, "AB\r\nCD"u8.ToArray (), "\r\n"u8.ToArray (), 1000, 1000));
		// Four hex characters make two bytes; "3C" is left over.
		Assert.Equal (new byte [] { 0x1a, 0x2b }, port.WriteAndWaitResponse_hexToInt (0, "1A2B3C"u8.ToArray (), 4, 1000, 1000));
		Assert.Equal ((true, false), port.Offline ());
		port.CloseConnection ();
		Assert.Equal (SIISLP800PrinterException.ErrorDeviceNotConnected, Code (port.Check));
		// One callback for the 0 and one for the offline status on closing.
		Assert.Equal (new [] { 0, SIISLP800PrinterManager.PrinterStatusOffline }, statuses.Statuses);

		var label = new FeedTableLabelManager ();
		label.SelectSmartLabelFile (printers.LabelFile);
		// 7 is the label id of the fixture's label file.
		Assert.Equal (40, label.FeedFor (7, 40));
	}

	[Fact]
	public void Exchanges_need_a_connected_port ()
	{
		var bt = new BluetoothManager (BluetoothManager.Spp, Context);
		// With the flag set, a closed port gives false instead of an exception.
		Assert.False (bt.Preprocessor (0, true));
		Assert.Equal (SIISLP800PrinterException.ErrorDeviceNotConnected, Code (() => bt.Preprocessor (0)));
		bt.Connect (Found (SIISLP800PrinterManager.PrinterTypeBluetooth) [0]);
		// With reconnection turned off, the exchange after CloseConnection throws, unlike
		// GetAsbSync in PortManagersOwnWork.
		bt.SetNoReconnection (true);
		bt.CloseConnection ();
		Assert.Equal (SIISLP800PrinterException.ErrorDeviceNotConnected, Code (() => bt.GetAsbSync (0, 1000, 1000)));
	}

	[Fact]
	public void Send_thread_on_a_closed_port_fails ()
	{
		var thread = new UsbManager.SendThread (new UsbManager (Context));
		thread.StartSend (new byte [] { 1 }, 0, 1);
		Assert.True (SpinWait.SpinUntil (() => thread.IsComplete, 5000));
		// The port was never connected: nothing is sent, the thread is not active and no timeout
		// was thrown, and the failure is only kept in Exception.
		Assert.Equal ((true, 0, false, false), (thread.IsComplete, thread.SendSize, thread.MIsActive, thread.IsmTimeoutThrown ()));
		Assert.Equal (SIISLP800PrinterException.ErrorDeviceNotConnected, thread.Exception!.ErrorCode);
	}

	[Fact]
	public void Response_that_never_comes_whole_times_out ()
	{
		var port = new LoopbackPort ();
		port.Connect (null);
		// Only 2 and 0x4f echo back and the end byte 3 never comes, so the exchange throws
		// ErrorTimeout instead of returning the partial bytes.
		Assert.Equal (SIISLP800PrinterException.ErrorTimeout, Code (() => port.WriteAndWaitResponse (0, new byte [] { 2, 0x4f }, 2, 3, 1000, 100)));
	}

	[Theory]
	[InlineData ("00:11:22:33:44", SIISLP800PrinterException.ErrorInvalidParam)]
	[InlineData ("AA:BB:CC:DD:EE:FF", SIISLP800PrinterException.ErrorPortNotOpened)]
	public void Connect_fails_with_the_SDK_code (string address, int code)
	{
		var manager = new SIISLP800PrinterManager (Context);
		Assert.Equal (code, Code (() => manager.Connect (address)));
		Assert.False (manager.IsConnect);
	}

	[Fact]
	public void Jobs_need_a_connected_printer ()
	{
		var manager = new SIISLP800PrinterManager (Context);
		var label = new SIISLP800SmartLabelManager (Context);
		// A file is selected so that the missing connection is the only failing condition for the
		// label job.
		label.SelectSmartLabelFile (printers.LabelFile);
		foreach (var job in new Action [] {
			() => manager.SendBinary (new byte [] { 1 }),
			() => manager.PrintImageData (Filled (1, 1, Black)),
			() => manager.PrintSmartLabelImageData (label),
			() => manager.FeedPosition (),
			() => manager.ResetPrinter (),
		})
			Assert.Equal (SIISLP800PrinterException.ErrorDeviceNotConnected, Code (job));
	}

	[Fact]
	public void Empty_binary_is_refused ()
	{
		// The manager is connected, so the empty payload is what fails.
		Assert.Equal (SIISLP800PrinterException.ErrorDataSizeZero, Code (() => Connected ().SendBinary (Array.Empty<byte> ())));
	}

	[Fact]
	public void Missing_label_file_is_not_found ()
	{
		var label = new SIISLP800SmartLabelManager (Context);
		Assert.Equal (SIISLP800PrinterException.ErrorFileNotFound, Code (() => label.SelectSmartLabelFile (printers.LabelFile + ".missing.sl")));
	}

	[Fact]
	public void Label_needs_a_selected_file ()
	{
		var label = new SIISLP800SmartLabelManager (Context);
		foreach (var use in new Action [] {
			() => label.ReplaceSmartLabelTextData (1, "A"),
			() => label.ReplaceSmartLabelBarcodeData (2, "1"),
			() => label.ReplaceSmartLabelImageData (3, Filled (1, 1, Black)),
			() => _ = label.SmartLabelImage,
		})
			Assert.Equal (SIISLP800PrinterException.ErrorLabelFileNotSelected, Code (use));
	}

	[Fact]
	public void Cancelled_discovery_reports_a_cancelled_event ()
	{
		var discovery = new SIISLP800DiscoveryManager (Context);
		var listener = new DiscoveryListener ();
		discovery.StartDiscoveryPrinter (listener);
		discovery.CancelDiscoveryPrinter ();
		// Only the last event is checked, since the first run may report finishing before the
		// cancel.
		Assert.Equal (SIISLP800DiscoveryEvent.EventCanceledDiscovery, listener.Events.Last ());
	}
}
