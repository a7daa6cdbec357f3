// Stand-ins for the vendor's Java label-printer library (com.velrevio.sdk.labelprinter): the printer
// manager, its exception, the binarization enum, PrinterConstants and BuildConfig, over the printers
// of PrinterStandIn.
using System;
using PrinterStandIn;

namespace Android.Host {

	[JavaClass ("com/velrevio/sdk/labelprinter/SIISLP800PrinterException")]
	internal sealed class SIISLP800PrinterExceptionJava : JException {
		public int ErrorCode { get; set; }

		[JavaMethod ("<init>", "(ILjava/lang/String;)V")]
		public void Init (int code, string? message)
		{
			ErrorCode = code;
			Message = message;
		}

		[JavaMethod ("getErrorCode", "()I")]
		public int GetErrorCode () => ErrorCode;

		// Runs a call of the printers, throwing their errors as this Java exception.
		public static T Run<T> (Func<T> call)
		{
			try {
				return call ();
			} catch (PrinterError e) {
				throw new JavaException (new SIISLP800PrinterExceptionJava { ErrorCode = e.Code, Message = e.Message });
			}
		}

		public static void Run (Action call) => Run (() => { call (); return 0; });

		public static JavaException Error (int code, string message)
			=> new JavaException (new SIISLP800PrinterExceptionJava { ErrorCode = code, Message = message });
	}

	[JavaClass ("com/velrevio/sdk/labelprinter/printerenum/SIISLP800Binarization")]
	internal sealed class SIISLP800BinarizationJava : JEnum {
		SIISLP800BinarizationJava (string name, int ordinal) : base (name, ordinal) {}

		[JavaField ("THRESHOLD")]
		public static readonly SIISLP800BinarizationJava Threshold = new ("THRESHOLD", 0);

		[JavaField ("ERROR_DIFFUSION")]
		public static readonly SIISLP800BinarizationJava ErrorDiffusion = new ("ERROR_DIFFUSION", 1);
	}

	[JavaClass ("com/velrevio/sdk/labelprinter/PrinterConstants")]
	internal sealed class PrinterConstantsJava : JObject {
	}

	[JavaClass ("com/velrevio/sdk/labelprinter/BuildConfig")]
	internal sealed class BuildConfigJava : JObject {
		public const string VersionName = "1.0.0";
	}

	[JavaClass ("com/velrevio/sdk/labelprinter/SIISLP800PrinterManager")]
	internal sealed class SIISLP800PrinterManagerJava : JObject {
		readonly PrinterSession session = new ();
		JObject? listener;

		// The printer models the library supports: the SLP850.
		[JavaField ("PRINTER_MODEL_LIST")]
		public static readonly int[] PrinterModelList = { 308 };

		[JavaField ("mLogOutPutSync")]
		public static readonly JObject LogOutPutSync = new ();

		public SIISLP800PrinterManagerJava ()
		{
			session.StatusChanged += status => {
				if (listener != null)
					Jvm.Call (listener, "onStatusChanged", "(I)V", status);
			};
		}

		[JavaMethod ("<init>", "(Landroid/content/Context;)V")]
		public void Init (JObject? context) {}

		[JavaMethod ("connect", "(Lcom/velrevio/sdk/labelprinter/SIISLP800Printer;)V")]
		public void Connect (PrinterInfoJava? printer)
			=> SIISLP800PrinterExceptionJava.Run (() => session.Connect (printer?.Address ?? throw new PrinterError (ErrorCode.InvalidParam, "Parameter is invalid.:printer is null.")));

		[JavaMethod ("connect", "(Ljava/lang/String;)V")]
		public void Connect (string? address) => SIISLP800PrinterExceptionJava.Run (() => session.Connect (address));

		[JavaMethod ("connect", "(Ljava/lang/String;Z)V")]
		public void Connect (string? address, bool secure) => Connect (address);

		[JavaMethod ("disconnect", "(I)V")]
		public void Disconnect (int timeout) => session.Disconnect ();

		[JavaMethod ("isConnect", "()Z")]
		public bool IsConnect () => session.IsConnected;

		[JavaMethod ("getPortType", "()I")]
		public int GetPortType () => session.Printer == null ? -1 : (int) session.Printer.Port;

		[JavaMethod ("getPrinterModel", "()I")]
		public int GetPrinterModel () => session.Printer?.Model ?? -1;

		[JavaMethod ("getStatus", "()I")]
		public int GetStatus () => session.Status;

		[JavaMethod ("getVersion", "()Ljava/lang/String;")]
		public string GetVersion () => BuildConfigJava.VersionName;

		[JavaMethod ("getSendTimeout", "()I")]
		public int GetSendTimeout () => session.SendTimeout;

		[JavaMethod ("setSendTimeout", "(I)V")]
		public void SetSendTimeout (int timeout) => session.SendTimeout = timeout;

		[JavaMethod ("getReceiveTimeout", "()I")]
		public int GetReceiveTimeout () => session.ReceiveTimeout;

		[JavaMethod ("setReceiveTimeout", "(I)V")]
		public void SetReceiveTimeout (int timeout) => session.ReceiveTimeout = timeout;

		[JavaMethod ("getPrintSmartLabelMode", "()I")]
		public int GetPrintSmartLabelMode () => session.SmartLabelMode;

		[JavaMethod ("setPrintSmartLabelMode", "(I)V")]
		public void SetPrintSmartLabelMode (int mode) => session.SmartLabelMode = mode;

		[JavaMethod ("setPrinterStatusListener", "(Lcom/velrevio/sdk/labelprinter/SIISLP800PrinterStatusListener;)V")]
		public void SetPrinterStatusListener (JObject? listener) => this.listener = listener;

		[JavaMethod ("sendBinary", "([B)V")]
		public void SendBinary (byte[]? binary) => SIISLP800PrinterExceptionJava.Run (() => session.SendBinary (binary));

		[JavaMethod ("feedPosition", "()V")]
		public void FeedPosition () => SIISLP800PrinterExceptionJava.Run (session.Feed);

		[JavaMethod ("resetPrinter", "()V")]
		public void ResetPrinter () => SIISLP800PrinterExceptionJava.Run (session.Reset);

		[JavaMethod ("printImageData", "(Landroid/graphics/Bitmap;)V")]
		public void PrintImageData (JBitmap? image) => PrintImageData (image, SIISLP800BinarizationJava.Threshold);

		[JavaMethod ("printImageData", "(Landroid/graphics/Bitmap;Lcom/velrevio/sdk/labelprinter/printerenum/SIISLP800Binarization;)V")]
		public void PrintImageData (JBitmap? image, SIISLP800BinarizationJava? binarization)
			=> SIISLP800PrinterExceptionJava.Run (() => session.PrintImage (image?.Raster, (Binarization) (binarization?.Ordinal ?? 0)));

		[JavaMethod ("printSmartLabelImageData", "(Lcom/velrevio/sdk/labelprinter/SIISLP800SmartLabelManager;)V")]
		public void PrintSmartLabelImageData (SIISLP800SmartLabelManagerJava? labelManager)
			=> SIISLP800PrinterExceptionJava.Run (() => session.PrintSmartLabel (labelManager?.Label));
	}
}
