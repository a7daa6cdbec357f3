// Stand-in for the barcode scanner's preview scaling: the Java classes
// camera.PreviewScalingStrategy with CenterCropStrategy and FitCenterStrategy, and camera.DisplayConfiguration.

namespace Android.Host.Camera {

	// The base of the strategies by which a camera preview is scaled to its view.
	[JavaClass ("com/journeyapps/barcodescanner/camera/PreviewScalingStrategy")]
	internal abstract class JPreviewScalingStrategy : JObject {
	}

	// Fills the whole view, cropping the preview's overhanging edges.
	[JavaClass ("com/journeyapps/barcodescanner/camera/CenterCropStrategy")]
	internal sealed class JCenterCropStrategy : JPreviewScalingStrategy {
		[JavaMethod ("<init>", "()V")]
		public void Init () {}
	}

	// Shows the whole preview inside the view, leaving bars where the shapes differ.
	[JavaClass ("com/journeyapps/barcodescanner/camera/FitCenterStrategy")]
	internal sealed class JFitCenterStrategy : JPreviewScalingStrategy {
		[JavaMethod ("<init>", "()V")]
		public void Init () {}
	}

	// The display's rotation and the scaling strategy the preview is shown with (fit-center until set).
	[JavaClass ("com/journeyapps/barcodescanner/camera/DisplayConfiguration")]
	internal sealed class JDisplayConfiguration : JObject {
		int rotation;
		JPreviewScalingStrategy? strategy = new JFitCenterStrategy ();

		[JavaMethod ("<init>", "(I)V")]
		public void Init (int rotation) => this.rotation = rotation;

		[JavaMethod ("getRotation", "()I")]
		public int GetRotation () => rotation;

		[JavaMethod ("getPreviewScalingStrategy", "()Lcom/journeyapps/barcodescanner/camera/PreviewScalingStrategy;")]
		public JPreviewScalingStrategy? GetPreviewScalingStrategy () => strategy;

		[JavaMethod ("setPreviewScalingStrategy", "(Lcom/journeyapps/barcodescanner/camera/PreviewScalingStrategy;)V")]
		public void SetPreviewScalingStrategy (JPreviewScalingStrategy? value) => strategy = value;
	}
}
