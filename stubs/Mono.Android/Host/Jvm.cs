// The JNI host proper (stands in for the Java VM and the Android runtime's peer management):
// Java objects by handle, calls "name.(signature)" on a handle run the method of the object's Java
// class stand-in, calls from Java into managed objects go through their [Register] connectors, and
// the managed peer of a handle is looked up or created from the [Register] map.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using Android.Runtime;
using Java.Interop;

namespace Android.Host {

	internal static class Jvm {
		const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;

		static readonly object gate = new ();
		static long next = 0x1000;
		static readonly Dictionary<IntPtr, object> objects = new ();
		static readonly Dictionary<IntPtr, object> peers = new ();
		static readonly Dictionary<string, Type> standIns = new ();
		static readonly Dictionary<string, JClass> classObjects = new ();
		static readonly Dictionary<(Type, string), MemberInfo?> members = new ();
		static readonly Dictionary<(Type, string), (MethodInfo, RegisterAttribute)?> registered = new ();
		static readonly Dictionary<string, List<Type>> peerTypes = new ();
		static readonly HashSet<Assembly> scanned = new ();
		static readonly List<(string Package, Converter<string, Type> Lookup)> packages = new ();

		static Jvm ()
		{
			foreach (var t in typeof (Jvm).Assembly.GetTypes ())
				if (t.GetCustomAttribute<JavaClassAttribute> () is { } c)
					standIns [c.Name] = t;
			// As the Android runtime does at start: each assembly registers its Java packages.
			AppDomain.CurrentDomain.AssemblyLoad += (_, e) => Start (e.LoadedAssembly);
			foreach (var a in AppDomain.CurrentDomain.GetAssemblies ())
				Start (a);
		}

		static void Start (Assembly a)
		{
			if (a.IsDynamic)
				return;
			var reg = a.GetType ("Java.Interop.__TypeRegistrations", false);
			reg?.GetMethod ("RegisterPackages", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static)?.Invoke (null, null);
		}

		internal static void AddPackage (string package, Converter<string, Type> lookup)
		{
			lock (gate)
				packages.Add ((package, lookup));
		}

		// --- handles ---

		internal static IntPtr NewHandle (object o)
		{
			lock (gate) {
				var h = (IntPtr) (next += 4);
				// The table keeps a strong reference to each JObject for the life of the process,
				// since Delete never removes one, unlike a JVM, whose garbage collector frees
				// objects that no reference reaches.
				objects [h] = o;
				return h;
			}
		}

		// A handle for a Java value: a Java object's own handle, a new local reference for strings
		// and arrays.
		internal static IntPtr Ref (object? o) => o switch {
			null => IntPtr.Zero,
			JObject j => j.Handle,
			IJavaObject p => p.Handle,
			_ => NewHandle (o),
		};

		internal static object? Deref (IntPtr h)
		{
			if (h == IntPtr.Zero)
				return null;
			lock (gate)
				return objects.TryGetValue (h, out var o) ? o : throw new ArgumentException ($"invalid JNI handle 0x{h:x}");
		}

		internal static void Delete (IntPtr h)
		{
			// Deleting the handle of a JObject leaves it valid, unlike JNI's DeleteLocalRef, after
			// which that reference must not be used; only handles of values that are not JObjects,
			// such as strings and arrays given one by Ref, are freed.
			lock (gate)
				if (objects.TryGetValue (h, out var o) && o is not JObject)
					objects.Remove (h);
		}

		internal static IntPtr ClassHandle (string name)
		{
			lock (gate) {
				if (!classObjects.TryGetValue (name, out var c))
					classObjects [name] = c = new JClass { Name = name };
				return c.Handle;
			}
		}

		internal static string ClassName (Type t)
		{
			for (; t != null; t = t.BaseType!)
				if (t.GetCustomAttribute<JavaClassAttribute> () is { } c)
					return c.Name;
			return "java/lang/Object";
		}

		static Type StandIn (string className)
			=> standIns.TryGetValue (className, out var t) ? t : throw new TypeLoadException ($"no stand-in for Java class {className}");

		// --- peers ---

		internal static void Bind (IntPtr h, object peer)
		{
			if (h == IntPtr.Zero)
				return;
			lock (gate)
				if (!peers.TryGetValue (h, out var old) || old.GetType ().IsAssignableFrom (peer.GetType ()))
					peers [h] = peer;
		}

