/*
 * Bridges a Java class and its nested thread class to .NET through JNI. Each public member packs
 * its arguments into a stack array and calls the Java method of the same name through the shared
 * _members table. Byte arrays are copied into a Java array before the call and copied back
 * afterwards. Calls from Java go the other way through the cached n_ callbacks, which wrap the raw
 * handles, run the managed member (an override when a managed subclass supplies one) and convert
 * the result back. An object must exist on the Java side, through a public constructor or by
 * wrapping an existing handle, before any member is called.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velrevio.Sdk.Labelprinter.Port
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.velrevio.sdk.labelprinter.port']/class[@name='UsbManager']"
	[global::Android.Runtime.Register ("com/velrevio/sdk/labelprinter/port/UsbManager", DoNotGenerateAcw=true)]
	public class UsbManager : global::Com.Velrevio.Sdk.Labelprinter.Port.ManagerBase {

		/// <summary>
		/// Holds the marshaling delegate for isSendProcessComplete. It stays null until the runtime
		/// first asks for the handler, and later requests reuse it.
		/// </summary>
		static Delegate? cb_isSendProcessComplete_IsSendProcessComplete_Z;
#pragma warning disable 0169
		/// <summary>
		/// Nothing in this file calls this method. The Register attribute on the
		/// IsSendProcessComplete getter names it, and the runtime finds it by that name when a
		/// managed subclass overrides the property. That is why the unused-member warning is turned
		/// off around it.
		/// </summary>
		static Delegate GetIsSendProcessCompleteHandler ()
		{
			// Builds the JNI-callable wrapper around n_IsSendProcessComplete only on the first
			// request.
			if (cb_isSendProcessComplete_IsSendProcessComplete_Z is null)
				cb_isSendProcessComplete_IsSendProcessComplete_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsSendProcessComplete);
			return cb_isSendProcessComplete_IsSendProcessComplete_Z;
		}

		/// <summary>
		/// Java enters here for isSendProcessComplete. jnienv is the raw JNI environment and
		/// native__this is the handle of the Java object being called.
		/// </summary>
		static bool n_IsSendProcessComplete (nint jnienv, nint native__this)
		{
			// DoNotTransfer because the handle belongs to the calling Java frame, so the lookup
			// must neither take over nor free it. The result is asserted non-null.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.Port.UsbManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The property read is a virtual dispatch, so an override in a managed subclass runs
			// here.
			return __this.IsSendProcessComplete;
		}
#pragma warning restore 0169

		static Delegate? cb_close_Close_Z_V;
#pragma warning disable 0169
		static Delegate GetClose_ZHandler ()
		{
			if (cb_close_Close_Z_V is null)
				cb_close_Close_Z_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_Close_Z);
			return cb_close_Close_Z_V;
		}

		/// <summary>
		/// The boolean passes straight through to the managed Close. Each of the n_ methods below
		/// follows the same wrap-then-call pattern.
		/// </summary>
		static void n_Close_Z (nint jnienv, nint native__this, bool dataDestruction)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.Port.UsbManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Close (dataDestruction);
		}
#pragma warning restore 0169

		static Delegate? cb_connect_Connect_Ljava_lang_Object__V;
#pragma warning disable 0169
		static Delegate GetConnect_Ljava_lang_Object_Handler ()
		{
			if (cb_connect_Connect_Ljava_lang_Object__V is null)
				cb_connect_Connect_Ljava_lang_Object__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Connect_Ljava_lang_Object_);
			return cb_connect_Connect_Ljava_lang_Object__V;
		}

		static void n_Connect_Ljava_lang_Object_ (nint jnienv, nint native__this, nint native_device)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.Port.UsbManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The device handle is wrapped as a plain Java.Lang.Object, whatever its Java class,
			// which matches the Connect parameter type.
			var device = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_device, JniHandleOwnership.DoNotTransfer)!;
			__this.Connect (device);
		}
#pragma warning restore 0169

		static Delegate? cb_connect_Connect_Ljava_lang_Object_Z_V;
#pragma warning disable 0169
		static Delegate GetConnect_Ljava_lang_Object_ZHandler ()
		{
			if (cb_connect_Connect_Ljava_lang_Object_Z_V is null)
				cb_connect_Connect_Ljava_lang_Object_Z_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_Connect_Ljava_lang_Object_Z);
			return cb_connect_Connect_Ljava_lang_Object_Z_V;
		}

		static void n_Connect_Ljava_lang_Object_Z (nint jnienv, nint native__this, nint native_device, bool secure)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.Port.UsbManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var device = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_device, JniHandleOwnership.DoNotTransfer)!;
			__this.Connect (device, secure);
		}
#pragma warning restore 0169

		static Delegate? cb_deleteReceiveData_DeleteReceiveData_I_V;
#pragma warning disable 0169
		static Delegate GetDeleteReceiveData_IHandler ()
		{
			if (cb_deleteReceiveData_DeleteReceiveData_I_V is null)
				cb_deleteReceiveData_DeleteReceiveData_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_DeleteReceiveData_I);
			return cb_deleteReceiveData_DeleteReceiveData_I_V;
		}

		/// <summary>
		/// apiId reaches the managed member unchanged. No range check happens on this side.
		/// </summary>
		static void n_DeleteReceiveData_I (nint jnienv, nint native__this, int apiId)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.Port.UsbManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DeleteReceiveData (apiId);
		}
#pragma warning restore 0169

		static Delegate? cb_receive_Receive_II_arrayB;
#pragma warning disable 0169
		static Delegate GetReceive_IIHandler ()
		{
			if (cb_receive_Receive_II_arrayB is null)
				cb_receive_Receive_II_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_L) n_Receive_II);
			return cb_receive_Receive_II_arrayB;
		}

		/// <summary>
		/// Returns a JNI handle rather than a managed array, because Java expects an object
		/// reference for byte[].
		/// </summary>
		static nint n_Receive_II (nint jnienv, nint native__this, int apiId, int timeout)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.Port.UsbManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed result is copied into a new Java byte array, and that array's local
			// reference is returned to the Java caller.
			return JNIEnv.NewArray (__this.Receive (apiId, timeout));
		}
#pragma warning restore 0169

		static Delegate? cb_reconnect_Reconnect_V;
#pragma warning disable 0169
		static Delegate GetReconnectHandler ()
		{
			if (cb_reconnect_Reconnect_V is null)
				cb_reconnect_Reconnect_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Reconnect);
			return cb_reconnect_Reconnect_V;
		}

		static void n_Reconnect (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.Port.UsbManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Reconnect ();
		}
#pragma warning restore 0169

		static Delegate? cb_reset_Reset_I_V;
#pragma warning disable 0169
		static Delegate GetReset_IHandler ()
		{
			if (cb_reset_Reset_I_V is null)
				cb_reset_Reset_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_Reset_I);
			return cb_reset_Reset_I_V;
		}

		static void n_Reset_I (nint jnienv, nint native__this, int timeout)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.Port.UsbManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Reset (timeout);
		}
#pragma warning restore 0169

		static Delegate? cb_send_Send_IarrayBI_V;
#pragma warning disable 0169
		static Delegate GetSend_IarrayBIHandler ()
		{
			if (cb_send_Send_IarrayBI_V is null)
				cb_send_Send_IarrayBI_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILI_V) n_Send_IarrayBI);
			return cb_send_Send_IarrayBI_V;
		}

		static void n_Send_IarrayBI (nint jnienv, nint native__this, int apiId, nint native_buffer, int timeout)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.Port.UsbManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetArray copies the Java array's contents into a new managed byte[]. The cast allows
			// null, so a missing Java array arrives as null.
			var buffer = (byte[]?) JNIEnv.GetArray (native_buffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.Send (apiId, buffer, timeout);
			// Copies the managed bytes back into the original Java array so the Java caller sees
			// any writes the override made to buffer. This is skipped when there was no array.
			if (buffer is not null)
				JNIEnv.CopyArray (buffer, native_buffer);
		}
#pragma warning restore 0169

		static Delegate? cb_send_Send_IarrayBIII_V;
#pragma warning disable 0169
		static Delegate GetSend_IarrayBIIIHandler ()
		{
			if (cb_send_Send_IarrayBIII_V is null)
				cb_send_Send_IarrayBIII_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILIII_V) n_Send_IarrayBIII);
			return cb_send_Send_IarrayBIII_V;
		}

		static void n_Send_IarrayBIII (nint jnienv, nint native__this, int apiId, nint native_buffer, int offset, int size, int timeout)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.Port.UsbManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same two-way copy as the three-argument Send callback. The whole array is copied in
			// both directions whatever offset and size say.
			var buffer = (byte[]?) JNIEnv.GetArray (native_buffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.Send (apiId, buffer, offset, size, timeout);
			if (buffer is not null)
				JNIEnv.CopyArray (buffer, native_buffer);
		}
#pragma warning restore 0169

		static Delegate? cb_setThreadInactive_SetThreadInactive_V;
#pragma warning disable 0169
		static Delegate GetSetThreadInactiveHandler ()
		{
			if (cb_setThreadInactive_SetThreadInactive_V is null)
				cb_setThreadInactive_SetThreadInactive_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SetThreadInactive);
			return cb_setThreadInactive_SetThreadInactive_V;
		}

		/// <summary>
		/// No arguments or result, so only the receiver needs wrapping.
		/// </summary>
		static void n_SetThreadInactive (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.Port.UsbManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetThreadInactive ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Pairs the Java class name with this managed type. Every constructor, method and field
		/// call below finds its Java member through this table by a "name.signature" key.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/velrevio/sdk/labelprinter/port/UsbManager", typeof (UsbManager));

		/// <summary>
		/// The handle of the Java class. The new modifier hides the base class member of the same
		/// name, so each bound class reports its own class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The runtime reads this table, and ThresholdClass and ThresholdType below, to tell an
		/// exact instance of this class from a managed subclass and so pick how each call is
		/// dispatched into Java.
		/// </summary>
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
		/// Wraps a Java object that already exists. transfer says whether this wrapper takes over
		/// javaReference or leaves it with the caller.
		/// </summary>
		protected UsbManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java object through its (Context) constructor and binds this wrapper to
		/// it.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe UsbManager (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java object already exists, for example when Java created
			// it and the runtime is now building the managed side. Making a second Java instance
			// here would split the pair.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is sent as a zero handle.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// GetType() is used rather than the declared type so that, for a managed subclass,
				// the Java object is created to match the subclass.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", this.GetType (), __args);
				// SetHandle takes ownership of the new local reference and turns it into this
				// wrapper's handle. It must run before FinishCreateInstance, which works through
				// this wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps context reachable until the constructor call has finished, so its Java
				// object cannot be collected while its raw handle sits in the argument array.
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrevio.sdk.labelprinter.port']/class[@name='UsbManager']/method[@name='isSendProcessComplete' and count(parameter)=0]"
		public override unsafe bool IsSendProcessComplete {
			// Gives the Java method name, its JNI signature (no arguments, boolean result) and the
			// name of the handler that routes Java calls to overrides.
			[Register ("isSendProcessComplete", "()Z", "GetIsSendProcessCompleteHandler")]
			get {
				// The "name.signature" key _members uses to find the Java method and cache it.
				const string __id = "isSendProcessComplete.()Z";

				// There are no arguments, so null is passed in place of an argument array.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrevio.sdk.labelprinter.port']/class[@name='UsbManager']/method[@name='close' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("close", "(Z)V", "GetClose_ZHandler")]
		public override unsafe void Close (bool dataDestruction)
		{
			const string __id = "close.(Z)V";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The flag goes to Java unchanged, and the Java method decides what it does.
			__args [0] = new JniArgumentValue (dataDestruction);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrevio.sdk.labelprinter.port']/class[@name='UsbManager']/method[@name='connect' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("connect", "(Ljava/lang/Object;)V", "GetConnect_Ljava_lang_Object_Handler")]
		public override unsafe void Connect (global::Java.Lang.Object device)
		{
			const string __id = "connect.(Ljava/lang/Object;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null device is sent as a zero handle. Otherwise its existing handle is passed
				// without a copy.
				__args [0] = new JniArgumentValue ((device == null) ? IntPtr.Zero : ((global::Java.Lang.Object) device).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the device wrapper alive until the call ends, so its handle stays valid
				// during the call.
				global::System.GC.KeepAlive (device);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrevio.sdk.labelprinter.port']/class[@name='UsbManager']/method[@name='connect' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='boolean']]"
		[Register ("connect", "(Ljava/lang/Object;Z)V", "GetConnect_Ljava_lang_Object_ZHandler")]
		public override unsafe void Connect (global::Java.Lang.Object device, bool secure)
		{
			const string __id = "connect.(Ljava/lang/Object;Z)V";
			try {
				// Two slots, filled in the (Object, boolean) order of the JNI signature. Swapping
				// them would make the call arguments wrong.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((device == null) ? IntPtr.Zero : ((global::Java.Lang.Object) device).Handle);
				__args [1] = new JniArgumentValue (secure);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (device);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrevio.sdk.labelprinter.port']/class[@name='UsbManager']/method[@name='deleteReceiveData' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("deleteReceiveData", "(I)V", "GetDeleteReceiveData_IHandler")]
		public override unsafe void DeleteReceiveData (int apiId)
		{
			const string __id = "deleteReceiveData.(I)V";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// apiId is sent as a JNI int with no check here.
			__args [0] = new JniArgumentValue (apiId);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrevio.sdk.labelprinter.port']/class[@name='UsbManager']/method[@name='receive' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("receive", "(II)[B", "GetReceive_IIHandler")]
		public override unsafe byte[] Receive (int apiId, int timeout)
		{
			const string __id = "receive.(II)[B";

			// Slot order matches the (int, int) signature: apiId first, then timeout.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (apiId);
			__args [1] = new JniArgumentValue (timeout);
			// The Java byte[] comes back as an object reference, which is a local reference held
			// by this call.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// GetArray copies the Java array into a new managed byte[]. TransferLocalRef also
			// releases the local reference. If Java returns null, the result is null even though
			// the return type is non-nullable.
			return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrevio.sdk.labelprinter.port']/class[@name='UsbManager']/method[@name='reconnect' and count(parameter)=0]"
		[Register ("reconnect", "()V", "GetReconnectHandler")]
		public virtual unsafe void Reconnect ()
		{
			// Declared virtual, not override, so it adds a new overridable member here instead of
			// replacing one from ManagerBase.
			const string __id = "reconnect.()V";

			// Called with no argument array, like the other zero-argument members.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrevio.sdk.labelprinter.port']/class[@name='UsbManager']/method[@name='reset' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("reset", "(I)V", "GetReset_IHandler")]
		public override unsafe void Reset (int timeout)
		{
			const string __id = "reset.(I)V";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The timeout is sent as is, so its unit and meaning are set by the Java method.
			__args [0] = new JniArgumentValue (timeout);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrevio.sdk.labelprinter.port']/class[@name='UsbManager']/method[@name='send' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='byte[]'] and parameter[3][@type='int']]"
		[Register ("send", "(I[BI)V", "GetSend_IarrayBIHandler")]
		public override unsafe void Send (int apiId, byte[] buffer, int timeout)
		{
			const string __id = "send.(I[BI)V";
			// Copies the managed bytes into a new Java array before the call, and Java works on
			// that copy. For a 4-byte buffer, Java receives its own 4-element array.
			var native_buffer = JNIEnv.NewArray (buffer);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (apiId);
				// The Java array's local reference is what goes into the slot, not the managed
				// array.
				__args [1] = new JniArgumentValue (native_buffer);
				__args [2] = new JniArgumentValue (timeout);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Runs whether the call returned or threw. Any bytes Java changed are copied back
				// into buffer and the local reference is freed. If Java set element 0 of the
				// 4-element copy, buffer[0] changes too. With a null buffer neither step runs.
				if (buffer is not null) {
					JNIEnv.CopyArray (native_buffer, buffer);
					JNIEnv.DeleteLocalRef (native_buffer);
				}

				// Keeps buffer reachable until the copy-back has finished.
				global::System.GC.KeepAlive (buffer);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrevio.sdk.labelprinter.port']/class[@name='UsbManager']/method[@name='send' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='byte[]'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[Register ("send", "(I[BIII)V", "GetSend_IarrayBIIIHandler")]
		public override unsafe void Send (int apiId, byte[] buffer, int offset, int size, int timeout)
		{
			const string __id = "send.(I[BIII)V";
			// The whole managed array is copied, not only the size bytes from offset. A 100-byte
			// buffer with offset 10 and size 20 still sends all 100 bytes to Java and copies all
			// 100 back.
			var native_buffer = JNIEnv.NewArray (buffer);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (apiId);
				__args [1] = new JniArgumentValue (native_buffer);
				// Slot order must follow the (int, byte[], int, int, int) signature: apiId, array,
				// offset, size, timeout.
				__args [2] = new JniArgumentValue (offset);
				__args [3] = new JniArgumentValue (size);
				__args [4] = new JniArgumentValue (timeout);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (buffer is not null) {
					// Copy-back and release work as in the three-argument Send. They run in the
					// finally block even when the Java call throws.
					JNIEnv.CopyArray (native_buffer, buffer);
					JNIEnv.DeleteLocalRef (native_buffer);
				}

				global::System.GC.KeepAlive (buffer);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrevio.sdk.labelprinter.port']/class[@name='UsbManager']/method[@name='setThreadInactive' and count(parameter)=0]"
		[Register ("setThreadInactive", "()V", "GetSetThreadInactiveHandler")]
		public override unsafe void SetThreadInactive ()
		{
			const string __id = "setThreadInactive.()V";

			// No arguments and no result. Any change of state happens on the Java side.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.velrevio.sdk.labelprinter.port']/class[@name='UsbManager']/class[@name='SendThread']"
		[global::Android.Runtime.Register ("com/velrevio/sdk/labelprinter/port/UsbManager$SendThread", DoNotGenerateAcw=true)]
		public class SendThread : global::Java.Lang.Thread {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.velrevio.sdk.labelprinter.port']/class[@name='UsbManager']/class[@name='SendThread']/field[@name='mIsActive']"
			[Register ("mIsActive")]
			public bool MIsActive {
				// Reads the Java field mIsActive directly, without calling any Java method. The
				// key ends in Z, the JNI code for boolean.
				get {
					const string __id = "mIsActive.Z";
					return _members.InstanceFields.GetBooleanValue (__id, this);
				}
				// Writes the Java field directly, so no Java code runs when the value changes.
				set {
					const string __id = "mIsActive.Z";
					_members.InstanceFields.SetValue (__id, this, value);
				}
			}

			/// <summary>
			/// Cache for the getException handler delegate, filled on first request like the
			/// handler fields of UsbManager.
			/// </summary>
			static Delegate? cb_getException_GetException_Lcom_velrevio_sdk_labelprinter_SIISLP800PrinterException_;
#pragma warning disable 0169
			static Delegate GetGetExceptionHandler ()
			{
				if (cb_getException_GetException_Lcom_velrevio_sdk_labelprinter_SIISLP800PrinterException_ is null)
					cb_getException_GetException_Lcom_velrevio_sdk_labelprinter_SIISLP800PrinterException_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetException);
				return cb_getException_GetException_Lcom_velrevio_sdk_labelprinter_SIISLP800PrinterException_;
			}

			/// <summary>
			/// Java enters here when getException is called on a SendThread whose override lives in
			/// a managed subclass.
			/// </summary>
			static nint n_GetException (nint jnienv, nint native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.Port.UsbManager.SendThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Hands Java a new local reference to the exception's Java object.
				return JNIEnv.ToLocalJniHandle (__this.Exception);
			}
#pragma warning restore 0169

			static Delegate? cb_isComplete_IsComplete_Z;
#pragma warning disable 0169
			static Delegate GetIsCompleteHandler ()
			{
				if (cb_isComplete_IsComplete_Z is null)
					cb_isComplete_IsComplete_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsComplete);
				return cb_isComplete_IsComplete_Z;
			}

			static bool n_IsComplete (nint jnienv, nint native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.Port.UsbManager.SendThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The property read dispatches to a managed override if one exists.
				return __this.IsComplete;
			}
#pragma warning restore 0169

			static Delegate? cb_getSendSize_GetSendSize_I;
#pragma warning disable 0169
			static Delegate GetGetSendSizeHandler ()
			{
				if (cb_getSendSize_GetSendSize_I is null)
					cb_getSendSize_GetSendSize_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetSendSize);
				return cb_getSendSize_GetSendSize_I;
			}

			/// <summary>
			/// Returns the managed SendSize as a JNI int.
			/// </summary>
			static int n_GetSendSize (nint jnienv, nint native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.Port.UsbManager.SendThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.SendSize;
			}
#pragma warning restore 0169

			static Delegate? cb_getmTimeoutTime_GetmTimeoutTime_J;
#pragma warning disable 0169
			static Delegate GetGetmTimeoutTimeHandler ()
			{
				if (cb_getmTimeoutTime_GetmTimeoutTime_J is null)
					cb_getmTimeoutTime_GetmTimeoutTime_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetmTimeoutTime);
				return cb_getmTimeoutTime_GetmTimeoutTime_J;
			}

			/// <summary>
			/// Returns a JNI long, the 64-bit type the J in the signature stands for.
			/// </summary>
			static long n_GetmTimeoutTime (nint jnienv, nint native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.Port.UsbManager.SendThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.GetmTimeoutTime ();
			}
#pragma warning restore 0169

			static Delegate? cb_ismTimeoutThrown_IsmTimeoutThrown_Z;
#pragma warning disable 0169
			static Delegate GetIsmTimeoutThrownHandler ()
			{
				if (cb_ismTimeoutThrown_IsmTimeoutThrown_Z is null)
					cb_ismTimeoutThrown_IsmTimeoutThrown_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsmTimeoutThrown);
				return cb_ismTimeoutThrown_IsmTimeoutThrown_Z;
			}

			/// <summary>
			/// The managed result goes back to Java as a JNI boolean.
			/// </summary>
			static bool n_IsmTimeoutThrown (nint jnienv, nint native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.Port.UsbManager.SendThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.IsmTimeoutThrown ();
			}
#pragma warning restore 0169

			static Delegate? cb_setmTimeoutTime_SetmTimeoutTime_J_V;
#pragma warning disable 0169
			static Delegate GetSetmTimeoutTime_JHandler ()
			{
				if (cb_setmTimeoutTime_SetmTimeoutTime_J_V is null)
					cb_setmTimeoutTime_SetmTimeoutTime_J_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetmTimeoutTime_J);
				return cb_setmTimeoutTime_SetmTimeoutTime_J_V;
			}

			static void n_SetmTimeoutTime_J (nint jnienv, nint native__this, long time)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.Port.UsbManager.SendThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The long value passes through unchanged, with no range check on this side.
				__this.SetmTimeoutTime (time);
			}
#pragma warning restore 0169

			static Delegate? cb_startSend_StartSend_arrayBII_V;
#pragma warning disable 0169
			static Delegate GetStartSend_arrayBIIHandler ()
			{
				if (cb_startSend_StartSend_arrayBII_V is null)
					cb_startSend_StartSend_arrayBII_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_V) n_StartSend_arrayBII);
				return cb_startSend_StartSend_arrayBII_V;
			}

			static void n_StartSend_arrayBII (nint jnienv, nint native__this, nint native_buffer, int offset, int size)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.Port.UsbManager.SendThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The Java array is copied into a managed byte[], which may be null.
				var buffer = (byte[]?) JNIEnv.GetArray (native_buffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
				__this.StartSend (buffer, offset, size);
				// Copies the managed bytes back so the Java caller sees any change the override
				// made. The whole array is copied, not only the range given by offset and size.
				if (buffer is not null)
					JNIEnv.CopyArray (buffer, native_buffer);
			}
#pragma warning restore 0169

			/// <summary>
			/// The $ in the class name is the JVM's naming form for a class nested inside
			/// UsbManager. This table is separate from UsbManager's and serves only SendThread's
			/// members.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/velrevio/sdk/labelprinter/port/UsbManager$SendThread", typeof (SendThread));

			/// <summary>
			/// Returns this nested class's own Java class handle and hides the one inherited from
			/// Java.Lang.Thread.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Like the UsbManager members above, these let the runtime tell an exact SendThread
			/// from a managed subclass.
			/// </summary>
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
			/// Wraps an existing Java SendThread handle under the given ownership rule.
			/// </summary>
			protected SendThread (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// The Java constructor takes the enclosing UsbManager as its single argument, so a
			/// SendThread is always built against a manager object.
			/// </summary>
			[Register (".ctor", "(Lcom/velrevio/sdk/labelprinter/port/UsbManager;)V", "")]
			public unsafe SendThread (global::Com.Velrevio.Sdk.Labelprinter.Port.UsbManager __self) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The signature is built when the constructor runs, from the JNI name of the type
				// that declares this class, rather than written as a constant.
				string __id = "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V";
				// A nonzero handle means the Java object already exists, so no second one is made.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The enclosing manager is passed by handle, or as zero when it is null.
					__args [0] = new JniArgumentValue ((__self == null) ? IntPtr.Zero : ((global::Java.Lang.Object) __self).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), __args);
					// Takes ownership of the new local reference as this wrapper's handle before
					// construction is completed.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Keeps the manager wrapper alive until the Java constructor has returned.
					global::System.GC.KeepAlive (__self);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.velrevio.sdk.labelprinter.port']/class[@name='UsbManager']/class[@name='SendThread']/method[@name='getException' and count(parameter)=0]"
			public virtual unsafe global::Com.Velrevio.Sdk.Labelprinter.SIISLP800PrinterException Exception {
				[Register ("getException", "()Lcom/velrevio/sdk/labelprinter/SIISLP800PrinterException;", "GetGetExceptionHandler")]
				get {
					const string __id = "getException.()Lcom/velrevio/sdk/labelprinter/SIISLP800PrinterException;";

					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the returned local reference and releases it through TransferLocalRef.
					// A null Java result still passes the non-null assertion and arrives as null.
					return global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.SIISLP800PrinterException> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.velrevio.sdk.labelprinter.port']/class[@name='UsbManager']/class[@name='SendThread']/method[@name='isComplete' and count(parameter)=0]"
			public virtual unsafe bool IsComplete {
				[Register ("isComplete", "()Z", "GetIsCompleteHandler")]
				get {
					const string __id = "isComplete.()Z";

					// Reads the Java isComplete result with no arguments.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.velrevio.sdk.labelprinter.port']/class[@name='UsbManager']/class[@name='SendThread']/method[@name='getSendSize' and count(parameter)=0]"
			public virtual unsafe int SendSize {
				[Register ("getSendSize", "()I", "GetGetSendSizeHandler")]
				get {
					const string __id = "getSendSize.()I";

					// getSendSize returns a JNI int, surfaced here as a property instead of a
					// method.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.velrevio.sdk.labelprinter.port']/class[@name='UsbManager']/class[@name='SendThread']/method[@name='getmTimeoutTime' and count(parameter)=0]"
			[Register ("getmTimeoutTime", "()J", "GetGetmTimeoutTimeHandler")]
			public virtual unsafe long GetmTimeoutTime ()
			{
				const string __id = "getmTimeoutTime.()J";

				// The J signature gives a 64-bit long, surfaced as a method instead of a property.
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.velrevio.sdk.labelprinter.port']/class[@name='UsbManager']/class[@name='SendThread']/method[@name='ismTimeoutThrown' and count(parameter)=0]"
			[Register ("ismTimeoutThrown", "()Z", "GetIsmTimeoutThrownHandler")]
			public virtual unsafe bool IsmTimeoutThrown ()
			{
				const string __id = "ismTimeoutThrown.()Z";

				// Reads the Java boolean result with no arguments.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.velrevio.sdk.labelprinter.port']/class[@name='UsbManager']/class[@name='SendThread']/method[@name='setmTimeoutTime' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setmTimeoutTime", "(J)V", "GetSetmTimeoutTime_JHandler")]
			public virtual unsafe void SetmTimeoutTime (long time)
			{
				const string __id = "setmTimeoutTime.(J)V";

				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The long value is sent unchanged as the single argument.
				__args [0] = new JniArgumentValue (time);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.velrevio.sdk.labelprinter.port']/class[@name='UsbManager']/class[@name='SendThread']/method[@name='startSend' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
			[Register ("startSend", "([BII)V", "GetStartSend_arrayBIIHandler")]
			public virtual unsafe void StartSend (byte[] buffer, int offset, int size)
			{
				const string __id = "startSend.([BII)V";
				// The managed bytes are copied into a new Java array. Java receives the whole
				// array, with offset and size sent separately.
				var native_buffer = JNIEnv.NewArray (buffer);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (native_buffer);
					// Slot order follows the (byte[], int, int) signature: array, offset, size.
					__args [1] = new JniArgumentValue (offset);
					__args [2] = new JniArgumentValue (size);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					if (buffer is not null) {
						// Runs whether startSend returned or threw. Changes Java made to its copy
						// are copied back into buffer, and the local reference is freed. Neither
						// step runs for a null buffer.
						JNIEnv.CopyArray (native_buffer, buffer);
						JNIEnv.DeleteLocalRef (native_buffer);
					}

					// Keeps buffer reachable until the copy-back has finished.
					global::System.GC.KeepAlive (buffer);
				}
			}

		}
	}
}
