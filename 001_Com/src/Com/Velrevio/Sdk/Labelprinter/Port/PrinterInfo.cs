/*
 * Reads the properties of a Java printer-description object from .NET. Each property getter calls
 * one Java getter through the peer members in _members, names it by method name plus JNI
 * signature, and converts the result: strings through JNIEnv.GetString, booleans and ints
 * directly. No property writes back, and each read crosses into Java again instead of keeping a
 * value. Instances are made only through the protected handle constructor, by the runtime or a
 * subclass.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velrevio.Sdk.Labelprinter.Port {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.velrevio.sdk.labelprinter.port']/class[@name='PrinterInfo']"
	[global::Android.Runtime.Register ("com/velrevio/sdk/labelprinter/port/PrinterInfo", DoNotGenerateAcw=true)]
	public partial class PrinterInfo : global::Java.Lang.Object {
		/// <summary>
		/// Every getter below resolves its Java method through this object's InstanceMethods, keyed
		/// by the Java class name given here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/velrevio/sdk/labelprinter/port/PrinterInfo", typeof (PrinterInfo));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java PrinterInfo; transfer says whether the wrapper takes over the
		/// passed JNI reference.
		/// </summary>
		protected PrinterInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrevio.sdk.labelprinter.port']/class[@name='PrinterInfo']/method[@name='getBluetoothAddress' and count(parameter)=0]"
		public unsafe string? BluetoothAddress {
			[Register ("getBluetoothAddress", "()Ljava/lang/String;", "")]
			get {
				// The id joins the Java method name and its JNI signature, here no arguments and a
				// java.lang.String result; if either part differs from the Java class, the method
				// lookup fails at run time.
				const string __id = "getBluetoothAddress.()Ljava/lang/String;";
				// A nonvirtual call runs the implementation declared on this Java class, not an
				// override from a Java subclass.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Converts the returned local reference to a .NET string and, because of
				// TransferLocalRef, releases that reference; a null Java result gives null, which
				// is why the property is string?.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrevio.sdk.labelprinter.port']/class[@name='PrinterInfo']/method[@name='getBluetoothDeviceName' and count(parameter)=0]"
		public unsafe string? BluetoothDeviceName {
			[Register ("getBluetoothDeviceName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getBluetoothDeviceName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrevio.sdk.labelprinter.port']/class[@name='PrinterInfo']/method[@name='getDevicePath' and count(parameter)=0]"
		public unsafe string? DevicePath {
			[Register ("getDevicePath", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getDevicePath.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrevio.sdk.labelprinter.port']/class[@name='PrinterInfo']/method[@name='isBonded' and count(parameter)=0]"
		public unsafe bool IsBonded {
			[Register ("isBonded", "()Z", "")]
			get {
				const string __id = "isBonded.()Z";
				// The signature "()Z" returns a Java boolean, read straight into bool with no
				// object reference to release.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrevio.sdk.labelprinter.port']/class[@name='PrinterInfo']/method[@name='getPortType' and count(parameter)=0]"
		public unsafe int PortType {
			[Register ("getPortType", "()I", "")]
			get {
				const string __id = "getPortType.()I";
				// Returns the raw Java int; what each value means is defined on the Java side and
				// is not mapped to a .NET enum here.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrevio.sdk.labelprinter.port']/class[@name='PrinterInfo']/method[@name='getPrinterModel' and count(parameter)=0]"
		public unsafe int PrinterModel {
			[Register ("getPrinterModel", "()I", "")]
			get {
				const string __id = "getPrinterModel.()I";
				// Like PortType, a plain int code passed through unchanged, so comparisons must
				// use the Java side's numeric values.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
		}
	}
}
