// Stands in for the vendor iOS framework's native class SIISLP800PrinterManagerWrapper
// (the printer manager the binding's SIISLP800PrinterManagerWrapper sends to), over PrinterStandIn.
using System;
using PrinterStandIn;

namespace ObjCRuntime.StandIn.Vendor {
	[NativeClass ("SIISLP800PrinterManagerWrapper")]
	internal class PrinterManagerWrapperNative : NativeObject {
		readonly PrinterSession session = new PrinterSession ();
		nint statusDelegate;

		public PrinterManagerWrapperNative ()
		{
			session.StatusChanged += status => {
				if (statusDelegate != 0)
					ObjC.Send (statusDelegate, "didStatusChange:status:", Handle, status);
			};
		}

		[Selector ("isConnect")]
		public bool IsConnect () => session.IsConnected;

		[Selector ("getPrintSmartLabelMode")]
		public nint GetPrintSmartLabelMode () => session.SmartLabelMode;

		[Selector ("setPrintSmartLabelMode:")]
		public void SetPrintSmartLabelMode (nint mode) => session.SmartLabelMode = (int) mode;

		// PRINTER_MODEL_UNKNOWN (-1) while no printer is connected
		[Selector ("getPrinterModel")]
		public nint GetPrinterModel () => session.Printer?.Model ?? -1;

		[Selector ("getReceiveTimeout")]
		public nint GetReceiveTimeout () => session.ReceiveTimeout;

		[Selector ("setReceiveTimeout:")]
		public void SetReceiveTimeout (nint timeout) => session.ReceiveTimeout = (int) timeout;

		[Selector ("getSendTimeout")]
		public nint GetSendTimeout () => session.SendTimeout;

		[Selector ("setSendTimeout:")]
		public void SetSendTimeout (nint timeout) => session.SendTimeout = (int) timeout;

		[Selector ("getVersion")]
		public nint GetVersion () => ObjC.NSString (Vendor.Version);

		[Selector ("setDelegate:")]
		public void SetDelegate (nint value) => statusDelegate = value;

		[Selector ("connectWithAddress:completion:")]
		public void ConnectWithAddress (nint address, nint completion)
			=> Vendor.Complete (completion, () => session.Connect (ObjC.String (address)));

		[Selector ("connectWithPrinter:completion:")]
		public void ConnectWithPrinter (nint printer, nint completion)
			=> Vendor.Complete (completion, () => session.Connect (ObjC.Native<PrinterWrapperNative> (printer)?.Printer.Address));

		[Selector ("disconnectWithTimeout:error:")]
		public bool DisconnectWithTimeout (nint timeout, nint error)
			=> Vendor.Try (error, session.Disconnect);

		[Selector ("getStatusWithStatus:error:")]
		public bool GetStatusWithStatus (nint status, nint error)
			=> Vendor.Try (error, () => ObjC.Out (status, ObjC.NSNumber (session.Status)));

		[Selector ("feedPosition:")]
		public void FeedPosition (nint completion) => Vendor.Complete (completion, session.Feed);

		[Selector ("resetPrinter:")]
		public void ResetPrinter (nint completion) => Vendor.Complete (completion, session.Reset);

		[Selector ("sendBinary:completion:")]
		public void SendBinary (nint data, nint completion)
			=> Vendor.Complete (completion, () => session.SendBinary (data == 0 ? null : ObjC.Bytes (data)));

		[Selector ("printImageData:binarization:completion:")]
		public void PrintImageData (nint image, nint binarization, nint completion)
			=> Vendor.Complete (completion, () => session.PrintImage (ObjC.Image (image), (Binarization) (int) binarization));

		[Selector ("printSmartLabelImageData:completion:")]
		public void PrintSmartLabelImageData (nint manager, nint completion)
			=> Vendor.Complete (completion, () => session.PrintSmartLabel (ObjC.Native<SmartLabelManagerWrapperNative> (manager)?.Label));
	}

	// How the framework reports: a PrinterError becomes an NSError with its code, handed to the
	// completion block (nil on success) or written to the NSError** slot (returning NO).
	internal static class Vendor {
		internal const string Version = "1.0.0";

		internal static void Complete (nint completion, Action work)
		{
			nint error = 0;
			try {
				work ();
			} catch (PrinterError e) {
				error = ObjC.NewError (e.Code, e.Message);
			}
			ObjC.InvokeBlock (completion, error);
		}

		internal static bool Try (nint errorSlot, Action work)
		{
			try {
				work ();
				return true;
			} catch (PrinterError e) {
				ObjC.Out (errorSlot, ObjC.NewError (e.Code, e.Message));
				return false;
			}
		}
	}
}
