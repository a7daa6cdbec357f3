// Drives a label printer through the Android binding (RALTAVO) on the stand-ins. From the repository
// root: SLP_PRINTERS=stubs/Printer/samples/printers.txt SLP_SPOOL=/tmp/slp-spool dotnet run --project examples/AndroidExample
// The printed job lines are the ones the printer spools to /tmp/slp-spool/<name>.log.
using Android.Graphics;
using Com.Velrevio.Sdk.Labelprinter;
using Com.Velrevio.Sdk.Labelprinter.Printerenum;

const int Black = unchecked ((int) 0xff000000), White = -1;
var context = Android.App.Application.Context;

var discovery = new SIISLP800DiscoveryManager (context);
discovery.StartDiscoveryPrinter (new Discovered ());
var found = discovery.FoundPrinter;
foreach (var p in found)
	Console.WriteLine ($"found {p.BluetoothDeviceName ?? p.DevicePath} (port {p.PortType}, model {p.PrinterModel})");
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

printer.SendBinary (new byte [] { 0x1b, 0x40 });
Console.WriteLine ("raw 1B40");

// A 64x32 picture: a 32x16 black box on white, so both binarizations give 512 black dots.
var picture = Drawn (64, 32, 32, 16);
printer.PrintImageData (picture, SIISLP800Binarization.Threshold);
Console.WriteLine ("image 64x32 threshold 512 black");
printer.PrintImageData (picture, SIISLP800Binarization.ErrorDiffusion);
Console.WriteLine ("image 64x32 errordiffusion 512 black");

var label = new SIISLP800SmartLabelManager (context);
label.SelectSmartLabelFile ("stubs/Printer/samples/label.sl");
label.ReplaceSmartLabelTextData (1, "SLP850");
label.ReplaceSmartLabelBarcodeData (2, "12345678");
label.ReplaceSmartLabelImageData (3, Drawn (16, 16, 8, 8));
var preview = label.SmartLabelImage!;
int dots = 0;
for (int y = 0; y < preview.Height; y++)
	for (int x = 0; x < preview.Width; x++)
		dots += preview.GetPixel (x, y) == Black ? 1 : 0;
printer.PrintSmartLabelImageData (label);
Console.WriteLine ($"label label.sl mark {preview.Width}x{preview.Height} {dots} black text1=SLP850 barcode2=12345678 image3=16x16");

Console.WriteLine ($"status {printer.Status}");
printer.Disconnect (1000);
Console.WriteLine ("disconnected");
return 0;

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

sealed class StatusChanged : Java.Lang.Object, ISIISLP800PrinterStatusListener {
	public void OnStatusChanged (int status)
		=> Console.WriteLine (status == SIISLP800PrinterManager.PrinterStatusOffline ? "status listener: offline" : $"status listener: {status}");
}
