// Stands in for Microsoft.iOS's UIKit.UIImage: a native image whose pixels are a PrinterStandIn.Raster,
// loaded from PNG/JPEG/BMP files.
using System;
using Foundation;
using ObjCRuntime;
using ObjCRuntime.StandIn;
using PrinterStandIn;

namespace UIKit {
	[Register ("UIImage", true)]
	public class UIImage : NSObject {
		protected internal UIImage (NativeHandle handle) : base (handle) { }

		// null when the file is missing or is not an image, as imageWithContentsOfFile: answers nil
		public static UIImage? FromFile (string filename)
		{
			try {
				return Runtime.GetNSObject<UIImage> (ObjC.NewImage (Raster.Load (filename)));
			} catch (PrinterError) {
				return null;
			}
		}
	}
}
