/*
 * Builds spreadsheet context menus and the sort/filter drop-down menu for any item type T, and
 * later refreshes their state. Subclasses create and read the concrete items through abstract
 * hooks. CreateMenuItems and CreateFilterMenuItems build the item trees. InitializeItems or
 * InitializeFilterItems then walk a tree recursively and set enabled, visible, checked and caption
 * values from the spreadsheet's current command state and the target cell's sort/filter area.
 * VerifyMenuSeparatorVisibility then tidies separators. Filter items carry string action ids made
 * of a prefix and enum names joined by "_"; the GetActionId overloads build them, and
 * InvokeFilterAction, GetFilterAction and GetActionResolved split them back apart.
 */
namespace Infragistics.Controls.Grids.Core {
	using System;
	using System.Collections;
	using System.Collections.Generic;

	using System.Windows;
	using System.Windows.Automation.Peers;
	using System.Windows.Controls;
	using System.Windows.Media;
	using System.Diagnostics;
	using Infragistics;
	using Infragistics.Core;
	using Infragistics.Controls;
	using Infragistics.Controls.Grids;
	using Infragistics.Controls.Grids.Core.Dialogs;
	using Infragistics.Controls.Menus;
	using Infragistics.Documents.Excel;
	using Infragistics.Documents.Excel.Sorting;
	using Infragistics.Documents.Excel.Filtering;
	using Infragistics.Collections;


		/// <summary>
		/// Generic menu builder whose item type is left open; the class constraint lets the code
		/// hold null in variables of type T, as VerifyMenuSeparatorVisibility does for its tracking
		/// variables.
		/// </summary>
		internal abstract class SpreadsheetMenuBuilder<T> where T: class
		{
				
			#region Constructor

			/// <summary>
			/// Stores the spreadsheet that every caption lookup, command-state query, command
			/// execution and dialog call in this class goes through.
			/// </summary>
			internal
			SpreadsheetMenuBuilder(Spreadsheet spreadsheet)
			{ this.Spreadsheet = spreadsheet; }
			
			#endregion //Constructor		
	
			#region Fields
			
			/// <summary>
			/// Owning spreadsheet, used for resources, ActiveCell, ActiveTable, ActiveWorksheet,
			/// the workbook and command execution.
			/// </summary>
			protected readonly Spreadsheet Spreadsheet;

			#endregion //Fields

			#region Methods

			#region Protected

			#region Abstract Methods

			/// <summary>
			/// Returns an item's children; InitializeItemsImpl and VerifyMenuSeparatorVisibility
			/// treat a null result as "no children" and do not recurse.
			/// </summary>
			protected abstract IEnumerable<T> GetSubItems(T item);
			/// <summary>
			/// Command bound directly to the item, or null when it has none; in that case the
			/// builder falls back to GetCustomAction and the string action ids.
			/// </summary>
			protected abstract SpreadsheetCommandType? GetAction(T item);
			/// <summary>
			/// String action id of an item, in the "Prefix_Name" form built by the GetActionId
			/// overloads and by CreateFilterItem(SpreadsheetCommandType).
			/// </summary>
			protected abstract string GetCustomAction(T item);
			/// <summary>
			/// Identifies which submenu an item represents; InitializeItemsImpl uses this to choose
			/// visibility, enabled and checked rules for that parent.
			/// </summary>
			protected abstract SpreadsheetContextMenuSubItem? GetSubItemType(T item);
			/// <summary>
			/// Factories for the entries of the colour and icon submenus; CreateSortFilterItems
			/// calls them with isFilter set for filter menus and isChecked already computed.
			/// </summary>
			protected abstract T CreateFontColorMenuItem(bool isFilter, bool isChecked, WorkbookColorInfo color);
			protected abstract T CreateIconMenuItem(bool isFilter, bool isChecked, Tuple<FormatConditionIconSet, int?> icon);
			protected abstract T CreateCellColorMenuItem(bool isFilter, bool isChecked, CellFill fill);
			/// <summary>
			/// Creates a plain item bound to a command; CreateChildItem calls this by default.
			/// </summary>
			protected abstract T CreateItem(SpreadsheetCommandType action);
			/// <summary>
			/// Adds a child under a parent; CreateSortFilterItems uses it together with ClearItems
			/// to rebuild colour submenus on each initialization.
			/// </summary>
			protected abstract void AppendChild(T parent, T child);
			/// <summary>
			/// Removes all children of a parent so a colour or icon submenu can be refilled from
			/// scratch.
			/// </summary>
			protected abstract void ClearItems(T parent);
			protected abstract T CreateSeparator();
			/// <summary>
			/// Wraps the given children in a submenu item of the given type; the colour submenus
			/// are created with an empty array and filled later.
			/// </summary>
			protected abstract T CreateSubItem(SpreadsheetContextMenuSubItem subItemType, T[] childItems);
			/// <summary>
			/// Accessors for checked, enabled and visible state; the initialize methods write them,
			/// and the separator and parent-aggregation logic read them back.
			/// </summary>
			protected abstract bool GetIsChecked(T item);
			protected abstract void SetIsChecked(T item, bool isChecked);
			protected abstract bool GetIsEnabled(T item);
			protected abstract void SetIsEnabled(T item, bool isEnabled);
			protected abstract bool GetIsVisible(T item);
			protected abstract void SetIsVisible(T item, bool isVisible);
			/// <summary>
			/// Tells separators apart from real items; this matters for separator tidying and for
			/// deciding whether a colour submenu has any enabled entry.
			/// </summary>
			protected abstract bool IsSeparator(T item);
			protected abstract void SetItemCaption(T item, string newCaption);
			/// <summary>
			/// Creates a filter drop-down item with a ready caption and a string action id, which
			/// InvokeFilterAction later parses.
			/// </summary>
			protected abstract T CreateFilterItem(string caption, string action);

			#endregion //Abstract Methods				
    
			/// <summary>
			/// Every resource-based caption passes through this hook so a subclass can rewrite
			/// access-key markers for its menu type; the base returns the text unchanged. The
			/// colour, fill, icon and month captions do not pass through it.
			/// </summary>
			protected virtual string AdjustMnemonics(string textWithMnemonics)
			{
				return textWithMnemonics;
			}

			/// <summary>
			/// Creates a child of a submenu; the base ignores the parent and builds a plain command
			/// item, but overrides receive the parent so they can pick a parent-specific caption.
			/// </summary>
			protected virtual T CreateChildItem(SpreadsheetCommandType action, SpreadsheetContextMenuSubItem parent)
			{
				return this.CreateItem(action);
			}

			/// <summary>
			/// Picks a caption for a command shown inside a submenu. InsertCells, DeleteCells and
			/// Select children use keys of the form "MenuItem_&lt;parent&gt;_&lt;suffix&gt;". Every
			/// other parent, including Table, falls back to the cell-based overload with the active
			/// cell.
			/// </summary>
			protected virtual string GetDefaultCaption(SpreadsheetCommandType command,
				SpreadsheetContextMenuSubItem parent)
			{
				switch (parent)
				{
					case SpreadsheetContextMenuSubItem.InsertCells:
					case SpreadsheetContextMenuSubItem.DeleteCells:
					case SpreadsheetContextMenuSubItem.Select:
						// The parent's enum name becomes the middle of the key; row and column
						// commands share the suffixes "Row" and "Column" whether they insert or
						// delete.
						string prefix = parent.ToString();
						string suffix;
						switch (command)
						{
							case SpreadsheetCommandType.InsertCellsShiftDown:
								suffix = "ShiftDown";
								break;
							case SpreadsheetCommandType.InsertCellsShiftRight:
								suffix = "ShiftRight";
								break;
							case SpreadsheetCommandType.DeleteCellsShiftUp:
								suffix = "ShiftUp";
								break;
							case SpreadsheetCommandType.DeleteCellsShiftLeft:
								suffix = "ShiftLeft";
								break;
							case SpreadsheetCommandType.InsertColumns:
							case SpreadsheetCommandType.DeleteColumns:
								suffix = "Column";
								break;
							case SpreadsheetCommandType.InsertRows:
							case SpreadsheetCommandType.DeleteRows:
								suffix = "Row";
								break;
							default:
								suffix = command.ToString();
								break;
						}
						// Example: parent InsertCells with InsertRows gives
						// "MenuItem_InsertCells_Row"; parent Select with SelectTableRow falls to
						// the default suffix and gives "MenuItem_Select_SelectTableRow".
						string resourceKey = "MenuItem_" + prefix + "_" + suffix;
						return AdjustMnemonics(GetResourceString(resourceKey));

					// Table children, like any parent not listed above, get the same caption they
					// would get as top-level items.
					case SpreadsheetContextMenuSubItem.Table:
					default:
						return GetDefaultCaption(command, this.Spreadsheet.ActiveCell);
				}
			}

			/// <summary>
			/// Caption for a command at top level. Sort and clear-filter captions depend on the
			/// target cell and come from SpreadsheetUtilities. Other commands map to fixed resource
			/// keys, and any command not listed uses "MenuItem_" plus its enum name.
			/// </summary>
			protected virtual string GetDefaultCaption(SpreadsheetCommandType command, SpreadsheetCell cell)
			{
				string resourceKey;
				switch (command)
				{
					case SpreadsheetCommandType.ClearFilter:
						// These three return early because their text comes from utilities and
						// depends on the cell, not on a fixed resource key.
						return AdjustMnemonics(SpreadsheetUtilities.GetClearFilterMenuItemCaption(this.Spreadsheet, cell));
					case SpreadsheetCommandType.SortAscending:
						return AdjustMnemonics(SpreadsheetUtilities.GetSortMenuItemCaption(true, this.Spreadsheet, cell));
					case SpreadsheetCommandType.SortDescending:
						return AdjustMnemonics(SpreadsheetUtilities.GetSortMenuItemCaption(false, this.Spreadsheet, cell));
					case SpreadsheetCommandType.ShowCustomSortDialog:
						resourceKey = "MenuItem_Sort_Custom";
						break;
					case SpreadsheetCommandType.ReapplyFilterAndSort:
						resourceKey = "MenuItem_ReapplyFilter";
						break;
					case SpreadsheetCommandType.InsertNewWorksheets:
						resourceKey = "MenuItem_InsertWorksheets";
						break;
					// Row and column variants share one caption; the menu area they appear in (Row
					// or Column) is what distinguishes them.
					case SpreadsheetCommandType.HideColumns:
					case SpreadsheetCommandType.HideRows:
						resourceKey = "MenuItem_Hide";
						break;
					case SpreadsheetCommandType.UnhideColumns:
					case SpreadsheetCommandType.UnhideRows:
						resourceKey = "MenuItem_Unhide";
						break;
					case SpreadsheetCommandType.AutoFitColumnWidth:
						resourceKey = "MenuItem_AutoFit_Columns";
						break;
					case SpreadsheetCommandType.AutoFitRowHeight:
						resourceKey = "MenuItem_AutoFit_Rows";
						break;
					case SpreadsheetCommandType.InsertRows:
					case SpreadsheetCommandType.InsertColumns:
						resourceKey = "MenuItem_Insert";
						break;
					case SpreadsheetCommandType.DeleteRows:
					case SpreadsheetCommandType.DeleteColumns:
						resourceKey = "MenuItem_Delete";
						break;
					// Example: Cut gives the key "MenuItem_Cut", and ShowFormatCellsDialog gives
					// "MenuItem_ShowFormatCellsDialog".
					default:
						resourceKey = "MenuItem_" + command.ToString();
						break;
				}
				return AdjustMnemonics(GetResourceString(resourceKey));
			}

