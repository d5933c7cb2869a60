using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using Infragistics.Collections;
using Infragistics.Controls.Grids.Core;
using Infragistics.Controls.Grids.Core.Dialogs;
using Infragistics.Controls.Grids.Dialogs;
using Infragistics.Controls.Grids.Primitives;
using Infragistics.Controls.Menus;
using Infragistics.Controls.Primitives;
using Infragistics.Documents.Excel;
using Infragistics.Documents.Excel.Charts;
using Infragistics.Themes;
using Infragistics.Undo;
using Infragistics.Windows;
using Infragistics.Windows.Controls;
using Infragistics.Windows.Editors;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.TextFormatting;
using System.Windows.Threading;
using System.Reflection;

using LogicalDirection = System.Windows.Documents.LogicalDirection;
using PlacementMode = Infragistics.Controls.Menus.PlacementMode;

namespace Infragistics.Controls.Grids
{
	#region XamSpreadsheet

	/// <summary>
	/// A control which provides rich spreadsheet viewing and editing capabilities.
	/// </summary>
	/// <remarks>
	/// The <see cref="XamSpreadsheet"/> renders an Excel workbook. It is backed by a <see cref="Infragistics.Documents.Excel.Workbook"/> instance. 
	/// The user can interact with the spreadsheet to edit cell content and perform other tasks.
	/// </remarks>
	/// <seealso cref="Workbook"/>
	/// <seealso cref="Infragistics.Documents.Excel.Workbook"/>
	[TemplatePart(Name = XamSpreadsheet.PartRootPanel, Type = typeof(SpreadsheetLayoutPanel))]
	[TemplatePart(Name = XamSpreadsheet.PartFormulaBar, Type = typeof(FormulaBarControl))]
	public class XamSpreadsheet	
		:
		System.Windows.Controls.Control,
		IWidgetExternalObject, 
		ICommandTarget, 
		ISpreadsheetView
	{
		#region Member Variables
		internal readonly Spreadsheet _implementation;
		private string _innerPropertyBeingSet;

		/// <summary>
		/// Identifies the <see cref="ActiveCell"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ActiveCellProperty = Infragistics.DependencyPropertyUtilities.Register("ActiveCell",
			typeof(SpreadsheetCell), typeof(XamSpreadsheet), default(SpreadsheetCell),
			(d, e) => SetInnerProperty((XamSpreadsheet)d, e.NewValue,
				(c,v) => c.Implementation.ActiveCell = ((SpreadsheetCell)v).Implementation, "ActiveCell"));

		private static readonly DependencyPropertyKey ActivePanePropertyKey = Infragistics.DependencyPropertyUtilities.RegisterReadOnly("ActivePane",
			typeof(SpreadsheetPane), typeof(XamSpreadsheet), null, null);

		/// <summary>
		/// Identifies the <see cref="ActivePane"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ActivePaneProperty = ActivePanePropertyKey.DependencyProperty;

		private static readonly DependencyPropertyKey ActiveSelectionPropertyKey = Infragistics.DependencyPropertyUtilities.RegisterReadOnly("ActiveSelection",
			typeof(SpreadsheetSelection), typeof(XamSpreadsheet), null, null);

		/// <summary>
		/// Identifies the <see cref="ActiveSelection"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ActiveSelectionProperty = ActiveSelectionPropertyKey.DependencyProperty;


		private static readonly DependencyPropertyKey ActiveSelectionCellRangeFormatPropertyKey = Infragistics.DependencyPropertyUtilities.RegisterReadOnly("ActiveSelectionCellRangeFormat",
			typeof(SpreadsheetCellRangeFormat), typeof(XamSpreadsheet), null, null);

		/// <summary>
		/// Identifies the <see cref="ActiveSelectionCellRangeFormat"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ActiveSelectionCellRangeFormatProperty = ActiveSelectionCellRangeFormatPropertyKey.DependencyProperty;


		private static readonly DependencyPropertyKey ActiveTablePropertyKey = Infragistics.DependencyPropertyUtilities.RegisterReadOnly("ActiveTable",
			typeof(WorksheetTable), typeof(XamSpreadsheet), null, null);

		/// <summary>
		/// Identifies the <see cref="ActiveTable"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ActiveTableProperty = ActiveTablePropertyKey.DependencyProperty;

