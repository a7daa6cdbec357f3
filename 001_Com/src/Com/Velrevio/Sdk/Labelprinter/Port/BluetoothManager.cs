/*
 * Wraps a Java port manager built from a UUID and an Android Context, so C# code can create it,
 * call its connect, send, receive, reset and close methods, and override them in subclasses. Each
 * Java method has two parts: a C# wrapper that invokes it through the static _members table by a
 * "name.descriptor" key, and a static n_ callback that Java reaches through a delegate built on
 * first request. Byte arrays are copied into new Java arrays for each call and copied back
 * afterwards, so in-place changes reach the caller in both directions. The nested SendThread wraps
 * a Java thread bound to an outer manager and reports its completion, size and exception.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Com.Velrevio.Sdk.Labelprinter;
using Java.Interop;
using Java.Lang;
using Java.Util;

namespace Com.Velrevio.Sdk.Labelprinter.Port {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.velrevio.sdk.labelprinter.port']/class[@name='BluetoothManager']"
	[global::Android.Runtime.Register ("com/velrevio/sdk/labelprinter/port/BluetoothManager", DoNotGenerateAcw=true)]
	public class BluetoothManager : global::Com.Velrevio.Sdk.Labelprinter.Port.ManagerBase {
		/// <summary>
		/// Exposes a static Java UUID field as a read-only property, read again from Java on each
		/// access; C# keeps no copy.
		/// </summary>
		[Register ("SPP")]
		public static global::Java.Util.UUID Spp {
			get {
				// The key is the field name plus its JNI descriptor, so the lookup only matches a
				// Java field declared as java.util.UUID.
				const string __id = "SPP.Ljava/util/UUID;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef hands the fresh local reference to the wrapper, so repeated
				// reads do not pile up local references; the ! only silences the compiler, and a
				// null field still gives null.
				return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Lookup table for this Java class alone. Every field, method and constructor key in this
		/// class is resolved through it, and because it is static all instances share it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/velrevio/sdk/labelprinter/port/BluetoothManager", typeof (BluetoothManager));

		/// <summary>
		/// The raw jclass handle of the bound Java class, for internal code that needs it directly.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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
		/// Used by the runtime to wrap a Java object that already exists; transfer decides whether
		/// the wrapper takes over javaReference.
		/// </summary>
		protected BluetoothManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java object through its (UUID, Context) constructor; either argument may
		/// be null.
		/// </summary>
		[Register (".ctor", "(Ljava/util/UUID;Landroid/content/Context;)V", "")]
		public unsafe BluetoothManager (global::Java.Util.UUID? uuid, global::Android.Content.Context? context)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Ljava/util/UUID;Landroid/content/Context;)V";
			// A nonzero handle means Java built the object first and only the C# peer is being
			// made, so a second Java object must not be created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null argument is sent as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((uuid == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uuid).Handle);
				__args [1] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Allocates the Java object for the actual runtime type, so a C# subclass gets its
				// matching Java type and not the plain bound class.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// The handle is bound before the Java constructor runs, so a callback the
				// constructor makes into C# can already find this peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps both wrappers, and so their handles, alive until the Java constructor has
				// returned.
				GC.KeepAlive (uuid);
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Starts null and is filled the first time Java asks for the handler named in the Register
		/// attribute. It shares its name with a ManagerBase slot, but static members are separate
		/// per class.
		/// </summary>
		static Delegate? cb_isSendProcessComplete_IsSendProcessComplete_Z;

		static Delegate GetIsSendProcessCompleteHandler ()
		{
			// Builds the delegate once and returns the cached one afterwards; CreateDelegate wraps
			// the callback so a C# exception is handled at the native boundary.
			if (cb_isSendProcessComplete_IsSendProcessComplete_Z == null)
				cb_isSendProcessComplete_IsSendProcessComplete_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsSendProcessComplete);
			return cb_isSendProcessComplete_IsSendProcessComplete_Z;
		}

		static bool n_IsSendProcessComplete (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the existing C# peer without taking ownership of the Java reference, then
			// reads the property so a C# override's value goes back to Java.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.Port.BluetoothManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsSendProcessComplete;
		}

		/// <summary>
		/// Supplies the getter that ManagerBase declares abstract by calling Java's
		/// isSendProcessComplete() on each read; nothing is cached.
		/// </summary>
		public override unsafe bool IsSendProcessComplete {
			[Register ("isSendProcessComplete", "()Z", "GetIsSendProcessCompleteHandler")]
			get {
				const string __id = "isSendProcessComplete.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Delegate slot for the getter below, built on first request like the others.
		/// </summary>
		private static  Delegate? cb_getMonitoringThreadEnabled_GetMonitoringThreadEnabled_Z;

		static Delegate GetGetMonitoringThreadEnabledHandler ()
		{
			if (cb_getMonitoringThreadEnabled_GetMonitoringThreadEnabled_Z == null)
				cb_getMonitoringThreadEnabled_GetMonitoringThreadEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetMonitoringThreadEnabled);
			return cb_getMonitoringThreadEnabled_GetMonitoringThreadEnabled_Z;
		}

		private static bool n_GetMonitoringThreadEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velrevio.Sdk.Labelprinter.Port.BluetoothManager __this = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.Port.BluetoothManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.MonitoringThreadEnabled;
		}

		/// <summary>
		/// Virtual with only a getter; each read calls Java's getMonitoringThreadEnabled() and
		/// returns its boolean.
		/// </summary>
		public virtual unsafe bool MonitoringThreadEnabled {
			[Register ("getMonitoringThreadEnabled", "()Z", "GetGetMonitoringThreadEnabledHandler")]
			get {
				const string __id = "getMonitoringThreadEnabled.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate? cb_close_Close_Z_V;

		static Delegate GetClose_ZHandler ()
		{
			if (cb_close_Close_Z_V == null)
				cb_close_Close_Z_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_Close_Z);
			return cb_close_Close_Z_V;
		}

		static void n_Close_Z (IntPtr jnienv, IntPtr native__this, bool dataDestruction)
		{
			global::Com.Velrevio.Sdk.Labelprinter.Port.BluetoothManager __this = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.Port.BluetoothManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Close (dataDestruction);
		}

		/// <summary>
		/// Implements ManagerBase's abstract Close(bool) by forwarding the flag to Java's
		/// close(boolean).
		/// </summary>
		[Register ("close", "(Z)V", "GetClose_ZHandler")]
		public override unsafe void Close (bool dataDestruction)
		{
			const string __id = "close.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// One stack slot is enough because the Java call finishes before this method returns.
			__args [0] = new JniArgumentValue (dataDestruction);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate? cb_connect_Connect_Ljava_lang_Object__V;

		static Delegate GetConnect_Ljava_lang_Object_Handler ()
		{
			if (cb_connect_Connect_Ljava_lang_Object__V == null)
				cb_connect_Connect_Ljava_lang_Object__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Connect_Ljava_lang_Object_);
			return cb_connect_Connect_Ljava_lang_Object__V;
		}

		static void n_Connect_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_device)
		{
			global::Com.Velrevio.Sdk.Labelprinter.Port.BluetoothManager __this = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.Port.BluetoothManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The device arrives as a plain Java.Lang.Object, or null when Java passed null; an
			// override must cast it to the type it expects.
			global::Java.Lang.Object? device = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_device, JniHandleOwnership.DoNotTransfer);
			__this.Connect (device);
		}

		/// <summary>
		/// Implements the one-argument abstract Connect by calling Java's connect(Object).
		/// </summary>
		[Register ("connect", "(Ljava/lang/Object;)V", "GetConnect_Ljava_lang_Object_Handler")]
		public override unsafe void Connect (global::Java.Lang.Object? device)
		{
			const string __id = "connect.(Ljava/lang/Object;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The wrapper's handle is passed, or zero for null; KeepAlive in finally holds the
				// wrapper until Java returns.
				__args [0] = new JniArgumentValue ((device == null) ? IntPtr.Zero : ((global::Java.Lang.Object) device).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (device);
			}
		}

		static Delegate? cb_connect_Connect_Ljava_lang_Object_Z_V;

		static Delegate GetConnect_Ljava_lang_Object_ZHandler ()
		{
			if (cb_connect_Connect_Ljava_lang_Object_Z_V == null)
				cb_connect_Connect_Ljava_lang_Object_Z_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_Connect_Ljava_lang_Object_Z);
			return cb_connect_Connect_Ljava_lang_Object_Z_V;
		}

		static void n_Connect_Ljava_lang_Object_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_device, bool secure)
		{
			global::Com.Velrevio.Sdk.Labelprinter.Port.BluetoothManager __this = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.Port.BluetoothManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? device = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_device, JniHandleOwnership.DoNotTransfer);
			__this.Connect (device, secure);
		}

		/// <summary>
		/// The (Object, boolean) overload; Java tells it apart from the others by the descriptor
		/// "(Ljava/lang/Object;Z)V".
		/// </summary>
		[Register ("connect", "(Ljava/lang/Object;Z)V", "GetConnect_Ljava_lang_Object_ZHandler")]
		public override unsafe void Connect (global::Java.Lang.Object? device, bool secure)
		{
			const string __id = "connect.(Ljava/lang/Object;Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((device == null) ? IntPtr.Zero : ((global::Java.Lang.Object) device).Handle);
				__args [1] = new JniArgumentValue (secure);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (device);
			}
		}

		static Delegate? cb_connect_Connect_Ljava_lang_Object_I_V;

		static Delegate GetConnect_Ljava_lang_Object_IHandler ()
		{
			if (cb_connect_Connect_Ljava_lang_Object_I_V == null)
				cb_connect_Connect_Ljava_lang_Object_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_Connect_Ljava_lang_Object_I);
			return cb_connect_Connect_Ljava_lang_Object_I_V;
		}

		static void n_Connect_Ljava_lang_Object_I (IntPtr jnienv, IntPtr native__this, IntPtr native_device, int model)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.Port.BluetoothManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var device = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_device, JniHandleOwnership.DoNotTransfer);
			__this.Connect (device, model);
		}

		/// <summary>
		/// An extra overload taking an int model, with descriptor "(Ljava/lang/Object;I)V". C#
		/// picks it over the bool overload by argument type, so Connect(d, 1) lands here and
		/// Connect(d, true) on the secure overload.
		/// </summary>
		[Register ("connect", "(Ljava/lang/Object;I)V", "GetConnect_Ljava_lang_Object_IHandler")]
		public virtual unsafe void Connect (global::Java.Lang.Object? device, int model)
		{
			const string __id = "connect.(Ljava/lang/Object;I)V";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((device == null) ? IntPtr.Zero : ((global::Java.Lang.Object) device).Handle);
				// The model int is passed through unchanged; no range is checked on the C# side.
				__args [1] = new JniArgumentValue (model);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (device);
			}
		}

		static Delegate? cb_deleteReceiveData_DeleteReceiveData_I_V;

		static Delegate GetDeleteReceiveData_IHandler ()
		{
			if (cb_deleteReceiveData_DeleteReceiveData_I_V == null)
				cb_deleteReceiveData_DeleteReceiveData_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_DeleteReceiveData_I);
			return cb_deleteReceiveData_DeleteReceiveData_I_V;
		}

		static void n_DeleteReceiveData_I (IntPtr jnienv, IntPtr native__this, int apiId)
		{
			global::Com.Velrevio.Sdk.Labelprinter.Port.BluetoothManager __this = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.Port.BluetoothManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DeleteReceiveData (apiId);
		}

		/// <summary>
		/// Forwards apiId to Java's deleteReceiveData(int) and returns nothing.
		/// </summary>
		[Register ("deleteReceiveData", "(I)V", "GetDeleteReceiveData_IHandler")]
		public override unsafe void DeleteReceiveData (int apiId)
		{
			const string __id = "deleteReceiveData.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (apiId);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate? cb_receive_Receive_II_arrayB;

		static Delegate GetReceive_IIHandler ()
		{
			if (cb_receive_Receive_II_arrayB == null)
				cb_receive_Receive_II_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_L) n_Receive_II);
			return cb_receive_Receive_II_arrayB;
		}

		static IntPtr n_Receive_II (IntPtr jnienv, IntPtr native__this, int apiId, int timeout)
		{
			global::Com.Velrevio.Sdk.Labelprinter.Port.BluetoothManager __this = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.Port.BluetoothManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewArray turns the override's byte[] into a new Java array returned as a local
			// reference; a null result reaches Java as null.
			return JNIEnv.NewArray (__this.Receive (apiId, timeout));
		}

		/// <summary>
		/// Implements the abstract Receive; the array returned is a C# copy, so changing it leaves
		/// the Java data untouched.
		/// </summary>
		[Register ("receive", "(II)[B", "GetReceive_IIHandler")]
		public override unsafe byte[]? Receive (int apiId, int timeout)
		{
			const string __id = "receive.(II)[B";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (apiId);
			__args [1] = new JniArgumentValue (timeout);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// TransferLocalRef lets GetArray release the local reference after copying; a null
			// Java result gives null, so callers must check before reading bytes.
			return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate? cb_reset_Reset_I_V;

		static Delegate GetReset_IHandler ()
		{
			if (cb_reset_Reset_I_V == null)
				cb_reset_Reset_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_Reset_I);
			return cb_reset_Reset_I_V;
		}

		static void n_Reset_I (IntPtr jnienv, IntPtr native__this, int timeout)
		{
			global::Com.Velrevio.Sdk.Labelprinter.Port.BluetoothManager __this = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.Port.BluetoothManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Reset (timeout);
		}

		/// <summary>
		/// Forwards the timeout int to Java's reset(int) unchanged.
		/// </summary>
		[Register ("reset", "(I)V", "GetReset_IHandler")]
		public override unsafe void Reset (int timeout)
		{
			const string __id = "reset.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (timeout);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate? cb_send_Send_IarrayBI_V;

		static Delegate GetSend_IarrayBIHandler ()
		{
			if (cb_send_Send_IarrayBI_V == null)
				cb_send_Send_IarrayBI_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILI_V) n_Send_IarrayBI);
			return cb_send_Send_IarrayBI_V;
		}

		static void n_Send_IarrayBI (IntPtr jnienv, IntPtr native__this, int apiId, IntPtr native_buffer, int timeout)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.Port.BluetoothManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java array is copied into a new C# array for the override.
			byte[] buffer = (byte[]) JNIEnv.GetArray (native_buffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.Send (apiId, buffer, timeout);
			// After the override returns, its array is written back, so setting buffer[3] = 9 also
			// makes element 3 of the Java array 9; a null array is skipped.
			if (buffer != null)
				JNIEnv.CopyArray (buffer, native_buffer);
		}

		/// <summary>
		/// Sends the whole buffer through Java's send(int, byte[], int).
		/// </summary>
		[Register ("send", "(I[BI)V", "GetSend_IarrayBIHandler")]
		public override unsafe void Send (int apiId, byte[]? buffer, int timeout)
		{
			const string __id = "send.(I[BI)V";
			// NewArray copies buffer into a new Java array; a null buffer gives a zero handle,
			// which Java receives as null.
			var native_buffer = JNIEnv.NewArray (buffer);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (apiId);
				__args [1] = new JniArgumentValue (native_buffer);
				__args [2] = new JniArgumentValue (timeout);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// finally copies Java's array back into buffer and frees the local reference, even
				// if the call throws; with a null buffer there is nothing to copy or free.
				if (buffer != null) {
					JNIEnv.CopyArray (native_buffer, buffer);
					JNIEnv.DeleteLocalRef (native_buffer);
				}
				GC.KeepAlive (buffer);
			}
		}

		static Delegate? cb_send_Send_IarrayBIII_V;

		static Delegate GetSend_IarrayBIIIHandler ()
		{
			if (cb_send_Send_IarrayBIII_V == null)
				cb_send_Send_IarrayBIII_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILIII_V) n_Send_IarrayBIII);
			return cb_send_Send_IarrayBIII_V;
		}

		static void n_Send_IarrayBIII (IntPtr jnienv, IntPtr native__this, int apiId, IntPtr native_buffer, int offset, int size, int timeout)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.Port.BluetoothManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] buffer = (byte[]) JNIEnv.GetArray (native_buffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.Send (apiId, buffer, offset, size, timeout);
			if (buffer != null)
				JNIEnv.CopyArray (buffer, native_buffer);
		}

		/// <summary>
		/// The whole array is copied to Java together with offset and size, so for a 10-byte
		/// buffer, offset 2 and size 4, Java still gets all 10 bytes and the two ints. The
		/// copy-back in finally covers all 10 as well.
		/// </summary>
		[Register ("send", "(I[BIII)V", "GetSend_IarrayBIIIHandler")]
		public override unsafe void Send (int apiId, byte[]? buffer, int offset, int size, int timeout)
		{
			const string __id = "send.(I[BIII)V";
			var native_buffer = JNIEnv.NewArray (buffer);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (apiId);
				__args [1] = new JniArgumentValue (native_buffer);
				__args [2] = new JniArgumentValue (offset);
				__args [3] = new JniArgumentValue (size);
				__args [4] = new JniArgumentValue (timeout);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (buffer != null) {
					JNIEnv.CopyArray (native_buffer, buffer);
					JNIEnv.DeleteLocalRef (native_buffer);
				}
				GC.KeepAlive (buffer);
			}
		}

		static Delegate? cb_setThreadInactive_SetThreadInactive_V;

		static Delegate GetSetThreadInactiveHandler ()
		{
			if (cb_setThreadInactive_SetThreadInactive_V == null)
				cb_setThreadInactive_SetThreadInactive_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SetThreadInactive);
			return cb_setThreadInactive_SetThreadInactive_V;
		}

		static void n_SetThreadInactive (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velrevio.Sdk.Labelprinter.Port.BluetoothManager __this = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.Port.BluetoothManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetThreadInactive ();
		}

		/// <summary>
		/// Forwards to Java's setThreadInactive() with no arguments.
		/// </summary>
		[Register ("setThreadInactive", "()V", "GetSetThreadInactiveHandler")]
		public override unsafe void SetThreadInactive ()
		{
			const string __id = "setThreadInactive.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Wraps the Java inner class BluetoothManager$SendThread, a java.lang.Thread subclass. It
		/// has its own member table because JNI lookups are per class.
		/// </summary>
		[Register ("com/velrevio/sdk/labelprinter/port/BluetoothManager$SendThread", DoNotGenerateAcw=true)]
		public class SendThread : global::Java.Lang.Thread {
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/velrevio/sdk/labelprinter/port/BluetoothManager$SendThread", typeof (SendThread));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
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

			protected SendThread (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			[Register (".ctor", "(Lcom/velrevio/sdk/labelprinter/port/BluetoothManager;)V", "")]
			public unsafe SendThread (global::Com.Velrevio.Sdk.Labelprinter.Port.BluetoothManager __self)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The descriptor is built at run time from the declaring type's JNI name; for
				// SendThread itself that type is BluetoothManager, giving the same signature as
				// the Register attribute.
				var __id = "(L" + JNIEnv.GetJniName (((object) this).GetType ().DeclaringType) + ";)V";
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null outer manager is sent as a zero handle, which Java receives as a null
					// outer reference.
					__args [0] = new JniArgumentValue ((__self == null) ? IntPtr.Zero : ((global::Java.Lang.Object) __self).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Holds the outer manager's wrapper alive until the Java constructor has
					// finished.
					GC.KeepAlive (__self);
				}
			}

			/// <summary>
			/// Returns the exception the Java thread holds as a typed peer, or null when none is
			/// set.
			/// </summary>
			public virtual unsafe global::Com.Velrevio.Sdk.Labelprinter.SIISLP800PrinterException? Exception {
				[Register ("getException", "()Lcom/velrevio/sdk/labelprinter/SIISLP800PrinterException;", "GetGetExceptionHandler")]
				get {
					const string __id = "getException.()Lcom/velrevio/sdk/labelprinter/SIISLP800PrinterException;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.SIISLP800PrinterException> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Each read asks the Java thread whether its send has finished; the C# side caches
			/// nothing.
			/// </summary>
			public virtual unsafe bool IsComplete {
				[Register ("isComplete", "()Z", "GetIsCompleteHandler")]
				get {
					const string __id = "isComplete.()Z";
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				}
			}

			/// <summary>
			/// Each read calls Java's getSendSize() and returns its int unchanged.
			/// </summary>
			public virtual unsafe int SendSize {
				[Register ("getSendSize", "()I", "GetGetSendSizeHandler")]
				get {
					const string __id = "getSendSize.()I";
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				}
			}

			/// <summary>
			/// Hands the buffer with offset and size to Java's startSend; the whole array is
			/// copied, not only the range given.
			/// </summary>
			[Register ("startSend", "([BII)V", "GetStartSend_arrayBIIHandler")]
			public virtual unsafe void StartSend (byte[]? buffer, int offset, int size)
			{
				var native_buffer = JNIEnv.NewArray (buffer);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (native_buffer);
					__args [1] = new JniArgumentValue (offset);
					__args [2] = new JniArgumentValue (size);
					var __id = "startSend.([BII)V";
					try {
						// The Java call sits in its own try so the copy-back and release below run
						// even when Java throws.
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
						// Copies Java's array back into buffer and frees the local reference; a
						// null buffer skips both.
						if (buffer != null) {
							JNIEnv.CopyArray (native_buffer, buffer);
							JNIEnv.DeleteLocalRef (native_buffer);
						}
						GC.KeepAlive (buffer);
					}
				} finally {
				}
			}

			static Delegate? cb_getException_GetException_Lcom_velrevio_sdk_labelprinter_SIISLP800PrinterException_;

			static Delegate GetGetExceptionHandler ()
			{
				if (cb_getException_GetException_Lcom_velrevio_sdk_labelprinter_SIISLP800PrinterException_ == null)
					cb_getException_GetException_Lcom_velrevio_sdk_labelprinter_SIISLP800PrinterException_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetException);
				return cb_getException_GetException_Lcom_velrevio_sdk_labelprinter_SIISLP800PrinterException_;
			}

			static IntPtr n_GetException (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.Port.BluetoothManager.SendThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// ToLocalJniHandle gives Java a new local reference to the exception, or zero when
				// the property is null.
				return JNIEnv.ToLocalJniHandle (__this.Exception);
			}

			static Delegate? cb_isComplete_IsComplete_Z;

			static Delegate GetIsCompleteHandler ()
			{
				if (cb_isComplete_IsComplete_Z == null)
					cb_isComplete_IsComplete_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsComplete);
				return cb_isComplete_IsComplete_Z;
			}

			static bool n_IsComplete (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.Port.BluetoothManager.SendThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.IsComplete;
			}

			static Delegate? cb_getSendSize_GetSendSize_I;

			static Delegate GetGetSendSizeHandler ()
			{
				if (cb_getSendSize_GetSendSize_I == null)
					cb_getSendSize_GetSendSize_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetSendSize);
				return cb_getSendSize_GetSendSize_I;
			}

			static int n_GetSendSize (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.Port.BluetoothManager.SendThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.SendSize;
			}

			static Delegate? cb_startSend_StartSend_arrayBII_V;

			static Delegate GetStartSend_arrayBIIHandler ()
			{
				if (cb_startSend_StartSend_arrayBII_V == null)
					cb_startSend_StartSend_arrayBII_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_V) n_StartSend_arrayBII);
				return cb_startSend_StartSend_arrayBII_V;
			}

			static void n_StartSend_arrayBII (IntPtr jnienv, IntPtr native__this, IntPtr native_buffer, int offset, int size)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.Port.BluetoothManager.SendThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The Java array is copied in for the override and, when it is not null, copied
				// back afterwards so Java sees changes made in place.
				byte[] buffer = (byte[]) JNIEnv.GetArray (native_buffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
				__this.StartSend (buffer, offset, size);
				if (buffer != null)
					JNIEnv.CopyArray (buffer, native_buffer);
			}
		}
	}
}
