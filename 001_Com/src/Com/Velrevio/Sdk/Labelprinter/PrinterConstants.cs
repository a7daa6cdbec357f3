/*
 * Holds the Java label printer library's error and validation texts as C# string constants, and
 * binds a managed peer to the Java class that declares them. Each Register attribute gives the
 * Java field name that a constant mirrors. Many messages are templates with Java format specifiers
 * (%d for an integer, %s for a string), so they need Java-style formatting such as Java's
 * String.format; .NET string.Format would return them unchanged because they contain no braces.
 * The peer plumbing at the end follows the same pattern as BuildConfig.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velrevio.Sdk.Labelprinter {
	[Register ("com/velrevio/sdk/labelprinter/PrinterConstants", DoNotGenerateAcw=true)]
	public class PrinterConstants : global::Java.Lang.Object {
		/// <summary>
		/// The %d is the byte limit: with 3000 this reads "Aztec Code data size is over 3000
		/// bytes." The barcode size templates below that contain %d fill in the same way.
		/// </summary>
		[Register ("AZTECCODE_SIZE_OVER")]
		public const string AzteccodeSizeOver = (string) "Aztec Code data size is over %d bytes.";
		[Register ("BARCODE_CODE_SIZE_OVER")]
		public const string BarcodeCodeSizeOver = (string) "Barcode data size is over %d bytes.";
		[Register ("CUSTOMERBARCODEJP_SIZE_OVER")]
		public const string CustomerbarcodejpSizeOver = (string) "Customer Barcode JP data size is over %d bytes.";
		[Register ("DATAMATRIX_SIZE_OVER")]
		public const string DatamatrixSizeOver = (string) "DataMatrix data size is over %d bytes.";
		/// <summary>
		/// Messages with no specifiers can be shown as they are; running them through a formatter
		/// leaves them unchanged since they contain no % sequences.
		/// </summary>
		[Register ("DATA_SIZE_NOT_CORRECT")]
		public const string DataSizeNotCorrect = (string) "Data size is not correct.";
		/// <summary>
		/// The 16KB limit is part of the text, not a parameter, so a different limit needs a
		/// different message.
		/// </summary>
		[Register ("DATA_SIZE_OVER")]
		public const string DataSizeOver = (string) "Data size is over 16KB.";
		[Register ("DATA_SIZE_ZERO")]
		public const string DataSizeZero = (string) "The data with a data size of 0 bytes was specified.";
		[Register ("DEVICE_NOT_CONNECTED_TO_PRINTER")]
		public const string DeviceNotConnectedToPrinter = (string) "Device is not connected to the printer.";
		[Register ("FAILED_CONNECT")]
		public const string FailedConnect = (string) "Failed to connect.";
		[Register ("FAILED_ENCODE")]
		public const string FailedEncode = (string) "Failed to encode text data.";
		[Register ("FAILED_GET_HANDLE")]
		public const string FailedGetHandle = (string) "Failed to get the handle.";
		[Register ("FAILED_GET_LABELIMAGE")]
		public const string FailedGetLabelimage = (string) "Failed to get label image.";
		[Register ("FAILED_INITIALIZE")]
		public const string FailedInitialize = (string) "Failed to initialize.";
		[Register ("FILE_INVALID")]
		public const string FileInvalid = (string) "File is invalid.";
		[Register ("FILE_NOT_FOUND")]
		public const string FileNotFound = (string) "File does not exist.";
		[Register ("FILE_PATH_EMPTY")]
		public const string FilePathEmpty = (string) "Parameter is invalid: File path is empty or null.";
		/// <summary>
		/// Two file-size messages exist: this one takes the limit as %d, while FileSizeOver1mb
		/// below has its 1MB limit built into the text.
		/// </summary>
		[Register ("FILE_SIZE_OVER")]
		public const string FileSizeOver = (string) "File size is over %d bytes.";
		[Register ("FILE_SIZE_OVER_1MB")]
		public const string FileSizeOver1mb = (string) "File size is over 1MB.";
		[Register ("FILE_USED")]
		public const string FileUsed = (string) "The specified file is being used by another process.";
		[Register ("GS1_DATABAR_SIZE_OVER")]
		public const string Gs1DatabarSizeOver = (string) "GS1 DataBar data size is over %d bytes.";
		/// <summary>
		/// Although it shares a prefix with Gs1DatabarSizeOver, this text fixes 255 and has no
		/// specifier, so a formatter argument would be ignored.
		/// </summary>
		[Register ("GS1_STACKED_SIZE_OVER")]
		public const string Gs1StackedSizeOver = (string) "GS1 DataBar data size is over 255 bytes.";
		/// <summary>
		/// The %d receives the unregistered ID: 7 gives "ID is not registered: mID = 7".
		/// </summary>
		[Register ("ID_NOT_REGISTERED")]
		public const string IdNotRegistered = (string) "ID is not registered: mID = %d";
		[Register ("IMAGE_DATA_OVER")]
		public const string ImageDataOver = (string) "Image data exceeds width and height limits.";
		[Register ("IMAGE_NOT_REGISTERED")]
		public const string ImageNotRegistered = (string) "Image is not registered.";
		[Register ("IMAGE_NOT_UNREGISTERED")]
		public const string ImageNotUnregistered = (string) "Image cannot be deleted.";
		[Register ("INVALID_BLUETOOTH_PERMISSION")]
		public const string InvalidBluetoothPermission = (string) "Required Bluetooth permissions are missing.";
		[Register ("INVALID_DATA")]
		public const string InvalidData = (string) "Data is invalid.";
		[Register ("INVALID_NUM")]
		public const string InvalidNum = (string) "Style sheet number is invalid.";
		[Register ("INVALID_PARAM")]
		public const string InvalidParam = (string) "Parameter is invalid.";
		/// <summary>
		/// A prefix ending in ": " with no specifier; the rejected path goes after it.
		/// InvalidParamUriPath works the same way.
		/// </summary>
		[Register ("INVALID_PARAM_ABSOLUTE_PATH")]
		public const string InvalidParamAbsolutePath = (string) "Invalid absolute path for file: ";
		[Register ("INVALID_PARAM_BT_ADDRESS")]
		public const string InvalidParamBtAddress = (string) "Parameter is invalid.: Address is not a String class.";
		[Register ("INVALID_PARAM_BUFFER_NOT_ARRAY")]
		public const string InvalidParamBufferNotArray = (string) "Parameter is invalid.: Buffer is not an int[] class.";
		[Register ("INVALID_PARAM_BUFFER_NOT_ARRAY_LIST")]
		public const string InvalidParamBufferNotArrayList = (string) "Parameter is invalid.: Buffer is not an ArrayList class.";
		/// <summary>
		/// %d is the minimum buffer size, so with 4 the text ends "less than 4."
		/// </summary>
		[Register ("INVALID_PARAM_BUFFER_SIZE_LESS")]
		public const string InvalidParamBufferSizeLess = (string) "Parameter is invalid.: Buffer size is less than %d.";
		[Register ("INVALID_PARAM_COLOR")]
		public const string InvalidParamColor = (string) "Parameter is invalid: color = %d";
		/// <summary>
		/// Takes two integers in order, id1 then id2: with 2 and 9 it reads "Parameter is invalid.
		/// id1 = 2, id2 = 9".
		/// </summary>
		[Register ("INVALID_PARAM_ID1_ID2")]
		public const string InvalidParamId1Id2 = (string) "Parameter is invalid. id1 = %d, id2 = %d";
		[Register ("INVALID_PARAM_IMAGE_ID")]
		public const string InvalidParamImageId = (string) "Parameter is invalid: imageID = %d";
		[Register ("INVALID_PARAM_INDEX")]
		public const string InvalidParamIndex = (string) "Parameter is invalid: index = %d";
		/// <summary>
		/// %s is the parameter name: "speed" gives "Parameter is invalid.:speed is invalid."
		/// InvalidParamNull and InvalidParamNullOrZero take the name the same way.
		/// </summary>
		[Register ("INVALID_PARAM_INVALID")]
		public const string InvalidParamInvalid = (string) "Parameter is invalid.:%s is invalid.";
		[Register ("INVALID_PARAM_MACRO_ID")]
		public const string InvalidParamMacroId = (string) "Parameter is invalid: macroID = %d";
		[Register ("INVALID_PARAM_MAP_ID")]
		public const string InvalidParamMapId = (string) "Parameter is invalid: mapID = %d";
		[Register ("INVALID_PARAM_MARGIN")]
		public const string InvalidParamMargin = (string) "Parameter is invalid: margin = %d";
		[Register ("INVALID_PARAM_MODEL_NOT_MATCH")]
		public const string InvalidParamModelNotMatch = (string) "Parameter is invalid.: Printer model does not match.";
		[Register ("INVALID_PARAM_MODULE_SIZE")]
		public const string InvalidParamModuleSize = (string) "Parameter is invalid: moduleSize = %d";
		[Register ("INVALID_PARAM_NULL")]
		public const string InvalidParamNull = (string) "Parameter is invalid.:%s is null.";
		[Register ("INVALID_PARAM_NULL_OR_ZERO")]
		public const string InvalidParamNullOrZero = (string) "Parameter is invalid.:%s is null or 0.";
		/// <summary>
		/// Ends in " = " after the %s name slot and has no value slot, so the value must be added
		/// after formatting: name "mode" then value 5 gives "Parameter is invalid.:mode = 5".
		/// </summary>
		[Register ("INVALID_PARAM_PARAM")]
		public const string InvalidParamParam = (string) "Parameter is invalid.:%s = ";
		[Register ("INVALID_PARAM_REPEAT_COUNT")]
		public const string InvalidParamRepeatCount = (string) "Parameter is invalid: repeatCount = %d";
		[Register ("INVALID_PARAM_SCALE")]
		public const string InvalidParamScale = (string) "Parameter is invalid: scale = %d";
		[Register ("INVALID_PARAM_SLIDE_ID")]
		public const string InvalidParamSlideId = (string) "Parameter is invalid: slideID = %d";
		[Register ("INVALID_PARAM_SPACING")]
		public const string InvalidParamSpacing = (string) "Parameter is invalid: spacing = %d";
		[Register ("INVALID_PARAM_TEMPLATE_ID")]
		public const string InvalidParamTemplateId = (string) "Parameter is invalid: templateID = %d";
		/// <summary>
		/// The %d is the rejected time value, so -1 gives "Parameter is invalid: time_ms = -1".
		/// </summary>
		[Register ("INVALID_PARAM_TIME_MS")]
		public const string InvalidParamTimeMs = (string) "Parameter is invalid: time_ms = %d";
		[Register ("INVALID_PARAM_URI_PATH")]
		public const string InvalidParamUriPath = (string) "Invalid URI file: ";
		[Register ("LOGO_NOT_DEFINE")]
		public const string LogoNotDefine = (string) "Image of the specified key code is not registered.";
		[Register ("LOW_EXTERNAL_RAM")]
		public const string LowExternalRam = (string) "The remaining capacity of external RAM is insufficient.";
		[Register ("LOW_MEMORY")]
		public const string LowMemory = (string) "Out of memory.";
		[Register ("LOW_USER_AREA")]
		public const string LowUserArea = (string) "The remaining capacity of a user area is insufficient.";
		[Register ("MACRO_SIZE_OVER")]
		public const string MacroSizeOver = (string) "Macro data size is over.";
		/// <summary>
		/// The three MaxiCode templates each take their own byte limit in %d, so mode 2, mode 3 and
		/// modes 4 or 5 can report different limits.
		/// </summary>
		[Register ("MAXICODE_MODE2_SIZE_OVER")]
		public const string MaxicodeMode2SizeOver = (string) "MaxiCode mode 2 data size is over %d bytes.";
		[Register ("MAXICODE_MODE3_SIZE_OVER")]
		public const string MaxicodeMode3SizeOver = (string) "MaxiCode mode 3 data size is over %d bytes.";
		[Register ("MAXICODE_MODE4_OR_MODE5_SIZE_OVER")]
		public const string MaxicodeMode4OrMode5SizeOver = (string) "MaxiCode mode 4 or mode 5 data size is over %d bytes.";
		[Register ("NOT_SUPPORTED")]
		public const string NotSupported = (string) "The function is not supported.";
		[Register ("OPTION_FONT_NOT_REGISTERED")]
		public const string OptionFontNotRegistered = (string) "Option font is not registered.";
		[Register ("OPTION_FONT_NOT_UNREGISTERED")]
		public const string OptionFontNotUnregistered = (string) "Option font cannot be deleted.";
		[Register ("PDF417_SIZE_OVER")]
		public const string Pdf417SizeOver = (string) "PDF417 data size is over %d bytes.";
		[Register ("PORT_CANNOT_USE")]
		public const string PortCannotUse = (string) "The specified port cannot be used.";
		[Register ("PORT_CLOSE")]
		public const string PortClose = (string) "Port is closed.";
		[Register ("PORT_OPEN")]
		public const string PortOpen = (string) "Port is already open.";
		[Register ("QRCODE_SIZE_OVER")]
		public const string QrcodeSizeOver = (string) "QR code data size is over %d bytes.";
		[Register ("RECEIVE_TIMEOUT")]
		public const string ReceiveTimeout = (string) "Receive timeout.";
		[Register ("SEND_CANCELLED")]
		public const string SendCancelled = (string) "Send was cancelled.";
		[Register ("SEND_TIMEOUT")]
		public const string SendTimeout = (string) "Send timeout.";
		[Register ("SLIDE_DATA_INCORRECT")]
		public const string SlideDataIncorrect = (string) "Slide width or height is not correct.";
		[Register ("SLIDE_NOT_REGISTERED")]
		public const string SlideNotRegistered = (string) "Slide is not registered.";
		[Register ("SLIDE_NOT_UNREGISTERED")]
		public const string SlideNotUnregistered = (string) "Slide cannot be deleted.";
		/// <summary>
		/// The limit of 64 is fixed in the text rather than passed in.
		/// </summary>
		[Register ("STYLE_NUM_OVER")]
		public const string StyleNumOver = (string) "The number of styles exceeds 64.";
		[Register ("TEMPLATE_NOT_REGISTERED")]
		public const string TemplateNotRegistered = (string) "Template is not registered.";
		[Register ("TEMPLATE_NOT_UNREGISTERED")]
		public const string TemplateNotUnregistered = (string) "Template cannot be deleted.";
		[Register ("TEMPLATE_SIZE_OVER")]
		public const string TemplateSizeOver = (string) "Template data size is over.";
		[Register ("USER_DEFINED_CHARACTER_NOT_DEFINED")]
		public const string UserDefinedCharacterNotDefined = (string) "User-defined character is not defined.";
		[Register ("USER_DEFINED_CHARACTER_NOT_UNREGISTERED")]
		public const string UserDefinedCharacterNotUnregistered = (string) "User-defined character cannot be deleted.";

		/// <summary>
		/// Caches the JNI class and member lookups for the Java PrinterConstants class; class_ref,
		/// the threshold properties and the constructor all read it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/velrevio/sdk/labelprinter/PrinterConstants", typeof (PrinterConstants));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Protected, and the class is not sealed, so subclasses can wrap an existing Java object;
		/// transfer states whether the peer takes over the reference.
		/// </summary>
		protected PrinterConstants (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe PrinterConstants () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when the peer already has a handle, such as when the
			// Java side created it first.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Creates the Java instance for this object's runtime type with the no-argument
			// constructor signature, so a subclass gets its own Java counterpart.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// Takes ownership of the reference returned by StartCreateInstance before
			// FinishCreateInstance completes construction, the order the two-step creation needs.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
