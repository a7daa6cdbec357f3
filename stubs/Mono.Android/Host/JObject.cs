// The JNI host that stands in for the Android runtime's Java VM: how a Java class stand-in is
// declared (a plain C# class with [JavaClass], [JavaMethod], [JavaField]), java.lang.Object itself,
// and the Java exception a stand-in throws.
using System;

namespace Android.Host {

	// The Java class a C# class stands in for; its superclass is the C# base class's [JavaClass].
	[AttributeUsage (AttributeTargets.Class, Inherited = false)]
	internal sealed class JavaClassAttribute : Attribute {
		public JavaClassAttribute (string name) => Name = name;
		public string Name { get; }
	}

	// A Java method or constructor ("<init>") with its JNI signature.
	[AttributeUsage (AttributeTargets.Method)]
	internal sealed class JavaMethodAttribute : Attribute {
		public JavaMethodAttribute (string name, string signature)
		{
			Name = name;
			Signature = signature;
		}
		public string Name { get; }
		public string Signature { get; }
	}

	// A Java field, instance or static, kept in a C# field or property.
	[AttributeUsage (AttributeTargets.Field | AttributeTargets.Property)]
	internal sealed class JavaFieldAttribute : Attribute {
		public JavaFieldAttribute (string name) => Name = name;
		public string Name { get; }
	}

	// Thrown by a stand-in to throw a Java throwable; the caller in managed code gets its peer.
	internal sealed class JavaException : Exception {
		public JavaException (JObject throwable) : base ((throwable as JThrowable)?.Message) => Throwable = throwable;
		public JObject Throwable { get; }
	}

	[JavaClass ("java/lang/Object")]
	internal class JObject {
		public JObject () => Handle = Jvm.NewHandle (this);

		public IntPtr Handle { get; }

		public string JavaClassName => Jvm.ClassName (GetType ());

		[JavaMethod ("toString", "()Ljava/lang/String;")]
		public virtual string? JavaToString () => $"{JavaClassName}@{Handle:x}";
	}
}
