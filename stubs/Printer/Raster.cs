// Stand-in for the printers' image path: a plain ARGB raster (what Android's Bitmap and iOS's
// UIImage hold here), decoded from files with SkiaSharp, and the binarization that the printers'
// SDK does before an image is spooled.
using System;
using System.IO;
using SkiaSharp;

namespace PrinterStandIn
{
	internal sealed class Raster
	{
		readonly int [] pixels;

		public int Width { get; }
		public int Height { get; }

		public Raster (int width, int height)
		{
			if (width <= 0 || height <= 0)
				throw new PrinterError (ErrorCode.InvalidParam, $"Parameter is invalid: {width}x{height}");
			Width = width;
			Height = height;
			pixels = new int [width * height];
		}

		public int GetPixel (int x, int y) => pixels [Index (x, y)];

		public void SetPixel (int x, int y, int argb) => pixels [Index (x, y)] = argb;

		int Index (int x, int y)
		{
			if (x < 0 || y < 0 || x >= Width || y >= Height)
				throw new ArgumentOutOfRangeException ($"({x}, {y}) is outside {Width}x{Height}");
			return y * Width + x;
		}

		public static Raster Load (string path)
		{
			if (!File.Exists (path))
				throw new PrinterError (ErrorCode.FileNotFound, "File does not exist.");
			using var bitmap = SKBitmap.Decode (path);
			if (bitmap == null)
				throw new PrinterError (ErrorCode.FileInvalid, "File is invalid.");
			var r = new Raster (bitmap.Width, bitmap.Height);
			for (int y = 0; y < r.Height; y++)
				for (int x = 0; x < r.Width; x++)
					r.SetPixel (x, y, (int) (uint) bitmap.GetPixel (x, y));
			return r;
		}
	}

	internal enum Binarization { Threshold = 0, ErrorDiffusion = 1 }

	internal static class Binarizer
	{
		// Brightness of a pixel drawn over white paper, 0 (black) to 255 (white).
		static double Brightness (int argb)
		{
			double a = ((argb >> 24) & 0xff) / 255.0;
			double lum = 0.299 * ((argb >> 16) & 0xff) + 0.587 * ((argb >> 8) & 0xff) + 0.114 * (argb & 0xff);
			return lum * a + 255 * (1 - a);
		}

		// true marks a black dot.
		public static bool [] Binarize (Raster image, Binarization mode)
		{
			int w = image.Width, h = image.Height;
			var level = new double [w * h];
			for (int y = 0; y < h; y++)
				for (int x = 0; x < w; x++)
					level [y * w + x] = Brightness (image.GetPixel (x, y));
			var dots = new bool [w * h];
			for (int y = 0; y < h; y++) {
				for (int x = 0; x < w; x++) {
					int i = y * w + x;
					dots [i] = level [i] < 128;
					if (mode != Binarization.ErrorDiffusion)
						continue;
					// Floyd-Steinberg: the rounding error goes on to the pixels not yet decided.
					double err = level [i] - (dots [i] ? 0 : 255);
					if (x + 1 < w) level [i + 1] += err * 7 / 16;
					if (y + 1 < h) {
						if (x > 0) level [i + w - 1] += err * 3 / 16;
						level [i + w] += err * 5 / 16;
						if (x + 1 < w) level [i + w + 1] += err * 1 / 16;
					}
				}
			}
			return dots;
		}
	}
}
