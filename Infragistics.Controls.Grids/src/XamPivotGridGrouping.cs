/*
 * Extends the pivot grid with a rows manager, a grouping layout and two flags,
 * UseColumnGroupByView and UseRowGroupByView, that drive the column and row-group merge settings
 * of a GroupingFlatDataSource. The layout is built in the constructor and receives its template
 * parts in OnApplyTemplate before the base template is applied. When a data source is set, the
 * grid copies its parent-in-front options and both flags into it, then binds UseRowGroupByView
 * two-way to the source's row-group merge flag. The column flag has no binding, so its change
 * callback pushes the value to the source or re-arranges the layout. The settings objects are
 * created on first read and tied to this grid on every read.
 */
using System.Windows;
using System.Windows.Controls;
using Infragistics.Olap;
using Infragistics.Threading;
using Infragistics.Olap.Data;
using Infragistics.Olap.PivotAnalysis;
using Infragistics.Controls.Grids.Primitives;
using Infragistics.Olap.Data.NonOlap;
using System.Windows.Data;
using Infragistics.Controls.Grids.Grouping;

namespace Infragistics.Controls.Grids
{
    /// <summary>
    /// Pivot grid with group-by views for rows and columns, using a grouping layout and rows
    /// manager.
    /// </summary>
    public class XamPivotGridGrouping : XamPivotGrid
    {
        #region Members

        /// <summary>
        /// Backing fields for the settings properties; each stays null until its getter first runs.
        /// </summary>
        ColumnGroupBySettings _columnGroupBySettings;
        RowGroupBySettings _rowGroupBySettings;

        #endregion

        /// <summary>
        /// Registers this type as the default style key, so the theme looks for a style keyed to
        /// XamPivotGridGrouping rather than to the base grid.
        /// </summary>
        static XamPivotGridGrouping()
        {
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(XamPivotGridGrouping),
                    new FrameworkPropertyMetadata(typeof(XamPivotGridGrouping)));
        }

        #region Constructor

        public XamPivotGridGrouping()
        {
            this.RowsManager = new RowsManager(this);
            // The layout is created here because OnApplyTemplate casts it to GroupingGridLayout
            // and fills its template parts.
            GridLayout = new GroupingGridLayout(this);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Yields null when the data source state is not a grouping state, because of the "as"
        /// cast.
        /// </summary>
        internal GroupingFlatDataSource.DataSourceState GroupingDataSourceState
        {
            get
            {
                return DataSourceState as GroupingFlatDataSource.DataSourceState;
            }
        }

        #endregion

        #region Overrides

        public override void OnApplyTemplate()
        {
            // The template parts are stored on the layout before the base template is applied.
            GroupingGridLayout layout = this.GridLayout as GroupingGridLayout;
            layout.PivotRowsAreaPanel = this.GetTemplateChild("PivotRowsArea") as PivotRowDataAreaPanel;
            layout.FirstColumnSeparator = GetTemplateChild("FirstColumnSeparator") as UIElement;
            base.OnApplyTemplate();

        }
        #endregion Overrides

        #region Properties

        public bool UseColumnGroupByView
        {
            get { return (bool)this.GetValue(UseColumnGroupByViewProperty); }
            set { this.SetValue(UseColumnGroupByViewProperty, value); }
        }

        // Using a DependencyProperty as the backing store for UseColumnGroupByView.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty UseColumnGroupByViewProperty =
            DependencyProperty.Register("UseColumnGroupByView",
            typeof(bool), typeof(XamPivotGridGrouping),
            new PropertyMetadata(UseColumnGroupByViewChanged));

        /// <summary>
        /// With no data source, or one that is not a GroupingFlatDataSource, only the notification
        /// at the end runs.
        /// </summary>
        private static void UseColumnGroupByViewChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            XamPivotGridGrouping pivotGridGrouping = (XamPivotGridGrouping)obj;
            // When the merge setting already matches, only the layout is re-arranged; otherwise
            // setting it is left to react on the data source side.
            if (pivotGridGrouping.DataSource != null)
            {
                if (pivotGridGrouping.DataSource is GroupingFlatDataSource)
                {
                    // When a result exists and the source already holds the new value, writing it
                    // again would change nothing, so the layout is arranged directly; with no
                    // result yet or a differing value, the flag is written to the source instead.
                    if ((pivotGridGrouping.DataSource.Result != null) && ((pivotGridGrouping.DataSource as GroupingFlatDataSource).MergeHierarchySettings.AllowMergeOfColumns == (bool)e.NewValue))
                    {
                        pivotGridGrouping.ArrangeLayout();
                    }
                    else
                    {
                        (pivotGridGrouping.DataSource as GroupingFlatDataSource).MergeHierarchySettings.AllowMergeOfColumns = (bool)e.NewValue;
                    }
                }
            }

            // Runs on every path, including when there is no data source.
            pivotGridGrouping.OnUseColumnGroupByViewChanged((bool)e.NewValue, (bool)e.OldValue);
        }

