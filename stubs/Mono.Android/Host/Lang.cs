// Stand-ins for the java.lang, java.util and android classes the host itself provides: Class,
// Throwable, Exception, Enum, Thread, UUID, ArrayList, HashMap, Context, Bitmap (over the printers'
// Raster) and SurfaceTexture.
using System;
using System.Collections.Generic;
using PrinterStandIn;

namespace Android.Host {

	[JavaClass ("java/lang/Class")]
	internal sealed class JClass : JObject {
		public string Name { get; init; } = "";
		public override string? JavaToString () => "class " + Name.Replace ('/', '.');
	}

	[JavaClass ("java/lang/Throwable")]
	internal class JThrowable : JObject {
		public JThrowable () {}
		public JThrowable (string? message) => Message = message;

		public string? Message { get; set; }

		public override string? JavaToString () => Message == null ? JavaClassName.Replace ('/', '.') : JavaClassName.Replace ('/', '.') + ": " + Message;
	}

	[JavaClass ("java/lang/Exception")]
	internal class JException : JThrowable {
		public JException () {}
		public JException (string? message) : base (message) {}
	}

	[JavaClass ("java/lang/Enum")]
	internal class JEnum : JObject {
		public JEnum () {}
		public JEnum (string name, int ordinal)
		{
			Name = name;
			Ordinal = ordinal;
		}

		public string Name { get; init; } = "";
		public int Ordinal { get; init; }

		public override string? JavaToString () => Name;
	}

	// java.lang.Thread: Start runs run() on a thread of its own.
	[JavaClass ("java/lang/Thread")]
	internal class JThread : JObject {
		public void Start ()
		{
			// IsBackground lets the process exit while run() is still going, whereas a Java Thread
			// is non-daemon by default and keeps the VM alive until it ends.
			var thread = new System.Threading.Thread (() => {
				try {
					Jvm.Call (this, "run", "()V");
				} catch (Exception e) {
					// As in Java, an uncaught exception ends the thread and is printed.
					Console.Error.WriteLine ($"Exception in thread \"{JavaClassName}\": {e}");
				}
			}) { IsBackground = true };
			thread.Start ();
		}

		[JavaMethod ("run", "()V")]
		public virtual void Run () {}
	}

	[JavaClass ("java/util/UUID")]
	internal sealed class JUuid : JObject {
		public Guid Value { get; set; }

		public override string? JavaToString () => Value.ToString ();
	}

	/// <summary>
	/// No Java method is declared, so a host call such as add or get throws MissingMethodException,
	/// unlike java.util.ArrayList.
	/// </summary>
	[JavaClass ("java/util/ArrayList")]
	internal sealed class JArrayList : JObject {
		public List<object?> Items { get; } = new ();
	}

	[JavaClass ("java/util/HashMap")]
	internal sealed class JHashMap : JObject {
		public Dictionary<object, object?> Items { get; } = new ();
	}

	[JavaClass ("android/content/Context")]
	internal class JContext : JObject {
	}

	[JavaClass ("android/graphics/Bitmap")]
	internal sealed class JBitmap : JObject {
		public Raster Raster { get; set; } = new Raster (1, 1);
	}

	[JavaClass ("android/graphics/Bitmap$Config")]
	internal sealed class JBitmapConfig : JEnum {
		JBitmapConfig (string name, int ordinal) : base (name, ordinal) {}

		public static readonly JBitmapConfig Argb8888 = new ("ARGB_8888", 0);
	}

	[JavaClass ("android/graphics/SurfaceTexture")]
	internal sealed class JSurfaceTexture : JObject {
		public int TexName { get; set; }

		[JavaMethod ("<init>", "(I)V")]
		public void Init (int texName) => TexName = texName;
	}
}
