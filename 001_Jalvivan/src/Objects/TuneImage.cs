using System.Drawing;
using System.Drawing.Imaging;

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
			ColorMatrix matrix = new ColorMatrix(new float[][] {
				new float[] {scale, 0, 0, 0, 0},
				new float[] {0, scale, 0, 0, 0},
				new float[] {0, 0, scale, 0, 0},
				new float[] {0, 0, 0, 1, 0},
				new float[] {offset, offset, offset, 0, 1}});
			Bitmap result = new Bitmap(img.Width, img.Height);
			Graphics g = Graphics.FromImage(result);
			ImageAttributes attributes = new ImageAttributes();
			attributes.SetColorMatrix(matrix, ColorMatrixFlag.Default, ColorAdjustType.Bitmap);
			g.DrawImage(img, new Rectangle(0, 0, img.Width, img.Height), 0, 0, img.Width, img.Height, GraphicsUnit.Pixel, attributes);
			g.Dispose();
			attributes.Dispose();
			return result;
		}
	}
}
