// Stand-in for the commercial DevComponents DotNetBar library: the enumerations this project's
// designer code sets, with the values its callers use (written from those callers only). The designers'
// numeric casts ((eButtonColor)3, (eColorSchemePart)40, ...) need no named value.
using System;

namespace DevComponents.DotNetBar
{
    public enum eCornerType { Square }

    public enum eStyleBorderType { None, Solid }

    [Flags]
    public enum eBorderSide { None = 0, Left = 1, Right = 2, Top = 4, Bottom = 8 }

    public enum eBorderType { None, SingleLine }

    public enum eButtonColor { Flat, BlueWithBackground, OrangeWithBackground, BlueOrb }

    public enum eDotNetBarStyle { StyleManagerControlled, Windows7 }

    public enum eImagePosition { Left, Top }

    public enum eShortcut { None, AltDown }

    public enum eSplitterStyle { Office2007 }

    public enum eTabCloseButtonPosition { Right }

    public enum eTabLayoutType { FixedWithNavigationBox }

    public enum eTabStripAlignment { Top, Bottom, Left, Right }

    public enum eTabStripStyle { SimulatedTheme, VS2005Dock }

    public enum eColorSchemePart
    {
        None, Custom, BarBackground, BarBackground2, BarDockedBorder, ItemPressedBackground, ItemText,
        PanelBackground, PanelBackground2, PanelBorder, PanelText
    }
}

namespace DevComponents.Editors
{
    public enum eHorizontalAlignment { Left }
}
