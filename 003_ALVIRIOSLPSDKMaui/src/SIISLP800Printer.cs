namespace ALVIRIO.SLP.SDK.Maui;

/// <summary>
/// Printer information class
/// </summary>
public class SIISLP800Printer
{
    /// <summary>
    /// Device name
    /// </summary>
    public string BluetoothDeviceName {get; private set;} = "";
    
    /// <summary>
    /// Mac Address
    /// </summary>
    public string BluetoothAddress {get; private set;} = "";
    
    /// <summary>
    /// Connection type
    /// </summary>
    public SIISLP800PortType PortType {get; private set;}

    /// <summary>
    /// pairing status
    /// </summary>
    public bool IsBonded {get; private set;}

    /// <summary>
    /// Device path
    /// </summary>
    public string DevicePath {get; private set;} = "";
    
    /// <summary>
    /// Printer model
    /// </summary>
    public int PrinterModel {get; private set;}

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="portType">Connection type</param>
    /// <param name="deviceName">Device name</param>
    /// <param name="bluetoothAddress">Bluetooth address</param>
    /// <param name="isBonded">Pairing status</param>
    public SIISLP800Printer(SIISLP800PortType portType, string? deviceName, string? bluetoothAddress, bool isBonded, int printerModel )
    {
        PortType = portType;
        // This constructor is the one used for Bluetooth entries and keeps the name and address,
        // with null stored as an empty string.
        BluetoothDeviceName = deviceName ?? "";
        BluetoothAddress = bluetoothAddress ?? ""; 
        IsBonded = isBonded;
        PrinterModel = printerModel;
    }
    
    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="portType">Connection type</param>
    /// <param name="deviceName">Device name</param>
    /// <param name="devicePath">device path</param>
    public SIISLP800Printer(SIISLP800PortType portType, string? deviceName, string? devicePath, int printerModel)
    {
        // The deviceName argument is ignored here, so BluetoothDeviceName stays empty for entries
        // built this way.
        PortType = portType;
        // A null path is stored as an empty string, so callers never see null.
        DevicePath = devicePath ?? "";
        PrinterModel = printerModel;
    }
}
