/*
 * Wraps a Java discovery object that is created from an Android Context. StartDiscoveryPrinter
 * hands a listener, and in one overload a port-type int, to the Java side, CancelDiscoveryPrinter
 * calls the Java cancel method, and FoundPrinter returns the Java ArrayList as an IList of
 * SIISLP800Printer. Each of these methods and the property forward to Java through the static
 * _members table. Each also has an n_ method and a handler getter that let Java call a managed
 * subclass override; the getters build their delegates on first use and keep them in static
 * fields.
 */
using Android.Runtime;

namespace Com.Velrevio.Sdk.Labelprinter;

[global::Android.Runtime.RegisterAttribute("com/velrevio/sdk/labelprinter/SIISLP800DiscoveryManager",
                                           DoNotGenerateAcw = true)]
public class SIISLP800DiscoveryManager : global::Java.Lang.Object
{
    /// <summary>
    /// JNI handle of the Java class from _members; new hides the inherited member so this type
    /// reports its own class.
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
    /// Used when wrapping an existing Java object; transfer says whether this wrapper takes over
    /// the given reference.
    /// </summary>
    protected SIISLP800DiscoveryManager(nint javaReference, JniHandleOwnership transfer) : base(javaReference,
                                                                                                transfer)
    {
    }

    /// <summary>
    /// Native-callback delegate for getFoundPrinter, null until GetGetFoundPrinterHandler first
    /// runs.
    /// </summary>
    private static         global::System.Delegate cb_getFoundPrinter_GetFoundPrinter_Ljava_util_ArrayList_;

