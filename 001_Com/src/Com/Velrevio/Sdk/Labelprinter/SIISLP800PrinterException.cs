/*
 * Binds a Java exception class to a .NET type derived from Java.Lang.Exception, carrying an int
 * error code beside its message. The constants copy named Java fields. The public constructor
 * builds the Java throwable from a code and a message, and ErrorCode reads the code back through
 * the Java getter. n_GetErrorCode and its cached handler let Java reach a managed subclass that
 * overrides ErrorCode, while ordinary reads go out through _members.
 */
using Android.Runtime;

namespace Com.Velrevio.Sdk.Labelprinter;

[global::Android.Runtime.RegisterAttribute("com/velrevio/sdk/labelprinter/SIISLP800PrinterException",
                                           DoNotGenerateAcw = true)]
public class SIISLP800PrinterException : global::Java.Lang.Exception
{
    /// <summary>
    /// Every code here is negative and the list is sorted by name, not value. Being const, each is
    /// compiled into callers, so comparing ErrorCode against them needs no JNI call.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("ERROR_ACCESS_DENIED")]
    public const int ErrorAccessDenied = (int)-1;

    [global::Android.Runtime.RegisterAttribute("ERROR_CANCELLED")]
    public const int ErrorCancelled = (int)-202;

    [global::Android.Runtime.RegisterAttribute("ERROR_DATA_SIZE_INVALID")]
    public const int ErrorDataSizeInvalid = (int)-103;

    [global::Android.Runtime.RegisterAttribute("ERROR_DATA_SIZE_ZERO")]
    public const int ErrorDataSizeZero = (int)-101;

    [global::Android.Runtime.RegisterAttribute("ERROR_DEVICE_INITIALIZE_FAILED")]
    public const int ErrorDeviceInitializeFailed = (int)-31;

    [global::Android.Runtime.RegisterAttribute("ERROR_DEVICE_NOT_CONNECTED")]
    public const int ErrorDeviceNotConnected = (int)-21;

    [global::Android.Runtime.RegisterAttribute("ERROR_ENCODE_FAILED")]
    public const int ErrorEncodeFailed = (int)-111;

    [global::Android.Runtime.RegisterAttribute("ERROR_EXTERNAL_DEVICE_NOT_CONNECTED")]
    public const int ErrorExternalDeviceNotConnected = (int)-23;

    [global::Android.Runtime.RegisterAttribute("ERROR_FILE_INVALID")]
    public const int ErrorFileInvalid = (int)-303;

    [global::Android.Runtime.RegisterAttribute("ERROR_FILE_NOT_FOUND")]
    public const int ErrorFileNotFound = (int)-301;

    [global::Android.Runtime.RegisterAttribute("ERROR_FILE_USED")]
    public const int ErrorFileUsed = (int)-302;

    [global::Android.Runtime.RegisterAttribute("ERROR_GET_LABEL_IMAGE_FAILED")]
    public const int ErrorGetLabelImageFailed = (int)-522;

    [global::Android.Runtime.RegisterAttribute("ERROR_INVALID_DATA")]
    public const int ErrorInvalidData = (int)-503;

    [global::Android.Runtime.RegisterAttribute("ERROR_INVALID_NO")]
    public const int ErrorInvalidNo = (int)-501;

    /// <summary>
    /// Lies far below all the other codes, which range from -1 to -603.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("ERROR_INVALID_PARAM")]
    public const int ErrorInvalidParam = (int)-9999;

    [global::Android.Runtime.RegisterAttribute("ERROR_IN_USE")]
    public const int ErrorInUse = (int)-13;

    [global::Android.Runtime.RegisterAttribute("ERROR_LABEL_FILE_NOT_SELECTED")]
    public const int ErrorLabelFileNotSelected = (int)-521;

    [global::Android.Runtime.RegisterAttribute("ERROR_LOCK_STATE")]
    public const int ErrorLockState = (int)-14;

    [global::Android.Runtime.RegisterAttribute("ERROR_LOGO_NOT_DEFINED")]
    public const int ErrorLogoNotDefined = (int)-313;

