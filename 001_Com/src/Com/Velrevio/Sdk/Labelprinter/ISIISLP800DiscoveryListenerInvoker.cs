/*
 * Lets managed code call a Java object that implements the discovery listener interface, and lets
 * Java call a managed implementation of it. Outbound, FinishEvent packs the event's JNI handle
 * into an argument array and calls the abstract Java method through the cached member table.
 * Inbound, the static JNI callback resolves managed peers for the receiver and the event, then
 * calls FinishEvent on the receiver.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;
using Java.Interop;

namespace Com.Velrevio.Sdk.Labelprinter {
	[global::Android.Runtime.Register ("com/velrevio/sdk/labelprinter/SIISLP800DiscoveryListener", DoNotGenerateAcw=true)]
	internal class ISIISLP800DiscoveryListenerInvoker : global::Java.Lang.Object, ISIISLP800DiscoveryListener {

		static readonly JniPeerMembers _members_Android_Runtime_IJavaObject = new XAPeerMembers ("Android/Runtime/IJavaObject", typeof (ISIISLP800DiscoveryListenerInvoker));

		/// <summary>
		/// Holds the JNI class of the Java listener interface; every class handle, type and method
		/// call in this class is resolved through it.
		/// </summary>
		static readonly JniPeerMembers _members_com_velrevio_sdk_labelprinter_SIISLP800DiscoveryListener = new XAPeerMembers ("com/velrevio/sdk/labelprinter/SIISLP800DiscoveryListener", typeof (ISIISLP800DiscoveryListenerInvoker));

		static readonly JniPeerMembers _members_Java_Interop_IJavaPeerable = new XAPeerMembers ("Java/Interop/IJavaPeerable", typeof (ISIISLP800DiscoveryListenerInvoker));

		static readonly JniPeerMembers _members_java_util_EventListener = new XAPeerMembers ("java/util/EventListener", typeof (ISIISLP800DiscoveryListenerInvoker));

		static readonly JniPeerMembers _members_System_IDisposable = new XAPeerMembers ("System/IDisposable", typeof (ISIISLP800DiscoveryListenerInvoker));

		static IntPtr java_class_ref {
			get {
				return _members_com_velrevio_sdk_labelprinter_SIISLP800DiscoveryListener.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members_com_velrevio_sdk_labelprinter_SIISLP800DiscoveryListener;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				return _members_com_velrevio_sdk_labelprinter_SIISLP800DiscoveryListener.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members_com_velrevio_sdk_labelprinter_SIISLP800DiscoveryListener.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps a Java object handed over from JNI; transfer says whether this wrapper owns the
		/// reference.
		/// </summary>
		public ISIISLP800DiscoveryListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Caches the callback delegate so it is built at most once; the ??= below fills it on
		/// first request.
		/// </summary>
		static Delegate? cb_finishEvent_FinishEvent_Lcom_velrevio_sdk_labelprinter_SIISLP800DiscoveryEvent__V;
#pragma warning disable 0169
		static Delegate GetFinishEvent_Lcom_velrevio_sdk_labelprinter_SIISLP800DiscoveryEvent_Handler ()
		{
			return cb_finishEvent_FinishEvent_Lcom_velrevio_sdk_labelprinter_SIISLP800DiscoveryEvent__V ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_FinishEvent_Lcom_velrevio_sdk_labelprinter_SIISLP800DiscoveryEvent_);
		}

		/// <summary>
		/// Entry point from Java: DoNotTransfer is used because both references belong to the JNI
		/// call frame, not to the peers looked up here.
		/// </summary>
		static void n_FinishEvent_Lcom_velrevio_sdk_labelprinter_SIISLP800DiscoveryEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.ISIISLP800DiscoveryListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.SIISLP800DiscoveryEvent> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.FinishEvent (p0);
		}
#pragma warning restore 0169

		public unsafe void FinishEvent (global::Com.Velrevio.Sdk.Labelprinter.SIISLP800DiscoveryEvent? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null event is sent to Java as a null reference (IntPtr.Zero) instead of
				// dereferencing p0.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members_com_velrevio_sdk_labelprinter_SIISLP800DiscoveryListener.InstanceMethods.InvokeAbstractVoidMethod ("finishEvent.(Lcom/velrevio/sdk/labelprinter/SIISLP800DiscoveryEvent;)V", this, __args);
			} finally {
				// Keeps p0 reachable until the JNI call returns, so finalization cannot release
				// its handle while Java is still using it.
				GC.KeepAlive (p0);
			}
		}

	}
}
