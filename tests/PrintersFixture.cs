// Shared by the Android and MAUI tests that use the stand-in printers ("printers" collection, since
// SLP_PRINTERS and SLP_SPOOL are process-wide): a temp printers file with one Bluetooth and one USB
// printer, a temp spool folder, a small smart-label file and a small image file.
using Xunit;

namespace Tests;

[CollectionDefinition ("printers")]
public class PrintersCollection : ICollectionFixture<PrintersFixture> { }

public sealed class PrintersFixture : IDisposable
{
	public const string BluetoothName = "SLP850-BT", BluetoothAddress = "00:11:22:33:44:55";
	public const string UsbName = "SLP850-USB", UsbPath = "/dev/bus/usb/001/002";

	public string Folder { get; } = Directory.CreateTempSubdirectory ("slp-tests").FullName;
	public string PrintersFile => Path.Combine (Folder, "printers.txt");
	public string SpoolFolder => Path.Combine (Folder, "spool");
	// 64x32 dots: text 1 at (0,0), barcode 2 at (0,8), image 3 at (40,0)
	public string LabelFile => Path.Combine (Folder, "label.sl");
	// 8x8 pixels, the left half black
	public string ImageFile => Path.Combine (Folder, "image.bmp");

	public PrintersFixture ()
	{
		File.WriteAllText (PrintersFile, $"bluetooth, {BluetoothName}, {BluetoothAddress}, SLP850, 0\nusb, {UsbName}, {UsbPath}, SLP850, 0\n");
		File.WriteAllText (LabelFile, "label 7 64 32\nfeed 24 8 16\ntext 1 0 0\nbarcode 2 0 8\nimage 3 40 0\n");
		using (var w = new BinaryWriter (File.Create (ImageFile))) {
			w.Write ("BM"u8);
			w.Write (54 + 8 * 8 * 3); w.Write (0); w.Write (54);
			w.Write (40); w.Write (8); w.Write (8); w.Write ((short) 1); w.Write ((short) 24);
			w.Write (0); w.Write (8 * 8 * 3); w.Write (2835); w.Write (2835); w.Write (0); w.Write (0);
			for (int i = 0; i < 64; i++)
				w.Write (i % 8 < 4 ? new byte [3] : new byte [] { 255, 255, 255 });
		}
		Environment.SetEnvironmentVariable ("SLP_PRINTERS", PrintersFile);
		Environment.SetEnvironmentVariable ("SLP_SPOOL", SpoolFolder);
	}

	// The lines a printer has spooled so far.
	public string [] Spooled (string printerName)
	{
		var path = Path.Combine (SpoolFolder, printerName + ".log");
		return File.Exists (path) ? File.ReadAllLines (path) : [];
	}

	public void Dispose ()
	{
		Environment.SetEnvironmentVariable ("SLP_PRINTERS", null);
		Environment.SetEnvironmentVariable ("SLP_SPOOL", null);
		Directory.Delete (Folder, true);
	}
}
