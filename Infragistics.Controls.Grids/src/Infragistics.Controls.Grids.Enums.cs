/*
 * Platform-neutral layout enums for chart layout code; the WPF helper turns HAlign and VAlign into
 * WPF alignments by a plain numeric cast.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace Infragistics.Controls.Grids
{
    /// <summary>
    /// A flags enum, so edges combine bitwise: Top | Left gives 0x5, and None (0) means no edge is
    /// set.
    /// </summary>
    [SuppressMessage("Microsoft.Performance", "CS1591:MissingXmlDocForPublicType", Justification = "Status Quo")]
    [Flags]
    internal enum AnchorStyle
    {
        None = 0x0,
        Top = 0x1,
        Bottom = 0x2,
        Left = 0x4,
        Right = 0x8
    }

    [SuppressMessage("Microsoft.Performance", "CS1591:MissingXmlDocForPublicType", Justification = "Status Quo")]
    internal enum AxisGroupType
    {
        PrimaryX,
        PrimaryY,
        SecondaryX,
        SecondaryY
    }

    [SuppressMessage("Microsoft.Performance", "CS1591:MissingXmlDocForPublicType", Justification = "Status Quo")]
    internal enum DockingStyle
    {
        None,
        Top,
        Bottom,
        Left,
        Right,
        Fill
    }

    /// <summary>
    /// The numbers must stay equal to WPF HorizontalAlignment (Left 0 through Stretch 3), since
    /// SetChildElementAlignment casts HAlign straight to it.
    /// </summary>
    [SuppressMessage("Microsoft.Performance", "CS1591:MissingXmlDocForPublicType", Justification = "Status Quo")]
    internal enum HAlign
    {
        Left = 0,
        Center = 1,
        Right = 2,
        Stretch = 3
    }

    [SuppressMessage("Microsoft.Performance", "CS1591:MissingXmlDocForPublicType", Justification = "Status Quo")]
    internal enum RowColUnitType
    {
        Auto,
        Pixel,
        Star
    }

    /// <summary>
    /// Same rule as HAlign: SetChildElementAlignment casts these values directly to WPF
    /// VerticalAlignment.
    /// </summary>
    [SuppressMessage("Microsoft.Performance", "CS1591:MissingXmlDocForPublicType", Justification = "Status Quo")]
    internal enum VAlign
    {
        Top = 0,
        Center = 1,
        Bottom = 2,
        Stretch = 3
    }
}
