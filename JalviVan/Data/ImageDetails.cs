/*
 * Holds the enhancement values chosen for a photo together with the bitmap they produced. They are
 * plain read and write properties with no checks, ranges or derived values.
 */
using System;
using System.Drawing;

namespace JalviVan.Data
{
    /// <summary>
    /// The enhancement settings chosen for a photo and the image they gave. Saved with the photo
    /// object.
    /// </summary>
    [Serializable]
    public class ImageDetails
    {
        /// <summary>
        /// A reference to the bitmap: setting it stores the same object, not a copy, so later
        /// drawing on that bitmap changes what is kept here.
        /// </summary>
        private Bitmap _ImageAfter;
        private int _Brightness;
        private int _Contrast;
        private int _Saturation;
        private int _Sharpness;
        private int _ColorRed;
        private int _ColorGreen;
        private int _ColorBlue;
        private bool _Greyscale;
        /// <summary>
        /// Starts at 1 so a new instance is fully opaque; every other number starts at 0, each flag
        /// false and both rectangles empty.
        /// </summary>
        private float _Transparency = 1f;
        private bool _Crop;
        private Rectangle _CropSelectionRectangle;
        private Rectangle _Rectangle;
        private int _Rotation;

        public ImageDetails()
        {
        }

        public Bitmap ImageAfter
        {
            get { return _ImageAfter; }
            set { _ImageAfter = value; }
        }

        public int Brightness
        {
            get { return _Brightness; }
            set { _Brightness = value; }
        }

        public int Contrast
        {
            get { return _Contrast; }
            set { _Contrast = value; }
        }

        public int Saturation
        {
            get { return _Saturation; }
            set { _Saturation = value; }
        }

        public int Sharpness
        {
            get { return _Sharpness; }
            set { _Sharpness = value; }
        }

        public int ColorRed
        {
            get { return _ColorRed; }
            set { _ColorRed = value; }
        }

        public int ColorGreen
        {
            get { return _ColorGreen; }
            set { _ColorGreen = value; }
        }

        public int ColorBlue
        {
            get { return _ColorBlue; }
            set { _ColorBlue = value; }
        }

        public bool Greyscale
        {
            get { return _Greyscale; }
            set { _Greyscale = value; }
        }

        /// <summary>
        /// Opacity from 0 (clear) to 1 (solid).
        /// </summary>
        public float Transparency
        {
            // No clamping is done: a value such as 1.5 or -1 is stored as given.
            get { return _Transparency; }
            set { _Transparency = value; }
        }

        public bool Crop
        {
            get { return _Crop; }
            set { _Crop = value; }
        }

        /// <summary>
        /// Rectangle is a struct, so the getter returns a copy. Changing X or Width on the returned
        /// value leaves the stored one alone, and a whole new rectangle has to be assigned.
        /// </summary>
        public Rectangle CropSelectionRectangle
        {
            get { return _CropSelectionRectangle; }
            set { _CropSelectionRectangle = value; }
        }

        public Rectangle Rectangle
        {
            get { return _Rectangle; }
            set { _Rectangle = value; }
        }

        /// <summary>
        /// Degrees; 0 for none.
        /// </summary>
        public int Rotation
        {
            // Not normalised, so 450 stays 450 rather than becoming 90.
            get { return _Rotation; }
            set { _Rotation = value; }
        }
    }
}
