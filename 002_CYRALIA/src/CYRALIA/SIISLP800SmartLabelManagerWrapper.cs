/*
 * Binds a native Objective-C smart label manager class to managed code, along with the block
 * trampolines its completion callbacks need. Each instance method sends one Objective-C selector.
 * It uses objc_msgSend when the object's type comes from the binding assembly and
 * objc_msgSendSuper otherwise, as decided by IsDirectBinding in every constructor. Callback
 * methods turn string arguments into native CFStrings and the Action<NSError> into a block
 * literal, send the message, and then release them. Native code later calls back through
 * SDActionArity1V0.Invoke, which recovers the delegate and wraps the error handle, and each Async
 * variant turns that callback into a Task.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using ObjCRuntime;
using Foundation;
using UIKit;
using CoreFoundation;
namespace CYRALIA {
	/// <summary>
	/// Maps this type to the existing Objective-C class of the same name, so native instances
	/// surfaced to managed code are wrapped as this type.
	/// </summary>
	[Register ("SIISLP800SmartLabelManagerWrapper", true)]
	public class SIISLP800SmartLabelManagerWrapper : NSObject {
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		static readonly NativeHandle class_ptr = Class.GetHandle ("SIISLP800SmartLabelManagerWrapper");
		public override NativeHandle ClassHandle { get { return class_ptr; } }

		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		[Export ("init")]
		public SIISLP800SmartLabelManagerWrapper () : base (NSObjectFlag.Empty)
		{
			// True only when the runtime type is defined in the binding assembly; a subclass from
			// another assembly gets false and every send below goes through the superclass path
			// instead.
			IsDirectBinding = GetType ().Assembly == global::ApiDefinition.Messaging.this_assembly;
			if (IsDirectBinding) {
				// The base constructor ran with NSObjectFlag.Empty and allocated nothing, so the
				// handle returned by init becomes this object's native peer; the "init" string
				// labels a failed initialisation.
				InitializeHandle (global::ApiDefinition.Messaging.IntPtr_objc_msgSend (this.Handle, Selector.GetHandle ("init")), "init");
			} else {
				InitializeHandle (global::ApiDefinition.Messaging.IntPtr_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("init")), "init");
			}
		}

		/// <summary>
		/// For subclasses that perform their own native initialisation after the base has set up no
		/// handle.
		/// </summary>
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected SIISLP800SmartLabelManagerWrapper (NSObjectFlag t) : base (t)
		{
			IsDirectBinding = GetType ().Assembly == global::ApiDefinition.Messaging.this_assembly;
		}

		/// <summary>
		/// Wraps a native object that already exists, such as one the runtime hands back from a
		/// native call.
		/// </summary>
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected internal SIISLP800SmartLabelManagerWrapper (NativeHandle handle) : base (handle)
		{
			IsDirectBinding = GetType ().Assembly == global::ApiDefinition.Messaging.this_assembly;
		}

		[Export ("getSmartLabelImage:")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual unsafe UIImage GetSmartLabelImage (out NSError error)
		{
			// Starts as a zero handle; the native method writes an error object through the
			// pointer passed to it.
			var native_error = new NativeHandle (IntPtr.Zero);
			UIImage __ret;
			// Both branches pass &native_error, so the error out-parameter is filled the same way
			// on either path.
			if (IsDirectBinding) {
				__ret = Runtime.GetNSObject<UIImage> (global::ApiDefinition.Messaging.NativeHandle_objc_msgSend_ref_NativeHandle (this.Handle, Selector.GetHandle ("getSmartLabelImage:"), &native_error));
			} else {
				__ret = Runtime.GetNSObject<UIImage> (global::ApiDefinition.Messaging.NativeHandle_objc_msgSendSuper_ref_NativeHandle (this.SuperHandle, Selector.GetHandle ("getSmartLabelImage:"), &native_error));
			}
			// The error is read after the call whatever the image result was, so callers should
			// check it together with the returned image.
			error = Runtime.GetNSObject<NSError> (native_error)!;
			return __ret;
		}

		[Export ("replaceSmartLabelBarcodeDataWithMapID:text:completion:")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual unsafe void ReplaceSmartLabelBarcodeDataWithMapID (nint mapID, string text, [BlockProxy (typeof (Trampolines.NIDActionArity1V0))] Action<NSError> completion)
		{
			// Null arguments throw synchronously here, before any native resource is created, and
			// this also happens when the call comes from the Async wrapper.
			if (text is null)
				ObjCRuntime.ThrowHelper.ThrowArgumentNullException (nameof (text));
			if (completion is null)
				ObjCRuntime.ThrowHelper.ThrowArgumentNullException (nameof (completion));
			// The managed string is copied into a native CFString that must be released once the
			// send has returned.
			var native_text = CFString.CreateNative (text);
			// Wraps the managed callback in a block literal that native code can invoke through
			// SDActionArity1V0.Invoke.
			var block_completion = Trampolines.SDActionArity1V0.CreateBlock (completion);
			try {
				if (IsDirectBinding) {
					global::ApiDefinition.Messaging.void_objc_msgSend_IntPtr_NativeHandle_NativeHandle (this.Handle, Selector.GetHandle ("replaceSmartLabelBarcodeDataWithMapID:text:completion:"), mapID, native_text, (IntPtr) (&block_completion));
				} else {
					global::ApiDefinition.Messaging.void_objc_msgSendSuper_IntPtr_NativeHandle_NativeHandle (this.SuperHandle, Selector.GetHandle ("replaceSmartLabelBarcodeDataWithMapID:text:completion:"), mapID, native_text, (IntPtr) (&block_completion));
				}
				// Released only after the send returns normally; the native method has received
				// the string by then.
				CFString.ReleaseNative (native_text);
			} finally {
				// Runs even if the send throws; the block literal lives only for the duration of
				// this call, so a later completion depends on the native side having kept its own
				// copy.
				block_completion.Dispose ();
			}
		}

		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual Task ReplaceSmartLabelBarcodeDataWithMapIDAsync (nint mapID, string text)
		{
			// The bool result is never exposed, because the method returns the non-generic Task
			// view of this source.
			var tcs = new TaskCompletionSource<bool> ();
			this.ReplaceSmartLabelBarcodeDataWithMapID (mapID, text, (obj_) => {
				// A non-null NSError faults the task with NSErrorException; a null error completes
				// it. The completion must fire at most once, because a second Set call on the
				// source would throw InvalidOperationException.
				if (obj_ is not null) {
					tcs.SetException (new NSErrorException (obj_));
				} else {
					tcs.SetResult (true);
				}
			});
			return tcs.Task;
		}

		[Export ("replaceSmartLabelImageDataWithMapID:image:completion:")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual unsafe void ReplaceSmartLabelImageDataWithMapID (nint mapID, UIImage image, [BlockProxy (typeof (Trampolines.NIDActionArity1V0))] Action<NSError> completion)
		{
			// Throws for a null image before the completion check, so a null image is reported
			// first; no native copy is made, so nothing needs releasing afterwards.
			var native_image = image.GetNonNullHandle (nameof (image));
			if (completion is null)
				ObjCRuntime.ThrowHelper.ThrowArgumentNullException (nameof (completion));
			var block_completion = Trampolines.SDActionArity1V0.CreateBlock (completion);
			try {
				if (IsDirectBinding) {
					global::ApiDefinition.Messaging.void_objc_msgSend_IntPtr_NativeHandle_NativeHandle (this.Handle, Selector.GetHandle ("replaceSmartLabelImageDataWithMapID:image:completion:"), mapID, native_image, (IntPtr) (&block_completion));
				} else {
					global::ApiDefinition.Messaging.void_objc_msgSendSuper_IntPtr_NativeHandle_NativeHandle (this.SuperHandle, Selector.GetHandle ("replaceSmartLabelImageDataWithMapID:image:completion:"), mapID, native_image, (IntPtr) (&block_completion));
				}
			} finally {
				block_completion.Dispose ();
			}
		}

		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual Task ReplaceSmartLabelImageDataWithMapIDAsync (nint mapID, UIImage image)
		{
			var tcs = new TaskCompletionSource<bool> ();
			// Same Task bridging as the barcode variant: the error decides between fault and
			// success.
			this.ReplaceSmartLabelImageDataWithMapID (mapID, image, (obj_) => {
				if (obj_ is not null) {
					tcs.SetException (new NSErrorException (obj_));
				} else {
					tcs.SetResult (true);
				}
			});
			return tcs.Task;
		}

		[Export ("replaceSmartLabelTextDataWithMapID:text:completion:")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual unsafe void ReplaceSmartLabelTextDataWithMapID (nint mapID, string text, [BlockProxy (typeof (Trampolines.NIDActionArity1V0))] Action<NSError> completion)
		{
			if (text is null)
				ObjCRuntime.ThrowHelper.ThrowArgumentNullException (nameof (text));
			if (completion is null)
				ObjCRuntime.ThrowHelper.ThrowArgumentNullException (nameof (completion));
			// Same lifetime rules as the barcode text call: the string is released after the send
			// and the block in finally.
			var native_text = CFString.CreateNative (text);
			var block_completion = Trampolines.SDActionArity1V0.CreateBlock (completion);
			try {
				if (IsDirectBinding) {
					global::ApiDefinition.Messaging.void_objc_msgSend_IntPtr_NativeHandle_NativeHandle (this.Handle, Selector.GetHandle ("replaceSmartLabelTextDataWithMapID:text:completion:"), mapID, native_text, (IntPtr) (&block_completion));
				} else {
					global::ApiDefinition.Messaging.void_objc_msgSendSuper_IntPtr_NativeHandle_NativeHandle (this.SuperHandle, Selector.GetHandle ("replaceSmartLabelTextDataWithMapID:text:completion:"), mapID, native_text, (IntPtr) (&block_completion));
				}
				CFString.ReleaseNative (native_text);
			} finally {
				block_completion.Dispose ();
			}
		}

		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual Task ReplaceSmartLabelTextDataWithMapIDAsync (nint mapID, string text)
		{
			var tcs = new TaskCompletionSource<bool> ();
			// Wraps the text replacement callback into a Task that faults on a non-null error.
			this.ReplaceSmartLabelTextDataWithMapID (mapID, text, (obj_) => {
				if (obj_ is not null) {
					tcs.SetException (new NSErrorException (obj_));
				} else {
					tcs.SetResult (true);
				}
			});
			return tcs.Task;
		}

		[Export ("selectSmartLabelFile:completion:")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual unsafe void SelectSmartLabelFile (string filePath, [BlockProxy (typeof (Trampolines.NIDActionArity1V0))] Action<NSError> completion)
		{
			if (filePath is null)
				ObjCRuntime.ThrowHelper.ThrowArgumentNullException (nameof (filePath));
			if (completion is null)
				ObjCRuntime.ThrowHelper.ThrowArgumentNullException (nameof (completion));
			// The path is passed to native code as a CFString and released once the send returns.
			var native_filePath = CFString.CreateNative (filePath);
			var block_completion = Trampolines.SDActionArity1V0.CreateBlock (completion);
			try {
				if (IsDirectBinding) {
					// This selector has no map ID, so it uses the send overload that takes two
					// handles.
					global::ApiDefinition.Messaging.void_objc_msgSend_NativeHandle_NativeHandle (this.Handle, Selector.GetHandle ("selectSmartLabelFile:completion:"), native_filePath, (IntPtr) (&block_completion));
				} else {
					global::ApiDefinition.Messaging.void_objc_msgSendSuper_NativeHandle_NativeHandle (this.SuperHandle, Selector.GetHandle ("selectSmartLabelFile:completion:"), native_filePath, (IntPtr) (&block_completion));
				}
				CFString.ReleaseNative (native_filePath);
			} finally {
				block_completion.Dispose ();
			}
		}

		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual Task SelectSmartLabelFileAsync (string filePath)
		{
			var tcs = new TaskCompletionSource<bool> ();
			// Completes when native file selection reports back; a non-null error faults the task.
			this.SelectSmartLabelFile (filePath, (obj_) => {
				if (obj_ is not null) {
					tcs.SetException (new NSErrorException (obj_));
				} else {
					tcs.SetResult (true);
				}
			});
			return tcs.Task;
		}
	}
}
namespace ObjCRuntime {
	[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
	internal static partial class Trampolines {
		internal static partial class SDActionArity1V0 {
			/// <summary>
			/// Entry point native code calls when the block runs; Preserve keeps it from being
			/// removed because only native code references it.
			/// </summary>
			[Preserve (Conditional = true)]
			[UnmanagedCallersOnly]
			[UserDelegateType (typeof (Action<NSError>))]
			internal static void Invoke (IntPtr block, NativeHandle obj)
			{
				// Recovers the managed Action stored in the block; if there is none, the call is
				// silently ignored.
				var del = BlockLiteral.GetTarget<Action<NSError>> (block);
				if (del is not null) {
					// The native error handle is wrapped as a managed NSError before the delegate
					// receives it.
					del (Runtime.GetNSObject<NSError> (obj)!);
				}
			}
			internal static BlockLiteral CreateNullableBlock (Action<NSError>? callback)
			{
				// A null callback yields a default, empty block literal instead of a created
				// block.
				if (callback is null) {
					return default;
				} else {
					return CreateBlock (callback);
				}
			}
		}

		/// <summary>
		/// Works in the reverse direction to SDActionArity1V0: it exposes a native block to managed
		/// callers as an Action&lt;NSError&gt;.
		/// </summary>
		internal sealed class NIDActionArity1V0 : TrampolineBlockBase {
			Trampolines.DActionArity1V0 invoker;
			[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
			public unsafe NIDActionArity1V0 (BlockLiteral* block) : base (block)
			{
				// Turns the block's invoke function pointer into a callable delegate with the
				// DActionArity1V0 signature.
				this.invoker = block->GetDelegateForBlock<Trampolines.DActionArity1V0> ();
			}
			[Preserve (Conditional = true)]
			[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
			public static unsafe Action<Foundation.NSError>? Create (IntPtr block)
			{
				// A zero block pointer maps to a null delegate rather than a wrapper.
				if (block == IntPtr.Zero)
					return null;
				// If the block already wraps a managed delegate, that delegate is reused;
				// otherwise a new wrapper forwards calls into the native block.
				return (Action<Foundation.NSError>?) TrampolineBlockBase.GetExistingManagedDelegate (block) ?? new Action<Foundation.NSError> (new Trampolines.NIDActionArity1V0 ((BlockLiteral*) block).Invoke);
			}
			[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
			void Invoke (Foundation.NSError obj)
			{
				// Passes the error's handle, with BlockPointer as the first argument, to the
				// native invoke function.
				var nsobj2 = obj.GetHandle ();
				invoker (BlockPointer, nsobj2);
			}
		}

		/// <summary>
		/// Matches the native block invoke signature: block pointer first, then the error handle,
		/// using the Cdecl convention.
		/// </summary>
		[UnmanagedFunctionPointer (CallingConvention.Cdecl)]
		[UserDelegateType (typeof (Action<NSError>))]
		internal delegate void DActionArity1V0 (IntPtr block, NativeHandle obj);
	}
}
