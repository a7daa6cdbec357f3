// Drives a label printer through the MAUI API (ALVIRIO.SLP.SDK.Maui over CYRALIA) on the stand-ins. From the
// repository root: SLP_PRINTERS=stubs/Printer/samples/printers.txt SLP_SPOOL=/tmp/slp-spool dotnet run --project examples/MauiExample
using ALVIRIO.SLP.SDK.Maui;
using UIKit;

// Sample paths are relative to the working directory, so the program has to be run from the
// repository root.
const string samples = "stubs/Printer/samples";

var discovery = new SIISLP800DiscoveryManager (null!);
// Discovery is limited to Bluetooth, and GetFoundPrinter is read right after the call returns
// rather than in the finished callback.
discovery.StartDiscoveryPrinter (() => Console.WriteLine ("discovery finished"), SIISLP800PortType.BLUETOOTH);
var found = discovery.GetFoundPrinter ();
foreach (var p in found)
	Console.WriteLine ($"found {p.BluetoothDeviceName} {p.BluetoothAddress} model {p.PrinterModel}");
// Exits with 1 before found [0] is used when nothing was found.
if (found.Length == 0) {
	Console.WriteLine ("no Bluetooth printer found: set SLP_PRINTERS to a printers file");
	return 1;
}

var printer = new SIISLP800PrinterManager (null!);
await printer.ConnectAsync (found [0]);
Console.WriteLine ($"connected to {found [0].BluetoothDeviceName}: {printer.PortType} {printer.PrinterModel}, version {printer.Version}");
printer.SendTimeout = 5000;
printer.ReceiveTimeout = 8000;
printer.PrintSmartLabelMode = SIISLP800PrintSmartLabelMode.NONEMARK;
Console.WriteLine ($"send timeout {printer.SendTimeout} ms, receive timeout {printer.ReceiveTimeout} ms, smart-label mode {printer.PrintSmartLabelMode}");
printer.SetStatusChangedEventHandler (status => Console.WriteLine ($"status {status}"));

byte [] bytes = { 0x1b, 0x40 };
await printer.SendBinaryAsync (bytes);
Console.WriteLine ($"raw {Convert.ToHexString (bytes)}");
var logo = UIImage.FromFile (Path.Combine (samples, "logo.png"))!;
// Enum.GetValues runs through every binarization value, printing logo.png once for each and
// writing the value's name in lower case.
foreach (var binarization in Enum.GetValues<SIISLP800Binarization> ()) {
	await printer.PrintImageDataAsync (logo, binarization);
	Console.WriteLine ($"image logo.png {binarization.ToString ().ToLowerInvariant ()}");
}
await printer.FeedPositionAsync ();
Console.WriteLine ("feed");

var label = new SIISLP800SmartLabelManager (null!);
// Each replacement is awaited in turn after the file is selected; the preview from GetImage is
// reported only by its runtime type name.
await label.SelectSmartLabelFileAsync (Path.Combine (samples, "label.sl"));
await label.ReplaceSmartLabelTextDataAsync (1, "Ann");
await label.ReplaceSmartLabelBarcodeDataAsync (2, "4901234");
await label.ReplaceSmartLabelImageDataAsync (3, logo);
var preview = label.GetImage ();
Console.WriteLine ($"selected label.sl, replaced text1=Ann barcode2=4901234 image3=logo.png, preview {preview.GetType ().Name}");
await printer.PrintSmartLabelImageDataAsync (label);
Console.WriteLine ("label label.sl");

printer.Disconnect (1000);
// IsConnect is read after Disconnect, so the last line shows the state the manager reports once
// disconnected.
Console.WriteLine ($"disconnected, connected: {printer.IsConnect}");
return 0;
