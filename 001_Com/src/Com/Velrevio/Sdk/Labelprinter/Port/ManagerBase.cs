using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Com.Velrevio.Sdk.Labelprinter;

namespace Com.Velrevio.Sdk.Labelprinter.Port {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.velrevio.sdk.labelprinter.port']/class[@name='ManagerBase']"
	public abstract partial class ManagerBase : global::Java.Lang.Object {
	}
}