        /// <summary>
        /// Overrides should call this base method to keep the property-changed notification.
        /// </summary>
        protected virtual void OnUseColumnGroupByViewChanged(bool newValue, bool oldValue)
        {
            this.OnPropertyChanged("UseColumnGroupByView");
        }

        /// <summary>
        /// Once a data source is set, this value is bound two-way to the source's row-group merge
        /// flag, so changing either side updates the other; its own change callback only raises a
        /// notification.
        /// </summary>
        public bool UseRowGroupByView
        {
            get { return (bool)this.GetValue(UseRowGroupByViewProperty); }
            set { this.SetValue(UseRowGroupByViewProperty, value); }
        }

        // Using a DependencyProperty as the backing store for UseRowGroupByView.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty UseRowGroupByViewProperty =
            DependencyProperty.Register("UseRowGroupByView",
            typeof(bool),
            typeof(XamPivotGridGrouping),
            new PropertyMetadata(UseRowGroupByViewChanged));
        private static void UseRowGroupByViewChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            ((XamPivotGridGrouping)obj).OnUseRowGroupByViewChanged((bool)e.NewValue, (bool)e.OldValue);
        }

        protected virtual void OnUseRowGroupByViewChanged(bool newValue, bool oldValue)
        {
            this.OnPropertyChanged("UseRowGroupByView");
        }

        /// <summary>
        /// Never returns null: a default settings object is created on the first read.
        /// </summary>
        public ColumnGroupBySettings ColumnGroupBySettings
        {
            get
            {
                if (_columnGroupBySettings == null)
                {
                    _columnGroupBySettings = new ColumnGroupBySettings();
                }

                // The grid reference is set on every get, so an assigned settings object is also
                // tied to this grid.
                _columnGroupBySettings.Grid = this;

                return _columnGroupBySettings;
            }
            set
            {
                // Reference comparison, so assigning the same object raises no notification; the
                // Grid link is set on the next read, not here.
                if (_columnGroupBySettings != value)
                {
                    _columnGroupBySettings = value;
                    this.OnPropertyChanged("ColumnGroupBySettings");
                }
            }
        }

        /// <summary>
        /// Same lazy creation and grid linking as ColumnGroupBySettings, for the row group-by
        /// settings.
        /// </summary>
        public RowGroupBySettings RowGroupBySettings
        {
            get
            {
                if (_rowGroupBySettings == null)
                {
                    _rowGroupBySettings = new RowGroupBySettings();
                }

                _rowGroupBySettings.Grid = this;

                return _rowGroupBySettings;
            }
            set
            {
                if (_rowGroupBySettings != value)
                {
                    _rowGroupBySettings = value;
                    this.OnPropertyChanged("RowGroupBySettings");
                }
            }
        }
        #endregion

        /// <summary>
        /// Base handling runs first, then the new source is configured from this grid's current
        /// values.
        /// </summary>
        protected override void OnDataSourceChanged(IOlapViewModel newDataSource, IOlapViewModel oldDataSource)
        {
            base.OnDataSourceChanged(newDataSource, oldDataSource);

            if (newDataSource != null)
            {
                // The new data source copies the parent-in-front options from the grid.
                newDataSource.ParentInFrontForColumns = this.ParentInFrontForColumns;
                newDataSource.ParentInFrontForRows = this.ParentInFrontForRows;

                // Only a GroupingFlatDataSource carries merge settings; other sources get just the
                // parent-in-front options and the binding.
                if (newDataSource is GroupingFlatDataSource)
                {
                    (newDataSource as GroupingFlatDataSource).MergeHierarchySettings.AllowMergeOfRowsGroups = this.UseRowGroupByView;
                    (newDataSource as GroupingFlatDataSource).MergeHierarchySettings.AllowMergeOfColumns = this.UseColumnGroupByView;
                }

                // The row flag was copied into the source just above, so both ends of the binding
                // hold the same value when it takes effect.
                Binding binding = new Binding("MergeHierarchySettings.AllowMergeOfRowsGroups");
                binding.Mode = BindingMode.TwoWay;
                binding.Source = newDataSource;
                // The two-way binding keeps UseRowGroupByView and the data source merge flag in
                // step after this point.
                this.SetBinding(XamPivotGridGrouping.UseRowGroupByViewProperty, binding);
            }
        }


        /// <summary>
        /// Drop handling is left to the base grid.
        /// </summary>
        protected override void OnPivotItemDrop(PivotItemDragDropEventArgs args)
        {
            base.OnPivotItemDrop(args);
            var dropTarget = args.DragDropEventArgs.DropTarget;

        }

        /// <summary>
        /// Returns whatever the base grid decides about starting the drag.
        /// </summary>
        protected override bool OnPivotItemDragStart(PivotItemDragDropStartEventArgs args)
        {
            return base.OnPivotItemDragStart(args);
        }
    }
}
