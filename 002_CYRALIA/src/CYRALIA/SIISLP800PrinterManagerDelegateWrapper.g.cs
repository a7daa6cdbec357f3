#nullable enable
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Runtime.InteropServices;
using ObjCRuntime;
using Foundation;
namespace CYRALIA {
	/// <summary>
	/// Model of the native delegate protocol: a subclass overrides Status, and the native printer
	/// manager sends didStatusChange:status: to it.
	/// </summary>
	[Protocol (Name = "_TtP6SLPSDK38SIISLP800PrinterManagerDelegateWrapper_")]
	[Register ("SIISLP800PrinterManagerDelegateWrapper", false)]
	[Model]
	public unsafe abstract partial class SIISLP800PrinterManagerDelegateWrapper : NSObject {
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		[Export ("init")]
		protected SIISLP800PrinterManagerDelegateWrapper () : base (NSObjectFlag.Empty)
		{
			IsDirectBinding = false;
			InitializeHandle (global::ApiDefinition.Messaging.IntPtr_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("init")), "init");
		}

		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected SIISLP800PrinterManagerDelegateWrapper (NSObjectFlag t) : base (t)
		{
			IsDirectBinding = false;
		}

		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected internal SIISLP800PrinterManagerDelegateWrapper (NativeHandle handle) : base (handle)
		{
			IsDirectBinding = false;
		}

		[Export ("didStatusChange:status:")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public abstract void Status (SIISLP800PrinterManagerWrapper printerManager, nint status);
	}
}
