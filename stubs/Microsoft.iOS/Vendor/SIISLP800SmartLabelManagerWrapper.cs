// Stands in for the vendor iOS framework's native class SIISLP800SmartLabelManagerWrapper
// (smart-label file selection, field replacement and preview), over PrinterStandIn.SmartLabel.
using System;
using PrinterStandIn;

namespace ObjCRuntime.StandIn.Vendor {
	[NativeClass ("SIISLP800SmartLabelManagerWrapper")]
	internal class SmartLabelManagerWrapperNative : NativeObject {
		internal readonly SmartLabel Label = new SmartLabel ();

		[Selector ("selectSmartLabelFile:completion:")]
		public void SelectSmartLabelFile (nint path, nint completion)
			=> Vendor.Complete (completion, () => Label.Select (ObjC.String (path)));

		[Selector ("replaceSmartLabelTextDataWithMapID:text:completion:")]
		public void ReplaceText (nint mapId, nint text, nint completion)
			=> Vendor.Complete (completion, () => Label.ReplaceText ((int) mapId, ObjC.String (text)));

		[Selector ("replaceSmartLabelBarcodeDataWithMapID:text:completion:")]
		public void ReplaceBarcode (nint mapId, nint text, nint completion)
			=> Vendor.Complete (completion, () => Label.ReplaceBarcode ((int) mapId, ObjC.String (text)));

		[Selector ("replaceSmartLabelImageDataWithMapID:image:completion:")]
		public void ReplaceImage (nint mapId, nint image, nint completion)
			=> Vendor.Complete (completion, () => Label.ReplaceImage ((int) mapId, ObjC.Image (image)));

		// UIImage of the label with its replacements, or nil with the NSError written to the slot
		[Selector ("getSmartLabelImage:")]
		public nint GetSmartLabelImage (nint error)
		{
			nint image = 0;
			Vendor.Try (error, () => image = ObjC.NewImage (Label.Render ()));
			return image;
		}
	}
}
