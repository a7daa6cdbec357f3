namespace ALVIRIO.SLP.SDK.Maui
{
    /// <summary>
    /// Definition of printer connection type
    /// </summary>
    public enum SIISLP800PortType
    {
        /// <summary>
        /// UNKNOWN is -1, so BLUETOOTH is 0 and USB is 1.
        /// </summary>
        UNKNOWN = -1,
        BLUETOOTH,
        USB,
    }

    /// <summary>
    /// Printer model
    /// </summary>
    public enum SIISLP800PrinterModel
    {
        UNKNOWN = -1,
        /// <summary>
        /// The value is cast to and from the native printer model number, so it must match that
        /// numbering. Discovery uses this value for SLP850 and 0 for anything else.
        /// </summary>
        SLP850               = 308
    }

    /// <summary>
    /// Conversion method to binarize
    /// </summary>
    public enum SIISLP800Binarization
    {
        /// <summary>
        /// Threshold method (converted by threshold processing based on brightness)
        /// </summary>
        THRESHOLD,

        /// <summary>
        /// Error dispersion method (dithering binarization method)
        /// </summary>
        ERRORDIFFUSION
    }
    
    /// <summary>
    /// Print mode
    /// </summary>
    public enum SIISLP800PrintSmartLabelMode
    {
        /// <summary>
        /// The numeric values are passed through nint to the native setter, so the member order
        /// must not change.
        /// </summary>
        MARK, // Mark detection method
        NONEMARK // Mark-free method
    }
}
