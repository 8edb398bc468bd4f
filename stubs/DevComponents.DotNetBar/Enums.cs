// Stands in for the enums of DevComponents DotNetBar (the side bar / ribbon bar library) that the
// designer code sets. Written from the callers: only the values they use, plus the default each
// property starts with.
using System;

namespace DevComponents.DotNetBar
{
    [Flags]
    public enum eBorderSide
    {
        Left = 1,
        Right = 2,
        Top = 4,
        Bottom = 8
    }

    public enum eBorderType { None, SingleLine }

    public enum eButtonColor { OrangeWithBackground }

    /// <summary>Default shows the image only when the button has one, else the text.</summary>
    public enum eButtonStyle { Default, ImageAndText }

    public enum eDotNetBarStyle { Office2003, Office2007 }

    public enum eHorizontalItemsAlignment { Left, Center }

    public enum eVerticalItemsAlignment { Top, Middle }

    public enum eImagePosition { Left, Top, Right }

    public enum eMenuVisibility { VisibleAlways }

    public enum eOrientation { Horizontal, Vertical }

    public enum eShortcut { CtrlN, CtrlO, CtrlS, CtrlP, CtrlC, CtrlX, CtrlV, CtrlZ, CtrlY, F8 }

    public enum eSideBarAppearance { Flat }

    public enum eTabLayoutType { FixedWithNavigationBox }

    public enum eTabStripAlignment { Top }
}