			/// <summary>
			/// Caption for a submenu header. Insert/Delete share their keys with the top-level
			/// insert/delete commands, SortByCellColor has its own "Header" key, and the listed
			/// types use "MenuItem_" plus the enum name.
			/// </summary>
			protected virtual string GetDefaultCaption(SpreadsheetContextMenuSubItem subItemType)
			{
				string resourceKey;
				switch (subItemType)
				{
					case SpreadsheetContextMenuSubItem.InsertCells:
						resourceKey = "MenuItem_Insert";
						break;
					case SpreadsheetContextMenuSubItem.DeleteCells:
						resourceKey = "MenuItem_Delete";
						break;
					case SpreadsheetContextMenuSubItem.SortByCellColor:
						resourceKey = "MenuItem_SortByCellColorHeader";
						break;
					case SpreadsheetContextMenuSubItem.Sort:
					case SpreadsheetContextMenuSubItem.Filter:
					case SpreadsheetContextMenuSubItem.Select:
					case SpreadsheetContextMenuSubItem.Table:
					case SpreadsheetContextMenuSubItem.NumberFilters:
					case SpreadsheetContextMenuSubItem.TextFilters:
					case SpreadsheetContextMenuSubItem.DateFilters:
					case SpreadsheetContextMenuSubItem.AllDatesInPeriod:
					case SpreadsheetContextMenuSubItem.SortByColor:
					case SpreadsheetContextMenuSubItem.SortByFontColor:
					case SpreadsheetContextMenuSubItem.SortByIcon:
					case SpreadsheetContextMenuSubItem.FilterByColor:
					case SpreadsheetContextMenuSubItem.FilterByCellColor:
					case SpreadsheetContextMenuSubItem.FilterByFontColor:
					case SpreadsheetContextMenuSubItem.FilterByIcon:
						resourceKey = "MenuItem_" + subItemType.ToString();
						break;
					// Sub item types not listed here look up an empty resource key.
					default:
						resourceKey = "";
						break;
				}
				return AdjustMnemonics(GetResourceString(resourceKey));
			}

			/// <summary>
			/// Caption for a font-colour entry: a null or automatic colour gets the "Automatic"
			/// caption. Any other colour is resolved against the workbook to a concrete Color and
			/// described by its RGB components.
			/// </summary>
			protected string GetDefaultCaption(WorkbookColorInfo color)
			{
				if (color == null || color.IsAutomatic)
				{
					return this.Spreadsheet.GetResourceString("MenuItem_Automatic");
				}
				else
				{
					// Resolution needs the workbook because a WorkbookColorInfo may not hold a
					// direct RGB value.
					Color clr = color.GetResolvedColor(this.Spreadsheet.Workbook);
					return GetDefaultCaption(clr);
				}
			}

			/// <summary>
			/// Formats the "MenuItem_ColorValue" resource with the red, green and blue bytes; for
			/// example, pure red passes 255, 0, 0.
			/// </summary>
			private string GetDefaultCaption(Color clr)
			{
				return this.Spreadsheet.GetResourceString("MenuItem_ColorValue", clr.R, clr.G, clr.B);
			}

			/// <summary>
			/// Caption for a cell-fill entry. No fill, NoColor, and a pattern of style None all
			/// read "No Fill". A solid pattern is named by its background colour, any other pattern
			/// by its pattern colour, and any fill that is not a CellFillPattern by the gradient
			/// caption.
			/// </summary>
			protected string GetDefaultCaption(CellFill fill)
			{
				if (fill == null || fill == CellFill.NoColor)
				{
					return GetResourceString("MenuItem_NoFill");
				}
				else if (fill is CellFillPattern)
				{
					CellFillPattern pattern = (fill as CellFillPattern);
					// For solid fills the visible colour is the background colour; for hatched
					// patterns the pattern colour is used to name the entry.
					if (pattern.PatternStyle == FillPatternStyle.None)
						return GetResourceString("MenuItem_NoFill");
					else if (pattern.PatternStyle == FillPatternStyle.Solid)
						return GetDefaultCaption(pattern.BackgroundColorInfo);
					else
						return GetDefaultCaption(pattern.PatternColorInfo);
				}
				else
				{
					// Every non-pattern fill shares one fixed caption instead of being described
					// by colour.
					return GetResourceString("MenuItem_GradientFill");
				}
			}

			/// <summary>
			/// Caption for an icon entry: the set/index pair is resolved to a single icon, "No
			/// Icon" for None, otherwise the key "Icon_" plus the icon's enum name.
			/// </summary>
			protected string GetDefaultCaption(Tuple<FormatConditionIconSet, int?> iconInfo)
			{
				// The Tuple holds the icon set and an optional index within it;
				// SpreadsheetUtilities maps the pair to one icon value.
				FormatConditionIcon icon = SpreadsheetUtilities.GetIcon(iconInfo);
				if (icon == FormatConditionIcon.None)
				{
					return GetResourceString("MenuItem_NoIcon");
				}
				else
				{
					return GetResourceString("Icon_" + icon.ToString());
				}
			}

			#endregion //Protected		
    
			#region Private

			/// <summary>
			/// All resource lookups in this class go through the spreadsheet, so captions follow
			/// its resources.
			/// </summary>
			private string GetResourceString(string resourceKey)
			{
				return this.Spreadsheet.GetResourceString(resourceKey);
			}

			/// <summary>
			/// Builds a comparison-operator filter item. Example: BeginsWith gets the caption key
			/// "MenuItem_Filter_BeginsWith" and the action id "Op_BeginsWith", which
			/// InvokeFilterAction turns into the filter dialog for that operator.
			/// </summary>
			protected virtual T CreateFilterItem(ExcelComparisonOperator comparisonOperator, SpreadsheetContextMenuSubItem parent)
			{
				string caption = AdjustMnemonics(this.Spreadsheet.GetResourceString("MenuItem_Filter_" + comparisonOperator.ToString()));
				return CreateFilterItem(caption, GetActionId(comparisonOperator));
			}

			/// <summary>
			/// Prefix "Op" plus "_" plus the operator name; InitializeFilterItems builds the same
			/// id from an active single-condition filter so the matching item can be checked.
			/// </summary>
			private string GetActionId(ExcelComparisonOperator comparisonOperator)
			{
				return FilterOperatorId + "_" + comparisonOperator.ToString();
			}

			/// <summary>
			/// Builds a relative date item; example: Week with Next gives the key
			/// "MenuItem_Filter_Week_Next" and the action "RelDate_Week_Next", which splits into
			/// three parts when invoked.
			/// </summary>
			protected virtual T CreateFilterItem(RelativeDateRangeDuration duration, RelativeDateRangeOffset offset, SpreadsheetContextMenuSubItem parent)
			{
				string caption = AdjustMnemonics(this.Spreadsheet.GetResourceString("MenuItem_Filter_" + duration.ToString() + "_" + offset.ToString()));
				return CreateFilterItem(caption, GetActionId(duration, offset));
			}

			private string GetActionId(RelativeDateRangeDuration duration, RelativeDateRangeOffset offset)
			{
				return FilterRelativeDateId + "_" + duration.ToString() + "_" + offset.ToString();
			}

			/// <summary>
			/// Builds an "all dates in period" item. Months are captioned with the workbook
			/// culture's month name, and quarters by a resource formatted with the quarter number;
			/// both carry an id such as "DatePeriod_Quarter_3".
			/// </summary>
			protected virtual T CreateFilterItem(DatePeriodFilterType type, int value, SpreadsheetContextMenuSubItem parent)
			{
				string caption;
				// Month names come straight from the culture and skip AdjustMnemonics, unlike the
				// quarter captions.
				if (type == DatePeriodFilterType.Month)
				{
					caption = SpreadsheetUtilities.GetMonthName(value, this.Spreadsheet.Workbook.CultureResolved);
				}
				else
				{
					// Only Month and Quarter are expected here; the assert checks this in debug
					// builds only, and any other type still gets the quarter caption.
					Debug.Assert(type == DatePeriodFilterType.Quarter);
					caption = AdjustMnemonics(this.Spreadsheet.GetResourceString("MenuItem_Filter_QuarterNumber", value));
				}
				return CreateFilterItem(caption, GetActionId(type, value));
			}

			/// <summary>
			/// The number is written in decimal after the type name, for example
			/// "DatePeriod_Month_12", and InvokeFilterAction reads it back with int.Parse.
			/// </summary>
			private string GetActionId(DatePeriodFilterType type, int value)
			{
				return FilterDatePeriodId + "_" + type.ToString() + "_" + value.ToString();
			}

			/// <summary>
			/// Builds an item for one of the special filters (Custom, Between, Top10, averages,
			/// Before/After, YearToDate); example id: "CustomFilter_Top10".
			/// </summary>
			protected virtual T CreateFilterItem(SpreadsheetSpecialFilterMenuItems item, SpreadsheetContextMenuSubItem parent)
			{
				string caption = AdjustMnemonics(this.Spreadsheet.GetResourceString("MenuItem_Filter_" + item.ToString()));
				return CreateFilterItem(caption, GetActionId(item));
			}

			/// <summary>
			/// The same id is built from an active filter in InitializeFilterItems, so equality
			/// with CurrentFilterAction marks the item as checked.
			/// </summary>
			private string GetActionId(SpreadsheetSpecialFilterMenuItems item)
			{
				return FilterCustomItemId + "_" + item.ToString();
			}

			/// <summary>
			/// Wraps a spreadsheet command as a string-action filter item with the id
			/// "Action_&lt;command&gt;", for example "Action_SortAscending". This lets the filter
			/// drop-down use string ids throughout while GetActionResolved and InitializeItemsImpl
			/// still map them back to commands.
			/// </summary>
			protected virtual T CreateFilterItem(SpreadsheetCommandType action)
			{
				string caption = GetDefaultCaption(action, this.Spreadsheet.ActiveCell);
				return CreateFilterItem(caption, CustomActionId + CustomActionSeparator + action.ToString());
			}

			#endregion //Private
			
			#region Public

			#region CreateFilterMenuItems

