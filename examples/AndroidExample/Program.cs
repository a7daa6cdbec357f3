// Drives a label printer through the Android binding (RALTAVO) on the stand-ins. From the repository
// root: SLP_PRINTERS=stubs/Printer/samples/printers.txt SLP_SPOOL=/tmp/slp-spool dotnet run --project examples/AndroidExample
// What the printer receives, it spools to /tmp/slp-spool/<name>.log.
using Android.Graphics;
using Com.Velrevio.Sdk.Labelprinter;
using Com.Velrevio.Sdk.Labelprinter.Printerenum;

// Black is opaque black as a signed ARGB int, 0xff000000, which needs unchecked because it is
// above int.MaxValue; White is -1, every bit set, so opaque white. The dot count further down
// compares pixels against Black exactly.
const int Black = unchecked ((int) 0xff000000), White = -1;
var context = Android.App.Application.Context;

var discovery = new SIISLP800DiscoveryManager (context);
// FoundPrinter is read as soon as StartDiscoveryPrinter returns, without waiting for the
// Discovered listener's FinishEvent.
discovery.StartDiscoveryPrinter (new Discovered ());
var found = discovery.FoundPrinter;
foreach (var p in found)
	Console.WriteLine ($"found {p.BluetoothDeviceName ?? p.DevicePath} (port {p.PortType}, model {p.PrinterModel})");
// This check must stay ahead of found [0] below; the program exits with 1 when the list is empty.
if (found.Count == 0) {
	Console.WriteLine ("no printer found: set SLP_PRINTERS to a printers file");
	return 1;
}

var printer = new SIISLP800PrinterManager (context);
printer.SetPrinterStatusListener (new StatusChanged ());
printer.Connect (found [0]);
printer.SendTimeout = 5000;
printer.ReceiveTimeout = 5000;
Console.WriteLine ($"connected: port {printer.PortType}, model {printer.PrinterModel}, version {printer.Version}, timeouts {printer.SendTimeout}/{printer.ReceiveTimeout} ms");

byte [] bytes = { 0x1b, 0x40 };
printer.SendBinary (bytes);
Console.WriteLine ($"sent raw {Convert.ToHexString (bytes)}");

// A 64x32 picture: a 32x16 black box on white.
var picture = Drawn (64, 32, 32, 16);
// The same picture is printed once per binarization mode, so this loop sends two prints.
foreach (var binarization in new [] { SIISLP800Binarization.Threshold, SIISLP800Binarization.ErrorDiffusion }) {
	printer.PrintImageData (picture, binarization);
	Console.WriteLine ($"printed a {picture.Width}x{picture.Height} image with {binarization.Name ()}");
}

var label = new SIISLP800SmartLabelManager (context);
// The path is relative to the working directory, so the program has to be run from the repository
// root.
label.SelectSmartLabelFile ("stubs/Printer/samples/label.sl");
label.ReplaceSmartLabelTextData (1, "SLP850");
label.ReplaceSmartLabelBarcodeData (2, "12345678");
label.ReplaceSmartLabelImageData (3, Drawn (16, 16, 8, 8));
var preview = label.SmartLabelImage!;
// Counts preview pixels equal to Black exactly; any other colour value adds nothing.
int dots = 0;
for (int y = 0; y < preview.Height; y++)
	for (int x = 0; x < preview.Width; x++)
		dots += preview.GetPixel (x, y) == Black ? 1 : 0;
Console.WriteLine ($"selected label.sl, replaced text1=SLP850 barcode2=12345678 image3=16x16, preview {preview.Width}x{preview.Height} with {dots} black dots");
printer.PrintSmartLabelImageData (label);
Console.WriteLine ("printed label label.sl");

Console.WriteLine ($"status {printer.Status}");
printer.Disconnect (1000);
Console.WriteLine ("disconnected");
return 0;

// Fills a width x height bitmap white with a black box in its top-left corner: a pixel is black
// when x < boxWidth and y < boxHeight. Drawn (64, 32, 32, 16) gives 32 x 16 = 512 black pixels out
// of 2048.
static Bitmap Drawn (int width, int height, int boxWidth, int boxHeight)
{
	var bitmap = Bitmap.CreateBitmap (width, height, Bitmap.Config.Argb8888);
	for (int y = 0; y < height; y++)
		for (int x = 0; x < width; x++)
			bitmap.SetPixel (x, y, x < boxWidth && y < boxHeight ? Black : White);
	return bitmap;
}

sealed class Discovered : Java.Lang.Object, ISIISLP800DiscoveryListener {
	public void FinishEvent (SIISLP800DiscoveryEvent e) => Console.WriteLine ($"discovery event {e.EventType}");
}

/// <summary>
/// Prints offline for the PrinterStatusOffline code and any other status as its number.
/// </summary>
sealed class StatusChanged : Java.Lang.Object, ISIISLP800PrinterStatusListener {
	public void OnStatusChanged (int status)
		=> Console.WriteLine (status == SIISLP800PrinterManager.PrinterStatusOffline ? "status listener: offline" : $"status listener: {status}");
}
