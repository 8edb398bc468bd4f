using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace JalviVan.Objects
{
	/// <summary>
	/// Brightness and contrast filters for photos. Both return a new bitmap and leave the input
	/// as it is.
	/// </summary>
	internal static class TuneImage
	{
		/// <summary>
		/// Adds value to each colour level (0..255). For example, 51 lifts mid-grey 128 to 179.
		/// </summary>
		public static Bitmap Brightness(Bitmap img, int value)
		{
			float offset = value / 255f;
			return Apply(img, 1f, offset);
		}
		/// <summary>
		/// value runs from -100 to 100. Levels are spread around mid-grey by the factor
		/// ((100 + value) / 100) squared, so 0 changes nothing and -100 gives flat grey.
		/// </summary>
		public static Bitmap Contrast(Bitmap img, sbyte value)
		{
			float factor = (100f + value) / 100f;
			factor *= factor;
			return Apply(img, factor, 0.5f * (1f - factor));
		}
		private static Bitmap Apply(Bitmap img, float scale, float offset)
		{
			return Apply(img, new float[][] {
				new float[] {scale, 0, 0, 0, 0},
				new float[] {0, scale, 0, 0, 0},
				new float[] {0, 0, scale, 0, 0},
				new float[] {0, 0, 0, 1, 0},
				new float[] {offset, offset, offset, 0, 1}});
		}
		/// <summary>
		/// Applies a colour matrix (rows red, green, blue, alpha, offset) pixel by pixel and clamps
		/// each level to 0..255; libgdiplus's ColorMatrix wraps levels out of range instead.
		/// </summary>
		internal static Bitmap Apply(Bitmap img, float[][] matrix)
		{
			Bitmap result = new Bitmap(img);
			BitmapData data = result.LockBits(new Rectangle(0, 0, result.Width, result.Height), ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);
			byte[] pixels = new byte[data.Stride * result.Height];
			Marshal.Copy(data.Scan0, pixels, 0, pixels.Length);
			for (int i = 0; i < pixels.Length; i += 4)
			{
				// The bytes run blue, green, red, alpha.
				float r = pixels[i + 2] / 255f, g = pixels[i + 1] / 255f, b = pixels[i] / 255f, a = pixels[i + 3] / 255f;
				for (int c = 0; c < 4; c++)
				{
					float value = r * matrix[0][c] + g * matrix[1][c] + b * matrix[2][c] + a * matrix[3][c] + matrix[4][c];
					pixels[i + (c == 3 ? 3 : 2 - c)] = (byte)Math.Max(0, Math.Min(255, (int)(value * 255 + 0.5f)));
				}
			}
			Marshal.Copy(pixels, 0, data.Scan0, pixels.Length);
			result.UnlockBits(data);
			return result;
		}
	}
}
