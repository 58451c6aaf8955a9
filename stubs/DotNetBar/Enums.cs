// Stand-in for the DotNetBar (DevComponents.DotNetBar) style enums the client's designers set.
using System;

namespace DevComponents.DotNetBar
{
    /// <summary>
    /// Each enum holds only the members this program sets, while the library's enums have many
    /// more.
    /// </summary>
    public enum eCornerType { Square }

    public enum eDotNetBarStyle { StyleManagerControlled, Office2007, Office2010, Windows7, Metro }

    public enum eBorderType { SingleLine, DashedLine, RaisedInner }

    [Flags]
    public enum eBorderSide { None = 0, Right = 2, Top = 4, Bottom = 8 }

    public enum eStyleBorderType { Solid }

    public enum eCollapseDirection { BottomToTop }

    public enum eColorSchemePart
    {
        PanelText, PanelBorder, BarDockedBorder, ItemText, ItemDesignTimeBorder,
        ItemHotText, ItemHotBorder, ItemHotBackground, ItemHotBackground2,
        ItemPressedText, ItemPressedBorder, ItemPressedBackground, ItemPressedBackground2
    }
}
