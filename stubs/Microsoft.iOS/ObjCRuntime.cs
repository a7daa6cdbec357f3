// Stands in for Microsoft.iOS's ObjCRuntime namespace: handles, classes, selectors, managed peers
// (Runtime.GetNSObject), blocks and the attributes that generated binding code carries; backed by the
// Objective-C runtime stand-in in StandIn/ObjC.cs.
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using Foundation;
using ObjCRuntime.StandIn;

namespace ObjCRuntime {
	public readonly struct NativeHandle : IEquatable<NativeHandle> {
		readonly IntPtr handle;
		public static readonly NativeHandle Zero = default;
		public NativeHandle (IntPtr handle) => this.handle = handle;
		public IntPtr Handle => handle;
		public static implicit operator IntPtr (NativeHandle value) => value.handle;
		public static implicit operator NativeHandle (IntPtr value) => new NativeHandle (value);
		public static bool operator == (NativeHandle left, NativeHandle right) => left.handle == right.handle;
		public static bool operator != (NativeHandle left, NativeHandle right) => left.handle != right.handle;
		public bool Equals (NativeHandle other) => handle == other.handle;
		public override bool Equals (object? obj) => obj is NativeHandle h && h.handle == handle;
		public override int GetHashCode () => handle.GetHashCode ();
		public override string ToString () => "0x" + handle.ToString ("x");
	}

	public interface INativeObject {
		NativeHandle Handle { get; }
	}

	public static class NativeObjectExtensions {
		public static NativeHandle GetHandle (this INativeObject? self) => self is null ? NativeHandle.Zero : self.Handle;

		public static NativeHandle GetNonNullHandle (this INativeObject? self, string argumentName)
		{
			if (self is null)
				ThrowHelper.ThrowArgumentNullException (argumentName);
			if (self.Handle == NativeHandle.Zero)
				throw new ObjectDisposedException (argumentName);
			return self.Handle;
		}
	}

	public static class ThrowHelper {
		[System.Diagnostics.CodeAnalysis.DoesNotReturn]
		public static void ThrowArgumentNullException (string argumentName) => throw new ArgumentNullException (argumentName);
	}

	public class Class {
		/// <summary>
		/// Any name gets a class in this stub, made on first use, whereas Microsoft.iOS's
		/// Class.GetHandle returns a zero handle for a class the runtime doesn't know.
		/// </summary>
		public static NativeHandle GetHandle (string name) => ObjC.ClassNamed (name).Handle;
	}

	public class Selector {
		public static NativeHandle GetHandle (string name) => ObjC.SelectorNamed (name);
	}

	public static class Runtime {
		public static T? GetNSObject<T> (NativeHandle ptr) where T : NSObject => (T?) GetNSObject (ptr, typeof (T));

		public static NSObject? GetNSObject (IntPtr ptr) => GetNSObject (ptr, typeof (NSObject));

		// the peer bound to the handle, else a new one of the type registered for the object's class
		// (or nearest superclass) made through its (NativeHandle) constructor
		internal static NSObject? GetNSObject (IntPtr ptr, Type type)
		{
			if (ptr == IntPtr.Zero)
				return null;
			var o = ObjC.Object (ptr);
			if (o.Peer != null && type.IsInstanceOfType (o.Peer))
				return o.Peer;
			var t = type;
			for (var c = ObjC.ClassOf (o); c != null; c = c.Super)
				if (c.ManagedType is Type m && type.IsAssignableFrom (m) && !m.IsAbstract) {
					t = m;
					break;
				}
			return (NSObject) Activator.CreateInstance (t, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object [] { new NativeHandle (ptr) }, null)!;
		}
	}

	// An Objective-C block: invoke is called with the block itself, context holds the managed delegate.
	[StructLayout (LayoutKind.Sequential)]
	public unsafe struct BlockLiteral : IDisposable {
		IntPtr isa;
		int flags;
		int reserved;
		internal IntPtr invoke;
		IntPtr block_descriptor;
		IntPtr local_handle;

		/// <summary>
		/// trampolineType and trampolineMethod are ignored and no block descriptor is set;
		/// Microsoft.iOS uses them to find the block's signature and builds a descriptor.
		/// </summary>
		public BlockLiteral (void* trampoline, object context, Type trampolineType, string trampolineMethod)
		{
			isa = Class.GetHandle ("__NSStackBlock");
			flags = 0;
			reserved = 0;
			invoke = (IntPtr) trampoline;
			block_descriptor = IntPtr.Zero;
			local_handle = GCHandle.ToIntPtr (GCHandle.Alloc (context));
		}

		internal object? Target => local_handle == IntPtr.Zero ? null : GCHandle.FromIntPtr (local_handle).Target;

		public static T? GetTarget<T> (IntPtr block) where T : class => ((BlockLiteral*) block)->Target as T;

		public T GetDelegateForBlock<T> () where T : Delegate => Marshal.GetDelegateForFunctionPointer<T> (invoke);

		public void Dispose ()
		{
			if (local_handle != IntPtr.Zero) {
				GCHandle.FromIntPtr (local_handle).Free ();
				local_handle = IntPtr.Zero;
			}
		}
	}

	public abstract unsafe class TrampolineBlockBase {
		readonly IntPtr blockPtr;

		/// <summary>
		/// The block pointer is kept as given; Microsoft.iOS's TrampolineBlockBase copies the block
		/// with _Block_copy and releases it when finalized.
		/// </summary>
		protected TrampolineBlockBase (BlockLiteral* block) => blockPtr = (IntPtr) block;

		protected IntPtr BlockPointer => blockPtr;

		protected static object? GetExistingManagedDelegate (IntPtr block) => ((BlockLiteral*) block)->Target;
	}

	public enum ArgumentSemantic { None = -1, Assign = 0, Copy = 3, Retain = 1, Weak = 5, Strong = Retain, UnsafeUnretained = Assign }

	[Flags]
	public enum BindingImplOptions { GeneratedCode = 1, Optimizable = 2 }

	[AttributeUsage (AttributeTargets.All)]
	public sealed class BindingImplAttribute : Attribute {
		public BindingImplAttribute (BindingImplOptions options) => Options = options;
		public BindingImplOptions Options { get; }
	}

	[AttributeUsage (AttributeTargets.Enum)]
	public sealed class NativeAttribute : Attribute { }

	[AttributeUsage (AttributeTargets.Parameter)]
	public sealed class BlockProxyAttribute : Attribute {
		public BlockProxyAttribute (Type type) => Type = type;
		public Type Type { get; }
	}

	[AttributeUsage (AttributeTargets.Method | AttributeTargets.Delegate)]
	public sealed class UserDelegateTypeAttribute : Attribute {
		public UserDelegateTypeAttribute (Type userDelegateType) => UserDelegateType = userDelegateType;
		public Type UserDelegateType { get; }
	}
}
