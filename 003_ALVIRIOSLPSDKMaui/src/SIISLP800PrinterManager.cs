using CYRALIA;
using System;
using System.Threading.Tasks;

namespace ALVIRIO.SLP.SDK.Maui
{
    /// <summary>
    /// Provides all printer-related features
    /// </summary>
    public class SIISLP800PrinterManager : SIISLP800PrinterManagerDelegateWrapper
    {
        #region event

        /// <summary>
        /// Status notification event handler
        /// </summary>
        private Action<int> _statusChangedEventHandler;

        #endregion

        #region delegate proxy

        /// <summary>
        /// Printer Weblet communication status change notification
        /// </summary>
        /// <param name="printerManager">Printer management object that issues notifications</param>
        /// <param name="status">Communication status</param>
        public override void Status(SIISLP800PrinterManagerWrapper printerManager, nint status)
        {
            // The native status is narrowed from nint to int; no handler means the notification is
            // dropped.
            _statusChangedEventHandler?.Invoke((int)status);
        }

        #endregion

        #region property

        /// <summary>
        /// Timeout value used for data sending (ms)
        /// </summary>
        public int SendTimeout
        {
            // 10000 ms is reported only when the native manager is null; the setter has no such
            // guard.
            get { return (int)(_printer?.SendTimeout ?? 10000); }
            set { _printer.SetSendTimeout(value); }
        }

        /// <summary>
        /// Timeout value used for data receiving (ms)
        /// </summary>
        public int ReceiveTimeout
        {
            get { return (int)(_printer?.ReceiveTimeout ?? 10000); }
            set { _printer.SetReceiveTimeout(value); }
        }

        /// <summary>
        /// Model of the device
        /// </summary>
        public SIISLP800PrinterModel PrinterModel => _printer != null ? (SIISLP800PrinterModel)_printer.PrinterModel : SIISLP800PrinterModel.UNKNOWN;

        /// <summary>
        /// Gets the connection type
        /// </summary>
        public SIISLP800PortType PortType => _portType;

        /// <summary>
        /// Connection status of this instance
        /// </summary>
        public bool IsConnect => _printer?.IsConnect ?? false;

        /// <summary>
        /// Print Smart Label Print Mode
        /// </summary>
        public SIISLP800PrintSmartLabelMode PrintSmartLabelMode
        {
            set { _printer.SetPrintSmartLabelMode((nint)value); }
            // A null native manager reads as 0, which is MARK.
            get { return (SIISLP800PrintSmartLabelMode)(_printer?.PrintSmartLabelMode ?? 0); }
        }

        /// <summary>
        /// SDK Version (SDK version / SWL firmware version)
        /// </summary>
        public string Version => SdkInfo.SDK_VERSION + " / " + (_printer?.Version ?? "");

        #endregion

        #region field and constructor

        /// <summary>
        /// Native printer manager
        /// </summary>
        private SIISLP800PrinterManagerWrapper _printer;

        /// <summary>
        /// The connection type set by this instance using the ConnectAsync method
        /// </summary>
        private SIISLP800PortType _portType = SIISLP800PortType.UNKNOWN;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="context">Unused on iOS</param>
        public SIISLP800PrinterManager(object context)
        {
            _printer = new SIISLP800PrinterManagerWrapper();
            // This instance acts as its own native delegate, so Status notifications arrive here
            // from construction onward.
            _printer.SetDelegate(this);
        }

        #endregion

        #region method

        /// <summary>
        /// Set a notification event handler to be notified when the printer status changes
        /// </summary>
        /// <param name="statusChangedEventHandler">The action to perform when the printer state changes</param>
        public void SetStatusChangedEventHandler(Action<int> statusChangedEventHandler)
        {
            // A handler can only be set while connected, because the current status is fetched
            // right away.
            if(!IsConnect)
            {
                throw new SIISLP800PrinterException(SIISLP800PrinterException.DEVICE_NOT_CONNECTED, "Device is not connected.");
            }

            // The status is read before the handler is stored, so if GetStatus throws, the
            // previous handler stays in place.
            int status = GetStatus();
            
            _statusChangedEventHandler = statusChangedEventHandler;
            _printer.SetDelegate(this);

            // The new handler gets the current status immediately instead of waiting for the next
            // change.
            _statusChangedEventHandler?.Invoke(status);
        }
        
