// Stand-in for the Java classes android.hardware.Camera (a device with no real camera: two camera
// slots that open as plain objects), com.google.zxing.client.android.camera.open.OpenCameraInterface
// (which picks and opens one) and com.journeyapps.barcodescanner.camera.CameraSurface (the surface
// a camera's preview is drawn on).

namespace Android.Host.Camera {

	[JavaClass ("android/hardware/Camera")]
	internal sealed class JCamera : JObject {
		// Camera.CameraInfo.facing values.
		public const int FacingBack = 0, FacingFront = 1;

		// The stand-in device: camera 0 faces the user, camera 1 faces away.
		static readonly int [] facing = { FacingFront, FacingBack };

		public static int NumberOfCameras => facing.Length;
		public static int Facing (int cameraId) => facing [cameraId];

		public int Id { get; private init; }
		public JObject? PreviewTexture { get; set; }
		public JObject? PreviewDisplay { get; set; }

		public static JCamera Open (int cameraId) => new JCamera { Id = cameraId };
	}

	[JavaClass ("com/google/zxing/client/android/camera/open/OpenCameraInterface")]
	internal sealed class JOpenCameraInterface : JObject {
		public const int NoRequestedCamera = -1;

		// The camera to open: the requested one if the device has it (else -1); with no request,
		// the first camera facing away from the user, else camera 0; -1 on a device without cameras.
		[JavaMethod ("getCameraId", "(I)I")]
		public static int GetCameraId (int requestedId)
		{
			int n = JCamera.NumberOfCameras;
			if (n == 0)
				return -1;
			if (requestedId != NoRequestedCamera)
				return requestedId >= 0 && requestedId < n ? requestedId : -1;
			for (int i = 0; i < n; i++)
				if (JCamera.Facing (i) == JCamera.FacingBack)
					return i;
			return 0;
		}

		// The camera GetCameraId picks, opened; null when there is none.
		[JavaMethod ("open", "(I)Landroid/hardware/Camera;")]
		public static JCamera? Open (int requestedId)
		{
			int id = GetCameraId (requestedId);
			return id == -1 ? null : JCamera.Open (id);
		}
	}

	// Holds either a SurfaceHolder or a SurfaceTexture; setPreview points a camera's preview at it.
	[JavaClass ("com/journeyapps/barcodescanner/camera/CameraSurface")]
	internal sealed class JCameraSurface : JObject {
		JObject? surfaceHolder, surfaceTexture;

		[JavaMethod ("<init>", "(Landroid/view/SurfaceHolder;)V")]
		public void Init (JObject? surfaceHolder) => this.surfaceHolder = surfaceHolder;

		[JavaMethod ("<init>", "(Landroid/graphics/SurfaceTexture;)V")]
		public void Init (JSurfaceTexture? surfaceTexture) => this.surfaceTexture = surfaceTexture;

		[JavaMethod ("getSurfaceHolder", "()Landroid/view/SurfaceHolder;")]
		public JObject? GetSurfaceHolder () => surfaceHolder;

		[JavaMethod ("getSurfaceTexture", "()Landroid/graphics/SurfaceTexture;")]
		public JObject? GetSurfaceTexture () => surfaceTexture;

		[JavaMethod ("setPreview", "(Landroid/hardware/Camera;)V")]
		public void SetPreview (JCamera? camera)
		{
			if (camera == null)
				throw new JavaException (new JNullPointerException ("camera"));
			if (surfaceHolder != null)
				camera.PreviewDisplay = surfaceHolder;
			else
				camera.PreviewTexture = surfaceTexture;
		}
	}
}
