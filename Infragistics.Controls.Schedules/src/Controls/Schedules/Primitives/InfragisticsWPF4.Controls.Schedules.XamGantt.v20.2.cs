/*
 * Sets up the Gantt control's table side: a command helper that gives each Gantt command a pair of
 * minimum-state values and, for some commands, keyboard gestures; a rows manager for the project
 * table grid; and three sort comparers for manual date and duration values. The rows manager adds
 * a column layout for the item type before base initialization, calls into its ProjectTableGrid
 * around layout assignment and items-source changes, and wraps row removal in a disposable scope
 * the grid can supply. CreateColumn picks a column class from the data type. The comparers order
 * manual values by their ManualValueType first and only then by content.
 */
namespace Infragistics.Controls.Schedules.Primitives
{
	using System;
	using System.Collections.Generic;
	using Infragistics.Controls.Primitives;
	using System.Windows.Input;
	using System.Diagnostics.CodeAnalysis;

	/// <summary>
	/// Hands the base class two fresh arrays, the command wrappers first and the minimum-state
	/// definitions second, so each instance gets its own copies.
	/// </summary>
	internal class GanttCommandsHelper : CommandsHelper<GanttCommandId>
	{
		internal GanttCommandsHelper()
			: base(GetCommandWrappers(), GetMinimumStates())
		{
		}

		#region Helpers

		/// <summary>
		/// Each definition pairs a command id with two long values that the base class reads.
		/// Commands in a group share identical pairs (indent, outdent, automatic and manual all use
		/// 33 and 8), so editing one entry changes only that command. Some commands listed here,
		/// such as ScrollToTaskFinish, get no gesture in GetCommandWrappers.
		/// </summary>
		private static CommandDefinition[] GetMinimumStates()
		{
			return new CommandDefinition[] {
				new CommandDefinition(GanttCommandId.IndentTask, 33L, 8L),
				new CommandDefinition(GanttCommandId.OutdentTask, 33L, 8L),
				new CommandDefinition(GanttCommandId.ChangeTaskToAutomatic, 33L, 8L),
				new CommandDefinition(GanttCommandId.ChangeTaskToManual, 33L, 8L),
				new CommandDefinition(GanttCommandId.HideSubtasks, 1L, 8L),
				new CommandDefinition(GanttCommandId.ShowSubtasks, 1L, 8L),
				new CommandDefinition(GanttCommandId.ClearSort, 1L, 0L),
				new CommandDefinition(GanttCommandId.ScrollToNextTimescaleItem, 1L, 0L),
				new CommandDefinition(GanttCommandId.ScrollToPreviousTimescaleItem, 1L, 0L),
				new CommandDefinition(GanttCommandId.ScrollToNextTimescalePage, 1L, 0L),
				new CommandDefinition(GanttCommandId.ScrollToPreviousTimescalePage, 1L, 0L),
				new CommandDefinition(GanttCommandId.ScrollToProjectFinish, 1L, 0L),
				new CommandDefinition(GanttCommandId.ScrollToProjectStart, 1L, 0L),
				new CommandDefinition(GanttCommandId.ScrollToTaskFinish, 1L, 4L),
				new CommandDefinition(GanttCommandId.ScrollToTaskStart, 1L, 4L),
				new CommandDefinition(GanttCommandId.ChangeTaskToInactive, 33L, 10L),
				new CommandDefinition(GanttCommandId.ChangeTaskToActive, 33L, 10L),
				new CommandDefinition(GanttCommandId.ToggleTaskActive, 33L, 10L),
				new CommandDefinition(GanttCommandId.InsertColumn, 1L, 0L),
				new CommandDefinition(GanttCommandId.HideColumn, 1L, 0L),
				new CommandDefinition(GanttCommandId.InsertTask, 33L, 2L),
				new CommandDefinition(GanttCommandId.AddTask, 33L, 2L),
				new CommandDefinition(GanttCommandId.AddSubtask, 33L, 2L),
				new CommandDefinition(GanttCommandId.DeleteTask, 33L, 8L),
				new CommandDefinition(GanttCommandId.DeleteLink, 33L, 0L),
				new CommandDefinition(GanttCommandId.ChangeViewTable, 1L, 0L),
				new CommandDefinition(GanttCommandId.CalculateProject, 1L, 2L),
				new CommandDefinition(GanttCommandId.RespectLinks, 1L, 8L),
				new CommandDefinition(GanttCommandId.CancelTaskBarDrag, 0L, 16L),
				new CommandDefinition(GanttCommandId.EnterEditMode, 33L, 514L),
				new CommandDefinition(GanttCommandId.ExitEditModeAndAcceptChanges, 0L, 1L),
				new CommandDefinition(GanttCommandId.ExitEditModeAndDiscardChanges, 0L, 1L)
			};
		}

