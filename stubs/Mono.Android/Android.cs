// Stand-in for the android.* classes of Mono.Android that the binding's signatures name: Context
// (and Application.Context for apps to pass), Bitmap (over the printers' Raster), SurfaceTexture,
// ISurfaceHolder and Hardware.Camera. Their Java objects are the stand-ins in Host/.
using System;
using Android.Host;
using Android.Runtime;
using Java.Interop;

namespace Android.Content {

	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public class Context : Java.Lang.Object {
		protected Context (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}
}

namespace Android.App {

	[Register ("android/app/Application", DoNotGenerateAcw = true)]
	public class Application : Android.Content.Context {
		protected Application (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		static Android.Content.Context? context;

		// The application's context: one Java android/content/Context object for the process.
		public static Android.Content.Context Context
			=> context ??= GetObject<Android.Content.Context> (new JContext ().Handle, JniHandleOwnership.DoNotTransfer)!;
	}
}

namespace Android.Graphics {

	[Register ("android/graphics/Bitmap", DoNotGenerateAcw = true)]
	public sealed class Bitmap : Java.Lang.Object {
		internal Bitmap (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		internal PrinterStandIn.Raster Raster => ((JBitmap) Jvm.Deref (Handle)!).Raster;

		/// <summary>
		/// The config is ignored, and every bitmap gets a new Raster of the given size. Android's
		/// createBitmap builds the requested format and throws IllegalArgumentException when width
		/// or height is zero or less, a check this stub does not make itself.
		/// </summary>
		public static Bitmap CreateBitmap (int width, int height, Config config)
			=> GetObject<Bitmap> (new JBitmap { Raster = new PrinterStandIn.Raster (width, height) }.Handle, JniHandleOwnership.DoNotTransfer)!;

		public int Width => Raster.Width;
		public int Height => Raster.Height;
		public int GetPixel (int x, int y) => Raster.GetPixel (x, y);
		public void SetPixel (int x, int y, int color) => Raster.SetPixel (x, y, color);

		[Register ("android/graphics/Bitmap$Config", DoNotGenerateAcw = true)]
		public sealed class Config : Java.Lang.Enum {
			internal Config (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

			public static Config Argb8888 => GetObject<Config> (JBitmapConfig.Argb8888.Handle, JniHandleOwnership.DoNotTransfer)!;
		}
	}

	[Register ("android/graphics/SurfaceTexture", DoNotGenerateAcw = true)]
	public class SurfaceTexture : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/graphics/SurfaceTexture", typeof (SurfaceTexture));

		protected SurfaceTexture (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public override JniPeerMembers JniPeerMembers => _members;

		public unsafe SurfaceTexture (int texName) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (texName);
			SetHandle (_members.InstanceMethods.StartCreateInstance ("(I)V", GetType (), __args).Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(I)V", this, __args);
		}
	}
}

namespace Android.Views {

	[Register ("android/view/SurfaceHolder", "", "Android.Views.ISurfaceHolderInvoker")]
	public interface ISurfaceHolder : IJavaObject {
	}

	[Register ("android/view/SurfaceHolder", DoNotGenerateAcw = true)]
	internal sealed class ISurfaceHolderInvoker : Java.Lang.Object, ISurfaceHolder {
		public ISurfaceHolderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}
}

namespace Android.Hardware {

	[Register ("android/hardware/Camera", DoNotGenerateAcw = true)]
	public class Camera : Java.Lang.Object {
		protected Camera (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}
}

namespace _Microsoft.Android.Resource.Designer {

	// Stand-in for the resource class the Android build tools generate for a library.
	public class Resource {
	}
}
