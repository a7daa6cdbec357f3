// Stand-in for the barcode scanner's Java class com.journeyapps.barcodescanner.camera.CameraThread: the
// one worker thread the camera's work runs on.
using System;
using System.Collections.Generic;
using System.Threading;

namespace Android.Host.Camera {

	// Runnables run one at a time on the worker, in the order they fall due (delayed ones after their
	// delay), each through Runnable.run(). incrementAndEnqueue counts an open camera and
	// decrementInstances uncounts it; when the last one closes, the worker stops and work still
	// queued is dropped. The next enqueue starts a new worker.
	[JavaClass ("com/journeyapps/barcodescanner/camera/CameraThread")]
	internal sealed class JCameraThread : JObject {
		static readonly JCameraThread instance = new ();

		readonly object gate = new ();
		readonly List<(long Due, JObject Runnable)> queue = new ();
		Thread? worker;
		int instances;

		[JavaMethod ("getInstance", "()Lcom/journeyapps/barcodescanner/camera/CameraThread;")]
		public static JCameraThread GetInstance () => instance;

		[JavaMethod ("enqueue", "(Ljava/lang/Runnable;)V")]
		public void Enqueue (JObject? runnable) => EnqueueDelayed (runnable, 0);

		[JavaMethod ("enqueueDelayed", "(Ljava/lang/Runnable;J)V")]
		public void EnqueueDelayed (JObject? runnable, long delayMillis)
		{
			if (runnable == null)
				throw new JavaException (new JNullPointerException ("runnable"));
			lock (gate) {
				if (worker == null) {
					worker = new Thread (Loop) { IsBackground = true, Name = "CameraThread" };
					worker.Start ();
				}
				long due = Environment.TickCount64 + delayMillis;
				int i = queue.FindIndex (e => e.Due > due);
				queue.Insert (i < 0 ? queue.Count : i, (due, runnable));
				Monitor.PulseAll (gate);
			}
		}

		[JavaMethod ("incrementAndEnqueue", "(Ljava/lang/Runnable;)V")]
		public void IncrementAndEnqueue (JObject? runner)
		{
			lock (gate)
				instances++;
			Enqueue (runner);
		}

		[JavaMethod ("decrementInstances", "()V")]
		public void DecrementInstances ()
		{
			lock (gate) {
				if (--instances != 0)
					return;
				worker = null;
				queue.Clear ();
				Monitor.PulseAll (gate);
			}
		}

		void Loop ()
		{
			var self = Thread.CurrentThread;
			while (true) {
				JObject runnable;
				lock (gate) {
					while (true) {
						if (worker != self)
							return;
						if (queue.Count == 0) {
							Monitor.Wait (gate);
							continue;
						}
						long wait = queue [0].Due - Environment.TickCount64;
						if (wait > 0) {
							Monitor.Wait (gate, (int) Math.Min (wait, int.MaxValue));
							continue;
						}
						runnable = queue [0].Runnable;
						queue.RemoveAt (0);
						break;
					}
				}
				try {
					Jvm.Call (runnable, "run", "()V");
				} catch (Exception e) {
					Console.Error.WriteLine ($"Exception in thread \"CameraThread\": {e}");
				}
			}
		}
	}
}