		/// <summary>
		/// Each wrapper gives a command its key gestures and a final ModifierKeys value. In every
		/// entry but CancelTaskBarDrag, that value holds exactly the modifiers missing from the
		/// gesture: Shift+Alt+Right for IndentTask pairs with Control. CancelTaskBarDrag leaves
		/// Shift out. DeleteTask is the only wrapper whose first two long values are not zero.
		/// </summary>
		private static CommandWrapper[] GetCommandWrappers()
		{
			return new CommandWrapper[] {
				new CommandWrapper(GanttCommandId.IndentTask, 0L, 0L, new KeyGesture[] { new KeyGesture(Key.Right, ModifierKeys.Shift | ModifierKeys.Alt) }, ModifierKeys.Control),
				new CommandWrapper(GanttCommandId.OutdentTask, 0L, 0L, new KeyGesture[] { new KeyGesture(Key.Left, ModifierKeys.Shift | ModifierKeys.Alt) }, ModifierKeys.Control),
				new CommandWrapper(GanttCommandId.ChangeTaskToManual, 0L, 0L, new KeyGesture[] { new KeyGesture(Key.M, ModifierKeys.Control | ModifierKeys.Shift) }, ModifierKeys.Alt),
				new CommandWrapper(GanttCommandId.ClearSort, 0L, 0L, new KeyGesture[] { new KeyGesture(Key.F3, ModifierKeys.Shift) }, ModifierKeys.Alt | ModifierKeys.Control),
				new CommandWrapper(GanttCommandId.ChangeTaskToAutomatic, 0L, 0L, new KeyGesture[] { new KeyGesture(Key.A, ModifierKeys.Control | ModifierKeys.Shift) }, ModifierKeys.Alt),
				new CommandWrapper(GanttCommandId.HideSubtasks, 0L, 0L, new KeyGesture[] { new KeyGesture(Key.Subtract, ModifierKeys.Alt | ModifierKeys.Shift), new KeyGesture(Key.OemMinus, ModifierKeys.Alt | ModifierKeys.Shift) }, ModifierKeys.Control),
				new CommandWrapper(GanttCommandId.ShowSubtasks, 0L, 0L, new KeyGesture[] { new KeyGesture(Key.Add, ModifierKeys.Alt | ModifierKeys.Shift), new KeyGesture(Key.OemPlus, ModifierKeys.Alt | ModifierKeys.Shift) }, ModifierKeys.Control),
				new CommandWrapper(GanttCommandId.ScrollToProjectStart, 0L, 0L, new KeyGesture[] { new KeyGesture(Key.Home, ModifierKeys.Alt) }, ModifierKeys.Control | ModifierKeys.Shift),
				new CommandWrapper(GanttCommandId.ScrollToProjectFinish, 0L, 0L, new KeyGesture[] { new KeyGesture(Key.End, ModifierKeys.Alt) }, ModifierKeys.Control | ModifierKeys.Shift),
				new CommandWrapper(GanttCommandId.ScrollToPreviousTimescaleItem, 0L, 0L, new KeyGesture[] { new KeyGesture(Key.Left, ModifierKeys.Alt) }, ModifierKeys.Control | ModifierKeys.Shift),
				new CommandWrapper(GanttCommandId.ScrollToNextTimescaleItem, 0L, 0L, new KeyGesture[] { new KeyGesture(Key.Right, ModifierKeys.Alt) }, ModifierKeys.Control | ModifierKeys.Shift),
				new CommandWrapper(GanttCommandId.ScrollToPreviousTimescalePage, 0L, 0L, new KeyGesture[] { new KeyGesture(Key.Prior, ModifierKeys.Alt) }, ModifierKeys.Control | ModifierKeys.Shift),
				new CommandWrapper(GanttCommandId.ScrollToNextTimescalePage, 0L, 0L, new KeyGesture[] { new KeyGesture(Key.Next, ModifierKeys.Alt) }, ModifierKeys.Control | ModifierKeys.Shift),
				new CommandWrapper(GanttCommandId.ScrollToTaskStart, 0L, 0L, new KeyGesture[] { new KeyGesture(Key.F5, ModifierKeys.Control | ModifierKeys.Shift) }, ModifierKeys.Alt),
				new CommandWrapper(GanttCommandId.CancelTaskBarDrag, 0L, 0L, new KeyGesture[] { new KeyGesture(Key.Escape, ModifierKeys.None) }, ModifierKeys.Alt | ModifierKeys.Control),
				new CommandWrapper(GanttCommandId.DeleteTask, 384L, 64L, new KeyGesture[] { new KeyGesture(Key.Delete, ModifierKeys.None) }, ModifierKeys.Alt | ModifierKeys.Control | ModifierKeys.Shift),
				new CommandWrapper(GanttCommandId.EnterEditMode, 0L, 0L, new KeyGesture[] { new KeyGesture(Key.F2, ModifierKeys.None) }, ModifierKeys.Alt | ModifierKeys.Control | ModifierKeys.Shift), 
				new CommandWrapper(GanttCommandId.ExitEditModeAndDiscardChanges, 0L, 0L, new KeyGesture[] { new KeyGesture(Key.Escape, ModifierKeys.None) }, ModifierKeys.Alt | ModifierKeys.Control | ModifierKeys.Shift), 
				new CommandWrapper(GanttCommandId.ExitEditModeAndAcceptChanges, 0L, 0L, new KeyGesture[] { new KeyGesture(Key.Return, ModifierKeys.None) }, ModifierKeys.Alt | ModifierKeys.Control | ModifierKeys.Shift)
			};
		}

