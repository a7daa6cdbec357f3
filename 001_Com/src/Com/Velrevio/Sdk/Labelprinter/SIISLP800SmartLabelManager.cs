/*
 * Wraps a Java label-manager class so that C# code can construct it, read and write its static
 * label map, and call its instance methods. Java can also call back into C# overrides of those
 * methods. Every call goes through the shared _members lookup, which finds Java members by
 * name-and-signature strings and invokes them through JNI. Each overridable member has three
 * parts: a cached static delegate, a handler factory named in its Register attribute, and an n_
 * entry point that turns the Java receiver and arguments into managed objects before calling the
 * virtual C# member.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velrevio.Sdk.Labelprinter
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.velrevio.sdk.labelprinter']/class[@name='SIISLP800SmartLabelManager']"
	[global::Android.Runtime.Register ("com/velrevio/sdk/labelprinter/SIISLP800SmartLabelManager", DoNotGenerateAcw=true)]
	public class SIISLP800SmartLabelManager : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrevio.sdk.labelprinter']/class[@name='SIISLP800SmartLabelManager']/field[@name='FILE_EXTENSION_SL']"
		[Register ("FILE_EXTENSION_SL")]
		protected const string FileExtensionSl = (string) "sl";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrevio.sdk.labelprinter']/class[@name='SIISLP800SmartLabelManager']/field[@name='FILE_EXTENSION_SLEX']"
		[Register ("FILE_EXTENSION_SLEX")]
		protected const string FileExtensionSlex = (string) "slex";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrevio.sdk.labelprinter']/class[@name='SIISLP800SmartLabelManager']/field[@name='MAX_FILE_SIZE']"
		[Register ("MAX_FILE_SIZE")]
		protected const int MaxFileSize = (int) 1048576;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrevio.sdk.labelprinter']/class[@name='SIISLP800SmartLabelManager']/field[@name='labelIdTable']"
		[Register ("labelIdTable")]
		protected static global::System.Collections.IDictionary LabelIdTable {
			get {
				// The key pairs the Java field name with its JNI type, java.util.Map. It must
				// match the Java field exactly, or the lookup fails when the property is first
				// read.
				const string __id = "labelIdTable.Ljava/util/Map;";
		var __v = _members.StaticFields.GetObjectValue (__id);
			// The getter keeps no cache: each read wraps the local reference returned by
			// GetObjectValue. TransferLocalRef hands that reference to the wrapper, so the getter
			// does not free it.
			return global::Android.Runtime.JavaDictionary.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "labelIdTable.Ljava/util/Map;";
		// Converts the managed dictionary into a JNI local reference that this setter owns and
		// must free.
		IntPtr native_value = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (value);
			try {
				// Once stored in the static field, the map is held by the Java field itself, so
				// the local reference is no longer needed after this call.
				_members.StaticFields.SetValue (__id, new JniObjectReference (native_value));
			} finally {
				// Freeing in finally releases the local reference even if SetValue throws. JNI
				// local references are limited per native frame, so leaking one on every set would
				// pile up inside long-running callbacks.
				JNIEnv.DeleteLocalRef (native_value);
			}
			}
		}

		/// <summary>
		/// Binds the Java class path to this managed type. Every __id string below is resolved
		/// against this class and the resulting field and method IDs are reused, so each __id must
		/// match a real Java member name and signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/velrevio/sdk/labelprinter/SIISLP800SmartLabelManager", typeof (SIISLP800SmartLabelManager));

		/// <summary>
		/// Raw JNI class handle for other code in this assembly. It is borrowed from _members, so
		/// callers must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning this class's _members makes the base Java.Lang.Object resolve members
			// against this Java class rather than against a base class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// The base binding uses ThresholdClass and ThresholdType to tell a direct instance of
			// this wrapper from a managed subclass. The subclass case decides whether a Java
			// method is reached virtually or non-virtually.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor when an existing Java object of this class reaches
		/// managed code. It wraps the handle, and transfer says whether the wrapper takes over that
		/// reference or only borrows it.
		/// </summary>
		protected SIISLP800SmartLabelManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.velrevio.sdk.labelprinter']/class[@name='SIISLP800SmartLabelManager']/constructor[@name='SIISLP800SmartLabelManager' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe SIISLP800SmartLabelManager (global::Android.Content.Context? context) : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer is already attached, as when Java created a
			// managed subclass and the runtime is building its C# side. Returning here avoids
			// creating a second Java object.
			if (Handle != global::System.IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is sent as a zero handle, which the Java constructor receives as
				// null.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Creation uses this.GetType() rather than this class, so a managed subclass is
				// backed by its own Java class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", this.GetType (), __args);
				// The handle is attached to this wrapper before FinishCreateInstance runs. Any
				// callback into managed code during Java construction then finds this same
				// instance instead of making a new one.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps the context wrapper reachable until the JNI calls have used its raw
				// handle. Otherwise a collection could finalize it and release the handle while
				// the constructor still needs it.
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// The delegate is created once on demand and then shared by all instances. It stays
		/// referenced from this static field so the native callback that Java invokes is not
		/// collected.
		/// </summary>
		static Delegate? cb_getLabelFeedValueFromTable_GetLabelFeedValueFromTable_I;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on LabelFeedValueFromTable names this factory. When the runtime
		/// registers native methods for a managed subclass's Java class, it uses the returned
		/// delegate, so Java calls to getLabelFeedValueFromTable land in
		/// n_GetLabelFeedValueFromTable.
		/// </summary>
		static Delegate GetGetLabelFeedValueFromTableHandler ()
		{
			if (cb_getLabelFeedValueFromTable_GetLabelFeedValueFromTable_I == null)
				cb_getLabelFeedValueFromTable_GetLabelFeedValueFromTable_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetLabelFeedValueFromTable);
			return cb_getLabelFeedValueFromTable_GetLabelFeedValueFromTable_I;
		}

		/// <summary>
		/// This is the Java-to-C# entry point, with the JNI environment and receiver handle as
		/// arguments.
		/// </summary>
		static int n_GetLabelFeedValueFromTable (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer finds or creates the managed wrapper for the Java receiver without
			// taking over the caller's reference, which JNI frees when this native call returns.
			global::Com.Velrevio.Sdk.Labelprinter.SIISLP800SmartLabelManager __this = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.SIISLP800SmartLabelManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reading the virtual property means a C# override, if present, supplies the int that
			// Java receives.
			return __this.LabelFeedValueFromTable;
		}
#pragma warning restore 0169

		/// <summary>
		/// No arguments are passed, so null stands in for the argument array. The empty finally has
		/// nothing to release because no local references are created.
		/// </summary>
		protected virtual unsafe int LabelFeedValueFromTable {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velrevio.sdk.labelprinter']/class[@name='SIISLP800SmartLabelManager']/method[@name='getLabelFeedValueFromTable' and count(parameter)=0]"
			[Register ("getLabelFeedValueFromTable", "()I", "GetGetLabelFeedValueFromTableHandler")]
			get {
				const string __id = "getLabelFeedValueFromTable.()I";
				try {
					// Looks up the method ID from __id on first use, then calls it. For a managed
					// subclass the call is non-virtual, so an override that reads the base
					// property does not call itself again.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate? cb_getLabelId_GetLabelId_I;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy factory pattern as the feed-value handler, tying getLabelId calls from Java to
		/// n_GetLabelId.
		/// </summary>
		static Delegate GetGetLabelIdHandler ()
		{
			if (cb_getLabelId_GetLabelId_I == null)
				cb_getLabelId_GetLabelId_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetLabelId);
			return cb_getLabelId_GetLabelId_I;
		}

		static int n_GetLabelId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velrevio.Sdk.Labelprinter.SIISLP800SmartLabelManager __this = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.SIISLP800SmartLabelManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The int returned to Java is whatever the LabelId property yields, including a C#
			// override's value.
			return __this.LabelId;
		}
#pragma warning restore 0169

		protected virtual unsafe int LabelId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velrevio.sdk.labelprinter']/class[@name='SIISLP800SmartLabelManager']/method[@name='getLabelId' and count(parameter)=0]"
			[Register ("getLabelId", "()I", "GetGetLabelIdHandler")]
			get {
				// Same no-argument int pattern as LabelFeedValueFromTable; the value is returned
				// with no range check.
				const string __id = "getLabelId.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate? cb_getSmartLabelImage_GetSmartLabelImage_Landroid_graphics_Bitmap_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy factory pattern, tying Java calls of getSmartLabelImage to
		/// n_GetSmartLabelImage.
		/// </summary>
		static Delegate GetGetSmartLabelImageHandler ()
		{
			if (cb_getSmartLabelImage_GetSmartLabelImage_Landroid_graphics_Bitmap_ == null)
				cb_getSmartLabelImage_GetSmartLabelImage_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSmartLabelImage);
			return cb_getSmartLabelImage_GetSmartLabelImage_Landroid_graphics_Bitmap_;
		}

		static IntPtr n_GetSmartLabelImage (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velrevio.Sdk.Labelprinter.SIISLP800SmartLabelManager __this = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.SIISLP800SmartLabelManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed Bitmap goes back to Java as a new local reference from ToLocalJniHandle.
			// Java's native-method frame owns that reference once this returns.
			return JNIEnv.ToLocalJniHandle (__this.SmartLabelImage);
		}
#pragma warning restore 0169

		public virtual unsafe global::Android.Graphics.Bitmap? SmartLabelImage {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velrevio.sdk.labelprinter']/class[@name='SIISLP800SmartLabelManager']/method[@name='getSmartLabelImage' and count(parameter)=0]"
			[Register ("getSmartLabelImage", "()Landroid/graphics/Bitmap;", "GetGetSmartLabelImageHandler")]
			get {
				const string __id = "getSmartLabelImage.()Landroid/graphics/Bitmap;";
				try {
					// InvokeVirtualObjectMethod returns a local reference that belongs to this
					// getter until it is handed on.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef gives that reference to the Bitmap wrapper, so nothing is
					// left to free. The nullable type covers a null return from Java.
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate? cb_checkFile_CheckFile_Ljava_lang_String__Z;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy factory pattern, tying Java calls of checkFile with a string argument to
		/// n_CheckFile_Ljava_lang_String_.
		/// </summary>
		static Delegate GetCheckFile_Ljava_lang_String_Handler ()
		{
			if (cb_checkFile_CheckFile_Ljava_lang_String__Z == null)
				cb_checkFile_CheckFile_Ljava_lang_String__Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_CheckFile_Ljava_lang_String_);
			return cb_checkFile_CheckFile_Ljava_lang_String__Z;
		}

		static bool n_CheckFile_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_path)
		{
			global::Com.Velrevio.Sdk.Labelprinter.SIISLP800SmartLabelManager __this = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.SIISLP800SmartLabelManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetString copies the Java string into a .NET string. DoNotTransfer leaves the
			// caller's reference alone, since JNI frees it after this native call.
			string? path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer);
			// Passing the copied string to the virtual method lets a C# override decide the bool
			// that Java receives.
			bool __ret = __this.CheckFile (path);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrevio.sdk.labelprinter']/class[@name='SIISLP800SmartLabelManager']/method[@name='checkFile' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("checkFile", "(Ljava/lang/String;)Z", "GetCheckFile_Ljava_lang_String_Handler")]
		protected virtual unsafe bool CheckFile (string? path)
		{
			const string __id = "checkFile.(Ljava/lang/String;)Z";
			// Creates a Java string local reference for path. It must outlive the call below, so
			// it is freed only in finally.
			IntPtr native_path = JNIEnv.NewString (path);
			try {
				// The one-slot argument array lives on the stack for this call only and must not
				// be stored or returned.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_path);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Runs whether the Java call returns or throws, so the string reference never
				// leaks.
				JNIEnv.DeleteLocalRef (native_path);
			}
		}

		static Delegate? cb_checkUriFile_CheckUriFile_Ljava_lang_String__Z;
#pragma warning disable 0169
		static Delegate GetCheckUriFile_Ljava_lang_String_Handler ()
		{
			// Same lazy factory pattern for checkUriFile.
			if (cb_checkUriFile_CheckUriFile_Ljava_lang_String__Z == null)
				cb_checkUriFile_CheckUriFile_Ljava_lang_String__Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_CheckUriFile_Ljava_lang_String_);
			return cb_checkUriFile_CheckUriFile_Ljava_lang_String__Z;
		}

		static bool n_CheckUriFile_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_filePath)
		{
			global::Com.Velrevio.Sdk.Labelprinter.SIISLP800SmartLabelManager __this = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.SIISLP800SmartLabelManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? filePath = JNIEnv.GetString (native_filePath, JniHandleOwnership.DoNotTransfer);
			// CheckUriFile has the same shape as CheckFile; only the Java method named by its __id
			// differs.
			bool __ret = __this.CheckUriFile (filePath);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrevio.sdk.labelprinter']/class[@name='SIISLP800SmartLabelManager']/method[@name='checkUriFile' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("checkUriFile", "(Ljava/lang/String;)Z", "GetCheckUriFile_Ljava_lang_String_Handler")]
		protected virtual unsafe bool CheckUriFile (string? filePath)
		{
			const string __id = "checkUriFile.(Ljava/lang/String;)Z";
			// Same local-reference lifecycle as CheckFile: create, pass in the single argument
			// slot, free in finally.
			IntPtr native_filePath = JNIEnv.NewString (filePath);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_filePath);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_filePath);
			}
		}

		static Delegate? cb_getLabelBackFeedValue_GetLabelBackFeedValue_Ljava_lang_String__I;
#pragma warning disable 0169
		static Delegate GetGetLabelBackFeedValue_Ljava_lang_String_Handler ()
		{
			// Same lazy factory pattern for getLabelBackFeedValue with a string argument.
			if (cb_getLabelBackFeedValue_GetLabelBackFeedValue_Ljava_lang_String__I == null)
				cb_getLabelBackFeedValue_GetLabelBackFeedValue_Ljava_lang_String__I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_GetLabelBackFeedValue_Ljava_lang_String_);
			return cb_getLabelBackFeedValue_GetLabelBackFeedValue_Ljava_lang_String__I;
		}

		static int n_GetLabelBackFeedValue_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_labelPrinterName)
		{
			global::Com.Velrevio.Sdk.Labelprinter.SIISLP800SmartLabelManager __this = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.SIISLP800SmartLabelManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? labelPrinterName = JNIEnv.GetString (native_labelPrinterName, JniHandleOwnership.DoNotTransfer);
			// A C# override of GetLabelBackFeedValue supplies the int returned to Java for the
			// given printer name.
			int __ret = __this.GetLabelBackFeedValue (labelPrinterName);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrevio.sdk.labelprinter']/class[@name='SIISLP800SmartLabelManager']/method[@name='getLabelBackFeedValue' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getLabelBackFeedValue", "(Ljava/lang/String;)I", "GetGetLabelBackFeedValue_Ljava_lang_String_Handler")]
		protected virtual unsafe int GetLabelBackFeedValue (string? labelPrinterName)
		{
			// This and the next two methods take labelPrinterName, return an int and differ only
			// in __id. A Java-side rename must be mirrored in both __id and the Register
			// attribute.
			const string __id = "getLabelBackFeedValue.(Ljava/lang/String;)I";
			// The printer name becomes a Java string local reference, freed in finally once the
			// call is done.
			IntPtr native_labelPrinterName = JNIEnv.NewString (labelPrinterName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_labelPrinterName);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_labelPrinterName);
			}
		}

		static Delegate? cb_getLabelBackFeedValueFromBinFile_GetLabelBackFeedValueFromBinFile_Ljava_lang_String__I;
#pragma warning disable 0169
		static Delegate GetGetLabelBackFeedValueFromBinFile_Ljava_lang_String_Handler ()
		{
			// Same lazy factory pattern for getLabelBackFeedValueFromBinFile.
			if (cb_getLabelBackFeedValueFromBinFile_GetLabelBackFeedValueFromBinFile_Ljava_lang_String__I == null)
				cb_getLabelBackFeedValueFromBinFile_GetLabelBackFeedValueFromBinFile_Ljava_lang_String__I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_GetLabelBackFeedValueFromBinFile_Ljava_lang_String_);
			return cb_getLabelBackFeedValueFromBinFile_GetLabelBackFeedValueFromBinFile_Ljava_lang_String__I;
		}

		static int n_GetLabelBackFeedValueFromBinFile_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_labelPrinterName)
		{
			global::Com.Velrevio.Sdk.Labelprinter.SIISLP800SmartLabelManager __this = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.SIISLP800SmartLabelManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? labelPrinterName = JNIEnv.GetString (native_labelPrinterName, JniHandleOwnership.DoNotTransfer);
			// Forwards the converted printer name to the virtual method so an override can answer
			// Java's call.
			int __ret = __this.GetLabelBackFeedValueFromBinFile (labelPrinterName);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrevio.sdk.labelprinter']/class[@name='SIISLP800SmartLabelManager']/method[@name='getLabelBackFeedValueFromBinFile' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getLabelBackFeedValueFromBinFile", "(Ljava/lang/String;)I", "GetGetLabelBackFeedValueFromBinFile_Ljava_lang_String_Handler")]
		protected virtual unsafe int GetLabelBackFeedValueFromBinFile (string? labelPrinterName)
		{
			const string __id = "getLabelBackFeedValueFromBinFile.(Ljava/lang/String;)I";
			// Same string marshalling as GetLabelBackFeedValue; only the target Java method
			// differs.
			IntPtr native_labelPrinterName = JNIEnv.NewString (labelPrinterName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_labelPrinterName);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_labelPrinterName);
			}
		}

		static Delegate? cb_getLabelFeedValueFromBinFile_GetLabelFeedValueFromBinFile_Ljava_lang_String__I;
#pragma warning disable 0169
		static Delegate GetGetLabelFeedValueFromBinFile_Ljava_lang_String_Handler ()
		{
			// Same lazy factory pattern for getLabelFeedValueFromBinFile.
			if (cb_getLabelFeedValueFromBinFile_GetLabelFeedValueFromBinFile_Ljava_lang_String__I == null)
				cb_getLabelFeedValueFromBinFile_GetLabelFeedValueFromBinFile_Ljava_lang_String__I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_GetLabelFeedValueFromBinFile_Ljava_lang_String_);
			return cb_getLabelFeedValueFromBinFile_GetLabelFeedValueFromBinFile_Ljava_lang_String__I;
		}

		static int n_GetLabelFeedValueFromBinFile_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_labelPrinterName)
		{
			global::Com.Velrevio.Sdk.Labelprinter.SIISLP800SmartLabelManager __this = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.SIISLP800SmartLabelManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? labelPrinterName = JNIEnv.GetString (native_labelPrinterName, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual method so a C# override supplies the int Java receives.
			int __ret = __this.GetLabelFeedValueFromBinFile (labelPrinterName);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrevio.sdk.labelprinter']/class[@name='SIISLP800SmartLabelManager']/method[@name='getLabelFeedValueFromBinFile' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getLabelFeedValueFromBinFile", "(Ljava/lang/String;)I", "GetGetLabelFeedValueFromBinFile_Ljava_lang_String_Handler")]
		protected virtual unsafe int GetLabelFeedValueFromBinFile (string? labelPrinterName)
		{
			const string __id = "getLabelFeedValueFromBinFile.(Ljava/lang/String;)I";
			// Creates the string reference that is freed in finally after InvokeVirtualInt32Method
			// returns.
			IntPtr native_labelPrinterName = JNIEnv.NewString (labelPrinterName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_labelPrinterName);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_labelPrinterName);
			}
		}

		static Delegate? cb_getLabelInitFeedValue_GetLabelInitFeedValue_Ljava_lang_String__I;
#pragma warning disable 0169
		static Delegate GetGetLabelInitFeedValue_Ljava_lang_String_Handler ()
		{
			// Same lazy factory pattern for getLabelInitFeedValue.
			if (cb_getLabelInitFeedValue_GetLabelInitFeedValue_Ljava_lang_String__I == null)
				cb_getLabelInitFeedValue_GetLabelInitFeedValue_Ljava_lang_String__I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_GetLabelInitFeedValue_Ljava_lang_String_);
			return cb_getLabelInitFeedValue_GetLabelInitFeedValue_Ljava_lang_String__I;
		}

		static int n_GetLabelInitFeedValue_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_labelPrinterName)
		{
			global::Com.Velrevio.Sdk.Labelprinter.SIISLP800SmartLabelManager __this = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.SIISLP800SmartLabelManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? labelPrinterName = JNIEnv.GetString (native_labelPrinterName, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual method so a C# override supplies the int Java receives.
			int __ret = __this.GetLabelInitFeedValue (labelPrinterName);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrevio.sdk.labelprinter']/class[@name='SIISLP800SmartLabelManager']/method[@name='getLabelInitFeedValue' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getLabelInitFeedValue", "(Ljava/lang/String;)I", "GetGetLabelInitFeedValue_Ljava_lang_String_Handler")]
		protected virtual unsafe int GetLabelInitFeedValue (string? labelPrinterName)
		{
			const string __id = "getLabelInitFeedValue.(Ljava/lang/String;)I";
			// Same create-call-free sequence for the printer name as the other feed-value methods.
			IntPtr native_labelPrinterName = JNIEnv.NewString (labelPrinterName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_labelPrinterName);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_labelPrinterName);
			}
		}

		static Delegate? cb_replaceSmartLabelBarcodeData_ReplaceSmartLabelBarcodeData_ILjava_lang_String__V;
#pragma warning disable 0169
		static Delegate GetReplaceSmartLabelBarcodeData_ILjava_lang_String_Handler ()
		{
			// Same lazy factory pattern for replaceSmartLabelBarcodeData with an int and a string
			// argument.
			if (cb_replaceSmartLabelBarcodeData_ReplaceSmartLabelBarcodeData_ILjava_lang_String__V == null)
				cb_replaceSmartLabelBarcodeData_ReplaceSmartLabelBarcodeData_ILjava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_ReplaceSmartLabelBarcodeData_ILjava_lang_String_);
			return cb_replaceSmartLabelBarcodeData_ReplaceSmartLabelBarcodeData_ILjava_lang_String__V;
		}

		static void n_ReplaceSmartLabelBarcodeData_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int mapID, IntPtr native_text)
		{
			global::Com.Velrevio.Sdk.Labelprinter.SIISLP800SmartLabelManager __this = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.SIISLP800SmartLabelManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// mapID is a primitive and arrives unchanged; only the text needs converting from a
			// Java string.
			string? text = JNIEnv.GetString (native_text, JniHandleOwnership.DoNotTransfer);
			__this.ReplaceSmartLabelBarcodeData (mapID, text);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrevio.sdk.labelprinter']/class[@name='SIISLP800SmartLabelManager']/method[@name='replaceSmartLabelBarcodeData' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("replaceSmartLabelBarcodeData", "(ILjava/lang/String;)V", "GetReplaceSmartLabelBarcodeData_ILjava_lang_String_Handler")]
		public virtual unsafe void ReplaceSmartLabelBarcodeData (int mapID, string? text)
		{
			const string __id = "replaceSmartLabelBarcodeData.(ILjava/lang/String;)V";
			// Only text needs a local reference. mapID is a plain int and needs no cleanup.
			IntPtr native_text = JNIEnv.NewString (text);
			try {
				// The slot order must follow the JNI signature (ILjava/lang/String;)V, with the
				// int in slot 0 and the string in slot 1. Swapping them would pass a handle where
				// Java expects an int.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (mapID);
				__args [1] = new JniArgumentValue (native_text);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_text);
			}
		}

		static Delegate? cb_replaceSmartLabelImageData_ReplaceSmartLabelImageData_ILandroid_graphics_Bitmap__V;
#pragma warning disable 0169
		static Delegate GetReplaceSmartLabelImageData_ILandroid_graphics_Bitmap_Handler ()
		{
			// Same lazy factory pattern for replaceSmartLabelImageData.
			if (cb_replaceSmartLabelImageData_ReplaceSmartLabelImageData_ILandroid_graphics_Bitmap__V == null)
				cb_replaceSmartLabelImageData_ReplaceSmartLabelImageData_ILandroid_graphics_Bitmap__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_ReplaceSmartLabelImageData_ILandroid_graphics_Bitmap_);
			return cb_replaceSmartLabelImageData_ReplaceSmartLabelImageData_ILandroid_graphics_Bitmap__V;
		}

		static void n_ReplaceSmartLabelImageData_ILandroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, int mapID, IntPtr native_bitmap)
		{
			global::Com.Velrevio.Sdk.Labelprinter.SIISLP800SmartLabelManager __this = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.SIISLP800SmartLabelManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the incoming Bitmap without taking over Java's reference. The ! only silences
			// the nullability warning, so a Java null still reaches the override as null.
			global::Android.Graphics.Bitmap? bitmap = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_bitmap, JniHandleOwnership.DoNotTransfer)!;
			__this.ReplaceSmartLabelImageData (mapID, bitmap);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrevio.sdk.labelprinter']/class[@name='SIISLP800SmartLabelManager']/method[@name='replaceSmartLabelImageData' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='android.graphics.Bitmap']]"
		[Register ("replaceSmartLabelImageData", "(ILandroid/graphics/Bitmap;)V", "GetReplaceSmartLabelImageData_ILandroid_graphics_Bitmap_Handler")]
		public virtual unsafe void ReplaceSmartLabelImageData (int mapID, global::Android.Graphics.Bitmap? bitmap)
		{
			// No new local reference is created here, because the Bitmap's existing handle is
			// passed directly. The finally therefore keeps the wrapper alive rather than deleting
			// anything.
			const string __id = "replaceSmartLabelImageData.(ILandroid/graphics/Bitmap;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (mapID);
				// A null bitmap is sent as a zero handle, which Java receives as null.
				__args [1] = new JniArgumentValue ((bitmap == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bitmap).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the Bitmap wrapper reachable until Java has used its raw handle, so a
				// collection cannot release it during the call.
				global::System.GC.KeepAlive (bitmap);
			}
		}

		static Delegate? cb_replaceSmartLabelTextData_ReplaceSmartLabelTextData_ILjava_lang_String__V;
#pragma warning disable 0169
		static Delegate GetReplaceSmartLabelTextData_ILjava_lang_String_Handler ()
		{
			// Same lazy factory pattern for replaceSmartLabelTextData.
			if (cb_replaceSmartLabelTextData_ReplaceSmartLabelTextData_ILjava_lang_String__V == null)
				cb_replaceSmartLabelTextData_ReplaceSmartLabelTextData_ILjava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_ReplaceSmartLabelTextData_ILjava_lang_String_);
			return cb_replaceSmartLabelTextData_ReplaceSmartLabelTextData_ILjava_lang_String__V;
		}

		static void n_ReplaceSmartLabelTextData_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int mapID, IntPtr native_text)
		{
			global::Com.Velrevio.Sdk.Labelprinter.SIISLP800SmartLabelManager __this = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.SIISLP800SmartLabelManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? text = JNIEnv.GetString (native_text, JniHandleOwnership.DoNotTransfer);
			// Forwards the slot number and converted text to the virtual method so a C# override
			// handles Java's call.
			__this.ReplaceSmartLabelTextData (mapID, text);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrevio.sdk.labelprinter']/class[@name='SIISLP800SmartLabelManager']/method[@name='replaceSmartLabelTextData' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("replaceSmartLabelTextData", "(ILjava/lang/String;)V", "GetReplaceSmartLabelTextData_ILjava_lang_String_Handler")]
		public virtual unsafe void ReplaceSmartLabelTextData (int mapID, string? text)
		{
			const string __id = "replaceSmartLabelTextData.(ILjava/lang/String;)V";
			// Same marshalling as ReplaceSmartLabelBarcodeData; the two differ only in the Java
			// method named by __id.
			IntPtr native_text = JNIEnv.NewString (text);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// As in the barcode variant, the int goes in slot 0 and the string in slot 1 to
				// match the signature.
				__args [0] = new JniArgumentValue (mapID);
				__args [1] = new JniArgumentValue (native_text);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_text);
			}
		}

		static Delegate? cb_selectSmartLabelFile_SelectSmartLabelFile_Ljava_lang_String__V;
#pragma warning disable 0169
		static Delegate GetSelectSmartLabelFile_Ljava_lang_String_Handler ()
		{
			// Same lazy factory pattern for selectSmartLabelFile.
			if (cb_selectSmartLabelFile_SelectSmartLabelFile_Ljava_lang_String__V == null)
				cb_selectSmartLabelFile_SelectSmartLabelFile_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SelectSmartLabelFile_Ljava_lang_String_);
			return cb_selectSmartLabelFile_SelectSmartLabelFile_Ljava_lang_String__V;
		}

		static void n_SelectSmartLabelFile_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_filePath)
		{
			global::Com.Velrevio.Sdk.Labelprinter.SIISLP800SmartLabelManager __this = global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.SIISLP800SmartLabelManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? filePath = JNIEnv.GetString (native_filePath, JniHandleOwnership.DoNotTransfer);
			// Passes the copied path to the virtual method; there is no return value to send back
			// to Java.
			__this.SelectSmartLabelFile (filePath);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrevio.sdk.labelprinter']/class[@name='SIISLP800SmartLabelManager']/method[@name='selectSmartLabelFile' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("selectSmartLabelFile", "(Ljava/lang/String;)V", "GetSelectSmartLabelFile_Ljava_lang_String_Handler")]
		public virtual unsafe void SelectSmartLabelFile (string? filePath)
		{
			const string __id = "selectSmartLabelFile.(Ljava/lang/String;)V";
			// The file path becomes a Java string local reference for the single argument slot.
			IntPtr native_filePath = JNIEnv.NewString (filePath);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_filePath);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the path reference whether or not the Java call throws.
				JNIEnv.DeleteLocalRef (native_filePath);
			}
		}
	}
}