		internal static object? Peer (IntPtr h)
		{
			lock (gate)
				return peers.TryGetValue (h, out var p) ? p : null;
		}

		// The managed peer of a Java object: the one bound to the handle, else a new one of the type
		// registered for its Java class or nearest superclass (an interface gives its Invoker).
		internal static object? GetObject (IntPtr h, Type type)
		{
			if (h == IntPtr.Zero)
				return null;
			if (Peer (h) is { } p && type.IsInstanceOfType (p))
				return p;
			if (Deref (h) is not JObject j)
				throw new InvalidCastException ($"JNI handle 0x{h:x} is not a Java object");
			var peerType = PeerType (j.GetType (), type);
			var ctor = peerType.GetConstructor (BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, new [] { typeof (IntPtr), typeof (JniHandleOwnership) })
				?? throw new MissingMethodException (peerType.FullName, ".ctor(IntPtr, JniHandleOwnership)");
			var peer = ctor.Invoke (new object [] { h, JniHandleOwnership.DoNotTransfer });
			Bind (h, peer);
			return peer;
		}

		static Type PeerType (Type standIn, Type wanted)
		{
			for (var t = standIn; t != null && t != typeof (object); t = t.BaseType!) {
				if (t.GetCustomAttribute<JavaClassAttribute> () is not { } c)
					continue;
				foreach (var m in PeerTypes (c.Name))
					if (wanted.IsAssignableFrom (m) && (!m.IsAbstract || Invoker (m, false) != null))
						return m.IsAbstract ? Invoker (m)! : m;
			}
			return wanted.IsInterface || wanted.IsAbstract ? Invoker (wanted)! : wanted;
		}

		static Type? Invoker (Type t, bool required = true)
		{
			var name = t.IsInterface ? t.GetCustomAttribute<RegisterAttribute> ()?.Connector : null;
			if (string.IsNullOrEmpty (name))
				name = t.FullName + "Invoker";
			return t.Assembly.GetType (name!) ?? Type.GetType (name!) ?? (required ? throw new TypeLoadException ($"no invoker {name} for {t}") : null);
		}

		static List<Type> PeerTypes (string javaName)
		{
			lock (gate) {
				foreach (var a in AppDomain.CurrentDomain.GetAssemblies ())
					if (!a.IsDynamic && scanned.Add (a) && (a == typeof (Jvm).Assembly || a.GetReferencedAssemblies ().Any (n => n.Name == "Mono.Android")))
						Scan (a);
				if (!peerTypes.TryGetValue (javaName, out var list))
					peerTypes [javaName] = list = new ();
				foreach (var (package, lookup) in packages)
					if (javaName.StartsWith (package, StringComparison.Ordinal) && lookup (javaName) is { } t && !list.Contains (t))
						list.Insert (0, t);
				return list;
			}
		}

		static void Scan (Assembly a)
		{
			Type?[] types;
			try {
				types = a.GetTypes ();
			} catch (ReflectionTypeLoadException e) {
				types = e.Types;
			}
			foreach (var t in types) {
				if (t == null || t.IsInterface || t.IsGenericTypeDefinition || t.GetCustomAttribute<RegisterAttribute> (false) is not { } r)
					continue;
				if (!peerTypes.TryGetValue (r.Name, out var list))
					peerTypes [r.Name] = list = new ();
				list.Add (t);
			}
		}

		// --- values between Java and C# ---

		internal static object? ToJava (object? v) => v is IJavaObject p ? Deref (p.Handle) : v;

		internal static object? ToManaged (object? v, Type type) => v switch {
			JObject j => GetObject (j.Handle, typeof (IJavaObject).IsAssignableFrom (type) ? type : typeof (Java.Lang.Object)),
			_ => v,
		};

		static unsafe object?[] ReadArgs (string signature, JniArgumentValue* p)
		{
			var types = ParameterTypes (signature);
			var args = new object? [types.Count];
			for (int i = 0; i < args.Length; i++)
				args [i] = types [i] [0] switch {
					'Z' => p [i].z,
					'B' => p [i].b,
					'C' => p [i].c,
					'S' => p [i].s,
					'I' => p [i].i,
					'J' => p [i].j,
					'F' => p [i].f,
					'D' => p [i].d,
					_ => Deref (p [i].l),
				};
			return args;
		}

