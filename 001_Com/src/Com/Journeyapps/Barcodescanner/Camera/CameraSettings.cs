/*
 * Wraps the Java class com/journeyapps/barcodescanner/camera/CameraSettings so managed code can
 * read and write its camera options, and so Java can reach managed overrides of those options.
 * Each option is a virtual property or method whose accessors call the Java method by name and JNI
 * signature through the shared _members table. A matching static n_ callback and a lazily cached
 * delegate let Java call back into the managed peer. The nested FocusMode type wraps the Java enum
 * of that name and exposes its constants, valueOf and values. References Java returns are wrapped
 * with TransferLocalRef, and references Java passes into callbacks with DoNotTransfer.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Journeyapps.Barcodescanner.Camera;

/// <summary>
/// The attribute binds this type to the existing Java class. DoNotGenerateAcw marks that no
/// separate Java wrapper class is produced for this type, so plain instances are instances of that
/// Java class itself.
/// </summary>
[Register("com/journeyapps/barcodescanner/camera/CameraSettings", DoNotGenerateAcw=true)]
public class CameraSettings : Java.Lang.Object {
	/// <summary>
	/// Caches JNI method and field lookups keyed by the "name.signature" id strings used below.
	/// Every accessor in this class goes through it, so each id must match the Java declaration
	/// exactly or the lookup fails when the member is first called.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/journeyapps/barcodescanner/camera/CameraSettings", typeof (CameraSettings));

	/// <summary>
	/// Each cb_ field holds the delegate for one Java method. It starts null, is built on first
	/// request by its Get...Handler connector and is reused after that.
	/// </summary>
	static Delegate? cb_isAutoFocusEnabled_IsAutoFocusEnabled_Z;
	static Delegate? cb_setAutoFocusEnabled_SetAutoFocusEnabled_Z_V;
	static Delegate? cb_isAutoTorchEnabled_IsAutoTorchEnabled_Z;
	static Delegate? cb_setAutoTorchEnabled_SetAutoTorchEnabled_Z_V;
	static Delegate? cb_isBarcodeSceneModeEnabled_IsBarcodeSceneModeEnabled_Z;
	static Delegate? cb_setBarcodeSceneModeEnabled_SetBarcodeSceneModeEnabled_Z_V;
	static Delegate? cb_isContinuousFocusEnabled_IsContinuousFocusEnabled_Z;
	static Delegate? cb_setContinuousFocusEnabled_SetContinuousFocusEnabled_Z_V;
	static Delegate? cb_isExposureEnabled_IsExposureEnabled_Z;
	static Delegate? cb_setExposureEnabled_SetExposureEnabled_Z_V;
	static Delegate? cb_isMeteringEnabled_IsMeteringEnabled_Z;
	static Delegate? cb_setMeteringEnabled_SetMeteringEnabled_Z_V;
	static Delegate? cb_getRequestedCameraId_GetRequestedCameraId_I;
	static Delegate? cb_setRequestedCameraId_SetRequestedCameraId_I_V;
	static Delegate? cb_isScanInverted_IsScanInverted_Z;
	static Delegate? cb_setScanInverted_SetScanInverted_Z_V;
	static Delegate? cb_getFocusMode_GetFocusMode_Lcom_journeyapps_barcodescanner_camera_CameraSettings_FocusMode_;
	static Delegate? cb_setFocusMode_SetFocusMode_Lcom_journeyapps_barcodescanner_camera_CameraSettings_FocusMode__V;

	/// <summary>
	/// JNI handle of the Java class, resolved through _members.
	/// </summary>
	internal static nint class_ref => _members.JniPeerType.PeerReference.Handle;

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

	/// <summary>
	/// ThresholdClass and ThresholdType tell the base Java.Lang.Object which Java class and managed
	/// type this wrapper level stands for. Both come from _members, so they always agree with the
	/// lookups above.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override nint ThresholdClass => _members.JniPeerType.PeerReference.Handle;

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType => _members.ManagedPeerType;

	/// <summary>
	/// Wraps an existing Java instance. transfer says whether the new wrapper takes over the given
	/// JNI reference (TransferLocalRef) or leaves it with the caller (DoNotTransfer).
	/// </summary>
	protected CameraSettings (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	/// <summary>
	/// Creates a new Java object through the no-argument constructor, JNI signature ()V.
	/// </summary>
	[Register (".ctor", "()V", "")]
	public unsafe CameraSettings () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		const string __id = "()V";
		// A non-zero Handle means a Java object is already attached, as when the managed peer is
		// being activated for a Java object that already exists. Going on here would create a
		// second, unrelated Java object.
		if (Handle != IntPtr.Zero)
			return;
		// GetType() is passed rather than the declared type, so a managed subclass allocates an
		// instance of its own Java class instead of the base one.
		var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
		// The returned local reference is handed over with TransferLocalRef: the wrapper keeps its
		// own reference and the local one is released.
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		// Runs the Java constructor on the object allocated above. It comes after SetHandle so the
		// managed peer is already bound to that object while the constructor runs.
		_members.InstanceMethods.FinishCreateInstance (__id, this, null);
	}

	/// <summary>
	/// Connector named in the Register attribute of the AutoFocusEnabled getter. It returns the
	/// delegate Java invokes for isAutoFocusEnabled, creating it on first use and caching it in its
	/// cb_ field. Each later Get...Handler follows the same pattern for its own method.
	/// </summary>
	static Delegate GetIsAutoFocusEnabledHandler ()
	{
		if (cb_isAutoFocusEnabled_IsAutoFocusEnabled_Z == null)
			cb_isAutoFocusEnabled_IsAutoFocusEnabled_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsAutoFocusEnabled));
		return cb_isAutoFocusEnabled_IsAutoFocusEnabled_Z;
	}

	/// <summary>
	/// Entry point from Java. It finds the managed peer for the Java this reference without taking
	/// ownership, because that reference belongs to the JNI call. It then reads the virtual
	/// property, so a managed override answers.
	/// </summary>
	static bool n_IsAutoFocusEnabled (nint jnienv, nint native__this)
	{
		var __this = Java.Lang.Object.GetObject<CameraSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.AutoFocusEnabled;
	}

	static Delegate GetSetAutoFocusEnabled_ZHandler ()
	{
		if (cb_setAutoFocusEnabled_SetAutoFocusEnabled_Z_V == null)
			cb_setAutoFocusEnabled_SetAutoFocusEnabled_Z_V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_V (n_SetAutoFocusEnabled_Z));
		return cb_setAutoFocusEnabled_SetAutoFocusEnabled_Z_V;
	}

	/// <summary>
	/// Java passes the new value already converted to bool. It is assigned through the virtual
	/// property, so a managed override of the setter receives it.
	/// </summary>
	static void n_SetAutoFocusEnabled_Z (nint jnienv, nint native__this, bool autoFocusEnabled)
	{
		var __this = Java.Lang.Object.GetObject<CameraSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.AutoFocusEnabled = autoFocusEnabled;
	}

	/// <summary>
	/// Both accessors make a virtual JNI call identified by "name.signature". The value lives in
	/// the Java object, not in a managed field, so every read and write crosses JNI.
	/// </summary>
	public virtual unsafe bool AutoFocusEnabled {
		[Register ("isAutoFocusEnabled", "()Z", "GetIsAutoFocusEnabledHandler")]
		get {
			const string __id = "isAutoFocusEnabled.()Z";
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}
		[Register ("setAutoFocusEnabled", "(Z)V", "GetSetAutoFocusEnabled_ZHandler")]
		set {
			const string __id = "setAutoFocusEnabled.(Z)V";
			// A one-element JNI argument block is built on the stack. It lives only for this call,
			// so nothing has to be allocated on the heap or freed.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}

	/// <summary>
	/// Connector for isAutoTorchEnabled, the same lazy create-and-cache pattern as above.
	/// </summary>
	static Delegate GetIsAutoTorchEnabledHandler ()
	{
		if (cb_isAutoTorchEnabled_IsAutoTorchEnabled_Z == null)
			cb_isAutoTorchEnabled_IsAutoTorchEnabled_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsAutoTorchEnabled));
		return cb_isAutoTorchEnabled_IsAutoTorchEnabled_Z;
	}

	/// <summary>
	/// Java calls this for isAutoTorchEnabled. The peer lookup is DoNotTransfer because the JNI
	/// caller still owns native__this.
	/// </summary>
	static bool n_IsAutoTorchEnabled (nint jnienv, nint native__this)
	{
		var __this = Java.Lang.Object.GetObject<CameraSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.AutoTorchEnabled;
	}

	static Delegate GetSetAutoTorchEnabled_ZHandler ()
	{
		if (cb_setAutoTorchEnabled_SetAutoTorchEnabled_Z_V == null)
			cb_setAutoTorchEnabled_SetAutoTorchEnabled_Z_V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_V (n_SetAutoTorchEnabled_Z));
		return cb_setAutoTorchEnabled_SetAutoTorchEnabled_Z_V;
	}

	static void n_SetAutoTorchEnabled_Z (nint jnienv, nint native__this, bool autoTorchEnabled)
	{
		var __this = Java.Lang.Object.GetObject<CameraSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.AutoTorchEnabled = autoTorchEnabled;
	}

	/// <summary>
	/// Backed only by the Java isAutoTorchEnabled/setAutoTorchEnabled pair. This wrapper keeps no
	/// copy, so a value set from Java is seen on the next managed read.
	/// </summary>
	public virtual unsafe bool AutoTorchEnabled {
		[Register ("isAutoTorchEnabled", "()Z", "GetIsAutoTorchEnabledHandler")]
		get {
			const string __id = "isAutoTorchEnabled.()Z";
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}
		[Register ("setAutoTorchEnabled", "(Z)V", "GetSetAutoTorchEnabled_ZHandler")]
		set {
			const string __id = "setAutoTorchEnabled.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}

	static Delegate GetIsBarcodeSceneModeEnabledHandler ()
	{
		if (cb_isBarcodeSceneModeEnabled_IsBarcodeSceneModeEnabled_Z == null)
			cb_isBarcodeSceneModeEnabled_IsBarcodeSceneModeEnabled_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsBarcodeSceneModeEnabled));
		return cb_isBarcodeSceneModeEnabled_IsBarcodeSceneModeEnabled_Z;
	}

	/// <summary>
	/// The null-forgiving operator asserts that a managed peer exists for the live Java this
	/// reference that Java passed in.
	/// </summary>
	static bool n_IsBarcodeSceneModeEnabled (nint jnienv, nint native__this)
	{
		var __this = Java.Lang.Object.GetObject<CameraSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.BarcodeSceneModeEnabled;
	}

	static Delegate GetSetBarcodeSceneModeEnabled_ZHandler ()
	{
		if (cb_setBarcodeSceneModeEnabled_SetBarcodeSceneModeEnabled_Z_V == null)
			cb_setBarcodeSceneModeEnabled_SetBarcodeSceneModeEnabled_Z_V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_V (n_SetBarcodeSceneModeEnabled_Z));
		return cb_setBarcodeSceneModeEnabled_SetBarcodeSceneModeEnabled_Z_V;
	}

	static void n_SetBarcodeSceneModeEnabled_Z (nint jnienv, nint native__this, bool barcodeSceneModeEnabled)
	{
		var __this = Java.Lang.Object.GetObject<CameraSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.BarcodeSceneModeEnabled = barcodeSceneModeEnabled;
	}

	/// <summary>
	/// The Z in each signature is the JNI boolean type. The getter takes no arguments, hence null
	/// for the argument pointer.
	/// </summary>
	public virtual unsafe bool BarcodeSceneModeEnabled {
		[Register ("isBarcodeSceneModeEnabled", "()Z", "GetIsBarcodeSceneModeEnabledHandler")]
		get {
			const string __id = "isBarcodeSceneModeEnabled.()Z";
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}
		[Register ("setBarcodeSceneModeEnabled", "(Z)V", "GetSetBarcodeSceneModeEnabled_ZHandler")]
		set {
			const string __id = "setBarcodeSceneModeEnabled.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}

	static Delegate GetIsContinuousFocusEnabledHandler ()
	{
		if (cb_isContinuousFocusEnabled_IsContinuousFocusEnabled_Z == null)
			cb_isContinuousFocusEnabled_IsContinuousFocusEnabled_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsContinuousFocusEnabled));
		return cb_isContinuousFocusEnabled_IsContinuousFocusEnabled_Z;
	}

	/// <summary>
	/// Called from Java for isContinuousFocusEnabled and forwarded to the virtual property.
	/// </summary>
	static bool n_IsContinuousFocusEnabled (nint jnienv, nint native__this)
	{
		var __this = Java.Lang.Object.GetObject<CameraSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.ContinuousFocusEnabled;
	}

	static Delegate GetSetContinuousFocusEnabled_ZHandler ()
	{
		if (cb_setContinuousFocusEnabled_SetContinuousFocusEnabled_Z_V == null)
			cb_setContinuousFocusEnabled_SetContinuousFocusEnabled_Z_V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_V (n_SetContinuousFocusEnabled_Z));
		return cb_setContinuousFocusEnabled_SetContinuousFocusEnabled_Z_V;
	}

	static void n_SetContinuousFocusEnabled_Z (nint jnienv, nint native__this, bool continuousFocusEnabled)
	{
		var __this = Java.Lang.Object.GetObject<CameraSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.ContinuousFocusEnabled = continuousFocusEnabled;
	}

	/// <summary>
	/// This wrapper keeps no link between ContinuousFocusEnabled and FocusMode. Each is a separate
	/// Java call, and any interplay between them happens on the Java side.
	/// </summary>
	public virtual unsafe bool ContinuousFocusEnabled {
		[Register ("isContinuousFocusEnabled", "()Z", "GetIsContinuousFocusEnabledHandler")]
		get {
			const string __id = "isContinuousFocusEnabled.()Z";
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}
		[Register ("setContinuousFocusEnabled", "(Z)V", "GetSetContinuousFocusEnabled_ZHandler")]
		set {
			const string __id = "setContinuousFocusEnabled.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}

	static Delegate GetIsExposureEnabledHandler ()
	{
		if (cb_isExposureEnabled_IsExposureEnabled_Z == null)
			cb_isExposureEnabled_IsExposureEnabled_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsExposureEnabled));
		return cb_isExposureEnabled_IsExposureEnabled_Z;
	}

	/// <summary>
	/// Java-side entry for isExposureEnabled. It reads the virtual ExposureEnabled through the
	/// managed peer.
	/// </summary>
	static bool n_IsExposureEnabled (nint jnienv, nint native__this)
	{
		var __this = Java.Lang.Object.GetObject<CameraSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.ExposureEnabled;
	}

	static Delegate GetSetExposureEnabled_ZHandler ()
	{
		if (cb_setExposureEnabled_SetExposureEnabled_Z_V == null)
			cb_setExposureEnabled_SetExposureEnabled_Z_V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_V (n_SetExposureEnabled_Z));
		return cb_setExposureEnabled_SetExposureEnabled_Z_V;
	}

	static void n_SetExposureEnabled_Z (nint jnienv, nint native__this, bool exposureEnabled)
	{
		var __this = Java.Lang.Object.GetObject<CameraSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.ExposureEnabled = exposureEnabled;
	}

	/// <summary>
	/// Same round trip as the other boolean options: a virtual JNI call for each get and each set.
	/// </summary>
	public virtual unsafe bool ExposureEnabled {
		[Register ("isExposureEnabled", "()Z", "GetIsExposureEnabledHandler")]
		get {
			const string __id = "isExposureEnabled.()Z";
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}
		[Register ("setExposureEnabled", "(Z)V", "GetSetExposureEnabled_ZHandler")]
		set {
			const string __id = "setExposureEnabled.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}

	static Delegate GetIsMeteringEnabledHandler ()
	{
		if (cb_isMeteringEnabled_IsMeteringEnabled_Z == null)
			cb_isMeteringEnabled_IsMeteringEnabled_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsMeteringEnabled));
		return cb_isMeteringEnabled_IsMeteringEnabled_Z;
	}

	/// <summary>
	/// Java-side entry for isMeteringEnabled. It reads the virtual MeteringEnabled through the
	/// managed peer.
	/// </summary>
	static bool n_IsMeteringEnabled (nint jnienv, nint native__this)
	{
		var __this = Java.Lang.Object.GetObject<CameraSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.MeteringEnabled;
	}

	static Delegate GetSetMeteringEnabled_ZHandler ()
	{
		if (cb_setMeteringEnabled_SetMeteringEnabled_Z_V == null)
			cb_setMeteringEnabled_SetMeteringEnabled_Z_V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_V (n_SetMeteringEnabled_Z));
		return cb_setMeteringEnabled_SetMeteringEnabled_Z_V;
	}

	static void n_SetMeteringEnabled_Z (nint jnienv, nint native__this, bool meteringEnabled)
	{
		var __this = Java.Lang.Object.GetObject<CameraSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.MeteringEnabled = meteringEnabled;
	}

	/// <summary>
	/// Boolean option with no managed state. Reads and writes go straight to the Java object.
	/// </summary>
	public virtual unsafe bool MeteringEnabled {
		[Register ("isMeteringEnabled", "()Z", "GetIsMeteringEnabledHandler")]
		get {
			const string __id = "isMeteringEnabled.()Z";
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}
		[Register ("setMeteringEnabled", "(Z)V", "GetSetMeteringEnabled_ZHandler")]
		set {
			const string __id = "setMeteringEnabled.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}

	/// <summary>
	/// The connector uses the _PP_I marshaller because this getter returns a JNI int rather than a
	/// boolean.
	/// </summary>
	static Delegate GetGetRequestedCameraIdHandler ()
	{
		if (cb_getRequestedCameraId_GetRequestedCameraId_I == null)
			cb_getRequestedCameraId_GetRequestedCameraId_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetRequestedCameraId));
		return cb_getRequestedCameraId_GetRequestedCameraId_I;
	}

	static int n_GetRequestedCameraId (nint jnienv, nint native__this)
	{
		var __this = Java.Lang.Object.GetObject<CameraSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.RequestedCameraId;
	}

	static Delegate GetSetRequestedCameraId_IHandler ()
	{
		if (cb_setRequestedCameraId_SetRequestedCameraId_I_V == null)
			cb_setRequestedCameraId_SetRequestedCameraId_I_V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_V (n_SetRequestedCameraId_I));
		return cb_setRequestedCameraId_SetRequestedCameraId_I_V;
	}

	/// <summary>
	/// The int arrives from Java unchanged and is passed on to the virtual property with no range
	/// check.
	/// </summary>
	static void n_SetRequestedCameraId_I (nint jnienv, nint native__this, int requestedCameraId)
	{
		var __this = Java.Lang.Object.GetObject<CameraSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.RequestedCameraId = requestedCameraId;
	}

	/// <summary>
	/// The value crosses JNI as a 32-bit int with signature I. No range check happens on the
	/// managed side, so any id, negative ones included, reaches the Java setter as given.
	/// </summary>
	public virtual unsafe int RequestedCameraId {
		[Register ("getRequestedCameraId", "()I", "GetGetRequestedCameraIdHandler")]
		get {
			const string __id = "getRequestedCameraId.()I";
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}
		[Register ("setRequestedCameraId", "(I)V", "GetSetRequestedCameraId_IHandler")]
		set {
			const string __id = "setRequestedCameraId.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}

	static Delegate GetIsScanInvertedHandler ()
	{
		if (cb_isScanInverted_IsScanInverted_Z == null)
			cb_isScanInverted_IsScanInverted_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsScanInverted));
		return cb_isScanInverted_IsScanInverted_Z;
	}

	/// <summary>
	/// Java-side entry for isScanInverted, forwarded to the virtual ScanInverted.
	/// </summary>
	static bool n_IsScanInverted (nint jnienv, nint native__this)
	{
		var __this = Java.Lang.Object.GetObject<CameraSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.ScanInverted;
	}

	static Delegate GetSetScanInverted_ZHandler ()
	{
		if (cb_setScanInverted_SetScanInverted_Z_V == null)
			cb_setScanInverted_SetScanInverted_Z_V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_V (n_SetScanInverted_Z));
		return cb_setScanInverted_SetScanInverted_Z_V;
	}

	static void n_SetScanInverted_Z (nint jnienv, nint native__this, bool scanInverted)
	{
		var __this = Java.Lang.Object.GetObject<CameraSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.ScanInverted = scanInverted;
	}

	/// <summary>
	/// Boolean option stored only in the Java object. For example, setting true sends
	/// JniArgumentValue(true) to setScanInverted, and the next get asks isScanInverted again.
	/// </summary>
	public virtual unsafe bool ScanInverted {
		[Register ("isScanInverted", "()Z", "GetIsScanInvertedHandler")]
		get {
			const string __id = "isScanInverted.()Z";
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}
		[Register ("setScanInverted", "(Z)V", "GetSetScanInverted_ZHandler")]
		set {
			const string __id = "setScanInverted.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}

	/// <summary>
	/// The _PP_L marshaller is used because the Java method returns an object reference, not a
	/// primitive.
	/// </summary>
	static Delegate GetGetFocusModeHandler ()
	{
		if (cb_getFocusMode_GetFocusMode_Lcom_journeyapps_barcodescanner_camera_CameraSettings_FocusMode_ == null)
			cb_getFocusMode_GetFocusMode_Lcom_journeyapps_barcodescanner_camera_CameraSettings_FocusMode_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetFocusMode));
		return cb_getFocusMode_GetFocusMode_Lcom_journeyapps_barcodescanner_camera_CameraSettings_FocusMode_;
	}

	/// <summary>
	/// ToLocalJniHandle makes a new local reference that Java receives as the return value. A null
	/// FocusMode becomes a zero handle, which Java sees as null.
	/// </summary>
	static nint n_GetFocusMode (nint jnienv, nint native__this)
	{
		var __this = Java.Lang.Object.GetObject<CameraSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.GetFocusMode ());
	}

	[Register ("getFocusMode", "()Lcom/journeyapps/barcodescanner/camera/CameraSettings$FocusMode;", "GetGetFocusModeHandler")]
	public virtual unsafe global::Com.Journeyapps.Barcodescanner.Camera.CameraSettings.FocusMode? GetFocusMode ()
	{
		const string __id = "getFocusMode.()Lcom/journeyapps/barcodescanner/camera/CameraSettings$FocusMode;";
		// The Java method returns a local reference, which TransferLocalRef hands to the wrapper
		// below. A zero handle gives null, hence the nullable return type.
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
		return Java.Lang.Object.GetObject<global::Com.Journeyapps.Barcodescanner.Camera.CameraSettings.FocusMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	static Delegate GetSetFocusMode_Lcom_journeyapps_barcodescanner_camera_CameraSettings_FocusMode_Handler ()
	{
		if (cb_setFocusMode_SetFocusMode_Lcom_journeyapps_barcodescanner_camera_CameraSettings_FocusMode__V == null)
			cb_setFocusMode_SetFocusMode_Lcom_journeyapps_barcodescanner_camera_CameraSettings_FocusMode__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetFocusMode_Lcom_journeyapps_barcodescanner_camera_CameraSettings_FocusMode_));
		return cb_setFocusMode_SetFocusMode_Lcom_journeyapps_barcodescanner_camera_CameraSettings_FocusMode__V;
	}

	/// <summary>
	/// Java-side entry for setFocusMode. native_focusMode may be zero, in which case GetObject
	/// yields null and null is forwarded.
	/// </summary>
	static void n_SetFocusMode_Lcom_journeyapps_barcodescanner_camera_CameraSettings_FocusMode_ (nint jnienv, nint native__this, nint native_focusMode)
	{
		var __this = Java.Lang.Object.GetObject<CameraSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// DoNotTransfer, because the argument reference belongs to the JNI caller and must not be
		// released by this wrapper.
		var focusMode = Java.Lang.Object.GetObject<global::Com.Journeyapps.Barcodescanner.Camera.CameraSettings.FocusMode> (native_focusMode, JniHandleOwnership.DoNotTransfer);
		__this.SetFocusMode (focusMode);
	}

	[Register ("setFocusMode", "(Lcom/journeyapps/barcodescanner/camera/CameraSettings$FocusMode;)V", "GetSetFocusMode_Lcom_journeyapps_barcodescanner_camera_CameraSettings_FocusMode_Handler")]
	public virtual unsafe void SetFocusMode (global::Com.Journeyapps.Barcodescanner.Camera.CameraSettings.FocusMode? focusMode)
	{
		const string __id = "setFocusMode.(Lcom/journeyapps/barcodescanner/camera/CameraSettings$FocusMode;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null focusMode is sent as a zero handle, which the Java method receives as null.
			__args [0] = new JniArgumentValue ((focusMode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) focusMode).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Keeps focusMode reachable until the JNI call returns. Its handle therefore stays
			// valid during the call even if the caller held no other reference.
			global::System.GC.KeepAlive (focusMode);
		}
	}

	/// <summary>
	/// Managed view of the Java enum CameraSettings$FocusMode. Its constants are Java objects,
	/// fetched through JNI rather than stored as managed values.
	/// </summary>
	[Register("com/journeyapps/barcodescanner/camera/CameraSettings$FocusMode", DoNotGenerateAcw=true)]
	public sealed class FocusMode : Java.Lang.Enum {
		/// <summary>
		/// Separate lookup table for the enum class. The static field reads and static method calls
		/// below resolve against it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/journeyapps/barcodescanner/camera/CameraSettings$FocusMode", typeof (FocusMode));

		[Register("AUTO")]
		public static global::Com.Journeyapps.Barcodescanner.Camera.CameraSettings.FocusMode Auto {
			get {
				// Each read fetches the static field AUTO again; the id is the field name plus its
				// type signature. The returned local reference is handed to the wrapper with
				// TransferLocalRef, and nothing is cached here.
				return Java.Lang.Object.GetObject<Com.Journeyapps.Barcodescanner.Camera.CameraSettings.FocusMode>(_members.StaticFields.GetObjectValue ("AUTO.Lcom/journeyapps/barcodescanner/camera/CameraSettings$FocusMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register("CONTINUOUS")]
		public static global::Com.Journeyapps.Barcodescanner.Camera.CameraSettings.FocusMode Continuous {
			get {
				// Same fetch as Auto, for the CONTINUOUS field.
				return Java.Lang.Object.GetObject<Com.Journeyapps.Barcodescanner.Camera.CameraSettings.FocusMode>(_members.StaticFields.GetObjectValue ("CONTINUOUS.Lcom/journeyapps/barcodescanner/camera/CameraSettings$FocusMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register("INFINITY")]
		public static global::Com.Journeyapps.Barcodescanner.Camera.CameraSettings.FocusMode Infinity {
			get {
				// Same fetch as Auto, for the INFINITY field.
				return Java.Lang.Object.GetObject<Com.Journeyapps.Barcodescanner.Camera.CameraSettings.FocusMode>(_members.StaticFields.GetObjectValue ("INFINITY.Lcom/journeyapps/barcodescanner/camera/CameraSettings$FocusMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register("MACRO")]
		public static global::Com.Journeyapps.Barcodescanner.Camera.CameraSettings.FocusMode Macro {
			get {
				// Same fetch as Auto, for the MACRO field.
				return Java.Lang.Object.GetObject<Com.Journeyapps.Barcodescanner.Camera.CameraSettings.FocusMode>(_members.StaticFields.GetObjectValue ("MACRO.Lcom/journeyapps/barcodescanner/camera/CameraSettings$FocusMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static nint class_ref => _members.JniPeerType.PeerReference.Handle;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// Internal, so callers outside this assembly cannot wrap arbitrary handles. Public code
		/// gets constants only from the static properties, ValueOf or Values.
		/// </summary>
		internal FocusMode (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("valueOf", "(Ljava/lang/String;)Lcom/journeyapps/barcodescanner/camera/CameraSettings$FocusMode;", "")]
		public static unsafe global::Com.Journeyapps.Barcodescanner.Camera.CameraSettings.FocusMode ValueOf (string? name)
		{
			// Converts the managed string into a new Java string local reference that is passed to
			// the static valueOf.
			nint native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Java's valueOf matches names exactly and throws for any other text; for example
				// "MACRO" resolves, while "Macro" fails. The exception surfaces on the managed
				// side.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/journeyapps/barcodescanner/camera/CameraSettings$FocusMode;", __args);
				return Java.Lang.Object.GetObject<Com.Journeyapps.Barcodescanner.Camera.CameraSettings.FocusMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Released in finally, so the string reference is freed whether valueOf returns or
				// throws.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[Register ("values", "()[Lcom/journeyapps/barcodescanner/camera/CameraSettings$FocusMode;", "")]
		public static unsafe global::Com.Journeyapps.Barcodescanner.Camera.CameraSettings.FocusMode[]? Values ()
		{
			const string __id = "values.()[Lcom/journeyapps/barcodescanner/camera/CameraSettings$FocusMode;";
			// values() takes no arguments and returns a new Java array holding all constants in
			// declaration order.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray builds a managed FocusMode[] from the Java array. TransferLocalRef lets it
			// release the array reference once the elements are wrapped.
			return (global::Com.Journeyapps.Barcodescanner.Camera.CameraSettings.FocusMode[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Journeyapps.Barcodescanner.Camera.CameraSettings.FocusMode));
		}
	}
}