		#endregion //Helpers
	}
}

namespace Infragistics.Controls.Schedules.Primitives
{
	using System;
	using System.Collections.Generic;
    using Infragistics.Controls.Grids;
    using Infragistics.Controls.Schedules.ProjectUtilities;
    using Infragistics;

    
    /// <summary>
    /// Rows manager for a ProjectTableGrid: it adds a layout per item type and notifies the grid
    /// when layouts or the items source change.
    /// </summary>
    internal class ProjectTableRowsManager : XamGridRowsManager
    {
        #region Member Variables

        /// <summary>
        /// Grid passed at construction. ProjectGrid falls back to casting the base Grid when this
        /// is null.
        /// </summary>
        private ProjectTableGrid _grid;

        #endregion //Member Variables


        #region Constructor

        internal ProjectTableRowsManager(ProjectTableGrid grid)
            : base(grid)
        {
            _grid = grid;
        }

        #endregion //Constructor
        
        
        #region Base Class Overrides

        #region InitializeData

        /// <summary>
        /// Before base initialization, adds a column layout keyed by the full name of the data
        /// manager's cached item type, so the base finds a layout for that type. For a type named
        /// A.B.Task, Key and TargetTypeName are both "A.B.Task". A later call finds that key and
        /// adds nothing. AutoGenerateColumns is false, so the layout does not create its own
        /// columns for the type's properties.
        /// </summary>
        protected override void InitializeData()
        {
            DataManagerBase dataManager = this.DataManager;

            if (null != dataManager)
            {
                Type type = dataManager.CachedTypedInfo.CachedType;
                ProjectTableGrid grid = this.ProjectGrid;

                // Skips the layout when the data manager has no cached type, or when a layout with
                // that key already exists, so repeated initialization never adds duplicates.
                if (null != type && null == grid.ColumnLayouts[type.FullName])
                {
                    string layoutKey = type.FullName;

                    ColumnLayout layout = new ColumnLayout(grid) 
                    { 
                        Key = layoutKey, 
                        TargetTypeName = layoutKey,
                        AutoGenerateColumns = false
                    };

                    grid.ColumnLayouts.Add(layout);
                }
            }

            base.InitializeData();
        }

