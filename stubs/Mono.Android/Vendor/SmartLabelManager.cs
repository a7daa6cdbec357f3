// Stand-in for the vendor's Java smart-label manager (com.velrevio.sdk.labelprinter.
// SIISLP800SmartLabelManager): selects a smart-label file, replaces its fields and renders it, over
// the smart labels of PrinterStandIn.
using System;
using System.Collections.Generic;
using PrinterStandIn;

namespace Android.Host {

	[JavaClass ("com/velrevio/sdk/labelprinter/SIISLP800SmartLabelManager")]
	internal sealed class SIISLP800SmartLabelManagerJava : JObject {
		public SmartLabel Label { get; } = new ();

		// Label id to feed value, for every label file selected.
		[JavaField ("labelIdTable")]
		public static JHashMap? LabelIdTable { get; set; } = new ();

		[JavaMethod ("<init>", "(Landroid/content/Context;)V")]
		public void Init (JObject? context) {}

		[JavaMethod ("selectSmartLabelFile", "(Ljava/lang/String;)V")]
		public void SelectSmartLabelFile (string? filePath)
		{
			SIISLP800PrinterExceptionJava.Run (() => Label.Select (filePath));
			if (LabelIdTable != null)
				LabelIdTable.Items [Label.LabelId] = Label.Feed;
		}

		[JavaMethod ("replaceSmartLabelTextData", "(ILjava/lang/String;)V")]
		public void ReplaceSmartLabelTextData (int mapID, string? text) => SIISLP800PrinterExceptionJava.Run (() => Label.ReplaceText (mapID, text));

		[JavaMethod ("replaceSmartLabelBarcodeData", "(ILjava/lang/String;)V")]
		public void ReplaceSmartLabelBarcodeData (int mapID, string? text) => SIISLP800PrinterExceptionJava.Run (() => Label.ReplaceBarcode (mapID, text));

		[JavaMethod ("replaceSmartLabelImageData", "(ILandroid/graphics/Bitmap;)V")]
		public void ReplaceSmartLabelImageData (int mapID, JBitmap? bitmap) => SIISLP800PrinterExceptionJava.Run (() => Label.ReplaceImage (mapID, bitmap?.Raster));

		[JavaMethod ("getSmartLabelImage", "()Landroid/graphics/Bitmap;")]
		public JBitmap GetSmartLabelImage () => SIISLP800PrinterExceptionJava.Run (() => new JBitmap { Raster = Label.Render () });

		[JavaMethod ("getLabelId", "()I")]
		public int GetLabelId () => SIISLP800PrinterExceptionJava.Run (() => Label.LabelId);

		[JavaMethod ("getLabelFeedValueFromTable", "()I")]
		public int GetLabelFeedValueFromTable ()
			=> LabelIdTable?.Items.GetValueOrDefault (SIISLP800PrinterExceptionJava.Run (() => Label.LabelId)) is { } feed ? Convert.ToInt32 (feed) : throw SIISLP800PrinterExceptionJava.Error (ErrorCode.InvalidData, "Data is invalid.");

		[JavaMethod ("checkFile", "(Ljava/lang/String;)Z")]
		public bool CheckFile (string? path) => SmartLabel.Check (path);

		[JavaMethod ("checkUriFile", "(Ljava/lang/String;)Z")]
		public bool CheckUriFile (string? filePath) => SmartLabel.Check (filePath != null && filePath.StartsWith ("file://") ? filePath.Substring (7) : filePath);

		[JavaMethod ("getLabelInitFeedValue", "(Ljava/lang/String;)I")]
		public int GetLabelInitFeedValue (string? path) => SIISLP800PrinterExceptionJava.Run (() => SmartLabel.ReadFeed (path, "init"));

		[JavaMethod ("getLabelBackFeedValue", "(Ljava/lang/String;)I")]
		public int GetLabelBackFeedValue (string? path) => SIISLP800PrinterExceptionJava.Run (() => SmartLabel.ReadFeed (path, "back"));

		[JavaMethod ("getLabelBackFeedValueFromBinFile", "(Ljava/lang/String;)I")]
		public int GetLabelBackFeedValueFromBinFile (string? path) => GetLabelBackFeedValue (path);

		[JavaMethod ("getLabelFeedValueFromBinFile", "(Ljava/lang/String;)I")]
		public int GetLabelFeedValueFromBinFile (string? path) => SIISLP800PrinterExceptionJava.Run (() => SmartLabel.ReadFeed (path, "feed"));
	}
}