		static List<string> ParameterTypes (string signature)
		{
			var list = new List<string> ();
			for (int i = 1; signature [i] != ')';) {
				int s = i;
				while (signature [i] == '[')
					i++;
				i = signature [i] == 'L' ? signature.IndexOf (';', i) + 1 : i + 1;
				list.Add (signature.Substring (s, i - s));
			}
			return list;
		}

		static (string, string) Split (string encodedMember)
		{
			int dot = encodedMember.IndexOf ('.');
			return (encodedMember.Substring (0, dot), encodedMember.Substring (dot + 1));
		}

		// --- calls from managed code into Java ---

		internal static unsafe object? InvokeMember (JniPeerMembers m, string encodedMember, IJavaPeerable? self, JniArgumentValue* p)
		{
			var (name, signature) = Split (encodedMember);
			var args = ReadArgs (signature, p);
			return Managed (() => {
				if (self == null)
					return Invoke (null, StandIn (m.JniPeerTypeName), name, signature, args);
				var target = Target (self);
				return Invoke (target, target.GetType (), name, signature, args);
			});
		}

		internal static IntPtr Allocate (string className)
			=> ((JObject) Activator.CreateInstance (StandIn (className), true)!).Handle;

		internal static unsafe void Construct (IJavaPeerable self, string signature, JniArgumentValue* p)
		{
			var target = Target (self);
			var args = ReadArgs (signature, p);
			if (signature == "()V" && FindMethod (target.GetType (), "<init>", signature) == null)
				return;
			Managed (() => Invoke (target, target.GetType (), "<init>", signature, args));
		}

		static JObject Target (IJavaPeerable self)
			=> Deref (self.PeerReference.Handle) as JObject ?? throw new NullReferenceException ("the peer has no Java object");

		// A Java exception thrown by a stand-in reaches the managed caller as its managed peer.
		static object? Managed (Func<object?> call)
		{
			try {
				return call ();
			} catch (JavaException e) {
				throw (Exception) GetObject (e.Throwable.Handle, typeof (Java.Lang.Throwable))!;
			}
		}

		static object? Invoke (JObject? target, Type type, string name, string signature, object?[] args)
		{
			if (FindMethod (type, name, signature) is not MethodInfo method)
				throw new MissingMethodException ($"{ClassName (type)}.{name}{signature}");
			try {
				return method.Invoke (method.IsStatic ? null : target, args);
			} catch (TargetInvocationException e) when (e.InnerException != null) {
				ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				throw;
			}
		}

		static MemberInfo? FindMethod (Type type, string name, string signature)
			=> Find (type, name + signature, t => t.GetMethods (All).FirstOrDefault (m => m.GetCustomAttribute<JavaMethodAttribute> () is { } a && a.Name == name && a.Signature == signature));

		static MemberInfo? FindField (Type type, string name)
			=> Find (type, name, t => t.GetMembers (All).FirstOrDefault (m => m.GetCustomAttribute<JavaFieldAttribute> () is { } a && a.Name == name));

		static MemberInfo? Find (Type type, string key, Func<Type, MemberInfo?> find)
		{
			lock (gate) {
				if (members.TryGetValue ((type, key), out var found))
					return found;
				for (var t = type; t != null && found == null; t = t.BaseType)
					found = find (t);
				return members [(type, key)] = found;
			}
		}

		internal static object? GetField (JniPeerMembers m, string encodedMember, IJavaPeerable? self)
		{
			var (name, _) = Split (encodedMember);
			var target = self == null ? null : Target (self);
			var f = FindField (target?.GetType () ?? StandIn (m.JniPeerTypeName), name) ?? throw new MissingFieldException (m.JniPeerTypeName, name);
			return f is FieldInfo fi ? fi.GetValue (target) : ((PropertyInfo) f).GetValue (target);
		}

		internal static void SetField (JniPeerMembers m, string encodedMember, IJavaPeerable? self, object? value)
		{
			var (name, _) = Split (encodedMember);
			var target = self == null ? null : Target (self);
			var f = FindField (target?.GetType () ?? StandIn (m.JniPeerTypeName), name) ?? throw new MissingFieldException (m.JniPeerTypeName, name);
			if (f is FieldInfo fi)
				fi.SetValue (target, value);
			else
				((PropertyInfo) f).SetValue (target, value);
		}

		internal static string? ToJavaString (IntPtr h)
			=> Deref (h) is JObject j ? (string?) Call (j, "toString", "()Ljava/lang/String;") : null;

		// --- calls from Java into any object ---