    // Metadata.xml XPath method reference: path="/api/package[@name='com.velrevio.sdk.labelprinter']/class[@name='SIISLP800DiscoveryManager']/constructor[@name='SIISLP800DiscoveryManager' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
    [global::Android.Runtime.RegisterAttribute(".ctor",
                                               "(Landroid/content/Context;)V",
                                               "")]
    public unsafe SIISLP800DiscoveryManager(global::Android.Content.Context context) : base(
     (global::System.IntPtr)0,
     global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
    {
        // A handle already set means the runtime is building this peer for an existing Java
        // object, so no second Java instance is made.
        if (((global::Java.Lang.Object)this).Handle != global::System.IntPtr.Zero)
            return;

        try
        {
            // One argument for "(Landroid/content/Context;)V": the context's handle, read through
            // a cast to Java.Lang.Object, or a zero handle when context is null.
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
            __args[0] = new global::Java.Interop.JniArgumentValue((context == null)
                                                                      ? global::System.IntPtr.Zero
                                                                      : ((global::Java.Lang.Object)context).Handle);
            // StartCreateInstance gets the Java object for the runtime type, SetHandle binds it to
            // this wrapper, and only then does FinishCreateInstance run the Java constructor, so
            // callbacks made during construction can already find the managed peer.
            global::Java.Interop.JniObjectReference __r =
                _members.InstanceMethods.StartCreateInstance("(Landroid/content/Context;)V",
                                                             ((object)this).GetType(), __args);
            SetHandle(__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("(Landroid/content/Context;)V", this, __args);
        }
        finally
        {
            // Keeps the context wrapper alive until the Java constructor returns, since __args
            // holds only its raw handle.
            global::System.GC.KeepAlive(context);
        }
    }

    /// <summary>
    /// Builds the getFoundPrinter callback delegate on first request and returns the cached one
    /// afterwards; the wrapper lets a managed exception be reported to Java rather than crossing
    /// JNI unhandled.
    /// </summary>
    static global::System.Delegate GetGetFoundPrinterHandler()
    {
        if (cb_getFoundPrinter_GetFoundPrinter_Ljava_util_ArrayList_ == null)
        {
            cb_getFoundPrinter_GetFoundPrinter_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate(
                (_JniMarshal_PP_L) n_GetFoundPrinter);
        }
        return cb_getFoundPrinter_GetFoundPrinter_Ljava_util_ArrayList_;
    }

    /// <summary>
    /// Java calls this when getFoundPrinter runs on an object whose managed peer overrides
    /// FoundPrinter; the peer is looked up without taking ownership of native__this.
    /// </summary>
    static nint n_GetFoundPrinter(nint jnienv,
                                  nint native__this)
    {
        global::Com.Velrevio.Sdk.Labelprinter.SIISLP800DiscoveryManager __this =
            global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.SIISLP800DiscoveryManager>(jnienv,
                                                                                                                         native__this,
                                                                                                                         global::Android.Runtime.JniHandleOwnership
                                                                                                                            .DoNotTransfer);
        // ToLocalJniHandle turns the managed list into a Java list and returns a local reference,
        // which becomes the Java method's return value.
        return JavaList<global::Com.Velrevio.Sdk.Labelprinter.SIISLP800Printer>.ToLocalJniHandle(__this
                                                                                                             .FoundPrinter);
    }

    public virtual unsafe global::System.Collections.Generic.IList<global::Com.Velrevio.Sdk.Labelprinter.SIISLP800Printer>
        FoundPrinter
    {
        // Metadata.xml XPath method reference: path="/api/package[@name='com.velrevio.sdk.labelprinter']/class[@name='SIISLP800DiscoveryManager']/method[@name='getFoundPrinter' and count(parameter)=0]"
        [global::Android.Runtime.RegisterAttribute("getFoundPrinter",
                                                   "()Ljava/util/ArrayList;",
                                                   "GetGetFoundPrinterHandler")]
        get
        {
            // JNI signature "()Ljava/util/ArrayList;": no arguments, an ArrayList result.
            const string __id = "getFoundPrinter.()Ljava/util/ArrayList;";
            try
            {
                global::Java.Interop.JniArgumentValue* __args = null;
                // Called virtually on this exact class and non-virtually on a managed subclass, so
                // an override that calls base.FoundPrinter reaches Java instead of
                // n_GetFoundPrinter; the result arrives as a local reference.
                var __rm
                    = _members.InstanceMethods.InvokeVirtualObjectMethod(__id,
                                                                         this,
                                                                         __args);
                // TransferLocalRef hands that local reference to the list wrapper, so it must not
                // be freed here. Each read of FoundPrinter makes a new Java call, so read it once
                // when walking the list; the trailing ! only silences the nullable warning and
                // adds no check.
                return
                    global::Android.Runtime.JavaList<global::Com.Velrevio.Sdk.Labelprinter.SIISLP800Printer>
                       .FromJniHandle(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
            }
            finally
            {
            }
        }
    }

    /// <summary>
    /// Native-callback delegate for cancelDiscoveryPrinter, null until its handler first runs.
    /// </summary>
    private static         global::System.Delegate cb_cancelDiscoveryPrinter_CancelDiscoveryPrinter_V;

    // Metadata.xml XPath method reference: path="/api/package[@name='com.velrevio.sdk.labelprinter']/class[@name='SIISLP800DiscoveryManager']/method[@name='cancelDiscoveryPrinter' and count(parameter)=0]"
    [global::Android.Runtime.RegisterAttribute("cancelDiscoveryPrinter",
                                               "()V",
                                               "GetCancelDiscoveryPrinterHandler")]
    public virtual unsafe void CancelDiscoveryPrinter()
    {
        // JNI signature "()V": no arguments and no result, so __args stays null.
        const string __id = "cancelDiscoveryPrinter.()V";
        try
        {
            global::Java.Interop.JniArgumentValue* __args = null;
            // Uses the same exact-class versus subclass dispatch as FoundPrinter, so a managed
            // override calling base reaches the Java method.
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }
        finally
        {
        }
    }

    /// <summary>
    /// Creates the cancelDiscoveryPrinter callback delegate once and returns the cached instance on
    /// later calls.
    /// </summary>
    static global::System.Delegate GetCancelDiscoveryPrinterHandler()
    {
        if (cb_cancelDiscoveryPrinter_CancelDiscoveryPrinter_V == null)
        {
            cb_cancelDiscoveryPrinter_CancelDiscoveryPrinter_V = JNINativeWrapper.CreateDelegate(
                (_JniMarshal_PP_V) n_CancelDiscoveryPrinter);
        }
        return cb_cancelDiscoveryPrinter_CancelDiscoveryPrinter_V;
    }

    /// <summary>
    /// Java calls this when cancelDiscoveryPrinter runs on an object whose managed peer overrides
    /// CancelDiscoveryPrinter; it finds the peer and forwards to the managed method.
    /// </summary>
    static void n_CancelDiscoveryPrinter(nint jnienv,
                                         nint native__this)
    {
        global::Com.Velrevio.Sdk.Labelprinter.SIISLP800DiscoveryManager __this =
            global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.SIISLP800DiscoveryManager>(jnienv,
                                                                                                                         native__this,
                                                                                                                         global::Android.Runtime.JniHandleOwnership
                                                                                                                            .DoNotTransfer);
        __this.CancelDiscoveryPrinter();
    }

    /// <summary>
    /// One cached delegate per startDiscoveryPrinter overload; the two have different JNI
    /// signatures and native entry points, so they cannot share a field.
    /// </summary>
    private static         global::System.Delegate cb_startDiscoveryPrinter_StartDiscoveryPrinter_Lcom_velrevio_sdk_labelprinter_SIISLP800DiscoveryListener__V;
    private static         global::System.Delegate cb_startDiscoveryPrinter_StartDiscoveryPrinter_Lcom_velrevio_sdk_labelprinter_SIISLP800DiscoveryListener_I_V;

    // Metadata.xml XPath method reference: path="/api/package[@name='com.velrevio.sdk.labelprinter']/class[@name='SIISLP800DiscoveryManager']/method[@name='startDiscoveryPrinter' and count(parameter)=1 and parameter[1][@type='com.velrevio.sdk.labelprinter.SIISLP800DiscoveryListener']]"
    [global::Android.Runtime.RegisterAttribute("startDiscoveryPrinter",
                                               "(Lcom/velrevio/sdk/labelprinter/SIISLP800DiscoveryListener;)V",
                                               "GetStartDiscoveryPrinter_Lcom_velrevio_sdk_labelprinter_SIISLP800DiscoveryListener_Handler")]
    public virtual unsafe void StartDiscoveryPrinter(global::Com.Velrevio.Sdk.Labelprinter.ISIISLP800DiscoveryListener? listener)
    {
        // The signature names the listener type in JNI form; it must match the string in the
        // RegisterAttribute above for the lookup in _members to find the method.
        const string __id = "startDiscoveryPrinter.(Lcom/velrevio/sdk/labelprinter/SIISLP800DiscoveryListener;)V";
        try
        {
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
            // The listener is passed as its Java handle, so an implementation that does not derive
            // from Java.Lang.Object throws InvalidCastException at this cast; a null listener is
            // sent as a zero handle.
            __args[0] = new global::Java.Interop.JniArgumentValue((listener == null)
                                                                      ? global::System.IntPtr.Zero
                                                                      : ((global::Java.Lang.Object)listener).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }
        finally
        {
            // Keeps the listener wrapper alive until the Java call returns, since __args holds
            // only its raw handle.
            global::System.GC.KeepAlive(listener);
        }
    }

    /// <summary>
    /// Creates the delegate for the one-argument overload on first request and caches it in its own
    /// field.
    /// </summary>
    static global::System.Delegate GetStartDiscoveryPrinter_Lcom_velrevio_sdk_labelprinter_SIISLP800DiscoveryListener_Handler()
    {
        if
            (cb_startDiscoveryPrinter_StartDiscoveryPrinter_Lcom_velrevio_sdk_labelprinter_SIISLP800DiscoveryListener__V
             == null)
        {
            cb_startDiscoveryPrinter_StartDiscoveryPrinter_Lcom_velrevio_sdk_labelprinter_SIISLP800DiscoveryListener__V
                = JNINativeWrapper.CreateDelegate(
                    (_JniMarshal_PPL_V) n_StartDiscoveryPrinter_Lcom_velrevio_sdk_labelprinter_SIISLP800DiscoveryListener_);
        }
        return
            cb_startDiscoveryPrinter_StartDiscoveryPrinter_Lcom_velrevio_sdk_labelprinter_SIISLP800DiscoveryListener__V;
    }

    /// <summary>
    /// Java calls this when the one-argument startDiscoveryPrinter runs on an object whose managed
    /// peer overrides it; both the peer and the listener are looked up without taking ownership of
    /// their references, then the managed overload is called.
    /// </summary>
    static void n_StartDiscoveryPrinter_Lcom_velrevio_sdk_labelprinter_SIISLP800DiscoveryListener_(nint
                                                                                                               jnienv,
                                                                                                           nint
                                                                                                               native__this,
                                                                                                           nint
                                                                                                               native_listener)
    {
        global::Com.Velrevio.Sdk.Labelprinter.SIISLP800DiscoveryManager __this =
            global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.SIISLP800DiscoveryManager
            >(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
        // The ! only silences the nullable warning; a zero native_listener yields null, which is
        // passed on unchanged.
        global::Com.Velrevio.Sdk.Labelprinter.ISIISLP800DiscoveryListener listener =
            global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.ISIISLP800DiscoveryListener>(native_listener,
                                                                                                                           global::Android.Runtime.JniHandleOwnership
                                                                                                                              .DoNotTransfer)!;
        __this.StartDiscoveryPrinter(listener);
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.velrevio.sdk.labelprinter']/class[@name='SIISLP800DiscoveryManager']/method[@name='startDiscoveryPrinter' and count(parameter)=2 and parameter[1][@type='com.velrevio.sdk.labelprinter.SIISLP800DiscoveryListener'] and parameter[2][@type='int']]"
    [global::Android.Runtime.RegisterAttribute("startDiscoveryPrinter",
                                               "(Lcom/velrevio/sdk/labelprinter/SIISLP800DiscoveryListener;I)V",
                                               "GetStartDiscoveryPrinter_Lcom_velrevio_sdk_labelprinter_SIISLP800DiscoveryListener_IHandler")]
    public virtual unsafe void StartDiscoveryPrinter(global::Com.Velrevio.Sdk.Labelprinter.ISIISLP800DiscoveryListener?
                                                         listener,
                                                     int portType)
    {
        // Same as the one-argument overload plus a trailing I, the JNI code for the int portType.
        const string __id =
            "startDiscoveryPrinter.(Lcom/velrevio/sdk/labelprinter/SIISLP800DiscoveryListener;I)V";
        try
        {
            // Two arguments in signature order: the listener handle, or zero for null, then
            // portType unchanged.
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
            __args[0] = new global::Java.Interop.JniArgumentValue((listener == null)
                                                                      ? global::System.IntPtr.Zero
                                                                      : ((global::Java.Lang.Object)listener).Handle);
            __args[1] = new global::Java.Interop.JniArgumentValue(portType);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }
        finally
        {
            // Keeps the listener wrapper alive until the Java call has returned.
            global::System.GC.KeepAlive(listener);
        }
    }

    /// <summary>
    /// Creates the delegate for the two-argument overload on first request and caches it separately
    /// from the one-argument delegate.
    /// </summary>
    static global::System.Delegate GetStartDiscoveryPrinter_Lcom_velrevio_sdk_labelprinter_SIISLP800DiscoveryListener_IHandler()
    {
        if
            (cb_startDiscoveryPrinter_StartDiscoveryPrinter_Lcom_velrevio_sdk_labelprinter_SIISLP800DiscoveryListener_I_V
             == null)
        {
            cb_startDiscoveryPrinter_StartDiscoveryPrinter_Lcom_velrevio_sdk_labelprinter_SIISLP800DiscoveryListener_I_V
                = JNINativeWrapper.CreateDelegate(
                    (_JniMarshal_PPLI_V)
                    n_StartDiscoveryPrinter_Lcom_velrevio_sdk_labelprinter_SIISLP800DiscoveryListener_I);
        }
        return
            cb_startDiscoveryPrinter_StartDiscoveryPrinter_Lcom_velrevio_sdk_labelprinter_SIISLP800DiscoveryListener_I_V;
    }

    /// <summary>
    /// Java calls this for the two-argument startDiscoveryPrinter on an object whose managed peer
    /// overrides it; portType is forwarded unchanged along with the looked-up listener.
    /// </summary>
    static void n_StartDiscoveryPrinter_Lcom_velrevio_sdk_labelprinter_SIISLP800DiscoveryListener_I(nint
                                                                                                                jnienv,
                                                                                                            nint
                                                                                                                native__this,
                                                                                                            nint
                                                                                                                native_listener,
                                                                                                            int
                                                                                                                portType)
    {
        global::Com.Velrevio.Sdk.Labelprinter.SIISLP800DiscoveryManager __this =
            global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.SIISLP800DiscoveryManager
            >(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
        global::Com.Velrevio.Sdk.Labelprinter.ISIISLP800DiscoveryListener listener =
            global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.ISIISLP800DiscoveryListener>(native_listener,
                                                                                                                           global::Android.Runtime.JniHandleOwnership
                                                                                                                              .DoNotTransfer)!;
        __this.StartDiscoveryPrinter(listener, portType);
    }

    /// <summary>
    /// Built once for the type; it binds the JNI class name to this managed type and caches the
    /// method lookups every call above uses.
    /// </summary>
    private static readonly global::Java.Interop.JniPeerMembers _members =
        new XAPeerMembers("com/velrevio/sdk/labelprinter/SIISLP800DiscoveryManager",
                          typeof(SIISLP800DiscoveryManager));
}
