// Stands in for Microsoft.iOS's Foundation namespace: NSObject (managed peers of native objects),
// the Foundation value classes the binding and the MAUI code use, NSError/NSErrorException and the
// registration attributes; the native halves live in the Objective-C runtime stand-in (StandIn/ObjC.cs).
using System;
using System.Runtime.InteropServices;
using ObjCRuntime;
using ObjCRuntime.StandIn;

namespace Foundation {
	public enum NSObjectFlag { Empty }

	/// <summary>
	/// NSObject in this stub has no Dispose and no reference counting, so a handle stays registered
	/// for the whole process; Microsoft.iOS's NSObject is IDisposable.
	/// </summary>
	[Register ("NSObject", true)]
	public class NSObject : INativeObject {
		static readonly NativeHandle class_ptr = Class.GetHandle ("NSObject");
		IntPtr super;

		public NativeHandle Handle { get; private set; }
		public virtual NativeHandle ClassHandle => class_ptr;
		protected internal bool IsDirectBinding { get; set; }

		// allocates an instance of the type's registered class, bound to this peer; init follows
		protected NSObject (NSObjectFlag x) => Handle = ObjC.Alloc (this);

		protected internal NSObject (NativeHandle handle)
		{
			Handle = handle;
			ObjC.Bind (handle, this);
		}

		protected void InitializeHandle (NativeHandle handle, string initSelector)
		{
			if (handle == NativeHandle.Zero)
				throw new InvalidOperationException ($"Could not initialize an instance of the type '{GetType ()}': the native '{initSelector}' method returned nil.");
			if (handle != Handle) {
				Handle = handle;
				ObjC.Bind (handle, this);
			}
		}

		// an objc_super {receiver, class} for messages to the superclass's implementation
		public NativeHandle SuperHandle {
			get {
				if (super == IntPtr.Zero)
					super = Marshal.AllocHGlobal (2 * IntPtr.Size);
				Marshal.WriteIntPtr (super, Handle);
				Marshal.WriteIntPtr (super, IntPtr.Size, ClassHandle);
				return super;
			}
		}

		public virtual NSObject? ValueForKey (NSString key)
			=> Runtime.GetNSObject (ObjC.Send (Handle, "valueForKey:", key.GetNonNullHandle (nameof (key))));
	}

	[Register ("NSString", true)]
	public class NSString : NSObject {
		public NSString (string str) : base ((NativeHandle) ObjC.NSString (str ?? throw new ArgumentNullException (nameof (str)))) { }

		protected internal NSString (NativeHandle handle) : base (handle) { }

		public override string ToString () => ObjC.String (Handle) ?? "";

		public static implicit operator string? (NSString? str) => str?.ToString ();

		public static explicit operator NSString? (string? str) => str is null ? null : new NSString (str);
	}

	[Register ("NSNumber", true)]
	public class NSNumber : NSObject {
		protected internal NSNumber (NativeHandle handle) : base (handle) { }

		public static explicit operator int (NSNumber source) => (int) ObjC.Native<NSNumberNative> (source.Handle)!.Value;
	}

	[Register ("NSData", true)]
	public class NSData : NSObject {
		protected internal NSData (NativeHandle handle) : base (handle) { }

		public static NSData FromArray (byte [] buffer)
			=> Runtime.GetNSObject<NSData> (new NSDataNative { Bytes = (byte []) buffer.Clone () }.Handle)!;
	}

	[Register ("NSArray", true)]
	public class NSArray : NSObject {
		protected internal NSArray (NativeHandle handle) : base (handle) { }

		public static T []? ArrayFromHandle<T> (NativeHandle handle) where T : NSObject
		{
			if (handle == NativeHandle.Zero)
				return null;
			return Array.ConvertAll (ObjC.Native<NSArrayNative> (handle)!.Items, h => Runtime.GetNSObject<T> (h)!);
		}
	}

	[Register ("NSUUID", true)]
	public class NSUuid : NSObject {
		protected internal NSUuid (NativeHandle handle) : base (handle) { }
	}

	[Register ("NSError", true)]
	public class NSError : NSObject {
		protected internal NSError (NativeHandle handle) : base (handle) { }

		NSErrorNative Native => ObjC.Native<NSErrorNative> (Handle)!;
		public string Domain => Native.Domain;
		public nint Code => Native.Code;
		public string LocalizedDescription => Native.Message;
		public override string ToString () => LocalizedDescription;
	}

	public class NSErrorException : Exception {
		public NSErrorException (NSError error) : base (error.LocalizedDescription) => Error = error;
		public NSError Error { get; }
		public nint Code => Error.Code;
		public string Domain => Error.Domain;
	}

	[AttributeUsage (AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property)]
	public sealed class ExportAttribute : Attribute {
		public ExportAttribute (string selector) => Selector = selector;
		public ExportAttribute (string selector, ArgumentSemantic semantic) : this (selector) => ArgumentSemantic = semantic;
		public string Selector { get; }
		public ArgumentSemantic ArgumentSemantic { get; }
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface)]
	public sealed class RegisterAttribute : Attribute {
		public RegisterAttribute (string name, bool isWrapper)
		{
			Name = name;
			IsWrapper = isWrapper;
		}
		public string Name { get; }
		public bool IsWrapper { get; }
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface)]
	public sealed class ProtocolAttribute : Attribute {
		public string? Name { get; set; }
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface)]
	public sealed class ModelAttribute : Attribute { }

	[AttributeUsage (AttributeTargets.All)]
	public sealed class PreserveAttribute : Attribute {
		public bool Conditional;
	}
}
