/*
 * Pairs a unit name with a fixed scale factor. The static properties cm, Inch and px each build a
 * new value with its own hard-coded scale, and the private constructor and setters stop other code
 * from creating or changing one.
 */
using System;

namespace JalviVan.Core
{
    /// <summary>
    /// 單位
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public struct MeasureUnit
    {
        /// <summary>
        /// A default(MeasureUnit) still exists outside the static properties, with a null Name and
        /// a Scale of 0.
        /// </summary>
        private string _name;
        private float _Scale;

        private MeasureUnit(String name, float scale)
        {
            _name = name;
            _Scale = scale;
        }

        /// <summary>
        /// 單位名字
        /// </summary>
        public string Name
        {
            get { return _name; }
            private set { _name = value; }
        }

        /// <summary>
        /// 刻度大小
        /// </summary>
        public float Scale
        {
            get { return _Scale; }
            private set { _Scale = value; }
        }

        /// <summary>
        /// 單位為公分
        /// </summary>
        public static MeasureUnit cm
        {
            // Each access returns a new struct, so callers compare units by Name or Scale rather
            // than by identity.
            get { return new MeasureUnit("cm", (float)0.39370078); }
        }

        /// <summary>
        /// 單位為英吋
        /// </summary>
        public static MeasureUnit Inch
        {
            get { return new MeasureUnit("Inch", 660); }
        }

        /// <summary>
        /// 單位為像素
        /// </summary>
        public static MeasureUnit px
        {
            get { return new MeasureUnit("px", 1); }
        }

    }
}
