// Stands in for the Objective-C runtime behind Xamarin.iOS / Microsoft.iOS: class and selector
// registries, objects by handle, alloc/init, and message dispatch either to a native class stand-in
// ([NativeClass] type, [Selector] methods) or to a managed NSObject's [Export] method. stubs/objc/objc.c
// (objc_msgSend, objc_msgSendSuper) hands every message of the binding's P/Invokes to Dispatch.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Foundation;

namespace ObjCRuntime.StandIn {
	// The Objective-C class a stand-in type implements; its superclass is the C# base type's class.
	[AttributeUsage (AttributeTargets.Class)]
	internal sealed class NativeClassAttribute : Attribute {
		public NativeClassAttribute (string name) => Name = name;
		public string Name { get; }
	}

	// The selector a stand-in method implements (static methods answer messages sent to the class).
	[AttributeUsage (AttributeTargets.Method)]
	internal sealed class SelectorAttribute : Attribute {
		public SelectorAttribute (string name) => Name = name;
		public string Name { get; }
	}

	// A native object (an instance of NSObject or of a subclass); each one gets a handle when made.
	[NativeClass ("NSObject")]
	internal class NativeObject {
		public nint Handle { get; }
		internal ClassObject? Class;    // set by alloc; else the class of the stand-in type
		internal NSObject? Peer;        // the managed object bound to this handle

		public NativeObject () => Handle = ObjC.Add (this);

		[Selector ("init")]
		nint DefaultInit () => Handle;
	}

	// A class: its handle receives alloc and the class methods.
	internal sealed class ClassObject : NativeObject {
		internal readonly string Name;
		internal ClassObject (string name) => Name = name;
		internal Type? NativeType => ObjC.Lookup (ObjC.nativeTypes, Name);
		internal Type? ManagedType => ObjC.Lookup (ObjC.managedTypes, Name);
		internal ClassObject? Super {
			get {
				var t = NativeType?.BaseType ?? ManagedType?.BaseType;
				for (; t != null; t = t.BaseType) {
					var n = t.GetCustomAttribute<NativeClassAttribute> (false)?.Name ?? t.GetCustomAttribute<RegisterAttribute> (false)?.Name;
					if (n != null)
						return ObjC.ClassNamed (n);
				}
				return Name == "NSObject" ? null : ObjC.ClassNamed ("NSObject");
			}
		}

		// the stand-in type of this class or of its nearest superclass that has one
		internal Type Implementation {
			get {
				for (var c = this; c != null; c = c.Super)
					if (c.NativeType is Type t)
						return t;
				return typeof (NativeObject);
			}
		}

		internal NativeObject Alloc ()
		{
			var o = (NativeObject) Activator.CreateInstance (Implementation, true)!;
			o.Class = this;
			return o;
		}
	}

	// Foundation and UIKit objects as the native side holds them
	[NativeClass ("NSString")] internal sealed class NSStringNative : NativeObject { internal string Value = ""; }
	[NativeClass ("NSData")] internal sealed class NSDataNative : NativeObject { internal byte [] Bytes = Array.Empty<byte> (); }
	[NativeClass ("NSNumber")] internal sealed class NSNumberNative : NativeObject { internal long Value; }
	[NativeClass ("NSArray")] internal sealed class NSArrayNative : NativeObject { internal nint [] Items = Array.Empty<nint> (); }
	[NativeClass ("NSUUID")] internal sealed class NSUuidNative : NativeObject { internal Guid Value; }
	[NativeClass ("UIImage")] internal sealed class UIImageNative : NativeObject { internal PrinterStandIn.Raster Raster = null!; }
	[NativeClass ("NSError")]
	internal sealed class NSErrorNative : NativeObject {
		internal string Domain = "";
		internal nint Code;
		internal string Message = "";
	}

	internal static unsafe class ObjC {
		internal const string LibObjC = "/usr/lib/libobjc.dylib";
		static readonly object gate = new object ();
		static readonly Dictionary<nint, NativeObject> objects = new ();
		static readonly Dictionary<string, ClassObject> classes = new ();
		static readonly Dictionary<string, nint> selectors = new ();
		static readonly Dictionary<nint, string> selectorNames = new ();
		internal static readonly Dictionary<string, Type> nativeTypes = new ();
		internal static readonly Dictionary<string, Type> managedTypes = new ();
		static readonly HashSet<Assembly> scanned = new ();
		static readonly Dictionary<(Type, string, bool), MethodInfo?> methods = new ();
		static readonly Dictionary<(Type, string), MethodInfo?> exports = new ();
		static nint next = 0x10000;
		static nint library;