        #endregion //InitializeData

        #region OnColumnLayoutAssigned

        /// <summary>
        /// A layout counts as special when a project grid is found and the layout has a
        /// TargetTypeName, like the layouts InitializeData adds. The grid initializes such a layout
        /// before the base assigns it and verifies its state after, so VerifyState sees the
        /// completed assignment.
        /// </summary>
        protected override void OnColumnLayoutAssigned(ColumnLayout layout)
        {
            // Falls back to the layout's own Grid when this manager has no project grid, so
            // assignment still reaches a ProjectTableGrid.
            ProjectTableGrid grid = this.ProjectGrid ?? (layout != null ? layout.Grid as ProjectTableGrid : null);
            bool isSpecialLayout = grid != null && layout.TargetTypeName != null;

            if (isSpecialLayout)
                grid.InitializeColumnLayout(layout);

            base.OnColumnLayoutAssigned(layout);

            if (isSpecialLayout)
                grid.VerifyState();
        }

        #endregion //OnColumnLayoutAssigned

        #region OnItemsSourceChanged

        /// <summary>
        /// Tells the project grid about the new items source before the base reacts, and only when
        /// the current layout has a TargetTypeName.
        /// </summary>
        protected override void OnItemsSourceChanged(bool invalidateSelectionAndActivation)
        {
            ProjectTableGrid grid = this.ProjectGrid;
            ColumnLayout layout = this.ColumnLayout;

            if (null != grid && null != layout && null != layout.TargetTypeName)
                grid.OnItemsSourceChanged();

            base.OnItemsSourceChanged(invalidateSelectionAndActivation);
        }

        #endregion //OnItemsSourceChanged

        #region RemoveRange

        /// <summary>
        /// Runs the base removal inside a disposable scope from the grid's
        /// RemoveRangeDisposeCreator. The scope is disposed even if the removal throws. With no
        /// grid or no creator, EmptyDisposable.Instance keeps the using statement valid.
        /// </summary>
        protected override void RemoveRange(IList<Row> itemsToRemove)
        {
            ProjectTableGrid grid = this.ProjectGrid;

            using (null != grid && null != grid.RemoveRangeDisposeCreator ? grid.RemoveRangeDisposeCreator() : EmptyDisposable.Instance)
            {
                base.RemoveRange(itemsToRemove);
            }
        }

        #endregion //RemoveRange

        #endregion //Base Class Overrides


        #region Properties

        #region ProjectGrid

        internal ProjectTableGrid ProjectGrid { get { return _grid ?? this.Grid as ProjectTableGrid; } }

        #endregion //ProjectGrid

        #endregion //Properties


        #region Methods

        #region CreateColumn

        /// <summary>
        /// Chooses the column class from the data type. ProjectDuration and ManualProjectDuration
        /// map to ManualProjectDurationColumn; DateTime, DateTime? and ManualDateTime to
        /// ManualDateTimeColumn; decimal and decimal? to PercentColumn; enums to EnumColumn.
        /// Anything else goes to GenerateColumnForField. A Nullable of an enum is not IsEnum, so it
        /// takes the generated path.
        /// </summary>
        internal ColumnBase CreateColumn(string key, Type dataType)
        {
            DataField dataField = new DataField(key, dataType);
            ColumnBase column;

            if (dataType == typeof(ProjectDuration) || dataType == typeof(ManualProjectDuration))
            {
                column = new ManualProjectDurationColumn();
            }
            else if (dataType == typeof(ManualDateTime) || dataType == typeof(Nullable<DateTime>) || dataType == typeof(DateTime))
            {
                column = new ManualDateTimeColumn();
            }
            else if (dataType == typeof(Nullable<decimal>) || dataType == typeof(decimal))
            {
                column = new PercentColumn();
            }
            else if (dataType.IsEnum)
            {
                column = new EnumColumn();
            }
            else
            {
                column = this.GenerateColumnForField(dataField);
            }

            // Set last so every branch, including a generated column, ends with the requested key
            // and data type.
            column.Key = key;
            column.DataType = dataType;
            return column;
        }

