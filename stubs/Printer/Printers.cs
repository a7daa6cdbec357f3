// Stand-in for the label printers themselves (devices), shared by the Android and iOS host stand-ins.
// The printers file named by the setting SLP_PRINTERS lists the attached printers, one a line:
// port (bluetooth or usb), name, Bluetooth address or USB device path, model name, status number.
// Each printer appends one readable line per job it receives to "<name>.log" in the folder named by
// the setting SLP_SPOOL.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace PrinterStandIn
{
	// The SDK's error codes, the same on both platforms.
	internal static class ErrorCode
	{
		public const int PortNotOpened = -12;
		public const int DeviceNotConnected = -21;
		public const int DataSizeZero = -101;
		public const int Timeout = -201;
		public const int FileNotFound = -301;
		public const int FileInvalid = -303;
		public const int InvalidData = -503;
		public const int LabelFileNotSelected = -521;
		public const int InvalidParam = -9999;
	}

	internal sealed class PrinterError : Exception
	{
		public int Code { get; }

		public PrinterError (int code, string message) : base (message)
		{
			Code = code;
		}
	}

	internal enum PortKind { Bluetooth = 0, Usb = 1 }

	internal sealed class AttachedPrinter
	{
		public PortKind Port { get; init; }
		public string Name { get; init; } = "";
		public string Address { get; init; } = "";
		public string ModelName { get; init; } = "";
		public int Status { get; init; }

		// 308 is the SLP850's model number; any other model is unknown (-1).
		public int Model => ModelName.Contains ("850") ? 308 : -1;
	}

	internal static class Printers
	{
		public const string BluetoothAddressRegex = @"^([0-9A-Fa-f]{2}[:]){5}[0-9A-Fa-f]{2}$";
		public const string UsbDeviceNameRegex = @"(/[^/]+)+$";
		public const int StatusOffline = int.MinValue;

		public static IReadOnlyList<AttachedPrinter> Attached ()
		{
			var file = Environment.GetEnvironmentVariable ("SLP_PRINTERS");
			if (string.IsNullOrEmpty (file) || !File.Exists (file))
				return Array.Empty<AttachedPrinter> ();
			var list = new List<AttachedPrinter> ();
			foreach (var raw in File.ReadAllLines (file)) {
				var line = raw.Trim ();
				if (line.Length == 0 || line.StartsWith ('#'))
					continue;
				var f = line.Split (',').Select (s => s.Trim ()).ToArray ();
				if (f.Length < 5)
					throw new InvalidDataException ($"{file}: '{line}' needs port, name, address, model, status");
				list.Add (new AttachedPrinter {
					Port = f [0].Equals ("usb", StringComparison.OrdinalIgnoreCase) ? PortKind.Usb : PortKind.Bluetooth,
					Name = f [1],
					Address = f [2],
					ModelName = f [3],
					Status = int.Parse (f [4]),
				});
			}
			return list;
		}

		public static AttachedPrinter? Find (string address)
		{
			return Attached ().FirstOrDefault (p => p.Address.Equals (address, StringComparison.OrdinalIgnoreCase));
		}

		public static bool IsBluetoothAddress (string? address) => address != null && Regex.IsMatch (address, BluetoothAddressRegex);

		public static bool IsUsbDevicePath (string? address) => address != null && Regex.IsMatch (address, UsbDeviceNameRegex);
	}

	internal static class Spool
	{
		public static string? PathFor (AttachedPrinter printer)
		{
			var folder = Environment.GetEnvironmentVariable ("SLP_SPOOL");
			if (string.IsNullOrEmpty (folder))
				return null;
			var name = string.Concat (printer.Name.Select (c => Path.GetInvalidFileNameChars ().Contains (c) ? '_' : c));
			return Path.Combine (folder, name + ".log");
		}

		public static void Write (AttachedPrinter printer, string line)
		{
			var path = PathFor (printer);
			if (path == null)
				return;
			Directory.CreateDirectory (Path.GetDirectoryName (path)!);
			File.AppendAllText (path, line + "\n");
		}
	}
}