			/// <summary>
			/// Builds the fixed filter drop-down tree: sort commands, a sort-by-colour submenu,
			/// clear filter, a filter-by-colour submenu, and text, number and date filter submenus.
			/// Everything is created up front. The colour and icon submenus start empty and are
			/// filled during InitializeFilterItems. Which typed filter submenu shows is decided
			/// there from the cell content type.
			/// </summary>
			public T[] CreateFilterMenuItems()
			{
				// Shared empty child list for the colour and icon submenus; CreateSortFilterItems
				// clears and refills them on each initialization.
				T[] empty = new T[0];
				// Sort-by-colour children: cell-colour, font-colour and icon submenus, then the
				// custom sort dialog command.
				T[] colourItems = new T[]
					{
						this.CreateSubItem(SpreadsheetContextMenuSubItem.SortByCellColor, empty),
						this.CreateSubItem(SpreadsheetContextMenuSubItem.SortByFontColor, empty),
						this.CreateSubItem(SpreadsheetContextMenuSubItem.SortByIcon, empty),
						this.CreateSeparator(),
						this.CreateFilterItem(SpreadsheetCommandType.ShowCustomSortDialog)
					};

				// Filter-by-colour children; these receive their entries the same way, with
				// isFilter set to true.
				T[] filterColourItems = new T[]
					{
						this.CreateSubItem(SpreadsheetContextMenuSubItem.FilterByCellColor, empty),
						this.CreateSubItem(SpreadsheetContextMenuSubItem.FilterByFontColor, empty),
						this.CreateSubItem(SpreadsheetContextMenuSubItem.FilterByIcon, empty)
					};

				// Text operators only; the last item opens the custom filter dialog.
				T[] textFilterItems = new T[]
					{
						this.CreateFilterItem(ExcelComparisonOperator.Equals, SpreadsheetContextMenuSubItem.TextFilters),
						this.CreateFilterItem(ExcelComparisonOperator.NotEqual, SpreadsheetContextMenuSubItem.TextFilters),
						this.CreateSeparator(),
						this.CreateFilterItem(ExcelComparisonOperator.BeginsWith, SpreadsheetContextMenuSubItem.TextFilters),
						this.CreateFilterItem(ExcelComparisonOperator.EndsWith, SpreadsheetContextMenuSubItem.TextFilters),
						this.CreateSeparator(),
						this.CreateFilterItem(ExcelComparisonOperator.Contains, SpreadsheetContextMenuSubItem.TextFilters),
						this.CreateFilterItem(ExcelComparisonOperator.DoesNotContain, SpreadsheetContextMenuSubItem.TextFilters),
						this.CreateSeparator(),
						this.CreateFilterItem(SpreadsheetSpecialFilterMenuItems.Custom, SpreadsheetContextMenuSubItem.TextFilters)
					};

				// Numeric comparisons plus Between, Top10 and the average filters; Equals and
				// NotEqual produce the same ids as in the text menu, so both can match the same
				// active filter.
				T[] numberFilterItems = new T[]
					{
						this.CreateFilterItem(ExcelComparisonOperator.Equals, SpreadsheetContextMenuSubItem.NumberFilters),
						this.CreateFilterItem(ExcelComparisonOperator.NotEqual, SpreadsheetContextMenuSubItem.NumberFilters),
						this.CreateSeparator(),
						this.CreateFilterItem(ExcelComparisonOperator.GreaterThan, SpreadsheetContextMenuSubItem.NumberFilters),
						this.CreateFilterItem(ExcelComparisonOperator.GreaterThanOrEqual, SpreadsheetContextMenuSubItem.NumberFilters),
						this.CreateFilterItem(ExcelComparisonOperator.LessThan, SpreadsheetContextMenuSubItem.NumberFilters),
						this.CreateFilterItem(ExcelComparisonOperator.LessThanOrEqual, SpreadsheetContextMenuSubItem.NumberFilters),
						this.CreateFilterItem(SpreadsheetSpecialFilterMenuItems.Between, SpreadsheetContextMenuSubItem.NumberFilters),
						this.CreateSeparator(),
						this.CreateFilterItem(SpreadsheetSpecialFilterMenuItems.Top10, SpreadsheetContextMenuSubItem.NumberFilters),
						this.CreateFilterItem(SpreadsheetSpecialFilterMenuItems.AboveAverage, SpreadsheetContextMenuSubItem.NumberFilters),
						this.CreateFilterItem(SpreadsheetSpecialFilterMenuItems.BelowAverage, SpreadsheetContextMenuSubItem.NumberFilters),
						this.CreateSeparator(),
						this.CreateFilterItem(SpreadsheetSpecialFilterMenuItems.Custom, SpreadsheetContextMenuSubItem.NumberFilters)
					};

				// Date filters: Equals, Before/After/Between dialogs, next/current/previous for
				// each of day, week, month, quarter and year, year to date, then a nested submenu
				// with four quarters and twelve months, and finally Custom.
				T[] dateFilterItems = new T[]
					{
						this.CreateFilterItem(ExcelComparisonOperator.Equals, SpreadsheetContextMenuSubItem.DateFilters),
						this.CreateSeparator(),
						this.CreateFilterItem(SpreadsheetSpecialFilterMenuItems.Before, SpreadsheetContextMenuSubItem.DateFilters),
						this.CreateFilterItem(SpreadsheetSpecialFilterMenuItems.After, SpreadsheetContextMenuSubItem.DateFilters),
						this.CreateFilterItem(SpreadsheetSpecialFilterMenuItems.Between, SpreadsheetContextMenuSubItem.DateFilters),
						this.CreateSeparator(),
						this.CreateFilterItem(RelativeDateRangeDuration.Day, RelativeDateRangeOffset.Next, SpreadsheetContextMenuSubItem.DateFilters),
						this.CreateFilterItem(RelativeDateRangeDuration.Day, RelativeDateRangeOffset.Current, SpreadsheetContextMenuSubItem.DateFilters),
						this.CreateFilterItem(RelativeDateRangeDuration.Day, RelativeDateRangeOffset.Previous, SpreadsheetContextMenuSubItem.DateFilters),
						this.CreateSeparator(),
						this.CreateFilterItem(RelativeDateRangeDuration.Week, RelativeDateRangeOffset.Next, SpreadsheetContextMenuSubItem.DateFilters),
						this.CreateFilterItem(RelativeDateRangeDuration.Week, RelativeDateRangeOffset.Current, SpreadsheetContextMenuSubItem.DateFilters),
						this.CreateFilterItem(RelativeDateRangeDuration.Week, RelativeDateRangeOffset.Previous, SpreadsheetContextMenuSubItem.DateFilters),
						this.CreateSeparator(),
						this.CreateFilterItem(RelativeDateRangeDuration.Month, RelativeDateRangeOffset.Next, SpreadsheetContextMenuSubItem.DateFilters),
						this.CreateFilterItem(RelativeDateRangeDuration.Month, RelativeDateRangeOffset.Current, SpreadsheetContextMenuSubItem.DateFilters),
						this.CreateFilterItem(RelativeDateRangeDuration.Month, RelativeDateRangeOffset.Previous, SpreadsheetContextMenuSubItem.DateFilters),
						this.CreateSeparator(),
						this.CreateFilterItem(RelativeDateRangeDuration.Quarter, RelativeDateRangeOffset.Next, SpreadsheetContextMenuSubItem.DateFilters),
						this.CreateFilterItem(RelativeDateRangeDuration.Quarter, RelativeDateRangeOffset.Current, SpreadsheetContextMenuSubItem.DateFilters),
						this.CreateFilterItem(RelativeDateRangeDuration.Quarter, RelativeDateRangeOffset.Previous, SpreadsheetContextMenuSubItem.DateFilters),
						this.CreateSeparator(),
						this.CreateFilterItem(RelativeDateRangeDuration.Year, RelativeDateRangeOffset.Next, SpreadsheetContextMenuSubItem.DateFilters),
						this.CreateFilterItem(RelativeDateRangeDuration.Year, RelativeDateRangeOffset.Current, SpreadsheetContextMenuSubItem.DateFilters),
						this.CreateFilterItem(RelativeDateRangeDuration.Year, RelativeDateRangeOffset.Previous, SpreadsheetContextMenuSubItem.DateFilters),
						this.CreateSeparator(),
						this.CreateFilterItem(SpreadsheetSpecialFilterMenuItems.YearToDate, SpreadsheetContextMenuSubItem.DateFilters),
						this.CreateSeparator(),
						this.CreateSubItem(SpreadsheetContextMenuSubItem.AllDatesInPeriod,
							new T[]
							{
								this.CreateFilterItem(DatePeriodFilterType.Quarter, 1, SpreadsheetContextMenuSubItem.AllDatesInPeriod),
								this.CreateFilterItem(DatePeriodFilterType.Quarter, 2, SpreadsheetContextMenuSubItem.AllDatesInPeriod),
								this.CreateFilterItem(DatePeriodFilterType.Quarter, 3, SpreadsheetContextMenuSubItem.AllDatesInPeriod),
								this.CreateFilterItem(DatePeriodFilterType.Quarter, 4, SpreadsheetContextMenuSubItem.AllDatesInPeriod),
								this.CreateSeparator(),
								this.CreateFilterItem(DatePeriodFilterType.Month, 1, SpreadsheetContextMenuSubItem.AllDatesInPeriod),
								this.CreateFilterItem(DatePeriodFilterType.Month, 2, SpreadsheetContextMenuSubItem.AllDatesInPeriod),
								this.CreateFilterItem(DatePeriodFilterType.Month, 3, SpreadsheetContextMenuSubItem.AllDatesInPeriod),
								this.CreateFilterItem(DatePeriodFilterType.Month, 4, SpreadsheetContextMenuSubItem.AllDatesInPeriod),
								this.CreateFilterItem(DatePeriodFilterType.Month, 5, SpreadsheetContextMenuSubItem.AllDatesInPeriod),
								this.CreateFilterItem(DatePeriodFilterType.Month, 6, SpreadsheetContextMenuSubItem.AllDatesInPeriod),
								this.CreateFilterItem(DatePeriodFilterType.Month, 7, SpreadsheetContextMenuSubItem.AllDatesInPeriod),
								this.CreateFilterItem(DatePeriodFilterType.Month, 8, SpreadsheetContextMenuSubItem.AllDatesInPeriod),
								this.CreateFilterItem(DatePeriodFilterType.Month, 9, SpreadsheetContextMenuSubItem.AllDatesInPeriod),
								this.CreateFilterItem(DatePeriodFilterType.Month, 10, SpreadsheetContextMenuSubItem.AllDatesInPeriod),
								this.CreateFilterItem(DatePeriodFilterType.Month, 11, SpreadsheetContextMenuSubItem.AllDatesInPeriod),
								this.CreateFilterItem(DatePeriodFilterType.Month, 12, SpreadsheetContextMenuSubItem.AllDatesInPeriod),
							}),
						this.CreateSeparator(),
						this.CreateFilterItem(SpreadsheetSpecialFilterMenuItems.Custom, SpreadsheetContextMenuSubItem.DateFilters)				
					};

				// Top-level order of the drop-down; InitializeItemsImpl later hides the typed
				// filter submenus that do not match the column's content.
				return new T[]
					{
						this.CreateFilterItem(SpreadsheetCommandType.SortAscending),
						this.CreateFilterItem(SpreadsheetCommandType.SortDescending),

						this.CreateSubItem(SpreadsheetContextMenuSubItem.SortByColor, colourItems),		// Sort by color

						this.CreateSeparator(),

						this.CreateFilterItem(SpreadsheetCommandType.ClearFilter),

						this.CreateSubItem(SpreadsheetContextMenuSubItem.FilterByColor, filterColourItems),

						this.CreateSubItem(SpreadsheetContextMenuSubItem.TextFilters, textFilterItems),

						this.CreateSubItem(SpreadsheetContextMenuSubItem.NumberFilters, numberFilterItems),

						this.CreateSubItem(SpreadsheetContextMenuSubItem.DateFilters, dateFilterItems)
					};
			}