    [global::Android.Runtime.RegisterAttribute("ERROR_LOW_EXTERNAL_RAM")]
    public const int ErrorLowExternalRam = (int)-402;

    [global::Android.Runtime.RegisterAttribute("ERROR_LOW_MEMORY")]
    public const int ErrorLowMemory = (int)-311;

    [global::Android.Runtime.RegisterAttribute("ERROR_LOW_USER_AREA")]
    public const int ErrorLowUserArea = (int)-401;

    [global::Android.Runtime.RegisterAttribute("ERROR_NOT_INSTALLED_PROPERLY")]
    public const int ErrorNotInstalledProperly = (int)-602;

    [global::Android.Runtime.RegisterAttribute("ERROR_NOT_REGISTERD")]
    public const int ErrorNotRegisterd = (int)-403;

    [global::Android.Runtime.RegisterAttribute("ERROR_NOT_SELECT_LABELFILE")]
    public const int ErrorNotSelectLabelfile = (int)-513;

    [global::Android.Runtime.RegisterAttribute("ERROR_NOT_UNREGISTERD")]
    public const int ErrorNotUnregisterd = (int)-404;

    [global::Android.Runtime.RegisterAttribute("ERROR_OFFLINE")]
    public const int ErrorOffline = (int)-22;

    [global::Android.Runtime.RegisterAttribute("ERROR_OVER_MAX_DATA_SIZE")]
    public const int ErrorOverMaxDataSize = (int)-102;

    [global::Android.Runtime.RegisterAttribute("ERROR_OVER_MAX_IMAGE")]
    public const int ErrorOverMaxImage = (int)-312;

    [global::Android.Runtime.RegisterAttribute("ERROR_OVER_STYLE_NUM")]
    public const int ErrorOverStyleNum = (int)-502;

    [global::Android.Runtime.RegisterAttribute("ERROR_PAGE_MODE_NOT_SPECIFIED")]
    public const int ErrorPageModeNotSpecified = (int)-512;

    [global::Android.Runtime.RegisterAttribute("ERROR_PAGE_MODE_SPECIFIED")]
    public const int ErrorPageModeSpecified = (int)-511;

    [global::Android.Runtime.RegisterAttribute("ERROR_PORT_NOT_OPENED")]
    public const int ErrorPortNotOpened = (int)-12;

    [global::Android.Runtime.RegisterAttribute("ERROR_REGISITRY_ACCESS")]
    public const int ErrorRegisitryAccess = (int)-603;

    [global::Android.Runtime.RegisterAttribute("ERROR_SERVICE_IS_NOT_RUNNING")]
    public const int ErrorServiceIsNotRunning = (int)-601;

    [global::Android.Runtime.RegisterAttribute("ERROR_SHARING_VIOLATION")]
    public const int ErrorSharingViolation = (int)-11;

    [global::Android.Runtime.RegisterAttribute("ERROR_TIMEOUT")]
    public const int ErrorTimeout = (int)-201;

    /// <summary>
    /// ErrorCode returns whatever int the Java getter yields, and nothing here limits it to the
    /// values above, so a switch over it needs a default arm.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("ERROR_UNKNOWN")]
    public const int ErrorUnknown = (int)-299;

    /// <summary>
    /// JNI handle of the Java class from _members; new hides the one inherited from
    /// Java.Lang.Exception.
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
    /// Used when wrapping a Java throwable that already exists, such as one thrown from Java;
    /// transfer says whether the wrapper takes over the reference.
    /// </summary>
    protected SIISLP800PrinterException(nint javaReference, JniHandleOwnership transfer) : base(javaReference,
                                                                                                transfer)
    {
    }

