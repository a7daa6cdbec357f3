#nullable enable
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
	[Register ("SIISLP800PrinterManagerWrapper", true)]
	public class SIISLP800PrinterManagerWrapper : NSObject {
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		static readonly NativeHandle class_ptr = Class.GetHandle ("SIISLP800PrinterManagerWrapper");
		public override NativeHandle ClassHandle { get { return class_ptr; } }

		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		[Export ("init")]
		public SIISLP800PrinterManagerWrapper () : base (NSObjectFlag.Empty)
		{
			IsDirectBinding = GetType ().Assembly == global::ApiDefinition.Messaging.this_assembly;
			if (IsDirectBinding) {
				InitializeHandle (global::ApiDefinition.Messaging.IntPtr_objc_msgSend (this.Handle, Selector.GetHandle ("init")), "init");
			} else {
				InitializeHandle (global::ApiDefinition.Messaging.IntPtr_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("init")), "init");
			}
		}

		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected SIISLP800PrinterManagerWrapper (NSObjectFlag t) : base (t)
		{
			IsDirectBinding = GetType ().Assembly == global::ApiDefinition.Messaging.this_assembly;
		}

		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected internal SIISLP800PrinterManagerWrapper (NativeHandle handle) : base (handle)
		{
			IsDirectBinding = GetType ().Assembly == global::ApiDefinition.Messaging.this_assembly;
		}

		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual bool IsConnect {
			[Export ("isConnect")]
			get {
				if (IsDirectBinding) {
					return global::ApiDefinition.Messaging.bool_objc_msgSend (this.Handle, Selector.GetHandle ("isConnect")) != 0;
				} else {
					return global::ApiDefinition.Messaging.bool_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("isConnect")) != 0;
				}
			}
		}

		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual nint PrintSmartLabelMode {
			[Export ("getPrintSmartLabelMode")]
			get {
				if (IsDirectBinding) {
					return global::ApiDefinition.Messaging.IntPtr_objc_msgSend (this.Handle, Selector.GetHandle ("getPrintSmartLabelMode"));
				} else {
					return global::ApiDefinition.Messaging.IntPtr_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("getPrintSmartLabelMode"));
				}
			}
		}

		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual nint PrinterModel {
			[Export ("getPrinterModel")]
			get {
				if (IsDirectBinding) {
					return global::ApiDefinition.Messaging.IntPtr_objc_msgSend (this.Handle, Selector.GetHandle ("getPrinterModel"));
				} else {
					return global::ApiDefinition.Messaging.IntPtr_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("getPrinterModel"));
				}
			}
		}

		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual nint ReceiveTimeout {
			[Export ("getReceiveTimeout")]
			get {
				if (IsDirectBinding) {
					return global::ApiDefinition.Messaging.IntPtr_objc_msgSend (this.Handle, Selector.GetHandle ("getReceiveTimeout"));
				} else {
					return global::ApiDefinition.Messaging.IntPtr_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("getReceiveTimeout"));
				}
			}
		}

		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual nint SendTimeout {
			[Export ("getSendTimeout")]
			get {
				if (IsDirectBinding) {
					return global::ApiDefinition.Messaging.IntPtr_objc_msgSend (this.Handle, Selector.GetHandle ("getSendTimeout"));
				} else {
					return global::ApiDefinition.Messaging.IntPtr_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("getSendTimeout"));
				}
			}
		}

		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual string Version {
			[Export ("getVersion")]
			get {
				if (IsDirectBinding) {
					return CFString.FromHandle (global::ApiDefinition.Messaging.NativeHandle_objc_msgSend (this.Handle, Selector.GetHandle ("getVersion")))!;
				} else {
					return CFString.FromHandle (global::ApiDefinition.Messaging.NativeHandle_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("getVersion")))!;
				}
			}
		}

		[Export ("connectWithAddress:completion:")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual unsafe void ConnectWithAddress (string address, [BlockProxy (typeof (Trampolines.NIDActionArity1V0))] Action<NSError> completion)
		{
			if (address is null)
				ObjCRuntime.ThrowHelper.ThrowArgumentNullException (nameof (address));
			if (completion is null)
				ObjCRuntime.ThrowHelper.ThrowArgumentNullException (nameof (completion));
			var native_address = CFString.CreateNative (address);
			var block_completion = Trampolines.SDActionArity1V0.CreateBlock (completion);
			try {
				if (IsDirectBinding) {
					global::ApiDefinition.Messaging.void_objc_msgSend_NativeHandle_NativeHandle (this.Handle, Selector.GetHandle ("connectWithAddress:completion:"), native_address, (IntPtr) (&block_completion));
				} else {
					global::ApiDefinition.Messaging.void_objc_msgSendSuper_NativeHandle_NativeHandle (this.SuperHandle, Selector.GetHandle ("connectWithAddress:completion:"), native_address, (IntPtr) (&block_completion));
				}
				CFString.ReleaseNative (native_address);
			} finally {
				block_completion.Dispose ();
			}
		}

		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual Task ConnectWithAddressAsync (string address)
		{
			var tcs = new TaskCompletionSource<bool> ();
			this.ConnectWithAddress (address, (obj_) => {
				if (obj_ is not null) {
					tcs.SetException (new NSErrorException (obj_));
				} else {
					tcs.SetResult (true);
				}
			});
			return tcs.Task;
		}

		[Export ("connectWithPrinter:completion:")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual unsafe void ConnectWithPrinter (SIISLP800PrinterWrapper printer, [BlockProxy (typeof (Trampolines.NIDActionArity1V0))] Action<NSError> completion)
		{
			var native_printer = printer.GetNonNullHandle (nameof (printer));
			if (completion is null)
				ObjCRuntime.ThrowHelper.ThrowArgumentNullException (nameof (completion));
			var block_completion = Trampolines.SDActionArity1V0.CreateBlock (completion);
			try {
				if (IsDirectBinding) {
					global::ApiDefinition.Messaging.void_objc_msgSend_NativeHandle_NativeHandle (this.Handle, Selector.GetHandle ("connectWithPrinter:completion:"), native_printer, (IntPtr) (&block_completion));
				} else {
					global::ApiDefinition.Messaging.void_objc_msgSendSuper_NativeHandle_NativeHandle (this.SuperHandle, Selector.GetHandle ("connectWithPrinter:completion:"), native_printer, (IntPtr) (&block_completion));
				}
			} finally {
				block_completion.Dispose ();
			}
		}

		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual Task ConnectWithPrinterAsync (SIISLP800PrinterWrapper printer)
		{
			var tcs = new TaskCompletionSource<bool> ();
			this.ConnectWithPrinter (printer, (obj_) => {
				if (obj_ is not null) {
					tcs.SetException (new NSErrorException (obj_));
				} else {
					tcs.SetResult (true);
				}
			});
			return tcs.Task;
		}

		[Export ("disconnectWithTimeout:error:")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual unsafe bool DisconnectWithTimeout (uint timeout, out NSError? error)
		{
			var native_error = new NativeHandle (IntPtr.Zero);
			bool ret;
			if (IsDirectBinding) {
				ret = global::ApiDefinition.Messaging.bool_objc_msgSend_UInt32_ref_NativeHandle (this.Handle, Selector.GetHandle ("disconnectWithTimeout:error:"), timeout, &native_error) != 0;
			} else {
				ret = global::ApiDefinition.Messaging.bool_objc_msgSendSuper_UInt32_ref_NativeHandle (this.SuperHandle, Selector.GetHandle ("disconnectWithTimeout:error:"), timeout, &native_error) != 0;
			}
			error = Runtime.GetNSObject<NSError> (native_error);
			return ret;
		}

		[Export ("feedPosition:")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual unsafe void FeedPosition ([BlockProxy (typeof (Trampolines.NIDActionArity1V0))] Action<NSError> completion)
		{
			if (completion is null)
				ObjCRuntime.ThrowHelper.ThrowArgumentNullException (nameof (completion));
			var block_completion = Trampolines.SDActionArity1V0.CreateBlock (completion);
			try {
				if (IsDirectBinding) {
					global::ApiDefinition.Messaging.void_objc_msgSend_NativeHandle (this.Handle, Selector.GetHandle ("feedPosition:"), (IntPtr) (&block_completion));
				} else {
					global::ApiDefinition.Messaging.void_objc_msgSendSuper_NativeHandle (this.SuperHandle, Selector.GetHandle ("feedPosition:"), (IntPtr) (&block_completion));
				}
			} finally {
				block_completion.Dispose ();
			}
		}

		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual Task FeedPositionAsync ()
		{
			var tcs = new TaskCompletionSource<bool> ();
			this.FeedPosition ((obj_) => {
				if (obj_ is not null) {
					tcs.SetException (new NSErrorException (obj_));
				} else {
					tcs.SetResult (true);
				}
			});
			return tcs.Task;
		}

		[Export ("getStatusWithStatus:error:")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual unsafe bool GetStatusWithStatus (out NSNumber? status, out NSError? error)
		{
			var native_status = new NativeHandle (IntPtr.Zero);
			var native_error = new NativeHandle (IntPtr.Zero);
			bool ret;
			if (IsDirectBinding) {
				ret = global::ApiDefinition.Messaging.bool_objc_msgSend_ref_NativeHandle_ref_NativeHandle (this.Handle, Selector.GetHandle ("getStatusWithStatus:error:"), &native_status, &native_error) != 0;
			} else {
				ret = global::ApiDefinition.Messaging.bool_objc_msgSendSuper_ref_NativeHandle_ref_NativeHandle (this.SuperHandle, Selector.GetHandle ("getStatusWithStatus:error:"), &native_status, &native_error) != 0;
			}
			status = Runtime.GetNSObject<NSNumber> (native_status);
			error = Runtime.GetNSObject<NSError> (native_error);
			return ret;
		}

		[Export ("printImageData:binarization:completion:")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual unsafe void PrintImageData (UIImage image, SIISLP800BinarizationWrapper binarization, [BlockProxy (typeof (Trampolines.NIDActionArity1V0))] Action<NSError> completion)
		{
			var native_image = image.GetNonNullHandle (nameof (image));
			if (completion is null)
				ObjCRuntime.ThrowHelper.ThrowArgumentNullException (nameof (completion));
			var block_completion = Trampolines.SDActionArity1V0.CreateBlock (completion);
			try {
				if (IsDirectBinding) {
					global::ApiDefinition.Messaging.void_objc_msgSend_NativeHandle_IntPtr_NativeHandle (this.Handle, Selector.GetHandle ("printImageData:binarization:completion:"), native_image, (IntPtr) (long) binarization, (IntPtr) (&block_completion));
				} else {
					global::ApiDefinition.Messaging.void_objc_msgSendSuper_NativeHandle_IntPtr_NativeHandle (this.SuperHandle, Selector.GetHandle ("printImageData:binarization:completion:"), native_image, (IntPtr) (long) binarization, (IntPtr) (&block_completion));
				}
			} finally {
				block_completion.Dispose ();
			}
		}

		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual Task PrintImageDataAsync (UIImage image, SIISLP800BinarizationWrapper binarization)
		{
			var tcs = new TaskCompletionSource<bool> ();
			this.PrintImageData (image, binarization, (obj_) => {
				if (obj_ is not null) {
					tcs.SetException (new NSErrorException (obj_));
				} else {
					tcs.SetResult (true);
				}
			});
			return tcs.Task;
		}

		[Export ("printSmartLabelImageData:completion:")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual unsafe void PrintSmartLabelImageData (SIISLP800SmartLabelManagerWrapper manager, [BlockProxy (typeof (Trampolines.NIDActionArity1V0))] Action<NSError> completion)
		{
			var native_manager = manager.GetNonNullHandle (nameof (manager));
			if (completion is null)
				ObjCRuntime.ThrowHelper.ThrowArgumentNullException (nameof (completion));
			var block_completion = Trampolines.SDActionArity1V0.CreateBlock (completion);
			try {
				if (IsDirectBinding) {
					global::ApiDefinition.Messaging.void_objc_msgSend_NativeHandle_NativeHandle (this.Handle, Selector.GetHandle ("printSmartLabelImageData:completion:"), native_manager, (IntPtr) (&block_completion));
				} else {
					global::ApiDefinition.Messaging.void_objc_msgSendSuper_NativeHandle_NativeHandle (this.SuperHandle, Selector.GetHandle ("printSmartLabelImageData:completion:"), native_manager, (IntPtr) (&block_completion));
				}
			} finally {
				block_completion.Dispose ();
			}
		}

		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual Task PrintSmartLabelImageDataAsync (SIISLP800SmartLabelManagerWrapper manager)
		{
			var tcs = new TaskCompletionSource<bool> ();
			this.PrintSmartLabelImageData (manager, (obj_) => {
				if (obj_ is not null) {
					tcs.SetException (new NSErrorException (obj_));
				} else {
					tcs.SetResult (true);
				}
			});
			return tcs.Task;
		}

		[Export ("resetPrinter:")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual unsafe void ResetPrinter ([BlockProxy (typeof (Trampolines.NIDActionArity1V0))] Action<NSError> completion)
		{
			if (completion is null)
				ObjCRuntime.ThrowHelper.ThrowArgumentNullException (nameof (completion));
			var block_completion = Trampolines.SDActionArity1V0.CreateBlock (completion);
			try {
				if (IsDirectBinding) {
					global::ApiDefinition.Messaging.void_objc_msgSend_NativeHandle (this.Handle, Selector.GetHandle ("resetPrinter:"), (IntPtr) (&block_completion));
				} else {
					global::ApiDefinition.Messaging.void_objc_msgSendSuper_NativeHandle (this.SuperHandle, Selector.GetHandle ("resetPrinter:"), (IntPtr) (&block_completion));
				}
			} finally {
				block_completion.Dispose ();
			}
		}

		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual Task ResetPrinterAsync ()
		{
			var tcs = new TaskCompletionSource<bool> ();
			this.ResetPrinter ((obj_) => {
				if (obj_ is not null) {
					tcs.SetException (new NSErrorException (obj_));
				} else {
					tcs.SetResult (true);
				}
			});
			return tcs.Task;
		}

		[Export ("sendBinary:completion:")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual unsafe void SendBinary (NSData data, [BlockProxy (typeof (Trampolines.NIDActionArity1V0))] Action<NSError> completion)
		{
			var native_data = data.GetNonNullHandle (nameof (data));
			if (completion is null)
				ObjCRuntime.ThrowHelper.ThrowArgumentNullException (nameof (completion));
			var block_completion = Trampolines.SDActionArity1V0.CreateBlock (completion);
			try {
				if (IsDirectBinding) {
					global::ApiDefinition.Messaging.void_objc_msgSend_NativeHandle_NativeHandle (this.Handle, Selector.GetHandle ("sendBinary:completion:"), native_data, (IntPtr) (&block_completion));
				} else {
					global::ApiDefinition.Messaging.void_objc_msgSendSuper_NativeHandle_NativeHandle (this.SuperHandle, Selector.GetHandle ("sendBinary:completion:"), native_data, (IntPtr) (&block_completion));
				}
			} finally {
				block_completion.Dispose ();
			}
		}

		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual Task SendBinaryAsync (NSData data)
		{
			var tcs = new TaskCompletionSource<bool> ();
			this.SendBinary (data, (obj_) => {
				if (obj_ is not null) {
					tcs.SetException (new NSErrorException (obj_));
				} else {
					tcs.SetResult (true);
				}
			});
			return tcs.Task;
		}

		[Export ("setDelegate:")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual void SetDelegate (SIISLP800PrinterManagerDelegateWrapper? @delegate)
		{
			var native_delegate = @delegate.GetHandle ();
			if (IsDirectBinding) {
				global::ApiDefinition.Messaging.void_objc_msgSend_NativeHandle (this.Handle, Selector.GetHandle ("setDelegate:"), native_delegate);
			} else {
				global::ApiDefinition.Messaging.void_objc_msgSendSuper_NativeHandle (this.SuperHandle, Selector.GetHandle ("setDelegate:"), native_delegate);
			}
		}

		[Export ("setPrintSmartLabelMode:")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual void SetPrintSmartLabelMode (nint mode)
		{
			if (IsDirectBinding) {
				global::ApiDefinition.Messaging.void_objc_msgSend_IntPtr (this.Handle, Selector.GetHandle ("setPrintSmartLabelMode:"), mode);
			} else {
				global::ApiDefinition.Messaging.void_objc_msgSendSuper_IntPtr (this.SuperHandle, Selector.GetHandle ("setPrintSmartLabelMode:"), mode);
			}
		}

		[Export ("setReceiveTimeout:")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual void SetReceiveTimeout (nint timeout)
		{
			if (IsDirectBinding) {
				global::ApiDefinition.Messaging.void_objc_msgSend_IntPtr (this.Handle, Selector.GetHandle ("setReceiveTimeout:"), timeout);
			} else {
				global::ApiDefinition.Messaging.void_objc_msgSendSuper_IntPtr (this.SuperHandle, Selector.GetHandle ("setReceiveTimeout:"), timeout);
			}
		}

		[Export ("setSendTimeout:")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual void SetSendTimeout (nint timeout)
		{
			if (IsDirectBinding) {
				global::ApiDefinition.Messaging.void_objc_msgSend_IntPtr (this.Handle, Selector.GetHandle ("setSendTimeout:"), timeout);
			} else {
				global::ApiDefinition.Messaging.void_objc_msgSendSuper_IntPtr (this.SuperHandle, Selector.GetHandle ("setSendTimeout:"), timeout);
			}
		}
	}
}
