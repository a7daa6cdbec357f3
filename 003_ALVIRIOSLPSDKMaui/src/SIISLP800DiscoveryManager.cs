using ExternalAccessory;

namespace ALVIRIO.SLP.SDK.Maui
{
    /// <summary>
    /// Provides methods related to printer discovery
    /// </summary>
    public class SIISLP800DiscoveryManager
    {
        #region field and constructor

        /// <summary>
        /// The connection type specified at the last device search
        /// </summary>
        private SIISLP800PortType lastDiscoverPortType;
        
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="context">Unused on iOS</param>
        public SIISLP800DiscoveryManager(object context)
        {
            // Bluetooth is the default, so GetFoundPrinter called before any StartDiscoveryPrinter
            // still lists paired Bluetooth accessories.
            lastDiscoverPortType = SIISLP800PortType.BLUETOOTH;
        }

        #endregion

        #region method

        /// <summary>
        /// Gets bonded printers
        /// </summary>
        /// <param name="isUSB">Whether the printer is connected via USB</param>
        /// <returns>Array of bonded printers</returns>
        private SIISLP800Printer[] GetConnectedEAAccessories(bool isUSB)
        {
            List<SIISLP800Printer> printers = new List<SIISLP800Printer>();

            // No active scan happens here; the result is whatever accessories the system already
            // reports as connected at the moment of the call.
            var accessories = EAAccessoryManager.SharedAccessoryManager.ConnectedAccessories;
            // A null or empty accessory list yields an empty array, never null, so callers can
            // iterate the result without checking.
            if (accessories == null || accessories.Length == 0)
            {
                return printers.ToArray();
            }

            foreach ( var accessory in accessories)
            {
                // The accessory is a printer when any of its protocol strings is the printer protocol.
                if (accessory.ProtocolStrings.Contains("com.alvirio-ps.siieap"))
                {
                    var deviceName = accessory.Name;
                    // The presence of a "macAddress" value is what separates Bluetooth from USB
                    // accessories in the checks below.
                    var bluetoothAddress = (Foundation.NSString)accessory.ValueForKey((Foundation.NSString)"macAddress");
                    var modelNumber = accessory.ModelNumber;
                    int printerModel = 0;

                    // Any model number containing "850" maps to SLP850; every other model stays 0,
                    // which matches neither enum member.
                    if (modelNumber.Contains("850"))
                    {
                        printerModel = (int)SIISLP800PrinterModel.SLP850;
                    }

                    if (isUSB && bluetoothAddress == null)
                    {
                        // USB entries use the constructor without an address, so their
                        // BluetoothAddress stays empty and their name is not stored.
                        printers.Add(new SIISLP800Printer(SIISLP800PortType.USB, deviceName, "", printerModel));
                    }
                    else if (!isUSB && bluetoothAddress != null)
                    {
                        printers.Add(new SIISLP800Printer(SIISLP800PortType.BLUETOOTH, deviceName, bluetoothAddress, true, printerModel));
                    }
                }
            }

            return printers.ToArray();
        }

        /// <summary>
        /// Start searching for printers
        /// </summary>
        /// <param name="completion">The action to perform when the search is complete</param>
        /// <param name="portType">Type of connection to search devices</param>
        public void StartDiscoveryPrinter(Action completion, SIISLP800PortType portType)
        {
            // The port type is recorded even for values the switch ignores, and GetFoundPrinter
            // then returns an empty array for them.
            lastDiscoverPortType = portType;
            switch (portType)
            {
                case SIISLP800PortType.BLUETOOTH:
                case SIISLP800PortType.USB:
                    // The completion runs synchronously on the caller's thread before this method
                    // returns; no work is queued.
                    completion?.Invoke();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Cancel printer search
        /// </summary>
        public void CancelDiscoveryPrinter()
        {

        }

        /// <summary>
        /// Gets the list of printers found in this instance's printer search
        /// </summary>
        /// <returns>List of search results</returns>
        public SIISLP800Printer[] GetFoundPrinter()
        {
            switch (lastDiscoverPortType)
            {
                case SIISLP800PortType.BLUETOOTH:
                    return GetConnectedEAAccessories(false);
                case SIISLP800PortType.USB:
                    return GetConnectedEAAccessories(true);
                default:
                    return new SIISLP800Printer[0];
            }
        }

        #endregion
    }
}
