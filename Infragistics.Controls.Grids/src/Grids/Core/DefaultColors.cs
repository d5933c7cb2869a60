/*
 * Builds fixed default colors for spreadsheet UI parts, keyed by SpreadsheetResourceId, and
 * answers lookups for them. The static constructor walks every value of the enum, and a switch
 * assigns an ARGB color to each id it names; ids it doesn't name get no entry. A second table
 * holds an alternate color for only four border ids: the row and column header borders, plain and
 * with selected cells. GetDefaultColor and GetDefaultColor2 both route into one private lookup.
 * That lookup picks a table and returns Utilities.ColorEmpty when the id has no entry, so callers
 * never see a missing-key exception. Both tables are filled before any lookup, because the type
 * initializer runs before the first access to a static member.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Media;

using System.Diagnostics.CodeAnalysis;
using System;
using System.Windows.Media.Animation;
using Infragistics.Documents.Excel;

namespace Infragistics.Controls.Grids.Core
{
    /// <summary>
    /// Holds no instance state; all use goes through the static members and the two tables below.
    /// </summary>
    [ClientName("DefaultSpreadsheetColors")]
    internal class DefaultColors
    {
        /// <summary>
        /// Primary color for each resource id; it is filled in the static constructor and only read
        /// after that.
        /// </summary>
        private static Dictionary<SpreadsheetResourceId, Color> defaultColors;
        /// <summary>
        /// Alternate color table. Only the four header-border ids that get a second color in the
        /// switch have entries here, so GetDefaultColor2 gives the empty fallback for every other
        /// id.
        /// </summary>
        private static Dictionary<SpreadsheetResourceId, Color> defaultColors2;

        /// <summary>
        /// Runs once, before the class is first used. Because it iterates Enum.GetValues, a new
        /// enum member needs no change here to compile, but it has no default color until a case is
        /// added for it.
        /// </summary>
        static DefaultColors()
        {
            defaultColors = new Dictionary<SpreadsheetResourceId, Color>();
            defaultColors2 = new Dictionary<SpreadsheetResourceId, Color>();

            // Entries are set through the indexer rather than Add, so an enum value reached twice
            // overwrites its entry instead of throwing.
            foreach (SpreadsheetResourceId item in (SpreadsheetResourceId[])Enum.GetValues(typeof(SpreadsheetResourceId)))
            {
                // Ids that share a color are stacked as fall-through case labels; ids with no
                // matching case leave the switch without an entry.
                switch (item)
                {
                    case SpreadsheetResourceId.SelectAllBackground:
                    case SpreadsheetResourceId.RowHeaderBackground:
                    case SpreadsheetResourceId.ColumnHeaderBackground:
                        // Opaque light gray (alpha 255) shared by the select-all corner and both
                        // header strips.
                        defaultColors[item] = Color.FromArgb(255, 241, 241, 241);
                        break;
                    case SpreadsheetResourceId.RowHeaderWithSelectedCellsBackground:
                    case SpreadsheetResourceId.ColumnHeaderWithSelectedCellsBackground:
                        defaultColors[item] = Color.FromArgb(255, 212, 212, 212);
                        break;
                    case SpreadsheetResourceId.RowHeaderSelectedBackground:
                    case SpreadsheetResourceId.ColumnHeaderSelectedBackground:
                        defaultColors[item] = Color.FromArgb(255, 211, 240, 224);
                        break;
                    case SpreadsheetResourceId.CellSelectionDragBorder:
                    case SpreadsheetResourceId.CellSelectionDragBorderInHeader:
                    case SpreadsheetResourceId.CellSelectionHandleFill:
                    case SpreadsheetResourceId.SelectAllTriangleSelectedFill:
                    case SpreadsheetResourceId.RowHeaderSelectedForeground:
                    case SpreadsheetResourceId.RowHeaderWithSelectedCellsForeground:
                    case SpreadsheetResourceId.RowHeaderHotTrackSelectedForeground:
                    case SpreadsheetResourceId.ColumnHeaderSelectedForeground:
                    case SpreadsheetResourceId.ColumnHeaderWithSelectedCellsForeground:
                    case SpreadsheetResourceId.ColumnHeaderHotTrackSelectedForeground:
                    case SpreadsheetResourceId.MultiSelectActiveCellBorder:
                    case SpreadsheetResourceId.TabItemActiveForeground:
                    case SpreadsheetResourceId.SelectedTabHighlight:
                        // One opaque green shared by thirteen ids. They are the selection drag
                        // borders, the selection handle fill, the selected select-all triangle,
                        // the selected and hot-tracked header text, the multi-select active cell
                        // border, and the active tab text and highlight. Changing this value
                        // recolors all of them together.
                        defaultColors[item] = Color.FromArgb(255, 33, 115, 70);
                        break;
                    case SpreadsheetResourceId.RowHeaderSelectedBorder:
                    case SpreadsheetResourceId.ColumnHeaderSelectedBorder:
                        defaultColors[item] = Color.FromArgb(255, 198, 198, 198);
                        break;
                    case SpreadsheetResourceId.ResizeColumnLine:
                    case SpreadsheetResourceId.ResizeRowLine:
                        // Alpha 193 of 255 makes both resize guide lines partly see-through, about
                        // 76% opaque.
                        defaultColors[item] = Color.FromArgb(193, 127, 127, 127);
                        break;
                    case SpreadsheetResourceId.RowHeaderHotTrackBorder:
                    case SpreadsheetResourceId.ColumnHeaderHotTrackBorder:
                        defaultColors[item] = Color.FromArgb(255, 160, 173, 166);
                        break;
                    case SpreadsheetResourceId.ColumnHeaderWithSelectedCellsBorder:
                        // These four border ids are the only ones that also write to
                        // defaultColors2. GetDefaultColor returns the first value (184 gray) and
                        // GetDefaultColor2 returns the second (172 gray).
                        defaultColors[item] = Color.FromArgb(255, 184, 184, 184);
                        defaultColors2[item] = Color.FromArgb(255, 172, 172, 172);
                        break;
                    case SpreadsheetResourceId.RowHeaderWithSelectedCellsBorder:
                        defaultColors[item] = Color.FromArgb(255, 184, 184, 184);
                        defaultColors2[item] = Color.FromArgb(255, 172, 172, 172);
                        break;
                    case SpreadsheetResourceId.ColumnHeaderBorder:
                        defaultColors[item] = Color.FromArgb(255, 219, 219, 219);
                        defaultColors2[item] = Color.FromArgb(255, 183, 183, 183);
                        break;
                    case SpreadsheetResourceId.RowHeaderBorder:
                        defaultColors[item] = Color.FromArgb(255, 219, 219, 219);
                        defaultColors2[item] = Color.FromArgb(255, 183, 183, 183);
                        break;
                    case SpreadsheetResourceId.CellSelectionFill:
                    case SpreadsheetResourceId.CellSelectionOuterBorder:
                        // Black at alpha 57 is about 22% opaque, so it tints the selected cells
                        // instead of covering them. The outer selection border uses the same
                        // translucent value.
                        defaultColors[item] = Color.FromArgb(57, 0, 0, 0);
                        break;
                    case SpreadsheetResourceId.CellSelectionInnerBorder:
                    case SpreadsheetResourceId.CellSelectionHandleBorder:
                        defaultColors[item] = Color.FromArgb(255, 255, 255, 255);
                        break;
                    case SpreadsheetResourceId.RowHeaderForeground:
                    case SpreadsheetResourceId.RowHeaderHotTrackForeground:
                    case SpreadsheetResourceId.ColumnHeaderForeground:
                    case SpreadsheetResourceId.ColumnHeaderHotTrackForeground:
                        defaultColors[item] = Color.FromArgb(255, 38, 38, 38);
                        break;
                    case SpreadsheetResourceId.RowHeaderHotTrackBackground:
                    case SpreadsheetResourceId.ColumnHeaderHotTrackBackground:
                        defaultColors[item] = Color.FromArgb(255, 159, 213, 183);
                        break;
                    case SpreadsheetResourceId.SelectAllTriangleFill:
                        defaultColors[item] = Color.FromArgb(255, 198, 198, 198);
                        break;
                    case SpreadsheetResourceId.SelectAllTriangleHotTrackFill:
                        defaultColors[item] = Color.FromArgb(255, 158, 158, 158);
                        break;
                    case SpreadsheetResourceId.AutomaticGridline:
                        // Same opaque 212 gray as the header backgrounds with selected cells
                        // above.
                        defaultColors[item] = Color.FromArgb(255, 212, 212, 212);
                        break;
                    case SpreadsheetResourceId.AddSheetButtonForeground:
                        defaultColors[item] = Color.FromArgb(255, 119, 119, 119);
                        break;
                    case SpreadsheetResourceId.AddSheetButtonHotTrackForeground:
                    case SpreadsheetResourceId.TabScrollButtonHotTrackForeground:
                        defaultColors[item] = Color.FromArgb(255, 67, 148, 103);
                        break;
                    case SpreadsheetResourceId.TabScrollButtonForeground:
                        defaultColors[item] = Color.FromArgb(255, 10, 99, 50);
                        break;
                    case SpreadsheetResourceId.AddSheetButtonDisabledForeground:
                    case SpreadsheetResourceId.TabScrollButtonDisabledForeground:
                        defaultColors[item] = Color.FromArgb(255, 198, 198, 198);
                        break;
                    case SpreadsheetResourceId.TabAreaSplitterForeground:
                        defaultColors[item] = Color.FromArgb(255, 179, 179, 179);
                        break;
                    case SpreadsheetResourceId.TabAreaBorder:
                        defaultColors[item] = Color.FromArgb(255, 171, 171, 171);
                        break;
                    case SpreadsheetResourceId.TabAreaBackground:
                        defaultColors[item] = Color.FromArgb(255, 246, 246, 246);
                        break;
                    case SpreadsheetResourceId.TabItemActiveBackground:
                    case SpreadsheetResourceId.TabItemSelectedBackground:
                        defaultColors[item] = Color.FromArgb(255, 255, 255, 255);
                        break;
                    case SpreadsheetResourceId.TabItemSelectedForeground:
                    case SpreadsheetResourceId.TabItemHotTrackForeground:
                        defaultColors[item] = Color.FromArgb(255, 38, 38, 38);
                        break;
                    case SpreadsheetResourceId.TabItemHotTrackBackground:
                    case SpreadsheetResourceId.TabItemBackground:
                        // Alpha 0 makes plain and hot-tracked tabs fully transparent, so the tab
                        // area background shows through. At this alpha the RGB part has no visible
                        // effect.
                        defaultColors[item] = Color.FromArgb(0, 255, 255, 255);
                        break;
                    case SpreadsheetResourceId.TabItemForeground:
                        defaultColors[item] = Color.FromArgb(255, 68, 68, 68);
                        break;
                    case SpreadsheetResourceId.SheetPaneSplitterPreview:
                        // Alpha 128 gives the splitter preview about 50% opacity.
                        defaultColors[item] = Color.FromArgb(128, 134, 134, 134);
                        break;
                    case SpreadsheetResourceId.SheetPaneSplitterBackground:
                        defaultColors[item] = Color.FromArgb(255, 211, 211, 211);
                        break;
                    case SpreadsheetResourceId.InputMessageBackground:
                        defaultColors[item] = Color.FromArgb(255, 255, 255, 225);
                        break;
                    case SpreadsheetResourceId.InputMessageBorder:
                        defaultColors[item] = Color.FromArgb(255, 100, 100, 100);
                        break;
                    case SpreadsheetResourceId.InputMessageForeground:
                        defaultColors[item] = Color.FromArgb(255, 93, 93, 93);
                        break;
                    case SpreadsheetResourceId.InvalidDataBorder:
                        defaultColors[item] = Color.FromArgb(255, 255, 0, 0);
                        break;
                    case SpreadsheetResourceId.DropDownButtonBorder:
                        defaultColors[item] = Color.FromArgb(255, 166, 172, 179);
                        break;
                    case SpreadsheetResourceId.DropDownButtonBackground:
                        defaultColors[item] = Color.FromArgb(255, 254, 255, 255);
                        break;
                    case SpreadsheetResourceId.DropDownButtonForeground:
                        defaultColors[item] = Color.FromArgb(255, 78, 80, 82);
                        break;
                    case SpreadsheetResourceId.DropDownButtonOpenBorder:
                        defaultColors[item] = Color.FromArgb(255, 145, 150, 157);
                        break;
                    case SpreadsheetResourceId.DropDownButtonOpenBackground:
                        defaultColors[item] = Color.FromArgb(255, 221, 225, 231);
                        break;
                    case SpreadsheetResourceId.DropDownButtonOpenForeground:
                        defaultColors[item] = Color.FromArgb(255, 83, 85, 87);
                        break;
                    case SpreadsheetResourceId.UnselectCellsBorder:
                        // Both unselect colors use alpha 102, which is 40% opacity: translucent
                        // black for the border and translucent white for the fill.
                        defaultColors[item] = Color.FromArgb(102, 0, 0, 0);
                        break;
                    case SpreadsheetResourceId.UnselectCellsFill:
                        defaultColors[item] = Color.FromArgb(102, 255, 255, 255);
                        break;
                }
            }
        }

        #region GetDefaultColor

        /// <summary>
        /// Looks up the primary table; returns Utilities.ColorEmpty for any id without a case in
        /// the static constructor.
        /// </summary>
        public static Color GetDefaultColor(SpreadsheetResourceId spreadsheetResourceId)
        {
            return GetDefaultColor(spreadsheetResourceId, color2: false);
        }

        /// <summary>
        /// Looks up the alternate table. Only the four header border ids resolve to a real color;
        /// every other id yields Utilities.ColorEmpty.
        /// </summary>
        public static Color GetDefaultColor2(SpreadsheetResourceId spreadsheetResourceId)
        {
            return GetDefaultColor(spreadsheetResourceId, color2: true);
        }

        /// <summary>
        /// Both public wrappers pass color2 explicitly, so its default is never relied on. The flag
        /// selects the table, and TryGetValue avoids a KeyNotFoundException so that a missing id
        /// gets the fallback.
        /// </summary>
        private static Color GetDefaultColor(SpreadsheetResourceId spreadsheetResourceId, bool color2 = false)
        {
            Color result;
            if ((color2 ? defaultColors2 : defaultColors).TryGetValue(spreadsheetResourceId, out result))
            {
                return result;
            }

            // Fallback for ids that have no entry in the chosen table.
            return Utilities.ColorEmpty;
        }

        #endregion // GetDefaultColor
    }
}
