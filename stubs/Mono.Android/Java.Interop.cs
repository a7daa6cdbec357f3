// Stand-in for Java.Interop (part of Mono.Android / Java.Interop.dll): the peer-member tables the
// generated binding calls through, the JNI value types, and TypeManager. Every call lands in the
// JNI host of Android.Host.
using System;
using Android.Host;

namespace Java.Interop {

	public interface IJavaPeerable {
		JniObjectReference PeerReference { get; }
		JniPeerMembers JniPeerMembers { get; }
	}

	public struct JniObjectReference {
		public IntPtr Handle { get; }
		public JniObjectReference (IntPtr handle) => Handle = handle;
	}

	[System.Runtime.InteropServices.StructLayout (System.Runtime.InteropServices.LayoutKind.Explicit)]
	public struct JniArgumentValue {
		[System.Runtime.InteropServices.FieldOffset (0)] internal bool z;
		[System.Runtime.InteropServices.FieldOffset (0)] internal sbyte b;
		[System.Runtime.InteropServices.FieldOffset (0)] internal char c;
		[System.Runtime.InteropServices.FieldOffset (0)] internal short s;
		[System.Runtime.InteropServices.FieldOffset (0)] internal int i;
		[System.Runtime.InteropServices.FieldOffset (0)] internal long j;
		[System.Runtime.InteropServices.FieldOffset (0)] internal float f;
		[System.Runtime.InteropServices.FieldOffset (0)] internal double d;
		[System.Runtime.InteropServices.FieldOffset (0)] internal IntPtr l;

		public JniArgumentValue (bool value) { this = default; z = value; }
		public JniArgumentValue (sbyte value) { this = default; b = value; }
		public JniArgumentValue (char value) { this = default; c = value; }
		public JniArgumentValue (short value) { this = default; s = value; }
		public JniArgumentValue (int value) { this = default; i = value; }
		public JniArgumentValue (long value) { this = default; j = value; }
		public JniArgumentValue (float value) { this = default; f = value; }
		public JniArgumentValue (double value) { this = default; d = value; }
		public JniArgumentValue (IntPtr value) { this = default; l = value; }
		public JniArgumentValue (JniObjectReference value) { this = default; l = value.Handle; }
	}

	public sealed class JniType {
		internal JniType (string name) => Name = name;
		public string Name { get; }
		public JniObjectReference PeerReference => new JniObjectReference (Jvm.ClassHandle (Name));
	}

	public class JniPeerMembers {
		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			JniPeerTypeName = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			JniPeerType = new JniType (jniPeerTypeName);
			InstanceMethods = new JniInstanceMethods (this);
			StaticMethods = new JniStaticMethods (this);
			InstanceFields = new JniInstanceFields (this);
			StaticFields = new JniStaticFields (this);
		}

		public string JniPeerTypeName { get; }
		public Type ManagedPeerType { get; }
		public JniType JniPeerType { get; }
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticMethods StaticMethods { get; }
		public JniInstanceFields InstanceFields { get; }
		public JniStaticFields StaticFields { get; }

		public sealed unsafe class JniInstanceMethods {
			readonly JniPeerMembers m;
			internal JniInstanceMethods (JniPeerMembers members) => m = members;

			public JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters)
				=> new JniObjectReference (Jvm.Allocate (m.JniPeerTypeName));
			public void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
				=> Jvm.Construct (self, constructorSignature, parameters);

			object? Call (string member, IJavaPeerable self, JniArgumentValue* p) => Jvm.InvokeMember (m, member, self, p);
			public void InvokeVirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Call (encodedMember, self, parameters);
			public void InvokeAbstractVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Call (encodedMember, self, parameters);
			public void InvokeNonvirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Call (encodedMember, self, parameters);
			public bool InvokeNonvirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (bool) Call (encodedMember, self, parameters)!;
			public int InvokeNonvirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (int) Call (encodedMember, self, parameters)!;
			public JniObjectReference InvokeNonvirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
				=> new JniObjectReference (Jvm.Ref (Call (encodedMember, self, parameters)));
			public bool InvokeVirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (bool) Call (encodedMember, self, parameters)!;
			public int InvokeVirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (int) Call (encodedMember, self, parameters)!;
			public long InvokeVirtualInt64Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (long) Call (encodedMember, self, parameters)!;
			public JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
				=> new JniObjectReference (Jvm.Ref (Call (encodedMember, self, parameters)));
		}

		public sealed unsafe class JniStaticMethods {
			readonly JniPeerMembers m;
			internal JniStaticMethods (JniPeerMembers members) => m = members;

			object? Call (string member, JniArgumentValue* p) => Jvm.InvokeMember (m, member, null, p);
			public int InvokeInt32Method (string encodedMember, JniArgumentValue* parameters) => (int) Call (encodedMember, parameters)!;
			public JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters)
				=> new JniObjectReference (Jvm.Ref (Call (encodedMember, parameters)));
		}

		public sealed class JniInstanceFields {
			readonly JniPeerMembers m;
			internal JniInstanceFields (JniPeerMembers members) => m = members;

			/// <summary>
			/// Only boolean, int and object instance fields can be read or written here;
			/// Java.Interop's JniInstanceFields also covers the other primitive types.
			/// </summary>
			public bool GetBooleanValue (string encodedMember, IJavaPeerable self) => (bool) Jvm.GetField (m, encodedMember, self)!;
			public int GetInt32Value (string encodedMember, IJavaPeerable self) => (int) Jvm.GetField (m, encodedMember, self)!;
			public JniObjectReference GetObjectValue (string encodedMember, IJavaPeerable self) => new JniObjectReference (Jvm.Ref (Jvm.GetField (m, encodedMember, self)));
			public void SetValue (string encodedMember, IJavaPeerable self, bool value) => Jvm.SetField (m, encodedMember, self, value);
			public void SetValue (string encodedMember, IJavaPeerable self, int value) => Jvm.SetField (m, encodedMember, self, value);
			public void SetValue (string encodedMember, IJavaPeerable self, JniObjectReference value) => Jvm.SetField (m, encodedMember, self, Jvm.Deref (value.Handle));
		}

		public sealed class JniStaticFields {
			readonly JniPeerMembers m;
			internal JniStaticFields (JniPeerMembers members) => m = members;

			public long GetInt64Value (string encodedMember) => (long) Jvm.GetField (m, encodedMember, null)!;
			public JniObjectReference GetObjectValue (string encodedMember) => new JniObjectReference (Jvm.Ref (Jvm.GetField (m, encodedMember, null)));
			public void SetValue (string encodedMember, long value) => Jvm.SetField (m, encodedMember, null, value);
			public void SetValue (string encodedMember, JniObjectReference value) => Jvm.SetField (m, encodedMember, null, Jvm.Deref (value.Handle));
		}
	}

	// The assemblies' __TypeRegistrations.RegisterPackages hand their Java package -> managed type
	// lookups here; the host asks them before scanning for [Register].
	public static class TypeManager {
		public static void RegisterPackages (string[] packages, Converter<string, Type>[] lookups)
		{
			for (int i = 0; i < packages.Length && i < lookups.Length; i++)
				Jvm.AddPackage (packages [i], lookups [i]);
		}

		public static string? LookupTypeMapping (string?[]? mappings, string javaType)
		{
			if (mappings == null)
				return null;
			foreach (var e in mappings)
				if (e != null && e.StartsWith (javaType + ":", StringComparison.Ordinal))
					return e.Substring (javaType.Length + 1);
			return null;
		}
	}
}