		// Calls a Java method on a Java object: the override or interface method of an app's managed
		// class through its [Register] connector, else the stand-in's method.
		public static object? Call (JObject target, string name, string signature, params object?[] args)
		{
			var peer = Peer (target.Handle);
			if (peer != null && Override (peer.GetType (), name, signature) is { } o)
				return CallManaged (peer, o, args);
			return Invoke (target, target.GetType (), name, signature, args);
		}

		static bool IsBound (Type t)
			=> t.Assembly == typeof (Jvm).Assembly || t.GetCustomAttribute<RegisterAttribute> (false) is { DoNotGenerateAcw: true };

		// The [Register] of a member that a managed (not bound) class implements or overrides.
		static RegisterAttribute? Override (Type type, string name, string signature)
		{
			if (IsBound (type) || FindRegistered (type, name, signature) is not var (decl, reg))
				return null;
			if (decl.DeclaringType!.IsInterface) {
				var map = type.GetInterfaceMap (decl.DeclaringType);
				var impl = map.TargetMethods [Array.IndexOf (map.InterfaceMethods, decl)];
				return IsBound (impl.DeclaringType!) ? null : reg;
			}
			var baseDef = decl.GetBaseDefinition ();
			for (var t = type; t != null; t = t.BaseType)
				if (t.GetMethods (All).Any (m => !m.IsStatic && m.GetBaseDefinition () == baseDef))
					return IsBound (t) ? null : reg;
			return null;
		}

		static (MethodInfo, RegisterAttribute)? FindRegistered (Type type, string name, string signature)
		{
			lock (gate) {
				if (registered.TryGetValue ((type, name + signature), out var found))
					return found;
				foreach (var t in Ancestry (type)) {
					foreach (var m in t.GetMethods (All))
						if (m.GetCustomAttribute<RegisterAttribute> (false) is { } r && r.Name == name && r.Signature == signature && !string.IsNullOrEmpty (r.Connector)) {
							found = (m, r);
							break;
						}
					if (found != null)
						break;
				}
				return registered [(type, name + signature)] = found;
			}
		}

		static IEnumerable<Type> Ancestry (Type type)
		{
			for (var t = type; t != null; t = t.BaseType)
				yield return t;
			foreach (var i in type.GetInterfaces ())
				yield return i;
		}

		// Calls the connector ("GetXHandler" or "GetXHandler:Type, Assembly") and invokes the
		// delegate it returns with (jnienv, handle, JNI values).
		static object? CallManaged (object peer, RegisterAttribute reg, object?[] args)
		{
			var (decl, _) = FindRegistered (peer.GetType (), reg.Name, reg.Signature!)!.Value;
			var parts = reg.Connector!.Split (':', 2);
			var type = parts.Length > 1 ? Type.GetType (parts [1].Trim (), true)! : decl.DeclaringType!;
			var getter = type.GetMethod (parts [0], BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, Type.EmptyTypes)
				?? throw new MissingMethodException (type.FullName, parts [0]);
			var dlg = (Delegate) getter.Invoke (null, null)!;
			var ps = dlg.GetType ().GetMethod ("Invoke")!.GetParameters ();
			var values = new object? [ps.Length];
			var locals = new List<IntPtr> ();
			// The first argument sits where the Android runtime passes the calling thread's JNIEnv
			// pointer; here it is a fixed value with no environment behind it.
			values [0] = (IntPtr) 1;
			values [1] = ((IJavaObject) peer).Handle;
			for (int i = 2; i < ps.Length; i++) {
				var a = args [i - 2];
				if (ps [i].ParameterType == typeof (IntPtr)) {
					var h = Ref (ToJava (a));
					locals.Add (h);
					values [i] = h;
				} else
					values [i] = a;
			}
			object? result;
			try {
				result = dlg.DynamicInvoke (values);
			} catch (TargetInvocationException e) when (e.InnerException is Java.Lang.Throwable t) {
				throw new JavaException ((JObject) Deref (t.Handle)!);
			} catch (TargetInvocationException e) when (e.InnerException != null) {
				// Any other managed exception propagates as itself to the caller, while the
				// Android runtime hands such an exception to Java wrapped in a JavaProxyThrowable.
				ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				throw;
			} finally {
				locals.ForEach (Delete);
			}
			if (result is IntPtr r) {
				var o = Deref (r);
				Delete (r);
				return o;
			}
			return result;
		}
	}
}
