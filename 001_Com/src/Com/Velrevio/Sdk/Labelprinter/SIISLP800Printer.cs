/*
 * Binds a Java printer class to a .NET type derived from PrinterInfo. Both value constructors are
 * protected, so only subclasses create one directly. Each turns its string arguments into Java
 * strings, builds the Java object with the matching JNI constructor signature, and frees those
 * strings in a finally block whether or not construction throws.
 */
using Android.Runtime;

namespace Com.Velrevio.Sdk.Labelprinter;

[global::Android.Runtime.RegisterAttribute("com/velrevio/sdk/labelprinter/SIISLP800Printer",
                                           DoNotGenerateAcw = true)]
public class SIISLP800Printer : global::Com.Velrevio.Sdk.Labelprinter.Port.PrinterInfo
{
    /// <summary>
    /// JNI handle of the Java class from _members; new hides the one inherited from PrinterInfo's
    /// binding.
    /// </summary>
    internal new static nint class_ref { get { return _members.JniPeerType.PeerReference.Handle; } }

    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public override global::Java.Interop.JniPeerMembers JniPeerMembers
    {
        get { return _members; }
    }

    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override nint ThresholdClass
    {
        get { return _members.JniPeerType.PeerReference.Handle; }
    }

    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override global::System.Type ThresholdType
    {
        get { return _members.ManagedPeerType; }
    }

    /// <summary>
    /// Used when wrapping an existing Java object, for example when one is read out of a Java list;
    /// transfer says whether the wrapper takes over the reference.
    /// </summary>
    protected SIISLP800Printer(nint javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
    {
    }

    [global::Android.Runtime.RegisterAttribute(".ctor",
                                               "(Ljava/lang/String;I)V",
                                               "")]
    protected unsafe SIISLP800Printer(string path, int model) : base((global::System.IntPtr)0,
                                                                     global::Android.Runtime.JniHandleOwnership
                                                                        .DoNotTransfer)
    {
        // A handle already set means the runtime is building this peer for an existing Java
        // object, so no second Java instance is made.
        if (((global::Java.Lang.Object)this).Handle != global::System.IntPtr.Zero)
            return;

        // NewString makes a Java string as a local reference that must be freed once the
        // constructor call is done, which the finally block does.
        global::System.IntPtr native_path = global::Android.Runtime.JNIEnv.NewString(path);
        try
        {
            // Argument order must match "(Ljava/lang/String;I)V": the path string handle first,
            // then model as an int.
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
            __args[0] = new global::Java.Interop.JniArgumentValue(native_path);
            __args[1] = new global::Java.Interop.JniArgumentValue(model);
            // Start, bind with SetHandle, then finish: the handle is attached before the Java
            // constructor runs so callbacks during construction find this peer.
            global::Java.Interop.JniObjectReference __r =
                _members.InstanceMethods.StartCreateInstance("(Ljava/lang/String;I)V", ((object)this).GetType(),
                                                             __args);
            SetHandle(__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("(Ljava/lang/String;I)V", this, __args);
        }
        finally
        {
            // Freeing the local reference here is enough; if the Java object kept the string, it
            // holds its own reference.
            global::Android.Runtime.JNIEnv.DeleteLocalRef(native_path);
        }
    }

    [global::Android.Runtime.RegisterAttribute(".ctor",
                                               "(Ljava/lang/String;Ljava/lang/String;Z)V",
                                               "")]
    protected unsafe SIISLP800Printer(string name, string bluetooth, bool isBonded) : base((global::System.IntPtr)0,
                                                                                            global::Android.Runtime
                                                                                               .JniHandleOwnership
                                                                                               .DoNotTransfer)
    {
        // Skips Java construction when the runtime has already attached this peer to an existing
        // Java object.
        if (((global::Java.Lang.Object)this).Handle != global::System.IntPtr.Zero)
            return;

        // Both strings become Java local references before the call and are freed together in the
        // finally block.
        global::System.IntPtr native_name      = global::Android.Runtime.JNIEnv.NewString(name);
        global::System.IntPtr native_bluetooth = global::Android.Runtime.JNIEnv.NewString(bluetooth);
        try
        {
            // Order must match "(Ljava/lang/String;Ljava/lang/String;Z)V": name, then bluetooth,
            // then isBonded as a JNI boolean.
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[3];
            __args[0] = new global::Java.Interop.JniArgumentValue(native_name);
            __args[1] = new global::Java.Interop.JniArgumentValue(native_bluetooth);
            __args[2] = new global::Java.Interop.JniArgumentValue(isBonded);
            // The Java object is created for the runtime type and bound to this wrapper before
            // FinishCreateInstance runs its constructor.
            global::Java.Interop.JniObjectReference __r =
                _members.InstanceMethods.StartCreateInstance("(Ljava/lang/String;Ljava/lang/String;Z)V",
                                                             ((object)this).GetType(), __args);
            SetHandle(__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("(Ljava/lang/String;Ljava/lang/String;Z)V", this, __args);
        }
        finally
        {
            // Frees both Java strings even when construction throws.
            global::Android.Runtime.JNIEnv.DeleteLocalRef(native_name);
            global::Android.Runtime.JNIEnv.DeleteLocalRef(native_bluetooth);
        }
    }

    /// <summary>
    /// Built once for the type; it binds the JNI class name to this managed type and caches the
    /// constructor lookups.
    /// </summary>
    private static readonly global::Java.Interop.JniPeerMembers _members =
        new XAPeerMembers("com/velrevio/sdk/labelprinter/SIISLP800Printer", typeof(SIISLP800Printer));
}
