/*
 * Exposes a Java abstract class to .NET as a managed peer that adds no Java methods of its own.
 * Every member here only hands the JNI class handle, the shared peer members or the managed type
 * to the Java.Lang.Object base.
 */
using System;
using Android.Runtime;
using Java.Interop;

#nullable restore

namespace Com.Journeyapps.Barcodescanner.Camera {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.journeyapps.barcodescanner.camera']/class[@name='PreviewScalingStrategy']"
	[global::Android.Runtime.Register ("com/journeyapps/barcodescanner/camera/PreviewScalingStrategy", DoNotGenerateAcw=true)]
	public abstract partial class PreviewScalingStrategy : global::Java.Lang.Object {
		/// <summary>
		/// One lookup table per type, shared by all instances; the Java class name and
		/// typeof(PreviewScalingStrategy) given here are what every property below reads back.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/journeyapps/barcodescanner/camera/PreviewScalingStrategy", typeof (PreviewScalingStrategy));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override unsafe global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType come from the same _members as JniPeerMembers, so
			// all three describe the same Java class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object rather than creating one; transfer tells the base whether
		/// the wrapper takes over the given JNI reference.
		/// </summary>
		protected PreviewScalingStrategy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
