// Stand-in for Android.Runtime of Mono.Android: [Register], handle ownership, JNIEnv, the native
// wrapper and the Java collection wrappers, over the JNI host of Android.Host.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Android.Host;
using Java.Interop;

namespace Android.Runtime {

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
	public sealed class RegisterAttribute : Attribute {
		public RegisterAttribute (string name) => Name = name;
		public RegisterAttribute (string name, string signature, string connector) : this (name)
		{
			Signature = signature;
			Connector = connector;
		}
		public string Name { get; }
		public string? Signature { get; set; }
		public string? Connector { get; set; }
		public bool DoNotGenerateAcw { get; set; }
	}

	public enum JniHandleOwnership {
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
	}

	public interface IJavaObject : IDisposable {
		IntPtr Handle { get; }
	}

	public class XAPeerMembers : JniPeerMembers {
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType) {}
	}

	public static class JNINativeWrapper {
		/// <summary>
		/// Hands back the delegate itself, unwrapped. Mono.Android's CreateDelegate instead returns
		/// a wrapper that catches a managed exception thrown by the callback and passes it on, so
		/// here such an exception propagates straight to whoever invoked the delegate.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg) => dlg ?? throw new ArgumentNullException (nameof (dlg));
	}

	public static class JNIEnv {
		public static IntPtr NewString (string? text) => Jvm.Ref (text);

		public static string? GetString (IntPtr value, JniHandleOwnership transfer)
		{
			var s = (string?) Jvm.Deref (value);
			if (transfer != JniHandleOwnership.DoNotTransfer)
				Jvm.Delete (value);
			return s;
		}

		public static void DeleteLocalRef (IntPtr jobject) => Jvm.Delete (jobject);

		/// <summary>
		/// Gives the object's own handle, not a new local reference as Mono.Android does. A caller
		/// must not pass this result to DeleteLocalRef here, although Mono.Android's result may be
		/// deleted that way.
		/// </summary>
		public static IntPtr ToLocalJniHandle (IJavaObject? value) => value == null ? IntPtr.Zero : value.Handle;

		/// <summary>
		/// Takes the name from the nearest type up the base chain that carries [Register], and
		/// falls back to java/lang/Object. Mono.Android gives a Java.Lang.Object subclass without
		/// [Register] its own generated Java name instead of its base's.
		/// </summary>
		public static string GetJniName (Type type)
		{
			for (var t = type; t != null; t = t.BaseType) {
				var r = (RegisterAttribute?) Attribute.GetCustomAttribute (t, typeof (RegisterAttribute), false);
				if (r != null)
					return r.Name;
			}
			return "java/lang/Object";
		}

		public static IntPtr NewArray<T> (T[]? array)
		{
			if (array == null)
				return IntPtr.Zero;
			if (typeof (T).IsPrimitive || typeof (T) == typeof (string))
				return Jvm.Ref (array.Clone ());
			return Jvm.Ref (array.Select (e => Jvm.Deref (e is IJavaObject o ? o.Handle : IntPtr.Zero)).ToArray ());
		}

		public static Array? GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			var a = (Array?) Jvm.Deref (array_ptr);
			Array? r = null;
			if (a != null) {
				r = Array.CreateInstance (element_type, a.Length);
				for (int i = 0; i < a.Length; i++)
					r.SetValue (Jvm.ToManaged (a.GetValue (i), element_type), i);
			}
			if (transfer != JniHandleOwnership.DoNotTransfer)
				Jvm.Delete (array_ptr);
			return r;
		}

		public static void CopyArray (IntPtr src, Array? dest)
		{
			var a = (Array?) Jvm.Deref (src);
			if (a != null && dest != null)
				Array.Copy (a, dest, Math.Min (a.Length, dest.Length));
		}

		public static void CopyArray (Array? src, IntPtr dest)
		{
			var a = (Array?) Jvm.Deref (dest);
			if (a != null && src != null)
				Array.Copy (src, a, Math.Min (a.Length, src.Length));
		}
	}

	// A java.util.ArrayList seen from C#: reads and writes go to the Java list.
	[Register ("java/util/ArrayList", DoNotGenerateAcw = true)]
	public class JavaList : Java.Lang.Object, IList {
		public JavaList (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public JavaList () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) => SetHandle (new JArrayList ().Handle, JniHandleOwnership.TransferLocalRef);

		internal List<object?> Items => ((JArrayList) Jvm.Deref (Handle)!).Items;

		public static JavaList? FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
			=> handle == IntPtr.Zero ? null : Jvm.Peer (handle) as JavaList ?? new JavaList (handle, transfer);

		public static IntPtr ToLocalJniHandle (IList? items)
		{
			if (items == null)
				return IntPtr.Zero;
			if (items is JavaList j)
				return j.Handle;
			var l = new JArrayList ();
			foreach (var e in items)
				l.Items.Add (Jvm.ToJava (e));
			return l.Handle;
		}

		public object? this [int index] {
			get => Jvm.ToManaged (Items [index], typeof (Java.Lang.Object));
			set => Items [index] = Jvm.ToJava (value);
		}
		public int Count => Items.Count;
		public bool IsFixedSize => false;
		public bool IsReadOnly => false;
		public bool IsSynchronized => false;
		public object SyncRoot => this;
		public int Add (object? value) { Items.Add (Jvm.ToJava (value)); return Items.Count - 1; }
		public void Clear () => Items.Clear ();
		public bool Contains (object? value) => Items.Contains (Jvm.ToJava (value));
		public int IndexOf (object? value) => Items.IndexOf (Jvm.ToJava (value));
		public void Insert (int index, object? value) => Items.Insert (index, Jvm.ToJava (value));
		public void Remove (object? value) => Items.Remove (Jvm.ToJava (value));
		public void RemoveAt (int index) => Items.RemoveAt (index);
		public void CopyTo (Array array, int index) { foreach (var e in this) array.SetValue (e, index++); }
		public IEnumerator GetEnumerator () { for (int i = 0; i < Count; i++) yield return this [i]; }
	}

	[Register ("java/util/ArrayList", DoNotGenerateAcw = true)]
	public class JavaList<T> : JavaList, IList<T> {
		public JavaList (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		public JavaList () {}

		public static new JavaList<T>? FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
			=> handle == IntPtr.Zero ? null : Jvm.Peer (handle) as JavaList<T> ?? new JavaList<T> (handle, transfer);

		public static IntPtr ToLocalJniHandle (IList<T>? items) => JavaList.ToLocalJniHandle (items == null ? null : items as IList ?? items.ToList ());

		public new T this [int index] {
			get => (T) Jvm.ToManaged (Items [index], typeof (T))!;
			set => Items [index] = Jvm.ToJava (value);
		}
		public void Add (T item) => Items.Add (Jvm.ToJava (item));
		public bool Contains (T item) => Items.Contains (Jvm.ToJava (item));
		public int IndexOf (T item) => Items.IndexOf (Jvm.ToJava (item));
		public void Insert (int index, T item) => Items.Insert (index, Jvm.ToJava (item));
		public bool Remove (T item) => Items.Remove (Jvm.ToJava (item));
		public void CopyTo (T[] array, int arrayIndex) { foreach (var e in (IEnumerable<T>) this) array [arrayIndex++] = e; }
		IEnumerator<T> IEnumerable<T>.GetEnumerator () { for (int i = 0; i < Count; i++) yield return this [i]; }
	}

	// A java.util.HashMap seen from C#.
	[Register ("java/util/HashMap", DoNotGenerateAcw = true)]
	public class JavaDictionary : Java.Lang.Object, IDictionary {
		public JavaDictionary (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public JavaDictionary () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) => SetHandle (new JHashMap ().Handle, JniHandleOwnership.TransferLocalRef);

		Dictionary<object, object?> Items => ((JHashMap) Jvm.Deref (Handle)!).Items;

		public static JavaDictionary? FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
			=> handle == IntPtr.Zero ? null : Jvm.Peer (handle) as JavaDictionary ?? new JavaDictionary (handle, transfer);

		public static IntPtr ToLocalJniHandle (IDictionary? items)
		{
			if (items == null)
				return IntPtr.Zero;
			if (items is JavaDictionary j)
				return j.Handle;
			var m = new JHashMap ();
			foreach (DictionaryEntry e in items)
				m.Items [Jvm.ToJava (e.Key)!] = Jvm.ToJava (e.Value);
			return m.Handle;
		}

		static object? Out (object? v) => Jvm.ToManaged (v, typeof (Java.Lang.Object));

		public object? this [object key] {
			get => Items.TryGetValue (Jvm.ToJava (key)!, out var v) ? Out (v) : null;
			set => Items [Jvm.ToJava (key)!] = Jvm.ToJava (value);
		}
		public ICollection Keys => Items.Keys.Select (Out).ToList ();
		public ICollection Values => Items.Values.Select (Out).ToList ();
		public int Count => Items.Count;
		public bool IsFixedSize => false;
		public bool IsReadOnly => false;
		public bool IsSynchronized => false;
		public object SyncRoot => this;
		public void Add (object key, object? value) => Items.Add (Jvm.ToJava (key)!, Jvm.ToJava (value));
		public void Clear () => Items.Clear ();
		public bool Contains (object key) => Items.ContainsKey (Jvm.ToJava (key)!);
		public void Remove (object key) => Items.Remove (Jvm.ToJava (key)!);
		public void CopyTo (Array array, int index) { foreach (var e in this) array.SetValue (e, index++); }
		IEnumerator IEnumerable.GetEnumerator () => GetEnumerator ();
		public IDictionaryEnumerator GetEnumerator ()
			=> Items.ToDictionary (e => Out (e.Key)!, e => Out (e.Value)).GetEnumerator ();
	}

	// A Java array seen from C#: FromJniHandle hands back the Java array itself, so writes reach it.
	public static class JavaArray<T> {
		public static IList<T>? FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			var a = Jvm.Deref (handle);
			// Only a Java array that is already a T[] is handed back itself. Anything else is
			// converted by GetArray into a new array that writes do not reach, whereas
			// Mono.Android's JavaArray<T> writes through to the Java array in every case.
			var r = a as T[] ?? (IList<T>?) (a == null ? null : JNIEnv.GetArray (handle, JniHandleOwnership.DoNotTransfer, typeof (T)));
			if (transfer != JniHandleOwnership.DoNotTransfer)
				Jvm.Delete (handle);
			return r;
		}
	}
}
