using CYRALIA;
using UIKit;

namespace ALVIRIO.SLP.SDK.Maui
{
    /// <summary>
    ///  Manage SmartLabel processing
    /// </summary>
    public class SIISLP800SmartLabelManager
    {
        #region wrapper

        /// <summary>
        /// The smartLabelManager of CYRALIA
        /// </summary>
        private SIISLP800SmartLabelManagerWrapper _smartLabelManager;

        #endregion
        #region constructor

        /// <summary>
        ///  Constructor
        /// </summary>
        /// <param name = "context">Unused on iOS</param>
        public SIISLP800SmartLabelManager(object context)
        {
            // Set SmartLabelManager
            _smartLabelManager = new SIISLP800SmartLabelManagerWrapper();
        }
        #endregion
        #region method

        /// <summary>
        /// Gets the managed wrapper
        /// </summary>
        /// <returns>Managed wrapper</returns>
        internal SIISLP800SmartLabelManagerWrapper GetSmartLabelManager() {
            // Internal so that only the printer manager can reach the native object.
            return _smartLabelManager;
        }

        /// <summary>
        /// Get image
        /// </summary>
        /// <returns>SmartLabel printing preview image</returns>
        /// <exception cref="SIISLP800PrinterException">Failed to get image</exception>
        /// <exception cref="SIISLP800PrinterException">image is null</exception>
        public object GetImage()
        {
            UIImage? image = _smartLabelManager.GetSmartLabelImage(out Foundation.NSError? error);

            // An error with a nonzero code takes precedence over a null image; if there is no such
            // error, a null image is reported as FAIL_TO_CREATE_LABEL_IMAGE.
            if (error != null && error.Code != 0)
            {
                throw new SIISLP800PrinterException((int)error.Code, error.LocalizedDescription);
            }
            if (image == null)
            {
                throw new SIISLP800PrinterException(SIISLP800PrinterException.FAIL_TO_CREATE_LABEL_IMAGE, "Failed to GetImage.");
            }

            return image;
        }

        /// <summary>
        /// Replace the Barcode data for the specified Replacement number
        /// </summary>
        /// <param name="mapID">Change number</param>
        /// <param name="text">Text data to replace</param>
        /// <exception cref="SIISLP800PrinterException">Failed to replace Barcode data</exception>
        public async Task ReplaceSmartLabelBarcodeDataAsync(int mapID, string text)
        {
            try
            {
                // Only null is rejected; an empty string is passed to the native layer, which
                // decides how to handle it.
                if(text == null) {
                    throw new SIISLP800PrinterException(SIISLP800PrinterException.INVALID_PARAM, "text is null");
                }
                // Which field mapID refers to depends on the template chosen with
                // SelectSmartLabelFileAsync.
                await _smartLabelManager.ReplaceSmartLabelBarcodeDataWithMapIDAsync(mapID, text);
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
        /// Replace image data specified by the Replacement number
        /// </summary>
        /// <param name="mapID">Change number</param>
        /// <param name="image">Image data to replace</param>
        /// <exception cref="SIISLP800PrinterException">Failed to replace image data</exception>
        public async Task ReplaceSmartLabelImageDataAsync(int mapID, object image)
        {
            try {
                if (image == null) {
                    throw new SIISLP800PrinterException(SIISLP800PrinterException.INVALID_PARAM, "image is null");
                }
                // A non-null object that is not a UIImage falls through to the INVALID_PARAM error
                // below.
                UIImage? uiImage = image as UIImage;
                if (uiImage != null) {
                    await _smartLabelManager.ReplaceSmartLabelImageDataWithMapIDAsync(mapID, uiImage);
                }
                else{
                    throw new SIISLP800PrinterException(SIISLP800PrinterException.INVALID_PARAM, "image is not UIKit.UIImage value.");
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
        /// Replace the Text data for the specified Replacement number
        /// </summary>
        /// <param name="mapID">Change number</param>
        /// <param name="text">Text data to replace</param>
        /// <exception cref="SIISLP800PrinterException">Failed to replace text data</exception>
        public async Task ReplaceSmartLabelTextDataAsync(int mapID, string text)
        {
            try
            {
                if(text == null) {
                    throw new SIISLP800PrinterException(SIISLP800PrinterException.INVALID_PARAM, "text is null");
                }
                await _smartLabelManager.ReplaceSmartLabelTextDataWithMapIDAsync(mapID, text);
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
        /// Select Smart Label file
        /// </summary>
        /// <param name="filePath">File path to select</param>
        /// <exception cref="SIISLP800PrinterException">Failed to select Smart Label file</exception>
        public async Task SelectSmartLabelFileAsync(string filePath)
        {
            try
            {
                // Only null is rejected; whether the path exists is checked natively and reported
                // through an NSError.
                if(filePath == null) {
                    throw new SIISLP800PrinterException(SIISLP800PrinterException.INVALID_PARAM, "filePath is null");
                }
                await _smartLabelManager.SelectSmartLabelFileAsync(filePath);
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
