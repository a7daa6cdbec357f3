/*
 * Declares fixed-signature P/Invoke entry points into the Objective-C runtime so managed code can
 * send messages to native objects. Each declaration fixes one combination of return and argument
 * types, because the message-send functions accept whatever arguments the target method expects
 * and the native call needs the exact types. Nearly every shape comes in a pair: an objc_msgSend
 * form, which looks up the method on the receiver's own class, and an objc_msgSendSuper form,
 * which starts lookup at a given superclass.
 */
using System;
using System.Runtime.InteropServices;
using CoreFoundation;
using Foundation;
using ObjCRuntime;
namespace ApiDefinition {
	static class Messaging {
		/// <summary>
		/// Absolute path of the system Objective-C runtime library; every import below resolves
		/// against it, so changing it redirects all of them at once.
		/// </summary>
		internal const string LIBOBJC_DYLIB = "/usr/lib/libobjc.dylib";
		
		
		/// <summary>
		/// Names follow the scheme return type, entry point, then argument types in order; this one
		/// sends a selector with no arguments and gets back a pointer-sized value.
		/// </summary>
		[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSend")]
		public extern static IntPtr IntPtr_objc_msgSend (IntPtr receiever, IntPtr selector);
		
		/// <summary>
		/// For every Super variant the first argument is not the object itself but the address of
		/// an objc_super structure naming the receiver and the class where lookup begins.
		/// </summary>
		[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSendSuper")]
		public extern static IntPtr IntPtr_objc_msgSendSuper (IntPtr receiever, IntPtr selector);
		
		[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSend")]
		public extern static IntPtr IntPtr_objc_msgSend_IntPtr (IntPtr receiever, IntPtr selector, IntPtr arg1);
		
		[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSendSuper")]
		public extern static IntPtr IntPtr_objc_msgSendSuper_IntPtr (IntPtr receiever, IntPtr selector, IntPtr arg1);
		
		/// <summary>
		/// Same native entry as IntPtr_objc_msgSend, typed to return NativeHandle so callers get a
		/// handle without converting a raw pointer.
		/// </summary>
		[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSend" )]
		public extern static ObjCRuntime.NativeHandle NativeHandle_objc_msgSend (IntPtr receiver, IntPtr selector);
		
		[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSendSuper" )]
		public extern static ObjCRuntime.NativeHandle NativeHandle_objc_msgSendSuper (IntPtr receiver, IntPtr selector);
		
		[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSend" )]
		public extern static void void_objc_msgSend_NativeHandle_IntPtr (IntPtr receiver, IntPtr selector, ObjCRuntime.NativeHandle arg1, IntPtr arg2);
		
		[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSendSuper" )]
		public extern static void void_objc_msgSendSuper_NativeHandle_IntPtr (IntPtr receiver, IntPtr selector, ObjCRuntime.NativeHandle arg1, IntPtr arg2);
		
		// returns bool
		[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSend")]
		public extern static byte bool_objc_msgSend (IntPtr receiver, IntPtr selector);
		
		/// <summary>
		/// Declared as byte rather than bool because the runtime's BOOL is one byte while default
		/// bool marshalling reads four; nonzero means true.
		/// </summary>
		[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSendSuper")]
		public extern static byte bool_objc_msgSendSuper (IntPtr receiver, IntPtr selector);

		[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSend")]
		public extern static void void_objc_msgSend_NativeHandle (IntPtr receiver, IntPtr selector, ObjCRuntime.NativeHandle arg1);
		
		[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSendSuper")]
		public extern static void void_objc_msgSendSuper_NativeHandle (IntPtr receiver, IntPtr selector, ObjCRuntime.NativeHandle arg1);

		[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSend" )]
		public extern static void void_objc_msgSend_NativeHandle_NativeHandle (IntPtr receiver, IntPtr selector, ObjCRuntime.NativeHandle arg1, ObjCRuntime.NativeHandle arg2);
		
		[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSendSuper" )]
		public extern static void void_objc_msgSendSuper_NativeHandle_NativeHandle (IntPtr receiver, IntPtr selector, ObjCRuntime.NativeHandle arg1, ObjCRuntime.NativeHandle arg2);

		/// <summary>
		/// The pointer is an out slot the native method may write a handle into; the caller must
		/// pass the address of a pinned or stack local, hence unsafe.
		/// </summary>
		[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSend" )]
		public extern unsafe static byte bool_objc_msgSend_UInt32_ref_NativeHandle (IntPtr receiver, IntPtr selector, uint arg1, ObjCRuntime.NativeHandle* arg2);
		
		[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSendSuper" )]
		public extern unsafe static byte bool_objc_msgSendSuper_UInt32_ref_NativeHandle (IntPtr receiver, IntPtr selector, uint arg1, ObjCRuntime.NativeHandle* arg2);
		
		[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSend" )]
		public extern static void void_objc_msgSend_NativeHandle_IntPtr_NativeHandle (IntPtr receiver, IntPtr selector, ObjCRuntime.NativeHandle arg1, IntPtr arg2, ObjCRuntime.NativeHandle arg3);

		[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSendSuper" )]
		public extern static void void_objc_msgSendSuper_NativeHandle_IntPtr_NativeHandle (IntPtr receiver, IntPtr selector, ObjCRuntime.NativeHandle arg1, IntPtr arg2, ObjCRuntime.NativeHandle arg3);
		
		/// <summary>
		/// Two out slots, each possibly written by the native method; both pointers must stay valid
		/// until the call returns.
		/// </summary>
		[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSend" )]
		public extern unsafe static byte bool_objc_msgSend_ref_NativeHandle_ref_NativeHandle (IntPtr receiver, IntPtr selector, ObjCRuntime.NativeHandle* arg1, ObjCRuntime.NativeHandle* arg2);
		
		[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSendSuper" )]
		public extern unsafe static byte bool_objc_msgSendSuper_ref_NativeHandle_ref_NativeHandle (IntPtr receiver, IntPtr selector, ObjCRuntime.NativeHandle* arg1, ObjCRuntime.NativeHandle* arg2);

		// void objc_msgSend (id self, SEL op, id object)
		[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSend")]
		public extern static void void_objc_msgSend_IntPtr (IntPtr receiver, IntPtr selector, IntPtr arg1);
		
		[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSendSuper")]
		public extern static void void_objc_msgSendSuper_IntPtr (IntPtr receiver, IntPtr selector, IntPtr arg1);
		
		[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSend" )]
		public extern static void void_objc_msgSend_IntPtr_NativeHandle_NativeHandle (IntPtr receiver, IntPtr selector, IntPtr arg1, ObjCRuntime.NativeHandle arg2, ObjCRuntime.NativeHandle arg3);
		
		[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSendSuper" )]
		public extern static void void_objc_msgSendSuper_IntPtr_NativeHandle_NativeHandle (IntPtr receiver, IntPtr selector, IntPtr arg1, ObjCRuntime.NativeHandle arg2, ObjCRuntime.NativeHandle arg3);

		/// <summary>
		/// Single out slot alongside a handle result, so one send can yield two handles.
		/// </summary>
		[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSend" )]
		public extern unsafe static ObjCRuntime.NativeHandle NativeHandle_objc_msgSend_ref_NativeHandle (IntPtr receiver, IntPtr selector, ObjCRuntime.NativeHandle* arg1);
		
		[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSendSuper" )]
		public extern unsafe static ObjCRuntime.NativeHandle NativeHandle_objc_msgSendSuper_ref_NativeHandle (IntPtr receiver, IntPtr selector, ObjCRuntime.NativeHandle* arg1);

		/// <summary>
		/// Reference to the assembly holding these bindings, captured once when the class is first
		/// initialized.
		/// </summary>
		internal static System.Reflection.Assembly this_assembly = typeof (Messaging).Assembly;
	}
}
