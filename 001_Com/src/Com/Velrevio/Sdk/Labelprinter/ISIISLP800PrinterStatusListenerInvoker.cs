/*
 * Bridges the Java printer status listener interface in both directions. Managed callers reach a
 * Java implementation through OnStatusChanged, and Java reaches a managed implementation through
 * the static JNI callback, which resolves the receiver's peer and forwards the int status
 * unchanged. The cached member table for the Java interface supplies the class handle and method
 * lookup for both paths.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;
using Java.Interop;

namespace Com.Velrevio.Sdk.Labelprinter {
	[global::Android.Runtime.Register ("com/velrevio/sdk/labelprinter/SIISLP800PrinterStatusListener", DoNotGenerateAcw=true)]
	internal class ISIISLP800PrinterStatusListenerInvoker : global::Java.Lang.Object, ISIISLP800PrinterStatusListener {

		static readonly JniPeerMembers _members_Android_Runtime_IJavaObject = new XAPeerMembers ("Android/Runtime/IJavaObject", typeof (ISIISLP800PrinterStatusListenerInvoker));

		/// <summary>
		/// All class handle, type and method lookups in this class go through this table for the
		/// Java listener interface.
		/// </summary>
		static readonly JniPeerMembers _members_com_velrevio_sdk_labelprinter_SIISLP800PrinterStatusListener = new XAPeerMembers ("com/velrevio/sdk/labelprinter/SIISLP800PrinterStatusListener", typeof (ISIISLP800PrinterStatusListenerInvoker));

		static readonly JniPeerMembers _members_Java_Interop_IJavaPeerable = new XAPeerMembers ("Java/Interop/IJavaPeerable", typeof (ISIISLP800PrinterStatusListenerInvoker));

		static readonly JniPeerMembers _members_java_util_EventListener = new XAPeerMembers ("java/util/EventListener", typeof (ISIISLP800PrinterStatusListenerInvoker));

		static readonly JniPeerMembers _members_System_IDisposable = new XAPeerMembers ("System/IDisposable", typeof (ISIISLP800PrinterStatusListenerInvoker));

		static IntPtr java_class_ref {
			get {
				return _members_com_velrevio_sdk_labelprinter_SIISLP800PrinterStatusListener.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members_com_velrevio_sdk_labelprinter_SIISLP800PrinterStatusListener;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				return _members_com_velrevio_sdk_labelprinter_SIISLP800PrinterStatusListener.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members_com_velrevio_sdk_labelprinter_SIISLP800PrinterStatusListener.ManagedPeerType;
			}
		}

		public ISIISLP800PrinterStatusListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Filled once by the handler getter below and reused for every later request.
		/// </summary>
		static Delegate? cb_onStatusChanged_OnStatusChanged_I_V;
#pragma warning disable 0169
		static Delegate GetOnStatusChanged_IHandler ()
		{
			return cb_onStatusChanged_OnStatusChanged_I_V ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnStatusChanged_I);
		}

		/// <summary>
		/// Only the receiver needs a peer lookup; the status arrives as a plain int, so a Java call
		/// with 3 reaches OnStatusChanged(3).
		/// </summary>
		static void n_OnStatusChanged_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.ISIISLP800PrinterStatusListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnStatusChanged (p0);
		}
#pragma warning restore 0169

		public unsafe void OnStatusChanged (int p0)
		{
			// Unlike FinishEvent in the discovery invoker, there is no try/finally or GC.KeepAlive
			// here, since an int argument holds no object that could be collected mid-call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Dispatches through JNI by name and signature; "(I)V" means one int parameter and a
			// void return, and it must match the Java method or the method lookup fails.
			_members_com_velrevio_sdk_labelprinter_SIISLP800PrinterStatusListener.InstanceMethods.InvokeAbstractVoidMethod ("onStatusChanged.(I)V", this, __args);
		}

	}
}