		[ModuleInitializer]
		internal static void Start ()
		{
			var dir = Path.GetDirectoryName (typeof (ObjC).Assembly.Location);
			library = NativeLibrary.Load (Path.Combine (string.IsNullOrEmpty (dir) ? AppContext.BaseDirectory : dir, "libobjcstandin.so"));
			var set = (delegate* unmanaged<delegate* unmanaged<nint, nint, nint, nint, nint, nint, nint, nint>, void>) NativeLibrary.GetExport (library, "objc_standin_set_dispatcher");
			set (&Dispatch);
			AppDomain.CurrentDomain.AssemblyLoad += (_, e) => Resolve (e.LoadedAssembly);
			foreach (var a in AppDomain.CurrentDomain.GetAssemblies ())
				Resolve (a);
		}

		// maps the binding's libobjc to the compiled stand-in, for each assembly that uses this one
		static void Resolve (Assembly a)
		{
			if (!UsesThis (a))
				return;
			try {
				NativeLibrary.SetDllImportResolver (a, (name, _, _) => name == LibObjC ? library : 0);
			} catch (InvalidOperationException) {
				// the assembly already has a resolver of its own
			}
		}

		static bool UsesThis (Assembly a)
			=> !a.IsDynamic && a.GetReferencedAssemblies ().Any (n => n.Name == "Microsoft.iOS");

		internal static nint Add (NativeObject o)
		{
			lock (gate) {
				var h = next += 0x10;
				objects [h] = o;
				return h;
			}
		}

		internal static NativeObject? Get (nint handle)
		{
			lock (gate)
				return objects.GetValueOrDefault (handle);
		}

		internal static NativeObject Object (nint handle)
			=> Get (handle) ?? throw new InvalidOperationException ($"No Objective-C object at 0x{handle:x}.");

		internal static ClassObject ClassNamed (string name)
		{
			lock (gate) {
				if (!classes.TryGetValue (name, out var c))
					classes [name] = c = new ClassObject (name);
				return c;
			}
		}

		internal static ClassObject ClassOf (NativeObject o)
			=> o.Class ??= ClassNamed (o.GetType ().GetCustomAttribute<NativeClassAttribute> ()!.Name);

		internal static nint SelectorNamed (string name)
		{
			lock (gate) {
				if (!selectors.TryGetValue (name, out var s)) {
					selectors [name] = s = next += 0x10;
					selectorNames [s] = name;
				}
				return s;
			}
		}

		// [NativeClass] and [Register] types of the assemblies that use this one, read as they load
		internal static Type? Lookup (Dictionary<string, Type> types, string name)
		{
			lock (gate) {
				foreach (var a in AppDomain.CurrentDomain.GetAssemblies ()) {
					if (!scanned.Add (a) || (a != typeof (ObjC).Assembly && !UsesThis (a)))
						continue;
					Type?[] all;
					try {
						all = a.GetTypes ();
					} catch (ReflectionTypeLoadException e) {
						all = e.Types;
					}
					foreach (var t in all) {
						if (t?.GetCustomAttribute<NativeClassAttribute> (false) is { } nc)
							nativeTypes [nc.Name] = t;
						if (t?.GetCustomAttribute<RegisterAttribute> (false) is { } r)
							managedTypes [r.Name] = t;
					}
				}
				return types.GetValueOrDefault (name);
			}
		}

		// the native half of a managed object made in C#: an instance of its registered class
		internal static nint Alloc (NSObject peer)
		{
			RegisterAttribute? r;
			for (var t = peer.GetType (); (r = t.GetCustomAttribute<RegisterAttribute> (false)) == null; t = t.BaseType!)
				;
			var o = ClassNamed (r.Name).Alloc ();
			o.Peer = peer;
			return o.Handle;
		}

		internal static void Bind (nint handle, NSObject peer)
		{
			var o = Object (handle);
			o.Peer ??= peer;
		}

		[UnmanagedCallersOnly]
		static nint Dispatch (nint receiver, nint selector, nint superClass, nint a1, nint a2, nint a3, nint a4)
		{
			try {
				string name;
				lock (gate)
					name = selectorNames [selector];
				return SendMessage (receiver, name, superClass, a1, a2, a3, a4);
			} catch (Exception e) {
				// An exception cannot unwind through the native frame; an uncaught Objective-C
				// exception ends the app too.
				Environment.FailFast ($"Objective-C stand-in: exception in a message: {e}", e);
				return 0;
			}
		}

		// Sends a message to a native stand-in or to a managed object's [Export] method.
		internal static nint Send (nint receiver, string selector, params nint [] args)
			=> SendMessage (receiver, selector, 0, args);

		static nint SendMessage (nint receiver, string selector, nint superClass, params nint [] args)
		{
			if (receiver == 0)
				return 0;
			var o = Object (receiver);
			if (o is ClassObject c) {
				if (selector == "alloc")
					return c.Alloc ().Handle;
				return Call (null, Find (c.Implementation, selector, true), args, selector, c.Name);
			}
			// a managed subclass's own method, as its registered native class would have it
			if (superClass == 0 && o.Peer is { } peer && FindManaged (peer.GetType (), selector) is { } m)
				return Call (peer, m, args, selector, "");
			var start = superClass != 0 ? ((ClassObject) Object (superClass)).Implementation : o.GetType ();
			if (!start.IsInstanceOfType (o))
				start = o.GetType ();
			return Call (o, Find (start, selector, false), args, selector, ClassOf (o).Name);
		}

