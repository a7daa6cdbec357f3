// Stand-in for Java.Lang of Mono.Android: the managed peers of java.lang.Object, Throwable,
// Exception, Enum, Runnable and Thread. A peer holds the handle of its Java object in the JNI host.
using System;
using Android.Host;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang {

	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject, IJavaPeerable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));

		IntPtr handle;

		// A peer that the runtime activates for an existing Java object already holds its handle
		// when its constructor runs: that binding is kept, as the Android runtime keeps it.
		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (this.handle == IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		// An app's own Java.Lang.Object subclass (a listener, a runnable) gets a Java object here,
		// unless activation has already bound one.
		public unsafe Object ()
		{
			if (handle != IntPtr.Zero)
				return;
			var r = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (r.Handle, JniHandleOwnership.TransferLocalRef);
		}

		public IntPtr Handle => handle;
		public JniObjectReference PeerReference => new JniObjectReference (handle);
		public virtual JniPeerMembers JniPeerMembers => _members;
		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected virtual Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// The transfer argument is ignored in this stub, unlike Mono.Android, where it decides
		/// whether the given reference is released once the peer holds its own global reference.
		/// </summary>
		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = value;
			Jvm.Bind (value, this);
		}

		public static T? GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
			=> GetObject<T> (handle, transfer);

		public static T? GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
			=> (T?) Jvm.GetObject (handle, typeof (T));

		public override string? ToString () => Jvm.ToJavaString (handle);

		/// <summary>
		/// Does nothing in this stub, unlike Mono.Android, where Dispose releases the peer's Java
		/// reference and Handle becomes IntPtr.Zero.
		/// </summary>
		public void Dispose () {}
	}

	[Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
	public class Throwable : System.Exception, IJavaObject, IJavaPeerable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Throwable", typeof (Throwable));

		IntPtr handle;

		// As for Object: a handle that activation has already set is kept.
		public Throwable (IntPtr handle, JniHandleOwnership transfer)
		{
			if (this.handle == IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		public IntPtr Handle => handle;
		public JniObjectReference PeerReference => new JniObjectReference (handle);
		public virtual JniPeerMembers JniPeerMembers => _members;
		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected virtual Type ThresholdType => _members.ManagedPeerType;

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = value;
			Jvm.Bind (value, this);
		}

		public override string Message => (Jvm.Deref (handle) as JThrowable)?.Message ?? base.Message;

		/// <summary>
		/// Empty here as well, so Handle stays set after Dispose, unlike Mono.Android.
		/// </summary>
		public void Dispose () {}
	}

	[Register ("java/lang/Exception", DoNotGenerateAcw = true)]
	public class Exception : Throwable {
		public Exception (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}

	[Register ("java/lang/Enum", DoNotGenerateAcw = true)]
	public abstract class Enum : Object {
		protected Enum (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public string Name () => ((JEnum) Jvm.Deref (Handle)!).Name;
		public int Ordinal () => ((JEnum) Jvm.Deref (Handle)!).Ordinal;
	}

	[Register ("java/lang/Runnable", "", "Java.Lang.IRunnableInvoker")]
	public interface IRunnable : IJavaObject {
		[Register ("run", "()V", "GetRunHandler:Java.Lang.IRunnableInvoker, Mono.Android")]
		void Run ();
	}

	[Register ("java/lang/Runnable", DoNotGenerateAcw = true)]
	internal sealed class IRunnableInvoker : Object, IRunnable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Runnable", typeof (IRunnableInvoker));

		public IRunnableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public override JniPeerMembers JniPeerMembers => _members;

		delegate void _JniMarshal_PP_V (IntPtr jnienv, IntPtr klass);

		static Delegate? cb_run;
		static Delegate GetRunHandler () => cb_run ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Run);

		static void n_Run (IntPtr jnienv, IntPtr native__this)
			=> GetObject<IRunnable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Run ();

		public unsafe void Run () => _members.InstanceMethods.InvokeAbstractVoidMethod ("run.()V", this, null);
	}

	[Register ("java/lang/Thread", DoNotGenerateAcw = true)]
	public class Thread : Object, IRunnable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Thread", typeof (Thread));

		protected Thread (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public override JniPeerMembers JniPeerMembers => _members;

		public virtual unsafe void Run () => _members.InstanceMethods.InvokeVirtualVoidMethod ("run.()V", this, null);
	}
}

namespace Java.Util {

	[Register ("java/util/EventListener", "", "")]
	public interface IEventListener : IJavaObject {
	}

	[Register ("java/util/EventObject", DoNotGenerateAcw = true)]
	public class EventObject : Java.Lang.Object {
		protected EventObject (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}

	[Register ("java/util/UUID", DoNotGenerateAcw = true)]
	public sealed class UUID : Java.Lang.Object {
		internal UUID (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}
}
