using System;
using Android.Runtime;
using Java.Interop;

#nullable restore

namespace Com.Journeyapps.Barcodescanner.Camera {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.journeyapps.barcodescanner.camera']/class[@name='PreviewScalingStrategy']"
	[global::Android.Runtime.Register ("com/journeyapps/barcodescanner/camera/PreviewScalingStrategy", DoNotGenerateAcw=true)]
	public abstract partial class PreviewScalingStrategy : global::Java.Lang.Object {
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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected PreviewScalingStrategy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate? cb_getBestPreviewSize_GetBestPreviewSize_Ljava_util_List_Lcom_journeyapps_barcodescanner_Size__Lcom_journeyapps_barcodescanner_Size_;
#pragma warning disable 0169
		static Delegate GetGetBestPreviewSize_Ljava_util_List_Lcom_journeyapps_barcodescanner_Size_Handler ()
		{
			if (cb_getBestPreviewSize_GetBestPreviewSize_Ljava_util_List_Lcom_journeyapps_barcodescanner_Size__Lcom_journeyapps_barcodescanner_Size_ == null)
				cb_getBestPreviewSize_GetBestPreviewSize_Ljava_util_List_Lcom_journeyapps_barcodescanner_Size__Lcom_journeyapps_barcodescanner_Size_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetBestPreviewSize_Ljava_util_List_Lcom_journeyapps_barcodescanner_Size_);
			return cb_getBestPreviewSize_GetBestPreviewSize_Ljava_util_List_Lcom_journeyapps_barcodescanner_Size__Lcom_journeyapps_barcodescanner_Size_;
		}

		static IntPtr n_GetBestPreviewSize_Ljava_util_List_Lcom_journeyapps_barcodescanner_Size_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sizes, IntPtr native_desired)
		{
			global::Com.Journeyapps.Barcodescanner.Camera.PreviewScalingStrategy __this = global::Java.Lang.Object.GetObject<global::Com.Journeyapps.Barcodescanner.Camera.PreviewScalingStrategy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var sizes = global::Android.Runtime.JavaList<global::Com.Journeyapps.Barcodescanner.Size>.FromJniHandle (native_sizes, JniHandleOwnership.DoNotTransfer);
			global::Com.Journeyapps.Barcodescanner.Size? desired = global::Java.Lang.Object.GetObject<global::Com.Journeyapps.Barcodescanner.Size> (native_desired, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetBestPreviewSize (sizes, desired));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.journeyapps.barcodescanner.camera']/class[@name='PreviewScalingStrategy']/method[@name='getBestPreviewSize' and count(parameter)=2 and parameter[1][@type='java.util.List&lt;com.journeyapps.barcodescanner.Size&gt;'] and parameter[2][@type='com.journeyapps.barcodescanner.Size']]"
		[global::Android.Runtime.Register ("getBestPreviewSize", "(Ljava/util/List;Lcom/journeyapps/barcodescanner/Size;)Lcom/journeyapps/barcodescanner/Size;", "GetGetBestPreviewSize_Ljava_util_List_Lcom_journeyapps_barcodescanner_Size_Handler")]
		public virtual unsafe global::Com.Journeyapps.Barcodescanner.Size? GetBestPreviewSize (global::System.Collections.Generic.IList<global::Com.Journeyapps.Barcodescanner.Size>? sizes, global::Com.Journeyapps.Barcodescanner.Size? desired)
		{
			const string __id = "getBestPreviewSize.(Ljava/util/List;Lcom/journeyapps/barcodescanner/Size;)Lcom/journeyapps/barcodescanner/Size;";
			IntPtr native_sizes = global::Android.Runtime.JavaList<global::Com.Journeyapps.Barcodescanner.Size>.ToLocalJniHandle (sizes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_sizes);
				__args [1] = new JniArgumentValue ((desired == null) ? IntPtr.Zero : ((global::Java.Lang.Object) desired).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Journeyapps.Barcodescanner.Size> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_sizes);
				global::System.GC.KeepAlive (sizes);
				global::System.GC.KeepAlive (desired);
			}
		}

		static Delegate? cb_scalePreview_ScalePreview_Lcom_journeyapps_barcodescanner_Size_Lcom_journeyapps_barcodescanner_Size__Landroid_graphics_Rect_;
#pragma warning disable 0169
		static Delegate GetScalePreview_Lcom_journeyapps_barcodescanner_Size_Lcom_journeyapps_barcodescanner_Size_Handler ()
		{
			if (cb_scalePreview_ScalePreview_Lcom_journeyapps_barcodescanner_Size_Lcom_journeyapps_barcodescanner_Size__Landroid_graphics_Rect_ == null)
				cb_scalePreview_ScalePreview_Lcom_journeyapps_barcodescanner_Size_Lcom_journeyapps_barcodescanner_Size__Landroid_graphics_Rect_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_ScalePreview_Lcom_journeyapps_barcodescanner_Size_Lcom_journeyapps_barcodescanner_Size_);
			return cb_scalePreview_ScalePreview_Lcom_journeyapps_barcodescanner_Size_Lcom_journeyapps_barcodescanner_Size__Landroid_graphics_Rect_;
		}

		static IntPtr n_ScalePreview_Lcom_journeyapps_barcodescanner_Size_Lcom_journeyapps_barcodescanner_Size_ (IntPtr jnienv, IntPtr native__this, IntPtr native_previewSize, IntPtr native_viewfinderSize)
		{
			global::Com.Journeyapps.Barcodescanner.Camera.PreviewScalingStrategy __this = global::Java.Lang.Object.GetObject<global::Com.Journeyapps.Barcodescanner.Camera.PreviewScalingStrategy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Journeyapps.Barcodescanner.Size? previewSize = global::Java.Lang.Object.GetObject<global::Com.Journeyapps.Barcodescanner.Size> (native_previewSize, JniHandleOwnership.DoNotTransfer);
			global::Com.Journeyapps.Barcodescanner.Size? viewfinderSize = global::Java.Lang.Object.GetObject<global::Com.Journeyapps.Barcodescanner.Size> (native_viewfinderSize, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ScalePreview (previewSize, viewfinderSize));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.journeyapps.barcodescanner.camera']/class[@name='PreviewScalingStrategy']/method[@name='scalePreview' and count(parameter)=2 and parameter[1][@type='com.journeyapps.barcodescanner.Size'] and parameter[2][@type='com.journeyapps.barcodescanner.Size']]"
		[global::Android.Runtime.Register ("scalePreview", "(Lcom/journeyapps/barcodescanner/Size;Lcom/journeyapps/barcodescanner/Size;)Landroid/graphics/Rect;", "GetScalePreview_Lcom_journeyapps_barcodescanner_Size_Lcom_journeyapps_barcodescanner_Size_Handler")]
		public virtual unsafe global::Android.Graphics.Rect? ScalePreview (global::Com.Journeyapps.Barcodescanner.Size? previewSize, global::Com.Journeyapps.Barcodescanner.Size? viewfinderSize)
		{
			const string __id = "scalePreview.(Lcom/journeyapps/barcodescanner/Size;Lcom/journeyapps/barcodescanner/Size;)Landroid/graphics/Rect;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((previewSize == null) ? IntPtr.Zero : ((global::Java.Lang.Object) previewSize).Handle);
				__args [1] = new JniArgumentValue ((viewfinderSize == null) ? IntPtr.Zero : ((global::Java.Lang.Object) viewfinderSize).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (previewSize);
				global::System.GC.KeepAlive (viewfinderSize);
			}
		}

	}
}