        #endregion //CreateColumn

        #endregion //Methods
    }

    #region ManualDateTimeSortComparer Class

    /// <summary>
    /// Sorts ManualDateTime values by their ManualValueType first. Text values compare ordinally,
    /// ignoring case; Value values compare through Comparer&lt;DateTime?&gt;.Default, which puts
    /// null before any date. Values of any other shared type compare as equal.
    /// </summary>
    internal class ManualDateTimeSortComparer : IComparer<ManualDateTime>
    {
        private static IComparer<DateTime?> _comparer = Comparer<DateTime?>.Default;
        private ManualDateTimeSortComparer() { }
        /// <summary>
        /// Shared instance. The private constructor keeps this the only one.
        /// </summary>
        internal static readonly IComparer<ManualDateTime> Instance = new ManualDateTimeSortComparer();
        int IComparer<ManualDateTime>.Compare(ManualDateTime x, ManualDateTime y)
        {
            ManualValueType xType = x.Type;
            ManualValueType yType = y.Type;
            // Differing types never compare by content. A Text and a Value entry are ordered only
            // by the numeric order of their ManualValueType members.
            if (xType != yType)
                return xType.CompareTo(yType);
            if (xType == ManualValueType.Text)
                return string.Compare(x.Text, y.Text, StringComparison.OrdinalIgnoreCase);
            if (xType == ManualValueType.Value)
                return _comparer.Compare(x.Value, y.Value);
            return 0;
        }
    }

    #endregion //ManualDateTimeSortComparer Class

    #region ProjectDurationSortComparer Class

    /// <summary>
    /// Compares only the Duration members, so two ProjectDuration values with equal Duration sort
    /// as equal.
    /// </summary>
    internal class ProjectDurationSortComparer : IComparer<ProjectDuration>
    {
        private ProjectDurationSortComparer() { }
        internal static readonly IComparer<ProjectDuration> Instance = new ProjectDurationSortComparer();
        int IComparer<ProjectDuration>.Compare(ProjectDuration x, ProjectDuration y)
        {
            return x.Duration.CompareTo(y.Duration);
        }
    }

    #endregion //ProjectDurationSortComparer Class

    #region ManualProjectDurationSortComparer Class

    /// <summary>
    /// Follows the same type-then-content scheme as ManualDateTimeSortComparer. For the Value type
    /// it unwraps both values and defers to ProjectDurationSortComparer, so Value entries order by
    /// their Duration.
    /// </summary>
    internal class ManualProjectDurationSortComparer : IComparer<ManualProjectDuration>
    {
        /// <summary>
        /// Reuses the ProjectDurationSortComparer singleton instead of creating a comparer.
        /// </summary>
        private static IComparer<ProjectDuration> _comparer = ProjectDurationSortComparer.Instance;
        private ManualProjectDurationSortComparer() { }
        internal static readonly IComparer<ManualProjectDuration> Instance = new ManualProjectDurationSortComparer();
        int IComparer<ManualProjectDuration>.Compare(ManualProjectDuration x, ManualProjectDuration y)
        {
            ManualValueType xType = x.Type;
            ManualValueType yType = y.Type;
            if (xType != yType)
                return xType.CompareTo(yType);
            if (xType == ManualValueType.Text)
                return string.Compare(x.Text, y.Text, StringComparison.OrdinalIgnoreCase);
            if (xType == ManualValueType.Value)
                return _comparer.Compare(x.Value.Value, y.Value.Value);
            return 0;
        }
    }

    #endregion //ManualProjectDurationSortComparer Class
}