			/// <summary>
			/// Rebuilds one colour or icon submenu. It clears the item, gathers every value the
			/// callback reports, and adds one entry per value with its checked state. When no value
			/// is reported, valueIfEmpty (no fill, automatic colour or no icon) is used so the
			/// submenu is never empty. The parent is enabled only if there is a real choice or
			/// something to uncheck.
			/// </summary>
			private void CreateSortFilterItems<TArg>(T item, bool isFilter,
				Action<Action<TArg>> processItems,
				Func<bool, bool, TArg, T> createItem,
				Func<TArg, bool> getIsChecked,
				TArg valueIfEmpty)
			{
				// Clearing first keeps repeated initializations from stacking duplicate entries.
				ClearItems(item);

				int iChecked = 0;

				var args = new List<TArg>();
				// processItems invokes the supplied callback once per distinct value in the area;
				// the values are buffered so the count is known before deciding the enabled state.
				processItems((f) => args.Add(f));
				// Substitutes the neutral value for an empty area so the submenu still shows one
				// entry.
				if (args.Count == 0) args.Add(valueIfEmpty);

				foreach (var arg in args)
				{
					bool isChecked = getIsChecked(arg);
					var newItem = createItem(isFilter, isChecked, arg);
					if (isChecked) iChecked++;

					AppendChild(item, newItem);
				}

				// Example: a column whose cells all have no fill yields one unchecked entry, so
				// the submenu is disabled. If that single fill is the active sort or filter it is
				// checked and the submenu stays enabled so the user can toggle it off. Two or more
				// fills always enable it.
				this.SetIsEnabled(item, args.Count > 1 || iChecked > 0);
			}

			#endregion //CreateFilterMenuItems

			#region CreateMenuItems

			/// <summary>
			/// Returns the context menu items for a menu area; an unhandled area returns null.
			/// Table cells get table-specific insert, delete, select and table submenus. Plain
			/// cells get shift-based insert/delete submenus. Row and column headers get hide,
			/// unhide and auto-fit commands, and sheet tabs get worksheet commands.
			/// </summary>
			public T[] CreateMenuItems(SpreadsheetContextMenuArea area)
			{
				switch (area)
				{
					// Children of the submenus pass their parent to CreateChildItem so the
					// insert/delete/select captions can use the parent-specific keys.
					case SpreadsheetContextMenuArea.TableCell:

						T[] insertChildItems = new T[]
							{
								this.CreateChildItem(SpreadsheetCommandType.InsertTableColumns, SpreadsheetContextMenuSubItem.InsertCells),
								this.CreateChildItem(SpreadsheetCommandType.AddTableColumn, SpreadsheetContextMenuSubItem.InsertCells),
								this.CreateChildItem(SpreadsheetCommandType.InsertTableRows, SpreadsheetContextMenuSubItem.InsertCells),
								this.CreateChildItem(SpreadsheetCommandType.AddTableRow, SpreadsheetContextMenuSubItem.InsertCells)
							};
						T[] deleteChildItems = new T[]
							{
								this.CreateChildItem(SpreadsheetCommandType.DeleteTableColumns, SpreadsheetContextMenuSubItem.DeleteCells),
								this.CreateChildItem(SpreadsheetCommandType.DeleteTableRows, SpreadsheetContextMenuSubItem.DeleteCells)
							};
						T[] selectChildItems = new T[]
							{
								this.CreateChildItem(SpreadsheetCommandType.SelectTableColumnData, SpreadsheetContextMenuSubItem.Select),
								this.CreateChildItem(SpreadsheetCommandType.SelectEntireTableColumn, SpreadsheetContextMenuSubItem.Select),
								this.CreateChildItem(SpreadsheetCommandType.SelectTableRow, SpreadsheetContextMenuSubItem.Select)
							};
						T[] filterChildItems = new T[]
							{
								this.CreateChildItem(SpreadsheetCommandType.ClearFilter, SpreadsheetContextMenuSubItem.Filter),
								this.CreateChildItem(SpreadsheetCommandType.ReapplyFilterAndSort, SpreadsheetContextMenuSubItem.Filter),
								this.CreateSeparator(),
								this.CreateChildItem(SpreadsheetCommandType.FilterByCellValue, SpreadsheetContextMenuSubItem.Filter),
								this.CreateChildItem(SpreadsheetCommandType.FilterByCellColor, SpreadsheetContextMenuSubItem.Filter),
								this.CreateChildItem(SpreadsheetCommandType.FilterByCellFontColor, SpreadsheetContextMenuSubItem.Filter),
								this.CreateChildItem(SpreadsheetCommandType.FilterByCellIcon, SpreadsheetContextMenuSubItem.Filter),
							};
						T[] sortChildItems = new T[]
							{
								this.CreateChildItem(SpreadsheetCommandType.SortAscending, SpreadsheetContextMenuSubItem.Sort),
								this.CreateChildItem(SpreadsheetCommandType.SortDescending, SpreadsheetContextMenuSubItem.Sort),
								this.CreateChildItem(SpreadsheetCommandType.SortByCellColor, SpreadsheetContextMenuSubItem.Sort),
								this.CreateChildItem(SpreadsheetCommandType.SortByCellFontColor, SpreadsheetContextMenuSubItem.Sort),
								this.CreateChildItem(SpreadsheetCommandType.SortByCellIcon, SpreadsheetContextMenuSubItem.Sort),
								this.CreateChildItem(SpreadsheetCommandType.ShowCustomSortDialog, SpreadsheetContextMenuSubItem.Sort)
							};
						T[] tableChildItems = new T[]
							{
								this.CreateChildItem(SpreadsheetCommandType.ToggleTableTotalRow, SpreadsheetContextMenuSubItem.Table),
								this.CreateChildItem(SpreadsheetCommandType.ConvertTableToRange, SpreadsheetContextMenuSubItem.Table)
							};
						// Table-cell menu: clipboard, structural submenus, sort/filter/table
						// submenus, then format, drop-down pick and hyperlink commands.
						var allItems = new T[]
						{					
							this.CreateItem(SpreadsheetCommandType.Cut),
							this.CreateItem(SpreadsheetCommandType.Copy),
							this.CreateItem(SpreadsheetCommandType.Paste),
							this.CreateSeparator(),
							this.CreateSubItem(SpreadsheetContextMenuSubItem.InsertCells, insertChildItems),
							this.CreateSubItem(SpreadsheetContextMenuSubItem.DeleteCells, deleteChildItems),
							this.CreateSubItem(SpreadsheetContextMenuSubItem.Select, selectChildItems),
							this.CreateItem(SpreadsheetCommandType.ClearContents),
							this.CreateSeparator(),
							this.CreateSubItem(SpreadsheetContextMenuSubItem.Sort, sortChildItems),
							this.CreateSubItem(SpreadsheetContextMenuSubItem.Filter, filterChildItems),
							this.CreateSubItem(SpreadsheetContextMenuSubItem.Table, tableChildItems),
							this.CreateSeparator(),
							this.CreateItem(SpreadsheetCommandType.ShowFormatCellsDialog),
							this.CreateItem(SpreadsheetCommandType.PickFromDropDownList),
							this.CreateItem(SpreadsheetCommandType.OpenHyperlink),
							this.CreateItem(SpreadsheetCommandType.RemoveHyperlinks)
						};

						return allItems;

					// Plain-cell menu: inserting or deleting cells, rows or columns is offered
					// with explicit shift direction instead of table operations.
					case SpreadsheetContextMenuArea.Cell:
						T[] shiftChildItems = new T[]
							{
								this.CreateChildItem(SpreadsheetCommandType.InsertCellsShiftRight, SpreadsheetContextMenuSubItem.InsertCells),
								this.CreateChildItem(SpreadsheetCommandType.InsertCellsShiftDown, SpreadsheetContextMenuSubItem.InsertCells),
								this.CreateChildItem(SpreadsheetCommandType.InsertRows, SpreadsheetContextMenuSubItem.InsertCells),
								this.CreateChildItem(SpreadsheetCommandType.InsertColumns, SpreadsheetContextMenuSubItem.InsertCells),
							};
						T[] deleteShiftChildItems = new T[]
							{
								this.CreateChildItem(SpreadsheetCommandType.DeleteCellsShiftLeft, SpreadsheetContextMenuSubItem.DeleteCells),
								this.CreateChildItem(SpreadsheetCommandType.DeleteCellsShiftUp, SpreadsheetContextMenuSubItem.DeleteCells),
								this.CreateChildItem(SpreadsheetCommandType.DeleteRows, SpreadsheetContextMenuSubItem.DeleteCells),
								this.CreateChildItem(SpreadsheetCommandType.DeleteColumns, SpreadsheetContextMenuSubItem.DeleteCells),
							};

						// We should always show the filter and sort even if the cell is in a table.
						T[] shGeneralFilterChildItems = new T[]
							{
								this.CreateChildItem(SpreadsheetCommandType.ClearFilter, SpreadsheetContextMenuSubItem.Filter),
								this.CreateChildItem(SpreadsheetCommandType.ReapplyFilterAndSort, SpreadsheetContextMenuSubItem.Filter),
								this.CreateSeparator(),
								this.CreateChildItem(SpreadsheetCommandType.FilterByCellValue, SpreadsheetContextMenuSubItem.Filter),
								this.CreateChildItem(SpreadsheetCommandType.FilterByCellColor, SpreadsheetContextMenuSubItem.Filter),
								this.CreateChildItem(SpreadsheetCommandType.FilterByCellFontColor, SpreadsheetContextMenuSubItem.Filter),
								this.CreateChildItem(SpreadsheetCommandType.FilterByCellIcon, SpreadsheetContextMenuSubItem.Filter),
							};

						T[] shSortChildItems = new T[]
							{
								this.CreateChildItem(SpreadsheetCommandType.SortAscending, SpreadsheetContextMenuSubItem.Sort),
								this.CreateChildItem(SpreadsheetCommandType.SortDescending, SpreadsheetContextMenuSubItem.Sort),
								this.CreateChildItem(SpreadsheetCommandType.SortByCellColor, SpreadsheetContextMenuSubItem.Sort),
								this.CreateChildItem(SpreadsheetCommandType.SortByCellFontColor, SpreadsheetContextMenuSubItem.Sort),
								this.CreateChildItem(SpreadsheetCommandType.SortByCellIcon, SpreadsheetContextMenuSubItem.Sort),
								this.CreateChildItem(SpreadsheetCommandType.ShowCustomSortDialog, SpreadsheetContextMenuSubItem.Sort)
							};

						var shAllItems = new T[]
						{
							this.CreateItem(SpreadsheetCommandType.Cut), 
							this.CreateItem(SpreadsheetCommandType.Copy), 
							this.CreateItem(SpreadsheetCommandType.Paste), 
							this.CreateSeparator(), 
							this.CreateSubItem(SpreadsheetContextMenuSubItem.InsertCells, shiftChildItems), 
							this.CreateSubItem(SpreadsheetContextMenuSubItem.DeleteCells, deleteShiftChildItems), 
							this.CreateItem(SpreadsheetCommandType.ClearContents), 
							this.CreateSeparator(),
							// We should always show the filter and sort even if the cell is in a table.
							this.CreateSubItem(SpreadsheetContextMenuSubItem.Filter, shGeneralFilterChildItems), 
							this.CreateSubItem(SpreadsheetContextMenuSubItem.Sort, shSortChildItems), 
							this.CreateSeparator(),
							this.CreateItem(SpreadsheetCommandType.ShowFormatCellsDialog), 
							this.CreateItem(SpreadsheetCommandType.PickFromDropDownList),
							this.CreateItem(SpreadsheetCommandType.OpenHyperlink), 
							this.CreateItem(SpreadsheetCommandType.RemoveHyperlinks)
						};

						return shAllItems;

					// Column-header menu; Hide, Unhide and AutoFit use the column variants of the
					// commands, whose captions are shared with the row menu.
					case SpreadsheetContextMenuArea.Column:
						T[] allColItems = new T[]
						{					
							this.CreateItem(SpreadsheetCommandType.Cut), 
							this.CreateItem(SpreadsheetCommandType.Copy), 
							this.CreateItem(SpreadsheetCommandType.Paste), 
							this.CreateSeparator(), 
							this.CreateItem(SpreadsheetCommandType.InsertColumns), 
							this.CreateItem(SpreadsheetCommandType.DeleteColumns), 
							this.CreateItem(SpreadsheetCommandType.ClearContents), 
							this.CreateSeparator(), 
							this.CreateItem(SpreadsheetCommandType.ShowFormatCellsDialog), 
							this.CreateItem(SpreadsheetCommandType.HideColumns), 
							this.CreateItem(SpreadsheetCommandType.UnhideColumns), 
							this.CreateItem(SpreadsheetCommandType.AutoFitColumnWidth), 
							this.CreateSeparator(), 
							this.CreateItem(SpreadsheetCommandType.RemoveHyperlinks), 
						};

						return allColItems;

					// Both editor menus offer only clipboard commands.
					case SpreadsheetContextMenuArea.FormulaBarEditor:
						T[] allFormulaBarItems = new T[]
						{					
							this.CreateItem(SpreadsheetCommandType.Cut), 
							this.CreateItem(SpreadsheetCommandType.Copy), 
							this.CreateItem(SpreadsheetCommandType.Paste), 
						};

						return allFormulaBarItems;

					case SpreadsheetContextMenuArea.InPlaceEditor:
						T[] allInPlaceItems = new T[]
						{					
							this.CreateItem(SpreadsheetCommandType.Cut), 
							this.CreateItem(SpreadsheetCommandType.Copy), 
							this.CreateItem(SpreadsheetCommandType.Paste), 
						};

						return allInPlaceItems;

					case SpreadsheetContextMenuArea.Row:
						T[] allRowItems = new T[]
						{					
							this.CreateItem(SpreadsheetCommandType.Cut), 
							this.CreateItem(SpreadsheetCommandType.Copy), 
							this.CreateItem(SpreadsheetCommandType.Paste), 
							this.CreateSeparator(), 
							this.CreateItem(SpreadsheetCommandType.InsertRows), 
							this.CreateItem(SpreadsheetCommandType.DeleteRows), 
							this.CreateItem(SpreadsheetCommandType.ClearContents), 
							this.CreateSeparator(), 
							this.CreateItem(SpreadsheetCommandType.ShowFormatCellsDialog), 
							this.CreateItem(SpreadsheetCommandType.HideRows), 
							this.CreateItem(SpreadsheetCommandType.UnhideRows), 
							this.CreateItem(SpreadsheetCommandType.AutoFitRowHeight), 
							this.CreateSeparator(), 
							this.CreateItem(SpreadsheetCommandType.RemoveHyperlinks), 
						};

						return allRowItems;

					case SpreadsheetContextMenuArea.SelectAllButton:
						T[] allSelectAllItems = new T[]
						{					
							this.CreateItem(SpreadsheetCommandType.Cut), 
							this.CreateItem(SpreadsheetCommandType.Copy), 
							this.CreateItem(SpreadsheetCommandType.Paste), 
							this.CreateSeparator(), 
							this.CreateItem(SpreadsheetCommandType.ShowFormatCellsDialog), 
							this.CreateItem(SpreadsheetCommandType.InsertCells), 
							this.CreateItem(SpreadsheetCommandType.DeleteCells), 
							this.CreateItem(SpreadsheetCommandType.ClearContents), 
							this.CreateSeparator(),
							this.CreateItem(SpreadsheetCommandType.RemoveHyperlinks), 
						};

						return allSelectAllItems;

					// Sheet-tab menu; InitializeItemForAction hides insert/delete according to
					// AllowAddWorksheet/AllowDeleteWorksheet, and hides UnselectWorksheets when it
					// cannot run.
					case SpreadsheetContextMenuArea.Tab:
						var allTabItems = new T[]
						{
							this.CreateItem(SpreadsheetCommandType.InsertNewWorksheets),
							this.CreateItem(SpreadsheetCommandType.DeleteWorksheets),
							this.CreateItem(SpreadsheetCommandType.RenameWorksheet), 
							this.CreateSeparator(),
							this.CreateItem(SpreadsheetCommandType.SelectAllWorksheets), 
							this.CreateSeparator(),
							this.CreateItem(SpreadsheetCommandType.UnselectWorksheets)
						};

						return allTabItems;

					// Unrecognised areas produce no menu.
					default:
						return null;
				}
			}

