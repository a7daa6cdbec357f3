// Stand-in for the barcode scanner's Java classes com.journeyapps.barcodescanner.camera.CameraSettings
// (the camera options a scanner opens the camera with) and its enum CameraSettings$FocusMode.
using System.Linq;

namespace Android.Host.Camera {

	[JavaClass ("com/journeyapps/barcodescanner/camera/CameraSettings")]
	internal sealed class JCameraSettings : JObject {
		int requestedCameraId = JOpenCameraInterface.NoRequestedCamera;
		bool scanInverted, barcodeSceneModeEnabled, meteringEnabled, autoFocusEnabled = true, continuousFocusEnabled, exposureEnabled, autoTorchEnabled;
		JFocusMode? focusMode = JFocusMode.Auto;

		[JavaMethod ("<init>", "()V")]
		public void Init () {}

		[JavaMethod ("getRequestedCameraId", "()I")]
		public int GetRequestedCameraId () => requestedCameraId;

		[JavaMethod ("setRequestedCameraId", "(I)V")]
		public void SetRequestedCameraId (int value) => requestedCameraId = value;

		[JavaMethod ("isScanInverted", "()Z")]
		public bool IsScanInverted () => scanInverted;

		[JavaMethod ("setScanInverted", "(Z)V")]
		public void SetScanInverted (bool value) => scanInverted = value;

		[JavaMethod ("isBarcodeSceneModeEnabled", "()Z")]
		public bool IsBarcodeSceneModeEnabled () => barcodeSceneModeEnabled;

		[JavaMethod ("setBarcodeSceneModeEnabled", "(Z)V")]
		public void SetBarcodeSceneModeEnabled (bool value) => barcodeSceneModeEnabled = value;

		[JavaMethod ("isMeteringEnabled", "()Z")]
		public bool IsMeteringEnabled () => meteringEnabled;

		[JavaMethod ("setMeteringEnabled", "(Z)V")]
		public void SetMeteringEnabled (bool value) => meteringEnabled = value;

		[JavaMethod ("isAutoFocusEnabled", "()Z")]
		public bool IsAutoFocusEnabled () => autoFocusEnabled;

		[JavaMethod ("setAutoFocusEnabled", "(Z)V")]
		public void SetAutoFocusEnabled (bool value) => autoFocusEnabled = value;

		[JavaMethod ("isContinuousFocusEnabled", "()Z")]
		public bool IsContinuousFocusEnabled () => continuousFocusEnabled;

		/// <summary>
		/// Only stores the flag. In the scanner library, setContinuousFocusEnabled and
		/// setAutoFocusEnabled also set the focus mode: CONTINUOUS when continuous focus is on,
		/// else AUTO when auto focus is on, else null. Here getFocusMode keeps whatever
		/// setFocusMode or the AUTO default left.
		/// </summary>
		[JavaMethod ("setContinuousFocusEnabled", "(Z)V")]
		public void SetContinuousFocusEnabled (bool value) => continuousFocusEnabled = value;

		[JavaMethod ("isExposureEnabled", "()Z")]
		public bool IsExposureEnabled () => exposureEnabled;

		[JavaMethod ("setExposureEnabled", "(Z)V")]
		public void SetExposureEnabled (bool value) => exposureEnabled = value;

		[JavaMethod ("isAutoTorchEnabled", "()Z")]
		public bool IsAutoTorchEnabled () => autoTorchEnabled;

		[JavaMethod ("setAutoTorchEnabled", "(Z)V")]
		public void SetAutoTorchEnabled (bool value) => autoTorchEnabled = value;

		[JavaMethod ("getFocusMode", "()Lcom/journeyapps/barcodescanner/camera/CameraSettings$FocusMode;")]
		public JFocusMode? GetFocusMode () => focusMode;

		[JavaMethod ("setFocusMode", "(Lcom/journeyapps/barcodescanner/camera/CameraSettings$FocusMode;)V")]
		public void SetFocusMode (JFocusMode? value) => focusMode = value;
	}

	[JavaClass ("com/journeyapps/barcodescanner/camera/CameraSettings$FocusMode")]
	internal sealed class JFocusMode : JEnum {
		JFocusMode (string name, int ordinal) : base (name, ordinal) {}

		[JavaField ("AUTO")]
		public static readonly JFocusMode Auto = new ("AUTO", 0);

		[JavaField ("CONTINUOUS")]
		public static readonly JFocusMode Continuous = new ("CONTINUOUS", 1);

		[JavaField ("INFINITY")]
		public static readonly JFocusMode Infinity = new ("INFINITY", 2);

		[JavaField ("MACRO")]
		public static readonly JFocusMode Macro = new ("MACRO", 3);

		static readonly JFocusMode [] all = { Auto, Continuous, Infinity, Macro };

		// As a Java enum's values(): a new array each call.
		[JavaMethod ("values", "()[Lcom/journeyapps/barcodescanner/camera/CameraSettings$FocusMode;")]
		public static JFocusMode [] Values () => (JFocusMode []) all.Clone ();

		// As a Java enum's valueOf: the constant of that exact name; a null name throws
		// NullPointerException, an unknown one IllegalArgumentException.
		[JavaMethod ("valueOf", "(Ljava/lang/String;)Lcom/journeyapps/barcodescanner/camera/CameraSettings$FocusMode;")]
		public static JFocusMode ValueOf (string? name)
			=> name == null ? throw new JavaException (new JNullPointerException ("Name is null"))
				: all.FirstOrDefault (m => m.Name == name)
				?? throw new JavaException (new JIllegalArgumentException ("No enum constant com.journeyapps.barcodescanner.camera.CameraSettings.FocusMode." + name));
	}

	// java.lang.NullPointerException and IllegalArgumentException, as the camera stand-ins throw them.
	[JavaClass ("java/lang/NullPointerException")]
	internal sealed class JNullPointerException : JException {
		public JNullPointerException (string? message) : base (message) {}
	}

	[JavaClass ("java/lang/IllegalArgumentException")]
	internal sealed class JIllegalArgumentException : JException {
		public JIllegalArgumentException (string? message) : base (message) {}
	}
}