    [global::Android.Runtime.RegisterAttribute(".ctor",
                                               "(ILjava/lang/String;)V",
                                               "")]
    public unsafe SIISLP800PrinterException(int code, string message) : base((global::System.IntPtr)0,
                                                                             global::Android.Runtime
                                                                                .JniHandleOwnership
                                                                                .DoNotTransfer)
    {
        // Handle is read through the Throwable base. A value already set means the runtime is
        // building this peer for an existing Java throwable, so no second one is created.
        if (((global::Java.Lang.Throwable)this).Handle != global::System.IntPtr.Zero)
            return;
        // The message becomes a Java string local reference, freed in the finally block after the
        // constructor call.
        global::System.IntPtr native_message = global::Android.Runtime.JNIEnv.NewString(message);
        try
        {
            // Order must match "(ILjava/lang/String;)V": the int code first, then the message
            // handle, the reverse of how the names read in many exception types.
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
            __args[0] = new global::Java.Interop.JniArgumentValue(code);
            __args[1] = new global::Java.Interop.JniArgumentValue(native_message);
            // The Java throwable is created for the runtime type and bound with SetHandle before
            // FinishCreateInstance runs its constructor, so a callback during construction finds
            // the peer.
            global::Java.Interop.JniObjectReference __r =
                _members.InstanceMethods.StartCreateInstance("(ILjava/lang/String;)V", ((object)this).GetType(),
                                                             __args);
            SetHandle(__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("(ILjava/lang/String;)V", this, __args);
        }
        finally
        {
            // Frees the Java message string even if construction throws; the throwable keeps its
            // own reference if it stores the message.
            global::Android.Runtime.JNIEnv.DeleteLocalRef(native_message);
        }
    }

    /// <summary>
    /// Creates the getErrorCode callback delegate on first request and returns the cached one
    /// afterwards; the wrapper hands a managed exception to Java instead of letting it cross JNI.
    /// </summary>
    static global::System.Delegate GetGetErrorCodeHandler()
    {
        if (cb_getErrorCode_GetErrorCode_I == null)
        {
            cb_getErrorCode_GetErrorCode_I = JNINativeWrapper.CreateDelegate(
                (_JniMarshal_PP_I) n_GetErrorCode);
        }
        return cb_getErrorCode_GetErrorCode_I;
    }

    /// <summary>
    /// Java calls this when getErrorCode runs on a throwable whose managed peer overrides
    /// ErrorCode; the peer is looked up without taking ownership of native__this.
    /// </summary>
    static int n_GetErrorCode(nint jnienv,
                              nint native__this)
    {
        global::Com.Velrevio.Sdk.Labelprinter.SIISLP800PrinterException __this =
            global::Java.Lang.Object.GetObject<global::Com.Velrevio.Sdk.Labelprinter.SIISLP800PrinterException>(jnienv,
                                                                                                                         native__this,
                                                                                                                         global::Android.Runtime.JniHandleOwnership
                                                                                                                            .DoNotTransfer);
        return __this.ErrorCode;
    }

    /// <summary>
    /// Cached delegate for getErrorCode, null until GetGetErrorCodeHandler first runs.
    /// </summary>
    private static global::System.Delegate? cb_getErrorCode_GetErrorCode_I;

    public virtual unsafe int ErrorCode
    {
        // Metadata.xml XPath method reference: path="/api/package[@name='com.velrevio.sdk.labelprinter']/class[@name='SIISLP800PrinterException']/method[@name='getErrorCode' and count(parameter)=0]"
        [global::Android.Runtime.RegisterAttribute("getErrorCode",
                                                   "()I",
                                                   "GetGetErrorCodeHandler")]
        get
        {
            // JNI signature "()I": no arguments and an int result.
            const string __id = "getErrorCode.()I";
            try
            {
                global::Java.Interop.JniArgumentValue* __args = null;
                // Virtual on this exact class and non-virtual on a managed subclass, so an
                // override calling base.ErrorCode reaches the Java getter instead of
                // n_GetErrorCode.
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
    /// Built once for the type; it binds the JNI class name to this managed type and caches the
    /// lookups used by the constructor and ErrorCode.
    /// </summary>
    private static readonly global::Java.Interop.JniPeerMembers _members =
        new XAPeerMembers("com/velrevio/sdk/labelprinter/SIISLP800PrinterException",
                          typeof(SIISLP800PrinterException));
}