			#endregion //CreateMenuItems

			#region GetFilterAction

			/// <summary>
			/// Parses a "CustomFilter_&lt;name&gt;" id back into its special filter value, or
			/// returns null for null, empty or differently prefixed input. The name is matched
			/// ignoring case.
			/// </summary>
			protected Nullable<SpreadsheetSpecialFilterMenuItems> GetFilterAction(string action)
			{
				if (!string.IsNullOrEmpty(action) && action.StartsWith(FilterCustomItemId))
				{
					var parts = action.Split(new string[] { CustomActionSeparator }, StringSplitOptions.None);
					// The exact-prefix check rejects strings that only start with the id; for
					// example "CustomFilterX_Top10" passes StartsWith but its first part is not
					// "CustomFilter".
					if (parts.Length > 0 && parts[0] == FilterCustomItemId)
					{
						// Enum.Parse throws when the name after the separator is not a member of
						// the enum.
						return (SpreadsheetSpecialFilterMenuItems)Enum.Parse(typeof(SpreadsheetSpecialFilterMenuItems), parts[1], true);
					}
				}

				return null;
			}

			#endregion //GetFilterAction		

			#region GetFilterOperatorDialogAction
			/// <summary>
			/// Same parsing as GetFilterAction for "Op_&lt;operator&gt;" ids; example:
			/// "Op_GreaterThan" returns GreaterThan.
			/// </summary>
			protected Nullable<ExcelComparisonOperator> GetFilterOperatorDialogAction(string action)
			{
				if (action != null && action.StartsWith(FilterOperatorId))
				{
					var parts = action.Split(new string[] { CustomActionSeparator }, StringSplitOptions.None);
					if (parts.Length > 0 && parts[0] == FilterOperatorId)
					{
						return (ExcelComparisonOperator)Enum.Parse(typeof(ExcelComparisonOperator), parts[1], true);
					}
				}

				return null;
			}
			#endregion //GetFilterOperatorDialogAction		

			#region GetActionResolved

			/// <summary>
			/// Resolves the command behind an item, either bound directly or encoded as
			/// "Action_&lt;command&gt;" in its custom action; anything else yields null.
			/// </summary>
			protected Nullable<SpreadsheetCommandType> GetActionResolved(T item)
			{
				var action = GetAction(item);
				if (action.HasValue)
				{
					return action.Value;
				}

				var custom = GetCustomAction(item);
				SpreadsheetCommandType commandType;
				// The checks require a separator after the first character, the "Action" prefix
				// and at least one character after "Action_". TryParse ignores case and returns
				// false for unknown names instead of throwing. Example: "Action_sortascending"
				// resolves to SortAscending.
				if (custom != null && custom.IndexOf(CustomActionSeparator) > 0 &&
					custom.StartsWith(CustomActionId) &&
					custom.Length > CustomActionId.Length + 1 &&
					Enum.TryParse<SpreadsheetCommandType>(custom.Substring(CustomActionId.Length + 1), true, out commandType))
				{
					return commandType;
				}

				return null;
			}

			#endregion //GetActionResolved		

			#region InitializeItems

			/// <summary>
			/// Refreshes a context menu tree for the active cell and table. The state is read once
			/// and shared by the whole recursive walk. FilterInfo and CurrentFilterAction stay null
			/// on this path, and the Default content type makes sort captions come from the cell.
			/// </summary>
			public void InitializeItems(IEnumerable<T> items)
			{
				// Command-state snapshot that CanExecuteCommand receives for every item; no target
				// cell is passed here.
				var currentState = this.Spreadsheet.GetCurrentState(LongValue.All(), null);
				var state = new InitializeItemsState()
				{
					CurrentState = currentState,
					TargetCell = this.Spreadsheet.ActiveCell,
					TargetTable = this.Spreadsheet.ActiveTable,
					CellContentType = CellContentType.Default,
					CommandParameter = null,
				};
				InitializeItemsImpl(items, state);
			}

