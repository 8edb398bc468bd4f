/*
 * Three static helpers on System.Drawing images: one fades an image by scaling its alpha, one
 * turns a bitmap by a right angle, and one turns a bitmap to gray. Each returns a new Bitmap that
 * the caller owns and must dispose, and no state is shared between them, so they can be called in
 * any order.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;



namespace JalviVan.Imaging
{
    class ImageProcessing
    {

        ///<summary>  
        /// Set the opacity of an image  
        ///</summary>  
        ///<param name="imgPic">Image to set opacity on</param>  
        ///<param name="imgOpac">percentage of opacity</param>  
        ///<returns>Bitmap image</returns>  

        public static Bitmap SetImgOpacity(Image imgPic, float imgOpac)
        {
            Bitmap bmpPic = new Bitmap(imgPic.Width, imgPic.Height);
            Graphics gfxPic = Graphics.FromImage(bmpPic);
            ColorMatrix cmxPic = new ColorMatrix();
            // The default ColorMatrix is the identity, and Matrix33 scales only alpha, so 0.5
            // halves each pixel's alpha and 1 leaves the image unchanged.
            cmxPic.Matrix33 = imgOpac;
            ImageAttributes iaPic = new ImageAttributes();
            iaPic.SetColorMatrix(cmxPic, ColorMatrixFlag.Default, ColorAdjustType.Bitmap);
            // The whole source rectangle maps onto a destination of the same size, so the image is
            // faded without being scaled.
            gfxPic.DrawImage(imgPic, new Rectangle(0, 0, bmpPic.Width, bmpPic.Height), 0, 0, imgPic.Width, imgPic.Height, GraphicsUnit.Pixel, iaPic);
            gfxPic.Dispose();
            iaPic.Dispose();
            return bmpPic;
        }

        public static Bitmap RotateImage(int value, Bitmap inputImage)
        {
            // Rotating a clone leaves the caller's bitmap unchanged, and the caller owns the
            // returned copy.
            Bitmap img = (Bitmap)inputImage.Clone();
            switch (value)
            {
                case 90:
                    img.RotateFlip(RotateFlipType.Rotate90FlipNone);
                    return img;
                case 180:
                    img.RotateFlip(RotateFlipType.Rotate180FlipNone);
                    return img;
                case 270:
                    img.RotateFlip(RotateFlipType.Rotate270FlipNone);
                    return img;
                // 360 and any value not listed, such as 45 or -90, yield an unrotated copy.
                case 360:
                    img.RotateFlip(RotateFlipType.RotateNoneFlipNone);
                    return img;
                default:
                    img.RotateFlip(RotateFlipType.RotateNoneFlipNone);
                    return img;
            }
        }

        public static Bitmap MakeGrayscale(Bitmap original)
        {
            //create a blank bitmap the same size as original
            Bitmap newBitmap = new Bitmap(original.Width, original.Height);

            // Asking for Format24bppRgb makes GDI+ present the pixels as 3 bytes each, whatever
            // the source format is, which is why pixelSize is 3.
            var bitmapData = original.LockBits(new Rectangle(0, 0, original.Width, original.Height), ImageLockMode.ReadOnly, PixelFormat.Format24bppRgb);
            var newBitmapData = newBitmap.LockBits(new Rectangle(0, 0, original.Width, original.Height), ImageLockMode.WriteOnly, PixelFormat.Format24bppRgb);

            var pixelSize = 3;

            unsafe
            {
                for (var y = 0; y < original.Height; y++)
                {
                    // Rows start Stride bytes apart, which can be more than Width * 3 because of
                    // padding, so each row's start is computed rather than advanced from the
                    // previous row.
                    var sourcePtr = (byte*)bitmapData.Scan0.ToPointer() + y * bitmapData.Stride;
                    var destPtr = (byte*)newBitmapData.Scan0.ToPointer() + y * newBitmapData.Stride;
                    for (var x = 0; x < original.Width; x++)
                    {
                        // A 24bpp pixel stores blue, green, then red, so the weights are 0.11 B,
                        // 0.59 G and 0.3 R. Pure red (0,0,255) gives 76.5, which truncates to 76.
                        var pixelValue = (byte)(sourcePtr[x * pixelSize] * 0.11 + sourcePtr[x * pixelSize + 1] * 0.59 + sourcePtr[x * pixelSize + 2] * 0.3);
                        destPtr[x * pixelSize] = pixelValue;
                        destPtr[x * pixelSize + 1] = pixelValue;
                        destPtr[x * pixelSize + 2] = pixelValue;

                    }
                }
            }

            // Both bitmaps must be unlocked before either is drawn or read again.
            newBitmap.UnlockBits(newBitmapData);
            original.UnlockBits(bitmapData);

            return newBitmap;
        }
    }
}
