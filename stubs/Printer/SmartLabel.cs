// Stand-in for the printers' smart-label engine: a smart-label file (.sl or .slex, at most 1 MiB)
// is read as plain text, one item a line, '#' starting a comment:
//   label <id> <width> <height>     the label's id and size in dots
//   feed <init> <back> <feed>       the label's feed values
//   text|barcode|image <mapID> <x> <y>   a replaceable field at that place
// A replaced image is drawn at its place; a replaced text or barcode is drawn as the bits of its
// characters, one column a bit, 8 dots high for text and 16 for a barcode.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace PrinterStandIn
{
	internal sealed class SmartLabel
	{
		const int MaxFileSize = 1048576;

		sealed record Field (string Kind, int MapId, int X, int Y);

		sealed class LabelFile
		{
			public int Id, Width, Height, InitFeed, BackFeed, Feed;
			public List<Field> Fields = new ();
		}

		LabelFile? label;
		readonly SortedDictionary<int, object> replaced = new ();

		public string? File { get; private set; }

		public static bool Check (string? path)
		{
			try {
				Read (path);
				return true;
			} catch (PrinterError) {
				return false;
			}
		}

		static LabelFile Read (string? path)
		{
			if (string.IsNullOrEmpty (path))
				throw new PrinterError (ErrorCode.InvalidParam, "Parameter is invalid: File path is empty or null.");
			if (!System.IO.File.Exists (path))
				throw new PrinterError (ErrorCode.FileNotFound, "File does not exist.");
			var ext = Path.GetExtension (path).TrimStart ('.').ToLowerInvariant ();
			if ((ext != "sl" && ext != "slex") || new FileInfo (path).Length > MaxFileSize)
				throw new PrinterError (ErrorCode.FileInvalid, "File is invalid.");
			var file = new LabelFile ();
			try {
				foreach (var raw in System.IO.File.ReadAllLines (path)) {
					var line = raw.Split ('#') [0].Trim ();
					if (line.Length == 0)
						continue;
					var w = line.Split ((char []?) null, StringSplitOptions.RemoveEmptyEntries);
					var n = w.Skip (1).Select (int.Parse).ToArray ();
					switch (w [0]) {
					case "label": (file.Id, file.Width, file.Height) = (n [0], n [1], n [2]); break;
					case "feed": (file.InitFeed, file.BackFeed, file.Feed) = (n [0], n [1], n [2]); break;
					case "text": case "barcode": case "image": file.Fields.Add (new Field (w [0], n [0], n [1], n [2])); break;
					default: throw new FormatException (w [0]);
					}
				}
			} catch (Exception e) when (e is FormatException || e is IndexOutOfRangeException) {
				throw new PrinterError (ErrorCode.FileInvalid, "File is invalid.");
			}
			if (file.Width <= 0 || file.Height <= 0)
				throw new PrinterError (ErrorCode.FileInvalid, "File is invalid.");
			return file;
		}

		public static int ReadFeed (string? path, string key)
		{
			var f = Read (path);
			return key == "init" ? f.InitFeed : key == "back" ? f.BackFeed : f.Feed;
		}

		public void Select (string? path)
		{
			label = Read (path);
			File = path;
			replaced.Clear ();
		}

		LabelFile Selected => label ?? throw new PrinterError (ErrorCode.LabelFileNotSelected, "Smart label file is not selected.");

		public int LabelId => Selected.Id;
		public int Feed => Selected.Feed;

		void Replace (string kind, int mapId, object value)
		{
			if (!Selected.Fields.Any (f => f.Kind == kind && f.MapId == mapId))
				throw new PrinterError (ErrorCode.InvalidParam, $"Parameter is invalid: mapID = {mapId}");
			replaced [mapId] = value;
		}

		public void ReplaceText (int mapId, string? text) => Replace ("text", mapId, text ?? throw new PrinterError (ErrorCode.InvalidParam, "text is null"));

		public void ReplaceBarcode (int mapId, string? data) => Replace ("barcode", mapId, data ?? throw new PrinterError (ErrorCode.InvalidParam, "data is null"));

		public void ReplaceImage (int mapId, Raster? image) => Replace ("image", mapId, image ?? throw new PrinterError (ErrorCode.InvalidParam, "image is null"));

		public Raster Render ()
		{
			var file = Selected;
			var r = new Raster (file.Width, file.Height);
			for (int y = 0; y < r.Height; y++)
				for (int x = 0; x < r.Width; x++)
					r.SetPixel (x, y, unchecked ((int) 0xffffffff));
			foreach (var f in file.Fields) {
				if (!replaced.TryGetValue (f.MapId, out var value))
					continue;
				if (value is Raster image) {
					for (int y = 0; y < image.Height; y++)
						for (int x = 0; x < image.Width; x++)
							Plot (r, f.X + x, f.Y + y, image.GetPixel (x, y));
					continue;
				}
				var bytes = Encoding.UTF8.GetBytes ((string) value);
				int height = f.Kind == "barcode" ? 16 : 8;
				for (int i = 0; i < bytes.Length; i++)
					for (int bit = 0; bit < 8; bit++)
						if ((bytes [i] & (0x80 >> bit)) != 0)
							for (int y = 0; y < height; y++)
								Plot (r, f.X + i * 8 + bit, f.Y + y, unchecked ((int) 0xff000000));
			}
			return r;
		}

		static void Plot (Raster r, int x, int y, int argb)
		{
			if (x >= 0 && y >= 0 && x < r.Width && y < r.Height)
				r.SetPixel (x, y, argb);
		}

		// The replaced fields, as a printer's spool line shows them.
		public string Describe ()
		{
			return string.Join (" ", replaced.Select (p => p.Value is Raster img
				? $"image{p.Key}={img.Width}x{img.Height}"
				: $"{Selected.Fields.First (f => f.MapId == p.Key).Kind}{p.Key}={p.Value}"));
		}
	}
}