			/// <summary>
			/// Refreshes a filter drop-down tree for the given cell, which is dereferenced and so
			/// must not be null. It resolves the sort/filter area under the cell (a table column or
			/// a worksheet range). It fixes the content type that picks the text, number or date
			/// submenu. It also works out the id of the active filter so the matching item can be
			/// checked.
			/// </summary>
			public void InitializeFilterItems(IEnumerable<T> items, SpreadsheetCell targetCell)
			{
				var currentState = this.Spreadsheet.GetCurrentState(LongValue.All(), targetCell);

				// The area supplies content type, current filter, sort conditions and the distinct
				// colours/icons used to fill the colour submenus.
				var filterInfo = SpreadsheetUtilities.GetSortFilterArea(this.Spreadsheet.ActiveWorksheet, targetCell.Row, targetCell.Column);
				var cellContentType = filterInfo.ContentType;

				// Default becomes Text here, so a drop-down whose column type is undetermined
				// shows text filters only, while context menus keep Default and show all three.
				if (cellContentType == CellContentType.Default)
					cellContentType = CellContentType.Text;

				// The cell's string form is used as the command parameter for CanExecuteCommand on
				// this path.
				var state = new InitializeItemsState()
					{
						TargetCell = targetCell,
						TargetTable = filterInfo is TableSortFilterArea ? (filterInfo as TableSortFilterArea).Column.Table : null,
						CellContentType = cellContentType,
						CurrentState = currentState,
						CommandParameter = targetCell.ToString(),
						FilterInfo = filterInfo
					};

				// Get the current filter action
				if (filterInfo.HasFilter)
				{
					// Translates the active filter into the same id the matching menu item
					// carries. Filter kinds are tested in a fixed order, and a filter matching
					// none of them leaves the id null.
					string currentFilterAction = null;
					var customFilter = filterInfo.Filter as CustomFilter;
					var ytdFilter = filterInfo.Filter as YearToDateFilter;
					var relativeFilter = filterInfo.Filter as RelativeDateRangeFilter;
					var periodFilter = filterInfo.Filter as DatePeriodFilter;
					var averageFilter = filterInfo.Filter as AverageFilter;
					var topOrBottomFilter = filterInfo.Filter as TopOrBottomFilter;

					// Year-to-date, average, period, relative-date and top/bottom filters each map
					// to the id of their own item; any top/bottom filter maps to the single Top10
					// item.
					if (ytdFilter != null)
					{
						currentFilterAction = GetActionId(SpreadsheetSpecialFilterMenuItems.YearToDate);
					}
					else if (averageFilter != null)
					{
						var filterType = averageFilter.Type == AverageFilterType.AboveAverage ?
							SpreadsheetSpecialFilterMenuItems.AboveAverage : SpreadsheetSpecialFilterMenuItems.BelowAverage;
						currentFilterAction = GetActionId(filterType);
					}
					else if (periodFilter != null)
					{
						currentFilterAction = GetActionId(periodFilter.Type, periodFilter.Value);
					}
					else if (relativeFilter != null)
					{
						currentFilterAction = GetActionId(relativeFilter.Duration, relativeFilter.Offset);
					}
					else if (topOrBottomFilter != null)
					{
						currentFilterAction = GetActionId(SpreadsheetSpecialFilterMenuItems.Top10);
					}
					else if (customFilter != null)
					{
						// Custom filters: a single condition maps to its operator item, and two
						// conditions of >= then < map to Between. Any other shape, or no first
						// condition, falls to the Custom... item.
						if (customFilter.Condition1 != null)
						{
							if (customFilter.Condition2 != null)
							{
								// Example: Condition1 >= 10 and Condition2 < 20 give
								// "CustomFilter_Between", while Condition1 > 10 and Condition2 <
								// 20 give "CustomFilter_Custom".
								if (customFilter.Condition1.ComparisonOperator == ExcelComparisonOperator.GreaterThanOrEqual &&
									customFilter.Condition2.ComparisonOperator == ExcelComparisonOperator.LessThan)
								{
									currentFilterAction = GetActionId(SpreadsheetSpecialFilterMenuItems.Between);
								}
							}
							else
							{
								// Example: a single "Contains" condition gives "Op_Contains",
								// which checks the Contains item in the text submenu.
								currentFilterAction = GetActionId(customFilter.Condition1.ComparisonOperator);
							}
						}
						// Guarantees a custom filter always produces some id, so a filter pane
						// never shows an active custom filter with nothing checked.
						if (currentFilterAction == null)
						{
							currentFilterAction = GetActionId(SpreadsheetSpecialFilterMenuItems.Custom);
						}
					}

					state.CurrentFilterAction = currentFilterAction;
				}

				InitializeItemsImpl(items, state);
			}

			/// <summary>
			/// Applies command-driven state to one item. Enabled comes from CanExecuteCommand with
			/// the shared state. Visibility is true unless one of the listed commands overrides it,
			/// sort items get captions and check marks, and Clear Filter gets a cell-specific
			/// caption. Enabled and visible are written last so every branch ends with both set.
			/// </summary>
			private void InitializeItemForAction(T item, SpreadsheetCommandType action, InitializeItemsState state)
			{
				// The trailing true is passed for every item; CanExecuteCommand uses the snapshot
				// taken once per initialization instead of fresh state per item.
				var isEnabled = this.Spreadsheet.CanExecuteCommand(action, state.CommandParameter, state.CurrentState, true);
				bool isVisible = true;
				// Visibility defaults to true; only the cases below change it.
				switch (action)
				{
					case SpreadsheetCommandType.AddNewWorksheet:
					case SpreadsheetCommandType.InsertNewWorksheets:
						isVisible = this.Spreadsheet.AllowAddWorksheet;
						break;

					// Unselect and the hyperlink commands are hidden, not just greyed out, when
					// they cannot run.
					case SpreadsheetCommandType.UnselectWorksheets:

					case SpreadsheetCommandType.OpenHyperlink:
					case SpreadsheetCommandType.RemoveHyperlinks:
						isVisible = isEnabled;
						break;

					case SpreadsheetCommandType.DeleteWorksheets:
						isVisible = this.Spreadsheet.AllowDeleteWorksheet;
						break;

					case SpreadsheetCommandType.ClearAllFilterAndSort:
						// We don't support this
						break;

					case SpreadsheetCommandType.SortAscending:
					case SpreadsheetCommandType.SortDescending:
						// On the context-menu path (Default type) the caption follows the target
						// cell; on the filter path it follows the resolved content type, for
						// example text versus number wording.
						var resourceKey = state.CellContentType == CellContentType.Default ?
							GetDefaultCaption(action, state.TargetCell) :
							AdjustMnemonics(SpreadsheetUtilities.GetSortMenuItemCaption(action == SpreadsheetCommandType.SortAscending, this.Spreadsheet, state.CellContentType));

						SetItemCaption(item, resourceKey);

						// Check the appropriate item if the table is sorted with a single condition
						bool isChecked = false;
						// FilterInfo is null on the context-menu path, so context-menu sort items
						// are never checked.
						if (state.FilterInfo != null)
						{
							// Counts every sort condition, ordered or not, so the check mark can
							// be cleared when more than one exists.
							int col = 0;
							foreach (var cond in state.FilterInfo.GetSortConditions())
							{
								var orderedCond = cond as OrderedSortCondition;
								if (orderedCond != null)
								{
									bool sortAscending = orderedCond.SortDirection == SortDirection.Ascending;
									bool thisIsAscending = action == SpreadsheetCommandType.SortAscending;
									if (sortAscending == thisIsAscending)
									{
										isChecked = true;
									}
								}
								col++;
							}
							// Example: one ascending condition checks Sort Ascending only. An
							// ascending condition plus a colour condition gives col 2, so neither
							// sort item is checked.
							if (col > 1) isChecked = false;
						}
						SetIsChecked(item, isChecked);
						break;

					// Clear Filter's caption depends on the target cell, so it is recomputed for
					// the cell being initialized rather than taken from the active cell.
					case SpreadsheetCommandType.ClearFilter:
						SetItemCaption(item, GetDefaultCaption(SpreadsheetCommandType.ClearFilter, state.TargetCell));
						break;
				}

				// Runs after the switch so caption and check changes above never affect the
				// enabled and visible values.
				SetIsEnabled(item, isEnabled);
				SetIsVisible(item, isVisible);
			}

