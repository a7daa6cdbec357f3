/*
 * Lets C# code call the members of a Java port-manager base class and lets C# subclasses override
 * them. Each method or property has two halves. The C# half looks up the Java member by name and
 * JNI descriptor through the shared _members table and invokes it. The static n_ callback, reached
 * through a delegate built on first request, is what Java calls to run a C# override. Java fields
 * appear as protected properties that read or write the Java object on every access, so the C#
 * side keeps no copy of that state. The nested RingBuffer wraps a Java inner class and needs an
 * outer ManagerBase instance to be constructed.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Velrevio.Sdk.Labelprinter.Port {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.velrevio.sdk.labelprinter.port']/class[@name='ManagerBase']"
	[global::Android.Runtime.Register ("com/velrevio/sdk/labelprinter/port/ManagerBase", DoNotGenerateAcw=true)]
	public abstract partial class ManagerBase : global::Java.Lang.Object {

		/// <summary>
		/// RingBufferSize and the three send sizes are protected C# constants carrying the numbers
		/// of the Java fields named in their Register attributes. Reading them never crosses into
		/// Java, and only subclasses can see them.
		/// </summary>
		[global::Android.Runtime.Register ("RING_BUFFER_SIZE")]
		protected const int RingBufferSize = (int) 65536;

		/// <summary>
		/// The per-transport send sizes are 1320 (BT), 1460 (TCP) and 1024 (USB). Nothing in this
		/// class chooses among them; they are plain numbers for subclass code to use.
		/// </summary>
		[global::Android.Runtime.Register ("SEND_BT_BUFFER_SIZE")]
		protected const int SendBtBufferSize = (int) 1320;

		[global::Android.Runtime.Register ("SEND_TCP_BUFFER_SIZE")]
		protected const int SendTcpBufferSize = (int) 1460;

		[global::Android.Runtime.Register ("SEND_USB_BUFFER_SIZE")]
		protected const int SendUsbBufferSize = (int) 1024;

		/// <summary>
		/// The connection states run from 0 (StateNone) through 1 (StateListen) and 2
		/// (StateConnecting) to 3 (StateConnected). ConnectState and SetConnectState exchange plain
		/// ints, so compare against these names rather than literals. No enum limits the range, so
		/// any int can be passed.
		/// </summary>
		[global::Android.Runtime.Register ("STATE_CONNECTED")]
		public const int StateConnected = (int) 3;

		[global::Android.Runtime.Register ("STATE_CONNECTING")]
		public const int StateConnecting = (int) 2;

		[global::Android.Runtime.Register ("STATE_LISTEN")]
		public const int StateListen = (int) 1;

		[global::Android.Runtime.Register ("STATE_NONE")]
		public const int StateNone = (int) 0;

		// AndroidJavaFields
#pragma warning disable 0169
		[global::Android.Runtime.Register ("mCloseTime")]
		protected static long MCloseTime {
			// Reads the static Java long on every access. The key is the field name plus its JNI
			// descriptor, and ".J" is the JNI code for long, so the lookup only matches a Java
			// field declared as long.
			get {
				return _members.StaticFields.GetInt64Value ("mCloseTime.J");
			}
			set {
				// The field is static, so a value written here is seen by every ManagerBase
				// instance and every subclass, not only the object the caller happens to hold.
				_members.StaticFields.SetValue ("mCloseTime.J", value);
			}
		}
#pragma warning restore 0169

#pragma warning disable 0169
		[global::Android.Runtime.Register ("mContext")]
		protected unsafe global::Android.Content.Context MContext {
			// Each get fetches a new local JNI reference to the field and hands it to GetObject
			// with TransferLocalRef. The wrapper takes over that reference, so repeated reads do
			// not pile up local references. A null field gives a zero handle and a null result.
			get {
				const string __id = "mContext.Landroid/content/Context;";
			
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// The setter makes a temporary local reference to value, stores it into the Java
			// field, and deletes the local reference in finally, so it is released even if
			// SetValue throws. The field keeps its own reference to the object, so deleting the
			// local one does not clear the field.
			set {
				const string __id = "mContext.Landroid/content/Context;";
			
				var __dereferenced = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__dereferenced));
				} finally {
					JNIEnv.DeleteLocalRef (__dereferenced);
				}
			}
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// The Java field is declared as ArrayList in the descriptor, but it appears here as a
		/// non-generic IList. FromJniHandle wraps the Java list, so element types are not checked
		/// on the C# side, and a null field gives null.
		/// </summary>
		[global::Android.Runtime.Register ("mDeviceList")]
		protected unsafe global::System.Collections.IList MDeviceList {
			get {
				const string __id = "mDeviceList.Ljava/util/ArrayList;";
			
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JavaList.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mDeviceList.Ljava/util/ArrayList;";
			
				// ToLocalJniHandle yields a local handle for the list passed in. It is released in
				// finally after the assignment, the same release rule the other object setters
				// follow.
				var __dereferenced = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__dereferenced));
				} finally {
					JNIEnv.DeleteLocalRef (__dereferenced);
				}
			}
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// The properties whose names end in Sync are typed as bare java.lang.Object, so from C#
		/// they carry no data of their own. What matters is which Java object the field points at.
		/// Assigning through the setter replaces that object for any Java code that reads the field
		/// afterwards.
		/// </summary>
		[global::Android.Runtime.Register ("mDiscoveryPrinterSync")]
		protected unsafe global::Java.Lang.Object MDiscoveryPrinterSync {
			get {
				const string __id = "mDiscoveryPrinterSync.Ljava/lang/Object;";
			
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// A fresh local reference is wrapped on each read, so comparing two reads by C#
				// reference says nothing about whether the Java field changed in between; compare
				// handles or use Java equality instead.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mDiscoveryPrinterSync.Ljava/lang/Object;";
			
				// Passing null writes a Java null into the field, because the local handle for a
				// null wrapper is zero.
				var __dereferenced = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__dereferenced));
				} finally {
					JNIEnv.DeleteLocalRef (__dereferenced);
				}
			}
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Same two-way access as the other object fields. Java code reading the field after a set
		/// sees the new object at once, because the value lives only in the Java object.
		/// </summary>
		[global::Android.Runtime.Register ("mInputSync")]
		protected unsafe global::Java.Lang.Object MInputSync {
			get {
				const string __id = "mInputSync.Ljava/lang/Object;";
			
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mInputSync.Ljava/lang/Object;";
			
				var __dereferenced = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__dereferenced));
				} finally {
					JNIEnv.DeleteLocalRef (__dereferenced);
				}
			}
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Boolean fields use the ".Z" descriptor and GetBooleanValue. Each read goes to the Java
		/// field, so there is no C# copy that could fall behind what Java code has written.
		/// </summary>
		[global::Android.Runtime.Register ("mIsDiscoveryPrinter")]
		protected bool MIsDiscoveryPrinter {
			get {
				return _members.InstanceFields.GetBooleanValue ("mIsDiscoveryPrinter.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("mIsDiscoveryPrinter.Z", this, value);
				
			}
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// The public IsResetting getter and SetmIsResetting also exist, and they call Java methods
		/// that a subclass may override. This property touches the field directly, so those
		/// overrides never run when it is used.
		/// </summary>
		[global::Android.Runtime.Register ("mIsResetting")]
		protected bool MIsResetting {
			get {
				return _members.InstanceFields.GetBooleanValue ("mIsResetting.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("mIsResetting.Z", this, value);
				
			}
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Replacing this object through the setter does not change what any Java code already
		/// holding the old object refers to; only later reads of the field see the new one.
		/// </summary>
		[global::Android.Runtime.Register ("mIsResettingSync")]
		protected unsafe global::Java.Lang.Object MIsResettingSync {
			get {
				const string __id = "mIsResettingSync.Ljava/lang/Object;";
			
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mIsResettingSync.Ljava/lang/Object;";
			
				var __dereferenced = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__dereferenced));
				} finally {
					JNIEnv.DeleteLocalRef (__dereferenced);
				}
			}
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Reading or writing this property runs no Java method at all, so no subclass logic is
		/// triggered by setting it.
		/// </summary>
		[global::Android.Runtime.Register ("mIsThreadActive")]
		protected bool MIsThreadActive {
			get {
				return _members.InstanceFields.GetBooleanValue ("mIsThreadActive.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("mIsThreadActive.Z", this, value);
				
			}
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// ".I" is the JNI int descriptor. The public LastSendSize property further down goes
		/// through the Java getter and so honours overrides, while this one reads the raw field.
		/// </summary>
		[global::Android.Runtime.Register ("mLastSendSize")]
		protected int MLastSendSize {
			get {
				return _members.InstanceFields.GetInt32Value ("mLastSendSize.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("mLastSendSize.I", this, value);
				
			}
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// The field is typed as the discovery listener interface. GetObject returns an
		/// interface-typed peer for the Java object held there, or null when the field is empty.
		/// </summary>
		[global::Android.Runtime.Register ("mListener")]
		protected unsafe global::Com.Velrevio.Sdk.Labelprinter.ISIISLP800DiscoveryListener MListener {
			get {
				const string __id = "mListener.Lcom/velrevio/sdk/labelprinter/SIISLP800DiscoveryListener;";
			
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.ISIISLP800DiscoveryListener> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mListener.Lcom/velrevio/sdk/labelprinter/SIISLP800DiscoveryListener;";
			
				var __dereferenced = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__dereferenced));
				} finally {
					JNIEnv.DeleteLocalRef (__dereferenced);
				}
			}
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// This static list is declared as java.util.List, not ArrayList like the instance lists,
		/// so its descriptor differs. Being static, it is one list shared by every ManagerBase in
		/// the process.
		/// </summary>
		[global::Android.Runtime.Register ("mListOpenAddress")]
		protected unsafe static global::System.Collections.IList MListOpenAddress {
			get {
				const string __id = "mListOpenAddress.Ljava/util/List;";
			
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Android.Runtime.JavaList.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mListOpenAddress.Ljava/util/List;";
			
				// Static fields are written through StaticFields with no instance argument; the
				// local handle is still released in finally.
				var __dereferenced = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					_members.StaticFields.SetValue (__id, new JniObjectReference (__dereferenced));
				} finally {
					JNIEnv.DeleteLocalRef (__dereferenced);
				}
			}
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Only a getter is exposed, so C# code can read this static object but cannot replace it.
		/// </summary>
		[global::Android.Runtime.Register ("mLockCurrentStatus")]
		protected unsafe static global::Java.Lang.Object MLockCurrentStatus {
			get {
				const string __id = "mLockCurrentStatus.Ljava/lang/Object;";
			
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Writing this property changes the Java field without calling SetNoReconnection, so an
		/// override of that method does not run.
		/// </summary>
		[global::Android.Runtime.Register ("mNoReconnection")]
		protected bool MNoReconnection {
			get {
				return _members.InstanceFields.GetBooleanValue ("mNoReconnection.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("mNoReconnection.Z", this, value);
				
			}
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Another identity-only object field; its getter and setter follow the same
		/// local-reference rules as MInputSync.
		/// </summary>
		[global::Android.Runtime.Register ("mOutputSync")]
		protected unsafe global::Java.Lang.Object MOutputSync {
			get {
				const string __id = "mOutputSync.Ljava/lang/Object;";
			
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mOutputSync.Ljava/lang/Object;";
			
				var __dereferenced = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__dereferenced));
				} finally {
					JNIEnv.DeleteLocalRef (__dereferenced);
				}
			}
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// A static, read-only object field like MLockCurrentStatus. It is the same object for all
		/// instances and cannot be reassigned from C#.
		/// </summary>
		[global::Android.Runtime.Register ("mPortAccessSync")]
		protected unsafe static global::Java.Lang.Object MPortAccessSync {
			get {
				const string __id = "mPortAccessSync.Ljava/lang/Object;";
			
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Same ArrayList-to-IList wrapping as MDeviceList. FoundPrinter exposes a typed
		/// IList&lt;PrinterInfo&gt; through a Java getter, whereas this property returns the raw
		/// field untyped.
		/// </summary>
		[global::Android.Runtime.Register ("mPrinterList")]
		protected unsafe global::System.Collections.IList MPrinterList {
			get {
				const string __id = "mPrinterList.Ljava/util/ArrayList;";
			
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JavaList.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mPrinterList.Ljava/util/ArrayList;";
			
				var __dereferenced = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__dereferenced));
				} finally {
					JNIEnv.DeleteLocalRef (__dereferenced);
				}
			}
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Object field read and written directly. Getting it never calls any Java method, only a
		/// field access.
		/// </summary>
		[global::Android.Runtime.Register ("mReceiveCompleteSync")]
		protected unsafe global::Java.Lang.Object MReceiveCompleteSync {
			get {
				const string __id = "mReceiveCompleteSync.Ljava/lang/Object;";
			
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mReceiveCompleteSync.Ljava/lang/Object;";
			
				var __dereferenced = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__dereferenced));
				} finally {
					JNIEnv.DeleteLocalRef (__dereferenced);
				}
			}
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Returns the C# RingBuffer peer for the Java object in this field, through which the ring
		/// buffer's Read, ReadHex, Write, GetWritePosition and GetReadableSize can be called.
		/// </summary>
		[global::Android.Runtime.Register ("mRingBuffer")]
		protected unsafe global::Com.Velrevio.Sdk.Labelprinter.Port.ManagerBase.RingBuffer MRingBuffer {
			get {
				// The '$' in the descriptor is how JNI names a nested class, outer name then '$'
				// then inner name, matching the Register name on RingBuffer.
				const string __id = "mRingBuffer.Lcom/velrevio/sdk/labelprinter/port/ManagerBase$RingBuffer;";
			
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.Port.ManagerBase.RingBuffer> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mRingBuffer.Lcom/velrevio/sdk/labelprinter/port/ManagerBase$RingBuffer;";
			
				var __dereferenced = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__dereferenced));
				} finally {
					JNIEnv.DeleteLocalRef (__dereferenced);
				}
			}
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Identity-only object field; setting null leaves the Java field null, and later reads
		/// return null.
		/// </summary>
		[global::Android.Runtime.Register ("mSendCompleteSync")]
		protected unsafe global::Java.Lang.Object MSendCompleteSync {
			get {
				const string __id = "mSendCompleteSync.Ljava/lang/Object;";
			
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mSendCompleteSync.Ljava/lang/Object;";
			
				var __dereferenced = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__dereferenced));
				} finally {
					JNIEnv.DeleteLocalRef (__dereferenced);
				}
			}
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Same access pattern as the other Sync fields. Nothing on the C# side ties its value to
		/// ConnectState.
		/// </summary>
		[global::Android.Runtime.Register ("mStateSync")]
		protected unsafe global::Java.Lang.Object MStateSync {
			get {
				const string __id = "mStateSync.Ljava/lang/Object;";
			
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mStateSync.Ljava/lang/Object;";
			
				var __dereferenced = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__dereferenced));
				} finally {
					JNIEnv.DeleteLocalRef (__dereferenced);
				}
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// This is the one lookup table for the Java class. Every accessor and wrapper here passes
		/// it a "name.descriptor" key, and it resolves the JNI field or method for that key. It is
		/// static and bound to the Java class, so all instances and subclasses share it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/velrevio/sdk/labelprinter/port/ManagerBase", typeof (ManagerBase));

		/// <summary>
		/// The raw JNI class handle, for internal code that needs the jclass itself.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType mark where the bound Java class ends. When this
			// object's runtime type is a C# subclass, the Invoke helpers call the Java method
			// non-virtually. A base call from an override then reaches the Java implementation
			// instead of coming back into the same override without end.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java object that already exists. transfer says whether
		/// the wrapper takes over javaReference or leaves it with the caller.
		/// </summary>
		protected ManagerBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Calls the Java no-argument constructor and binds the new Java object to this managed
		/// peer, taking ownership of the local reference it returns.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe ManagerBase () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when Java built the object first and the runtime is now
			// creating its C# peer. In that case creating a second Java object must be skipped.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			try {
				// Allocates the Java object for this object's actual runtime type, so a C#
				// subclass gets its own matching Java type and not plain ManagerBase. SetHandle
				// then takes over the returned local reference.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java "()V" constructor only after the handle is bound, so a callback
				// that the constructor makes into C# can already find this peer.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Each cb_ slot starts null and is filled by its Get...Handler the first time Java asks.
		/// The Register attribute on the member names that handler, which is how a Java call gets
		/// routed to the n_ callback.
		/// </summary>
		static Delegate? cb_getConnectState_GetConnectState_I;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate once and returns the cached one afterwards.
		/// JNINativeWrapper.CreateDelegate wraps n_GetConnectState so that a C# exception is dealt
		/// with at the native boundary instead of unwinding through Java frames.
		/// </summary>
		static Delegate GetGetConnectStateHandler ()
		{
			if (cb_getConnectState_GetConnectState_I == null)
				cb_getConnectState_GetConnectState_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetConnectState);
			return cb_getConnectState_GetConnectState_I;
		}

		/// <summary>
		/// Java calls this for getConnectState on an object whose C# type overrides ConnectState.
		/// It finds the existing peer without taking ownership of native__this (DoNotTransfer) and
		/// returns the property, so the override's value goes back to Java.
		/// </summary>
		static int n_GetConnectState (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.Port.ManagerBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ConnectState;
		}
#pragma warning restore 0169

		public virtual unsafe int ConnectState {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velrevio.sdk.labelprinter.port']/class[@name='ManagerBase']/method[@name='getConnectState' and count(parameter)=0]"
			[Register ("getConnectState", "()I", "GetGetConnectStateHandler")]
			get {
				// Without an override, reading ConnectState calls Java's getConnectState() and
				// returns its int, which is meant to be compared with StateNone through
				// StateConnected.
				const string __id = "getConnectState.()I";
				try {
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		static Delegate? cb_getFoundPrinter_GetFoundPrinter_Ljava_util_ArrayList_;
#pragma warning disable 0169
		static Delegate GetGetFoundPrinterHandler ()
		{
			// Same build-once pattern; the delegate signature returns a reference handle because
			// the Java method returns a list.
			if (cb_getFoundPrinter_GetFoundPrinter_Ljava_util_ArrayList_ == null)
				cb_getFoundPrinter_GetFoundPrinter_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFoundPrinter);
			return cb_getFoundPrinter_GetFoundPrinter_Ljava_util_ArrayList_;
		}

		static IntPtr n_GetFoundPrinter (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.Port.ManagerBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Turns the override's IList<PrinterInfo> into a Java list handle for the Java caller.
			return global::Android.Runtime.JavaList<global::Com.Velrevio.Sdk.Labelprinter.Port.PrinterInfo>.ToLocalJniHandle (__this.FoundPrinter);
		}
#pragma warning restore 0169

		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Velrevio.Sdk.Labelprinter.Port.PrinterInfo> FoundPrinter {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velrevio.sdk.labelprinter.port']/class[@name='ManagerBase']/method[@name='getFoundPrinter' and count(parameter)=0]"
			[Register ("getFoundPrinter", "()Ljava/util/ArrayList;", "GetGetFoundPrinterHandler")]
			get {
				const string __id = "getFoundPrinter.()Ljava/util/ArrayList;";
				try {
					// Each read calls getFoundPrinter() anew and wraps the returned ArrayList as
					// IList<PrinterInfo>. A null Java result gives null, so check before
					// enumerating.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JavaList<global::Com.Velrevio.Sdk.Labelprinter.Port.PrinterInfo>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate? cb_isResetting_IsResetting_Z;
#pragma warning disable 0169
		static Delegate GetIsResettingHandler ()
		{
			if (cb_isResetting_IsResetting_Z == null)
				cb_isResetting_IsResetting_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsResetting);
			return cb_isResetting_IsResetting_Z;
		}

		static bool n_IsResetting (IntPtr jnienv, IntPtr native__this)
		{
			// Routes a Java isResetting() call to the C# IsResetting override.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.Port.ManagerBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsResetting;
		}
#pragma warning restore 0169

		public virtual unsafe bool IsResetting {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velrevio.sdk.labelprinter.port']/class[@name='ManagerBase']/method[@name='isResetting' and count(parameter)=0]"
			[Register ("isResetting", "()Z", "GetIsResettingHandler")]
			get {
				const string __id = "isResetting.()Z";
				try {
					// A Java boolean comes back as a C# bool. The default behaviour is whatever
					// the Java isResetting() returns, not a read of the MIsResetting field.
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
		}

		static Delegate? cb_isSendProcessComplete_IsSendProcessComplete_Z;
#pragma warning disable 0169
		static Delegate GetIsSendProcessCompleteHandler ()
		{
			// Build-once delegate for the abstract getter below; Java calls it through
			// n_IsSendProcessComplete.
			if (cb_isSendProcessComplete_IsSendProcessComplete_Z == null)
				cb_isSendProcessComplete_IsSendProcessComplete_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsSendProcessComplete);
			return cb_isSendProcessComplete_IsSendProcessComplete_Z;
		}

		static bool n_IsSendProcessComplete (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.Port.ManagerBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsSendProcessComplete;
		}
#pragma warning restore 0169

		/// <summary>
		/// True once the port reports that the last send has finished; subclasses read it from the
		/// Java side on every access, so nothing is cached here. Abstract, so every concrete C#
		/// subclass must supply this getter. When Java calls isSendProcessComplete() on such an
		/// object, n_IsSendProcessComplete sends the call to that override.
		/// </summary>
		public abstract bool IsSendProcessComplete {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velrevio.sdk.labelprinter.port']/class[@name='ManagerBase']/method[@name='isSendProcessComplete' and count(parameter)=0]"
			[Register ("isSendProcessComplete", "()Z", "GetIsSendProcessCompleteHandler")]
			get;
		}

		static Delegate? cb_getLastSendSize_GetLastSendSize_I;
#pragma warning disable 0169
		static Delegate GetGetLastSendSizeHandler ()
		{
			if (cb_getLastSendSize_GetLastSendSize_I == null)
				cb_getLastSendSize_GetLastSendSize_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetLastSendSize);
			return cb_getLastSendSize_GetLastSendSize_I;
		}

		static int n_GetLastSendSize (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.Port.ManagerBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Sends the C# LastSendSize value back to Java, so a subclass can replace the number
			// Java code sees.
			return __this.LastSendSize;
		}
#pragma warning restore 0169

		public virtual unsafe int LastSendSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velrevio.sdk.labelprinter.port']/class[@name='ManagerBase']/method[@name='getLastSendSize' and count(parameter)=0]"
			[Register ("getLastSendSize", "()I", "GetGetLastSendSizeHandler")]
			get {
				const string __id = "getLastSendSize.()I";
				try {
					// Asks Java's getLastSendSize() for the count; this may differ from the raw
					// MLastSendSize field if a subclass overrides the getter.
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		static Delegate? cb_getStatus_GetStatus_I;
#pragma warning disable 0169
		static Delegate GetGetStatusHandler ()
		{
			if (cb_getStatus_GetStatus_I == null)
				cb_getStatus_GetStatus_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetStatus);
			return cb_getStatus_GetStatus_I;
		}

		static int n_GetStatus (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.Port.ManagerBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Lets a C# override of Status supply the value for Java's getStatus().
			return __this.Status;
		}
#pragma warning restore 0169

		static Delegate? cb_setStatus_SetStatus_I_V;
#pragma warning disable 0169
		static Delegate GetSetStatus_IHandler ()
		{
			if (cb_setStatus_SetStatus_I_V == null)
				cb_setStatus_SetStatus_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetStatus_I);
			return cb_setStatus_SetStatus_I_V;
		}

		static void n_SetStatus_I (IntPtr jnienv, IntPtr native__this, int status)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.Port.ManagerBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java's setStatus(int) lands here and assigns Status, which runs the C# setter
			// override if there is one.
			__this.Status = status;
		}
#pragma warning restore 0169

		public virtual unsafe int Status {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velrevio.sdk.labelprinter.port']/class[@name='ManagerBase']/method[@name='getStatus' and count(parameter)=0]"
			[Register ("getStatus", "()I", "GetGetStatusHandler")]
			get {
				const string __id = "getStatus.()I";
				try {
					// The int is passed through unchanged; no range is checked on the C# side.
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velrevio.sdk.labelprinter.port']/class[@name='ManagerBase']/method[@name='setStatus' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setStatus", "(I)V", "GetSetStatus_IHandler")]
			set {
				const string __id = "setStatus.(I)V";
				try {
					// stackalloc gives a one-slot argument array on the stack. That is enough
					// because the Java call finishes before this setter returns.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate? cb_cancelDiscoveryPrinter_CancelDiscoveryPrinter_V;
#pragma warning disable 0169
		static Delegate GetCancelDiscoveryPrinterHandler ()
		{
			if (cb_cancelDiscoveryPrinter_CancelDiscoveryPrinter_V == null)
				cb_cancelDiscoveryPrinter_CancelDiscoveryPrinter_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CancelDiscoveryPrinter);
			return cb_cancelDiscoveryPrinter_CancelDiscoveryPrinter_V;
		}

		static void n_CancelDiscoveryPrinter (IntPtr jnienv, IntPtr native__this)
		{
			// Routes Java's cancelDiscoveryPrinter() to a C# override.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.Port.ManagerBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CancelDiscoveryPrinter ();
		}
#pragma warning restore 0169

		[Register ("cancelDiscoveryPrinter", "()V", "GetCancelDiscoveryPrinterHandler")]
		public virtual unsafe void CancelDiscoveryPrinter ()
		{
			const string __id = "cancelDiscoveryPrinter.()V";
			try {
				// Takes no arguments and returns nothing; calling it with no discovery running
				// still simply forwards the call to Java.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate? cb_checkConnectState_CheckConnectState_V;
#pragma warning disable 0169
		static Delegate GetCheckConnectStateHandler ()
		{
			if (cb_checkConnectState_CheckConnectState_V == null)
				cb_checkConnectState_CheckConnectState_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CheckConnectState);
			return cb_checkConnectState_CheckConnectState_V;
		}

		static void n_CheckConnectState (IntPtr jnienv, IntPtr native__this)
		{
			// Protected members get callbacks too, so Java code calling checkConnectState() on a
			// subclass instance reaches the C# override.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.Port.ManagerBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CheckConnectState ();
		}
#pragma warning restore 0169

		[Register ("checkConnectState", "()V", "GetCheckConnectStateHandler")]
		protected virtual unsafe void CheckConnectState ()
		{
			const string __id = "checkConnectState.()V";
			try {
				// Protected, so it is reachable only from subclasses; it forwards to the Java
				// method with no arguments.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate? cb_close_Close_Z_V;
#pragma warning disable 0169
		static Delegate GetClose_ZHandler ()
		{
			if (cb_close_Close_Z_V == null)
				cb_close_Close_Z_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_Close_Z);
			return cb_close_Close_Z_V;
		}

		static void n_Close_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			// The bool p0 goes from Java to the override unchanged.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.Port.ManagerBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Close (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract, so each concrete subclass must implement Close(bool); there is no Java call to
		/// fall back on from C#. When dataDestruction is true, the caller asks the port to drop data
		/// it still holds while closing.
		/// </summary>
		[Register ("close", "(Z)V", "GetClose_ZHandler")]
		public abstract void Close (bool dataDestruction);

		static Delegate? cb_closeConnection_CloseConnection_V;
#pragma warning disable 0169
		static Delegate GetCloseConnectionHandler ()
		{
			if (cb_closeConnection_CloseConnection_V == null)
				cb_closeConnection_CloseConnection_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CloseConnection);
			return cb_closeConnection_CloseConnection_V;
		}

		static void n_CloseConnection (IntPtr jnienv, IntPtr native__this)
		{
			// Java's closeConnection() is routed to a C# override here.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.Port.ManagerBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CloseConnection ();
		}
#pragma warning restore 0169

		[Register ("closeConnection", "()V", "GetCloseConnectionHandler")]
		public virtual unsafe void CloseConnection ()
		{
			const string __id = "closeConnection.()V";
			try {
				// Unlike Close(bool), this is virtual with a Java implementation, so a subclass
				// need not override it.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate? cb_connect_Connect_Ljava_lang_Object__V;
#pragma warning disable 0169
		static Delegate GetConnect_Ljava_lang_Object_Handler ()
		{
			if (cb_connect_Connect_Ljava_lang_Object__V == null)
				cb_connect_Connect_Ljava_lang_Object__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Connect_Ljava_lang_Object_);
			return cb_connect_Connect_Ljava_lang_Object__V;
		}

		static void n_Connect_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.Port.ManagerBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java argument becomes a plain Java.Lang.Object, or null when Java passed null.
			// The override must cast it to whatever type it expects.
			var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Connect (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// There are two abstract Connect overloads. Java picks which callback runs by descriptor,
		/// "(Ljava/lang/Object;)V" or "(Ljava/lang/Object;Z)V", so a subclass must implement both,
		/// or Java calls to the missing one have nothing to run.
		/// </summary>
		[Register ("connect", "(Ljava/lang/Object;)V", "GetConnect_Ljava_lang_Object_Handler")]
		public abstract void Connect (global::Java.Lang.Object? device);

		static Delegate? cb_connect_Connect_Ljava_lang_Object_Z_V;
#pragma warning disable 0169
		static Delegate GetConnect_Ljava_lang_Object_ZHandler ()
		{
			if (cb_connect_Connect_Ljava_lang_Object_Z_V == null)
				cb_connect_Connect_Ljava_lang_Object_Z_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_Connect_Ljava_lang_Object_Z);
			return cb_connect_Connect_Ljava_lang_Object_Z_V;
		}

		static void n_Connect_Ljava_lang_Object_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.Port.ManagerBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Same conversion as the one-argument overload, with the trailing Java boolean passed
			// as p1.
			__this.Connect (p0, p1);
		}
#pragma warning restore 0169

		[Register ("connect", "(Ljava/lang/Object;Z)V", "GetConnect_Ljava_lang_Object_ZHandler")]
		public abstract void Connect (global::Java.Lang.Object? device, bool secure);

		static Delegate? cb_deleteReceiveData_DeleteReceiveData_I_V;
#pragma warning disable 0169
		static Delegate GetDeleteReceiveData_IHandler ()
		{
			if (cb_deleteReceiveData_DeleteReceiveData_I_V == null)
				cb_deleteReceiveData_DeleteReceiveData_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_DeleteReceiveData_I);
			return cb_deleteReceiveData_DeleteReceiveData_I_V;
		}

		static void n_DeleteReceiveData_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.Port.ManagerBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the int count from Java to the abstract override.
			__this.DeleteReceiveData (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract, so the subclass decides what removing the received data of apiId means for its
		/// own storage.
		/// </summary>
		[Register ("deleteReceiveData", "(I)V", "GetDeleteReceiveData_IHandler")]
		public abstract void DeleteReceiveData (int apiId);

		static Delegate? cb_getAsbSync_GetAsbSync_III_I;
#pragma warning disable 0169
		static Delegate GetGetAsbSync_IIIHandler ()
		{
			if (cb_getAsbSync_GetAsbSync_III_I == null)
				cb_getAsbSync_GetAsbSync_III_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIII_I) n_GetAsbSync_III);
			return cb_getAsbSync_GetAsbSync_III_I;
		}

		static int n_GetAsbSync_III (IntPtr jnienv, IntPtr native__this, int apiid, int sendTimeout, int responseTimeout)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.Port.ManagerBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards all three ints unchanged and returns the override's int to Java.
			return __this.GetAsbSync (apiid, sendTimeout, responseTimeout);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrevio.sdk.labelprinter.port']/class[@name='ManagerBase']/method[@name='getAsbSync' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("getAsbSync", "(III)I", "GetGetAsbSync_IIIHandler")]
		public virtual unsafe int GetAsbSync (int apiid, int sendTimeout, int responseTimeout)
		{
			const string __id = "getAsbSync.(III)I";
			try {
				// The arguments fill the array in the order of the descriptor "(III)I": apiid,
				// sendTimeout, responseTimeout. Swapping the slots would silently swap the two
				// timeouts, since all three are ints.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (apiid);
				__args [1] = new JniArgumentValue (sendTimeout);
				__args [2] = new JniArgumentValue (responseTimeout);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		static Delegate? cb_getReadableSize_GetReadableSize_Z_I;
#pragma warning disable 0169
		static Delegate GetGetReadableSize_ZHandler ()
		{
			if (cb_getReadableSize_GetReadableSize_Z_I == null)
				cb_getReadableSize_GetReadableSize_Z_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_I) n_GetReadableSize_Z);
			return cb_getReadableSize_GetReadableSize_Z_I;
		}

		static int n_GetReadableSize_Z (IntPtr jnienv, IntPtr native__this, bool sync)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.Port.ManagerBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// This GetReadableSize(bool) belongs to ManagerBase. RingBuffer has its own method
			// with the same name and descriptor, and overriding one does not affect the other.
			return __this.GetReadableSize (sync);
		}
#pragma warning restore 0169

		[Register ("getReadableSize", "(Z)I", "GetGetReadableSize_ZHandler")]
		public virtual unsafe int GetReadableSize (bool sync)
		{
			const string __id = "getReadableSize.(Z)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A C# bool is packed as a Java boolean; the result is the Java int unchanged.
				__args [0] = new JniArgumentValue (sync);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		static Delegate? cb_postprocessor_Postprocessor_I_V;
#pragma warning disable 0169
		static Delegate GetPostprocessor_IHandler ()
		{
			if (cb_postprocessor_Postprocessor_I_V == null)
				cb_postprocessor_Postprocessor_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_Postprocessor_I);
			return cb_postprocessor_Postprocessor_I_V;
		}

		static void n_Postprocessor_I (IntPtr jnienv, IntPtr native__this, int apiId)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.Port.ManagerBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Routes Java's postprocessor(int) to a C# override.
			__this.Postprocessor (apiId);
		}
#pragma warning restore 0169

		[Register ("postprocessor", "(I)V", "GetPostprocessor_IHandler")]
		public virtual unsafe void Postprocessor (int apiId)
		{
			const string __id = "postprocessor.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// One int argument, no result. The Java method decides what happens for each
				// apiId.
				__args [0] = new JniArgumentValue (apiId);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate? cb_preprocessor_Preprocessor_I_Z;
#pragma warning disable 0169
		static Delegate GetPreprocessor_IHandler ()
		{
			if (cb_preprocessor_Preprocessor_I_Z == null)
				cb_preprocessor_Preprocessor_I_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_Preprocessor_I);
			return cb_preprocessor_Preprocessor_I_Z;
		}

		static bool n_Preprocessor_I (IntPtr jnienv, IntPtr native__this, int apiId)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.Port.ManagerBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java's preprocessor(int) reaches the one-argument C# override here.
			return __this.Preprocessor (apiId);
		}
#pragma warning restore 0169

		[Register ("preprocessor", "(I)Z", "GetPreprocessor_IHandler")]
		public virtual unsafe bool Preprocessor (int apiId)
		{
			// Preprocessor(apiId) and Preprocessor(apiId, isMonitor) are separate Java methods,
			// told apart by "(I)Z" and "(IZ)Z". Overriding one in C# does not change calls to the
			// other.
			const string __id = "preprocessor.(I)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (apiId);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		static Delegate? cb_preprocessor_Preprocessor_IZ_Z;
#pragma warning disable 0169
		static Delegate GetPreprocessor_IZHandler ()
		{
			if (cb_preprocessor_Preprocessor_IZ_Z == null)
				cb_preprocessor_Preprocessor_IZ_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIZ_Z) n_Preprocessor_IZ);
			return cb_preprocessor_Preprocessor_IZ_Z;
		}

		static bool n_Preprocessor_IZ (IntPtr jnienv, IntPtr native__this, int apiId, bool isMonitor)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.Port.ManagerBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The two-argument callback passes both values through and returns the override's bool
			// to Java.
			return __this.Preprocessor (apiId, isMonitor);
		}
#pragma warning restore 0169

		[Register ("preprocessor", "(IZ)Z", "GetPreprocessor_IZHandler")]
		public virtual unsafe bool Preprocessor (int apiId, bool isMonitor)
		{
			const string __id = "preprocessor.(IZ)Z";
			try {
				// Two slots in descriptor order: the int apiId, then the Java boolean isMonitor.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (apiId);
				__args [1] = new JniArgumentValue (isMonitor);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		static Delegate? cb_read_Read_Z_arrayB;
#pragma warning disable 0169
		static Delegate GetRead_ZHandler ()
		{
			if (cb_read_Read_Z_arrayB == null)
				cb_read_Read_Z_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_Read_Z);
			return cb_read_Read_Z_arrayB;
		}

		static IntPtr n_Read_Z (IntPtr jnienv, IntPtr native__this, bool sync)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.Port.ManagerBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// JNIEnv.NewArray builds a Java byte array from the override's result and returns it
			// as a local reference for Java; a null result reaches Java as null.
			return JNIEnv.NewArray (__this.Read (sync));
		}
#pragma warning restore 0169

		[Register ("read", "(Z)[B", "GetRead_ZHandler")]
		public virtual unsafe byte[]? Read (bool sync)
		{
			const string __id = "read.(Z)[B";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (sync);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// GetArray with TransferLocalRef builds a C# byte[] from the Java array and
				// releases the local reference. Changing the returned array therefore does not
				// change the Java data, and a null Java result gives null.
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		static Delegate? cb_readHex_ReadHex_I_arrayB;
#pragma warning disable 0169
		static Delegate GetReadHex_IHandler ()
		{
			if (cb_readHex_ReadHex_I_arrayB == null)
				cb_readHex_ReadHex_I_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_ReadHex_I);
			return cb_readHex_ReadHex_I_arrayB;
		}

		static IntPtr n_ReadHex_I (IntPtr jnienv, IntPtr native__this, int responseTimeout)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.Port.ManagerBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the override's bytes to Java as a new Java array.
			return JNIEnv.NewArray (__this.ReadHex (responseTimeout));
		}
#pragma warning restore 0169

		[Register ("readHex", "(I)[B", "GetReadHex_IHandler")]
		public virtual unsafe byte[]? ReadHex (int responseTimeout)
		{
			const string __id = "readHex.(I)[B";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The responseTimeout is passed unchanged as a Java int; no unit or range is
				// checked here.
				__args [0] = new JniArgumentValue (responseTimeout);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		static Delegate? cb_receive_Receive_II_arrayB;
#pragma warning disable 0169
		static Delegate GetReceive_IIHandler ()
		{
			if (cb_receive_Receive_II_arrayB == null)
				cb_receive_Receive_II_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_L) n_Receive_II);
			return cb_receive_Receive_II_arrayB;
		}

		static IntPtr n_Receive_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.Port.ManagerBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the override's array into a Java array for the caller. Receive is abstract,
			// so every subclass decides what comes back.
			return JNIEnv.NewArray (__this.Receive (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Declared as returning byte[], but the callback hands whatever the override returns to
		/// NewArray, so a null return still reaches Java as null. May return null when the Java side
		/// returns no array; callers must check before reading bytes.
		/// </summary>
		[Register ("receive", "(II)[B", "GetReceive_IIHandler")]
		public abstract byte[]? Receive (int apiId, int timeout);

		static Delegate? cb_reset_Reset_I_V;
#pragma warning disable 0169
		static Delegate GetReset_IHandler ()
		{
			if (cb_reset_Reset_I_V == null)
				cb_reset_Reset_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_Reset_I);
			return cb_reset_Reset_I_V;
		}

		static void n_Reset_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.Port.ManagerBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the int from Java to the abstract Reset override.
			__this.Reset (p0);
		}
#pragma warning restore 0169

		[Register ("reset", "(I)V", "GetReset_IHandler")]
		public abstract void Reset (int timeout);

		static Delegate? cb_send_Send_IarrayBI_V;
#pragma warning disable 0169
		static Delegate GetSend_IarrayBIHandler ()
		{
			if (cb_send_Send_IarrayBI_V == null)
				cb_send_Send_IarrayBI_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILI_V) n_Send_IarrayBI);
			return cb_send_Send_IarrayBI_V;
		}

		static void n_Send_IarrayBI (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, int p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.Port.ManagerBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java array arrives as a new C# byte[]. After the override returns, CopyArray
			// writes it back into the Java array. If the override sets p1[0] = 5, element 0 of the
			// Java array also becomes 5, so changes made in place reach the Java caller.
			byte[]? p1 = (byte[]?) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.Send (p0, p1, p2);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract. The override receives the array together with the two ints around it, and
		/// anything it writes into buffer is copied back to Java.
		/// </summary>
		[Register ("send", "(I[BI)V", "GetSend_IarrayBIHandler")]
		public abstract void Send (int apiId, byte[]? buffer, int timeout);

		static Delegate? cb_send_Send_IarrayBIII_V;
#pragma warning disable 0169
		static Delegate GetSend_IarrayBIIIHandler ()
		{
			if (cb_send_Send_IarrayBIII_V == null)
				cb_send_Send_IarrayBIII_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILIII_V) n_Send_IarrayBIII);
			return cb_send_Send_IarrayBIII_V;
		}

		static void n_Send_IarrayBIII (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, int p2, int p3, int p4)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.Port.ManagerBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same copy-in and copy-back as the three-argument Send, for the five-argument
			// overload; a null Java array stays null and is not copied back.
			byte[]? p1 = (byte[]?) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.Send (p0, p1, p2, p3, p4);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// A separate abstract overload with descriptor "(I[BIII)V", so subclasses must implement
		/// both Send forms. It sends only size bytes starting at offset in buffer; offset plus size
		/// must stay within the buffer length.
		/// </summary>
		[Register ("send", "(I[BIII)V", "GetSend_IarrayBIIIHandler")]
		public abstract void Send (int apiId, byte[]? buffer, int offset, int size, int timeout);

		static Delegate? cb_setThreadInactive_SetThreadInactive_V;
#pragma warning disable 0169
		static Delegate GetSetThreadInactiveHandler ()
		{
			if (cb_setThreadInactive_SetThreadInactive_V == null)
				cb_setThreadInactive_SetThreadInactive_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SetThreadInactive);
			return cb_setThreadInactive_SetThreadInactive_V;
		}

		static void n_SetThreadInactive (IntPtr jnienv, IntPtr native__this)
		{
			// Forwards Java's setThreadInactive() to the abstract override.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.Port.ManagerBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetThreadInactive ();
		}
#pragma warning restore 0169

		[Register ("setThreadInactive", "()V", "GetSetThreadInactiveHandler")]
		public abstract void SetThreadInactive ();

		static Delegate? cb_setAndCallbackStatusOffline_SetAndCallbackStatusOffline_Z;
#pragma warning disable 0169
		static Delegate GetSetAndCallbackStatusOfflineHandler ()
		{
			if (cb_setAndCallbackStatusOffline_SetAndCallbackStatusOffline_Z == null)
				cb_setAndCallbackStatusOffline_SetAndCallbackStatusOffline_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_SetAndCallbackStatusOffline);
			return cb_setAndCallbackStatusOffline_SetAndCallbackStatusOffline_Z;
		}

		static bool n_SetAndCallbackStatusOffline (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.Port.ManagerBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A protected callback; the override's bool is returned to Java as a boolean.
			return __this.SetAndCallbackStatusOffline ();
		}
#pragma warning restore 0169

		[Register ("setAndCallbackStatusOffline", "()Z", "GetSetAndCallbackStatusOfflineHandler")]
		protected virtual unsafe bool SetAndCallbackStatusOffline ()
		{
			const string __id = "setAndCallbackStatusOffline.()Z";
			try {
				// Protected and returning bool; from C# it just calls the Java method and returns
				// its result.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate? cb_setCallbackFunctionListener_SetCallbackFunctionListener_Lcom_velrevio_sdk_labelprinter_SIISLP800PrinterStatusListener__V;
#pragma warning disable 0169
		static Delegate GetSetCallbackFunctionListener_Lcom_velrevio_sdk_labelprinter_SIISLP800PrinterStatusListener_Handler ()
		{
			if (cb_setCallbackFunctionListener_SetCallbackFunctionListener_Lcom_velrevio_sdk_labelprinter_SIISLP800PrinterStatusListener__V == null)
				cb_setCallbackFunctionListener_SetCallbackFunctionListener_Lcom_velrevio_sdk_labelprinter_SIISLP800PrinterStatusListener__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCallbackFunctionListener_Lcom_velrevio_sdk_labelprinter_SIISLP800PrinterStatusListener_);
			return cb_setCallbackFunctionListener_SetCallbackFunctionListener_Lcom_velrevio_sdk_labelprinter_SIISLP800PrinterStatusListener__V;
		}

		static void n_SetCallbackFunctionListener_Lcom_velrevio_sdk_labelprinter_SIISLP800PrinterStatusListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.Port.ManagerBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The listener handle becomes an interface-typed peer, or null when Java passed null.
			var listener = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.ISIISLP800PrinterStatusListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.SetCallbackFunctionListener (listener);
		}
#pragma warning restore 0169

		[Register ("setCallbackFunctionListener", "(Lcom/velrevio/sdk/labelprinter/SIISLP800PrinterStatusListener;)V", "GetSetCallbackFunctionListener_Lcom_velrevio_sdk_labelprinter_SIISLP800PrinterStatusListener_Handler")]
		public virtual unsafe void SetCallbackFunctionListener (global::Com.Velrevio.Sdk.Labelprinter.ISIISLP800PrinterStatusListener? listener)
		{
			const string __id = "setCallbackFunctionListener.(Lcom/velrevio/sdk/labelprinter/SIISLP800PrinterStatusListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener is sent as a zero handle, which Java receives as null. Otherwise
				// the C# wrapper's handle is passed.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// KeepAlive stops the listener wrapper from being collected, and its handle
				// released, until the Java call has returned.
				GC.KeepAlive (listener);
			}
		}

		static Delegate? cb_setConnectState_SetConnectState_I_V;
#pragma warning disable 0169
		static Delegate GetSetConnectState_IHandler ()
		{
			if (cb_setConnectState_SetConnectState_I_V == null)
				cb_setConnectState_SetConnectState_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetConnectState_I);
			return cb_setConnectState_SetConnectState_I_V;
		}

		static void n_SetConnectState_I (IntPtr jnienv, IntPtr native__this, int state)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.Port.ManagerBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java's setConnectState(int) reaches the C# override here, so a subclass can watch
			// every state change that Java code makes through this method.
			__this.SetConnectState (state);
		}
#pragma warning restore 0169

		[Register ("setConnectState", "(I)V", "GetSetConnectState_IHandler")]
		protected virtual unsafe void SetConnectState (int state)
		{
			const string __id = "setConnectState.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The state int is passed through with no check against StateNone through
				// StateConnected.
				__args [0] = new JniArgumentValue (state);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate? cb_setContext_SetContext_Landroid_content_Context__V;
#pragma warning disable 0169
		static Delegate GetSetContext_Landroid_content_Context_Handler ()
		{
			if (cb_setContext_SetContext_Landroid_content_Context__V == null)
				cb_setContext_SetContext_Landroid_content_Context__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetContext_Landroid_content_Context_);
			return cb_setContext_SetContext_Landroid_content_Context__V;
		}

		static void n_SetContext_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.Port.ManagerBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the Java Context into a C# Context peer, or null.
			var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			__this.SetContext (context);
		}
#pragma warning restore 0169

		[Register ("setContext", "(Landroid/content/Context;)V", "GetSetContext_Landroid_content_Context_Handler")]
		public virtual unsafe void SetContext (global::Android.Content.Context? context)
		{
			const string __id = "setContext.(Landroid/content/Context;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context becomes a Java null; KeepAlive below keeps the wrapper alive
				// across the call.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (context);
			}
		}

		static Delegate? cb_setNoReconnection_SetNoReconnection_Z_V;
#pragma warning disable 0169
		static Delegate GetSetNoReconnection_ZHandler ()
		{
			if (cb_setNoReconnection_SetNoReconnection_Z_V == null)
				cb_setNoReconnection_SetNoReconnection_Z_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetNoReconnection_Z);
			return cb_setNoReconnection_SetNoReconnection_Z_V;
		}

		static void n_SetNoReconnection_Z (IntPtr jnienv, IntPtr native__this, bool noReconnection)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.Port.ManagerBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Passes the Java boolean to the C# override unchanged.
			__this.SetNoReconnection (noReconnection);
		}
#pragma warning restore 0169

		[Register ("setNoReconnection", "(Z)V", "GetSetNoReconnection_ZHandler")]
		public virtual unsafe void SetNoReconnection (bool noReconnection)
		{
			const string __id = "setNoReconnection.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Calls Java's setNoReconnection, which a Java or C# override may handle. This
				// differs from writing MNoReconnection, which only sets the field.
				__args [0] = new JniArgumentValue (noReconnection);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate? cb_setSocketKeepingTime_SetSocketKeepingTime_I_V;
#pragma warning disable 0169
		static Delegate GetSetSocketKeepingTime_IHandler ()
		{
			if (cb_setSocketKeepingTime_SetSocketKeepingTime_I_V == null)
				cb_setSocketKeepingTime_SetSocketKeepingTime_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetSocketKeepingTime_I);
			return cb_setSocketKeepingTime_SetSocketKeepingTime_I_V;
		}

		static void n_SetSocketKeepingTime_I (IntPtr jnienv, IntPtr native__this, int socketKeepingTime)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.Port.ManagerBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the int to the C# override unchanged.
			__this.SetSocketKeepingTime (socketKeepingTime);
		}
#pragma warning restore 0169

		[Register ("setSocketKeepingTime", "(I)V", "GetSetSocketKeepingTime_IHandler")]
		public virtual unsafe void SetSocketKeepingTime (int socketKeepingTime)
		{
			const string __id = "setSocketKeepingTime.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The keeping time goes over as a Java int with no unit conversion on the C# side.
				__args [0] = new JniArgumentValue (socketKeepingTime);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate? cb_setmIsResetting_SetmIsResetting_Z_V;
#pragma warning disable 0169
		static Delegate GetSetmIsResetting_ZHandler ()
		{
			if (cb_setmIsResetting_SetmIsResetting_Z_V == null)
				cb_setmIsResetting_SetmIsResetting_Z_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetmIsResetting_Z);
			return cb_setmIsResetting_SetmIsResetting_Z_V;
		}

		static void n_SetmIsResetting_Z (IntPtr jnienv, IntPtr native__this, bool flag)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.Port.ManagerBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Routes Java's setmIsResetting(boolean) to a C# override.
			__this.SetmIsResetting (flag);
		}
#pragma warning restore 0169

		[Register ("setmIsResetting", "(Z)V", "GetSetmIsResetting_ZHandler")]
		public virtual unsafe void SetmIsResetting (bool flag)
		{
			const string __id = "setmIsResetting.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The flag is passed through a Java method, so unlike the MIsResetting setter it
				// runs any override.
				__args [0] = new JniArgumentValue (flag);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate? cb_sleepBeforeConnect_SleepBeforeConnect_V;
#pragma warning disable 0169
		static Delegate GetSleepBeforeConnectHandler ()
		{
			if (cb_sleepBeforeConnect_SleepBeforeConnect_V == null)
				cb_sleepBeforeConnect_SleepBeforeConnect_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SleepBeforeConnect);
			return cb_sleepBeforeConnect_SleepBeforeConnect_V;
		}

		static void n_SleepBeforeConnect (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.Port.ManagerBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Protected callback for Java's sleepBeforeConnect().
			__this.SleepBeforeConnect ();
		}
#pragma warning restore 0169

		[Register ("sleepBeforeConnect", "()V", "GetSleepBeforeConnectHandler")]
		protected virtual unsafe void SleepBeforeConnect ()
		{
			const string __id = "sleepBeforeConnect.()V";
			try {
				// Takes no arguments; how long it waits, if at all, depends on the Java
				// implementation or an override.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate? cb_startDiscoveryPrinter_StartDiscoveryPrinter_Lcom_velrevio_sdk_labelprinter_SIISLP800DiscoveryListener_Landroid_content_Context__V;
#pragma warning disable 0169
		static Delegate GetStartDiscoveryPrinter_Lcom_velrevio_sdk_labelprinter_SIISLP800DiscoveryListener_Landroid_content_Context_Handler ()
		{
			if (cb_startDiscoveryPrinter_StartDiscoveryPrinter_Lcom_velrevio_sdk_labelprinter_SIISLP800DiscoveryListener_Landroid_content_Context__V == null)
				cb_startDiscoveryPrinter_StartDiscoveryPrinter_Lcom_velrevio_sdk_labelprinter_SIISLP800DiscoveryListener_Landroid_content_Context__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_StartDiscoveryPrinter_Lcom_velrevio_sdk_labelprinter_SIISLP800DiscoveryListener_Landroid_content_Context_);
			return cb_startDiscoveryPrinter_StartDiscoveryPrinter_Lcom_velrevio_sdk_labelprinter_SIISLP800DiscoveryListener_Landroid_content_Context__V;
		}

		static void n_StartDiscoveryPrinter_Lcom_velrevio_sdk_labelprinter_SIISLP800DiscoveryListener_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener, IntPtr native_context)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.Port.ManagerBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Both references are converted with DoNotTransfer because Java still owns them for
			// the length of the call.
			var listener = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.ISIISLP800DiscoveryListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			__this.StartDiscoveryPrinter (listener, context);
		}
#pragma warning restore 0169

		[Register ("startDiscoveryPrinter", "(Lcom/velrevio/sdk/labelprinter/SIISLP800DiscoveryListener;Landroid/content/Context;)V", "GetStartDiscoveryPrinter_Lcom_velrevio_sdk_labelprinter_SIISLP800DiscoveryListener_Landroid_content_Context_Handler")]
		public virtual unsafe void StartDiscoveryPrinter (global::Com.Velrevio.Sdk.Labelprinter.ISIISLP800DiscoveryListener? listener, global::Android.Content.Context? context)
		{
			const string __id = "startDiscoveryPrinter.(Lcom/velrevio/sdk/labelprinter/SIISLP800DiscoveryListener;Landroid/content/Context;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Either argument may be null, sent as a zero handle. Both wrappers are kept alive
				// in finally until Java returns.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				__args [1] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (listener);
				GC.KeepAlive (context);
			}
		}

		static Delegate? cb_startDiscoveryPrinter_StartDiscoveryPrinter_Lcom_velrevio_sdk_labelprinter_SIISLP800DiscoveryListener_II_V;
#pragma warning disable 0169
		static Delegate GetStartDiscoveryPrinter_Lcom_velrevio_sdk_labelprinter_SIISLP800DiscoveryListener_IIHandler ()
		{
			if (cb_startDiscoveryPrinter_StartDiscoveryPrinter_Lcom_velrevio_sdk_labelprinter_SIISLP800DiscoveryListener_II_V == null)
				cb_startDiscoveryPrinter_StartDiscoveryPrinter_Lcom_velrevio_sdk_labelprinter_SIISLP800DiscoveryListener_II_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_V) n_StartDiscoveryPrinter_Lcom_velrevio_sdk_labelprinter_SIISLP800DiscoveryListener_II);
			return cb_startDiscoveryPrinter_StartDiscoveryPrinter_Lcom_velrevio_sdk_labelprinter_SIISLP800DiscoveryListener_II_V;
		}

		static void n_StartDiscoveryPrinter_Lcom_velrevio_sdk_labelprinter_SIISLP800DiscoveryListener_II (IntPtr jnienv, IntPtr native__this, IntPtr native_listener, int retry, int timeout)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.Port.ManagerBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The listener is converted, while retry and timeout pass through as plain ints.
			var listener = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.ISIISLP800DiscoveryListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.StartDiscoveryPrinter (listener, retry, timeout);
		}
#pragma warning restore 0169

		[Register ("startDiscoveryPrinter", "(Lcom/velrevio/sdk/labelprinter/SIISLP800DiscoveryListener;II)V", "GetStartDiscoveryPrinter_Lcom_velrevio_sdk_labelprinter_SIISLP800DiscoveryListener_IIHandler")]
		public virtual unsafe void StartDiscoveryPrinter (global::Com.Velrevio.Sdk.Labelprinter.ISIISLP800DiscoveryListener? listener, int retry, int timeout)
		{
			const string __id = "startDiscoveryPrinter.(Lcom/velrevio/sdk/labelprinter/SIISLP800DiscoveryListener;II)V";
			try {
				// Slots follow the descriptor order: listener handle, then retry, then timeout.
				// This overload takes no Context.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				__args [1] = new JniArgumentValue (retry);
				__args [2] = new JniArgumentValue (timeout);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (listener);
			}
		}

		static Delegate? cb_startSyncRead_StartSyncRead_V;
#pragma warning disable 0169
		static Delegate GetStartSyncReadHandler ()
		{
			if (cb_startSyncRead_StartSyncRead_V == null)
				cb_startSyncRead_StartSyncRead_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StartSyncRead);
			return cb_startSyncRead_StartSyncRead_V;
		}

		static void n_StartSyncRead (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.Port.ManagerBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java's startSyncRead() is forwarded to the C# override.
			__this.StartSyncRead ();
		}
#pragma warning restore 0169

		[Register ("startSyncRead", "()V", "GetStartSyncReadHandler")]
		public virtual unsafe void StartSyncRead ()
		{
			const string __id = "startSyncRead.()V";
			try {
				// No arguments and no result; it only forwards the call to Java.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate? cb_writeAndWaitResponse_WriteAndWaitResponse_IarrayBBBII_arrayB;
#pragma warning disable 0169
		static Delegate GetWriteAndWaitResponse_IarrayBBBIIHandler ()
		{
			if (cb_writeAndWaitResponse_WriteAndWaitResponse_IarrayBBBII_arrayB == null)
				cb_writeAndWaitResponse_WriteAndWaitResponse_IarrayBBBII_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILBBII_L) n_WriteAndWaitResponse_IarrayBBBII);
			return cb_writeAndWaitResponse_WriteAndWaitResponse_IarrayBBBII_arrayB;
		}

		static IntPtr n_WriteAndWaitResponse_IarrayBBBII (IntPtr jnienv, IntPtr native__this, int apiid, IntPtr native_bytes, sbyte header, sbyte footer, int sendTimeout, int responseTimeout)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.Port.ManagerBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The callback builds the Java return array from the override's result before it
			// copies bytes back. Both steps finish before Java gets control again, so the caller
			// sees the reply and any change made to its input.
			byte[]? bytes = (byte[]?) JNIEnv.GetArray (native_bytes, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = JNIEnv.NewArray (__this.WriteAndWaitResponse (apiid, bytes, header, footer, sendTimeout, responseTimeout));
			if (bytes != null)
				JNIEnv.CopyArray (bytes, native_bytes);
			return __ret;
		}
#pragma warning restore 0169

		[Register ("writeAndWaitResponse", "(I[BBBII)[B", "GetWriteAndWaitResponse_IarrayBBBIIHandler")]
		public virtual unsafe byte[] WriteAndWaitResponse (int apiid, byte[]? bytes, sbyte header, sbyte footer, int sendTimeout, int responseTimeout)
		{
			// NewArray copies the C# bytes into a new Java array, and that is what Java works on.
			// A null bytes gives a zero handle, which Java receives as null.
			var native_bytes = JNIEnv.NewArray (bytes);
			try {
				const string __id = "writeAndWaitResponse.(I[BBBII)[B";
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (apiid);
				__args [1] = new JniArgumentValue (native_bytes);
				// header and footer are sbyte because a Java byte is signed. A value above 127
				// must be passed as its two's-complement form, for example unchecked((sbyte)0x80),
				// which is -128.
				__args [2] = new JniArgumentValue (header);
				__args [3] = new JniArgumentValue (footer);
				__args [4] = new JniArgumentValue (sendTimeout);
				__args [5] = new JniArgumentValue (responseTimeout);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The reply comes back as a new C# array built from the Java result.
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// finally copies the Java array back into bytes and then frees the local
				// reference, so the caller's array reflects any change Java made, even when the
				// call throws. With a null bytes there is nothing to copy or free.
				if (bytes != null) {
					JNIEnv.CopyArray (native_bytes, bytes);
					JNIEnv.DeleteLocalRef (native_bytes);
				}
				if (bytes != null)
					GC.KeepAlive (bytes);
			}
		}

		static Delegate? cb_writeAndWaitResponse_WriteAndWaitResponse_IarrayBBBIII_arrayB;
#pragma warning disable 0169
		static Delegate GetWriteAndWaitResponse_IarrayBBBIIIHandler ()
		{
			if (cb_writeAndWaitResponse_WriteAndWaitResponse_IarrayBBBIII_arrayB == null)
				cb_writeAndWaitResponse_WriteAndWaitResponse_IarrayBBBIII_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILBBIII_L) n_WriteAndWaitResponse_IarrayBBBIII);
			return cb_writeAndWaitResponse_WriteAndWaitResponse_IarrayBBBIII_arrayB;
		}

		static IntPtr n_WriteAndWaitResponse_IarrayBBBIII (IntPtr jnienv, IntPtr native__this, int apiid, IntPtr native_bytes, sbyte mask, sbyte masked, int length, int sendTimeout, int responseTimeout)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.Port.ManagerBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? bytes = (byte[]?) JNIEnv.GetArray (native_bytes, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// This overload carries mask, masked and length in place of header and footer; the
			// copy-back of bytes works the same way.
			var __ret = JNIEnv.NewArray (__this.WriteAndWaitResponse (apiid, bytes, mask, masked, length, sendTimeout, responseTimeout));
			if (bytes != null)
				JNIEnv.CopyArray (bytes, native_bytes);
			return __ret;
		}
#pragma warning restore 0169

		[Register ("writeAndWaitResponse", "(I[BBBIII)[B", "GetWriteAndWaitResponse_IarrayBBBIIIHandler")]
		public virtual unsafe byte[] WriteAndWaitResponse (int apiid, byte[]? bytes, sbyte mask, sbyte masked, int length, int sendTimeout, int responseTimeout)
		{
			// Same marshalling as the header/footer overload. The two sbyte values sit at slots 2
			// and 3, and length at slot 4, in the order of "(I[BBBIII)[B".
			var native_bytes = JNIEnv.NewArray (bytes);
			try {
				const string __id = "writeAndWaitResponse.(I[BBBIII)[B";
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (apiid);
				__args [1] = new JniArgumentValue (native_bytes);
				// Like header and footer, mask and masked are signed bytes, so bit patterns above
				// 0x7F need an unchecked cast to sbyte.
				__args [2] = new JniArgumentValue (mask);
				__args [3] = new JniArgumentValue (masked);
				__args [4] = new JniArgumentValue (length);
				__args [5] = new JniArgumentValue (sendTimeout);
				__args [6] = new JniArgumentValue (responseTimeout);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Copy-back and release run in finally so the local reference is freed on every
				// path.
				if (bytes != null) {
					JNIEnv.CopyArray (native_bytes, bytes);
					JNIEnv.DeleteLocalRef (native_bytes);
				}
				if (bytes != null)
					GC.KeepAlive (bytes);
			}
		}

		static Delegate? cb_writeAndWaitResponse_WriteAndWaitResponse_IarrayBarrayBII_arrayB;
#pragma warning disable 0169
		static Delegate GetWriteAndWaitResponse_IarrayBarrayBIIHandler ()
		{
			if (cb_writeAndWaitResponse_WriteAndWaitResponse_IarrayBarrayBII_arrayB == null)
				cb_writeAndWaitResponse_WriteAndWaitResponse_IarrayBarrayBII_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILLII_L) n_WriteAndWaitResponse_IarrayBarrayBII);
			return cb_writeAndWaitResponse_WriteAndWaitResponse_IarrayBarrayBII_arrayB;
		}

		static IntPtr n_WriteAndWaitResponse_IarrayBarrayBII (IntPtr jnienv, IntPtr native__this, int apiid, IntPtr native_bytes, IntPtr native_include, int sendTimeout, int responseTimeout)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.Port.ManagerBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? bytes = (byte[]?) JNIEnv.GetArray (native_bytes, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Two arrays come from Java, and each is copied back on its own null check. A null
			// include leaves only bytes to write back.
			byte[]? include = (byte[]?) JNIEnv.GetArray (native_include, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = JNIEnv.NewArray (__this.WriteAndWaitResponse (apiid, bytes, include, sendTimeout, responseTimeout));
			if (bytes != null)
				JNIEnv.CopyArray (bytes, native_bytes);
			if (include != null)
				JNIEnv.CopyArray (include, native_include);
			return __ret;
		}
#pragma warning restore 0169

		[Register ("writeAndWaitResponse", "(I[B[BII)[B", "GetWriteAndWaitResponse_IarrayBarrayBIIHandler")]
		public virtual unsafe byte[] WriteAndWaitResponse (int apiid, byte[]? bytes, byte[]? include, int sendTimeout, int responseTimeout)
		{
			// Each input array gets its own Java copy and its own local reference. Both are
			// cleaned up separately below, so one null array does not skip cleanup of the other.
			var native_bytes = JNIEnv.NewArray (bytes);
			var native_include = JNIEnv.NewArray (include);
			try {
				const string __id = "writeAndWaitResponse.(I[B[BII)[B";
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (apiid);
				__args [1] = new JniArgumentValue (native_bytes);
				__args [2] = new JniArgumentValue (native_include);
				__args [3] = new JniArgumentValue (sendTimeout);
				__args [4] = new JniArgumentValue (responseTimeout);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (bytes != null) {
					JNIEnv.CopyArray (native_bytes, bytes);
					JNIEnv.DeleteLocalRef (native_bytes);
				}
				// When include is null, native_include is zero and the block is skipped, while
				// bytes is still copied back.
				if (include != null) {
					JNIEnv.CopyArray (native_include, include);
					JNIEnv.DeleteLocalRef (native_include);
				}
				if (bytes != null)
					GC.KeepAlive (bytes);
				if (include != null)
					GC.KeepAlive (include);
			}
		}

		static Delegate? cb_writeAndWaitResponse_hexToInt_WriteAndWaitResponse_hexToInt_IarrayBIII_arrayB;
#pragma warning disable 0169
		static Delegate GetWriteAndWaitResponse_hexToInt_IarrayBIIIHandler ()
		{
			if (cb_writeAndWaitResponse_hexToInt_WriteAndWaitResponse_hexToInt_IarrayBIII_arrayB == null)
				cb_writeAndWaitResponse_hexToInt_WriteAndWaitResponse_hexToInt_IarrayBIII_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILIII_L) n_WriteAndWaitResponse_hexToInt_IarrayBIII);
			return cb_writeAndWaitResponse_hexToInt_WriteAndWaitResponse_hexToInt_IarrayBIII_arrayB;
		}

		static IntPtr n_WriteAndWaitResponse_hexToInt_IarrayBIII (IntPtr jnienv, IntPtr native__this, int apiid, IntPtr native_bytes, int length, int sendTimeout, int responseTimeout)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.Port.ManagerBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copy-in and copy-back of bytes follow the same pattern as the other
			// WriteAndWaitResponse callbacks.
			byte[]? bytes = (byte[]?) JNIEnv.GetArray (native_bytes, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = JNIEnv.NewArray (__this.WriteAndWaitResponse_hexToInt (apiid, bytes, length, sendTimeout, responseTimeout));
			if (bytes != null)
				JNIEnv.CopyArray (bytes, native_bytes);
			return __ret;
		}
#pragma warning restore 0169

		[Register ("writeAndWaitResponse_hexToInt", "(I[BIII)[B", "GetWriteAndWaitResponse_hexToInt_IarrayBIIIHandler")]
		public virtual unsafe byte[] WriteAndWaitResponse_hexToInt (int apiid, byte[]? bytes, int length, int sendTimeout, int responseTimeout)
		{
			// This has its own Java name, writeAndWaitResponse_hexToInt, not an overload. Its
			// descriptor "(I[BIII)[B" carries length and the two timeouts after the array.
			var native_bytes = JNIEnv.NewArray (bytes);
			try {
				const string __id = "writeAndWaitResponse_hexToInt.(I[BIII)[B";
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (apiid);
				__args [1] = new JniArgumentValue (native_bytes);
				__args [2] = new JniArgumentValue (length);
				__args [3] = new JniArgumentValue (sendTimeout);
				__args [4] = new JniArgumentValue (responseTimeout);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Copy-back of bytes happens in finally, as in the overloads above.
				if (bytes != null) {
					JNIEnv.CopyArray (native_bytes, bytes);
					JNIEnv.DeleteLocalRef (native_bytes);
				}
				if (bytes != null)
					GC.KeepAlive (bytes);
			}
		}

		/// <summary>
		/// Wraps the Java class whose JNI name is ManagerBase$RingBuffer. It has its own member
		/// table because JNI lookups are per class, so RingBuffer members cannot be found through
		/// the outer class's table.
		/// </summary>
		[global::Android.Runtime.Register ("com/velrevio/sdk/labelprinter/port/ManagerBase$RingBuffer", DoNotGenerateAcw=true)]
		public class RingBuffer : global::Java.Lang.Object {

			/// <summary>
			/// Every RingBuffer field and method lookup goes through this table, keyed by the inner
			/// class's JNI name.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/velrevio/sdk/labelprinter/port/ManagerBase$RingBuffer", typeof (RingBuffer));

			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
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
			/// The runtime uses this to wrap an existing Java RingBuffer, with transfer deciding
			/// who owns javaReference.
			/// </summary>
			protected RingBuffer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.velrevio.sdk.labelprinter.port']/class[@name='ManagerBase.RingBuffer']/constructor[@name='ManagerBase.RingBuffer' and count(parameter)=1 and parameter[1][@type='com.velrevio.sdk.labelprinter.port.ManagerBase']]"
			[Register (".ctor", "(Lcom/velrevio/sdk/labelprinter/port/ManagerBase;)V", "")]
			public unsafe RingBuffer (global::Com.Velrevio.Sdk.Labelprinter.Port.ManagerBase __self) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Builds the constructor descriptor at run time as "(L" + the declaring type's JNI
				// name + ";)V". For RingBuffer itself the declaring type is ManagerBase, which
				// gives the same signature as the Register attribute: a constructor whose only
				// argument is the outer instance.
				string __id = "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V";

				// When Java created the object and only the C# peer is being built, the handle is
				// already set and no new Java object is made.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null __self is sent as a Java null outer reference. KeepAlive in finally
					// keeps __self alive until the Java constructor has finished.
					__args [0] = new JniArgumentValue ((__self == null) ? IntPtr.Zero : ((global::Java.Lang.Object) __self).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					GC.KeepAlive (__self);
				}
			}

			static Delegate? cb_getReadableSize_GetReadableSize_Z_I;
#pragma warning disable 0169
			static Delegate GetGetReadableSize_ZHandler ()
			{
				if (cb_getReadableSize_GetReadableSize_Z_I == null)
					cb_getReadableSize_GetReadableSize_Z_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_I) n_GetReadableSize_Z);
				return cb_getReadableSize_GetReadableSize_Z_I;
			}

			static int n_GetReadableSize_Z (IntPtr jnienv, IntPtr native__this, bool sync)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.Port.ManagerBase.RingBuffer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Routes a Java getReadableSize(boolean) on a RingBuffer to its C# override.
				return __this.GetReadableSize (sync);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.velrevio.sdk.labelprinter.port']/class[@name='ManagerBase.RingBuffer']/method[@name='getReadableSize' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("getReadableSize", "(Z)I", "GetGetReadableSize_ZHandler")]
			public virtual unsafe int GetReadableSize (bool sync)
			{
				const string __id = "getReadableSize.(Z)I";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (sync);
					// Asks the Java ring buffer for its readable count. The sync flag is passed
					// through unchanged.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
					return __rm;
				} finally {
				}
			}

			static Delegate? cb_getWritePosition_GetWritePosition_arrayB;
#pragma warning disable 0169
			static Delegate GetGetWritePositionHandler ()
			{
				if (cb_getWritePosition_GetWritePosition_arrayB == null)
					cb_getWritePosition_GetWritePosition_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetWritePosition);
				return cb_getWritePosition_GetWritePosition_arrayB;
			}

			static IntPtr n_GetWritePosition (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.Port.ManagerBase.RingBuffer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Converts the override's byte[] into a Java array for the caller.
				return JNIEnv.NewArray (__this.GetWritePosition ());
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.velrevio.sdk.labelprinter.port']/class[@name='ManagerBase.RingBuffer']/method[@name='getWritePosition' and count(parameter)=0]"
			[Register ("getWritePosition", "()[B", "GetGetWritePositionHandler")]
			public virtual unsafe byte[]? GetWritePosition ()
			{
				const string __id = "getWritePosition.()[B";
				try {
					// Returns a C# byte[] built from the Java array, the same type that
					// Read(byte[]) takes as its position argument.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
				} finally {
				}
			}

			static Delegate? cb_read_Read_Z_arrayB;
#pragma warning disable 0169
			static Delegate GetRead_ZHandler ()
			{
				if (cb_read_Read_Z_arrayB == null)
					cb_read_Read_Z_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_Read_Z);
				return cb_read_Read_Z_arrayB;
			}

			static IntPtr n_Read_Z (IntPtr jnienv, IntPtr native__this, bool sync)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.Port.ManagerBase.RingBuffer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Returns the override's bytes to Java as a new Java array.
				return JNIEnv.NewArray (__this.Read (sync));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.velrevio.sdk.labelprinter.port']/class[@name='ManagerBase.RingBuffer']/method[@name='read' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("read", "(Z)[B", "GetRead_ZHandler")]
			public virtual unsafe byte[]? Read (bool sync)
			{
				const string __id = "read.(Z)[B";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (sync);
					// The C# result is a separate array, so changing it does not change the ring
					// buffer's data.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
				} finally {
				}
			}

			static Delegate? cb_read_Read_arrayB_arrayB;
#pragma warning disable 0169
			static Delegate GetRead_arrayBHandler ()
			{
				if (cb_read_Read_arrayB_arrayB == null)
					cb_read_Read_arrayB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Read_arrayB);
				return cb_read_Read_arrayB_arrayB;
			}

			static IntPtr n_Read_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_readPosition)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.Port.ManagerBase.RingBuffer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The position array is copied in, handed to the override, and copied back
				// afterwards, so any change the override makes to readPosition reaches the Java
				// array.
				byte[]? readPosition = (byte[]?) JNIEnv.GetArray (native_readPosition, JniHandleOwnership.DoNotTransfer, typeof (byte));
				var __ret = JNIEnv.NewArray (__this.Read (readPosition));
				if (readPosition != null)
					JNIEnv.CopyArray (readPosition, native_readPosition);
				return __ret;
			}
#pragma warning restore 0169

			[Register ("read", "([B)[B", "GetRead_arrayBHandler")]
			public virtual unsafe byte[]? Read (byte[]? readPosition)
			{
				// readPosition is both an input and a possible output. Java gets a copy, and
				// finally writes that copy back into the caller's array, so any change Java makes
				// to the position bytes is visible after Read returns, even if it throws.
				var native_readPosition = JNIEnv.NewArray (readPosition);
				try {
					const string __id = "read.([B)[B";
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_readPosition);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
				} finally {
					// Nothing is copied back or freed when readPosition was null.
					if (readPosition != null) {
						JNIEnv.CopyArray (native_readPosition, readPosition);
						JNIEnv.DeleteLocalRef (native_readPosition);
					}
					if (readPosition != null)
						GC.KeepAlive (readPosition);
				}
			}

			static Delegate? cb_readHex_ReadHex_arrayB;
#pragma warning disable 0169
			static Delegate GetReadHexHandler ()
			{
				if (cb_readHex_ReadHex_arrayB == null)
					cb_readHex_ReadHex_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ReadHex);
				return cb_readHex_ReadHex_arrayB;
			}

			static IntPtr n_ReadHex (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.Port.ManagerBase.RingBuffer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Converts the override's byte[] into a Java array.
				return JNIEnv.NewArray (__this.ReadHex ());
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.velrevio.sdk.labelprinter.port']/class[@name='ManagerBase.RingBuffer']/method[@name='readHex' and count(parameter)=0]"
			[Register ("readHex", "()[B", "GetReadHexHandler")]
			public virtual unsafe byte[]? ReadHex ()
			{
				const string __id = "readHex.()[B";
				try {
					// Takes no arguments and returns a C# copy of the Java array, or null.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
				} finally {
				}
			}

			static Delegate? cb_write_Write_arrayB_V;
#pragma warning disable 0169
			static Delegate GetWrite_arrayBHandler ()
			{
				if (cb_write_Write_arrayB_V == null)
					cb_write_Write_arrayB_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Write_arrayB);
				return cb_write_Write_arrayB_V;
			}

			static void n_Write_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_bytes)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.Port.ManagerBase.RingBuffer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The bytes are copied in for the override and copied back afterwards, so Java
				// sees any change the override made to the array it was given.
				byte[]? bytes = (byte[]?) JNIEnv.GetArray (native_bytes, JniHandleOwnership.DoNotTransfer, typeof (byte));
				__this.Write (bytes);
				if (bytes != null)
					JNIEnv.CopyArray (bytes, native_bytes);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.velrevio.sdk.labelprinter.port']/class[@name='ManagerBase.RingBuffer']/method[@name='write' and count(parameter)=1 and parameter[1][@type='byte[]']]"
			[Register ("write", "([B)V", "GetWrite_arrayBHandler")]
			public virtual unsafe void Write (byte[]? bytes)
			{
				// The bytes are copied into a Java array before the call, and finally copies them
				// back and frees the local reference. A null bytes is sent as a Java null and
				// skips that cleanup.
				var native_bytes = JNIEnv.NewArray (bytes);
				try {
					const string __id = "write.([B)V";
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_bytes);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					if (bytes != null) {
						JNIEnv.CopyArray (native_bytes, bytes);
						JNIEnv.DeleteLocalRef (native_bytes);
					}
					if (bytes != null)
						GC.KeepAlive (bytes);
				}
			}

		}
	}
}
