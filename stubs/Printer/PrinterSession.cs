// Stand-in for a printer manager's link to one attached printer: connecting, status, settings, and
// the jobs that the printer receives and spools.
using System;
using System.Linq;

namespace PrinterStandIn
{
	internal sealed class PrinterSession
	{
		public int SendTimeout { get; set; } = 10000;
		public int ReceiveTimeout { get; set; } = 10000;
		public int SmartLabelMode { get; set; }

		public AttachedPrinter? Printer { get; private set; }
		public bool IsConnected => Printer != null;

		// Told the printer's status on connect and StatusOffline on disconnect.
		public event Action<int>? StatusChanged;

		public void Connect (string? address)
		{
			if (string.IsNullOrEmpty (address) || !(Printers.IsBluetoothAddress (address) || Printers.IsUsbDevicePath (address)))
				throw new PrinterError (ErrorCode.InvalidParam, "Parameter is invalid.");
			var port = Printers.IsBluetoothAddress (address) ? PortKind.Bluetooth : PortKind.Usb;
			var printer = Printers.Attached ().FirstOrDefault (p => p.Port == port && p.Address.Equals (address, StringComparison.OrdinalIgnoreCase));
			if (printer == null)
				throw new PrinterError (ErrorCode.PortNotOpened, "Failed to connect.");
			Printer = printer;
			StatusChanged?.Invoke (Status);
		}

		public void Disconnect ()
		{
			if (Printer == null)
				return;
			Printer = null;
			StatusChanged?.Invoke (Printers.StatusOffline);
		}

		// Read from the printers file each time, so a printer's status can change while connected.
		public int Status => Printer == null ? Printers.StatusOffline : (Printers.Find (Printer.Address)?.Status ?? Printers.StatusOffline);

		AttachedPrinter Connected => Printer ?? throw new PrinterError (ErrorCode.DeviceNotConnected, "Device is not connected to the printer.");

		public static byte [] StatusBytes (int status) => new [] { (byte) (status >> 24), (byte) (status >> 16), (byte) (status >> 8), (byte) status };

		public byte [] SendBinary (byte []? data)
		{
			var printer = Connected;
			if (data == null)
				throw new PrinterError (ErrorCode.InvalidParam, "Parameter is invalid.:data is null.");
			if (data.Length == 0)
				throw new PrinterError (ErrorCode.DataSizeZero, "The data with a data size of 0 bytes was specified.");
			Spool.Write (printer, "raw " + Convert.ToHexString (data));
			return StatusBytes (Status);
		}

		public void PrintImage (Raster? image, Binarization mode)
		{
			var printer = Connected;
			if (image == null)
				throw new PrinterError (ErrorCode.InvalidParam, "Parameter is invalid.:image is null.");
			int black = Binarizer.Binarize (image, mode).Count (d => d);
			Spool.Write (printer, $"image {image.Width}x{image.Height} {Name (mode)} {black} black");
		}

		public void PrintSmartLabel (SmartLabel? label)
		{
			var printer = Connected;
			if (label == null)
				throw new PrinterError (ErrorCode.InvalidParam, "Parameter is invalid.:label is null.");
			var image = label.Render ();
			int black = Binarizer.Binarize (image, Binarization.Threshold).Count (d => d);
			var mode = SmartLabelMode == 1 ? "nonemark" : "mark";
			Spool.Write (printer, $"label {System.IO.Path.GetFileName (label.File)} {mode} {image.Width}x{image.Height} {black} black {label.Describe ()}".TrimEnd ());
		}

		public void Feed () => Spool.Write (Connected, "feed");

		public void Reset () => Spool.Write (Connected, "reset");

		static string Name (Binarization mode) => mode == Binarization.ErrorDiffusion ? "errordiffusion" : "threshold";
	}
}