			/// <summary>
			/// Recursive worker for both initialize paths. Each item is first set up from its
			/// command or string id, then its children are initialized before the parent. Only then
			/// are the parent's submenu rules applied, so they read already-updated children.
			/// OnAfterInitializeItem runs last for every item at every level.
			/// </summary>
			private void InitializeItemsImpl(IEnumerable<T> items, InitializeItemsState state)
			{
				foreach (var item in items)
				{
					var action = this.GetAction(item);
					if (action.HasValue)
					{
						// underlying item provides action via SpreadsheetCommandType 
						InitializeItemForAction(item, action.Value, state);
					}
					else
					{
						var customAction = this.GetCustomAction(item);
						if (customAction != null)
						{
							// The separator position must be greater than zero, so an id that
							// starts with "_" or lacks one is ignored.
							var underscorePos = customAction.IndexOf(CustomActionSeparator);
							if (underscorePos > 0) // 0 Not acceptable - cant be empty!
							{
								// "Action_<command>" ids are treated exactly like directly bound
								// commands; unknown command names are skipped without error.
								if (customAction.StartsWith(CustomActionId) &&
									customAction.Length > CustomActionId.Length + 1)
								{
									SpreadsheetCommandType command;
									// Custom action pointing to command type
									if (Enum.TryParse(customAction.Substring(CustomActionId.Length + 1), true, out command))
									{
										InitializeItemForAction(item, command, state);
									}
								}
								else if (customAction.StartsWith(FilterCustomItemId) ||
										 customAction.StartsWith(FilterDatePeriodId) ||
										 customAction.StartsWith(FilterOperatorId) ||
										 customAction.StartsWith(FilterRelativeDateId))
								{
									// Every filter id item shares one enabled rule, true only
									// while bit 64 of CurrentState.High is clear. It is checked
									// when its id equals the active filter's id.
									SetIsEnabled(item, (state.CurrentState.High & 64) == 0);
									SetIsChecked(item, customAction == state.CurrentFilterAction);
								}
							}
						}
					}

					// Children are initialized before the parent rules below, so the enabled and
					// checked aggregates see their final values.
					var children = this.GetSubItems(item);
					if (children != null)
					{
						// The recursion reuses the same state object, so every level sees the same
						// snapshot, target cell and active filter id.
						this.InitializeItemsImpl(children, state);
						var subItemType = this.GetSubItemType(item);

						if (subItemType.HasValue)
						{
							// Typed filter submenus are shown for Default content or their own
							// type; after InitializeFilterItems turns Default into Text, only one
							// of the three remains visible.
							var cellContentType = state.CellContentType;
							switch (subItemType.Value)
							{
								case SpreadsheetContextMenuSubItem.NumberFilters:
									SetIsVisible(item, cellContentType == CellContentType.Default || cellContentType == CellContentType.Number);
									break;
								case SpreadsheetContextMenuSubItem.TextFilters:
									SetIsVisible(item, cellContentType == CellContentType.Default || cellContentType == CellContentType.Text);
									break;
								case SpreadsheetContextMenuSubItem.DateFilters:
									SetIsVisible(item, cellContentType == CellContentType.Default || cellContentType == CellContentType.Date);
									break;
								case SpreadsheetContextMenuSubItem.SortByColor:
								case SpreadsheetContextMenuSubItem.FilterByColor:
									// A colour parent is enabled if any non-separator child is
									// enabled; its colour children were rebuilt during the
									// recursion above, so their state is already current.
									bool atLeastOneSubItemIsEnabled = false;
									foreach (var subItem in children)
									{
										if (!this.IsSeparator(subItem) && this.GetIsEnabled(subItem))
										{
											atLeastOneSubItemIsEnabled = true;
											break;
										}
									}
									// Disable the parent if no sub items are enabled
									SetIsEnabled(item, atLeastOneSubItemIsEnabled);
									break;
								// The colour and icon submenus are rebuilt from the area's actual
								// values and read state.FilterInfo, which only
								// InitializeFilterItems sets. Sort menus check entries by
								// IsSortedBy and filter menus by IsFilteredBy.
								case SpreadsheetContextMenuSubItem.SortByCellColor:
									CreateSortFilterItems(item, false,
										state.FilterInfo.ProcessCellColors, CreateCellColorMenuItem,
										state.FilterInfo.IsSortedBy, CellFill.NoColor);
									break;
								case SpreadsheetContextMenuSubItem.SortByFontColor:
									CreateSortFilterItems(item, false,
										state.FilterInfo.ProcessFontColors, CreateFontColorMenuItem,
										state.FilterInfo.IsSortedBy, WorkbookColorInfo.Automatic);
									break;
								case SpreadsheetContextMenuSubItem.SortByIcon:
									CreateSortFilterItems(item, false,
										state.FilterInfo.ProcessIcons, CreateIconMenuItem,
										state.FilterInfo.IsSortedBy, SpreadsheetUtilities.NoIcon);
									break;
								case SpreadsheetContextMenuSubItem.FilterByCellColor:
									CreateSortFilterItems(item, true,
										state.FilterInfo.ProcessCellColors, CreateCellColorMenuItem,
										state.FilterInfo.IsFilteredBy, CellFill.NoColor);
									break;
								case SpreadsheetContextMenuSubItem.FilterByFontColor:
									CreateSortFilterItems(item, true,
										state.FilterInfo.ProcessFontColors, CreateFontColorMenuItem,
										state.FilterInfo.IsFilteredBy, WorkbookColorInfo.Automatic);
									break;
								case SpreadsheetContextMenuSubItem.FilterByIcon:
									CreateSortFilterItems(item, true,
										state.FilterInfo.ProcessIcons, CreateIconMenuItem,
										state.FilterInfo.IsFilteredBy, SpreadsheetUtilities.NoIcon);
									break;
							}

							// Parents listed in IsCheckedBasedOnChildItems are checked when any
							// child is checked. Hidden parents are skipped, which keeps the two
							// non-matching typed filter submenus from claiming the active filter.
							if (IsCheckedBasedOnChildItems(subItemType.Value) && this.GetIsVisible(item))
							{
								// Is any child item checked?
								bool isParentChecked = false;
								foreach (var subItem in children)
								{
									if (this.GetIsChecked(subItem))
									{
										isParentChecked = true;
										break;
									}
								}

								// Is this a filter pane with a custom filter applied?
								if (!isParentChecked && state.CurrentFilterAction != null)
								{
									// When a filter is active but no child matched it, the typed
									// filter submenu checks its own Custom... item. Example: a
									// date column filtered by "Op_NotEqual" has no NotEqual date
									// item, so Custom... and the Date Filters parent become
									// checked.
									switch (subItemType.Value)
									{
										case SpreadsheetContextMenuSubItem.NumberFilters:
										case SpreadsheetContextMenuSubItem.TextFilters:
										case SpreadsheetContextMenuSubItem.DateFilters:
											// Only a visible Custom... item whose id matches is
											// checked, and the search stops at the first match.
											var customItemAction = GetActionId(SpreadsheetSpecialFilterMenuItems.Custom);
											foreach (var subItem in children)
											{
												if (GetIsVisible(subItem) &&
													customItemAction == GetCustomAction(subItem))
												{
													// Check the Custom... menu item
													SetIsChecked(subItem, true);
													isParentChecked = true;
													break;
												}
											}
											break;
									}
								}

								// Written even when false, so a parent checked on an earlier
								// initialization is cleared.
								SetIsChecked(item, isParentChecked);
							}
						}
					}

					// Called for every item after its own state and its children are settled.
					OnAfterInitializeItem(item);
				}
			}

			#endregion //InitializeItems

			#region IsCheckedBasedOnChildItems

			/// <summary>
			/// Submenus whose checked state mirrors their children; InitializeItemsImpl consults
			/// this before aggregating.
			/// </summary>
			protected bool IsCheckedBasedOnChildItems(SpreadsheetContextMenuSubItem item)
			{
				switch (item)
				{
					case SpreadsheetContextMenuSubItem.Sort:
					case SpreadsheetContextMenuSubItem.Filter:
					case SpreadsheetContextMenuSubItem.NumberFilters:
					case SpreadsheetContextMenuSubItem.TextFilters:
					case SpreadsheetContextMenuSubItem.DateFilters:
					case SpreadsheetContextMenuSubItem.AllDatesInPeriod:
					case SpreadsheetContextMenuSubItem.SortByColor:
					case SpreadsheetContextMenuSubItem.SortByCellColor:
					case SpreadsheetContextMenuSubItem.SortByFontColor:
					case SpreadsheetContextMenuSubItem.SortByIcon:
					case SpreadsheetContextMenuSubItem.FilterByColor:
					case SpreadsheetContextMenuSubItem.FilterByCellColor:
					case SpreadsheetContextMenuSubItem.FilterByFontColor:
					case SpreadsheetContextMenuSubItem.FilterByIcon:
						return true;
					default:
						return false;
				}
			}

			#endregion IsCheckedBasedOnChildItems		

    #region InvokeCustomAction

			/// <summary>
			/// Runs a command with the given parameter; InvokeFilterAction passes the target cell,
			/// and subclasses may route the command differently.
			/// </summary>
			protected virtual void InvokeCustomAction(SpreadsheetCommandType action, object commandParameter)
			{
				this.Spreadsheet.ExecuteCommand(action, commandParameter, null); 
			}

			/// <summary>
			/// Converts the name from an "Action_&lt;command&gt;" id, ignoring case; Enum.Parse
			/// throws for an unknown name.
			/// </summary>
			private void InvokeCustomAction(string actionStr, object commandParameter)
			{
				// Example: "SortDescending" parses to SpreadsheetCommandType.SortDescending before
				// running.
				var action = (SpreadsheetCommandType)Enum.Parse(typeof(SpreadsheetCommandType), actionStr, true);
				this.InvokeCustomAction(action, commandParameter);
			}

			#endregion //InvokeCustomAction		

			#region IsFilterAction

			/// <summary>
			/// Tells whether a string action belongs to this builder: its text before the first "_"
			/// must be one of the five prefixes, including "Action". Null or empty gives false.
			/// </summary>
			internal bool IsFilterAction(string action)
			{
				if (!string.IsNullOrEmpty(action))
				{
					// Split always yields at least one part, so parts[0] exists; a string with no
					// separator is compared whole, so "Op" alone counts as a filter action.
					var parts = action.Split(new string[] { CustomActionSeparator }, StringSplitOptions.None);
					var prefix = parts[0];
					if (prefix == CustomActionId ||
						prefix == FilterOperatorId ||
						prefix == FilterRelativeDateId ||
						prefix == FilterDatePeriodId ||
						prefix == FilterCustomItemId)
					{
						return true;
					}
				}

				return false;
			}

			#endregion //IsFilterAction

        #region InvokeColorAction

			/// <summary>
			/// Applies a colour or icon chosen in a colour submenu, as a filter or as a sort,
			/// inside one ExecuteActionWithUndo call tagged ApplyFilter or ApplySort. The runtime
			/// type of colorValue decides the kind: CellFill, WorkbookColorInfo or the icon tuple.
			/// Any other type does nothing inside the action.
			/// </summary>
			protected internal void InvokeColorAction(bool isFilter, object colorValue, SpreadsheetCell targetCell)
			{
				// The area is resolved once, before the action runs, and captured by the lambda.
				var filterArea = SpreadsheetUtilities.GetSortFilterArea(this.Spreadsheet.ActiveWorksheet,
																				 targetCell.Row,
																				 targetCell.Column);

				// The undo operation tag depends only on isFilter, not on which kind of value was
				// chosen.
				var operation = isFilter ? SpreadsheetTransactionOperation.ApplyFilter : SpreadsheetTransactionOperation.ApplySort;
				this.Spreadsheet.ExecuteActionWithUndo(operation,
					() =>
					{
						// At most one of these casts succeeds for a given object, and the if/else
						// chain below picks the first non-null one.
						var cf = colorValue as CellFill;
						var fc = colorValue as WorkbookColorInfo;
						var idf = colorValue as Tuple<FormatConditionIconSet, int?>;

						if (cf != null)
						{
							if (isFilter)
							{
								// Filtering toggles: choosing the value that is already the filter
								// removes the filter, and any other value replaces it.
								if (filterArea.IsFilteredBy(cf))
								{
									filterArea.RemoveFilter();
								}
								else
								{
									filterArea.ApplyCellColorFilter(cf);
								}
							}
							else
							{
								// Sorting sets the chosen fill as the area's sort condition;
								// unlike filtering, choosing the same value again does not toggle
								// it off.
								filterArea.SetSortCondition(new FillSortCondition(cf));
							}
						}
						else if (fc != null)
						{
							if (isFilter)
							{
								if (filterArea.IsFilteredBy(fc))
								{
									filterArea.RemoveFilter();
								}
								else
								{
									filterArea.ApplyFontColorFilter(fc);
								}
							}
							else
							{
								filterArea.SetSortCondition(new FontColorSortCondition(fc));
							}
						}
						else if (idf != null)
						{
							if (isFilter)
							{
								if (filterArea.IsFilteredBy(idf))
								{
									filterArea.RemoveFilter();
								}
								else
								{
									filterArea.ApplyIconFilter(idf.Item1, idf.Item2);
								}
							}
							else
							{
								filterArea.SetSortCondition(new IconSortCondition(idf.Item1, idf.Item2));
							}
						}
					}
					);
			}

			#endregion //InvokeColorAction		
		
    #region InvokeFilterAction

