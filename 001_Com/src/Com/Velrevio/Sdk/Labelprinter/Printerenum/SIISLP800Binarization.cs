/*
 * Maps a Java enum with two constants, ERROR_DIFFUSION and THRESHOLD, to a sealed .NET class. Each
 * static property reads the matching Java static field by name and type descriptor and wraps the
 * returned reference with Java.Lang.Object.GetObject. Callers therefore pass these values as Java
 * objects, not C# enum numbers. Instances come only through the internal handle constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velrevio.Sdk.Labelprinter.Printerenum {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.velrevio.sdk.labelprinter.printerenum']/class[@name='SIISLP800Binarization']"
	[global::Android.Runtime.Register ("com/velrevio/sdk/labelprinter/printerenum/SIISLP800Binarization", DoNotGenerateAcw=true)]
	public sealed class SIISLP800Binarization : global::Java.Lang.Enum {
		/// <summary>
		/// Shared lookup table for the Java enum class; both constant properties read their static
		/// fields through its StaticFields.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/velrevio/sdk/labelprinter/printerenum/SIISLP800Binarization", typeof (SIISLP800Binarization));

		[Register ("ERROR_DIFFUSION")]
		public static global::Com.Velrevio.Sdk.Labelprinter.Printerenum.SIISLP800Binarization ErrorDiffusion {
			get {
				// Each read fetches the Java static field anew; the key is the field name followed
				// by the enum's JNI type descriptor, and the trailing ! asserts the constant is
				// not null.
				return Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.Printerenum.SIISLP800Binarization> (_members.StaticFields.GetObjectValue ("ERROR_DIFFUSION.Lcom/velrevio/sdk/labelprinter/printerenum/SIISLP800Binarization;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("THRESHOLD")]
		public static global::Com.Velrevio.Sdk.Labelprinter.Printerenum.SIISLP800Binarization Threshold {
			get {
				// Same pattern as ErrorDiffusion, differing only in the field name.
				return Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.Printerenum.SIISLP800Binarization> (_members.StaticFields.GetObjectValue ("THRESHOLD.Lcom/velrevio/sdk/labelprinter/printerenum/SIISLP800Binarization;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Returns the same JNI class handle as ThresholdClass, both read from _members.
		/// </summary>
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
		/// Internal, so code outside this assembly cannot wrap an arbitrary Java reference as this
		/// enum.
		/// </summary>
		internal SIISLP800Binarization (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
