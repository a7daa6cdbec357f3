#nullable enable
using System;
using System.Runtime.InteropServices;
using ObjCRuntime;
using Foundation;
namespace ObjCRuntime {
	internal static partial class Trampolines {
		internal static partial class SDActionArity1V0 {
			[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
			internal static unsafe BlockLiteral CreateBlock (Action<NSError> callback)
			{
				delegate* unmanaged<IntPtr, NativeHandle, void> trampoline = &Invoke;
				return new BlockLiteral (trampoline, callback, typeof (SDActionArity1V0), nameof (Invoke));
			}
		}
	}
}
