/*
 * Binds a Java event class to a .NET type derived from Java.Util.EventObject. The public
 * constructor builds the Java instance from a source object and an int event type, and EventType
 * reads that int back through the Java getter. Calls from .NET go out through the shared static
 * _members table. Calls from Java into a managed subclass that overrides EventType come in through
 * n_GetEventType, whose delegate GetGetEventTypeHandler creates once and caches.
 */
using Android.Runtime;

namespace Com.Velrevio.Sdk.Labelprinter;

[global::Android.Runtime.RegisterAttribute("com/velrevio/sdk/labelprinter/SIISLP800DiscoveryEvent",
                                           DoNotGenerateAcw = true)]
public class SIISLP800DiscoveryEvent : global::Java.Util.EventObject
{
    /// <summary>
    /// Being const, the value is copied into callers at compile time, so comparing against it needs
    /// no JNI call; the attribute maps it to the Java field of the given name.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("EVENT_CANCELED_DISCOVERY")]
    public const int EventCanceledDiscovery = (int)2;

    [global::Android.Runtime.RegisterAttribute("EVENT_FINISHED_DISCOVERY")]
    public const int EventFinishedDiscovery = (int)1;

    /// <summary>
    /// JNI handle of the Java class, read from _members; new hides the inherited member of the same
    /// name so each bound type reports its own class.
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
    /// Used when wrapping a Java object that already exists; transfer says whether the wrapper
    /// takes over the given reference or leaves it with the caller.
    /// </summary>
    protected SIISLP800DiscoveryEvent(nint javaReference, JniHandleOwnership transfer) : base(javaReference,
                                                                                               transfer)
    {
    }

    /// <summary>
    /// Native-callback delegate for getEventType, null until GetGetEventTypeHandler first runs and
    /// then reused.
    /// </summary>
    private static         global::System.Delegate cb_getEventType_GetEventType_I;

    [global::Android.Runtime.RegisterAttribute(".ctor",
                                               "(Ljava/lang/Object;I)V",
                                               "")]
    public unsafe SIISLP800DiscoveryEvent(global::Java.Lang.Object source, int eventType) : base(
     (global::System.IntPtr)0,
     global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
    {
        // A handle already set here means the runtime is building this peer for an existing Java
        // object, so creating a second Java instance is skipped.
        if (((global::Java.Lang.Object)this).Handle != global::System.IntPtr.Zero)
            return;

        try
        {
            // Arguments must match "(Ljava/lang/Object;I)V" in order: source as a raw handle, with
            // null sent as a zero handle, then eventType.
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
            __args[0]                                     = new global::Java.Interop.JniArgumentValue((source == null) ? global::System.IntPtr.Zero : source.Handle);
            __args[1]                                     = new global::Java.Interop.JniArgumentValue(eventType);
            // StartCreateInstance obtains the Java object, given the runtime type so a managed
            // subclass maps to its own Java class; SetHandle binds it to this wrapper before
            // FinishCreateInstance runs the Java constructor, so Java code calling back during
            // construction finds the peer.
            global::Java.Interop.JniObjectReference __r =
                _members.InstanceMethods.StartCreateInstance("(Ljava/lang/Object;I)V", ((object)this).GetType(),
                                                             __args);
            SetHandle(__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("(Ljava/lang/Object;I)V", this, __args);
        }
        finally
        {
            // Only source's raw handle is in __args, so this keeps the wrapper, and with it that
            // handle, alive until the Java constructor has returned.
            global::System.GC.KeepAlive(source);
        }
    }

    /// <summary>
    /// Creates on first request the delegate named in EventType's RegisterAttribute and caches it;
    /// JNINativeWrapper.CreateDelegate wraps n_GetEventType so a managed exception is handed to
    /// Java instead of escaping across the JNI boundary.
    /// </summary>
    static global::System.Delegate GetGetEventTypeHandler()
    {
        if (cb_getEventType_GetEventType_I == null)
        {
            cb_getEventType_GetEventType_I = JNINativeWrapper.CreateDelegate(
                (_JniMarshal_PP_I) n_GetEventType);
        }
        return cb_getEventType_GetEventType_I;
    }

    /// <summary>
    /// Java calls this when getEventType runs on an object whose managed peer overrides EventType;
    /// it looks up the peer for native__this without taking ownership of that reference and returns
    /// the managed property value.
    /// </summary>
    static int n_GetEventType(nint jnienv,
                              nint native__this)
    {
        global::Com.Velrevio.Sdk.Labelprinter.SIISLP800DiscoveryEvent __this =
            global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.SIISLP800DiscoveryEvent>(jnienv,
                                                                                                                       native__this,
                                                                                                                       global::Android.Runtime.JniHandleOwnership
                                                                                                                          .DoNotTransfer);
        return __this.EventType;
    }

    public virtual unsafe int EventType
    {
        // Metadata.xml XPath method reference: path="/api/package[@name='com.velrevio.sdk.labelprinter']/class[@name='SIISLP800DiscoveryEvent']/method[@name='getEventType' and count(parameter)=0]"
        [global::Android.Runtime.RegisterAttribute("getEventType",
                                                   "()I",
                                                   "GetGetEventTypeHandler")]
        get
        {
            // Method name joined to its JNI signature "()I": no arguments and an int result.
            const string __id = "getEventType.()I";
            try
            {
                global::Java.Interop.JniArgumentValue* __args = null;
                // When this is exactly this class the Java method is called virtually; on a
                // managed subclass it is called non-virtually, so an override that calls
                // base.EventType reaches the Java getter instead of looping back through
                // n_GetEventType.
                var                                    __rm   = _members.InstanceMethods.InvokeVirtualInt32Method(__id,
                                                                                   this,
                                                                                   __args);
                return __rm;
            }
            finally
            {
            }
        }
    }

    /// <summary>
    /// Built once for the type, it ties the JNI class name to the managed type and caches the class
    /// and method lookups that every call above goes through.
    /// </summary>
    private static readonly global::Java.Interop.JniPeerMembers _members =
        new XAPeerMembers("com/velrevio/sdk/labelprinter/SIISLP800DiscoveryEvent",
                          typeof(SIISLP800DiscoveryEvent));
}
