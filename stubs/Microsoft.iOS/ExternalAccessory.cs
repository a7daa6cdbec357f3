// Stands in for Microsoft.iOS's ExternalAccessory: the attached printers (PrinterStandIn.Printers)
// as connected accessories speaking the printers' protocol; Bluetooth ones answer a "macAddress" value.
using System;
using System.Linq;
using Foundation;
using ObjCRuntime;
using ObjCRuntime.StandIn;
using PrinterStandIn;

namespace ExternalAccessory {
	public class EAAccessoryManager {
		public static EAAccessoryManager SharedAccessoryManager { get; } = new EAAccessoryManager ();

		public EAAccessory [] ConnectedAccessories
			=> Printers.Attached ().Select (p => Runtime.GetNSObject<EAAccessory> (new EAAccessoryNative { Printer = p }.Handle)!).ToArray ();
	}

	[Register ("EAAccessory", true)]
	public class EAAccessory : NSObject {
		protected internal EAAccessory (NativeHandle handle) : base (handle) { }

		AttachedPrinter Printer => ObjC.Native<EAAccessoryNative> (Handle)!.Printer;
		/// <summary>
		/// ProtocolStrings is fixed to the one printer protocol for every accessory in this stub,
		/// where iOS reports each accessory's own declared protocols.
		/// </summary>
		public string [] ProtocolStrings => new [] { EAAccessoryNative.Protocol };
		public string Name => Printer.Name;
		public string ModelNumber => Printer.ModelName;
	}

	[NativeClass ("EAAccessory")]
	internal sealed class EAAccessoryNative : NativeObject {
		internal const string Protocol = "com.alvirio-ps.siieap";
		internal AttachedPrinter Printer = null!;

		[Selector ("valueForKey:")]
		public nint ValueForKey (nint key)
			=> ObjC.String (key) == "macAddress" && Printer.Port == PortKind.Bluetooth ? ObjC.NSString (Printer.Address) : 0;
	}
}