        /// <summary>
        /// Connect to printer
        /// </summary>
        /// <param name="printer">Information object of the device to connect to</param>
        /// <returns>Instance of the Task class</returns>
        /// <exception cref="SIISLP800PrinterException">Connection failed</exception>
        public async Task ConnectAsync(SIISLP800Printer printer)
        {
            try
            {
                // incorrect argument handling
                if (printer == null)
                {
                    throw new SIISLP800PrinterException(SIISLP800PrinterException.INVALID_PARAM, "printer is null");
                }

                // Only the Bluetooth address is used, so a USB printer with an empty address fails
                // with INVALID_PARAM in the string overload.
                var address = printer.BluetoothAddress;
                await ConnectAsync(address);

            }
            catch (Foundation.NSErrorException ex)
            {
                if (ex != null)
                {
                    // The native error code becomes the exception's HResult, so callers can
                    // compare it with the SIISLP800PrinterException constants.
                    throw new SIISLP800PrinterException((int)ex.Code, ex.Message);
                }
            }
            catch(Exception )
            {
                // Rethrow because it is an exception generated in SIISLP800PrinterException
                throw;
            }
        }

        /// <summary>
        /// Connect to printer
        /// </summary>
        /// <param name="address">address</param>
        /// <returns>Instance of the Task class</returns>
        /// <exception cref="SIISLP800PrinterException">Connection failed</exception>
        public async Task ConnectAsync(string? address)
        {
            try
            {
                if (string.IsNullOrEmpty(address))
                {
                    throw new SIISLP800PrinterException(SIISLP800PrinterException.INVALID_PARAM, "address is null or empty");
                }

                await _printer.ConnectWithAddressAsync(address);
                // The port type is set only after a successful connect; if connecting throws, it
                // keeps its previous value.
                _portType = SIISLP800PortType.BLUETOOTH;
            }
            catch (Foundation.NSErrorException ex)
            {
                if (ex != null)
                {
                    throw new SIISLP800PrinterException((int)ex.Code, ex.Message);
                }
            }
            catch(Exception )
            {
                // Rethrow because it is an exception generated in SIISLP800PrinterException
                throw;
            }
        }


        /// <summary>
        /// Connect to printer
        /// </summary>
        /// <param name="address">Address</param>
        /// <param name="secure">Secure communication</param>
        /// <returns>Instance of the Task class</returns>
        /// <exception cref="SIISLP800PrinterException">Connection failed</exception>
        public async Task ConnectAsync(string? address, bool secure)
        {
            try
            {
                if (string.IsNullOrEmpty(address))
                {
                    throw new SIISLP800PrinterException(SIISLP800PrinterException.INVALID_PARAM, "address is null or empty");
                }

                // The secure flag is not passed on; this behaves the same as
                // ConnectAsync(address).
                await ConnectAsync(address);
            }
            catch (Foundation.NSErrorException ex)
            {
                if (ex != null)
                {
                    throw new SIISLP800PrinterException((int)ex.Code, ex.Message);
                }
            }
            catch(Exception )
            {
                // Rethrow because it is an exception generated in SIISLP800PrinterException
                throw;
            }
        }

        /// <summary>
        /// Disconnect from printer
        /// </summary>
        /// <param name="timeout">disconnect timeout</param>
        public void Disconnect(int timeout)
        {
            // A negative timeout wraps to a large unsigned value when cast to uint.
            _printer.DisconnectWithTimeout((uint)timeout, out Foundation.NSError? error);
            // The local state and the handler are cleared before the error check, so they are
            // reset even when disconnecting fails.
            _portType = SIISLP800PortType.UNKNOWN;
            _statusChangedEventHandler = null;

            // An error object with code 0 is treated as success.
            if (error != null && error.Code != 0)
            {
                throw new SIISLP800PrinterException((int)error.Code, error.LocalizedDescription);
            }
        }

        /// <summary>
        /// Request ejection of print standby paper
        /// </summary>
        /// <returns>Instance of the Task class</returns>
        /// <exception cref="SIISLP800PrinterException">Failed to issue ejection request for printing standby paper</exception>
        public async Task FeedPositionAsync()
        {
            try
            {
                await _printer.FeedPositionAsync();
            }
            catch (Foundation.NSErrorException ex)
            {
                if (ex != null)
                {
                    throw new SIISLP800PrinterException((int)ex.Code, ex.Message);
                }
            }
            catch(Exception )
            {
                // Rethrow because it is an exception generated in SIISLP800PrinterException
                throw;
            }
        }

