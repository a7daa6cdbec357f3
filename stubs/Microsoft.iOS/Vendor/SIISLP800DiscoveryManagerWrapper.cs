// Stands in for the vendor iOS framework's native classes SIISLP800DiscoveryManagerWrapper
// (the Bluetooth printers found) and SIISLP800PrinterWrapper (one found printer), over PrinterStandIn.Printers.
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using PrinterStandIn;

namespace ObjCRuntime.StandIn.Vendor {
	[NativeClass ("SIISLP800DiscoveryManagerWrapper")]
	internal class DiscoveryManagerWrapperNative : NativeObject {
		[Selector ("getFoundPrinter")]
		public nint GetFoundPrinter ()
			=> ObjC.NSArray (Printers.Attached ()
				.Where (p => p.Port == PortKind.Bluetooth)
				.Select (p => new PrinterWrapperNative { Printer = p }.Handle));
	}

	[NativeClass ("SIISLP800PrinterWrapper")]
	internal class PrinterWrapperNative : NativeObject {
		internal AttachedPrinter Printer = null!;

		[Selector ("bluetoothAddress")]
		public nint BluetoothAddress () => ObjC.NSString (Printer.Address);

		[Selector ("bluetoothDeviceName")]
		public nint BluetoothDeviceName () => ObjC.NSString (Printer.Name);

		// the same identifier for the same printer on each discovery
		[Selector ("id")]
		public nint Id () => ObjC.NSUuid (new Guid (MD5.HashData (Encoding.UTF8.GetBytes (Printer.Address))));

		[Selector ("printerModel")]
		public nint PrinterModel () => Printer.Model;
	}
}
