// Stand-in for the barcode scanner's preview scaling: the Java classes com.journeyapps.barcodescanner.Size,
// camera.PreviewScalingStrategy with CenterCropStrategy and FitCenterStrategy, camera.DisplayConfiguration,
// and android.graphics.Rect (the Java class and its Mono.Android peer Android.Graphics.Rect).
using System;
using System.Linq;
using Android.Runtime;

namespace Android.Host.Camera {

	[JavaClass ("com/journeyapps/barcodescanner/Size")]
	internal sealed class JSize : JObject {
		public int Width, Height;

		[JavaMethod ("<init>", "(II)V")]
		public void Init (int width, int height)
		{
			Width = width;
			Height = height;
		}

		public override string? JavaToString () => $"{Width}x{Height}";
	}

	[JavaClass ("android/graphics/Rect")]
	internal sealed class JRect : JObject {
		public int Left, Top, Right, Bottom;

		public override string? JavaToString () => $"Rect({Left}, {Top} - {Right}, {Bottom})";
	}

	// How a camera preview is shown in a view of another size: scaled by Scale, centred.
	[JavaClass ("com/journeyapps/barcodescanner/camera/PreviewScalingStrategy")]
	internal abstract class JPreviewScalingStrategy : JObject {
		protected abstract double Scale (JSize preview, JSize view);

		// The preview size that loses least in the view: its score is coverage x sharpness.
		// Coverage = overlap/scaled preview x overlap/view (center-crop loses the cropped edges,
		// fit-center leaves bars); sharpness = the scale when shrinking, 1/scale when enlarging.
		// The first of equal scores wins; an empty list gives null.
		[JavaMethod ("getBestPreviewSize", "(Ljava/util/List;Lcom/journeyapps/barcodescanner/Size;)Lcom/journeyapps/barcodescanner/Size;")]
		public JSize? GetBestPreviewSize (JArrayList sizes, JSize desired)
		{
			JSize? best = null;
			double bestScore = double.NegativeInfinity;
			foreach (var size in sizes.Items.Cast<JSize> ()) {
				double score = Score (size, desired);
				if (score > bestScore) {
					best = size;
					bestScore = score;
				}
			}
			return best;
		}

		double Score (JSize preview, JSize view)
		{
			double scale = Scale (preview, view), w = preview.Width * scale, h = preview.Height * scale;
			double overlap = Math.Min (w, view.Width) * Math.Min (h, view.Height);
			return overlap / (w * h) * overlap / ((double) view.Width * view.Height) * (scale > 1 ? 1 / scale : scale);
		}

		// Where the scaled preview lies in the view's coordinates (outside it where cropped).
		[JavaMethod ("scalePreview", "(Lcom/journeyapps/barcodescanner/Size;Lcom/journeyapps/barcodescanner/Size;)Landroid/graphics/Rect;")]
		public JRect ScalePreview (JSize previewSize, JSize viewfinderSize)
		{
			double scale = Scale (previewSize, viewfinderSize);
			int w = (int) Math.Round (previewSize.Width * scale), h = (int) Math.Round (previewSize.Height * scale);
			int left = (viewfinderSize.Width - w) / 2, top = (viewfinderSize.Height - h) / 2;
			return new JRect { Left = left, Top = top, Right = left + w, Bottom = top + h };
		}
	}

	// Fills the whole view, cropping the preview's overhanging edges.
	[JavaClass ("com/journeyapps/barcodescanner/camera/CenterCropStrategy")]
	internal sealed class JCenterCropStrategy : JPreviewScalingStrategy {
		[JavaMethod ("<init>", "()V")]
		public void Init () {}

		protected override double Scale (JSize preview, JSize view)
			=> Math.Max ((double) view.Width / preview.Width, (double) view.Height / preview.Height);
	}

	// Shows the whole preview inside the view, leaving bars where the shapes differ.
	[JavaClass ("com/journeyapps/barcodescanner/camera/FitCenterStrategy")]
	internal sealed class JFitCenterStrategy : JPreviewScalingStrategy {
		[JavaMethod ("<init>", "()V")]
		public void Init () {}

		protected override double Scale (JSize preview, JSize view)
			=> Math.Min ((double) view.Width / preview.Width, (double) view.Height / preview.Height);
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

namespace Android.Graphics {

	[Register ("android/graphics/Rect", DoNotGenerateAcw = true)]
	public sealed class Rect : Java.Lang.Object {
		internal Rect (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}
}