        /// <summary>
        /// Send binary data
        /// </summary>
        /// <param name="data">Binary data to send</param>
        /// <returns>Instance of the Task class</returns>
        /// <exception cref="SIISLP800PrinterException">Failed to send binary data</exception>
        public async Task SendBinaryAsync(byte[] data)
        {
            try
            {
                if (data == null)
                {
                    throw new SIISLP800PrinterException(SIISLP800PrinterException.INVALID_PARAM, "data is null");
                }
                // An empty array is not rejected here; any size check is left to the native layer.
                Foundation.NSData nsData = Foundation.NSData.FromArray(data);
                await _printer.SendBinaryAsync(nsData);
            }
            catch (Foundation.NSErrorException ex)
            {
                if (ex != null)
                {
                    throw new SIISLP800PrinterException((int)ex.Code, ex.Message);
                }
            }
            catch(Exception )
            {
                // Rethrow because it is an exception generated in SIISLP800PrinterException
                throw;
            }
        }

        /// <summary>
        /// Print image data
        /// </summary>
        /// <param name="image">Image data to print</param>
        /// <param name="binarization">Conversion method to binarize when image data contains gradation information</param>
        /// <returns>Instance of the Task class</returns>
        /// <exception cref="SIISLP800PrinterException">Image print failed</exception>
        public async Task PrintImageDataAsync(object image, SIISLP800Binarization binarization)
        {
            try
            {
                if (image == null)
                {
                    throw new SIISLP800PrinterException(SIISLP800PrinterException.INVALID_PARAM, "image is null");
                }
                // Only UIImage is accepted, and anything else throws INVALID_PARAM. The parameter
                // is typed object to keep a platform-neutral signature.
                if (image is UIKit.UIImage)
                {
                    // The cast relies on SIISLP800Binarization and the native binarization enum
                    // having the same numeric values.
                    await _printer.PrintImageDataAsync((UIKit.UIImage)(image), (SIISLP800BinarizationWrapper)binarization);
                }
                else
                {
                    throw new SIISLP800PrinterException(SIISLP800PrinterException.INVALID_PARAM, "image is not UIKit.UIImage");
                }

            }
            catch (Foundation.NSErrorException ex)
            {
                if (ex != null)
                {
                    throw new SIISLP800PrinterException((int)ex.Code, ex.Message);
                }
            }
            catch(Exception )
            {
                // Rethrow because it is an exception generated in SIISLP800PrinterException
                throw;
            }
        }

        /// <summary>
        /// Get printer status
        /// </summary>
        /// <returns>printer status</returns>
        /// <exception cref="SIISLP800PrinterException">Failed to get printer status</exception>
        public int GetStatus()
        {
            _printer.GetStatusWithStatus(out Foundation.NSNumber? status, out Foundation.NSError? error);

            if (error != null && error.Code != 0)
            {
                throw new SIISLP800PrinterException((int)error.Code, error.LocalizedDescription);
            }
            // A missing value with no error still counts as a failure and is reported with
            // ACCESS_DENIED.
            if(status == null)
            {
                throw new SIISLP800PrinterException(SIISLP800PrinterException.ACCESS_DENIED, "Failed to GetStatus.");
            }

            return (int)status;
        }

        /// <summary>
        /// Reset printer
        /// </summary>
        /// <returns>Instance of the Task class</returns>
        /// <exception cref="SIISLP800PrinterException">Printer reset failed</exception>
        public async Task ResetPrinterAsync()
        {
            try
            {
                await _printer.ResetPrinterAsync();
            }
            catch (Foundation.NSErrorException ex)
            {
                if (ex != null)
                {
                    throw new SIISLP800PrinterException((int)ex.Code, ex.Message);
                }
            }
            catch(Exception )
            {
                // Rethrow because it is an exception generated in SIISLP800PrinterException
                throw;
            }
        }

        /// <summary>
        /// Print Smart Label image data
        /// </summary>
        /// <param name="labelManager">The instance that manages SmartLabel</param>
        /// <returns>Instance of the Task class</returns>
        /// <exception cref="SIISLP800PrinterException">Smart Label image printing failed</exception>
        public async Task PrintSmartLabelImageDataAsync(SIISLP800SmartLabelManager labelManager)
        {
            try
            {
                if (labelManager == null)
                {
                    throw new SIISLP800PrinterException(SIISLP800PrinterException.INVALID_PARAM, "labelManager is null");
                }
                // The label manager's native wrapper is passed directly, so the file selection and
                // field replacements already made on it are what gets printed.
                await _printer.PrintSmartLabelImageDataAsync(labelManager.GetSmartLabelManager());
            }
            catch (Foundation.NSErrorException ex)
            {
                if (ex != null)
                {
                    throw new SIISLP800PrinterException((int)ex.Code, ex.Message);
                }
            }
            catch(Exception )
            {
                // Rethrow because it is an exception generated in SIISLP800PrinterException
                throw;
            }
        }
        #endregion
    }
}
