/*
 * Mirrors the Java Intents holder and its nested Scan class, whose constants are an action name,
 * string keys and three int values. All of them are C# const values, so they are compiled into
 * calling code and read without any JNI call, and a changed value reaches other assemblies only
 * after they are rebuilt. A constant's C# name and its string value can differ: Formats is
 * "SCAN_FORMATS", CameraId is "SCAN_CAMERA_ID" and ResultBarcodeImagePath is
 * "SCAN_RESULT_IMAGE_PATH". The string value, not the name, is what has to match the Java side.
 * ResultByteSegmentsPrefix ends in an underscore, so appending 0 gives
 * "SCAN_RESULT_BYTE_SEGMENTS_0". Only the bookkeeping members at the bottom of each class touch
 * JNI.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Zxing.Client.Android
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.zxing.client.android']/class[@name='Intents']"
	[global::Android.Runtime.Register ("com/google/zxing/client/android/Intents", DoNotGenerateAcw=true)]
	public sealed class Intents : global::Java.Lang.Object {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.zxing.client.android']/class[@name='Intents.Scan']"
		[global::Android.Runtime.Register ("com/google/zxing/client/android/Intents$Scan", DoNotGenerateAcw=true)]
		public sealed class Scan : global::Java.Lang.Object {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.zxing.client.android']/class[@name='Intents.Scan']/field[@name='ACTION']"
			[Register ("ACTION")]
			public const string Action = (string) "com.google.zxing.client.android.SCAN";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.zxing.client.android']/class[@name='Intents.Scan']/field[@name='AZTEC_MODE']"
			[Register ("AZTEC_MODE")]
			public const string AztecMode = (string) "AZTEC_MODE";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.zxing.client.android']/class[@name='Intents.Scan']/field[@name='BARCODE_IMAGE_ENABLED']"
			[Register ("BARCODE_IMAGE_ENABLED")]
			public const string BarcodeImageEnabled = (string) "BARCODE_IMAGE_ENABLED";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.zxing.client.android']/class[@name='Intents.Scan']/field[@name='BEEP_ENABLED']"
			[Register ("BEEP_ENABLED")]
			public const string BeepEnabled = (string) "BEEP_ENABLED";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.zxing.client.android']/class[@name='Intents.Scan']/field[@name='CAMERA_ID']"
			[Register ("CAMERA_ID")]
			public const string CameraId = (string) "SCAN_CAMERA_ID";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.zxing.client.android']/class[@name='Intents.Scan']/field[@name='CHARACTER_SET']"
			[Register ("CHARACTER_SET")]
			public const string CharacterSet = (string) "CHARACTER_SET";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.zxing.client.android']/class[@name='Intents.Scan']/field[@name='DATA_MATRIX_MODE']"
			[Register ("DATA_MATRIX_MODE")]
			public const string DataMatrixMode = (string) "DATA_MATRIX_MODE";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.zxing.client.android']/class[@name='Intents.Scan']/field[@name='FORMATS']"
			[Register ("FORMATS")]
			public const string Formats = (string) "SCAN_FORMATS";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.zxing.client.android']/class[@name='Intents.Scan']/field[@name='INVERTED_SCAN']"
			[Register ("INVERTED_SCAN")]
			public const int InvertedScan = (int) 1;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.zxing.client.android']/class[@name='Intents.Scan']/field[@name='MISSING_CAMERA_PERMISSION']"
			[Register ("MISSING_CAMERA_PERMISSION")]
			public const string MissingCameraPermission = (string) "MISSING_CAMERA_PERMISSION";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.zxing.client.android']/class[@name='Intents.Scan']/field[@name='MISSING_CAMERA_PERMISSION_DIALOG_MESSAGE']"
			[Register ("MISSING_CAMERA_PERMISSION_DIALOG_MESSAGE")]
			public const string MissingCameraPermissionDialogMessage = (string) "MISSING_CAMERA_PERMISSION_DIALOG_MESSAGE";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.zxing.client.android']/class[@name='Intents.Scan']/field[@name='MIXED_SCAN']"
			[Register ("MIXED_SCAN")]
			public const int MixedScan = (int) 2;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.zxing.client.android']/class[@name='Intents.Scan']/field[@name='MODE']"
			[Register ("MODE")]
			public const string Mode = (string) "SCAN_MODE";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.zxing.client.android']/class[@name='Intents.Scan']/field[@name='NORMAL_SCAN']"
			[Register ("NORMAL_SCAN")]
			public const int NormalScan = (int) 0;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.zxing.client.android']/class[@name='Intents.Scan']/field[@name='ONE_D_MODE']"
			[Register ("ONE_D_MODE")]
			public const string OneDMode = (string) "ONE_D_MODE";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.zxing.client.android']/class[@name='Intents.Scan']/field[@name='ORIENTATION_LOCKED']"
			[Register ("ORIENTATION_LOCKED")]
			public const string OrientationLocked = (string) "SCAN_ORIENTATION_LOCKED";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.zxing.client.android']/class[@name='Intents.Scan']/field[@name='PDF417_MODE']"
			[Register ("PDF417_MODE")]
			public const string Pdf417Mode = (string) "PDF417_MODE";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.zxing.client.android']/class[@name='Intents.Scan']/field[@name='PRODUCT_MODE']"
			[Register ("PRODUCT_MODE")]
			public const string ProductMode = (string) "PRODUCT_MODE";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.zxing.client.android']/class[@name='Intents.Scan']/field[@name='PROMPT_MESSAGE']"
			[Register ("PROMPT_MESSAGE")]
			public const string PromptMessage = (string) "PROMPT_MESSAGE";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.zxing.client.android']/class[@name='Intents.Scan']/field[@name='QR_CODE_MODE']"
			[Register ("QR_CODE_MODE")]
			public const string QrCodeMode = (string) "QR_CODE_MODE";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.zxing.client.android']/class[@name='Intents.Scan']/field[@name='RESULT']"
			[Register ("RESULT")]
			public const string Result = (string) "SCAN_RESULT";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.zxing.client.android']/class[@name='Intents.Scan']/field[@name='RESULT_BARCODE_IMAGE_PATH']"
			[Register ("RESULT_BARCODE_IMAGE_PATH")]
			public const string ResultBarcodeImagePath = (string) "SCAN_RESULT_IMAGE_PATH";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.zxing.client.android']/class[@name='Intents.Scan']/field[@name='RESULT_BYTES']"
			[Register ("RESULT_BYTES")]
			public const string ResultBytes = (string) "SCAN_RESULT_BYTES";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.zxing.client.android']/class[@name='Intents.Scan']/field[@name='RESULT_BYTE_SEGMENTS_PREFIX']"
			[Register ("RESULT_BYTE_SEGMENTS_PREFIX")]
			public const string ResultByteSegmentsPrefix = (string) "SCAN_RESULT_BYTE_SEGMENTS_";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.zxing.client.android']/class[@name='Intents.Scan']/field[@name='RESULT_ERROR_CORRECTION_LEVEL']"
			[Register ("RESULT_ERROR_CORRECTION_LEVEL")]
			public const string ResultErrorCorrectionLevel = (string) "SCAN_RESULT_ERROR_CORRECTION_LEVEL";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.zxing.client.android']/class[@name='Intents.Scan']/field[@name='RESULT_FORMAT']"
			[Register ("RESULT_FORMAT")]
			public const string ResultFormat = (string) "SCAN_RESULT_FORMAT";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.zxing.client.android']/class[@name='Intents.Scan']/field[@name='RESULT_ORIENTATION']"
			[Register ("RESULT_ORIENTATION")]
			public const string ResultOrientation = (string) "SCAN_RESULT_ORIENTATION";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.zxing.client.android']/class[@name='Intents.Scan']/field[@name='RESULT_UPC_EAN_EXTENSION']"
			[Register ("RESULT_UPC_EAN_EXTENSION")]
			public const string ResultUpcEanExtension = (string) "SCAN_RESULT_UPC_EAN_EXTENSION";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.zxing.client.android']/class[@name='Intents.Scan']/field[@name='SCAN_TYPE']"
			[Register ("SCAN_TYPE")]
			public const string ScanType = (string) "SCAN_TYPE";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.zxing.client.android']/class[@name='Intents.Scan']/field[@name='SHOW_MISSING_CAMERA_PERMISSION_DIALOG']"
			[Register ("SHOW_MISSING_CAMERA_PERMISSION_DIALOG")]
			public const string ShowMissingCameraPermissionDialog = (string) "SHOW_MISSING_CAMERA_PERMISSION_DIALOG";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.zxing.client.android']/class[@name='Intents.Scan']/field[@name='TIMEOUT']"
			[Register ("TIMEOUT")]
			public const string Timeout = (string) "TIMEOUT";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.zxing.client.android']/class[@name='Intents.Scan']/field[@name='TORCH_ENABLED']"
			[Register ("TORCH_ENABLED")]
			public const string TorchEnabled = (string) "TORCH_ENABLED";

			/// <summary>
			/// Handle of the nested Java class Intents$Scan. Inside Scan, the name _members binds
			/// to Scan's own field and not the outer Intents one, so every member here describes
			/// the nested class.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Hands the per-class JNI member cache to the Java.Lang.Object base. It has to be
			/// Scan's own cache so that lookups resolve against Intents$Scan and not the outer
			/// class.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// The field is readonly and assigned once, so every call returns the same cache
				// object.
				get { return _members; }
			}

			/// <summary>
			/// Java class handle of this binding, the same value that class_ref returns; it is
			/// fetched from the cached peer type on each read, not stored separately.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed type registered with _members, here typeof(Intents.Scan).
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal wrapper constructor for a Java Scan object that already exists. No public
			/// constructor is declared, so code outside the assembly cannot create one, and none is
			/// needed to read the constants.
			/// </summary>
			internal Scan (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


			/// <summary>
			/// The $ separates the nested class in the JNI binary name, so writing a slash or dot
			/// there would name a different Java class; the second argument ties that class to
			/// Intents.Scan.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/zxing/client/android/Intents$Scan", typeof (Intents.Scan));
		}

		/// <summary>
		/// Handle of the outer Java class Intents, resolved through its own cache independently of
		/// Scan's; the two classes share no static state.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Same role as in Scan, but it returns the outer class's cache, which is built from the
		/// Intents class name below.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle for Intents, read from the cached peer type on every access, the same
		/// value that class_ref returns.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns typeof(Intents), the type passed when _members is constructed below.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal wrapper constructor. Intents holds no instance data, only the nested type and
		/// this JNI bookkeeping.
		/// </summary>
		internal Intents (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Declared after the members that use it, which works because static field initializers
		/// run when the type initializes, before any getter here can read the field.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/zxing/client/android/Intents", typeof (Intents));
	}
}