		static MethodInfo? Find (Type type, string selector, bool isStatic)
		{
			lock (gate) {
				if (methods.TryGetValue ((type, selector, isStatic), out var m))
					return m;
				var flags = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly | (isStatic ? BindingFlags.Static : BindingFlags.Instance);
				for (var t = type; t != null && m == null; t = t.BaseType)
					m = t.GetMethods (flags).FirstOrDefault (x => x.GetCustomAttribute<SelectorAttribute> ()?.Name == selector);
				return methods [(type, selector, isStatic)] = m;
			}
		}

		// the most derived implementation of the [Export] method, when a managed (not a binding's) type has it
		static MethodInfo? FindManaged (Type type, string selector)
		{
			lock (gate) {
				if (exports.TryGetValue ((type, selector), out var m))
					return m;
				for (var t = type; t != null && t != typeof (NSObject) && m == null; t = t.BaseType)
					m = t.GetMethods (BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)
						.FirstOrDefault (x => !x.IsAbstract && (x.GetCustomAttribute<ExportAttribute> () ?? x.GetBaseDefinition ().GetCustomAttribute<ExportAttribute> ())?.Selector == selector);
				if (m?.DeclaringType?.GetCustomAttribute<RegisterAttribute> (false)?.IsWrapper == true)
					m = null;
				return exports [(type, selector)] = m;
			}
		}

		static nint Call (object? target, MethodInfo? m, nint [] args, string selector, string className)
		{
			if (m == null)
				throw new InvalidOperationException ($"-[{className} {selector}]: unrecognized selector sent to instance.");
			var ps = m.GetParameters ();
			var values = new object? [ps.Length];
			for (int i = 0; i < ps.Length; i++)
				values [i] = Argument (ps [i].ParameterType, i < args.Length ? args [i] : 0);
			return Result (m.Invoke (target, BindingFlags.DoNotWrapExceptions, null, values, null));
		}

		static object? Argument (Type t, nint v)
		{
			if (t == typeof (nint)) return v;
			if (t == typeof (long)) return (long) v;
			if (t == typeof (int)) return (int) v;
			if (t == typeof (uint)) return (uint) v;
			if (t == typeof (bool)) return (byte) v != 0;
			if (t == typeof (NativeHandle)) return new NativeHandle (v);
			if (t == typeof (string)) return String (v);
			if (t.IsEnum) return Enum.ToObject (t, Type.GetTypeCode (t) is TypeCode.Int64 or TypeCode.UInt64 ? (long) v : (int) v);
			if (typeof (NSObject).IsAssignableFrom (t)) return Runtime.GetNSObject (v, t);
			if (typeof (NativeObject).IsAssignableFrom (t)) return Get (v);
			throw new NotSupportedException ($"Objective-C stand-in: no argument conversion to {t}.");
		}

		static nint Result (object? r) => r switch {
			null => 0,
			nint n => n,
			long l => (nint) l,
			int i => i,
			uint u => (nint) u,
			bool b => b ? 1 : 0,
			NativeHandle h => h.Handle,
			string s => NSString (s),
			INativeObject o => o.Handle,
			NativeObject o => o.Handle,
			Enum e => (nint) Convert.ToInt64 (e),
			_ => throw new NotSupportedException ($"Objective-C stand-in: no result conversion from {r.GetType ()}."),
		};

		// helpers for the native class stand-ins
		public static string? String (nint nsstring) => Native<NSStringNative> (nsstring)?.Value;

		public static nint NSString (string? s) => s == null ? 0 : new NSStringNative { Value = s }.Handle;

		public static T? Native<T> (nint handle) where T : NativeObject => Get (handle) as T;

		public static void InvokeBlock (nint block, nint arg)
			=> ((delegate* unmanaged<nint, nint, void>) ((BlockLiteral*) block)->invoke) (block, arg);

		public static nint NewError (int code, string message)
			=> new NSErrorNative { Domain = "SLPSDK", Code = code, Message = message }.Handle;

		public static nint NSNumber (long value) => new NSNumberNative { Value = value }.Handle;

		public static byte [] Bytes (nint nsdata) => Native<NSDataNative> (nsdata)?.Bytes ?? Array.Empty<byte> ();

		public static PrinterStandIn.Raster? Image (nint uiimage) => Native<UIImageNative> (uiimage)?.Raster;

		public static nint NewImage (PrinterStandIn.Raster r) => new UIImageNative { Raster = r }.Handle;

		public static nint NSArray (IEnumerable<nint> items) => new NSArrayNative { Items = items.ToArray () }.Handle;

		public static nint NSUuid (Guid g) => new NSUuidNative { Value = g }.Handle;

		public static void Out (nint slot, nint value)
		{
			if (slot != 0)
				*(nint*) slot = value;
		}
	}
}
