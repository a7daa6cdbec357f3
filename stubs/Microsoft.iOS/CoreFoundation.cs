// Stands in for Microsoft.iOS's CoreFoundation.CFString: the native strings that generated binding
// code passes to and reads from Objective-C methods.
using System;
using ObjCRuntime;
using ObjCRuntime.StandIn;

namespace CoreFoundation {
	public class CFString {
		public static NativeHandle CreateNative (string? value) => ObjC.NSString (value);

		// the stand-in's objects are not reference counted: releasing leaves the string in place
		public static void ReleaseNative (NativeHandle handle) { }

		public static string? FromHandle (NativeHandle handle) => ObjC.String (handle);
	}
}
