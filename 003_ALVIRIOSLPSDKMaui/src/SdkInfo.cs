namespace ALVIRIO.SLP.SDK.Maui;

/// <summary>
/// Various constant values 
/// </summary>
internal static class SdkInfo
{
    /// <summary>
    /// SDK version
    /// </summary>
    public const string SDK_VERSION = "1.0.0";
}
