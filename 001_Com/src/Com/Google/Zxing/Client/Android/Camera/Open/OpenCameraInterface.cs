/*
 * Exposes a Java camera-helper class to C# through JNI. It has a sentinel constant and two static
 * calls, GetCameraId and Open. Each call packs one int into a stack-allocated argument buffer and
 * invokes the Java static method of the same name through the shared _members lookup. The other
 * members only report that Java class and this managed type to the Java.Lang.Object base, so
 * instances only ever wrap Java objects that already exist.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Zxing.Client.Android.Camera.Open
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.zxing.client.android.camera.open']/class[@name='OpenCameraInterface']"
	[global::Android.Runtime.Register ("com/google/zxing/client/android/camera/open/OpenCameraInterface", DoNotGenerateAcw=true)]
	public sealed class OpenCameraInterface : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.zxing.client.android.camera.open']/class[@name='OpenCameraInterface']/field[@name='NO_REQUESTED_CAMERA']"
		[Register ("NO_REQUESTED_CAMERA")]
		public const int NoRequestedCamera = (int) -1;

		/// <summary>
		/// Raw JNI class handle, read from the same cached peer type that ThresholdClass returns.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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
		/// Wraps an existing Java reference, and transfer tells the base whether to take ownership
		/// of that handle; it is internal, so code outside the assembly cannot create instances.
		/// </summary>
		internal OpenCameraInterface (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.zxing.client.android.camera.open']/class[@name='OpenCameraInterface']/method[@name='getCameraId' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getCameraId", "(I)I", "")]
		public static unsafe int GetCameraId (int requestedId)
		{
			const string __id = "getCameraId.(I)I";
			
			var __args = stackalloc JniArgumentValue [1];
			// The int is passed through unchanged, so NoRequestedCamera arrives on the Java side
			// as -1.
			__args [0] = new JniArgumentValue (requestedId);
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.zxing.client.android.camera.open']/class[@name='OpenCameraInterface']/method[@name='open' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("open", "(I)Landroid/hardware/Camera;", "")]
		public static unsafe global::Android.Hardware.Camera? Open (int requestedId)
		{
			const string __id = "open.(I)Landroid/hardware/Camera;";
			
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (requestedId);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// TransferLocalRef hands the local reference returned by the call over to the wrapper;
			// the result is declared nullable.
			return global::Java.Lang.Object.GetObject<global::Android.Hardware.Camera> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Binds the slash-separated JNI class name to this managed type; every member above
		/// resolves through this cache.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/zxing/client/android/camera/open/OpenCameraInterface", typeof (OpenCameraInterface));
	}
}
