/*
 * Exposes a Java label-printer manager to C# through JNI, with members for connecting, printing,
 * timeouts and status. Each managed member calls the Java method of the same name and signature
 * through the shared _members table. It turns arguments into JNI values, and afterwards releases
 * any local references or buffers it made. Every Java method also has a static callback and a
 * lazily cached delegate, so a Java-side call on an object whose managed type overrides the member
 * is routed back into that override. Instances come either from the Context constructor, which
 * creates the Java object, or from the handle constructor, which wraps one that already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velrevio.Sdk.Labelprinter {
	/// <summary>
	/// DoNotGenerateAcw=true maps this type onto the Java class named here, which must already
	/// exist, so the build emits no Java wrapper class for this type itself; managed subclasses
	/// still get their own.
	/// </summary>
	[global::Android.Runtime.Register ("com/velrevio/sdk/labelprinter/SIISLP800PrinterManager", DoNotGenerateAcw=true)]
	public class SIISLP800PrinterManager : global::Java.Lang.Object {
		/// <java-name>
		/// BLUETOOTH_ADDRESS_REGEX
		/// </java-name>
		[global::Android.Runtime.Register ("BLUETOOTH_ADDRESS_REGEX")]
		public const string BluetoothAddressRegex = @"^([0-9A-Fa-f]{2}[:]){5}[0-9A-Fa-f]{2}$";

		/// <java-name>
		/// PRINTER_MODEL_DEFAULT
		/// </java-name>
		[global::Android.Runtime.Register ("PRINTER_MODEL_DEFAULT")]
		public const int PrinterModelDefault = (int) 308;

		/// <java-name>
		/// PRINTER_MODEL_SLP_850
		/// </java-name>
		[global::Android.Runtime.Register ("PRINTER_MODEL_SLP_850")]
		public const int PrinterModelSlp850 = (int) 308;

		/// <java-name>
		/// PRINTER_MODEL_UNKNOWN
		/// </java-name>
		[global::Android.Runtime.Register ("PRINTER_MODEL_UNKNOWN")]
		protected const int PrinterModelUnknown = (int) -1;

		/// <java-name>
		/// PRINTER_STATUS_OFFLINE
		/// </java-name>
		[global::Android.Runtime.Register ("PRINTER_STATUS_OFFLINE")]
		public const int PrinterStatusOffline = (int) -2147483648;

		/// <java-name>
		/// PRINTER_STATUS_UNKNOWN
		/// </java-name>
		[global::Android.Runtime.Register ("PRINTER_STATUS_UNKNOWN")]
		public const int PrinterStatusUnknown = (int) 65535;

		/// <java-name>
		/// PRINTER_TYPE_BLUETOOTH
		/// </java-name>
		[global::Android.Runtime.Register ("PRINTER_TYPE_BLUETOOTH")]
		public const int PrinterTypeBluetooth = (int) 0;

		/// <java-name>
		/// PRINTER_TYPE_UNKNOWN
		/// </java-name>
		[global::Android.Runtime.Register ("PRINTER_TYPE_UNKNOWN")]
		protected const int PrinterTypeUnknown = (int) -1;

		/// <java-name>
		/// PRINTER_TYPE_USB
		/// </java-name>
		[global::Android.Runtime.Register ("PRINTER_TYPE_USB")]
		public const int PrinterTypeUsb = (int) 1;

		/// <java-name>
		/// PRINTSMARTLABEL_MODE_DEFAULT
		/// </java-name>
		[global::Android.Runtime.Register ("PRINTSMARTLABEL_MODE_DEFAULT")]
		public const int PrintsmartlabelModeDefault = (int) 0;

		/// <java-name>
		/// PRINTSMARTLABEL_MODE_MARK
		/// </java-name>
		[global::Android.Runtime.Register ("PRINTSMARTLABEL_MODE_MARK")]
		public const int PrintsmartlabelModeMark = (int) 0;

		/// <java-name>
		/// PRINTSMARTLABEL_MODE_NONEMARK
		/// </java-name>
		[global::Android.Runtime.Register ("PRINTSMARTLABEL_MODE_NONEMARK")]
		public const int PrintsmartlabelModeNonemark = (int) 1;

		/// <java-name>
		/// USB_DEVICE_NAME_REGEX
		/// </java-name>
		[global::Android.Runtime.Register ("USB_DEVICE_NAME_REGEX")]
		public const string UsbDeviceNameRegex = @"(/[^/]+)+$";

		/// <summary>
		/// Cached delegate for the isConnect callback. It stays null until the runtime first asks
		/// for the handler, and is then reused for every later registration.
		/// </summary>
		static Delegate? cb_isConnect_IsConnect_Z;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute on IsConnect. The runtime calls it when
		/// it registers native methods for a managed subclass, and it wraps n_IsConnect for calls
		/// arriving from Java.
		/// </summary>
		static Delegate GetIsConnectHandler ()
		{
			// The delegate is built on first request only, so types that never need the callback
			// never pay for it.
			if (cb_isConnect_IsConnect_Z == null)
				cb_isConnect_IsConnect_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsConnect);
			return cb_isConnect_IsConnect_Z;
		}

		/// <summary>
		/// Entry point when Java calls isConnect on an object with a managed peer. It finds the
		/// managed instance for the JNI handle and reads the virtual property, so an override runs.
		/// DoNotTransfer leaves ownership of the incoming reference with the Java caller.
		/// </summary>
		static bool n_IsConnect (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.SIISLP800PrinterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsConnect;
		}
#pragma warning restore 0169

		/// <summary>
		/// Each read asks the Java object again; nothing is cached on the managed side, so the
		/// value can change between two reads.
		/// </summary>
		public virtual unsafe bool IsConnect
		{
			[Register ("isConnect", "()Z", "GetIsConnectHandler")]
			get {
				// The id joins the Java method name and its JNI signature. _members uses it to
				// look up and cache the method ID; ()Z means no arguments and a boolean result.
				const string __id = "isConnect.()Z";
				// Virtual invocation lets Java dispatch to the most derived Java override. The
				// argument pointer is null because the method takes no arguments.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Cache for the getPortType callback, filled on the first call to GetGetPortTypeHandler.
		/// </summary>
		static Delegate? cb_getPortType_GetPortType_I;
#pragma warning disable 0169
		static Delegate GetGetPortTypeHandler ()
		{
			if (cb_getPortType_GetPortType_I == null)
				cb_getPortType_GetPortType_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetPortType);
			return cb_getPortType_GetPortType_I;
		}

		/// <summary>
		/// Java-to-managed path for getPortType: it resolves the managed peer and returns its
		/// virtual PortType, so an overriding getter answers Java calls as well.
		/// </summary>
		static int n_GetPortType (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.SIISLP800PrinterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PortType;
		}
#pragma warning restore 0169

		/// <summary>
		/// The int from Java is returned unchanged, with no mapping to the PrinterType constants
		/// and no range check.
		/// </summary>
		public virtual unsafe int PortType
		{
			[Register ("getPortType", "()I", "GetGetPortTypeHandler")]
			get {
				const string __id = "getPortType.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Getter and setter of PrintSmartLabelMode are two separate Java methods, so each has its
		/// own cache field, handler and callback.
		/// </summary>
		static Delegate? cb_getPrintSmartLabelMode_GetPrintSmartLabelMode_I;
#pragma warning disable 0169
		static Delegate GetGetPrintSmartLabelModeHandler ()
		{
			if (cb_getPrintSmartLabelMode_GetPrintSmartLabelMode_I == null)
				cb_getPrintSmartLabelMode_GetPrintSmartLabelMode_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetPrintSmartLabelMode);
			return cb_getPrintSmartLabelMode_GetPrintSmartLabelMode_I;
		}

		/// <summary>
		/// Returns the managed property's value as a plain JNI int to the Java caller.
		/// </summary>
		static int n_GetPrintSmartLabelMode (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.SIISLP800PrinterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PrintSmartLabelMode;
		}
#pragma warning restore 0169

		/// <summary>
		/// Setter callback cache, separate from the getter's because Java sees
		/// setPrintSmartLabelMode(I)V as a method of its own.
		/// </summary>
		static Delegate? cb_setPrintSmartLabelMode_SetPrintSmartLabelMode_I_V;
#pragma warning disable 0169
		static Delegate GetSetPrintSmartLabelMode_IHandler ()
		{
			if (cb_setPrintSmartLabelMode_SetPrintSmartLabelMode_I_V == null)
				cb_setPrintSmartLabelMode_SetPrintSmartLabelMode_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetPrintSmartLabelMode_I);
			return cb_setPrintSmartLabelMode_SetPrintSmartLabelMode_I_V;
		}

		/// <summary>
		/// Java-to-managed path for setPrintSmartLabelMode. The int arrives by value and is
		/// assigned through the virtual setter, so an overriding setter runs.
		/// </summary>
		static void n_SetPrintSmartLabelMode_I (IntPtr jnienv, IntPtr native__this, int paperMode)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.SIISLP800PrinterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PrintSmartLabelMode = paperMode;
		}
#pragma warning restore 0169

		/// <summary>
		/// Both accessors go straight to Java and any int is passed through unchecked.
		/// PrintsmartlabelModeDefault and PrintsmartlabelModeMark share the value 0, so reading 0
		/// matches both constants.
		/// </summary>
		public virtual unsafe int PrintSmartLabelMode {
			[Register ("getPrintSmartLabelMode", "()I", "GetGetPrintSmartLabelModeHandler")]
			get {
				const string __id = "getPrintSmartLabelMode.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setPrintSmartLabelMode", "(I)V", "GetSetPrintSmartLabelMode_IHandler")]
			set {
				const string __id = "setPrintSmartLabelMode.(I)V";
				// stackalloc holds the one argument on this stack frame only for the length of the
				// call, which is why the accessor is marked unsafe.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// (I)V means one int argument and no result.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cache for the getPrinterModel callback.
		/// </summary>
		static Delegate? cb_getPrinterModel_GetPrinterModel_I;
#pragma warning disable 0169
		static Delegate GetGetPrinterModelHandler ()
		{
			if (cb_getPrinterModel_GetPrinterModel_I == null)
				cb_getPrinterModel_GetPrinterModel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetPrinterModel);
			return cb_getPrinterModel_GetPrinterModel_I;
		}

		static int n_GetPrinterModel (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.SIISLP800PrinterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PrinterModel;
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the model code from Java unchanged. PrinterModelDefault and PrinterModelSlp850
		/// both equal 308, so a result of 308 matches either constant, and code comparing against
		/// both cannot tell them apart.
		/// </summary>
		public virtual unsafe int PrinterModel {
			[Register ("getPrinterModel", "()I", "GetGetPrinterModelHandler")]
			get {
				const string __id = "getPrinterModel.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Cache for the getReceiveTimeout callback; the setter has its own cache below.
		/// </summary>
		static Delegate? cb_getReceiveTimeout_GetReceiveTimeout_I;
#pragma warning disable 0169
		static Delegate GetGetReceiveTimeoutHandler ()
		{
			if (cb_getReceiveTimeout_GetReceiveTimeout_I == null)
				cb_getReceiveTimeout_GetReceiveTimeout_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetReceiveTimeout);
			return cb_getReceiveTimeout_GetReceiveTimeout_I;
		}

		static int n_GetReceiveTimeout (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.SIISLP800PrinterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ReceiveTimeout;
		}
#pragma warning restore 0169

		static Delegate? cb_setReceiveTimeout_SetReceiveTimeout_I_V;
#pragma warning disable 0169
		static Delegate GetSetReceiveTimeout_IHandler ()
		{
			if (cb_setReceiveTimeout_SetReceiveTimeout_I_V == null)
				cb_setReceiveTimeout_SetReceiveTimeout_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetReceiveTimeout_I);
			return cb_setReceiveTimeout_SetReceiveTimeout_I_V;
		}

		/// <summary>
		/// Java-to-managed path for setReceiveTimeout. It assigns through the virtual property, so
		/// a managed override sees values set from Java too.
		/// </summary>
		static void n_SetReceiveTimeout_I (IntPtr jnienv, IntPtr native__this, int receiveTimeout)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.SIISLP800PrinterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ReceiveTimeout = receiveTimeout;
		}
#pragma warning restore 0169

		/// <summary>
		/// The timeout is sent to and read from Java as a raw int, with no unit conversion or range
		/// check on this side. Its unit and valid range are whatever the Java object enforces.
		/// </summary>
		public virtual unsafe int ReceiveTimeout {
			[Register ("getReceiveTimeout", "()I", "GetGetReceiveTimeoutHandler")]
			get {
				const string __id = "getReceiveTimeout.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setReceiveTimeout", "(I)V", "GetSetReceiveTimeout_IHandler")]
			set {
				const string __id = "setReceiveTimeout.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cache for the getSendTimeout callback.
		/// </summary>
		static Delegate? cb_getSendTimeout_GetSendTimeout_I;
#pragma warning disable 0169
		static Delegate GetGetSendTimeoutHandler ()
		{
			if (cb_getSendTimeout_GetSendTimeout_I == null)
				cb_getSendTimeout_GetSendTimeout_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetSendTimeout);
			return cb_getSendTimeout_GetSendTimeout_I;
		}

		static int n_GetSendTimeout (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.SIISLP800PrinterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SendTimeout;
		}
#pragma warning restore 0169

		static Delegate? cb_setSendTimeout_SetSendTimeout_I_V;
#pragma warning disable 0169
		static Delegate GetSetSendTimeout_IHandler ()
		{
			if (cb_setSendTimeout_SetSendTimeout_I_V == null)
				cb_setSendTimeout_SetSendTimeout_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetSendTimeout_I);
			return cb_setSendTimeout_SetSendTimeout_I_V;
		}

		/// <summary>
		/// Java-to-managed path for setSendTimeout, built the same way as the receive-timeout
		/// setter callback.
		/// </summary>
		static void n_SetSendTimeout_I (IntPtr jnienv, IntPtr native__this, int sendTimeout)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.SIISLP800PrinterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SendTimeout = sendTimeout;
		}
#pragma warning restore 0169

		/// <summary>
		/// Mirrors ReceiveTimeout: the same getter/setter pair and the same marshaling, applied to
		/// the send side.
		/// </summary>
		public virtual unsafe int SendTimeout {
			[Register ("getSendTimeout", "()I", "GetGetSendTimeoutHandler")]
			get {
				const string __id = "getSendTimeout.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setSendTimeout", "(I)V", "GetSetSendTimeout_IHandler")]
			set {
				const string __id = "setSendTimeout.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cache for the getStatus callback.
		/// </summary>
		static Delegate? cb_getStatus_GetStatus_I;
#pragma warning disable 0169
		static Delegate GetGetStatusHandler ()
		{
			if (cb_getStatus_GetStatus_I == null)
				cb_getStatus_GetStatus_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetStatus);
			return cb_getStatus_GetStatus_I;
		}

		/// <summary>
		/// Returns the managed Status to Java, so a subclass that overrides Status also answers
		/// Java callers.
		/// </summary>
		static int n_GetStatus (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.SIISLP800PrinterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Status;
		}
#pragma warning restore 0169

		/// <summary>
		/// Raw status from Java, returned without interpretation. PrinterStatusOffline is
		/// int.MinValue and PrinterStatusUnknown is 65535. Any other value, or any combination, is
		/// passed on as it is.
		/// </summary>
		public virtual unsafe int Status {
			[Register ("getStatus", "()I", "GetGetStatusHandler")]
			get {
				const string __id = "getStatus.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Cache for the getVersion callback, whose result is an object reference rather than a
		/// primitive.
		/// </summary>
		static Delegate? cb_getVersion_GetVersion_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetVersionHandler ()
		{
			if (cb_getVersion_GetVersion_Ljava_lang_String_ == null)
				cb_getVersion_GetVersion_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVersion);
			return cb_getVersion_GetVersion_Ljava_lang_String_;
		}

		/// <summary>
		/// NewString makes a new Java string from the managed result and hands its local reference
		/// to Java as the return value.
		/// </summary>
		static IntPtr n_GetVersion (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.SIISLP800PrinterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Version);
		}
#pragma warning restore 0169

		/// <summary>
		/// Each read makes a fresh call and a fresh managed string.
		/// </summary>
		public virtual unsafe string Version {
			[Register ("getVersion", "()Ljava/lang/String;", "GetGetVersionHandler")]
			get {
				const string __id = "getVersion.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef makes GetString delete the local reference once it has read it.
				// The ! only silences the nullable warning, so a null Java string still comes back
				// as null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Three connect overloads exist in Java, so each needs its own cache, handler and
		/// callback, keyed by its full signature.
		/// </summary>
		static Delegate? cb_connect_Connect_Lcom_velrevio_sdk_labelprinter_SIISLP800Printer__V;
#pragma warning disable 0169
		static Delegate GetConnect_Lcom_velrevio_sdk_labelprinter_SIISLP800Printer_Handler ()
		{
			if (cb_connect_Connect_Lcom_velrevio_sdk_labelprinter_SIISLP800Printer__V == null)
				cb_connect_Connect_Lcom_velrevio_sdk_labelprinter_SIISLP800Printer__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Connect_Lcom_velrevio_sdk_labelprinter_SIISLP800Printer_);
			return cb_connect_Connect_Lcom_velrevio_sdk_labelprinter_SIISLP800Printer__V;
		}

		/// <summary>
		/// Java-to-managed path for connect(SIISLP800Printer). The incoming printer handle is
		/// wrapped in its managed peer, which is null for a null handle, before the virtual
		/// overload is called.
		/// </summary>
		static void n_Connect_Lcom_velrevio_sdk_labelprinter_SIISLP800Printer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_printer)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.SIISLP800PrinterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Velrevio.Sdk.Labelprinter.SIISLP800Printer? printer = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.SIISLP800Printer> (native_printer, JniHandleOwnership.DoNotTransfer);
			__this.Connect (printer);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the connect(String) callback.
		/// </summary>
		static Delegate? cb_connect_Connect_Ljava_lang_String__V;
#pragma warning disable 0169
		static Delegate GetConnect_Ljava_lang_String_Handler ()
		{
			if (cb_connect_Connect_Ljava_lang_String__V == null)
				cb_connect_Connect_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Connect_Ljava_lang_String_);
			return cb_connect_Connect_Ljava_lang_String__V;
		}

		static void n_Connect_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_address)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.SIISLP800PrinterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The ! only suppresses the nullable warning; a null Java string still gives a null
			// address here.
			string? address = JNIEnv.GetString (native_address, JniHandleOwnership.DoNotTransfer)!;
			__this.Connect (address);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the connect(String, boolean) callback.
		/// </summary>
		static Delegate? cb_connect_Connect_Ljava_lang_String_Z_V;
#pragma warning disable 0169
		static Delegate GetConnect_Ljava_lang_String_ZHandler ()
		{
			if (cb_connect_Connect_Ljava_lang_String_Z_V == null)
				cb_connect_Connect_Ljava_lang_String_Z_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_Connect_Ljava_lang_String_Z);
			return cb_connect_Connect_Ljava_lang_String_Z_V;
		}

		/// <summary>
		/// The boolean secure arrives as a JNI boolean and is forwarded unchanged with the address.
		/// </summary>
		static void n_Connect_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_address, bool secure)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.SIISLP800PrinterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? address = JNIEnv.GetString (native_address, JniHandleOwnership.DoNotTransfer)!;
			__this.Connect (address, secure);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes the printer's Java handle, or a null reference when printer is null. No check is
		/// made on the managed side.
		/// </summary>
		[Register ("connect", "(Lcom/velrevio/sdk/labelprinter/SIISLP800Printer;)V", "GetConnect_Lcom_velrevio_sdk_labelprinter_SIISLP800Printer_Handler")]
		public virtual unsafe void Connect (global::Com.Velrevio.Sdk.Labelprinter.SIISLP800Printer? printer)
		{
			const string __id = "connect.(Lcom/velrevio/sdk/labelprinter/SIISLP800Printer;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((printer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) printer).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// KeepAlive stops the printer wrapper from being collected, and its Java reference
				// released, before Java has finished with the raw handle taken from it.
				GC.KeepAlive (printer);
			}
		}

		[Register ("connect", "(Ljava/lang/String;)V", "GetConnect_Ljava_lang_String_Handler")]
		public virtual unsafe void Connect (string? address)
		{
			const string __id = "connect.(Ljava/lang/String;)V";
			// NewString creates a JNI local reference for the address; a null address becomes a
			// null Java reference.
			var native_address = JNIEnv.NewString (address);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_address);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deleted in finally so the local reference is freed even when the Java call
				// throws. Without it, repeated connect calls would keep adding entries to the
				// thread's local reference table.
				JNIEnv.DeleteLocalRef (native_address);
			}
		}

		/// <summary>
		/// Same marshaling as the one-argument overload, plus the secure flag.
		/// </summary>
		[Register ("connect", "(Ljava/lang/String;Z)V", "GetConnect_Ljava_lang_String_ZHandler")]
		public virtual unsafe void Connect (string? address, bool secure)
		{
			const string __id = "connect.(Ljava/lang/String;Z)V";
			var native_address = JNIEnv.NewString (address);
			try {
				// Two slots, filled in the order of the (Ljava/lang/String;Z)V signature: the
				// address handle first, then the boolean.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_address);
				__args [1] = new JniArgumentValue (secure);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_address);
			}
		}

		/// <summary>
		/// Cache for the disconnect(int) callback.
		/// </summary>
		static Delegate? cb_disconnect_Disconnect_I_V;
#pragma warning disable 0169
		static Delegate GetDisconnect_IHandler ()
		{
			if (cb_disconnect_Disconnect_I_V == null)
				cb_disconnect_Disconnect_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_Disconnect_I);
			return cb_disconnect_Disconnect_I_V;
		}

		/// <summary>
		/// Java-to-managed path for disconnect. The timeout is forwarded to the virtual method
		/// unchanged.
		/// </summary>
		static void n_Disconnect_I (IntPtr jnienv, IntPtr native__this, int timeout)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.SIISLP800PrinterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Disconnect (timeout);
		}
#pragma warning restore 0169

		/// <summary>
		/// The timeout goes to Java as a plain int. This method neither waits nor checks the value,
		/// so any blocking happens inside the Java call.
		/// </summary>
		[Register ("disconnect", "(I)V", "GetDisconnect_IHandler")]
		public virtual unsafe void Disconnect (int timeout)
		{
			const string __id = "disconnect.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (timeout);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cache for the feedPosition callback, a method with no arguments and no result.
		/// </summary>
		static Delegate? cb_feedPosition_FeedPosition_V;
#pragma warning disable 0169
		static Delegate GetFeedPositionHandler ()
		{
			if (cb_feedPosition_FeedPosition_V == null)
				cb_feedPosition_FeedPosition_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_FeedPosition);
			return cb_feedPosition_FeedPosition_V;
		}

		/// <summary>
		/// Resolves the managed peer and runs its virtual FeedPosition, so an override handles Java
		/// calls.
		/// </summary>
		static void n_FeedPosition (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.SIISLP800PrinterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.FeedPosition ();
		}
#pragma warning restore 0169

		/// <summary>
		/// With no arguments there is no buffer, and null is passed as the argument pointer.
		/// </summary>
		[Register ("feedPosition", "()V", "GetFeedPositionHandler")]
		public virtual unsafe void FeedPosition ()
		{
			const string __id = "feedPosition.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cache for the one-argument printImageData callback.
		/// </summary>
		static Delegate? cb_printImageData_PrintImageData_Landroid_graphics_Bitmap__V;
#pragma warning disable 0169
		static Delegate GetPrintImageData_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_printImageData_PrintImageData_Landroid_graphics_Bitmap__V == null)
				cb_printImageData_PrintImageData_Landroid_graphics_Bitmap__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_PrintImageData_Landroid_graphics_Bitmap_);
			return cb_printImageData_PrintImageData_Landroid_graphics_Bitmap__V;
		}

		/// <summary>
		/// Wraps the incoming Bitmap handle in its managed peer before the virtual call; a null
		/// handle gives a null image.
		/// </summary>
		static void n_PrintImageData_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_image)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.SIISLP800PrinterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap? image = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_image, JniHandleOwnership.DoNotTransfer);
			__this.PrintImageData (image);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the two-argument printImageData overload; its key spells out both parameter
		/// types of the Java signature.
		/// </summary>
		static Delegate? cb_printImageData_PrintImageData_Landroid_graphics_Bitmap_Lcom_velrevio_sdk_labelprinter_printerenum_SIISLP800Binarization__V;
#pragma warning disable 0169
		static Delegate GetPrintImageData_Landroid_graphics_Bitmap_Lcom_velrevio_sdk_labelprinter_printerenum_SIISLP800Binarization_Handler ()
		{
			if (cb_printImageData_PrintImageData_Landroid_graphics_Bitmap_Lcom_velrevio_sdk_labelprinter_printerenum_SIISLP800Binarization__V == null)
				cb_printImageData_PrintImageData_Landroid_graphics_Bitmap_Lcom_velrevio_sdk_labelprinter_printerenum_SIISLP800Binarization__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_PrintImageData_Landroid_graphics_Bitmap_Lcom_velrevio_sdk_labelprinter_printerenum_SIISLP800Binarization_);
			return cb_printImageData_PrintImageData_Landroid_graphics_Bitmap_Lcom_velrevio_sdk_labelprinter_printerenum_SIISLP800Binarization__V;
		}

		/// <summary>
		/// Both object arguments are wrapped as managed peers before the two-argument overload
		/// runs, and either may be null.
		/// </summary>
		static void n_PrintImageData_Landroid_graphics_Bitmap_Lcom_velrevio_sdk_labelprinter_printerenum_SIISLP800Binarization_ (IntPtr jnienv, IntPtr native__this, IntPtr native_image, IntPtr native_binarization)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.SIISLP800PrinterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap? image = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_image, JniHandleOwnership.DoNotTransfer);
			global::Com.Velrevio.Sdk.Labelprinter.Printerenum.SIISLP800Binarization? binarization = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.Printerenum.SIISLP800Binarization> (native_binarization, JniHandleOwnership.DoNotTransfer);
			__this.PrintImageData (image, binarization);
		}
#pragma warning restore 0169

		/// <summary>
		/// Hands the Bitmap's Java handle to printImageData. The pixels are neither copied nor
		/// converted on the managed side.
		/// </summary>
		[Register ("printImageData", "(Landroid/graphics/Bitmap;)V", "GetPrintImageData_Landroid_graphics_Bitmap_Handler")]
		public virtual unsafe void PrintImageData (global::Android.Graphics.Bitmap? image)
		{
			const string __id = "printImageData.(Landroid/graphics/Bitmap;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((image == null) ? IntPtr.Zero : ((global::Java.Lang.Object) image).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (image);
			}
		}

		/// <summary>
		/// Overload that also sends a binarization object. A null for either argument is sent as a
		/// null Java reference, not rejected here.
		/// </summary>
		[Register ("printImageData", "(Landroid/graphics/Bitmap;Lcom/velrevio/sdk/labelprinter/printerenum/SIISLP800Binarization;)V", "GetPrintImageData_Landroid_graphics_Bitmap_Lcom_velrevio_sdk_labelprinter_printerenum_SIISLP800Binarization_Handler")]
		public virtual unsafe void PrintImageData (global::Android.Graphics.Bitmap? image, global::Com.Velrevio.Sdk.Labelprinter.Printerenum.SIISLP800Binarization? binarization)
		{
			const string __id = "printImageData.(Landroid/graphics/Bitmap;Lcom/velrevio/sdk/labelprinter/printerenum/SIISLP800Binarization;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((image == null) ? IntPtr.Zero : ((global::Java.Lang.Object) image).Handle);
				__args [1] = new JniArgumentValue ((binarization == null) ? IntPtr.Zero : ((global::Java.Lang.Object) binarization).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both wrappers are kept alive until Java returns, because only their raw handles
				// were placed in the argument buffer.
				GC.KeepAlive (image);
				GC.KeepAlive (binarization);
			}
		}

		/// <summary>
		/// Cache for the printSmartLabelImageData callback.
		/// </summary>
		static Delegate? cb_printSmartLabelImageData_PrintSmartLabelImageData_Lcom_velrevio_sdk_labelprinter_SIISLP800SmartLabelManager__V;
#pragma warning disable 0169
		static Delegate GetPrintSmartLabelImageData_Lcom_velrevio_sdk_labelprinter_SIISLP800SmartLabelManager_Handler ()
		{
			if (cb_printSmartLabelImageData_PrintSmartLabelImageData_Lcom_velrevio_sdk_labelprinter_SIISLP800SmartLabelManager__V == null)
				cb_printSmartLabelImageData_PrintSmartLabelImageData_Lcom_velrevio_sdk_labelprinter_SIISLP800SmartLabelManager__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_PrintSmartLabelImageData_Lcom_velrevio_sdk_labelprinter_SIISLP800SmartLabelManager_);
			return cb_printSmartLabelImageData_PrintSmartLabelImageData_Lcom_velrevio_sdk_labelprinter_SIISLP800SmartLabelManager__V;
		}

		/// <summary>
		/// Wraps the incoming label manager handle as its managed peer and forwards it to the
		/// virtual method.
		/// </summary>
		static void n_PrintSmartLabelImageData_Lcom_velrevio_sdk_labelprinter_SIISLP800SmartLabelManager_ (IntPtr jnienv, IntPtr native__this, IntPtr native_labelManager)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.SIISLP800PrinterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Velrevio.Sdk.Labelprinter.SIISLP800SmartLabelManager? labelManager = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.SIISLP800SmartLabelManager> (native_labelManager, JniHandleOwnership.DoNotTransfer);
			__this.PrintSmartLabelImageData (labelManager);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends the label manager object's handle to Java. What is printed from it is decided by
		/// the Java method.
		/// </summary>
		[Register ("printSmartLabelImageData", "(Lcom/velrevio/sdk/labelprinter/SIISLP800SmartLabelManager;)V", "GetPrintSmartLabelImageData_Lcom_velrevio_sdk_labelprinter_SIISLP800SmartLabelManager_Handler")]
		public virtual unsafe void PrintSmartLabelImageData (global::Com.Velrevio.Sdk.Labelprinter.SIISLP800SmartLabelManager? labelManager)
		{
			const string __id = "printSmartLabelImageData.(Lcom/velrevio/sdk/labelprinter/SIISLP800SmartLabelManager;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((labelManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) labelManager).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (labelManager);
			}
		}

		/// <summary>
		/// Cache for the resetPrinter callback.
		/// </summary>
		static Delegate? cb_resetPrinter_ResetPrinter_V;
#pragma warning disable 0169
		static Delegate GetResetPrinterHandler ()
		{
			if (cb_resetPrinter_ResetPrinter_V == null)
				cb_resetPrinter_ResetPrinter_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ResetPrinter);
			return cb_resetPrinter_ResetPrinter_V;
		}

		/// <summary>
		/// Java-to-managed path for resetPrinter, dispatching to any managed override.
		/// </summary>
		static void n_ResetPrinter (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.SIISLP800PrinterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ResetPrinter ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Like FeedPosition, there are no arguments, so null is passed as the argument pointer.
		/// </summary>
		[Register ("resetPrinter", "()V", "GetResetPrinterHandler")]
		public virtual unsafe void ResetPrinter ()
		{
			const string __id = "resetPrinter.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cache for the sendBinary callback; arrayB in the key stands for the byte[] parameter.
		/// </summary>
		static Delegate? cb_sendBinary_SendBinary_arrayB_V;
#pragma warning disable 0169
		static Delegate GetSendBinary_arrayBHandler ()
		{
			if (cb_sendBinary_SendBinary_arrayB_V == null)
				cb_sendBinary_SendBinary_arrayB_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SendBinary_arrayB);
			return cb_sendBinary_SendBinary_arrayB_V;
		}

		/// <summary>
		/// Java-to-managed path. It copies the Java byte array into a new managed array, runs the
		/// virtual SendBinary, then copies the managed array back so changes made by an override
		/// reach the caller's Java array.
		/// </summary>
		static void n_SendBinary_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_binary)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.SIISLP800PrinterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[]? binary = (byte[]?) JNIEnv.GetArray (native_binary, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SendBinary (binary);
			// Skipped when Java passed null, since there is no array to write back into.
			if (binary != null)
				JNIEnv.CopyArray (binary, native_binary);
		}
#pragma warning restore 0169

		/// <summary>
		/// Arrays cross by copy. NewArray copies the managed bytes into a new Java array, and after
		/// the call the Java contents are copied back. For {1,2,3}, if Java set element 0 to 9,
		/// binary ends as {9,2,3}.
		/// </summary>
		[Register ("sendBinary", "([B)V", "GetSendBinary_arrayBHandler")]
		public virtual unsafe void SendBinary (byte[]? binary)
		{
			const string __id = "sendBinary.([B)V";
			var native_binary = JNIEnv.NewArray (binary);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_binary);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Copy-back and delete run only for a non-null array; for null there is no array
				// to copy into.
				if (binary != null) {
					JNIEnv.CopyArray (native_binary, binary);
					JNIEnv.DeleteLocalRef (native_binary);
				}
				GC.KeepAlive (binary);
			}
		}

		/// <summary>
		/// Cache for the setPrinterStatusListener callback.
		/// </summary>
		static Delegate? cb_setPrinterStatusListener_SetPrinterStatusListener_Lcom_velrevio_sdk_labelprinter_SIISLP800PrinterStatusListener__V;
#pragma warning disable 0169
		static Delegate GetSetPrinterStatusListener_Lcom_velrevio_sdk_labelprinter_SIISLP800PrinterStatusListener_Handler ()
		{
			if (cb_setPrinterStatusListener_SetPrinterStatusListener_Lcom_velrevio_sdk_labelprinter_SIISLP800PrinterStatusListener__V == null)
				cb_setPrinterStatusListener_SetPrinterStatusListener_Lcom_velrevio_sdk_labelprinter_SIISLP800PrinterStatusListener__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPrinterStatusListener_Lcom_velrevio_sdk_labelprinter_SIISLP800PrinterStatusListener_);
			return cb_setPrinterStatusListener_SetPrinterStatusListener_Lcom_velrevio_sdk_labelprinter_SIISLP800PrinterStatusListener__V;
		}

		/// <summary>
		/// The listener arrives as an interface type; GetObject finds or creates a managed wrapper
		/// for the Java implementation.
		/// </summary>
		static void n_SetPrinterStatusListener_Lcom_velrevio_sdk_labelprinter_SIISLP800PrinterStatusListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.SIISLP800PrinterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Velrevio.Sdk.Labelprinter.ISIISLP800PrinterStatusListener? listener = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.ISIISLP800PrinterStatusListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.SetPrinterStatusListener (listener);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends the listener's Java handle. The cast to Java.Lang.Object throws
		/// InvalidCastException for an implementation that does not derive from Java.Lang.Object.
		/// </summary>
		[Register ("setPrinterStatusListener", "(Lcom/velrevio/sdk/labelprinter/SIISLP800PrinterStatusListener;)V", "GetSetPrinterStatusListener_Lcom_velrevio_sdk_labelprinter_SIISLP800PrinterStatusListener_Handler")]
		public virtual unsafe void SetPrinterStatusListener (global::Com.Velrevio.Sdk.Labelprinter.ISIISLP800PrinterStatusListener? listener)
		{
			const string __id = "setPrinterStatusListener.(Lcom/velrevio/sdk/labelprinter/SIISLP800PrinterStatusListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (listener);
			}
		}
		/// <summary>
		/// Shared by every call in this class. It resolves and caches Java method and field IDs by
		/// the id strings used above, against the Java class named here, and is tied to this
		/// managed type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/velrevio/sdk/labelprinter/SIISLP800PrinterManager", typeof (SIISLP800PrinterManager));

		/// <java-name>
		/// mLogOutPutSync
		/// </java-name>
		[global::Android.Runtime.Register ("mLogOutPutSync")]
		protected static global::Java.Lang.Object MLogOutPutSync {
			// Reads the Java static field on every access. TransferLocalRef hands the returned
			// local reference to the wrapper so it is not left open.
			get {
				const string __id = "mLogOutPutSync.Ljava/lang/Object;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <java-name>
		/// PRINTER_MODEL_LIST
		/// </java-name>
		[global::Android.Runtime.Register ("PRINTER_MODEL_LIST")]
		public static global::System.Collections.Generic.IList<int> PrinterModelList {
			get {
				const string __id = "PRINTER_MODEL_LIST.[I";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// Each access reads the static field again and wraps the array handle as an
				// IList<int>; the local reference passes to the wrapper.
				return global::Android.Runtime.JavaArray<int>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handle of the Java class, taken from the peer type that _members resolved.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hidden from the debugger and from editor completion. It gives base class code this
		/// class's member table instead of the base table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, gives the base Java.Lang.Object the Java class and managed
		/// type this wrapper stands for. The base class compares them with the instance's actual
		/// type.
		/// </summary>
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
		/// Used when the runtime wraps a Java object that already exists. transfer says whether
		/// this wrapper takes over the incoming reference or leaves it with the caller.
		/// </summary>
		protected SIISLP800PrinterManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe SIISLP800PrinterManager (global::Android.Content.Context? context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means a Java object is already attached to this instance, so
			// construction stops and no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// GetType() rather than this class lets a managed subclass create an instance of
				// its own Java type. The signature picks the Java constructor that takes a
				// Context.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
				// The handle is attached before FinishCreateInstance runs the Java constructor, so
				// any callback from that constructor can already find this managed instance.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps the context wrapper alive until the Java constructor has finished with its
				// handle.
				GC.KeepAlive (context);
			}
		}

	}
}
