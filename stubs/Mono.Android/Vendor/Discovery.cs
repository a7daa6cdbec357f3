// Stand-ins for the vendor's Java printer discovery (com.velrevio.sdk.labelprinter): the discovery
// manager, its event and the found printers (SIISLP800Printer, a
// port.PrinterInfo), listing the attached printers of PrinterStandIn.
using System.Collections.Generic;
using System.Linq;
using PrinterStandIn;

namespace Android.Host {

	[JavaClass ("com/velrevio/sdk/labelprinter/SIISLP800DiscoveryEvent")]
	internal sealed class SIISLP800DiscoveryEventJava : JObject {
		public const int EventFinishedDiscovery = 1;
		public const int EventCanceledDiscovery = 2;

		public int EventType { get; set; }

		[JavaMethod ("<init>", "(Ljava/lang/Object;I)V")]
		public void Init (object? source, int eventType) => EventType = eventType;

		[JavaMethod ("getEventType", "()I")]
		public int GetEventType () => EventType;

		// Tells a discovery listener how a discovery has ended.
		public static void Tell (JObject? listener, int eventType)
		{
			if (listener != null)
				Jvm.Call (listener, "finishEvent", "(Lcom/velrevio/sdk/labelprinter/SIISLP800DiscoveryEvent;)V", new SIISLP800DiscoveryEventJava { EventType = eventType });
		}
	}

	[JavaClass ("com/velrevio/sdk/labelprinter/port/PrinterInfo")]
	internal class PrinterInfoJava : JObject {
		public int PortType { get; set; } = -1;
		public string? BluetoothDeviceName { get; set; }
		public string? BluetoothAddress { get; set; }
		public bool IsBonded { get; set; }
		public string? DevicePath { get; set; }
		public int PrinterModel { get; set; } = -1;

		// Where a manager connects to it: the Bluetooth address or the USB device path.
		public string? Address => PortType == (int) PortKind.Usb ? DevicePath : BluetoothAddress;

		public static PrinterInfoJava For (AttachedPrinter p)
		{
			var usb = p.Port == PortKind.Usb;
			return new SIISLP800PrinterJava {
				PortType = (int) p.Port,
				BluetoothDeviceName = usb ? null : p.Name,
				BluetoothAddress = usb ? null : p.Address,
				IsBonded = !usb,
				DevicePath = usb ? p.Address : null,
				PrinterModel = p.Model,
			};
		}

		[JavaMethod ("getPortType", "()I")]
		public int GetPortType () => PortType;

		[JavaMethod ("getBluetoothDeviceName", "()Ljava/lang/String;")]
		public string? GetBluetoothDeviceName () => BluetoothDeviceName;

		[JavaMethod ("getBluetoothAddress", "()Ljava/lang/String;")]
		public string? GetBluetoothAddress () => BluetoothAddress;

		[JavaMethod ("isBonded", "()Z")]
		public bool GetIsBonded () => IsBonded;

		[JavaMethod ("getDevicePath", "()Ljava/lang/String;")]
		public string? GetDevicePath () => DevicePath;

		[JavaMethod ("getPrinterModel", "()I")]
		public int GetPrinterModel () => PrinterModel;
	}

	[JavaClass ("com/velrevio/sdk/labelprinter/SIISLP800Printer")]
	internal sealed class SIISLP800PrinterJava : PrinterInfoJava {
		[JavaMethod ("<init>", "(Ljava/lang/String;I)V")]
		public void Init (string? path, int model)
		{
			PortType = (int) PortKind.Usb;
			DevicePath = path;
			PrinterModel = model;
		}

		[JavaMethod ("<init>", "(Ljava/lang/String;Ljava/lang/String;Z)V")]
		public void Init (string? name, string? bluetooth, bool isBonded)
		{
			PortType = (int) PortKind.Bluetooth;
			BluetoothDeviceName = name;
			BluetoothAddress = bluetooth;
			IsBonded = isBonded;
			PrinterModel = 308;
		}
	}

	// Discovery runs at once: the attached printers are listed, then the listener is told.
	[JavaClass ("com/velrevio/sdk/labelprinter/SIISLP800DiscoveryManager")]
	internal sealed class SIISLP800DiscoveryManagerJava : JObject {
		readonly JArrayList found = new ();
		JObject? listener;

		[JavaMethod ("<init>", "(Landroid/content/Context;)V")]
		public void Init (JObject? context) {}

		[JavaMethod ("startDiscoveryPrinter", "(Lcom/velrevio/sdk/labelprinter/SIISLP800DiscoveryListener;)V")]
		public void StartDiscoveryPrinter (JObject? listener) => Discover (listener, Printers.Attached ());

		[JavaMethod ("startDiscoveryPrinter", "(Lcom/velrevio/sdk/labelprinter/SIISLP800DiscoveryListener;I)V")]
		public void StartDiscoveryPrinter (JObject? listener, int portType)
			=> Discover (listener, Printers.Attached ().Where (p => (int) p.Port == portType));

		void Discover (JObject? listener, IEnumerable<AttachedPrinter> printers)
		{
			this.listener = listener;
			found.Items.Clear ();
			found.Items.AddRange (printers.Select (PrinterInfoJava.For));
			SIISLP800DiscoveryEventJava.Tell (listener, SIISLP800DiscoveryEventJava.EventFinishedDiscovery);
		}

		[JavaMethod ("cancelDiscoveryPrinter", "()V")]
		public void CancelDiscoveryPrinter () => SIISLP800DiscoveryEventJava.Tell (listener, SIISLP800DiscoveryEventJava.EventCanceledDiscovery);

		[JavaMethod ("getFoundPrinter", "()Ljava/util/ArrayList;")]
		public JArrayList GetFoundPrinter () => found;
	}
}
