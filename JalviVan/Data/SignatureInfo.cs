using System;
using System.Drawing;

namespace JalviVan.Data
{
    /// <summary>
    /// How a signature is captured from the pad: pen width, image size in pixels and ink colour.
    /// Saved with the signature object.
    /// </summary>
    [Serializable]
    public class SignatureInfo
    {
        private int _LineWidth = 1;
        private int _ImageWidth = 500;
        private int _ImageHeight = 150;
        private Color _LineColor = Color.Black;

        public SignatureInfo()
        {
        }

        public int LineWidth
        {
            get { return _LineWidth; }
            set { _LineWidth = value; }
        }

        public int ImageWidth
        {
            get { return _ImageWidth; }
            set { _ImageWidth = value; }
        }

        public int ImageHeight
        {
            get { return _ImageHeight; }
            set { _ImageHeight = value; }
        }

        public Color LineColor
        {
            get { return _LineColor; }
            set { _LineColor = value; }
        }
    }
}
