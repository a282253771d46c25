// Stand-in for the commercial DevComponents DotNetBar library: the enumerations this project's
// designer code sets, with the values its callers use (written from those callers only).
using System;

namespace DevComponents.DotNetBar
{
    public enum eCornerType { Inherit, Square, Rounded, Diagonal }

    public enum eStyleBorderType { None, Solid, Dash, Dot, DashDot, DashDotDot, Double, Etched }

    [Flags]
    public enum eBorderSide { None = 0, Left = 1, Right = 2, Top = 4, Bottom = 8, All = Left | Right | Top | Bottom }

    public enum eBorderType { None, SingleLine, DoubleLine, Etched, Raised, Sunken, Bump }

    public enum eButtonColor { Flat, BlueWithBackground, OrangeWithBackground, BlueOrb, Office2007WithBackground, MagentaWithBackground, Orange, Blue }

    public enum eDotNetBarStyle { OfficeXP, Office2000, VS2005, Office2003, Office2007, StyleManagerControlled, Windows7, Metro }

    public enum eImagePosition { Left, Right, Top, Bottom }

    public enum eShortcut { None, AltDown, F4 }

    public enum eSplitterStyle { Default, Mozilla, Office2007 }

    public enum eTabCloseButtonPosition { Left, Right }

    public enum eTabLayoutType { FitContainer, FixedWithNavigationBox, MultilineNoNavigationBox, MultilineWithNavigationBox }

    public enum eTabStripAlignment { Top, Bottom, Left, Right }

    public enum eTabStripStyle { Flat, Office2003, OneNote, VS2005, RoundHeader, VS2005Document, VS2005Dock, SimulatedTheme, Office2007Document, Office2007Dock }

    /// <summary>Named parts of the colour scheme; the numeric casts in the designers (0, 40, 53, 58) fall on ordinary entries.</summary>
    public enum eColorSchemePart
    {
        None = 0, Custom,
        BarBackground, BarBackground2, BarDockedBorder, BarFloatingBorder, BarCaptionBackground, BarCaptionBackground2, BarCaptionText,
        BarCaptionInactiveBackground, BarCaptionInactiveBackground2, BarCaptionInactiveText, BarPopupBackground, BarPopupBorder,
        BarStripeColor, ItemBackground, ItemBackground2, ItemCheckedBackground, ItemCheckedBackground2, ItemCheckedBorder,
        ItemCheckedText, ItemDisabledBackground, ItemDisabledText, ItemExpandedShadow, ItemExpandedBackground,
        ItemExpandedBackground2, ItemExpandedText, ItemHotBackground, ItemHotBackground2, ItemHotBorder, ItemHotText,
        ItemPressedBackground, ItemPressedBackground2, ItemPressedBorder, ItemPressedText, ItemSeparator, ItemSeparatorShade,
        ItemText, MenuBackground, MenuBackground2, MenuBarBackground, MenuBarBackground2, MenuBorder, MenuSide, MenuSide2,
        MenuUnusedBackground, MenuUnusedSide, MenuUnusedSide2, ItemDesignTimeBorder, BarDockedBorder2, DockSiteBackground,
        DockSiteBackground2, CustomizeBackground, CustomizeBackground2, CustomizeText,
        PanelBackground, PanelBackground2, PanelText, PanelBorder, ExplorerBarBackground, ExplorerBarBackground2
    }
}

namespace DevComponents.Editors
{
    public enum eHorizontalAlignment { Left, Center, Right }
}