		/// <summary>
		/// Identifies the <see cref="ActiveWorksheet"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ActiveWorksheetProperty = Infragistics.DependencyPropertyUtilities.Register("ActiveWorksheet",
			typeof(Worksheet), typeof(XamSpreadsheet), null,
			(d, e) => SetInnerProperty((XamSpreadsheet)d, e.NewValue,
				(c,v) => c.Implementation.ActiveWorksheet = (Worksheet)v, "ActiveWorksheet"));

		/// <summary>
		/// Identifies the <see cref="AllowAddWorksheet"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty AllowAddWorksheetProperty = Infragistics.DependencyPropertyUtilities.Register("AllowAddWorksheet",
			typeof(bool), typeof(XamSpreadsheet), true,
			(d, e) => SetInnerProperty((XamSpreadsheet)d, e.NewValue,
				(c,v) => c.Implementation.AllowAddWorksheet = (bool)v, "AllowAddWorksheet"));

		/// <summary>
		/// Identifies the <see cref="AllowDeleteWorksheet"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty AllowDeleteWorksheetProperty = Infragistics.DependencyPropertyUtilities.Register("AllowDeleteWorksheet",
			typeof(bool), typeof(XamSpreadsheet), true,
			(d, e) => SetInnerProperty((XamSpreadsheet)d, e.NewValue,
				(c,v) => c.Implementation.AllowDeleteWorksheet = (bool)v, "AllowDeleteWorksheet"));

		/// <summary>
		/// Identifies the <see cref="AreGridlinesVisible"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty AreGridlinesVisibleProperty = Infragistics.DependencyPropertyUtilities.Register("AreGridlinesVisible",
			typeof(bool), typeof(XamSpreadsheet), true,
			(d, e) => SetInnerProperty((XamSpreadsheet)d, e.NewValue,
				(c,v) => c.Implementation.AreGridlinesVisible = (bool)v, "AreGridlinesVisible"));

		/// <summary>
		/// Identifies the <see cref="AreHeadersVisible"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty AreHeadersVisibleProperty = Infragistics.DependencyPropertyUtilities.Register("AreHeadersVisible",
			typeof(bool), typeof(XamSpreadsheet), true,
			(d, e) => SetInnerProperty((XamSpreadsheet)d, e.NewValue,
				(c,v) => c.Implementation.AreHeadersVisible = (bool)v, "AreHeadersVisible"));

		private static readonly DependencyPropertyKey CellEditModePropertyKey = Infragistics.DependencyPropertyUtilities.RegisterReadOnly("CellEditMode",
			typeof(SpreadsheetCellEditMode), typeof(XamSpreadsheet), SpreadsheetCellEditMode.NotInEditMode, null);

		/// <summary>
		/// Identifies the <see cref="CellEditMode"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty CellEditModeProperty = CellEditModePropertyKey.DependencyProperty;

		/// <summary>
		/// Identifies the <see cref="ChartAdapter"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ChartAdapterProperty = Infragistics.DependencyPropertyUtilities.Register("ChartAdapter",
			typeof(SpreadsheetChartAdapterBase), typeof(XamSpreadsheet), null,
			(d, e) => SetInnerProperty((XamSpreadsheet)d, e.NewValue,
				(c,v) => c.Implementation.ChartAdapter = (SpreadsheetChartAdapterBase)v, "ChartAdapter"));

		/// <summary>
		/// Identifies the <see cref="EnterKeyNavigationDirection"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty EnterKeyNavigationDirectionProperty = Infragistics.DependencyPropertyUtilities.Register("EnterKeyNavigationDirection",
			typeof(SpreadsheetEnterKeyNavigationDirection), typeof(XamSpreadsheet), SpreadsheetEnterKeyNavigationDirection.Down,
			(d, e) => SetInnerProperty((XamSpreadsheet)d, e.NewValue,
				(c,v) => c.Implementation.EnterKeyNavigationDirection = (Core.SpreadsheetEnterKeyNavigationDirection)(SpreadsheetEnterKeyNavigationDirection)v, "EnterKeyNavigationDirection"));

		/// <summary>
		/// Identifies the <see cref="FixedDecimalPlaceCount"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty FixedDecimalPlaceCountProperty = Infragistics.DependencyPropertyUtilities.Register("FixedDecimalPlaceCount",
			typeof(int), typeof(XamSpreadsheet), 2,
			(d, e) => SetInnerProperty((XamSpreadsheet)d, e.NewValue,
				(c,v) => c.Implementation.FixedDecimalPlaceCount = (int)v, "FixedDecimalPlaceCount"));

		/// <summary>
		/// Identifies the <see cref="IsEnterKeyNavigationEnabled"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty IsEnterKeyNavigationEnabledProperty = Infragistics.DependencyPropertyUtilities.Register("IsEnterKeyNavigationEnabled",
			typeof(bool), typeof(XamSpreadsheet), true,
			(d, e) => SetInnerProperty((XamSpreadsheet)d, e.NewValue,
				(c,v) => c.Implementation.IsEnterKeyNavigationEnabled = (bool)v, "IsEnterKeyNavigationEnabled"));

		/// <summary>
		/// Identifies the <see cref="IsFixedDecimalEnabled"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty IsFixedDecimalEnabledProperty = Infragistics.DependencyPropertyUtilities.Register("IsFixedDecimalEnabled",
			typeof(bool), typeof(XamSpreadsheet), false,
			(d, e) => SetInnerProperty((XamSpreadsheet)d, e.NewValue,
				(c,v) => c.Implementation.IsFixedDecimalEnabled = (bool)v, "IsFixedDecimalEnabled"));

		/// <summary>
		/// Identifies the <see cref="IsFormulaBarVisible"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty IsFormulaBarVisibleProperty = Infragistics.DependencyPropertyUtilities.Register("IsFormulaBarVisible",
			typeof(bool), typeof(XamSpreadsheet), true,
			(d, e) => SetInnerProperty((XamSpreadsheet)d, e.NewValue,
				(c,v) => c.Implementation.IsFormulaBarVisible = (bool)v, "IsFormulaBarVisible"));

		private static readonly DependencyPropertyKey IsInEditModePropertyKey = Infragistics.DependencyPropertyUtilities.RegisterReadOnly("IsInEditMode",
			typeof(bool), typeof(XamSpreadsheet), false, null);

		/// <summary>
		/// Identifies the <see cref="IsInEditMode"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty IsInEditModeProperty = IsInEditModePropertyKey.DependencyProperty;

		/// <summary>
		/// Identifies the <see cref="IsInEndMode"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty IsInEndModeProperty = Infragistics.DependencyPropertyUtilities.Register("IsInEndMode",
			typeof(bool), typeof(XamSpreadsheet), false,
			(d, e) => SetInnerProperty((XamSpreadsheet)d, e.NewValue,
				(c,v) => c.Implementation.IsInEndMode = (bool)v, "IsInEndMode"));

		private static readonly DependencyPropertyKey IsRenamingWorksheetPropertyKey = Infragistics.DependencyPropertyUtilities.RegisterReadOnly("IsRenamingWorksheet",
			typeof(bool), typeof(XamSpreadsheet), false, null);

		/// <summary>
		/// Identifies the <see cref="IsRenamingWorksheet"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty IsRenamingWorksheetProperty = IsRenamingWorksheetPropertyKey.DependencyProperty;

		/// <summary>
		/// Identifies the <see cref="IsUndoEnabled"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty IsUndoEnabledProperty = Infragistics.DependencyPropertyUtilities.Register("IsUndoEnabled",
			typeof(bool), typeof(XamSpreadsheet), true,
			(d, e) => SetInnerProperty((XamSpreadsheet)d, e.NewValue,
				(c,v) => c.Implementation.IsUndoEnabled = (bool)v, "IsUndoEnabled"));

		/// <summary>
		/// Identifies the <see cref="NameBoxWidth"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty NameBoxWidthProperty = Infragistics.DependencyPropertyUtilities.Register("NameBoxWidth",
			typeof(double), typeof(XamSpreadsheet), 102d,
			(d, e) => SetInnerProperty((XamSpreadsheet)d, e.NewValue,
				(c,v) => c.Implementation.NameBoxWidth = (double)v, "NameBoxWidth"));

		/// <summary>
		/// Identifies the <see cref="SelectedWorksheets"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty SelectedWorksheetsProperty = Infragistics.DependencyPropertyUtilities.Register("SelectedWorksheets",
			typeof(Worksheet[]), typeof(XamSpreadsheet), null,
			(d, e) => SetInnerProperty((XamSpreadsheet)d, e.NewValue,
				(c,v) => c.Implementation.SelectedWorksheets = (Worksheet[])v, "SelectedWorksheets"));

		/// <summary>
		/// Identifies the <see cref="SelectionMode"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty SelectionModeProperty = Infragistics.DependencyPropertyUtilities.Register("SelectionMode",
			typeof(SpreadsheetCellSelectionMode), typeof(XamSpreadsheet), SpreadsheetCellSelectionMode.Normal,
			(d, e) => SetInnerProperty((XamSpreadsheet)d, e.NewValue,
				(c,v) => c.Implementation.SelectionMode = (Core.SpreadsheetCellSelectionMode)(SpreadsheetCellSelectionMode)v, "SelectionMode"));

		/// <summary>
		/// Identifies the <see cref="UndoManager"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty UndoManagerProperty = Infragistics.DependencyPropertyUtilities.Register("UndoManager",
			typeof(UndoManager), typeof(XamSpreadsheet), null,
			(d, e) => SetInnerProperty((XamSpreadsheet)d, e.NewValue,
				(c,v) => c.Implementation.UndoManager = (UndoManager)v, "UndoManager"));

		/// <summary>
		/// Identifies the <see cref="ValidationInputMessagePosition"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ValidationInputMessagePositionProperty = Infragistics.DependencyPropertyUtilities.Register("ValidationInputMessagePosition",
			typeof(Point?), typeof(XamSpreadsheet), null,
			(d, e) => SetInnerProperty((XamSpreadsheet)d, e.NewValue,
				(c,v) => c.Implementation.ValidationInputMessagePosition = (Point?)v, "ValidationInputMessagePosition"));

		/// <summary>
		/// Identifies the <see cref="Workbook"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty WorkbookProperty = Infragistics.DependencyPropertyUtilities.Register("Workbook",
			typeof(Workbook), typeof(XamSpreadsheet), null,
			(d, e) => SetInnerProperty((XamSpreadsheet)d, e.NewValue,
				(c,v) => c.Implementation.Workbook = (Workbook)v, "Workbook"));

		/// <summary>
		/// Identifies the <see cref="ZoomLevel"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ZoomLevelProperty = Infragistics.DependencyPropertyUtilities.Register("ZoomLevel",
			typeof(int), typeof(XamSpreadsheet), 100, 
			(d, e) => SetInnerProperty((XamSpreadsheet)d, e.NewValue,
				(c,v) => c.Implementation.ZoomLevel = (int)v, "ZoomLevel"));

		/// <summary>
		/// Identifies the <see cref="ContextMenuProvider"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ContextMenuProviderProperty = Infragistics.DependencyPropertyUtilities.Register("ContextMenuProvider",
			typeof(SpreadsheetContextMenuProvider), typeof(XamSpreadsheet),
			Infragistics.DependencyPropertyUtilities.CreateMetadata(null, new PropertyChangedCallback(OnContextMenuProviderChanged)));

		private static readonly DependencyPropertyKey ContextMenuProviderResolvedPropertyKey = Infragistics.DependencyPropertyUtilities.RegisterReadOnly("ContextMenuProviderResolved",
			typeof(SpreadsheetContextMenuProvider), typeof(XamSpreadsheet), null, new PropertyChangedCallback(OnContextMenuProviderResolvedChanged));

		/// <summary>
		/// Identifies the <see cref="ContextMenuProviderResolved"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ContextMenuProviderResolvedProperty = ContextMenuProviderResolvedPropertyKey.DependencyProperty;

		/// <summary>
		/// Identifies the <see cref="IsTouchSupportEnabled"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty IsTouchSupportEnabledProperty = Infragistics.DependencyPropertyUtilities.Register("IsTouchSupportEnabled",
			typeof(bool), typeof(XamSpreadsheet),
			Infragistics.DependencyPropertyUtilities.CreateMetadata(KnownBoxes.TrueBox, new PropertyChangedCallback(OnIsTouchSupportEnabledChanged)));

		private static readonly DependencyPropertyKey NameBoxValuePropertyKey = Infragistics.DependencyPropertyUtilities.RegisterReadOnly("NameBoxValue",
			typeof(string), typeof(XamSpreadsheet), null, null);

		/// <summary>
		/// Internal read-only mirror of the engine's name box text, updated through
		/// ISpreadsheetView.OnNameBoxValueChanged.
		/// </summary>
		internal static readonly DependencyProperty NameBoxValueProperty = NameBoxValuePropertyKey.DependencyProperty;

		/// <summary>
		/// Identifies the <see cref="ResourceProvider"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ResourceProviderProperty = Infragistics.DependencyPropertyUtilities.Register("ResourceProvider",
			typeof(SpreadsheetResourceProvider), typeof(XamSpreadsheet),
			Infragistics.DependencyPropertyUtilities.CreateMetadata(null, new PropertyChangedCallback(OnResourceProviderChanged)));

		private static readonly DependencyPropertyKey ResourceProviderResolvedPropertyKey = Infragistics.DependencyPropertyUtilities.RegisterReadOnly("ResourceProviderResolved",
			typeof(SpreadsheetResourceProvider), typeof(XamSpreadsheet), null, new PropertyChangedCallback(OnResourceProviderResolvedChanged));

		/// <summary>
		/// Identifies the <see cref="ResourceProviderResolved"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ResourceProviderResolvedProperty = ResourceProviderResolvedPropertyKey.DependencyProperty;

		private static readonly Dictionary<RoutedCommand, SpreadsheetCommandType> _routedCommandMap = new Dictionary<RoutedCommand, SpreadsheetCommandType>();

		private EventHandler<SpreadsheetActiveCellChangedEventArgs> _activeCellChanged;
		private EventHandler<SpreadsheetActivePaneChangedEventArgs> _activePaneChanged;
		private EventHandler<SpreadsheetActiveTableChangedEventArgs> _activeTableChanged;
		private EventHandler<SpreadsheetActiveWorksheetChangedEventArgs> _activeWorksheetChanged;
		private EventHandler<SpreadsheetCommandExecutedEventArgs> _commandExecuted;
		private EventHandler<SpreadsheetCommandExecutingEventArgs> _commandExecuting;
		private EventHandler<SpreadsheetEditModeEnteredEventArgs> _editModeEntered;
		private EventHandler<SpreadsheetEditModeEnteringEventArgs> _editModeEntering;
		private EventHandler<SpreadsheetEditModeExitedEventArgs> _editModeExited;
		private EventHandler<SpreadsheetEditModeExitingEventArgs> _editModeExiting;
		private EventHandler<SpreadsheetEditModeValidationErrorEventArgs> _editModeValidationError;
		private EventHandler<SpreadsheetEditRangePasswordNeededEventArgs> _editRangePasswordNeeded;
		private EventHandler<SpreadsheetHyperlinkExecutingEventArgs> _hyperlinkExecuting;
		private EventHandler<SpreadsheetSelectionChangedEventArgs> _selectionChanged;
		private EventHandler<SpreadsheetUserPromptDisplayingEventArgs> _userPromptDisplaying;
		private EventHandler<SpreadsheetWorkbookDirtiedEventArgs> _workbookDirtied;

		private const string PartRootPanel = "RootPanel";
		private const string PartFormulaBar = "FormulaBar";
		private SpreadsheetLayoutPanel _rootPanel;
		private FormulaBarControl _formulaBar;
		private AdapterNotifyCollection<SpreadsheetPane, Core.SpreadsheetPane> _panesInternal;

		#region SpreadsheetContextMenuHelper class

		/// <summary>
		/// Helper class that manages the context menus displayed by the <see cref="XamSpreadsheet"/>.
		/// </summary>
		internal class SpreadsheetContextMenuHelper : ContextMenuHelper<XamSpreadsheet, SpreadsheetContextMenuProviderWrapper, SpreadsheetMenuType, object>
		{
			#region Member Variables

			private XamSpreadsheet _owner;
			#endregion

			#region Constructor
			/// <summary>
			/// Initializes an instance of the <see cref="SpreadsheetContextMenuHelper"/>
			/// </summary>
			/// <param name="owner">Control displaying the menu</param>
			internal SpreadsheetContextMenuHelper(XamSpreadsheet owner)
				: base(owner)
			{
				_owner = owner;
			}

			#endregion //Constructor

			#region Methods

			#region Overrides

			#region CanDisplayContextMenu

			/// <summary>
			/// Returns if the action to display the context menu should continue.
			/// </summary>
			protected override bool CanDisplayContextMenu(SpreadsheetMenuType menuArea, object context)
			{
				// Menus for the in-place editor and the formula bar editor are shown while editing
				// continues, so that the editor's own text commands can act on it. Every other
				// menu first tries to commit and leave edit mode. If that fails, for example
				// because the value does not validate, the menu is not shown.
				switch (menuArea)
				{
					case SpreadsheetMenuType.InPlaceEditor:
					case SpreadsheetMenuType.FormulaBarEditor:
						break;
					default:
						if (!_owner._implementation.TryExitEditMode(true))
							return false;
						break;
				}

				return true;
			}

			#endregion //CanDisplayContextMenu

			#region CleanOldContextMenu

			/// <summary>
			/// Handles any clean up required when closing a XamContextMenu
			/// </summary>
			/// <param name="oldMenu"></param>
			protected override void CleanOldContextMenu(XamContextMenu oldMenu)
			{
				// A menu prepared by InitializeContextMenuBeforeShow had its DataContext swapped
				// for a SpreadsheetMenuDataContext. Closing restores the earlier DataContext and
				// clears the editor's IsContextMenuShown flag set in
				// InitializeContextMenuBeforeShow. Menus without the wrapper, such as the
				// AutoFilter menu, just have the local value cleared.
				if (oldMenu.DataContext is SpreadsheetMenuDataContext)
				{
					var dataContext = (SpreadsheetMenuDataContext)oldMenu.DataContext;
					oldMenu.DataContext = dataContext.OldDataContext;

					if (dataContext.TargetElement is SpreadsheetCellEditorBase information)
						information.IsContextMenuShown = false;

					return;
				}

				oldMenu.ClearValue(FrameworkElement.DataContextProperty);
			}

			#endregion //CleanOldContextMenu

			#region GetPositionForKeyboardContextMenu

			/// <summary>
			/// Determines the where the context menu should be put whe the displayed by a keyboard action
			/// </summary>
			/// <param name="srcElement">Original source element</param>
			protected override Point GetPositionForKeyboardContextMenu(FrameworkElement srcElement)
			{
				return _owner.GetKeyboardContextMenuPosition(srcElement);
			}
			#endregion //GetPositionForKeyboardContextMenu

			#region InitializeContextMenuBeforeShow

			/// <summary>
			/// Intializes the items for the context menu before being shown
			/// </summary>
			/// <param name="menu"></param>
			/// <param name="menuArea"></param>
			/// <param name="context"></param>
			protected override void InitializeContextMenuBeforeShow(XamContextMenu menu, SpreadsheetMenuType menuArea, object context)
			{
				// Marks the editor while its menu is open. CleanOldContextMenu resets the flag
				// through the data context's TargetElement.
				if (menu.PlacementTarget is SpreadsheetCellEditorBase element)
					element.IsContextMenuShown = true;
 
				// The menu type is stored on the menu itself so that IsOpen and
				// RaiseContextMenuOpening can identify it later without extra state.
				SetMenuType(menu, menuArea);

				// The AutoFilter menu is built from the cell passed as context and never gets a
				// SpreadsheetMenuDataContext. This is why RaiseContextMenuOpening skips it: its
				// DataContext cast would not hold.
				if (menuArea == SpreadsheetMenuType.AutoFilter )
				{
					Core.SpreadsheetCell cell = (Core.SpreadsheetCell)context;
					MenuProvider.InitializeFilterMenu( menu, cell );
					return;
				}

				// This cast relies on SpreadsheetMenuType and SpreadsheetContextMenuArea sharing
				// values for the non-filter menu types.
				var dataContext = new SpreadsheetMenuDataContext(_owner, (SpreadsheetContextMenuArea)menuArea, menu.PlacementTarget) { OldDataContext = menu.DataContext };

				if (_owner != null)
				{
					// Captions for filter and sort items depend on the active cell, so they are
					// computed each time the menu opens rather than cached.
					Core.SpreadsheetCell currentCell = _owner._implementation.ActiveCell;
					dataContext.ClearFilterCaption = SpreadsheetUtilities.GetClearFilterMenuItemCaption(_owner._implementation, currentCell);
					dataContext.SortAscendingCaption = SpreadsheetUtilities.GetSortMenuItemCaption(true, _owner._implementation, currentCell);
					dataContext.SortDescendingCaption = SpreadsheetUtilities.GetSortMenuItemCaption(false, _owner._implementation, currentCell);
				}

				menu.DataContext = dataContext;
				MenuProvider.InitializeMenu(menu);
			}
			#endregion //InitializeContextMenuBeforeShow

			#region NotifyCanExecuteChanged

			/// <summary>
			/// Notifies the command's the can execute status has changed.
			/// </summary>
			protected override void NotifyCanExecuteChanged()
			{
				CommandSourceManager.NotifyCanExecuteChanged(typeof(SpreadsheetCommand));
			}
			#endregion //NotifyCanExecuteChanged

			#region RaiseContextMenuOpening
			/// <summary>
			/// Raises the appropriate events for the context menu being displayed
			/// </summary>
			/// <param name="menu">The context menu being displayed</param>
			protected override void RaiseContextMenuOpening(XamContextMenu menu)
			{
				var menuType = GetMenuType(menu);

				// No opening event is raised for the AutoFilter menu, whose DataContext is not a
				// SpreadsheetMenuDataContext.
				if ( menuType != SpreadsheetMenuType.AutoFilter )
					_owner.RaiseContextMenuOpening(new SpreadsheetContextMenuOpeningEventArgs(
						menu, (SpreadsheetMenuDataContext)menu.DataContext));
			}

			#endregion //RaiseContextMenuOpening

			#region ShowContextMenuForSource

			/// <summary>
			/// Displays a context menu that is associated with the source element
			/// </summary>
			/// <param name="originalSource">The ultimate source element of an event.</param>
			/// <param name="getPositionCallback">The callback used to get the position. This is only called if the <paramref name="originalSource"/> element is one of the pre-defined elements and will recieve the <paramref name="originalSource"/> as the parameter.  Not invoked if there is no target for the context menu.</param>
			/// <param name="checkOnly">if true, the context name will not actually be displayed and the result will indicate if there was a context menu defined for the source element. Optional and the default is false.</param>
			/// <returns>
			/// True if a context menu, or context menu item is associated with the element. This result would be the same whether the
			/// context menu is displayed or not. Specifically it doesn't check if the menu or item is enabled and visible.
			/// </returns>
			protected override bool ShowContextMenuForSource(DependencyObject originalSource, Func<FrameworkElement, Point> getPositionCallback, bool checkOnly)
			{
				// Content elements (e.g. a Run) are mapped to their logical parent.
				var source = originalSource;
				// A right-click inside text hits a ContentElement such as a Run, which has no
				// visual parent. The walk uses the logical tree until it reaches an element that
				// can be matched below. It ends at null when no such element exists.
				while (source is ContentElement)
				{
					source = LogicalTreeHelper.GetParent(source);
				}

				// The keyboard menu for a cell editor is treated like the spreadsheet's own menu,
				// based on the active selection.
				if (source is SpreadsheetCellEditorBase)
					source = ((SpreadsheetCellEditorBase)source).Spreadsheet;

				if (source is XamSpreadsheet)
				{
					var selection = _owner.ActiveSelection; 
					// Without an active selection there is no area to choose a menu for, and the
					// method returns false, meaning no menu is associated.
					if (selection != null)
					{
						SpreadsheetContextMenuArea area = (SpreadsheetContextMenuArea)
							SpreadsheetUtilities.GetCellContextMenuArea(selection.Implementation);
						Point point = getPositionCallback((source as XamSpreadsheet));
						// The rectangle has zero size, so the position comes from the point alone.
						return this.ShowContextMenu((SpreadsheetMenuType)area, checkOnly, PlacementMode.MousePoint, (source as XamSpreadsheet), new Rect(point.X, point.Y, 0, 0));
					}
				}

				return false;
			}

			#endregion //ShowContextMenuForSource

			#endregion //Overrides

			#region Internal

			/// <summary>
			/// True only when the current open menu is of the requested type.
			/// ISpreadsheetView.IsCellDropDownOpen uses this to count an open AutoFilter menu as an
			/// open cell drop-down.
			/// </summary>
			internal bool IsOpen(SpreadsheetMenuType type)
			{
				var menu = this.CurrentMenu;
				return menu != null && type == GetMenuType(menu);
			}

			#endregion //Internal

			#endregion //Methods

			#region MenuType AttachedProperty
			/// <summary>
			/// Unset menus read as Cell, so any menu the helper has not tagged reports the Cell
			/// type.
			/// </summary>
			private static readonly DependencyProperty MenuTypeProperty = DependencyProperty.RegisterAttached("MenuType", typeof(SpreadsheetMenuType), typeof(XamSpreadsheet.SpreadsheetContextMenuHelper), new PropertyMetadata(SpreadsheetMenuType.Cell));

			/// <summary>
			/// Returns the type of context menu display
			/// </summary>
			/// <param name="obj">The target dependency object</param>
			/// <returns>The type of context menu display</returns>
			private static SpreadsheetMenuType GetMenuType(DependencyObject obj)
			{
				return (SpreadsheetMenuType)obj.GetValue(MenuTypeProperty);
			}

			/// <summary>
			/// Sets thetype of context menu display
			/// </summary>
			/// <param name="obj">The target dependency object</param>
			/// <param name="value">The value to set</param>
			private static void SetMenuType(DependencyObject obj, SpreadsheetMenuType value)
			{
				obj.SetValue(MenuTypeProperty, value);
			}
			#endregion //MenuType AttachedProperty

		}

		#endregion //SpreadsheetContextMenuHelper class

		private SpreadsheetContextMenuHelper _contextMenuHelper;
		private ISpreadsheetDialogServicesManager _dialogServicesManager;

		#endregion

		#region Constructor

		static XamSpreadsheet()
		{
			// Sets the default style key so that themes and generic.xaml supply this control's
			// template.
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(XamSpreadsheet), new FrameworkPropertyMetadata(typeof(XamSpreadsheet)));

			// cached text resources depend on the text formatting mode
			TextOptions.TextFormattingModeProperty.OverrideMetadata(typeof(XamSpreadsheet), new FrameworkPropertyMetadata((o, e) =>
			{
				var sheetManager = ((XamSpreadsheet)o).Implementation.SheetManager;

				if (sheetManager != null)
					sheetManager.ReleaseResources();
			}));

			// An empty focus visual style, so no standard dashed focus rectangle is drawn around
			// the control.
			FrameworkElement.FocusVisualStyleProperty.OverrideMetadata(typeof(XamSpreadsheet), new FrameworkPropertyMetadata(SpreadsheetUtilities.CreateEmptyStyle()));

			// Command bindings are class-level and must be registered once per type, which is why
			// this happens in the static constructor.
			RegisterCommandBindings();

			ThemeManager.RegisterControl(typeof(XamSpreadsheet));

			// This class handler applies to every Popup in the application, so it first filters
			// down to popups whose first child is a XamContextMenu targeting a XamSpreadsheet.
			// Only left and right button releases are handled.
			EventManager.RegisterClassHandler(typeof(Popup), Mouse.PreviewMouseUpEvent, new MouseButtonEventHandler((o, e) =>
			{
				if (e.ChangedButton != MouseButton.Right && e.ChangedButton != MouseButton.Left)
					return;

				var popup = (Popup)o;
				var panel = popup.Child as Panel;
				var menu = panel != null && panel.Children.Count > 0 ? panel.Children[0] as XamContextMenu : null;

				if (menu == null || !(Commanding.GetCommandTarget(menu) is XamSpreadsheet))
					return;

				var source = e.OriginalSource as DependencyObject;

				// Only releases whose original source sits directly under the popup in the logical
				// tree are handled. Clicks on menu items below that level are left to the menu.
				if (source == null || (object)popup != LogicalTreeHelper.GetParent(source))
					return;

				// The release is marked handled in the preview route so that other handlers skip
				// it. A one-shot handler registered with handledEventsToo then clears Handled
				// again and removes itself. The result is that only the handlers between those two
				// points see the event as handled. The self-removal must stay; otherwise a handler
				// would pile up on the popup with every click.
				MouseButtonEventHandler afterPreviewMouseUp = null;
				afterPreviewMouseUp = (obj, arg) =>
				{
					arg.Handled = false;
					((Popup)obj).RemoveHandler(Mouse.PreviewMouseUpEvent, afterPreviewMouseUp);
				};

				// The third argument true is required: the event is already marked handled by the
				// line below, and without it the reset handler would never be called.
				popup.AddHandler(Mouse.PreviewMouseUpEvent, afterPreviewMouseUp, true);
				e.Handled = true;
			}));
		}

		/// <summary>
		/// Initializes a new instance of the XamSpreadsheet class.
		/// </summary>
		public XamSpreadsheet()
			: this(new Spreadsheet())
		{
		}

		/// <summary>
		/// The engine may be supplied by a derived or test host. ExternalObject is set before
		/// anything else so that mapping back from engine objects to this control works during the
		/// setup that follows.
		/// </summary>
		internal XamSpreadsheet(Spreadsheet impl)
		{
			_implementation = impl;
			_implementation.ExternalObject = this;

			var inpC = (INotifyPropertyChanged)_implementation;
			if (inpC != null)
				inpC.PropertyChanged += OnImplementation_PropertyChangedImpl;

			this.OnCreateImplementation();
		}
		#endregion

		#region Properties

		#region Public

		#region ActiveCell

		/// <summary>
		/// Gets/sets the currently active cell within the active selection.
		/// </summary>
		public SpreadsheetCell ActiveCell
		{
			get { return (SpreadsheetCell)this.GetValue(ActiveCellProperty); }
			set { this.SetValue(ActiveCellProperty, value); }
		}

		#endregion //ActiveCell

		#region ActivePane

		/// <summary>
		/// Gets the currently active pane.
		/// </summary>
		public SpreadsheetPane ActivePane
		{
			get { return (SpreadsheetPane)this.GetValue(ActivePaneProperty); }
			private set { this.SetValue(ActivePanePropertyKey, value); }
		}

		#endregion //ActivePane

		#region ActiveSelection

		/// <summary>
		/// Gets the active selection
		/// </summary>
		public SpreadsheetSelection ActiveSelection
		{
			get { return (SpreadsheetSelection)this.GetValue(ActiveSelectionProperty); }
			private set { this.SetValue(ActiveSelectionPropertyKey, value); }
		}

		#endregion //ActiveSelection

		#region ActiveSelectionCellRangeFormat

		/// <summary>
		/// Gets the cell range format associated with the active selection.
		/// </summary>
		public SpreadsheetCellRangeFormat ActiveSelectionCellRangeFormat
		{
			get { return (SpreadsheetCellRangeFormat)this.GetValue(ActiveSelectionCellRangeFormatProperty); }
			private set { this.SetValue(ActiveSelectionCellRangeFormatPropertyKey, value); }
		}

		#endregion //ActiveSelectionCellRangeFormat

		#region ActiveTable

		/// <summary>
		/// Gets the first <see cref="WorksheetTable"/> that intersects the <see cref="ActiveSelection"/>.
		/// </summary>
		public WorksheetTable ActiveTable
		{
			get { return (WorksheetTable)this.GetValue(ActiveTableProperty); }
			private set { this.SetValue(ActiveTablePropertyKey, value); }
		}

		#endregion //ActiveTable

		#region ActiveWorksheet

		/// <summary>
		/// Gets/sets the currently active worksheet. 
		/// </summary>
		/// <remarks>
		/// This property returns null if the Workbook's Worksheets collection is empty.
		/// </remarks>
		/// <seealso cref="Workbook.Worksheets"/>
		/// <seealso cref="SelectedWorksheets"/>
		public Worksheet ActiveWorksheet
		{
			get { return (Worksheet)this.GetValue(ActiveWorksheetProperty); }
			set { this.SetValue(ActiveWorksheetProperty, value); }
		}
		#endregion //ActiveWorksheet

		#region AllowAddWorksheet

		/// <summary>
		/// Determines whether users can add new worksheets to the workbook.
		/// </summary>
		/// <value>True if users can add worksheets, false otherwise.</value>
		public bool AllowAddWorksheet
		{
			get { return (bool)this.GetValue(AllowAddWorksheetProperty); }
			set { this.SetValue(AllowAddWorksheetProperty, value); }
		}
		#endregion //AllowAddWorksheet

		#region AllowDeleteWorksheet

		/// <summary>
		/// Determines whether users can remove worksheets from the workbook.
		/// </summary>
		public bool AllowDeleteWorksheet
		{
			get { return (bool)this.GetValue(AllowDeleteWorksheetProperty); }
			set { this.SetValue(AllowDeleteWorksheetProperty, value); }
		}
		#endregion //AllowDeleteWorksheet

		#region AreGridlinesVisible

		/// <summary>
		/// Determines whether gridlines are shown on the worksheet. This flag overrides the <see cref="WorksheetView.GridlinesVisibleResolved"/>.
		/// </summary>
		/// <value>True to show gridlines. False to hide them.</value>
		public bool AreGridlinesVisible
		{
			get { return (bool)this.GetValue(AreGridlinesVisibleProperty); }
			set { this.SetValue(AreGridlinesVisibleProperty, value); }
		}
		#endregion //AreGridlinesVisible

		#region AreHeadersVisible


		/// <summary>
		/// Determines whether the row and column headers are shown. This flag overrides the <see cref="WorksheetView.RowColumnHeadersVisibleResolved"/>.
		/// </summary>
		public bool AreHeadersVisible
		{
			get { return (bool)this.GetValue(AreHeadersVisibleProperty); }
			set { this.SetValue(AreHeadersVisibleProperty, value); }
		}
		#endregion //AreHeadersVisible

		#region CellEditMode

		/// <summary>
		/// Gets the active cell edit mode. 
		/// </summary>
		public SpreadsheetCellEditMode CellEditMode
		{
			get { return (SpreadsheetCellEditMode)this.GetValue(CellEditModeProperty); }
			private set { this.SetValue(CellEditModePropertyKey, value); }
		}

		#endregion //CellEditMode

		#region ChartAdapter

		/// <summary>
		/// Gets/sets the chart adapter used by this XamSpreadsheet to display charts.
		/// </summary>
		public SpreadsheetChartAdapterBase ChartAdapter
		{
			get { return (SpreadsheetChartAdapterBase)this.GetValue(ChartAdapterProperty); }
			set { this.SetValue(ChartAdapterProperty, value); }
		}

		#endregion //ChartAdapter

		#region ContextMenuProvider

		/// <summary>
		/// A null provider is replaced by a new default provider, so ContextMenuProviderResolved is
		/// never null after a change.
		/// </summary>
		private static void OnContextMenuProviderChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			((XamSpreadsheet)d).ContextMenuProviderResolved = (SpreadsheetContextMenuProvider)e.NewValue ?? new SpreadsheetContextMenuProvider();
		}

		/// <summary>
		/// Gets/sets the object that provides the context menus of the XamSpreadsheet.
		/// </summary>
		public SpreadsheetContextMenuProvider ContextMenuProvider
		{
			get { return (SpreadsheetContextMenuProvider)this.GetValue(ContextMenuProviderProperty); }
			set { this.SetValue(ContextMenuProviderProperty, value); }
		}

		#endregion //ContextMenuProvider

		#region ContextMenuProviderResolved

		/// <summary>
		/// The wrapper around the user provider stays the same object, and only its inner provider
		/// is swapped, so the helper keeps its MenuProvider reference.
		/// </summary>
		private static void OnContextMenuProviderResolvedChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			((XamSpreadsheet)d)._contextMenuHelper.MenuProvider.InnerProvider = (SpreadsheetContextMenuProvider)e.NewValue;
		}

		/// <summary>
		/// Gets the context menu provider actually in use.
		/// </summary>
		[Browsable(false)]
		public SpreadsheetContextMenuProvider ContextMenuProviderResolved
		{
			get { return (SpreadsheetContextMenuProvider)this.GetValue(ContextMenuProviderResolvedProperty); }
			private set { this.SetValue(ContextMenuProviderResolvedPropertyKey, value); }
		}

		#endregion //ContextMenuProviderResolved

		#region EnterKeyNavigationDirection

		/// <summary>
		/// Gets/sets which cell the focus should move to after a cell value change resulting from pressing the Enter key.
		/// </summary>
		public SpreadsheetEnterKeyNavigationDirection EnterKeyNavigationDirection
		{
			get { return (SpreadsheetEnterKeyNavigationDirection)this.GetValue(EnterKeyNavigationDirectionProperty); }
			set { this.SetValue(EnterKeyNavigationDirectionProperty, value); }
		}
		#endregion //EnterKeyNavigationDirection

		#region FixedDecimalPlaceCount

		/// <summary>
		/// Gets/sets the number of decimal places that will be assumed when the <see cref="IsFixedDecimalEnabled"/> property is true.
		/// </summary>
		public int FixedDecimalPlaceCount
		{
			get { return (int)this.GetValue(FixedDecimalPlaceCountProperty); }
			set { this.SetValue(FixedDecimalPlaceCountProperty, value); }
		}
		#endregion //FixedDecimalPlaceCount

		/// <summary>
		/// Returns the internal implementation
		/// </summary>
		/// <seealso cref="Spreadsheet"/>
		internal Spreadsheet Implementation
		{
			get { return _implementation; }
		}

		#region IsEnterKeyNavigationEnabled

		/// <summary>
		/// Gets/sets whether the focus should change after a cell value change resulting from pressing the Enter key. 
		/// </summary>
		public bool IsEnterKeyNavigationEnabled
		{
			get { return (bool)this.GetValue(IsEnterKeyNavigationEnabledProperty); }
			set { this.SetValue(IsEnterKeyNavigationEnabledProperty, value); }
		}
		#endregion //IsEnterKeyNavigationEnabled

		#region IsFixedDecimalEnabled

		/// <summary>
		/// Gets/sets whether the decimal will be shifted to the left by <see cref="FixedDecimalPlaceCount"/> digits during cell value editing.
		/// </summary>
		public bool IsFixedDecimalEnabled
		{
			get { return (bool)this.GetValue(IsFixedDecimalEnabledProperty); }
			set { this.SetValue(IsFixedDecimalEnabledProperty, value); }
		}
		#endregion //IsFixedDecimalEnabled

		#region IsFormulaBarVisible

		/// <summary>
		/// Determines whether a <see cref="FormulaBarControl"/> is added above the spreadsheet connected to the target instance.
		/// </summary>
		/// <value>True to show a Formula Bar associated with the spreadsheet. False to hide it.</value>
		public bool IsFormulaBarVisible
		{
			get { return (bool)this.GetValue(IsFormulaBarVisibleProperty); }
			set { this.SetValue(IsFormulaBarVisibleProperty, value); }
		}
		#endregion //IsFormulaBarVisible

		#region IsInEditMode

		/// <summary>
		/// Gets whether the XamSpreadsheet is actively modifying cell content.
		/// </summary>
		public bool IsInEditMode
		{
			get { return (bool)this.GetValue(IsInEditModeProperty); }
			private set { this.SetValue(IsInEditModePropertyKey, value); }
		}
		#endregion //IsInEditMode

		#region IsInEndMode

		/// <summary>
		/// Gets/sets whether the end key is active. 
		/// </summary>
		public bool IsInEndMode
		{
			get { return (bool)this.GetValue(IsInEndModeProperty); }
			set { this.SetValue(IsInEndModeProperty, value); }
		}
		#endregion //IsInEndMode

		#region IsRenamingWorksheet

		/// <summary>
		/// Gets whether a worksheet tab is currently being renamed.
		/// </summary>
		public bool IsRenamingWorksheet
		{
			get { return (bool)this.GetValue(IsRenamingWorksheetProperty); }
			private set { this.SetValue(IsRenamingWorksheetPropertyKey, value); }
		}
		#endregion //IsRenamingWorksheet

		#region IsTouchSupportEnabled

		private static void OnIsTouchSupportEnabledChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			((XamSpreadsheet)d).OnIsTouchSupportEnabledChanged((bool)e.OldValue, (bool)e.NewValue);
		}

		/// <summary>
		/// Hook for derived classes; it does nothing here.
		/// </summary>
		internal virtual void OnIsTouchSupportEnabledChanged(bool oldValue, bool newValue)
		{
		}

		/// <summary>
		/// Gets/sets whether touch support is enabled.
		/// </summary>
		public bool IsTouchSupportEnabled
		{
			get { return (bool)this.GetValue(IsTouchSupportEnabledProperty); }
			set { this.SetValue(IsTouchSupportEnabledProperty, value); }
		}

		#endregion //IsTouchSupportEnabled

		#region IsUndoEnabled

		/// <summary>
		/// Determines whether the <see cref="XamSpreadsheet"/> should track undo and redo actions.
		/// </summary>
		public bool IsUndoEnabled
		{
			get { return (bool)this.GetValue(IsUndoEnabledProperty); }
			set { this.SetValue(IsUndoEnabledProperty, value); }
		}
		#endregion //IsUndoEnabled

		#region NameBoxWidth

		/// <summary>
		/// Determines the width of the name box the XamSpreadsheet caption area when showing its formula bar. 
		/// </summary>
		/// <value>The width of the name box</value>
		public double NameBoxWidth
		{
			get { return (double)this.GetValue(NameBoxWidthProperty); }
			set { this.SetValue(NameBoxWidthProperty, value); }
		}
		#endregion //NameBoxWidth

		#region Panes

		/// <summary>
		/// Returns the panes of the active worksheet.
		/// </summary>
		public IList<SpreadsheetPane> Panes
		{
			// This is the live adapter over the engine's panes, so its contents follow the active
			// worksheet without being reassigned.
			get { return _panesInternal; }
		}

		#endregion //Panes

		#region ResourceProvider

		/// <summary>
		/// Like the context menu provider, a null resource provider is replaced by a default so
		/// that ResourceProviderResolved is never null.
		/// </summary>
		private static void OnResourceProviderChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			((XamSpreadsheet)d).ResourceProviderResolved = (SpreadsheetResourceProvider)e.NewValue ?? new SpreadsheetResourceProvider();
		}

		/// <summary>
		/// Gets/sets the object that provides the resources used to render the spreadsheet.
		/// </summary>
		public SpreadsheetResourceProvider ResourceProvider
		{
			get { return (SpreadsheetResourceProvider)this.GetValue(ResourceProviderProperty); }
			set { this.SetValue(ResourceProviderProperty, value); }
		}

		#endregion //ResourceProvider

		#region ResourceProviderResolved

		/// <summary>
		/// The resolved provider is passed both to the engine and, when a template is applied, to
		/// the layout manager. OnApplyTemplate covers a panel that appears later.
		/// </summary>
		private static void OnResourceProviderResolvedChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			var spreadsheet = (XamSpreadsheet)d;
			var provider = e.NewValue as SpreadsheetResourceProvider;

			spreadsheet.Implementation.ResourceProvider = provider;

			if (spreadsheet._rootPanel != null)
				spreadsheet._rootPanel.LayoutManager.ResourceProvider = provider;
		}

		/// <summary>
		/// Gets the resource provider actually in use.
		/// </summary>
		public SpreadsheetResourceProvider ResourceProviderResolved
		{
			get { return (SpreadsheetResourceProvider)this.GetValue(ResourceProviderResolvedProperty); }
			private set { this.SetValue(ResourceProviderResolvedPropertyKey, value); }
		}

		#endregion //ResourceProviderResolved

		#region SelectedWorksheets

		/// <summary>
		/// Determines which worksheets in the <see cref="Workbook.Worksheets"/> collection are currently selected.
		/// </summary>
		public Worksheet[] SelectedWorksheets
		{
			get { return (Worksheet[])this.GetValue(SelectedWorksheetsProperty); }
			set { this.SetValue(SelectedWorksheetsProperty, value); }
		}
		#endregion //SelectedWorksheets

		#region SelectionMode

		/// <summary>
		/// Determines whether ranges, rows, or columns are considered explicitly when making a selection. 
		/// </summary>
		public SpreadsheetCellSelectionMode SelectionMode
		{
			get { return (SpreadsheetCellSelectionMode)this.GetValue(SelectionModeProperty); }
			set { this.SetValue(SelectionModeProperty, value); }
		}

		#endregion //SelectionMode

		#region UndoManager
		/// <summary>
		/// Gets/sets the <see cref="UndoManager"/> instance for this grid. 
		/// </summary>
		public UndoManager UndoManager
		{
			get { return (UndoManager)this.GetValue(UndoManagerProperty); }
			set { this.SetValue(UndoManagerProperty, value); }
		}
		#endregion //UndoManager

		#region ValidationInputMessagePosition

		/// <summary>
		/// Gets/sets the position in this XamSpreadsheet where the validation input message will appear.
		/// </summary>
		public Point? ValidationInputMessagePosition
		{
			get { return (Point?)this.GetValue(ValidationInputMessagePositionProperty); }
			set { this.SetValue(ValidationInputMessagePositionProperty, value); }
		}

		#endregion //ValidationInputMessagePosition

		#region Workbook

		/// <summary>
		/// Gets/sets the source <see cref="Infragistics.Documents.Excel.Workbook"/> for the <see cref="XamSpreadsheet"/>.
		/// </summary>
		public Workbook Workbook
		{
			get { return (Workbook)this.GetValue(WorkbookProperty); }
			set { this.SetValue(WorkbookProperty, value); }
		}
		#endregion //Workbook

		#region ZoomLevel

		/// <summary>
		/// Gets/sets the percentage of normal worksheet display size that will be used. 
		/// </summary>
		/// <seealso cref="WorksheetView.ZoomScale"/>
		public int ZoomLevel
		{
			get { return (int)this.GetValue(ZoomLevelProperty); }
			set { this.SetValue(ZoomLevelProperty, value); }
		}
		#endregion //ZoomLevel

		#region ExportVisualData
		/// <summary>
		/// Returns a new structure representing a snapshot of the visual data in the spreadsheet.
		/// </summary>
		/// <returns>The structure representing a snapshot of the visual data. This structure is both read-only and thread-safe.</returns>
		public object ExportVisualData()
		{
			return this._implementation.ExportVisualData();
		}

		#endregion //ExportVisualData

		#region HitTest
		/// <summary>
		/// Determine the <see cref="SpreadsheetHitTestResult"/> based on the specified point.
		/// </summary>
		/// <param name="point">Position based upon the coordinate system of this element.</param>
		public SpreadsheetHitTestResult HitTest(Point point)
		{
			return (SpreadsheetHitTestResult)
				WidgetUtilities.ToExternalObject(this._implementation.HitTest(point));

		}

		#endregion //HitTest

		#endregion //Public
	
		#region Internal

		#region CellEditManager

		/// <summary>
		/// The cast holds because ISpreadsheetView.CreateCellEditManager is the factory that gives
		/// the engine its edit manager.
		/// </summary>
		internal WpfSpreadsheetCellEditManager CellEditManager
		{
			get { return (WpfSpreadsheetCellEditManager)this.Implementation.CellEditManager; }
		}

		#endregion //CellEditManager

		#region ContextMenuHelper

		internal SpreadsheetContextMenuHelper ContextMenuHelper
		{
			get { return _contextMenuHelper; }
		}

		#endregion //ContextMenuHelper

		#region NameBoxValue

		internal string NameBoxValue
		{
			get { return (string)this.GetValue(NameBoxValueProperty); }
			private set { this.SetValue(NameBoxValuePropertyKey, value); }
		}

		#endregion //NameBoxValue

		#region RootPanel

		internal SpreadsheetLayoutPanel RootPanel
		{
			get { return _rootPanel; }
		}
		#endregion //RootPanel	

		#region TextFormatter

		internal TextFormatter TextFormatter
		{
			get
			{
				// Display mode uses a formatter snapped to device pixels; every other mode uses
				// the ideal formatter. This must match the mode whose change releases the cached
				// text resources in the static constructor.
				if (TextOptions.GetTextFormattingMode(this) != TextFormattingMode.Display)
					return IGFormattedText.IdealTextFormatter;

				return IGFormattedText.DisplayTextFormatter;
			}
		}

		#endregion //TextFormatter
	
		#endregion //Internal
    
		#endregion //Properties

		#region Methods

		#region Public

		/// <summary>
		/// Tells the XamSpreadsheet that it is about to be initialized.
		/// </summary>
		public override void BeginInit()
		{
			// The base call comes first, so the engine's batch starts inside the WPF
			// initialization scope; EndInit ends them in the same order.
			base.BeginInit();

			this._implementation.BeginInit();
		}

		/// <summary>
		/// Executes the supplied command on the XamSpreadsheet.
		/// </summary>
		/// <param name="command">The SpreadsheetCommandType to execute.</param>
		/// <param name="parameter">Optional parameter to pass to the command when it is executed.</param>
		/// <returns>Returns true if the command was executed.</returns>
		public bool ExecuteCommand(SpreadsheetCommandType command, object parameter)
		{
			// No source element is passed for programmatic execution.
			return this._implementation.ExecuteCommand((Infragistics.Controls.Grids.Core.SpreadsheetCommandType)command, parameter, null);
		}

		/// <summary>
		/// Tells the XamSpreadsheet that it is no longer being initialized.
		/// </summary>
		public override void EndInit()
		{
			base.EndInit();

			this._implementation.EndInit();
		}

		/// <summary>
		/// Associates a resource dictionary with an assembly. Note: Only needed for multi-assembly scenarios.
		/// </summary>
		/// <param name="name">Name of resource dictionary to register.</param>
		/// <param name="assembly">The assembly associated with the resource dctionary.</param>
		public static void RegisterResources(string name, Assembly assembly)
		{
			global::SR.AddResource(name, assembly);
		}

		/// <summary>
		/// Displays the filter dialog for the specified table column.
		/// </summary>
		/// <param name="worksheetTableColumn">The table column to filter.</param>
		/// <param name="spreadsheetFilterDialogOption">The kind of filter dialog to display.</param>
		public void ShowFilterDialogForTable(WorksheetTableColumn worksheetTableColumn, SpreadsheetFilterDialogOption spreadsheetFilterDialogOption = SpreadsheetFilterDialogOption.Custom)
		{
			this.Implementation.ShowFilterDialogForTable(worksheetTableColumn, (Core.Dialogs.SpreadsheetFilterDialogOption)spreadsheetFilterDialogOption);
		}

		/// <summary>
		/// Displays the filter dialog for the specified column of the worksheet filter.
		/// </summary>
		/// <param name="relativeColumnIndex">The column index relative to the filtered region.</param>
		/// <param name="spreadsheetFilterDialogOption">The kind of filter dialog to display.</param>
		public void ShowFilterDialogForWorksheet(int relativeColumnIndex, SpreadsheetFilterDialogOption spreadsheetFilterDialogOption = SpreadsheetFilterDialogOption.Custom)
		{
			this.Implementation.ShowFilterDialogForWorksheet(relativeColumnIndex, (Core.Dialogs.SpreadsheetFilterDialogOption)spreadsheetFilterDialogOption);
		}

		/// <summary>
		/// Displays the top or bottom filter dialog for the specified table column.
		/// </summary>
		/// <param name="worksheetTableColumn">The table column to filter.</param>
		public void ShowTopOrBottomDialogForTable(WorksheetTableColumn worksheetTableColumn)
		{
			this.Implementation.ShowTopOrBottomDialogForTable(worksheetTableColumn);
		}

		/// <summary>
		/// Displays the top or bottom filter dialog for the specified column of the worksheet filter.
		/// </summary>
		/// <param name="relativeColumnIndex">The column index relative to the filtered region.</param>
		public void ShowTopOrBottomDialogForWorksheet(int relativeColumnIndex)
		{
			this.Implementation.ShowTopOrBottomDialogForWorksheet(relativeColumnIndex);
		}

		/// <summary>
		/// Removes a resource dictionary to the internal cache. Note: Only used for multi-assembly scenarios.
		/// </summary>
		/// <param name="name">Name of resource dictionary to unregister.</param>
		public static void UnregisterResources(string name)
		{
			global::SR.RemoveResource(name);
		}
		#endregion //Public

		#region Overrides

		/// <summary>
		/// Invoked when the template is applied to the control.
		/// </summary>
		public override void OnApplyTemplate()
		{
			// The DPI factor is refreshed before anything measures. A template can be reapplied on
			// a monitor with a different DPI.
			this.UpdateDpiFactor();
			// Edit mode is force-ended before the old parts are detached, because the editor it
			// uses may belong to the old template.
			this.Implementation.ForceExitEditMode(true);

			// The old formula bar is detached with null before the new one is taken, so it stops
			// tracking this control.
			if (this._formulaBar != null)
				this._formulaBar.Initialize(null);

			this._formulaBar = this.GetTemplateChild(PartFormulaBar) as FormulaBarControl;

			if (this._formulaBar != null)
			{
				// The enabled state is set before Initialize, so a formula bar without a sheet
				// manager starts disabled.
				this.VerifyFormulaBarEnabled();
				this._formulaBar.Initialize(this);
			}

			// The old layout manager is unhooked from the engine and the provider, so that a
			// discarded panel no longer reacts to them.
			if (this._rootPanel != null)
			{
				var oldLayoutManager = this._rootPanel.LayoutManager;
				oldLayoutManager.Spreadsheet = null;
				oldLayoutManager.ResourceProvider = null;
			}

			this._rootPanel = this.GetTemplateChild(PartRootPanel) as SpreadsheetLayoutPanel;

			if (this._rootPanel != null)
			{
				var layoutManager = this._rootPanel.LayoutManager;
				// The resource provider is assigned before the spreadsheet so that, when the
				// layout manager starts working with the engine, it already has its resources.
				layoutManager.ResourceProvider = this.ResourceProviderResolved;
				layoutManager.Spreadsheet = this.Implementation;
			}

			// The engine is told the view exists only after both parts are wired. Anything it
			// triggers can then reach the panel and the formula bar.
			this.Implementation.OnViewInitialized();
			base.OnApplyTemplate();
		}

		/// <summary>
		/// Returns an automation peer that represents this control.
		/// </summary>
		protected override AutomationPeer OnCreateAutomationPeer()
		{
			return new Infragistics.AutomationPeers.XamSpreadsheetAutomationPeer(this);
		}

		/// <summary>
		/// Invoked when the control has been initialized.
		/// </summary>
		/// <param name="e">The event arguments</param>
		protected override void OnInitialized(EventArgs e)
		{
			base.OnInitialized(e);

			this.Implementation.Initialize();
		}

		/// <summary>
		/// Invoked when an unhandled System.Windows.UIElement.KeyDown attached event reaches an element in its route that is derived from this class.
		/// Implement this method to add class handling for this event.
		/// </summary>
		/// <param name="e">The System.Windows.Input.KeyEventArgs that contains the event data.</param>
		protected override void OnKeyDown(KeyEventArgs e)
		{
			// While a mouse operation holds capture, such as a drag selection, all keys are
			// swallowed so that the keyboard cannot change state under the drag.
			if (this._implementation.MouseOperationWithCapture != null)
			{
				e.Handled = true;
				return;
			}

			// Keys the engine does not handle fall through to the base Control handling.
			this.ProcessKeyDown(e);
			if (!e.Handled)
				base.OnKeyDown(e);
		}

		/// <summary>
		/// Invoked before the control receives keyboard focus. Focus is redirected to the active editor when there is one.
		/// </summary>
		/// <param name="e">The event arguments</param>
		protected override void OnPreviewGotKeyboardFocus(KeyboardFocusChangedEventArgs e)
		{
			// Focus aimed at the control itself is forwarded to the active editor when there is an
			// enabled one, so typing goes straight to the editor. Marking the event handled
			// prevents the control from taking focus as well.
			if (e.NewFocus == this)
			{
				var editor = this.CellEditManager.EditorToFocus;

				if (editor != null && editor.IsEnabled)
				{
					editor.Focus();
					e.Handled = true;
				}
			}

			base.OnPreviewGotKeyboardFocus(e);
		}

		/// <summary>
		/// Measures the control after processing any pending change notifications.
		/// </summary>
		/// <param name="constraint">The available size</param>
		protected override Size MeasureOverride(Size constraint)
		{
			// Pending engine changes are applied before layout measures, so the layout sees the
			// current state. ISpreadsheetView.OnHasPendingChangeNotification invalidates measure
			// to get here.
			this.Implementation.ProcessPendingChangeNotification();

			return base.MeasureOverride(constraint);
		}

		/// <summary>
		/// Invoked when the mouse wheel is rotated over the control.
		/// </summary>
		/// <param name="e">The event arguments</param>
		protected override void OnMouseWheel(MouseWheelEventArgs e)
		{
			// Control with no other modifiers pressed turns the wheel into zoom in the engine;
			// otherwise it scrolls.
			bool isControlPressed = PresentationUtilities.IsModifierPressed(ModifierKeys.Control, ModifierKeys.None);
			// Converts wheel notches to lines, where one notch is 120 units and the sign is
			// flipped so that rolling toward the user scrolls down. For example, Delta −240 with
			// WheelScrollLines 3 gives −2 × −3 = 6 lines down. A WheelScrollLines value of −1,
			// meaning scroll by page, would pass through unchanged as a multiplier here.
			double lines = e.Delta / 120d;
			lines *= -SystemParameters.WheelScrollLines;

			if (this.Implementation.ProcessMouseWheel(lines, isControlPressed, false))
				e.Handled = true;

			// The base is called even when the engine handled the wheel, so class handlers further
			// along still run. Handled is already set in that case.
			base.OnMouseWheel(e);
		}

		/// <summary>
		/// Invoked when text is entered while the control has focus.
		/// </summary>
		/// <param name="e">The event arguments</param>
		protected override void OnTextInput(TextCompositionEventArgs e)
		{
			// The base is called first, and the engine handles the text afterwards only if the
			// base did not already consume it in a way that matters. The Handled flag is set only
			// when the engine accepted the text.
			base.OnTextInput(e);

			if (this.Implementation.ProcessTextInput(e.Text, false))
				e.Handled = true;
		}

		#endregion //Overrides	

		#region Internal

		/// <summary>
		/// Returns null both for a null command and for a command that was never registered.
		/// Callers can therefore not tell those two cases apart.
		/// </summary>
		internal static SpreadsheetCommandType? GetMappedCommand(RoutedCommand routedCommand)
		{
			SpreadsheetCommandType command;

			if (routedCommand == null || !_routedCommandMap.TryGetValue(routedCommand, out command))
				return null;

			return command;
		}

		/// <summary>
		/// Picks the point where a keyboard-invoked menu appears, in srcElement's coordinates. In
		/// the formula bar editor this is the bottom-right of the caret. Otherwise it is the
		/// engine's keyboard position for the active cell, mapped from the pane panel. Any failure
		/// falls back to the centre of srcElement.
		/// </summary>
		internal Point GetKeyboardContextMenuPosition(FrameworkElement srcElement)
		{
			SpreadsheetCellEditorBase editor = srcElement as SpreadsheetCellEditorBase;

			if (editor != null && editor.EditorType == SpreadsheetCellEditorType.FormularBarEditor)
				return editor.Selection.End.GetCharacterRect(LogicalDirection.Forward).BottomRight;

			// Only the spreadsheet and its editors get a cell-based position; other elements go
			// straight to the centre fallback.
			if (srcElement is XamSpreadsheet || editor != null)
			{
				if (this.ActiveSelection != null && this._rootPanel != null)
				{
					var pane = this.ActivePane;
					// A pane without a panel in the current template gives no cell position.
					Panel panel = pane == null ? null : this._rootPanel.GetPanel(pane);
					if (panel != null)
					{
                        Point cellPoint = Spreadsheet.GetActiveCellKeyboardContextMenuPosition(pane.Implementation, false);

						try
						{
							// TransformToAncestor throws when the panel is not a descendant of
							// this control, for instance while the template is changing. The catch
							// turns that into the centre fallback below.
							var point = panel.TransformToAncestor(this).Transform(cellPoint);

							// The engine point is computed in the pane panel's coordinates and
							// first raised to the spreadsheet. It is lowered again to the editor
							// when the editor is the source, because the menu is placed relative
							// to srcElement.
							if (!(srcElement is XamSpreadsheet))
								point = this.TransformToDescendant(srcElement).Transform(point);

							return point;
						}
						catch
						{
						}
					}
				}
			}

			// If we can't find the coordinates, fallthrough to finding the center of the original source element
			return new Point(srcElement.ActualWidth / 2, srcElement.ActualHeight / 2);
		}

		internal Panel GetPanel(SpreadsheetPane pane)
		{
			if (this._rootPanel == null)
				return null;
			else
				return this._rootPanel.GetPanel(pane);
		}

		/// <summary>
		/// Copies engine state into the matching dependency properties. A null or empty name
		/// refreshes every property, and the constructor relies on this for the initial sync.
		/// Writable properties use SetCurrentValue so that a binding or local value set by the
		/// application stays in place while the displayed value follows the engine. Read-only
		/// properties can only be written through their keys, so they use SetValue with the key.
		/// </summary>
		internal virtual void OnImplementation_PropertyChanged(string propertyName)
		{
			bool all = string.IsNullOrEmpty(propertyName);

			if (all || propertyName == "ActiveCell")
				this.SetCurrentValue(ActiveCellProperty, new SpreadsheetCell(this.Implementation.ActiveCell));

			// Pane, selection and format are mapped to the public objects the engine already
			// paired with them, rather than newly wrapped, so identity is kept across
			// notifications.
			if (all || propertyName == "ActivePane")
				this.SetValue(ActivePanePropertyKey, (SpreadsheetPane)WidgetUtilities.ToExternalObject(this.Implementation.ActivePane));

			if (all || propertyName == "ActiveSelection")
				this.SetValue(ActiveSelectionPropertyKey, (SpreadsheetSelection)WidgetUtilities.ToExternalObject(this.Implementation.ActiveSelection));

			if (all || propertyName == "ActiveSelectionCellRangeFormat")
				this.SetValue(ActiveSelectionCellRangeFormatPropertyKey, (SpreadsheetCellRangeFormat)WidgetUtilities.ToExternalObject(this.Implementation.ActiveSelectionCellRangeFormat));

			// The table is exposed as the engine's own WorksheetTable with no wrapper.
			if (all || propertyName == "ActiveTable")
				this.SetValue(ActiveTablePropertyKey, this.Implementation.ActiveTable);

			if (all || propertyName == "ActiveWorksheet")
				this.SetCurrentValue(ActiveWorksheetProperty, this.Implementation.ActiveWorksheet);

			if (all || propertyName == "AllowAddWorksheet")
				this.SetCurrentValue(AllowAddWorksheetProperty, this.Implementation.AllowAddWorksheet);

			if (all || propertyName == "AllowDeleteWorksheet")
				this.SetCurrentValue(AllowDeleteWorksheetProperty, this.Implementation.AllowDeleteWorksheet);

			if (all || propertyName == "AreGridlinesVisible")
				this.SetCurrentValue(AreGridlinesVisibleProperty, this.Implementation.AreGridlinesVisible);

			if (all || propertyName == "AreHeadersVisible")
				this.SetCurrentValue(AreHeadersVisibleProperty, this.Implementation.AreHeadersVisible);

			// This cast and the ones for EnterKeyNavigationDirection and SelectionMode rely on the
			// public and Core enums sharing numeric values. The property registrations cast the
			// opposite way, so both enums must stay in step.
			if (all || propertyName == "CellEditMode")
				this.SetValue(CellEditModePropertyKey, (SpreadsheetCellEditMode)this.Implementation.CellEditMode);

			if (all || propertyName == "ChartAdapter")
				this.SetCurrentValue(ChartAdapterProperty, this.Implementation.ChartAdapter);

			if (all || propertyName == "EnterKeyNavigationDirection")
				this.SetCurrentValue(EnterKeyNavigationDirectionProperty, (SpreadsheetEnterKeyNavigationDirection)this.Implementation.EnterKeyNavigationDirection);

			if (all || propertyName == "FixedDecimalPlaceCount")
				this.SetCurrentValue(FixedDecimalPlaceCountProperty, this.Implementation.FixedDecimalPlaceCount);

			if (all || propertyName == "IsEnterKeyNavigationEnabled")
				this.SetCurrentValue(IsEnterKeyNavigationEnabledProperty, this.Implementation.IsEnterKeyNavigationEnabled);

			if (all || propertyName == "IsFixedDecimalEnabled")
				this.SetCurrentValue(IsFixedDecimalEnabledProperty, this.Implementation.IsFixedDecimalEnabled);

			if (all || propertyName == "IsFormulaBarVisible")
				this.SetCurrentValue(IsFormulaBarVisibleProperty, this.Implementation.IsFormulaBarVisible);

			if (all || propertyName == "IsInEditMode")
				this.SetValue(IsInEditModePropertyKey, this.Implementation.IsInEditMode);

			if (all || propertyName == "IsInEndMode")
				this.SetCurrentValue(IsInEndModeProperty, this.Implementation.IsInEndMode);

			if (all || propertyName == "IsRenamingWorksheet")
				this.SetValue(IsRenamingWorksheetPropertyKey, this.Implementation.IsRenamingWorksheet);

			if (all || propertyName == "IsUndoEnabled")
				this.SetCurrentValue(IsUndoEnabledProperty, this.Implementation.IsUndoEnabled);

			if (all || propertyName == "NameBoxWidth")
				this.SetCurrentValue(NameBoxWidthProperty, this.Implementation.NameBoxWidth);

			if (all || propertyName == "SelectedWorksheets")
				this.SetCurrentValue(SelectedWorksheetsProperty, this.Implementation.SelectedWorksheets);

			if (all || propertyName == "SelectionMode")
				this.SetCurrentValue(SelectionModeProperty, (SpreadsheetCellSelectionMode)this.Implementation.SelectionMode);

			if (all || propertyName == "UndoManager")
				this.SetCurrentValue(UndoManagerProperty, this.Implementation.UndoManager);

			if (all || propertyName == "ValidationInputMessagePosition")
				this.SetCurrentValue(ValidationInputMessagePositionProperty, this.Implementation.ValidationInputMessagePosition);

			if (all || propertyName == "Workbook")
				this.SetCurrentValue(WorkbookProperty, this.Implementation.Workbook);

			if (all || propertyName == "ZoomLevel")
				this.SetCurrentValue(ZoomLevelProperty, this.Implementation.ZoomLevel);
		}

		internal void ProcessKeyDown(KeyEventArgs e)
		{
			var key = PresentationUtilities.GetKey(e);
			var modifiers = System.Windows.Input.Keyboard.Modifiers;

			if (this._implementation.ProcessKeyDown(key, modifiers))
			{
				e.Handled = true;
			}
		}

		/// <summary>
		/// Pushes a dependency-property change into the engine while recording which property is
		/// being set, so the matching echo from the engine is suppressed. The previous marker is
		/// saved and restored instead of cleared, because a setter can cause another
		/// SetInnerProperty call on the same control. Restoring keeps the outer property's echo
		/// suppressed once the inner call returns. The finally block restores the marker even when
		/// the engine setter throws; otherwise every later notification for that name would be
		/// ignored.
		/// </summary>
		internal static void SetInnerProperty<T>(T d, object newValue, Action<T, object> setter, string propertyName)
			where T : XamSpreadsheet
		{
			// The marker holds one name only. While a nested push runs, only the innermost
			// property's echo is suppressed.
			string previous = d._innerPropertyBeingSet;
			d._innerPropertyBeingSet = propertyName;

			try
			{
				setter(d, newValue);
			}
			finally
			{
				d._innerPropertyBeingSet = previous;
			}
		}

		/// <summary>
		/// Text input starts edit mode only when the control is hosted in a Windows Forms
		/// application.
		/// </summary>
		internal static bool ShouldEnterEditModeFromTextInputStart()
		{
			return SpreadsheetUtilities.IsWindowsFormsApp;
		}

		internal bool ShowContextMenu(SpreadsheetCellEditorBase editor, ContextMenuEventArgs e)
		{
			// A context menu opened from the keyboard reports −1 for both cursor values, so the
			// point is computed from the active cell instead.
			var point = e.CursorLeft == -1 && e.CursorTop == -1 ? this.GetKeyboardContextMenuPosition(editor) : new Point(e.CursorLeft, e.CursorTop);
			SpreadsheetContextMenuArea area = editor.EditorType == SpreadsheetCellEditorType.FormularBarEditor ? SpreadsheetContextMenuArea.FormulaBarEditor : SpreadsheetContextMenuArea.InPlaceEditor;
			// The menu type follows the editor kind, so the formula bar and in-place editors can
			// have different menus.
			return this._contextMenuHelper.ShowContextMenu((SpreadsheetMenuType)area, false, PlacementMode.MousePoint, editor, new Rect(point.X, point.Y, 0, 0));
		}

		internal bool ShowContextMenu(SpreadsheetTabItem tab, Point relativePoint)
		{
			// Tab and select-all menus commit any edit first. If the edit cannot end, the menu is
			// not shown and false is returned.
			if (!this._implementation.TryExitEditMode(true))
				return false;

			return this._contextMenuHelper.ShowContextMenu(SpreadsheetMenuType.Tab, false, PlacementMode.MousePoint, tab, new Rect(relativePoint.X, relativePoint.Y, 0, 0));
		}

		internal bool ShowContextMenu(SpreadsheetSelectAllButton button, Point relativePoint)
		{
			if (!this._implementation.TryExitEditMode(true))
				return false;

			return this._contextMenuHelper.ShowContextMenu(SpreadsheetMenuType.SelectAllButton, false, PlacementMode.MousePoint, button, new Rect(relativePoint.X, relativePoint.Y, 0, 0));
		}

		/// <summary>
		/// Focuses the active editor when there is one, otherwise the control itself. A null
		/// control yields false.
		/// </summary>
		internal static bool FocusSpreadsheet(XamSpreadsheet c)
		{
			if (c != null)
			{
				var editor = c.CellEditManager.EditorToFocus;

				return (editor ?? (UIElement)c).Focus();
			}

			return false;
		} 

		#endregion //Internal

		#region Private

		/// <summary>
		/// The control passes itself as the parameter only to SpreadsheetCommandBase commands;
		/// other sources get null.
		/// </summary>
		private object GetCommandParameter(CommandSource source)
		{
			if (source.Command is SpreadsheetCommandBase)
				return this;

			return null;
		}

		/// <summary>
		/// Builds everything the engine expects from its view. The order matters: the pane adapter
		/// and View come first, then the context menu helper. The helper must exist before
		/// ContextMenuProviderResolved is set, because that property's change callback writes into
		/// _contextMenuHelper.MenuProvider.
		/// </summary>
		private void OnCreateImplementation()
		{
			Infragistics.Windows.Utilities.ValidateLicense(typeof(XamSpreadsheet), this);

			// This is a live two-way view over the engine's pane list. Engine panes map to their
			// paired public objects, and public panes map back through Implementation, so Panes
			// never holds a separate copy.
			_panesInternal = new AdapterNotifyCollection<SpreadsheetPane, Core.SpreadsheetPane>(
				(IList<Core.SpreadsheetPane>)this.Implementation.Panes,
				p => (SpreadsheetPane)((IWidgetInternalObject)p).ExternalObject,
				p => p.Implementation);

			this.Implementation.View = this;

			_contextMenuHelper = new SpreadsheetContextMenuHelper(this) { RootElement = this };
			_contextMenuHelper.MenuProvider = new SpreadsheetContextMenuProviderWrapper(this);

			// This resolves a provider already assigned before construction finished and falls
			// back to a default one. Leaving it unset would keep the helper's InnerProvider null
			// until the application set ContextMenuProvider.
			this.ContextMenuProviderResolved = this.ContextMenuProvider ?? new SpreadsheetContextMenuProvider();
			// A default resource provider is always resolved, so the engine and the layout manager
			// never see a null provider unless one is assigned explicitly.
			this.ResourceProviderResolved = new SpreadsheetResourceProvider();

			// Registering the control lets CommandSourceManager route SpreadsheetCommand sources
			// to it through ICommandTarget.
			CommandSourceManager.RegisterCommandTarget(this);

			// An empty name refreshes every mirrored property at once. It must run after View, the
			// context menu helper and the providers are set up, because the property callbacks it
			// triggers can reach them.
			this.OnImplementation_PropertyChanged(string.Empty);
		}

		/// <summary>
		/// This handler is the only path by which engine notifications reach the dependency
		/// properties. A notification whose name matches the property being pushed down by
		/// SetInnerProperty is dropped. Without that check, the engine would echo the value
		/// straight back through SetCurrentValue, and the change callback would run again inside
		/// itself. A notification with a different name still gets through while a push is in
		/// progress, so dependent properties that the engine recalculates as a side effect are
		/// still mirrored.
		/// </summary>
		private void OnImplementation_PropertyChangedImpl(object sender, PropertyChangedEventArgs e)
		{
			// ignore notifications caused by pushing our own property values down
			if (e.PropertyName == _innerPropertyBeingSet)
				return;

			this.OnImplementation_PropertyChanged(e.PropertyName);
		}

		private void RaiseContextMenuOpening(SpreadsheetContextMenuOpeningEventArgs e)
		{
			var h = this.ChildContextMenuOpeningInternal;
			if (h != null)
				h(this, e);
		}

		/// <summary>
		/// Maps WPF routed commands to spreadsheet commands and registers class bindings. The map
		/// is static and shared by all instances, so registering a command twice replaces its
		/// mapping; for example, MoveFocusDown and MoveDown both resolve to CellBelow.
		/// </summary>
		private static void RegisterCommandBindings()
		{
			Action<RoutedCommand, SpreadsheetCommandType> register = (cmd, id) =>
			{
				_routedCommandMap[cmd] = id;

				CommandManager.RegisterClassCommandBinding(typeof(XamSpreadsheet), new CommandBinding(cmd,
					(o, e) =>
					{
						((XamSpreadsheet)o).Implementation.ExecuteCommand((Core.SpreadsheetCommandType)id, e.Parameter, e.OriginalSource as FrameworkElement);
						e.Handled = true;
					},
					(o, e) =>
					{
						// While a TextBox is the source, the spreadsheet does not claim the
						// command, so text editing commands such as Delete and SelectAll stay with
						// the TextBox.
						if (e.OriginalSource is TextBox)
							return;

						e.CanExecute = ((XamSpreadsheet)o).Implementation.CanExecuteCommand((Core.SpreadsheetCommandType)id, e.Parameter, true);

						// When the engine says the command cannot run here, routing continues. An
						// ancestor or another binding can still handle the same routed command
						// instead of it being reported as disabled.
						if (!e.CanExecute)
						{
							e.ContinueRouting = true;
							return;
						}

						e.Handled = true;
					}));

				// the gestures are handled by the spreadsheet's own key processing
				foreach (InputGesture gesture in cmd.InputGestures)
					CommandManager.RegisterClassInputBinding(typeof(XamSpreadsheet), new InputBinding(ApplicationCommands.NotACommand, gesture));
			};

			// Edit commands come from the cell edit manager's map. The cast relies on the map's
			// keys having the same numeric values as the public SpreadsheetCommandType.
			foreach (var pair in WpfSpreadsheetCellEditManager.CreateEditCommandMap())
				register(pair.Value, (SpreadsheetCommandType)pair.Key);

			register(ApplicationCommands.Delete, SpreadsheetCommandType.ClearContents);
			register(ApplicationCommands.SelectAll, SpreadsheetCommandType.SelectAllCells);
			register(ComponentCommands.ExtendSelectionDown, SpreadsheetCommandType.SelectCellBelow);
			register(ComponentCommands.ExtendSelectionLeft, SpreadsheetCommandType.SelectCellLeft);
			register(ComponentCommands.ExtendSelectionRight, SpreadsheetCommandType.SelectCellRight);
			register(ComponentCommands.ExtendSelectionUp, SpreadsheetCommandType.SelectCellAbove);
			register(ComponentCommands.MoveFocusBack, SpreadsheetCommandType.CellInSelectionLeft);
			register(ComponentCommands.MoveFocusDown, SpreadsheetCommandType.CellBelow);
			register(ComponentCommands.MoveFocusForward, SpreadsheetCommandType.CellInSelectionRight);
			register(ComponentCommands.MoveFocusPageDown, SpreadsheetCommandType.CellPageBelow);
			register(ComponentCommands.MoveFocusPageUp, SpreadsheetCommandType.CellPageAbove);
			register(ComponentCommands.MoveFocusUp, SpreadsheetCommandType.CellAbove);
			register(ComponentCommands.MoveDown, SpreadsheetCommandType.CellBelow);
			register(ComponentCommands.MoveLeft, SpreadsheetCommandType.CellLeft);
			register(ComponentCommands.MoveRight, SpreadsheetCommandType.CellRight);
			register(ComponentCommands.MoveToEnd, SpreadsheetCommandType.LastUsedCell);
			register(ComponentCommands.MoveToHome, SpreadsheetCommandType.FirstCellInWorksheet);
			register(ComponentCommands.MoveToPageDown, SpreadsheetCommandType.CellPageBelow);
			register(ComponentCommands.MoveToPageUp, SpreadsheetCommandType.CellPageAbove);
			register(ComponentCommands.MoveUp, SpreadsheetCommandType.CellAbove);
			register(ComponentCommands.ScrollByLine, SpreadsheetCommandType.ScrollDown);
			register(ComponentCommands.ScrollPageDown, SpreadsheetCommandType.ScrollPageBelow);
			register(ComponentCommands.ScrollPageLeft, SpreadsheetCommandType.ScrollPageLeft);
			register(ComponentCommands.ScrollPageRight, SpreadsheetCommandType.ScrollPageRight);
			register(ComponentCommands.ScrollPageUp, SpreadsheetCommandType.ScrollPageAbove);
			register(ComponentCommands.SelectToEnd, SpreadsheetCommandType.SelectLastUsedCell);
			register(ComponentCommands.SelectToHome, SpreadsheetCommandType.SelectFirstCellInWorksheet);
			register(ComponentCommands.SelectToPageDown, SpreadsheetCommandType.SelectCellPageBelow);
			register(ComponentCommands.SelectToPageUp, SpreadsheetCommandType.SelectCellPageAbove);
			register(NavigationCommands.IncreaseZoom, SpreadsheetCommandType.ZoomIn);
			register(NavigationCommands.DecreaseZoom, SpreadsheetCommandType.ZoomOut);
			register(EditingCommands.Backspace, SpreadsheetCommandType.EnterEditModeAndClearValue);
			register(EditingCommands.TabBackward, SpreadsheetCommandType.CellInSelectionLeft);
			register(EditingCommands.TabForward, SpreadsheetCommandType.CellInSelectionRight);
		}

		private bool SupportsCommand(ICommand command)
		{
			return command is SpreadsheetCommandBase;
		}

		private void UpdateDpiFactor()
		{
			// The factor is logical units per device pixel. For example, at 144 DPI M11 is 1.5,
			// giving about 0.667; at 96 DPI it is 1.
			Matrix deviceMatrix = Infragistics.Windows.Utilities.GetDeviceMatrix(true, this);
			var factor = 1d / deviceMatrix.M11;
			this._implementation.PixelConverter.LogicalToDevicePixelFactor = factor;
		}

		/// <summary>
		/// The formula bar is only usable while the engine has a sheet manager. This is re-checked
		/// in ISpreadsheetView.OnSheetManagerChanged.
		/// </summary>
		private void VerifyFormulaBarEnabled()
		{
			if (this._formulaBar != null)
				this._formulaBar.IsEnabled = this._implementation.SheetManager != null;
		}

		#endregion //Private

		#endregion //Methods

		#region Events

		#region Public

		#region ActiveCellChanged

		private void OnActiveCellChanged(object sender, Core.SpreadsheetActiveCellChangedEventArgs e)
		{
			this.OnActiveCellChanged((SpreadsheetActiveCellChangedEventArgs)WidgetUtilities.ToExternalObject(e));
		}

		/// <summary>
		/// Raises the <see cref="ActiveCellChanged"/> event.
		/// </summary>
		/// <param name="e">The event arguments</param>
		protected virtual void OnActiveCellChanged(SpreadsheetActiveCellChangedEventArgs e)
		{
			var h = _activeCellChanged;
			if (h != null)
				h(this, e);
		}

		/// <summary>
		/// Occurs after the active cell has changed.
		/// </summary>
		public event EventHandler<SpreadsheetActiveCellChangedEventArgs> ActiveCellChanged
		{
			// The engine event is subscribed only when the first public handler arrives and
			// released when the last one leaves. This means the engine keeps no reference to the
			// control, and does no wrapping work, while nobody listens. The same pattern repeats
			// for every event below. The checks compare the delegate before and after the change,
			// so adding or removing the same handler twice stays balanced.
			add
			{
				var old = _activeCellChanged;
				_activeCellChanged += value;
				if (_activeCellChanged != null && old == null)
					this.Implementation.ActiveCellChanged += this.OnActiveCellChanged;
			}
			remove
			{
				// Removing a handler that was never added leaves the delegate unchanged. Old
				// equals new in that case, so the engine subscription is not touched.
				var old = _activeCellChanged;
				_activeCellChanged -= value;
				if (_activeCellChanged == null && old != null)
					this.Implementation.ActiveCellChanged -= this.OnActiveCellChanged;
			}
		}

		#endregion //ActiveCellChanged

		#region ActivePaneChanged

		private void OnActivePaneChanged(object sender, Core.SpreadsheetActivePaneChangedEventArgs e)
		{
			this.OnActivePaneChanged((SpreadsheetActivePaneChangedEventArgs)WidgetUtilities.ToExternalObject(e));
		}

		/// <summary>
		/// Raises the <see cref="ActivePaneChanged"/> event.
		/// </summary>
		/// <param name="e">The event arguments</param>
		protected virtual void OnActivePaneChanged(SpreadsheetActivePaneChangedEventArgs e)
		{
			var h = _activePaneChanged;
			if (h != null)
				h(this, e);
		}

		/// <summary>
		/// Occurs after the active pane has changed.
		/// </summary>
		public event EventHandler<SpreadsheetActivePaneChangedEventArgs> ActivePaneChanged
		{
			add
			{
				var old = _activePaneChanged;
				_activePaneChanged += value;
				if (_activePaneChanged != null && old == null)
					this.Implementation.ActivePaneChanged += this.OnActivePaneChanged;
			}
			remove
			{
				var old = _activePaneChanged;
				_activePaneChanged -= value;
				if (_activePaneChanged == null && old != null)
					this.Implementation.ActivePaneChanged -= this.OnActivePaneChanged;
			}
		}

		#endregion //ActivePaneChanged

		#region ActiveTableChanged

		private void OnActiveTableChanged(object sender, Core.SpreadsheetActiveTableChangedEventArgs e)
		{
			this.OnActiveTableChanged((SpreadsheetActiveTableChangedEventArgs)WidgetUtilities.ToExternalObject(e));
		}

		/// <summary>
		/// Raises the <see cref="ActiveTableChanged"/> event.
		/// </summary>
		/// <param name="e">The event arguments</param>
		protected virtual void OnActiveTableChanged(SpreadsheetActiveTableChangedEventArgs e)
		{
			var h = _activeTableChanged;
			if (h != null)
				h(this, e);
		}

		/// <summary>
		/// Occurs after the active table has changed.
		/// </summary>
		public event EventHandler<SpreadsheetActiveTableChangedEventArgs> ActiveTableChanged
		{
			add
			{
				var old = _activeTableChanged;
				_activeTableChanged += value;
				if (_activeTableChanged != null && old == null)
					this.Implementation.ActiveTableChanged += this.OnActiveTableChanged;
			}
			remove
			{
				var old = _activeTableChanged;
				_activeTableChanged -= value;
				if (_activeTableChanged == null && old != null)
					this.Implementation.ActiveTableChanged -= this.OnActiveTableChanged;
			}
		}

		#endregion //ActiveTableChanged

		#region ActiveWorksheetChanged

		private void OnActiveWorksheetChanged(object sender, Core.SpreadsheetActiveWorksheetChangedEventArgs e)
		{
			this.OnActiveWorksheetChanged((SpreadsheetActiveWorksheetChangedEventArgs)WidgetUtilities.ToExternalObject(e));
		}

		/// <summary>
		/// Raises the <see cref="ActiveWorksheetChanged"/> event.
		/// </summary>
		/// <param name="e">The event arguments</param>
		protected virtual void OnActiveWorksheetChanged(SpreadsheetActiveWorksheetChangedEventArgs e)
		{
			var h = _activeWorksheetChanged;
			if (h != null)
				h(this, e);
		}

		/// <summary>
		/// Occurs after the active worksheet has changed.
		/// </summary>
		public event EventHandler<SpreadsheetActiveWorksheetChangedEventArgs> ActiveWorksheetChanged
		{
			add
			{
				var old = _activeWorksheetChanged;
				_activeWorksheetChanged += value;
				if (_activeWorksheetChanged != null && old == null)
					this.Implementation.ActiveWorksheetChanged += this.OnActiveWorksheetChanged;
			}
			remove
			{
				var old = _activeWorksheetChanged;
				_activeWorksheetChanged -= value;
				if (_activeWorksheetChanged == null && old != null)
					this.Implementation.ActiveWorksheetChanged -= this.OnActiveWorksheetChanged;
			}
		}

		#endregion //ActiveWorksheetChanged

		#region CommandExecuted

		/// <summary>
		/// The engine names this event ActionExecuted. The public name differs, and
		/// TSWidgetMemberName on the event records the engine name.
		/// </summary>
		private void OnActionExecuted(object sender, Core.SpreadsheetCommandExecutedEventArgs e)
		{
			this.OnCommandExecuted((SpreadsheetCommandExecutedEventArgs)WidgetUtilities.ToExternalObject(e));
		}

		/// <summary>
		/// Raises the <see cref="CommandExecuted"/> event.
		/// </summary>
		/// <param name="e">The event arguments</param>
		protected virtual void OnCommandExecuted(SpreadsheetCommandExecutedEventArgs e)
		{
			var h = _commandExecuted;
			if (h != null)
				h(this, e);
		}

		/// <summary>
		/// Occurs after a command has been executed.
		/// </summary>
		[TSWidgetMemberName("ActionExecuted")]
		public event EventHandler<SpreadsheetCommandExecutedEventArgs> CommandExecuted
		{
			add
			{
				var old = _commandExecuted;
				_commandExecuted += value;
				if (_commandExecuted != null && old == null)
					this.Implementation.ActionExecuted += this.OnActionExecuted;
			}
			remove
			{
				var old = _commandExecuted;
				_commandExecuted -= value;
				if (_commandExecuted == null && old != null)
					this.Implementation.ActionExecuted -= this.OnActionExecuted;
			}
		}

		#endregion //CommandExecuted

		#region CommandExecuting

		/// <summary>
		/// Cancelable engine events are wrapped. The base-class state, such as Cancel, is copied
		/// into the public arguments before handlers run and copied back afterwards, so a handler's
		/// decision reaches the engine. If the copy-back is dropped, cancelling in a public handler
		/// has no effect. The same round trip is used for EditModeEntering, EditModeExiting,
		/// EditRangePasswordNeeded and HyperlinkExecuting.
		/// </summary>
		private void OnActionExecuting(object sender, Core.SpreadsheetCommandExecutingEventArgs e)
		{
			var args = (SpreadsheetCommandExecutingEventArgs)WidgetUtilities.ToExternalObject(e);
			args.CopyFromInternalBaseClassInfo(e);
			this.OnCommandExecuting(args);
			args.CopyToInternalBaseClassInfo(e);
		}

		/// <summary>
		/// Raises the <see cref="CommandExecuting"/> event.
		/// </summary>
		/// <param name="e">The event arguments</param>
		protected virtual void OnCommandExecuting(SpreadsheetCommandExecutingEventArgs e)
		{
			var h = _commandExecuting;
			if (h != null)
				h(this, e);
		}

		/// <summary>
		/// Occurs before a command is executed.
		/// </summary>
		[TSWidgetMemberName("ActionExecuting")]
		public event EventHandler<SpreadsheetCommandExecutingEventArgs> CommandExecuting
		{
			add
			{
				var old = _commandExecuting;
				_commandExecuting += value;
				if (_commandExecuting != null && old == null)
					this.Implementation.ActionExecuting += this.OnActionExecuting;
			}
			remove
			{
				var old = _commandExecuting;
				_commandExecuting -= value;
				if (_commandExecuting == null && old != null)
					this.Implementation.ActionExecuting -= this.OnActionExecuting;
			}
		}

		#endregion //CommandExecuting

		#region EditModeEntered

		private void OnEditModeEntered(object sender, Core.SpreadsheetEditModeEnteredEventArgs e)
		{
			this.OnEditModeEntered((SpreadsheetEditModeEnteredEventArgs)WidgetUtilities.ToExternalObject(e));
		}

		/// <summary>
		/// Raises the <see cref="EditModeEntered"/> event.
		/// </summary>
		/// <param name="e">The event arguments</param>
		protected virtual void OnEditModeEntered(SpreadsheetEditModeEnteredEventArgs e)
		{
			var h = _editModeEntered;
			if (h != null)
				h(this, e);
		}

		/// <summary>
		/// Occurs after a cell has entered edit mode.
		/// </summary>
		public event EventHandler<SpreadsheetEditModeEnteredEventArgs> EditModeEntered
		{
			add
			{
				var old = _editModeEntered;
				_editModeEntered += value;
				if (_editModeEntered != null && old == null)
					this.Implementation.EditModeEntered += this.OnEditModeEntered;
			}
			remove
			{
				var old = _editModeEntered;
				_editModeEntered -= value;
				if (_editModeEntered == null && old != null)
					this.Implementation.EditModeEntered -= this.OnEditModeEntered;
			}
		}

		#endregion //EditModeEntered

		#region EditModeEntering

		private void OnEditModeEntering(object sender, Core.SpreadsheetEditModeEnteringEventArgs e)
		{
			var args = (SpreadsheetEditModeEnteringEventArgs)WidgetUtilities.ToExternalObject(e);
			args.CopyFromInternalBaseClassInfo(e);
			this.OnEditModeEntering(args);
			args.CopyToInternalBaseClassInfo(e);
		}

		/// <summary>
		/// Raises the <see cref="EditModeEntering"/> event.
		/// </summary>
		/// <param name="e">The event arguments</param>
		protected virtual void OnEditModeEntering(SpreadsheetEditModeEnteringEventArgs e)
		{
			var h = _editModeEntering;
			if (h != null)
				h(this, e);
		}

		/// <summary>
		/// Occurs before a cell enters edit mode.
		/// </summary>
		public event EventHandler<SpreadsheetEditModeEnteringEventArgs> EditModeEntering
		{
			add
			{
				var old = _editModeEntering;
				_editModeEntering += value;
				if (_editModeEntering != null && old == null)
					this.Implementation.EditModeEntering += this.OnEditModeEntering;
			}
			remove
			{
				var old = _editModeEntering;
				_editModeEntering -= value;
				if (_editModeEntering == null && old != null)
					this.Implementation.EditModeEntering -= this.OnEditModeEntering;
			}
		}

		#endregion //EditModeEntering

		#region EditModeExited

		private void OnEditModeExited(object sender, Core.SpreadsheetEditModeExitedEventArgs e)
		{
			this.OnEditModeExited((SpreadsheetEditModeExitedEventArgs)WidgetUtilities.ToExternalObject(e));
		}

		/// <summary>
		/// Raises the <see cref="EditModeExited"/> event.
		/// </summary>
		/// <param name="e">The event arguments</param>
		protected virtual void OnEditModeExited(SpreadsheetEditModeExitedEventArgs e)
		{
			var h = _editModeExited;
			if (h != null)
				h(this, e);
		}

		/// <summary>
		/// Occurs after a cell has exited edit mode.
		/// </summary>
		public event EventHandler<SpreadsheetEditModeExitedEventArgs> EditModeExited
		{
			add
			{
				var old = _editModeExited;
				_editModeExited += value;
				if (_editModeExited != null && old == null)
					this.Implementation.EditModeExited += this.OnEditModeExited;
			}
			remove
			{
				var old = _editModeExited;
				_editModeExited -= value;
				if (_editModeExited == null && old != null)
					this.Implementation.EditModeExited -= this.OnEditModeExited;
			}
		}

		#endregion //EditModeExited

		#region EditModeExiting

		private void OnEditModeExiting(object sender, Core.SpreadsheetEditModeExitingEventArgs e)
		{
			var args = (SpreadsheetEditModeExitingEventArgs)WidgetUtilities.ToExternalObject(e);
			args.CopyFromInternalBaseClassInfo(e);
			this.OnEditModeExiting(args);
			args.CopyToInternalBaseClassInfo(e);
		}

		/// <summary>
		/// Raises the <see cref="EditModeExiting"/> event.
		/// </summary>
		/// <param name="e">The event arguments</param>
		protected virtual void OnEditModeExiting(SpreadsheetEditModeExitingEventArgs e)
		{
			var h = _editModeExiting;
			if (h != null)
				h(this, e);
		}

		/// <summary>
		/// Occurs before a cell exits edit mode.
		/// </summary>
		public event EventHandler<SpreadsheetEditModeExitingEventArgs> EditModeExiting
		{
			add
			{
				var old = _editModeExiting;
				_editModeExiting += value;
				if (_editModeExiting != null && old == null)
					this.Implementation.EditModeExiting += this.OnEditModeExiting;
			}
			remove
			{
				var old = _editModeExiting;
				_editModeExiting -= value;
				if (_editModeExiting == null && old != null)
					this.Implementation.EditModeExiting -= this.OnEditModeExiting;
			}
		}

		#endregion //EditModeExiting

		#region EditModeValidationError

		private void OnEditModeValidationError(object sender, Core.SpreadsheetEditModeValidationErrorEventArgs e)
		{
			this.OnEditModeValidationError((SpreadsheetEditModeValidationErrorEventArgs)WidgetUtilities.ToExternalObject(e));
		}

		/// <summary>
		/// Raises the <see cref="EditModeValidationError"/> event.
		/// </summary>
		/// <param name="e">The event arguments</param>
		protected virtual void OnEditModeValidationError(SpreadsheetEditModeValidationErrorEventArgs e)
		{
			var h = _editModeValidationError;
			if (h != null)
				h(this, e);
		}

		/// <summary>
		/// Occurs when the value being edited fails validation.
		/// </summary>
		public event EventHandler<SpreadsheetEditModeValidationErrorEventArgs> EditModeValidationError
		{
			add
			{
				var old = _editModeValidationError;
				_editModeValidationError += value;
				if (_editModeValidationError != null && old == null)
					this.Implementation.EditModeValidationError += this.OnEditModeValidationError;
			}
			remove
			{
				var old = _editModeValidationError;
				_editModeValidationError -= value;
				if (_editModeValidationError == null && old != null)
					this.Implementation.EditModeValidationError -= this.OnEditModeValidationError;
			}
		}

		#endregion //EditModeValidationError

		#region EditRangePasswordNeeded

		private void OnEditRangePasswordNeeded(object sender, Core.SpreadsheetEditRangePasswordNeededEventArgs e)
		{
			var args = (SpreadsheetEditRangePasswordNeededEventArgs)WidgetUtilities.ToExternalObject(e);
			args.CopyFromInternalBaseClassInfo(e);
			this.OnEditRangePasswordNeeded(args);
			args.CopyToInternalBaseClassInfo(e);
		}

		/// <summary>
		/// Raises the <see cref="EditRangePasswordNeeded"/> event.
		/// </summary>
		/// <param name="e">The event arguments</param>
		protected virtual void OnEditRangePasswordNeeded(SpreadsheetEditRangePasswordNeededEventArgs e)
		{
			var h = _editRangePasswordNeeded;
			if (h != null)
				h(this, e);
		}

		/// <summary>
		/// Occurs when a password is needed to edit a protected range.
		/// </summary>
		public event EventHandler<SpreadsheetEditRangePasswordNeededEventArgs> EditRangePasswordNeeded
		{
			add
			{
				var old = _editRangePasswordNeeded;
				_editRangePasswordNeeded += value;
				if (_editRangePasswordNeeded != null && old == null)
					this.Implementation.EditRangePasswordNeeded += this.OnEditRangePasswordNeeded;
			}
			remove
			{
				var old = _editRangePasswordNeeded;
				_editRangePasswordNeeded -= value;
				if (_editRangePasswordNeeded == null && old != null)
					this.Implementation.EditRangePasswordNeeded -= this.OnEditRangePasswordNeeded;
			}
		}

		#endregion //EditRangePasswordNeeded

		#region HyperlinkExecuting

		private void OnHyperlinkExecuting(object sender, Core.SpreadsheetHyperlinkExecutingEventArgs e)
		{
			var args = (SpreadsheetHyperlinkExecutingEventArgs)WidgetUtilities.ToExternalObject(e);
			args.CopyFromInternalBaseClassInfo(e);
			this.OnHyperlinkExecuting(args);
			args.CopyToInternalBaseClassInfo(e);
		}

		/// <summary>
		/// Raises the <see cref="HyperlinkExecuting"/> event.
		/// </summary>
		/// <param name="e">The event arguments</param>
		protected virtual void OnHyperlinkExecuting(SpreadsheetHyperlinkExecutingEventArgs e)
		{
			var h = _hyperlinkExecuting;
			if (h != null)
				h(this, e);
		}

		/// <summary>
		/// Occurs before a hyperlink is followed.
		/// </summary>
		public event EventHandler<SpreadsheetHyperlinkExecutingEventArgs> HyperlinkExecuting
		{
			add
			{
				var old = _hyperlinkExecuting;
				_hyperlinkExecuting += value;
				if (_hyperlinkExecuting != null && old == null)
					this.Implementation.HyperlinkExecuting += this.OnHyperlinkExecuting;
			}
			remove
			{
				var old = _hyperlinkExecuting;
				_hyperlinkExecuting -= value;
				if (_hyperlinkExecuting == null && old != null)
					this.Implementation.HyperlinkExecuting -= this.OnHyperlinkExecuting;
			}
		}

		#endregion //HyperlinkExecuting

		#region SelectionChanged

		private void OnSelectionChanged(object sender, Core.SpreadsheetSelectionChangedEventArgs e)
		{
			this.OnSelectionChanged((SpreadsheetSelectionChangedEventArgs)WidgetUtilities.ToExternalObject(e));
		}

		/// <summary>
		/// Raises the <see cref="SelectionChanged"/> event.
		/// </summary>
		/// <param name="e">The event arguments</param>
		protected virtual void OnSelectionChanged(SpreadsheetSelectionChangedEventArgs e)
		{
			var h = _selectionChanged;
			if (h != null)
				h(this, e);
		}

		/// <summary>
		/// Occurs after the selection has changed.
		/// </summary>
		public event EventHandler<SpreadsheetSelectionChangedEventArgs> SelectionChanged
		{
			add
			{
				var old = _selectionChanged;
				_selectionChanged += value;
				if (_selectionChanged != null && old == null)
					this.Implementation.SelectionChanged += this.OnSelectionChanged;
			}
			remove
			{
				var old = _selectionChanged;
				_selectionChanged -= value;
				if (_selectionChanged == null && old != null)
					this.Implementation.SelectionChanged -= this.OnSelectionChanged;
			}
		}

		#endregion //SelectionChanged

		#region UserPromptDisplaying

		private void OnUserPromptDisplaying(object sender, Core.SpreadsheetUserPromptDisplayingEventArgs e)
		{
			this.OnUserPromptDisplaying((SpreadsheetUserPromptDisplayingEventArgs)WidgetUtilities.ToExternalObject(e));
		}

		/// <summary>
		/// Raises the <see cref="UserPromptDisplaying"/> event.
		/// </summary>
		/// <param name="e">The event arguments</param>
		protected virtual void OnUserPromptDisplaying(SpreadsheetUserPromptDisplayingEventArgs e)
		{
			var h = _userPromptDisplaying;
			if (h != null)
				h(this, e);
		}

		/// <summary>
		/// Occurs before a prompt is displayed to the user.
		/// </summary>
		public event EventHandler<SpreadsheetUserPromptDisplayingEventArgs> UserPromptDisplaying
		{
			add
			{
				var old = _userPromptDisplaying;
				_userPromptDisplaying += value;
				if (_userPromptDisplaying != null && old == null)
					this.Implementation.UserPromptDisplaying += this.OnUserPromptDisplaying;
			}
			remove
			{
				var old = _userPromptDisplaying;
				_userPromptDisplaying -= value;
				if (_userPromptDisplaying == null && old != null)
					this.Implementation.UserPromptDisplaying -= this.OnUserPromptDisplaying;
			}
		}

		#endregion //UserPromptDisplaying

		#region WorkbookDirtied

		private void OnWorkbookDirtied(object sender, Core.SpreadsheetWorkbookDirtiedEventArgs e)
		{
			this.OnWorkbookDirtied((SpreadsheetWorkbookDirtiedEventArgs)WidgetUtilities.ToExternalObject(e));
		}

		/// <summary>
		/// Raises the <see cref="WorkbookDirtied"/> event.
		/// </summary>
		/// <param name="e">The event arguments</param>
		protected virtual void OnWorkbookDirtied(SpreadsheetWorkbookDirtiedEventArgs e)
		{
			var h = _workbookDirtied;
			if (h != null)
				h(this, e);
		}

		/// <summary>
		/// Occurs when the workbook has been modified.
		/// </summary>
		public event EventHandler<SpreadsheetWorkbookDirtiedEventArgs> WorkbookDirtied
		{
			add
			{
				var old = _workbookDirtied;
				_workbookDirtied += value;
				if (_workbookDirtied != null && old == null)
					this.Implementation.WorkbookDirtied += this.OnWorkbookDirtied;
			}
			remove
			{
				var old = _workbookDirtied;
				_workbookDirtied -= value;
				if (_workbookDirtied == null && old != null)
					this.Implementation.WorkbookDirtied -= this.OnWorkbookDirtied;
			}
		}

		#endregion //WorkbookDirtied

		#endregion //Public

		#region Internal/Private

		#region ChildContextMenuOpening

		/// <summary>
		/// Occurs when a <see cref="XamContextMenu"/> for a child element of the XamSpreadsheet is opening.
		/// </summary>
		internal event EventHandler<SpreadsheetContextMenuOpeningEventArgs> ChildContextMenuOpeningInternal; 
		#endregion //ChildContextMenuOpening	

		#endregion //Internal/Private

		#endregion //Events

		#region ICommandTarget Members

		Object ICommandTarget.GetParameter(CommandSource source) { return this.GetCommandParameter(source); }

		Boolean ICommandTarget.SupportsCommand(ICommand command) { return this.SupportsCommand(command); } 

		#endregion //ICommandTarget Members

		#region IWidgetExternalObject Members

		object IWidgetExternalObject.InternalObject
		{
			get { return this.Implementation; }
		}

		#endregion //IWidgetExternalObject Members

		#region ISpreadsheetView Members
		
		/// <summary>
		/// NullBool means the view makes no decision of its own about whether the command proceeds.
		/// </summary>
		Boolean? ISpreadsheetView.BeforeExecuteCommand(Core.SpreadsheetCommandType command, object commandParameter, object sourceElement)
		{
			return SpreadsheetUtilities.NullBool;
		}

		/// <summary>
		/// Builds or reuses the visual for a chart title. A null text area yields null. When
		/// oldElement is a ChartTextElement, it is reinitialized in place instead of being
		/// replaced.
		/// </summary>
		object ISpreadsheetView.CreateChartTitleElement(ChartTextAreaBase textArea, object oldElement)
		{
			if (textArea == null)
				return null;

			// the existing element is reused when possible
			ChartTextElement textElement = oldElement as ChartTextElement;

			var ft = textArea.Text;
			bool wrapText = textArea.WrapText;
			var brushFactory = WorkbookBrushFactory.CachedSolidColorBrush;
			var wb = textArea.Workbook;
			Brush defaultBrush = brushFactory.CreateBrush(wb, textArea.DefaultFontColorResolved);
			// Runs without their own font settings fall back to the area's default font, then to
			// the workbook's Normal style font.
			ResolvedWorkbookFont defaultFont = new ResolvedWorkbookFont(textArea.DefaultFont, wb.Styles.NormalStyle.StyleFormat.Font, wb);
			var textRunProps = WpfSpreadsheetRenderCache.GetOrCreateTextRunProperties(defaultFont, defaultBrush, null);

			var textWrapping = wrapText ? TextWrapping.Wrap : TextWrapping.NoWrap;
			IGTextSource textSrc;
			// Formatted text keeps its own runs. Without it, the engine's default title is shown
			// as plain text with the default run properties.
			if (ft != null)
			{
				// When wrapping is off, the text source is told so explicitly, since the paragraph
				// properties alone set NoWrap.
				textSrc = new FormattedStringTextSource(ft, f => new ResolvedWorkbookFont(f, defaultFont, wb), wrapText == false, brushFactory, this.TextFormatter);
			}
			else
			{
				string str = this._implementation.GetDefaultChartTitle(textArea);
				textSrc = new StringTextSource(str, 0, str.Length, textRunProps);
			}

			var alignment = SpreadsheetUtilities.ToIGTextAlignment(textArea.HorizontalAlignment);
			var vAlignment = SpreadsheetUtilities.ToIGVerticalTextAlignment(textArea.VerticalAlignment);
			IGTextParagraphProperties textParaProps = new IGTextParagraphProperties(FlowDirection.LeftToRight, textRunProps, textWrapping, alignment);
			// Formatting is deferred until the element knows its width, so the same delegate can
			// re-lay the text when the width changes.
			Func<double, IGFormattedText> getFormattedText = w =>
				new MultilineFormattedText(textSrc, textRunProps, textParaProps, w, textSrc.Length, this.TextFormatter);

			if (textElement == null)
				textElement = new ChartTextElement();

			Pen outlinePen = null;
			var border = textArea.Border;
			// No outline pen is created when the area has no border.
			if (border != null)
				outlinePen = SpreadsheetUtilities.CreateChartOutlinePen(textArea, border, 1f);

			var fill = SpreadsheetUtilities.CreateChartFillBrush(textArea.FillResolved, wb);
			textElement.Initialize(getFormattedText, vAlignment, fill, outlinePen);

			return textElement;
		}

		SpreadsheetRenderCache ISpreadsheetView.CreateRenderCache()
		{
			return new WpfSpreadsheetRenderCache(this);
		}

		Boolean ISpreadsheetView.HasKeyboardFocusWithin { get { return Infragistics.PresentationUtilities.HasFocus(this); } }

		bool ISpreadsheetView.IsInNameBox
		{
			get
			{
				var nameBox = this._formulaBar != null ? this._formulaBar.NameBox : null;
				return nameBox != null && (nameBox.IsKeyboardFocusWithin || nameBox.IsKeyboardFocused);
			}
		}

		Boolean ISpreadsheetView.IsScrollLockToggled { get { return Keyboard.IsKeyToggled(Key.Scroll); } }

		SpreadsheetActiveCellUpdateMode ISpreadsheetView.UpdateEditorValueMode 
		{
			get
			{
				// Editor values are updated synchronously only in a Windows Forms host and only
				// after the template has produced visual children; otherwise they are updated
				// asynchronously.
				if (VisualTreeHelper.GetChildrenCount(this) > 0 && SpreadsheetUtilities.IsWindowsFormsApp )
					return SpreadsheetActiveCellUpdateMode.Synchronous;

				return SpreadsheetActiveCellUpdateMode.Asynchronous;
			}

		}

		void ISpreadsheetView.AddCellTextLocations(Dictionary<Core.SpreadsheetCell, Rect> cellTextLocations, Core.SpreadsheetPane pane)
		{
			// Cell text positions are read from the pane's value layer. Without an applied
			// template or value container, nothing is added.
			var panel = this.GetPanel(pane.ToPublic());

			if (panel != null)
			{
				var valueContainer = Infragistics.PresentationUtilities.GetVisualDescendant<SpreadsheetPaneCellValueLayer.CellValueContainer>(panel);

				if (valueContainer != null)
				{
					valueContainer.AddCellLocations(cellTextLocations, panel);
				}
			}
		}

		void ISpreadsheetView.CloseMenu()
		{
			this._contextMenuHelper.CloseMenu();
		}

		SpreadsheetCellEditManager ISpreadsheetView.CreateCellEditManager()
		{
			return new WpfSpreadsheetCellEditManager(this);
		}

		SpreadsheetTabEditManager ISpreadsheetView.CreateTabEditManager()
		{
			return new WpfSpreadsheetTabEditManager(this);
		}

		/// <summary>
		/// Uses the same rule as FocusSpreadsheet: the active editor first, then the control.
		/// </summary>
		Boolean ISpreadsheetView.Focus()
		{
			return FocusSpreadsheet(this);
		}

		SpreadsheetAreaLayoutManager ISpreadsheetView.GetLayoutManager()
		{
			if (this._rootPanel == null)
				return null;

			return this._rootPanel.LayoutManager;
		}
		
		bool ISpreadsheetView.IsCellDropDownOpen
		{
			get
			{
				// GetCellDropDown(false) does not create the drop-down, so asking this question
				// never builds one.
				var dropdown = this._rootPanel != null ? this._rootPanel.GetCellDropDown(false) : null;

				if (dropdown != null && dropdown.IsDropDownOpen)
					return true;

				return this._contextMenuHelper.IsOpen(SpreadsheetMenuType.AutoFilter);
			}
		}

		void ISpreadsheetView.NotifyCanExecuteChanged()
		{
			CommandSourceManager.NotifyCanExecuteChanged(typeof(SpreadsheetCommand));
		}

		/// <summary>
		/// Changes are applied lazily in MeasureOverride, so many notifications collapse into one
		/// pass.
		/// </summary>
		void ISpreadsheetView.OnHasPendingChangeNotification()
		{
			this.InvalidateMeasure();
		}

		/// <summary>
		/// The engine's paste is routed through WPF's DataObject.Pasting event, so handlers can
		/// replace the data or format. A cancel in WPF becomes a cancel in the engine.
		/// </summary>
		void ISpreadsheetView.OnDataObjectPasting(WorkbookDataObjectPastingEventArgs e)
		{
			var pe = new DataObjectPastingEventArgs(e.DataObject, e.IsDragDrop, e.FormatToApply);
			this.RaiseEvent(pe);
			e.DataObject = pe.DataObject;
			e.FormatToApply = pe.FormatToApply;
			if (pe.CommandCancelled)
				e.Cancel = true;
		}

		void ISpreadsheetView.OnSheetManagerChanged(SpreadsheetPaneManager oldValue, SpreadsheetPaneManager newValue)
		{
			if (this._rootPanel != null)
				this._rootPanel.LayoutManager.VerifySheetManager();

			this.VerifyFormulaBarEnabled();
		}

		void ISpreadsheetView.OnStateVerified()
		{
			// After the engine verifies its state, focus that sits on the control itself is moved
			// on, so an editor created meanwhile receives it.
			if (PresentationUtilities.GetElementWithKeyboardFocus() == this)
			{
				FocusSpreadsheet(this);
			}
		}

		/// <summary>
		/// The engine can ask for an immediate remeasure while a layout pass is running.
		/// Invalidating alone would wait for the next pass, so the panel is measured at once with
		/// the last size its layout manager measured at.
		/// </summary>
		void ISpreadsheetView.RemeasureRootPanel()
		{
			if (this._rootPanel != null)
			{
				// the root panel may need to be remeasured while the spreadsheet itself is being measured
				this._rootPanel.InvalidateMeasure();
				this._rootPanel.Measure(this._rootPanel.LayoutManager.LastMeasureSize);
			}
		}

		void ISpreadsheetView.OnNameBoxValueChanged()
		{
			this.NameBoxValue = this._implementation.NameBoxValue;
		}

		void ISpreadsheetView.OnNameBoxWidthChanged()
		{
			if (this._formulaBar != null)
				this._formulaBar.InitializeNameBoxWidth();
		}

		/// <summary>
		/// The WPF DataObject.SettingData event decides whether each clipboard format is included;
		/// cancelling it drops that format.
		/// </summary>
		bool ISpreadsheetView.ShouldIncludeClipboardFormat(System.Windows.IDataObject dataObject, string dataFormat)
		{
			var e = new DataObjectSettingDataEventArgs(dataObject, dataFormat);
			this.RaiseEvent(e);
			return !e.CommandCancelled;
		}

		/// <summary>
		/// The WPF DataObject.Copying event decides whether the copy or drag goes ahead.
		/// </summary>
		bool ISpreadsheetView.ShouldCopyToClipboard(System.Windows.IDataObject dataObject, bool isDragDrop)
		{
			var e = new DataObjectCopyingEventArgs(dataObject, isDragDrop);
			this.RaiseEvent(e);
			return !e.CommandCancelled;
		}

		/// <summary>
		/// Shows a list drop-down over a cell, for example for list validation. It returns false
		/// when there is no panel for the pane or the drop-down could not take keyboard focus, and
		/// otherwise reports whether it opened.
		/// </summary>
		Boolean ISpreadsheetView.ShowCellDropDown(Core.SpreadsheetPane pane, Rect cellRect, List<String> dropdownItems, Int32 initialSelectedIndex, Action<Int32> onSelected)
		{
			var rootPanel = this._rootPanel;

			if (rootPanel == null)
				return false;

			var panel = rootPanel.GetPanel(pane.ToPublic());

			if (panel == null)
				return false;

			// Cell bounds are moved from pane coordinates to the root panel, where the drop-down
			// lives, and it is placed just below the cell. For example, a cell at y 40 with height
			// 20 gives a drop-down top of 60.
			var rect = panel.TransformToAncestor(rootPanel).TransformBounds(cellRect);
			var dropdown = rootPanel.GetCellDropDown(true);
			// Closing first makes a reused drop-down start fresh before its items are replaced.
			dropdown.IsDropDownOpen = false;
			dropdown.Width = rect.Width;
			dropdown.RenderTransform = new TranslateTransform(rect.X, rect.Y + rect.Height);
			// The font follows the pane zoom with a floor of 1. For example, FontSize 12 at zoom
			// 0.5 gives 6.
			dropdown.FontSize = Math.Max(1, this.FontSize * pane.ColumnScrollRegion.ZoomLevel);
			dropdown.Items.Clear();

			foreach(var item in dropdownItems)
				dropdown.Items.Add(item);

			dropdown.SelectedIndex = initialSelectedIndex;
			dropdown.Visibility = Visibility.Visible;
			dropdown.Focus();

			// Keyboard focus is required. The method returns false here, before any handler is
			// attached, so nothing needs to be detached.
			if (!dropdown.IsKeyboardFocused)
				return false;

			KeyEventHandler keyDownHandler = (o, e) =>
			{
				// The WPF ComboBox doesn't process the space key so raise a Return key event to the
				// ComboBox instead.
				if (e.Key == Key.Space)
				{
					KeyEventArgs newEvent = new KeyEventArgs(e.KeyboardDevice, e.InputSource, e.Timestamp, Key.Return);
					newEvent.RoutedEvent = e.RoutedEvent;
					newEvent.Source = dropdown;
					dropdown.RaiseEvent(newEvent);
				}

				// Every key down on the drop-down is marked handled, so no key reaches the
				// spreadsheet while the list is open.
				e.Handled = true;
			};
		
			// Also hook up the SelectionChanged so we can update the value immediately
			SelectionChangedEventHandler selectionHandler = (o, e) =>
			{
				// An index below zero means no selection, and it is not reported to the engine.
				if (dropdown.SelectedIndex >= 0)
					onSelected(dropdown.SelectedIndex);
			};

			EventHandler ddClosed = null;
			// The handler detaches all three handlers, including itself, so a reused drop-down
			// does not collect handlers across openings.
			ddClosed = (o, e) =>
			{
				dropdown.KeyDown -= keyDownHandler;
				dropdown.SelectionChanged -= selectionHandler;
				dropdown.DropDownClosed -= ddClosed;

				// Focus only goes back to the engine's view when the drop-down still holds it.
				// Focus the user moved elsewhere while closing is left alone.
				if (dropdown.IsKeyboardFocused || dropdown.IsKeyboardFocusWithin)
					this._implementation.ViewResolved.Focus();

				dropdown.Visibility = Visibility.Collapsed;
			};

			dropdown.KeyDown += keyDownHandler;
			dropdown.DropDownClosed += ddClosed;
			dropdown.SelectionChanged += selectionHandler;

			dropdown.IsDropDownOpen = true;
			// Returning the actual state covers the case where opening failed.
			return dropdown.IsDropDownOpen;
		}

		void ISpreadsheetView.ShowSelectAllContextMenu(object context, Point relativePoint)
		{
			this.ShowContextMenu((SpreadsheetSelectAllButton)context, relativePoint);
		}

		void ISpreadsheetView.ShowContextMenu(Core.SpreadsheetPane pane, SpreadsheetSelectionContextMenuArea area, System.Windows.Point relativePoint)
		{
			var rootPanel = this._rootPanel;

			if (rootPanel == null)
				return;

			var panel = rootPanel.GetPanel(pane.ToPublic());

			if (panel == null)
				return;

			this._contextMenuHelper.ShowContextMenu((SpreadsheetMenuType)area, false, PlacementMode.MousePoint, panel, new Rect(relativePoint.X, relativePoint.Y, 0, 0));
		}

		private Panel GetPanel(Core.SpreadsheetScrollRegion scrollRegion)
		{
			var root = this._rootPanel;
			return root == null ? null : root.GetPanel(scrollRegion.ToPublic());
		}

		void ISpreadsheetView.ShowContextMenu(Core.SpreadsheetScrollRegion scrollRegion, Point relativePoint)
		{
			Panel element = this.GetPanel(scrollRegion);

			if (element == null)
				return;

			// Any scroll region that is not a row region gets the column menu.
			SpreadsheetMenuType menu = scrollRegion is Core.SpreadsheetRowScrollRegion ? SpreadsheetMenuType.Row : SpreadsheetMenuType.Column;
			this._contextMenuHelper.ShowContextMenu(menu, false, PlacementMode.MousePoint, element, new Rect(relativePoint.X, relativePoint.Y, 0, 0));
		}

		void ISpreadsheetView.ShowContextMenu(SpreadsheetTabInfo tab, System.Windows.Point relativePoint)
		{
			this.ShowContextMenu(tab.Element as SpreadsheetTabItem, relativePoint);
		}

		MessageBoxResult ISpreadsheetView.ShowMessageBox(string message, string caption, MessageBoxButton buttons, MessageBoxImage icon, MessageBoxResult defaultResult)
		{
			// The first tool window tied to this control provides the message box's owner and
			// look. Without one, the control itself is used.
			var theme = ToolWindow.GetToolWindows(this).FirstOrDefault() as FrameworkElement;

			if (theme == null)
				theme = this;

			return SpreadsheetUtilities.ShowMessageBox(theme, message, caption, buttons, icon, defaultResult);
		}

		/// <summary>
		/// WPF measures in device-independent units of 1/96 inch.
		/// </summary>
		Boolean ISpreadsheetView.UsesLogicalPixels { get { return true; /* WPF is always in terms of 1/96ths of an inch. */ } }

		void ISpreadsheetView.VerifyLayout()
		{
			this.UpdateLayout();
		}

		/// <summary>
		/// Filter dialogs share the control's resources so that the dialog picks up the same
		/// styles. The close handler clears them again, so the dialog does not keep the dictionary
		/// alive.
		/// </summary>
		void ISpreadsheetView.ShowFilterDialog(FilterDialogViewModel filterDialogViewModel)
		{
			SpreadsheetFilterDialogControl filterDialogContent = new SpreadsheetFilterDialogControl(this, filterDialogViewModel);
			ToolWindow dialog = new ToolWindow() { Content = filterDialogContent };
			FrameworkElement maintain = this;

			dialog.ResizeMode = ResizeMode.NoResize;

			Binding binding = Infragistics.Windows.Utilities.CreateBindingObject(SpreadsheetFilterDialogControl.TitleDescriptionProperty, BindingMode.OneWay, filterDialogContent);
			dialog.SetBinding(ToolWindow.TitleProperty, binding);

			// Set the resources to match those of the spreadsheet
			dialog.Resources = this.Resources;
			dialog.WindowStartupLocation = ToolWindowStartupLocation.CenterOwner;
			// Focus is moved at Loaded priority after the window loads, once its content has been
			// laid out and can take focus.
			dialog.Loaded += (sender, e) =>
			{
				// Set the focus to the first control.
				DispatcherOperationCallback cb = delegate (object param)
				{
					((ToolWindow)param).MoveFocus(new TraversalRequest(FocusNavigationDirection.First));
					return null;
				};
				((ToolWindow)sender).Dispatcher.BeginInvoke(DispatcherPriority.Loaded, cb, sender);
			};
			dialog.ShowDialog(maintain, this.OnCustomFilterDialogClosed);
		}

		private void OnCustomFilterDialogClosed(ToolWindow toolWindow, bool? dialogResult)
		{
			// Releases the control's resource dictionary that was shared with the dialog for its
			// lifetime.
			toolWindow.Resources = null;
		}

		void ISpreadsheetView.ShowTopOrBottomDialog(TopOrBottomDialogViewModel TopOrBottomDialogViewModel)
		{
			SpreadsheetTopOrBottomDialogControl topOrBottomContent = new SpreadsheetTopOrBottomDialogControl(this, TopOrBottomDialogViewModel);
			ToolWindow dialog = new ToolWindow() { Content = topOrBottomContent };
			FrameworkElement maintain = this;

			dialog.ResizeMode = ResizeMode.NoResize;

			Binding binding = Infragistics.Windows.Utilities.CreateBindingObject(SpreadsheetTopOrBottomDialogControl.TitleDescriptionProperty, BindingMode.OneWay, topOrBottomContent);
			dialog.SetBinding(ToolWindow.TitleProperty, binding);
			dialog.Resources = this.Resources;
			dialog.WindowStartupLocation = ToolWindowStartupLocation.CenterOwner;
			dialog.Loaded += (sender, e) =>
			{
				// Set the focus to the first control.
				DispatcherOperationCallback cb = delegate (object param)
				{
					((ToolWindow)param).MoveFocus(new TraversalRequest(FocusNavigationDirection.First));
					return null;
				};
				((ToolWindow)sender).Dispatcher.BeginInvoke(DispatcherPriority.Loaded, cb, sender);
			};
			dialog.ShowDialog(maintain, this.OnCustomTopOrBottomDialogClosed);
		}

		private void OnCustomTopOrBottomDialogClosed(ToolWindow toolWindow, bool? dialogResult)
		{
			toolWindow.Resources = null;
		}

		/// <summary>
		/// The sort dialog can be resized but never below 745 by 229. onClosed may be null.
		/// </summary>
		void ISpreadsheetView.ShowCustomSortDialog(SortDialogViewModel sortDialogViewModel, Action onClosed)
		{
			SpreadsheetSortDialogControl sortingDialogControl = new SpreadsheetSortDialogControl(this, sortDialogViewModel);
			ToolWindow dialog = new ToolWindow();
			dialog.Content = sortingDialogControl;
			FrameworkElement maintain = this;

			dialog.ResizeMode = System.Windows.ResizeMode.CanResizeWithGrip;
			dialog.MinWidth = 745;
			dialog.MinHeight = 229;

			Binding binding = Infragistics.Windows.Utilities.CreateBindingObject(SpreadsheetSortDialogControl.TitleDescriptionProperty, BindingMode.OneWay, sortingDialogControl);
			dialog.SetBinding(ToolWindow.TitleProperty, binding);

			// Set the resources to match those of the spreadsheet
			dialog.Resources = this.Resources;

			dialog.WindowStartupLocation = ToolWindowStartupLocation.CenterOwner;
			dialog.Loaded += (sender, e) =>
			{
				// Set the focus to the first control.
				DispatcherOperationCallback cb = delegate (object param)
				{
					((ToolWindow)param).MoveFocus(new TraversalRequest(FocusNavigationDirection.First));
					return null;
				};
				((ToolWindow)sender).Dispatcher.BeginInvoke(DispatcherPriority.Loaded, cb, sender);
				((ToolWindow)sender).Width = ((ToolWindow)sender).ActualWidth;
				((ToolWindow)sender).Height = ((ToolWindow)sender).ActualHeight;
			};
			dialog.ShowDialog(maintain, 
				(ToolWindow tw, bool? result) =>
				{
					// Clear the resources that are no longer needed
					dialog.Resources = null;
					if (onClosed != null)
						onClosed();
				});
		}

		bool ISpreadsheetView.ShowFilterMenu(Core.SpreadsheetPane pane, SpreadsheetDropDownButton button)
		{
			var rootPanel = this._rootPanel;

			if (rootPanel == null)
				return false;

			var panel = rootPanel.GetPanel(pane.ToPublic());

			if (panel == null)
				return false;

			// The filter menu opens below the button's bottom-right corner. Its context is the
			// button's cell, which InitializeContextMenuBeforeShow passes on to the filter menu.
			return this._contextMenuHelper.ShowContextMenu(SpreadsheetMenuType.AutoFilter, false, PlacementMode.Bottom, panel,
				new Rect(button.RenderBounds.Right, button.RenderBounds.Bottom, 0, 0), new Core.SpreadsheetCell(button.RowIndex, button.ColumnIndex));
		}

		/// <summary>
		/// The format dialog starts at 500 by 500, and after load it is fixed to the size it
		/// actually rendered at. onClosed must not be null; it receives the view model's result
		/// after the shared resources are cleared.
		/// </summary>
		void ISpreadsheetView.ShowFormatCellsDialog(FormatCellsDialogViewModel formatCellsDialogViewModel, Action<Core.Dialogs.SpreadsheetDialogResult> onClosed)
		{
			SpreadsheetFormatCellsDialogControl formatingCellsDialogControl = new SpreadsheetFormatCellsDialogControl(formatCellsDialogViewModel);
			ToolWindow dialog = new ToolWindow();
			dialog.Content = formatingCellsDialogControl;
			FrameworkElement maintain = this;

			dialog.ResizeMode = ResizeMode.NoResize;

			// A fixed starting size. The Loaded handler then replaces it with the rendered size.
			dialog.Width = 500;
			dialog.Height = 500;

			Binding binding = Infragistics.Windows.Utilities.CreateBindingObject(SpreadsheetFormatCellsDialogControl.TitleDescriptionProperty, BindingMode.OneWay, formatingCellsDialogControl);
			dialog.SetBinding(ToolWindow.TitleProperty, binding);

			// Set the resources to match those of the spreadsheet
			dialog.Resources = this.Resources;
			dialog.WindowStartupLocation = ToolWindowStartupLocation.CenterOwner;

			XamNumericEditor numericEditor = new XamNumericEditor();

			dialog.Loaded += (sender, e) =>
			{
				// Set the focus to the first control.
				DispatcherOperationCallback cb = delegate (object param)
				{
					((ToolWindow)param).MoveFocus(new TraversalRequest(FocusNavigationDirection.First));
					return null;
				};
				((ToolWindow)sender).Dispatcher.BeginInvoke(DispatcherPriority.Loaded, cb, sender);

				((ToolWindow)sender).Width = ((ToolWindow)sender).ActualWidth;
				((ToolWindow)sender).Height = ((ToolWindow)sender).ActualHeight;
			};
			dialog.ShowDialog(maintain, 
				(ToolWindow tw, bool? result) =>
				{
					// Clear the resources that are no longer needed
					dialog.Resources = null;
					// The result is read from the view model after the window has closed.
					onClosed(formatCellsDialogViewModel.DialogResult);
				});
		}

		ISpreadsheetDialogServicesManager ISpreadsheetView.SpreadsheetDialogServicesManager
		{
			get
			{
				// The dialog services manager is created on first use and kept for the life of the
				// control.
				if (_dialogServicesManager == null)
				{
					_dialogServicesManager = new SpreadsheetDialogServicesManager();
				}
				return _dialogServicesManager;
			}
		}

		/// <summary>
		/// Returns the bounds of the region's panel in this control's coordinates. It returns
		/// Rect.Empty when there is no applied template or panel.
		/// </summary>
		System.Windows.Rect ISpreadsheetView.GetRect(Core.SpreadsheetScrollRegion scrollRegion)
		{
			Panel element = GetPanel(scrollRegion);

			if (element == null)
				return System.Windows.Rect.Empty;

			var rect = new System.Windows.Rect(0, 0, element.ActualWidth, element.ActualHeight);
			var transform = element.TransformToAncestor(this);
			return transform.TransformBounds(rect);
		}

		System.Windows.Rect ISpreadsheetView.GetTabItemAreaRect()
		{
			// Both the tab area and its panel are looked up in the visual tree on each call. When
			// either is missing, the result is Rect.Empty.
			var area = Infragistics.Windows.Utilities.GetDescendantFromType<SpreadsheetTabItemArea>(this, true, null);

			var panel = area == null ? null : Infragistics.Windows.Utilities.GetDescendantFromType<SpreadsheetTabItemPanel>(area, true, null);

			if (panel != null)
			{
				var rect = new System.Windows.Rect(0, 0, panel.ActualWidth, panel.ActualHeight);
				var transform = panel.TransformToAncestor(this);
				return transform.TransformBounds(rect);
			}

			return System.Windows.Rect.Empty;
		}

		System.Windows.Rect ISpreadsheetView.GetPaneRect(Core.SpreadsheetPane pane)
		{
			var panel = GetPanel(pane.ToPublic());

			if (panel == null)
				return System.Windows.Rect.Empty;

			var rect = new System.Windows.Rect(0, 0, panel.ActualWidth, panel.ActualHeight);
			var transform = panel.TransformToAncestor(this);
			return transform.TransformBounds(rect);
		}

		void ISpreadsheetView.InitializeEditFont(EditModeWorkbookFontInfo fontInfo, bool selectionStartOnly)
		{
			// The edit font is only set up when the active selection's font is the WPF edit-mode
			// font type; otherwise nothing changes.
			var wbFont = this.ActiveSelectionCellRangeFormat.Font as WpfEditModeWorkbookFont;

			if (wbFont != null)
				wbFont.InitializeSelectionFont(fontInfo, selectionStartOnly);

		}

		#endregion //ISpreadsheetView Members
	}
	#endregion //XamSpreadsheet
}
