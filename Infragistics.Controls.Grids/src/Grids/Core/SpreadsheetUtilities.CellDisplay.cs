/*
 * Static helpers that turn worksheet data into what a spreadsheet grid shows: which of two
 * touching border styles wins and how thick it draws, how a cell's value is classified and
 * aligned, the text placed in the editor, colors named in number formats, undo captions, and
 * conditional-format icons. Most methods are stateless and read static lookup tables;
 * GetFormatColor is the one that fills a color cache, on first use. The icon helpers form a chain:
 * GetIconInfo reduces a cell, filter or sort condition to an icon-set/index tuple, the tuple
 * overload of GetIcon accepts that shape, and every GetIcon overload ends in the one that switches
 * on the icon set type.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Runtime.InteropServices;
using System.Windows.Media;
using System.Windows.Threading;
using Infragistics.Documents.Excel.CalcEngine;
using Infragistics.Documents.Excel;
using Infragistics.Documents.Excel.ConditionalFormatting;
using Infragistics.Documents.Excel.Filtering;
using Infragistics.Documents.Excel.Sorting;
using Infragistics.Controls.Editors.Primitives;
using Infragistics.Controls.Grids.Primitives;
using Infragistics.Controls.Grids;
using Infragistics.Documents.OfficeOpenXml.Excel;

namespace Infragistics.Controls.Grids.Core
{
	internal static partial class SpreadsheetUtilities
	{
		#region Methods

		#region ShouldUseOtherBorderLineStyle

		/// <summary>
		/// Decides which of two adjacent cell borders is drawn on the shared edge by comparing
		/// weights from _cellBorderOrder. Both styles are first normalized the same way
		/// GetBorderWeight does it: Default counts as None, and a style whose value is past the end
		/// of the table counts as Thin, so the array index is always in range. Only a strictly
		/// heavier other style wins; on a tie the near style is kept, so the result does not depend
		/// on argument order for equal weights.
		/// </summary>
		internal static bool ShouldUseOtherBorderLineStyle(CellBorderLineStyle nearBorderStyle, CellBorderLineStyle otherBorderStyle)
		{
			if (nearBorderStyle == CellBorderLineStyle.Default)
			{
				nearBorderStyle = CellBorderLineStyle.None;
			}
			else if ((int)nearBorderStyle >= _cellBorderOrder.Length)
			{
				nearBorderStyle = CellBorderLineStyle.Thin;
			}

			if (otherBorderStyle == CellBorderLineStyle.Default)
			{
				otherBorderStyle = CellBorderLineStyle.None;
			}
			else if ((int)otherBorderStyle >= _cellBorderOrder.Length)
			{
				otherBorderStyle = CellBorderLineStyle.Thin;
			}

			int nearIndex = _cellBorderOrder[(int)nearBorderStyle];
			int otherIndex = _cellBorderOrder[(int)otherBorderStyle];
			return otherIndex > nearIndex;
		}
		#endregion ShouldUseOtherBorderLineStyle

		#region GetBorderThickness

		/// <summary>
		/// Gives the drawn line width for a style: 3 for Thick and Double, 2 for the medium dashed
		/// variants and SlantedDashDot, 0 for None, and 1 for every other value, Default and Thin
		/// included.
		/// </summary>
		internal static int GetBorderThickness(CellBorderLineStyle style)
		{
			switch (style)
			{
				case CellBorderLineStyle.Thick:
				case CellBorderLineStyle.Double:
					return 3;

				case CellBorderLineStyle.Medium:
				case CellBorderLineStyle.MediumDashed:
				case CellBorderLineStyle.MediumDashDot:
				case CellBorderLineStyle.MediumDashDotDot:
				case CellBorderLineStyle.SlantedDashDot:
					return 2;

				case CellBorderLineStyle.None:
					return 0;

				default:
					return 1;
			}
		}

		#endregion GetBorderThickness

		#region GetBorderWeight

		/// <summary>
		/// Returns the precedence rank of a style from _cellBorderOrder, with the same
		/// normalization as ShouldUseOtherBorderLineStyle, so comparing two results here matches
		/// that method's choice.
		/// </summary>
		internal static int GetBorderWeight(CellBorderLineStyle borderStyle)
		{
			if (borderStyle == CellBorderLineStyle.Default)
			{
				borderStyle = CellBorderLineStyle.None;
			}
			else if ((int)borderStyle >= _cellBorderOrder.Length)
			{
				borderStyle = CellBorderLineStyle.Thin;
			}

			return _cellBorderOrder[(int)borderStyle];
		}
		#endregion GetBorderWeight

        #region GetBuiltInCellFormatCategory

		/// <summary>
		/// Looks up the category of a built-in number format by its index; an index missing from
		/// the table, which includes every custom format, falls back to Custom.
		/// </summary>
		internal static ExcelCellFormatCategory GetBuiltInCellFormatCategory(int formatStringIndex)
		{
			ExcelCellFormatCategory category;

            if (SpreadsheetUtilities._builtInCellFormatCategoryTable.TryGetValue(formatStringIndex, out category) == false)
                category = ExcelCellFormatCategory.Custom;

			return category;
		}

		#endregion GetBuiltInCellFormatCategory

		#region GetCellContextMenuArea

		/// <summary>
		/// Rows are checked before columns, so a selection holding both whole rows and whole
		/// columns reports Row. Only the plain Cell result is refined: it becomes TableCell
		/// whenever the spreadsheet has an active table.
		/// </summary>
		internal static SpreadsheetSelectionContextMenuArea GetCellContextMenuArea(SpreadsheetSelection selection)
		{
			SpreadsheetSelectionContextMenuArea area;

			if (selection.SelectedRows.Count > 0)
				area = SpreadsheetSelectionContextMenuArea.Row;
			else if (selection.SelectedColumns.Count > 0)
				area = SpreadsheetSelectionContextMenuArea.Column;
			else
				area = SpreadsheetSelectionContextMenuArea.Cell;

			if (area == SpreadsheetSelectionContextMenuArea.Cell && selection.Spreadsheet.ActiveTable != null)
				area = SpreadsheetSelectionContextMenuArea.TableCell;

			return area;
		}

		#endregion GetCellContextMenuArea

		#region GetCellContentType

		/// <summary>
		/// Classifies the cell for display and always fills cellText, even when the value is empty,
		/// because the text is read before any early return. IgnoreCellWidth is set so the text
		/// does not depend on how wide the column currently is. Booleans, errors and empty cells
		/// are Default; numbers, DateTime and TimeSpan values are Date or Number; any other value
		/// is Text.
		/// </summary>
		internal static CellContentType GetCellContentType(WorksheetRow row, int columnIndex, out string cellText)
		{
			object cellValue = row.GetCellValue(columnIndex);

			GetCellTextParameters parameters = new GetCellTextParameters((short)columnIndex);
			parameters.TextFormatMode = TextFormatMode.IgnoreCellWidth;

			GetCellTextResult text = row.GetCellTextInternal(parameters);
			cellText = text.Text;

			if (cellValue is bool ||
				cellValue is ErrorValue ||
				cellValue == null)
			{
				return CellContentType.Default;
			}

			if (Utilities.IsNumber(cellValue) ||
				cellValue is DateTime ||
				cellValue is TimeSpan)
			{
				// A numeric value counts as a date only when the formatter reports a date format
				// and the UnknownSection flag is also set in the result; otherwise it stays
				// Number.
				bool isDateCell = text.IsFormattedAsDate && (text.Flags & ExcelValueFormatInfoFlags.UnknownSection) != 0;

				if (isDateCell)
					return CellContentType.Date;

				return CellContentType.Number;
			}

			return CellContentType.Text;
		}

		/// <summary>
		/// Ranks content types from Default (0) through Date (1) and Number (2) up to Text (3), so
		/// a higher value means the type outranks a lower one when two are compared.
		/// </summary>
		private static int GetCellContentTypePriority(CellContentType cellContentType)
		{
			switch (cellContentType)
			{
				case CellContentType.Text:
					return 3;

				case CellContentType.Number:
					return 2;

				case CellContentType.Date:
					return 1;

				case CellContentType.Default:
					return 0;
			}

			// All four enum members are handled above, so reaching here means a value this switch
			// does not know; release builds treat it like Default.
			Debug.Assert(false, "Unknown cell content type");
			return 0;
		}

		#endregion GetCellContentType

		#region GetChangeDescription

        /// <summary>
        /// Produces the caption for an undo or redo entry by mapping the change action to a
        /// resource key. For property-change actions the name argument selects the key as well; for
        /// example WorksheetRowPropertiesChanged with "Height" gives Undo_ResizeRow and with
        /// "OutlineLevel" gives Undo_Group.
        /// </summary>
        internal static string GetChangeDescription(Spreadsheet spreadsheet, ExcelChangeAction changeType, string name)
        {
            string key = null;

            switch (changeType)
            {
                case ExcelChangeAction.RowInsertCells:
                    key = "Undo_InsertCells";
                    break;

                case ExcelChangeAction.RowInsertColumns:
                    key = "Undo_InsertColumns";
                    break;

                case ExcelChangeAction.RowInserted:
                    key = "Undo_InsertRows";
                    break;

                case ExcelChangeAction.RowDeleteCells:
                case ExcelChangeAction.RowDeleteColumns:
                case ExcelChangeAction.RowDeleted:
                    key = "Undo_Delete";
                    break;

                case ExcelChangeAction.RowCellFormatConditionsChanged:
                    key = "Undo_ConditionalFormat";
                    break;

                case ExcelChangeAction.DefaultFormatCleared:
                case ExcelChangeAction.DefaultFormatApplied:
                case ExcelChangeAction.RowFormatChanged:
                    key = "Undo_FormatCells";
                    break;

                case ExcelChangeAction.RowCellFlagsChanged:
                case ExcelChangeAction.MergeAreasChanged:
                case ExcelChangeAction.MergeAreasUnmerged:
                    key = "Undo_MergeCells";
                    break;

                case ExcelChangeAction.Hyperlink:
                case ExcelChangeAction.RowCellFormatChanged:
                case ExcelChangeAction.WorksheetPaneFreezePropertyChanged:
                case ExcelChangeAction.WorksheetPaneSplitPropertyChanged:
                    key = "Undo_Hyperlink";
                    break;

                case ExcelChangeAction.Zoom:
                    key = "Undo_Zoom";
                    break;

                case ExcelChangeAction.Scrolled:
                case ExcelChangeAction.NameCreated:
                case ExcelChangeAction.NameResolved:
                    key = "Undo_CreateNamedReference";
                    break;


                case ExcelChangeAction.ShapePropertiesChanged:
                    key = "Undo_Shape";
                    break;

                case ExcelChangeAction.ShapeCreated:
                    key = "Undo_ShapeAdd";
                    break;

                case ExcelChangeAction.ShapeRemoved:
                    key = "Undo_ShapeRemove";
                    break;

                case ExcelChangeAction.ShapesCleared:
                    key = "Undo_ClearShapes";
                    break;

                case ExcelChangeAction.ChartAdded:
                    key = "Undo_ChartAdd";
                    break;

                case ExcelChangeAction.ChartDataModified:
                    key = "Undo_ChartModify";
                    break;

                case ExcelChangeAction.ChartRemoved:
                    key = "Undo_ChartRemove";
                    break;


                case ExcelChangeAction.SparklineGroupAdded:
                    key = "Undo_SparklineAdd";
                    break;

                case ExcelChangeAction.SparklineGroupColorChanged:
                    key = "Undo_SparklineColorChange";
                    break;

                case ExcelChangeAction.SparklineGroupDataChangedOnly:
                    key = "Undo_SparklineDataChange";
                    break;

                case ExcelChangeAction.SparklineGroupRemoved:
                    key = "Undo_SparklineRemove";
                    break;

                case ExcelChangeAction.SparklineGroupStyleChanged:
                    key = "Undo_SparklineStyleChange";
                    break;

                case ExcelChangeAction.SparklineGroupTypeChanged:
                    key = "Undo_SparklineTypeChange";
                    break;


                case ExcelChangeAction.TableCreated:
                    key = "Undo_CreateTable";
                    break;

                case ExcelChangeAction.TableRemoved:
                    key = "Undo_RemoveTable";
                    break;

                case ExcelChangeAction.TablesCleared:
                    key = "Undo_ClearTables";
                    break;


                case ExcelChangeAction.WorksheetOptionsChanged:
                    // The nested switches have no default branch, so an unlisted name leaves key
                    // null and the caption falls back to the action's enum name below.
                    switch (name)
                    {
                        case "Reset": key = "Undo_ResetOptions"; break;
                        case "TabColorInfo": key = "Undo_TabColor"; break;
                        case "View": key = "Undo_View"; break;
                    }
                    break;


                case ExcelChangeAction.AutoFiltersToggled:
                case ExcelChangeAction.AutoFilterModified:
                case ExcelChangeAction.AutoFiltersRemoved:
                case ExcelChangeAction.AutoFilterCleared:
                case ExcelChangeAction.AutoFilterApplied:
                    key = "Undo_Filter";
                    break;

                case ExcelChangeAction.AutoFilterDropdownShowingChanged:
                case ExcelChangeAction.SortStateModified:
                case ExcelChangeAction.SortStateApplied:
                    key = "Undo_Sort";
                    break;


                case ExcelChangeAction.CellStyleApplied:
                case ExcelChangeAction.TableStyleApplied:
                case ExcelChangeAction.NamedStyleCreated:
                case ExcelChangeAction.NamedStyleRemoved:
                    key = "Undo_Style";
                    break;


                case ExcelChangeAction.WorksheetColumnPropertiesChanged:
                    switch (name)
                    {
                        case "Width":
                        case "Hidden":
                            key = "Undo_ResizeColumn";
                            break;

                        case "OutlineLevel":
                            key = "Undo_Group";
                            break;
                    }
                    break;

                case ExcelChangeAction.WorksheetRowPropertiesChanged:
                    switch (name)
                    {
                        case "Height":
                        case "Hidden":
                            key = "Undo_ResizeRow";
                            break;

                        case "OutlineLevel":
                            key = "Undo_Group";
                            break;
                    }
                    break;

                case ExcelChangeAction.WorksheetTabColorInfoChanged:
                    if (name == "TabColorInfo")
                        key = "Undo_TabColor";

                    break;

                case ExcelChangeAction.WorksheetAutoFitColumnPropertiesChanged:
                    switch (name)
                    {
                        case "ResizeColumns":
                            key = "Undo_ResizeColumn";
                            break;

                        case "ResizeRows":
                            key = "Undo_ResizeRow";
                            break;
                    }
                    break;
            }

            // Any action or name without a mapping shows its enum name;
            // WorksheetColumnPropertiesChanged with name "Style", for example, yields the text
            // "WorksheetColumnPropertiesChanged".
            if (key == null)
                return changeType.ToString();

            return GetResourceString(spreadsheet, key);
        }

        #endregion GetChangeDescription

        #region GetClearFilterMenuItemCaption

        /// <summary>
        /// Starts from the generic clear-filter caption and replaces it with the column-specific
        /// one only when a sheet manager exists and supplies non-empty header text for the cell,
        /// which is passed as the format argument.
        /// </summary>
        internal static string GetClearFilterMenuItemCaption(Spreadsheet spreadsheet, SpreadsheetCell cell)
        {
            string caption = spreadsheet.GetResourceString("MenuItem_ClearFilterEmpty");

            if (spreadsheet.SheetManager != null)
            {
                string headerText = spreadsheet.SheetManager.GetFilterHeaderText(cell);
                if (string.IsNullOrEmpty(headerText) == false)
                {
                    caption = spreadsheet.GetResourceString("MenuItem_ClearFilterForColumn", headerText);
                }
            }

            return caption;
        } 

        #endregion GetClearFilterMenuItemCaption

        #region GetCurrencyPositivePattern

        /// <summary>
        /// Reads the culture's pattern number for placing the currency symbol on positive amounts.
        /// </summary>
        internal static int GetCurrencyPositivePattern(CultureInfo c)
		{
			return c.NumberFormat.CurrencyPositivePattern;
		}

		#endregion GetCurrencyPositivePattern

		#region GetEditText

		/// <summary>
		/// Builds the text a cell shows when it enters edit mode. Strings and formatted strings
		/// give their raw text, formulas are written in the workbook's current reference mode,
		/// booleans are always the invariant TRUE or FALSE, and errors use their own text. Numeric
		/// values are rendered according to the cell's number format so that dates and percents
		/// stay editable in a familiar form; anything else, like null or a value with no numeric
		/// form, yields an empty string.
		/// </summary>
		internal static string GetEditText(object value, Worksheet ws, WorksheetCellFormatData format)
		{
			string editText = string.Empty;
			Workbook wb = ws.Workbook;
			if (value != null)
			{
				if (value is string)
				{
					editText = (string)value;
				}
				else if (value is Formula)
				{
					editText = ((Formula)value).ToString(wb.CellReferenceMode);
				}
				else if (value is ErrorValue)
				{
					editText = ((ErrorValue)value).ToString();
				}
				else if (value is bool)
				{
					editText = (bool)value ? "TRUE" : "FALSE";
				}
				else if (value is FormattedString)
				{
					FormattedString str = (FormattedString)value;
					editText = str.UnformattedString;
				}
				else
				{
					double d;
					if (value != null)
					{
						// Only values the workbook can turn into a double reach the formatting
						// steps; others leave editText empty.
						if (Utilities.TryGetNumericValue(wb, value, out d))
						{
							ValueFormatter vf = wb.Formats.GetValueFormatter(format.FormatStringIndexResolved);
							if (vf.IsValid)
							{
								int section = -1;

								// Get the section that matches exactly so dates and times are only used when needed.
								section = vf.GetSectionIndex(d);

								// A negative section index means the formatter found no section
								// for this value, and the round-trip fallback below is used.
								if (section >= 0)
								{
									IValueFormatterSectionInfo sectionInfo = vf.GetSectionInfo(section);

									DateTime? dt = null;
									TimeSpan? ts = null;

									// Negative values are never converted to dates and end in the
									// round-trip number text instead.
									if (sectionInfo.IsDateSection && d >= 0)
									{
										if (sectionInfo.HasAnyDateParts)
										{
											dt = ExcelCalcValue.ExcelDateToDateTime(wb, d, true, true);
										}
										else if (sectionInfo.HasAnyTimeParts)
										{
											// A time-only format still checks that the value
											// converts to a valid date first. The time of day is
											// always used, and when the value also holds whole
											// days (d >= 1) the full date is kept: 0.5 gives ts
											// 12:00 and no date, while 1.5 sets both and is then
											// written as a long date and time.
											DateTime? temporalDT = ExcelCalcValue.ExcelDateToDateTime(wb, d, true, true);
											if (temporalDT != null)
											{
												ts = ExcelCalcValue.ExcelDateToTimeOfDay(d, true);
												if (ts != null)
												{
													if (d >= 1.0)
														dt = temporalDT;
												}
											}
										}
									}

									if (dt != null)
									{
										// A time part in the format, or a value that is not at
										// midnight, forces date and time: 45000 under a date-only
										// format gives a short date, while 45000.25 gives a long
										// general date string.
										if (sectionInfo.HasAnyTimeParts || dt.Value.TimeOfDay != TimeSpan.Zero)
											editText = ToLongGeneralDateString(dt.Value, ws);
										else
											editText = ToShortDateString(dt.Value, ws);
									}
									else if (ts != null)
									{
										editText = ToLongTimeString(ts.Value, ws);
									}
									else if (sectionInfo.IsNumberSection && sectionInfo.PercentCount == 1)
									{
										editText = ToPrecisionPercentString(d, ws.Culture);
									}
								}
							}

							// Every numeric case not handled above, text-section formats included,
							// ends here with the round-trip "r" form in the worksheet culture, so
							// re-entering the edit text reproduces the same double.
							if (string.IsNullOrEmpty(editText))
							{
								editText = d.ToString("r", ws.Culture);
							}
						}
					}
				}
			}
			return editText;
		}
		#endregion GetEditText

		#region GetFollowedHyperlinkColor

		/// <summary>
		/// Retrieves the followed hyperlink color from the workbook.
		/// </summary>
		public static WorkbookColorInfo GetFollowedHyperlinkColor(Workbook workbook)
		{
			return workbook.Styles.GetBuiltInStyle(BuiltInStyleType.FollowedHyperlink).StyleFormatInternal.FontColorResolved;
		}

		#endregion GetFollowedHyperlinkColor

		#region GetFormatColor

		/// <summary>
		/// Resolves a color written in a number format, either by name or as a palette index. Null
		/// or empty input returns null before the cache is built. The full string is looked up
		/// first, so a name present in the dictionary is used as is; otherwise a leading "Color"
		/// prefix is removed, compared without regard to case, only when something follows it.
		/// </summary>
		internal static WorkbookColorInfo GetFormatColor(string colorString, WorkbookColorPalette palette)
		{
			if (string.IsNullOrEmpty(colorString))
				return null;

			// The color-name dictionary is built on the first call and reused by later calls.
			if (_formatColors == null)
				_formatColors = CreateFormatColors();

			Color color;
			if (!_formatColors.TryGetValue(colorString, out color))
			{
				if (colorString.StartsWith("Color", StringComparison.InvariantCultureIgnoreCase) &&
					colorString.Length > "Color".Length)
				{
					colorString = colorString.Substring("Color".Length);
				}

				// A digit-led remainder is a 1-based palette index from 1 to 56, so "Color3"
				// becomes "3" and reads palette[2].
				if (char.IsDigit(colorString[0]))
				{
					int index;
					if (int.TryParse(colorString, out index) &&
						1 <= index && index <= 56)
					{
						color = palette[index - 1];
					}
				}
				else
				{
					// A non-numeric remainder gets a second name lookup, and an unknown name
					// returns null.
					if (!_formatColors.TryGetValue(colorString, out color))
						return null;
				}
			}

			return new WorkbookColorInfo(color);
		}
		#endregion GetFormatColor

		#region GetGeneralAlignment

		/// <summary>
		/// Computes the horizontal alignment that General alignment resolves to for a value.
		/// Booleans and errors are centered; numbers, dates and times are right aligned unless the
		/// first section of the resolved value formatter is a text section that is not General, in
		/// which case they go left. Strings, empty cells and any other value align left.
		/// </summary>
		internal static HorizontalCellAlignment GetGeneralAlignment(object value, WorksheetCellFormatData format, Worksheet worksheet, WorksheetRow row, short columnIndex)
		{
			if (value != null)
			{
				if (value is bool || value is ErrorValue)
				{
					return HorizontalCellAlignment.Center;
				}

				if (Utilities.IsNumber(value) ||
					value is DateTime ||
					value is TimeSpan)
				{
					// Without a worksheet that has a workbook, no formatter is consulted and
					// numeric values are simply right aligned.
					if (worksheet != null && worksheet.Workbook != null)
					{
						ValueFormatter vf = GetValueFormatter(format, worksheet, row, columnIndex, true);

						if (vf != null && vf.IsValid && vf.IsTextSection(0) && !vf.IsGeneralSection(0))
							return HorizontalCellAlignment.Left;
					}

					return HorizontalCellAlignment.Right;
				}
			}

			return HorizontalCellAlignment.Left;
		}

		#endregion GetGeneralAlignment

		#region GetHeaderNameForDisplay

		/// <summary>
		/// Turns a header cell's text into a single display line: it is trimmed first, then each
		/// Environment.NewLine sequence and each remaining '\n' becomes one space.
		/// </summary>
		internal static string GetHeaderNameForDisplay(WorksheetRow row, int colIndex)
		{
			return row.GetCellText(colIndex).Trim().Replace(Environment.NewLine, " ").Replace('\n', ' ');
		}

		#endregion GetHeaderNameForDisplay

		#region GetIcon
		
		/// <summary>
		/// A missing index or NoIconSet gives NoIcon before the icon-set type is looked up.
		/// </summary>
		internal static FormatConditionIcon GetIcon(FormatConditionIconSet iconSet, int? iconIndex)
		{
			if (iconIndex == null || iconSet == FormatConditionIconSet.NoIconSet)
				return FormatConditionIcon.NoIcon;

			return GetIcon(Utilities.GetIconSetType(iconSet), (uint)iconIndex.Value);
		}


		#region GetIcon

		/// <summary>
		/// Accepts the tuple form returned by GetIconInfo; a null tuple, NoIconSet or a null index
		/// all give NoIcon.
		/// </summary>
		internal static FormatConditionIcon GetIcon(Tuple<FormatConditionIconSet, int?> iconInfo)
		{
			if (iconInfo == null || iconInfo.Item1 == FormatConditionIconSet.NoIconSet || iconInfo.Item2 == null)
				return FormatConditionIcon.NoIcon;

			return GetIcon(Utilities.GetIconSetType(iconInfo.Item1), (uint)iconInfo.Item2.Value);
		}

		#endregion GetIcon
		
		/// <summary>
		/// Maps an icon set and index to the icon drawn in a cell. Within each set, index 0 is the
		/// lowest-ranked icon and the highest index the best; any index that has no arm of its own,
		/// larger ones included, takes the discard arm, which is the index-0 icon. An unlisted set
		/// type shares the ThreeArrows mapping through the default label.
		/// </summary>
		internal static FormatConditionIcon GetIcon(ST_IconSetType iconset, uint? idValue)
		{
			if (idValue == null)
				return FormatConditionIcon.NoIcon;

			uint num = idValue.Value;
			switch (iconset)
			{
				case ST_IconSetType.ThreeArrows:
				default:
					return num switch
					{
						2 => FormatConditionIcon.GreenUpArrow,
						1 => FormatConditionIcon.YellowSideArrow,
						_ => FormatConditionIcon.RedDownArrow
					};

				case ST_IconSetType.ThreeArrowsGray:
					return num switch
					{
						2 => FormatConditionIcon.GrayUpArrow,
						1 => FormatConditionIcon.GraySideArrow,
						_ => FormatConditionIcon.GrayDownArrow
					};

				case ST_IconSetType.ThreeTriangles:
					return num switch
					{
						2 => FormatConditionIcon.GreenUpTriangle,
						1 => FormatConditionIcon.YellowDash,
						_ => FormatConditionIcon.RedDownTriangle
					};

				case ST_IconSetType.FourArrowsGray:
					return num switch
					{
						3 => FormatConditionIcon.GrayUpArrow,
						2 => FormatConditionIcon.GrayUpInclineArrow,
						1 => FormatConditionIcon.GrayDownInclineArrow,
						_ => FormatConditionIcon.GrayDownArrow
					};

				case ST_IconSetType.FourArrows:
					return num switch
					{
						3 => FormatConditionIcon.GreenUpArrow,
						2 => FormatConditionIcon.YellowUpInclineArrow,
						1 => FormatConditionIcon.YellowDownInclineArrow,
						_ => FormatConditionIcon.RedDownArrow
					};

				case ST_IconSetType.FiveArrowsGray:
					return num switch
					{
						4 => FormatConditionIcon.GrayUpArrow,
						3 => FormatConditionIcon.GrayUpInclineArrow,
						2 => FormatConditionIcon.GraySideArrow,
						1 => FormatConditionIcon.GrayDownInclineArrow,
						_ => FormatConditionIcon.GrayDownArrow
					};

				case ST_IconSetType.FiveArrows:
					return num switch
					{
						4 => FormatConditionIcon.GreenUpArrow,
						3 => FormatConditionIcon.YellowUpInclineArrow,
						2 => FormatConditionIcon.YellowSideArrow,
						1 => FormatConditionIcon.YellowDownInclineArrow,
						_ => FormatConditionIcon.RedDownArrow
					};

				case ST_IconSetType.ThreeTrafficLights1:
					return num switch
					{
						2 => FormatConditionIcon.GreenCircle,
						1 => FormatConditionIcon.YellowCircle,
						_ => FormatConditionIcon.RedCircle
					};

				case ST_IconSetType.ThreeTrafficLights2:
					return num switch
					{
						2 => FormatConditionIcon.GreenTrafficLight,
						1 => FormatConditionIcon.YellowTrafficLight,
						_ => FormatConditionIcon.RedTrafficLight
					};

				case ST_IconSetType.ThreeSigns:
					return num switch
					{
						2 => FormatConditionIcon.GreenCircle,
						1 => FormatConditionIcon.YellowTriangle,
						_ => FormatConditionIcon.RedDiamond
					};

				case ST_IconSetType.FourTrafficLights:
					return num switch
					{
						3 => FormatConditionIcon.GreenCircle,
						2 => FormatConditionIcon.YellowTriangle,
						1 => FormatConditionIcon.RedCircleWithBorder,
						_ => FormatConditionIcon.BlackCircleWithBorder
					};

				case ST_IconSetType.FourRedToBlack:
					return num switch
					{
						3 => FormatConditionIcon.RedCircle,
						2 => FormatConditionIcon.PinkCircle,
						1 => FormatConditionIcon.GrayCircle,
						_ => FormatConditionIcon.BlackCircle
					};

				case ST_IconSetType.ThreeSymbols:
					return num switch
					{
						2 => FormatConditionIcon.GreenCheckSymbol,
						1 => FormatConditionIcon.YellowExclamationSymbol,
						_ => FormatConditionIcon.RedCrossSymbol
					};

				case ST_IconSetType.ThreeSymbols2:
					return num switch
					{
						2 => FormatConditionIcon.GreenCheck,
						1 => FormatConditionIcon.YellowExclamation,
						_ => FormatConditionIcon.RedCross
					};

				case ST_IconSetType.ThreeFlags:
					return num switch
					{
						2 => FormatConditionIcon.GreenFlag,
						1 => FormatConditionIcon.YellowFlag,
						_ => FormatConditionIcon.RedFlag
					};

				case ST_IconSetType.ThreeStars:
					return num switch
					{
						2 => FormatConditionIcon.GoldStar,
						1 => FormatConditionIcon.HalfGoldStar,
						_ => FormatConditionIcon.SilverStar
					};

				// The rating sets list their arms in ascending order but follow the same rule: in
				// FourRating index 0 is one filled bar and 3 is four, and FiveRating starts from
				// no filled bars at index 0.
				case ST_IconSetType.FourRating:
					return num switch
					{
						1 => FormatConditionIcon.SignalMeterWithTwoFilledBars,
						2 => FormatConditionIcon.SignalMeterWithThreeFilledBars,
						3 => FormatConditionIcon.SignalMeterWithFourFilledBars,
						_ => FormatConditionIcon.SignalMeterWithOneFilledBar
					};

				// Fewer white quarters means a higher index, ending with the solid black circle at
				// index 4.
				case ST_IconSetType.FiveQuarters:
					return num switch
					{
						4 => FormatConditionIcon.BlackCircle,
						3 => FormatConditionIcon.CircleWithOneWhiteQuarter,
						2 => FormatConditionIcon.CircleWithTwoWhiteQuarters,
						1 => FormatConditionIcon.CircleWithThreeWhiteQuarters,
						_ => FormatConditionIcon.WhiteCircleAllWhiteQuarters
					};

				case ST_IconSetType.FiveRating:
					return num switch
					{
						1 => FormatConditionIcon.SignalMeterWithOneFilledBar,
						2 => FormatConditionIcon.SignalMeterWithTwoFilledBars,
						3 => FormatConditionIcon.SignalMeterWithThreeFilledBars,
						4 => FormatConditionIcon.SignalMeterWithFourFilledBars,
						_ => FormatConditionIcon.SignalMeterWithNoFilledBars
					};

				case ST_IconSetType.FiveBoxes:
					return num switch
					{
						4 => FormatConditionIcon.FourFilledBoxes,
						3 => FormatConditionIcon.ThreeFilledBoxes,
						2 => FormatConditionIcon.TwoFilledBoxes,
						1 => FormatConditionIcon.OneFilledBox,
						_ => FormatConditionIcon.ZeroFilledBoxes
					};
			}
		} 
		#endregion GetIcon

		#region GetIconInfo
		/// <summary>
		/// A null argument returns null, which keeps "no source" apart from NoIcon, meaning the
		/// source exists but carries no icon. Cell icon info marks "no icon" with a negative index,
		/// while filters and sort conditions use a null index.
		/// </summary>
		internal static Tuple<FormatConditionIconSet, int?> GetIconInfo(CellIconInfo info)
		{
			if (info == null)
				return null;
			else if (info.IconSet == FormatConditionIconSet.NoIconSet ||
				info.IconIndex < 0)
				return NoIcon;

			return Tuple.Create(info.IconSet, (int?)info.IconIndex);
		}

		/// <summary>
		/// A filter with NoIconSet or without an icon index gives NoIcon; otherwise its set and
		/// nullable index are passed through unchanged.
		/// </summary>
		internal static Tuple<FormatConditionIconSet, int?> GetIconInfo(IconFilter filter)
		{
			if (filter == null)
				return null;
			else if (filter.IconSet == FormatConditionIconSet.NoIconSet || filter.IconIndex == null)
				return NoIcon;

			return Tuple.Create(filter.IconSet, filter.IconIndex);
		}

		/// <summary>
		/// Same rule as the filter overload, applied to a sort condition's icon set and index.
		/// </summary>
		internal static Tuple<FormatConditionIconSet, int?> GetIconInfo(IconSortCondition sort)
		{
			if (sort == null)
				return null;
			else if (sort.IconSet == FormatConditionIconSet.NoIconSet || sort.IconIndex == null)
				return NoIcon;

			return Tuple.Create(sort.IconSet, sort.IconIndex);
		}
		
		#endregion GetIconInfo
		
		#region GetMonthName

		/// <summary>
		/// monthNumber is 1-based, so 1 gives the first month name of the culture's calendar;
		/// DateTimeFormatInfo rejects values outside 1 through 13.
		/// </summary>
		internal static string GetMonthName(int monthNumber, System.Globalization.CultureInfo culture)
		{
			return culture.DateTimeFormat.GetMonthName(monthNumber);
		}
        #endregion GetMonthName

        #endregion Methods
    }

}