			/// <summary>
			/// Executes a string action from the filter drop-down for the target cell. The prefix
			/// picks the handler. Commands run directly, and operator and special items open
			/// dialogs. Relative-date, date-period, average and year-to-date items toggle: choosing
			/// the active filter removes it, otherwise it is applied. Null or empty actions do
			/// nothing.
			/// </summary>
			protected internal virtual void InvokeFilterAction(string action, SpreadsheetCell targetCell)
			{
				if (!string.IsNullOrEmpty(action))
				{
					// Parts follow the GetActionId layouts: "Action_<command>", "Op_<operator>",
					// "RelDate_<duration>_<offset>", "DatePeriod_<type>_<number>" and
					// "CustomFilter_<item>".
					var parts = action.Split(new string[] { CustomActionSeparator }, StringSplitOptions.None);
					var filterArea = SpreadsheetUtilities.GetSortFilterArea(this.Spreadsheet.ActiveWorksheet,
																					 targetCell.Row,
																					 targetCell.Column);

					if (parts.Length > 0)
					{
						switch (parts[0])
						{
							// The cell itself becomes the command parameter; the area lookup above
							// is not used on this path.
							case CustomActionId:
								this.InvokeCustomAction(parts[1], targetCell);
								break;
							// The operator is cast straight to a dialog option, so each operator's
							// numeric value must equal the matching dialog option's value.
							case FilterOperatorId:
								// Names are parsed ignoring case; an unknown name makes Enum.Parse
								// throw.
								var cOp = (ExcelComparisonOperator)Enum.Parse(typeof(ExcelComparisonOperator), parts[1], true);
								ShowFilterDialog(filterArea, (SpreadsheetFilterDialogOption)cOp);
								break;
							// Example: "RelDate_Month_Previous" gives Month and Previous; if that
							// exact relative filter is active it is removed, otherwise last
							// month's filter is applied.
							case FilterRelativeDateId:
								var duration = (RelativeDateRangeDuration)Enum.Parse(typeof(RelativeDateRangeDuration), parts[1], true);
								var offset = (RelativeDateRangeOffset)Enum.Parse(typeof(RelativeDateRangeOffset), parts[2], true);

								var rdrFilter = filterArea.Filter as RelativeDateRangeFilter;
								if (rdrFilter != null && rdrFilter.Duration == duration && rdrFilter.Offset == offset)
								{
									filterArea.RemoveFilter();
								}
								else
								{
									filterArea.ApplyRelativeDateRangeFilter(offset, duration);
								}
								break;
							// Example: "DatePeriod_Quarter_2" reapplied while Quarter 2 is already
							// the filter clears it; int.Parse throws if the third part is not a
							// number.
							case FilterDatePeriodId:
								var type = (DatePeriodFilterType)Enum.Parse(typeof(DatePeriodFilterType), parts[1], true);
								var value = int.Parse(parts[2]);

								var datePeriodFilter = filterArea.Filter as DatePeriodFilter;
								if (datePeriodFilter != null && datePeriodFilter.Type == type && datePeriodFilter.Value == value)
								{
									filterArea.RemoveFilter();
								}
								else
								{
									filterArea.ApplyDatePeriodFilter(type, value);
								}
								break;
							// Custom, Before, After and Between open the filter dialog with a
							// preset option. Before and After map to LessThan and GreaterThan.
							case FilterCustomItemId:
								var customItem = (SpreadsheetSpecialFilterMenuItems)Enum.Parse(typeof(SpreadsheetSpecialFilterMenuItems), parts[1], true);
								switch (customItem)
								{
									case SpreadsheetSpecialFilterMenuItems.Custom:
										ShowFilterDialog(filterArea, SpreadsheetFilterDialogOption.Custom);
										break;
									// Date "before" and "after" reuse the plain less-than and
									// greater-than dialog options.
									case SpreadsheetSpecialFilterMenuItems.Before:
										ShowFilterDialog(filterArea, SpreadsheetFilterDialogOption.LessThan);
										break;
									case SpreadsheetSpecialFilterMenuItems.After:
										ShowFilterDialog(filterArea, SpreadsheetFilterDialogOption.GreaterThan);
										break;
									case SpreadsheetSpecialFilterMenuItems.Between:
										ShowFilterDialog(filterArea, SpreadsheetFilterDialogOption.Between);
										break;
									case SpreadsheetSpecialFilterMenuItems.AboveAverage:
										{
											var aboveAvgFilter = filterArea.Filter as AverageFilter;
											if (aboveAvgFilter != null && aboveAvgFilter.Type == AverageFilterType.AboveAverage)
											{
												filterArea.RemoveFilter();
											}
											else
											{
												filterArea.ApplyAverageFilter(AverageFilterType.AboveAverage);
											}
										}
										break;
									case SpreadsheetSpecialFilterMenuItems.BelowAverage:
										{
											var belowAvgFilter = filterArea.Filter as AverageFilter;
											if (belowAvgFilter != null && belowAvgFilter.Type == AverageFilterType.BelowAverage)
											{
												filterArea.RemoveFilter();
											}
											else
											{
												filterArea.ApplyAverageFilter(AverageFilterType.BelowAverage);
											}
										}
										break;
									// Top10 always opens the dialog, even when a top/bottom filter
									// is already active; no toggle applies here.
									case SpreadsheetSpecialFilterMenuItems.Top10:
										this.ShowTopOrBottomDialog(filterArea);
										break;
									// Year to date toggles off when any YearToDateFilter is
									// already applied.
									case SpreadsheetSpecialFilterMenuItems.YearToDate:
										{
											if (filterArea.Filter is YearToDateFilter)
											{
												filterArea.RemoveFilter();
											}
											else
											{
												filterArea.ApplyYearToDateFilter();
											}
										}
										break;
								}
								break;
						}
					}
				}
			}

			#endregion //InvokeFilterAction

			#region OnAfterInitializeItem

			/// <summary>
			/// Extension point invoked after each item (and its children) is initialized; the base
			/// does nothing.
			/// </summary>
			protected virtual void OnAfterInitializeItem(T item)
			{
				// Nothing by defaut
			}

			#endregion //OnAfterInitializeItem		

			#region Dialog Openers

			#region ShowFilterDialog

			/// <summary>
			/// Opens the filter dialog for a table column or for the worksheet's relative column,
			/// depending on the area type; any other area type opens nothing.
			/// </summary>
			private void ShowFilterDialog(SortFilterAreaBase sortArea, SpreadsheetFilterDialogOption option)
			{
				var tableArea = sortArea as TableSortFilterArea;
				if (tableArea != null)
				{
					this.Spreadsheet.ShowFilterDialogForTable(tableArea.Column, option);
					return;
				}

				var worksheetArea = sortArea as WorksheetSortFilterArea;
				if (worksheetArea != null)
				{
					this.Spreadsheet.ShowFilterDialogForWorksheet(worksheetArea.RelativeColumn, option);
				}
			}
			#endregion //ShowFilterDialog		

			#region ShowTopOrBottomDialog

			/// <summary>
			/// Same dispatch as ShowFilterDialog, but for the top/bottom dialog.
			/// </summary>
			private void ShowTopOrBottomDialog(SortFilterAreaBase sortArea)
			{
				var tableArea = sortArea as TableSortFilterArea;
				if (tableArea != null)
				{
					this.Spreadsheet.ShowTopOrBottomDialogForTable(tableArea.Column);
					return;
				}

				var worksheetArea = sortArea as WorksheetSortFilterArea;
				if (worksheetArea != null)
				{
					this.Spreadsheet.ShowTopOrBottomDialogForWorksheet(worksheetArea.RelativeColumn);
				}
			}

			#endregion //ShowTopOrBottomDialog	

			#endregion //Dialog Openers

			#region VerifyMenuSeparatorVisibility

			/// <summary>
			/// Hides separators that would show doubled or at the end of the list, and re-shows
			/// ones an earlier pass hid once an item follows them again. It works from the current
			/// visibility, so it runs after the initialize methods have set it. Example: visible A,
			/// separator S1, hidden B, separator S2, visible C ends as A, S2, C with S1 hidden.
			/// </summary>
			public void VerifyMenuSeparatorVisibility(IEnumerable<T> items)
			{
				T previousItem = null;
				T previousSeparator = null;

				foreach (var item in items)
				{
					var isSeparator = this.IsSeparator(item);

					// Hidden items are skipped, but a hidden separator that directly follows a
					// visible item is remembered. If a visible item comes next, the separator is
					// shown again.
					if (this.GetIsVisible(item) == false)
					{
						// Remembering only when no separator is pending keeps the first separator
						// of a run as the candidate.
						if (isSeparator && 
							previousItem != null && 
							previousSeparator == null)
						{
							previousSeparator = item;
						}

						continue;
					}

					// A visible separator hides any separator still pending before it, so two
					// never show back to back, and then becomes the pending one itself.
					if (isSeparator)
					{
						// Only a visible pending separator needs hiding; one already hidden is
						// left as it is.
						if (previousSeparator != null && this.GetIsVisible(previousSeparator))
						{
							this.SetIsVisible(previousSeparator, false);
						}

						previousSeparator = item;
						previousItem = null;
					}
					else
					{
						// A visible real item confirms the pending separator, re-showing it if an
						// earlier pass hid it.
						if (previousSeparator != null && 
							this.GetIsVisible(previousSeparator) == false)
						{
							this.SetIsVisible(previousSeparator, true);
						}

						previousSeparator = null;
						previousItem = item;

						// Each visible item's submenu gets the same treatment independently;
						// hidden items' submenus are not visited.
						var subItems = this.GetSubItems(item);
						if (subItems != null)
						{
							this.VerifyMenuSeparatorVisibility(subItems);
						}
					}
				}

				// A separator still pending at the end has no visible item after it, so it is
				// hidden.
				if (previousSeparator != null)
				{
					this.SetIsVisible(previousSeparator, false);
				}
			}

			#endregion //VerifyMenuSeparatorVisibility

			#endregion //Public

			#endregion //Methods

			#region Private Members

			#region InitializeItemsState Class

			/// <summary>
			/// Per-initialization context shared by every item in one recursive walk.
			/// </summary>
			private class InitializeItemsState
			{
				/// <summary>
				/// Command-state snapshot passed to CanExecuteCommand and read for the filter-item
				/// enabled rule.
				/// </summary>
				internal LongValue CurrentState;
				internal SpreadsheetCell TargetCell;
				internal WorksheetTable TargetTable;
				internal CellContentType CellContentType;
				/// <summary>
				/// Null for context menus; the target cell's string form for filter drop-downs.
				/// </summary>
				internal object CommandParameter;
				/// <summary>
				/// Sort/filter area under the target cell; null on the context-menu path.
				/// </summary>
				internal SortFilterAreaBase FilterInfo;
				/// <summary>
				/// Id of the active filter in GetActionId form, or null when the area has no filter
				/// or on the context-menu path.
				/// </summary>
				internal string CurrentFilterAction;
			}

			#endregion //InitializeItemsState Class		

			#region Constants

			/// <summary>
			/// Separator used both to build and to split action ids, so the prefix and enum names
			/// placed between separators must not contain "_" themselves.
			/// </summary>
			private const string CustomActionSeparator = "_";
			/// <summary>
			/// Prefixes that tell the five kinds of action id apart; IsFilterAction and
			/// InvokeFilterAction switch on them.
			/// </summary>
			private const string FilterOperatorId = "Op";
			private const string FilterRelativeDateId = "RelDate";
			private const string FilterDatePeriodId = "DatePeriod";
			private const string FilterCustomItemId = "CustomFilter";
			private const string CustomActionId = "Action";

			private static readonly Nullable<SpreadsheetSpecialFilterMenuItems> NullFilterAction;
			private static readonly Nullable<ExcelComparisonOperator> NullOperator;
			internal static readonly Nullable<SpreadsheetCommandType> NullCommand;

			#endregion //Constants

			#endregion //Private Members
		}

}
