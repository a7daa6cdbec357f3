// The barcode camera helpers (A9) as an app calls them through RALTAVO, then the rules they rest on:
// which camera opens, the order the camera
// thread runs its work in, and the errors a Java enum's valueOf throws.
using Android.Graphics;
using Android.Runtime;
using Com.Google.Zxing.Client.Android;
using Com.Google.Zxing.Client.Android.Camera.Open;
using Com.Journeyapps.Barcodescanner.Camera;
using Xunit;

public class CameraTests
{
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
		public Worker () : base (Instance.Handle, JniHandleOwnership.DoNotTransfer) {}
		public void Post (Action run, long delayMillis = 0) => EnqueueDelayed (new Job (run), delayMillis);
		public void Open (Action run) => IncrementAndEnqueue (new Job (run));
		public void Close () => DecrementInstances ();
		public void Queue (Action run) => Enqueue (new Job (run));
	}

	[Fact]
	public void A9_CameraHelpers ()
	{
		var settings = new CameraSettings { RequestedCameraId = 1, AutoFocusEnabled = false, ScanInverted = true };
		settings.SetFocusMode (CameraSettings.FocusMode.Continuous);
		Assert.Equal ((1, false, true, "CONTINUOUS"), (settings.RequestedCameraId, settings.AutoFocusEnabled, settings.ScanInverted, settings.GetFocusMode ()!.Name ()));
		Assert.Same (CameraSettings.FocusMode.Macro, CameraSettings.FocusMode.ValueOf ("MACRO"));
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
		surface.SetPreview (OpenCameraInterface.Open (OpenCameraInterface.NoRequestedCamera));
		var holder = new Holder ();
		Assert.Same (holder, new CameraSurface (holder).SurfaceHolder);

		var ran = new ManualResetEventSlim ();
		new Worker ().Queue (ran.Set);
		Assert.True (ran.Wait (5000));

		Assert.Equal (("com.google.zxing.client.android.SCAN", "SCAN_RESULT"), (Intents.Scan.Action, Intents.Scan.Result));
	}

	// The stand-in device has a front camera 0 and a back camera 1.
	[Theory]
	[InlineData (OpenCameraInterface.NoRequestedCamera, 1)]
	[InlineData (0, 0)]
	[InlineData (2, -1)]
	[InlineData (-5, -1)]
	public void OpenCameraInterface_OpensTheRequestedOrBackCamera (int requested, int id)
	{
		Assert.Equal (id, OpenCameraInterface.GetCameraId (requested));
		Assert.Equal (id == -1, OpenCameraInterface.Open (requested) == null);
	}

	[Fact]
	public void CameraThread_RunsWorkWhenDue_AndDropsItWhenTheLastCameraCloses ()
	{
		var worker = new Worker ();
		var order = new List<string> ();
		var done = new ManualResetEventSlim ();
		worker.Open (() => order.Add ("open"));
		worker.Post (() => { order.Add ("late"); done.Set (); }, 250);
		worker.Post (() => order.Add ("now"));
		Assert.True (done.Wait (5000));
		Assert.Equal (new [] { "open", "now", "late" }, order);

		var dropped = new ManualResetEventSlim ();
		worker.Post (dropped.Set, 300);
		worker.Close ();
		Assert.False (dropped.Wait (600));
	}

	[Theory]
	[InlineData ("auto")]
	[InlineData ("BOGUS")]
	[InlineData (null)]
	public void FocusModeValueOf_ThrowsForNamesThatAreNoConstant (string? name)
		=> Assert.Throws<Java.Lang.Exception> (() => CameraSettings.FocusMode.ValueOf (name));
}
