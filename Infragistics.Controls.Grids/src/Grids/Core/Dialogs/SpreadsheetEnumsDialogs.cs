using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Grids.Core.Dialogs
{
    /// <summary>
    /// An enumeration of the border types representing different operations in the border section of the Format Cells dialog.
    /// </summary>    
    [WpfWidget("SpreadsheetCellBorderPresetType")]
    [WidgetNamespace("Infragistics.Controls.Grids.Primitives")]
    internal enum CellBorderPresetType
    {
        /// <summary>
        /// Represents a None border type.
        /// </summary>
        None,

        /// <summary>
        /// Represents an Outline border type.
        /// </summary>
        Outline,

        /// <summary>
        /// Represents an Inside border type.
        /// </summary>
        Inside
    }

    /// <summary>
    /// An enumeration of the border types representing the various borders.
    /// </summary>    
    [WpfWidget("SpreadsheetCellBorderType")]
    [WidgetNamespace("Infragistics.Controls.Grids.Primitives")]
    internal enum CellBorderType
    {
        /// <summary>
        /// Represents the left border.
        /// </summary>
        Left,

        /// <summary>
        /// Represents the top border.
        /// </summary>
        Top,

        /// <summary>
        /// Represents the right border.
        /// </summary>
        Right,

        /// <summary>
        /// Represents the bottom border.
        /// </summary>
        Bottom,

        /// <summary>
        /// Represents the inside vertical border.
        /// </summary>
        InsideVertical,

        /// <summary>
        /// Represents the inside horizontal border.
        /// </summary>
        InsideHorizontal,

        /// <summary>
        /// Represents the down diagonal border.
        /// </summary>
        DiagonalDown,

        /// <summary>
        /// Represents the up diagonal border.
        /// </summary>
        DiagonalUp
    }
    /// <summary>
    /// None is kept separate from Regular, so "no style chosen" can be told apart from an explicit
    /// regular style.
    /// </summary>
    internal enum DialogFontStyle
    {
        None,
        Regular,
        Bold,
        Italic,
        BoldItalic
    }
    /// <summary>
    /// The type is stored in a byte. All is 0x3F (six bits), which leaves room for two more tabs
    /// before the byte overflows.
    /// </summary>
    [Flags]
    internal enum FormatCellsDialogTab : byte
    {
        None = 0,
        Number = 1 << 0,
        Alignment = 1 << 1,
        Font = 1 << 2,
        Border = 1 << 3,
        Fill = 1 << 4,
        Protection = 1 << 5,

        All = Number | Alignment | Font | Border | Fill | Protection
    }

    /// <summary>
    /// This supplies the lists offered in the font section and the highlight color section of the
    /// dialogs.
    /// </summary>
    internal interface ISpreadsheetDialogFontsService
    {
        List<int> GetFontSizes();
        List<string> GetFontNames();
        List<System.Windows.Media.Color> GetHighlightColors();
    }
    /// <summary>
    /// This builds the number format categories for the given workbook, so the list can depend on
    /// that workbook's contents.
    /// </summary>
    internal interface ISpreadsheetDialogFormatsService
    {
        List<SpreadsheetDialogFormatCategory> GetFormatCategories(Documents.Excel.Workbook workbook);
    }
    /// <summary>
    /// Provides access to services.
    /// </summary>
    internal interface ISpreadsheetDialogServicesManager
    {
        /// <summary>
        /// Provides access to font-related services. This may be null if not supported.
        /// </summary>
        ISpreadsheetDialogFontsService FontsService { get; }
    }
    /// <summary>
    /// Representing tab items in the Sort dialog.
    /// </summary>
    [WpfWidget]
    internal enum SortDirectionWithCustomListOptions
    {
        /// <summary>
        /// Represents sorting in ascending order.
        /// </summary>
        Ascending,

        /// <summary>
        /// Represents sorting in descending order.
        /// </summary>
        Descending,

        /// <summary>
        /// Represents sorting in ascending order using the custom list.
        /// </summary>
        AscendingCustomList,

        /// <summary>
        /// Represents sorting in descending order using the custom list.
        /// </summary>
        DescendingCustomList
    }
    /// <summary>
    /// Representing tab items for the filter dialog.
    /// </summary>
    [WpfWidget]
    [WFWidget]
    internal enum SpreadsheetFilterDialogOption
    {
        /// <summary>
        /// Represents the Equals option on the Filter Dialog.
        /// </summary>
        Equals,

        /// <summary>
        /// Represents the NotEqual option on the Filter Dialog.
        /// </summary>
        NotEqual,

        /// <summary>
        /// Represents the GreaterThan option of the Filter Dialog.
        /// </summary>
        GreaterThan,

        /// <summary>
        /// Represents the GreaterThanOrEqual option of the Filter Dialog.
        /// </summary>
        GreaterThanOrEqual,

        /// <summary>
        /// Represents the LessThan option of the Filter Dialog.
        /// </summary>
        LessThan,

        /// <summary>
        /// Represents the LessThanOrEqual option of the Filter Dialog.
        /// </summary>
        LessThanOrEqual,

        /// <summary>
        /// Represents the BeginsWith option of the Filter Dialog.
        /// </summary>
        BeginsWith,

        /// <summary>
        /// Represents the DoesNotBeginWith option of the Filter Dialog.
        /// </summary>
        DoesNotBeginWith,

        /// <summary>
        /// Represents the EndsWith option of the Filter Dialog.
        /// </summary>
        EndsWith,

        /// <summary>
        /// Represents the DoesNotEndWith option of the Filter Dialog.
        /// </summary>
        DoesNotEndWith,

        /// <summary>
        /// Represents the Contains option of the Filter Dialog.
        /// </summary>
        Contains,

        /// <summary>
        /// Represents the DoesNotContain option of the Filter Dialog.
        /// </summary>
        DoesNotContain,

        /// <summary>
        /// Represents the Between option of the Filter Dialog.
        /// </summary>
        Between,

        /// <summary>
        /// Represents at least two of the Custom options of the Filter Dialog.
        /// </summary>
        Custom
    }
    /// <summary>
    /// Representing tab items for the sort dialog.
    /// </summary>
    [WpfWidget]
    internal enum SpreadsheetSortDialogConditionType
    {
        /// <summary>
        /// Represents sorting alphabetically.
        /// </summary>
        OrderedSortCondition,

        /// <summary>
        /// Represents sorting using fill/cell values.
        /// </summary>
        FillSortCondition,

        /// <summary>
        /// Represents sorting using font color/cell values.
        /// </summary>
        FontColorSortCondition,

        /// <summary>
        /// Represents sorting using icon/cell values.
        /// </summary>
        IconSortCondition,

        /// <summary>
        /// Represents sorting using a custom list.
        /// </summary>
        CustomListSortCondition
    }
}
