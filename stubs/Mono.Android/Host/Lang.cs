// Stand-ins for the java.lang, java.util and android classes the host itself provides: Class,
// Throwable, Exception, Enum, Integer, Thread, UUID, ArrayList, HashMap, Context, Bitmap (over the
// printers' Raster) and SurfaceTexture.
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

		[JavaField ("detailMessage")]
		public string? Message { get; set; }

		[JavaMethod ("<init>", "()V")]
		public void Init () {}

		[JavaMethod ("<init>", "(Ljava/lang/String;)V")]
		public void Init (string? message) => Message = message;

		[JavaMethod ("getMessage", "()Ljava/lang/String;")]
		public virtual string? GetMessage () => Message;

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

		[JavaMethod ("name", "()Ljava/lang/String;")]
		public string JavaName () => Name;

		[JavaMethod ("ordinal", "()I")]
		public int JavaOrdinal () => Ordinal;

		public override string? JavaToString () => Name;
	}

	[JavaClass ("java/lang/Integer")]
	internal sealed class JInteger : JObject {
		public int Value { get; set; }

		[JavaMethod ("<init>", "(I)V")]
		public void Init (int value) => Value = value;

		[JavaMethod ("intValue", "()I")]
		public int IntValue () => Value;

		public override string? JavaToString () => Value.ToString ();
	}

	// java.lang.Thread: start() runs run() on a thread of its own; run() calls the Runnable target.
	[JavaClass ("java/lang/Thread")]
	internal class JThread : JObject {
		System.Threading.Thread? thread;

		[JavaField ("target")]
		public JObject? Target { get; set; }

		[JavaMethod ("<init>", "()V")]
		public void Init () {}

		[JavaMethod ("<init>", "(Ljava/lang/Runnable;)V")]
		public void Init (JObject? target) => Target = target;

		[JavaMethod ("start", "()V")]
		public void Start ()
		{
			thread = new System.Threading.Thread (() => {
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
		public virtual void Run ()
		{
			if (Target != null)
				Jvm.Call (Target, "run", "()V");
		}

		[JavaMethod ("join", "()V")]
		public void Join () => thread?.Join ();

		[JavaMethod ("isAlive", "()Z")]
		public bool IsAlive () => thread?.IsAlive ?? false;
	}

	[JavaClass ("java/util/UUID")]
	internal sealed class JUuid : JObject {
		public Guid Value { get; set; }

		[JavaMethod ("fromString", "(Ljava/lang/String;)Ljava/util/UUID;")]
		public static JUuid FromString (string? name) => new JUuid { Value = Guid.Parse (name!) };

		public override string? JavaToString () => Value.ToString ();
	}

	[JavaClass ("java/util/ArrayList")]
	internal sealed class JArrayList : JObject {
		public List<object?> Items { get; } = new ();

		[JavaMethod ("size", "()I")]
		public int Size () => Items.Count;

		[JavaMethod ("get", "(I)Ljava/lang/Object;")]
		public object? Get (int index) => Items [index];

		[JavaMethod ("add", "(Ljava/lang/Object;)Z")]
		public bool Add (object? item)
		{
			Items.Add (item);
			return true;
		}

		[JavaMethod ("clear", "()V")]
		public void Clear () => Items.Clear ();
	}

	[JavaClass ("java/util/HashMap")]
	internal sealed class JHashMap : JObject {
		public Dictionary<object, object?> Items { get; } = new ();

		[JavaMethod ("size", "()I")]
		public int Size () => Items.Count;

		[JavaMethod ("get", "(Ljava/lang/Object;)Ljava/lang/Object;")]
		public object? Get (object key) => Items.TryGetValue (key, out var v) ? v : null;

		[JavaMethod ("put", "(Ljava/lang/Object;Ljava/lang/Object;)Ljava/lang/Object;")]
		public object? Put (object key, object? value)
		{
			var old = Get (key);
			Items [key] = value;
			return old;
		}
	}

	[JavaClass ("android/content/Context")]
	internal class JContext : JObject {
	}

	[JavaClass ("android/graphics/Bitmap")]
	internal sealed class JBitmap : JObject {
		public Raster Raster { get; set; } = new Raster (1, 1);

		[JavaMethod ("getWidth", "()I")]
		public int GetWidth () => Raster.Width;

		[JavaMethod ("getHeight", "()I")]
		public int GetHeight () => Raster.Height;

		[JavaMethod ("getPixel", "(II)I")]
		public int GetPixel (int x, int y) => Raster.GetPixel (x, y);

		[JavaMethod ("setPixel", "(III)V")]
		public void SetPixel (int x, int y, int color) => Raster.SetPixel (x, y, color);
	}

	[JavaClass ("android/graphics/Bitmap$Config")]
	internal sealed class JBitmapConfig : JEnum {
		JBitmapConfig (string name, int ordinal) : base (name, ordinal) {}

		[JavaField ("ARGB_8888")]
		public static readonly JBitmapConfig Argb8888 = new ("ARGB_8888", 0);
	}

	[JavaClass ("android/graphics/SurfaceTexture")]
	internal sealed class JSurfaceTexture : JObject {
		public int TexName { get; set; }

		[JavaMethod ("<init>", "(I)V")]
		public void Init (int texName) => TexName = texName;
	}
}
