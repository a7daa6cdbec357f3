using Xunit;

// The printers file and the spool folder that the stand-in printers read and write, shared by the
// Android and MAUI tests: the settings are process-wide, so every test using them is in one collection.
public sealed class PrintersFixture : IDisposable
{
	public string Folder { get; } = Directory.CreateTempSubdirectory ("slp-tests-").FullName;
	public string Spool => Path.Combine (Folder, "spool");
	public string LabelFile => Path.Combine (Folder, "label.sl");
	public string ImageFile => Path.Combine (Folder, "logo.png");
	public const string BluetoothAddress = "00:11:22:33:44:55";
	public const string UsbPath = "/dev/bus/usb/001/002";

	public PrintersFixture ()
	{
		var samples = Path.Combine (AppContext.BaseDirectory, "samples");
		File.Copy (Path.Combine (samples, "label.sl"), LabelFile);
		File.Copy (Path.Combine (samples, "logo.png"), ImageFile);
		WritePrinters (0);
		Environment.SetEnvironmentVariable ("SLP_PRINTERS", Path.Combine (Folder, "printers.txt"));
		Environment.SetEnvironmentVariable ("SLP_SPOOL", Spool);
	}

	public void WritePrinters (int status) => File.WriteAllLines (Path.Combine (Folder, "printers.txt"), new [] {
		$"bluetooth, SLP850-BT, {BluetoothAddress}, SLP850, {status}",
		$"usb, SLP850-USB, {UsbPath}, SLP850, {status}",
	});

	// The lines that a printer has spooled.
	public string [] SpoolLines (string printer)
	{
		var path = Path.Combine (Spool, printer + ".log");
		return File.Exists (path) ? File.ReadAllLines (path) : Array.Empty<string> ();
	}

	public void Dispose () => Directory.Delete (Folder, true);
}

[CollectionDefinition ("printers")]
public sealed class PrintersCollection : ICollectionFixture<PrintersFixture> { }
