// The barcode camera helpers as an app calls them through RALTAVO.
using Android.Graphics;
using Android.Runtime;
using Com.Google.Zxing.Client.Android.Camera.Open;
using Com.Journeyapps.Barcodescanner.Camera;
using Xunit;

/// <summary>
/// Calls each camera helper the way an app does and checks that values set on it are read back
/// unchanged.
/// </summary>
public class CameraTests
{
	/// <summary>
	/// Lets a C# delegate be queued as a Java Runnable on the camera thread.
	/// </summary>
	sealed class Job : Java.Lang.Object, Java.Lang.IRunnable
	{
		readonly Action run;
		public Job (Action run) => this.run = run;
		public void Run () => run ();
	}

	sealed class Holder : Java.Lang.Object, Android.Views.ISurfaceHolder
	{
	}

	// CameraThread's queue is protected: the camera classes reach it as a subclass does.
	sealed class Worker : CameraThread
	{
		/// <summary>
		/// DoNotTransfer wraps the existing handle without taking ownership of it, so disposing
		/// this wrapper does not release that Java reference.
		/// </summary>
		public Worker () : base (Instance.Handle, JniHandleOwnership.DoNotTransfer) {}
		public void Queue (Action run) => Enqueue (new Job (run));
	}

	[Fact]
	public void CameraHelpers ()
	{
		var settings = new CameraSettings { RequestedCameraId = 1, AutoFocusEnabled = false, ScanInverted = true };
		settings.SetFocusMode (CameraSettings.FocusMode.Continuous);
		Assert.Equal ((1, false, true, "CONTINUOUS"), (settings.RequestedCameraId, settings.AutoFocusEnabled, settings.ScanInverted, settings.GetFocusMode ()!.Name ()));
		Assert.Same (CameraSettings.FocusMode.Macro, CameraSettings.FocusMode.ValueOf ("MACRO"));
		// Values() must return the four constants in this order.
		Assert.Equal (new [] { "AUTO", "CONTINUOUS", "INFINITY", "MACRO" }, CameraSettings.FocusMode.Values ()!.Select (m => m.Name ()));

		var config = new DisplayConfiguration (90);
		foreach (var strategy in new PreviewScalingStrategy [] { new CenterCropStrategy (), new FitCenterStrategy () }) {
			config.PreviewScalingStrategy = strategy;
			Assert.Same (strategy, config.PreviewScalingStrategy);
		}
		Assert.Equal (90, config.Rotation);

		var texture = new SurfaceTexture (1);
		var surface = new CameraSurface (texture);
		Assert.Same (texture, surface.SurfaceTexture);
		// The default camera is opened and handed to the surface, and this step passes if nothing
		// throws.
		surface.SetPreview (OpenCameraInterface.Open (OpenCameraInterface.NoRequestedCamera));
		var holder = new Holder ();
		Assert.Same (holder, new CameraSurface (holder).SurfaceHolder);

		var ran = new ManualResetEventSlim ();
		new Worker ().Queue (ran.Set);
		// Gives the camera thread at most 5 seconds to run the queued job; a false result means
		// the job never ran.
		Assert.True (ran.Wait (5000));
	}
}
