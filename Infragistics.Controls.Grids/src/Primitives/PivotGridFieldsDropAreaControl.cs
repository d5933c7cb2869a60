using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace Infragistics.Controls.Grids.Primitives
{
    /// <summary>
    /// Header drop area whose edge the user drags to resize all row header columns together,
    /// through a ResizingFrame.
    /// </summary>
    [DesignTimeVisible(false)]
    public class PivotGridFieldsDropAreaControl : FieldsDropAreaControl, IResizable
    {
        #region Fields

        private XamPivotGrid _grid = null;

        // resizing
        private ResizingFrame _resizingFrame = null;
        private ResizingDirection _allowResizing;
        /// <summary>
        /// Used only when the grid has no ColumnResizingSettings and a computed width is zero or
        /// negative.
        /// </summary>
        private const double MinResizedColumnWidth = 5;
        /// <summary>
        /// Each row header column's share of the rows header width, captured in ResizeStarted and
        /// reused on every move.
        /// </summary>
        private Dictionary<PivotHeaderColumn, double> _columnPortion = new Dictionary<PivotHeaderColumn, double>();

        #endregion

        #region Constructor

        public PivotGridFieldsDropAreaControl()
        {
            // The frame is loaded and unloaded with this control so it follows it in and out of
            // the tree.
            this.Loaded += (s, e) =>
                {
                    if (_resizingFrame != null)
                        _resizingFrame.Load();
                };

            this.Unloaded += (sender, args) =>
            {
                if (_resizingFrame != null)
                    _resizingFrame.Unload();
            };
        }
        #endregion // Constructor

        #region Properties


        #region ResizingDirection
        /// <summary>
        /// Direction for resizing, 
        /// mouse over this direction the cursor will be resize
        /// </summary>
        public ResizingDirection AllowResizing
        {
            get
            {
                return _allowResizing;
            }
            set
            {
                // Also pushed to an existing frame; RegisterResizingFrame reads it for a frame
                // created later.
                _allowResizing = value;
                if (_resizingFrame != null)
                {
                    _resizingFrame.ResizingDirection = value;
                }
            }
        }
        #endregion //ResizingDirection


        internal override IPivotViewModel PivotViewModel
        {
            get
            {
                return base.PivotViewModel;
            }
            set
            {
                base.PivotViewModel = value;
                 
                // when the pivot has changed
                if ( _grid != value )
                { 
                    // Unsubscribe from the old grid first, so events from a replaced grid no
                    // longer reach this area.
                    if (_grid != null)
                    {
                        _grid.PropertyChanged -= Grid_PropertyChanged;
                    }
                    _grid = value as XamPivotGrid;
                    if (_grid != null)
                    {
                        _grid.PropertyChanged += Grid_PropertyChanged;

                        // when the grid panel changed it is also required to update the resizing frame
                        RegisterResizingFrame();
                    }
                }
            }
        }

        internal XamPivotGrid Grid
        {
            get 
            { 
                return this._grid; 
            }
        }

        #endregion //Properties

        #region Methods

        #region Private Methods

        #region Grid_PropertyChanged

        private void Grid_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The frame keeps the DataRowsPanel taken when it was created, so it must be
            // retargeted when GridPanel is replaced.
            if (e.PropertyName == "GridPanel" && Grid.GridPanel != null)
            {
                // update the resizing frame
                _resizingFrame.ResizingPanel = Grid.GridLayout.DataRowsPanel;
            }
        }

        #endregion //Grid_PropertyChanged

        #region PrepareContainerForItemOverride

        /// <summary>
        /// Announces a good time to set properties on a container, typically from an item source.
        /// Subclasses of ItemsControl should override this to prepare containers they have created for their template.
        /// </summary>
        /// <param name="element">The element to prepare.</param>
        /// <param name="item">Object for creating the prepared content of the container.</param>
        protected override void PrepareContainerForItemOverride(DependencyObject element, object item)
        {
            // Runs after the base preparation so the header cell style overrides whatever the base
            // set.
            base.PrepareContainerForItemOverride(element, item);

            // apply the header cell style of the settings to the container
            if (Grid != null && this.Settings != null && this.Settings.HeaderCellStyle != null)
            {
                element.SetValue(FrameworkElement.StyleProperty, this.Settings.HeaderCellStyle);
            }
        }

        #endregion //PrepareContainerForItemOverride

        #region DropAreaSettings_PropertyChanged

        /// <summary>
        /// When the Settings has changed then change the areas styles
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        internal virtual void DropAreaSettings_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (Grid != null && Settings != null)
            {
                // HeaderAreaStyle applies to the area itself. HeaderCellStyle is pushed to items
                // already generated; new ones get it in PrepareContainerForItemOverride.
                if (e.PropertyName == "HeaderAreaStyle")
                {
                    this.SetValue(FrameworkElement.StyleProperty, this.Settings.HeaderAreaStyle);
                }
                else if(e.PropertyName == "HeaderCellStyle" && this.ItemsHost != null)
                {
                    foreach(object child in this.ItemsHost.Children)
                    {
                        FrameworkElement ele = child as FrameworkElement;
                        if (ele != null)
                        {
                            ele.Style = this.Settings.HeaderCellStyle;
                        }
                    }
                }
            }
        }

        #endregion //DropAreaSettings_PropertyChanged

        #region RegisterResizingFrame

        /// <summary>
        /// A new frame replaces any earlier one each time a grid is assigned.
        /// </summary>
        private void RegisterResizingFrame()
        {
            // register resize frame
            _resizingFrame = new ResizingFrame(this);
            _resizingFrame.ResizingPanel = Grid.GridLayout.DataRowsPanel;
            _resizingFrame.Settings = Grid.ColumnResizingSettings;
            _resizingFrame.ResizingDirection = AllowResizing;
        }

        #endregion //RegisterResizingFrame

        #region ResizeColumns
        /// <summary>
        /// Based on the new width of the dropdown area, resize the column(s) (executed when mouse move).
        /// </summary>
        /// <param name="resizeValue">The new width of the host row / column / measures...</param>
        private void ResizeColumns(double resizeValue)
        {
            // Example: portions 0.25 and 0.75 with resizeValue 200 give widths 50 and 150. Columns
            // without a cached portion keep their width but are still flagged
            // IsColumnWidthSetFrom.
            foreach (PivotHeaderColumn column in Grid.GridLayout.PrivateColumnsForRowPanel)
            {
                column.IsColumnWidthSetFrom = true;
                double portion;
                if (_columnPortion.TryGetValue(column, out portion))
                {
                    double width = portion * resizeValue;
                    column.ColumnWidthInternal = ValidateColumnWidth(width);
                }
            }
        }

        #endregion //ResizeColumns

        #region ValidateColumnWidth

        /// <summary>
        /// Validates the column width value against the resizing min with.
        /// </summary>
        /// <param name="width">Width to validate.</param>
        /// <returns>Validated width value.</returns>
        private double ValidateColumnWidth(double width)
        {
            // The settings' minimum wins: with MinColumnWidth 20, a computed 8 becomes 20. Without
            // settings, only non-positive widths are replaced, by 5.
            if (Grid.ColumnResizingSettings != null)
            {
                return Math.Max(Grid.ColumnResizingSettings.MinColumnWidth, width);
            }
            return width > 0 ? width : MinResizedColumnWidth;
        }
        #endregion // ValidateColumnWidth

        #endregion //Private Methods

        #region IResizable

        /// <summary>
        /// Leaves the determination of the mouse cursor to the ResizingFrame.
        /// </summary>
        /// <param name="mousePosition"></param>
        /// <returns></returns>
        bool IResizable.DeterminateCursor(Point mousePosition)
        {
            return false;
        }

        /// <summary>
        /// Determines whether resizing can start, based on the column resizing settings.
        /// </summary>
        bool IResizable.ResizingStarting()
        {
            // Any mode other than Disabled lets a drag start.
            if (this.Grid.ColumnResizingSettings.AllowColumnResizing != PivotColumnResizingType.Disabled)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Resizing started, cache the width portion of each column
        /// </summary>
        void IResizable.ResizeStarted()
        {
            // Only Immediate mode flags the grid as resizing during the drag; other modes apply
            // just the final value in ResizeStoped.
            if (Grid.ColumnResizingSettings.AllowColumnResizing == PivotColumnResizingType.Immediate)
            {
                Grid.IsColumnResizing = true;
            }

            // cach the column portion
            _columnPortion.Clear();
            foreach (PivotHeaderColumn column in Grid.GridLayout.PrivateColumnsForRowPanel)
            {
                double portion = column.ColumnWidthInternal/Grid.GridLayout.RowsHeaderAreaWidth;
                _columnPortion[column] = portion;
            }
        }

        /// <summary>
        /// Resizing stopped, resize the columns and refresh the scroll panel
        /// </summary>
        /// <param name="resizeValue"></param>
        void IResizable.ResizeStoped(double resizeValue, bool userCanceled)
        {
            if (Grid.ColumnResizingSettings.AllowColumnResizing == PivotColumnResizingType.Immediate)
            {
                // end immediate resizing
                Grid.IsColumnResizing = false;
            }

            // Without compact layout the committed width never drops below
            // MinEmptyRowsHeaderWidth. Example: with a minimum of 100, a drag to 40 commits 100.
            var comitValue = resizeValue;
            if (!Grid.AllowCompactLayout)
            {
                comitValue = Math.Max(Grid.MinEmptyRowsHeaderWidth, resizeValue);
            }

            ResizeColumns(comitValue);
            Grid.InvalidateScrollPanel();
        }

        /// <summary>
        /// Resizing, to resize columns and refresh scroll panel immediately if the settings is allowed it
        /// </summary>
        void IResizable.Resizing(double resizeValue)
        {
            if (Grid.ColumnResizingSettings.AllowColumnResizing == PivotColumnResizingType.Immediate)
            {
                // do not allow to resize the the columns if the user is going to hide all columns
                if ((Grid.MinEmptyRowsHeaderWidth < resizeValue && !Grid.AllowCompactLayout) || (Grid.AllowCompactLayout))
                {
                    ResizeColumns(resizeValue);
                    Grid.InvalidateScrollPanel();
                }
            }
        }

        /// <summary>
        /// Gets the width/heigth at the start of the resizing
        /// </summary>
        double IResizable.ResizingStartValue
        {
            get
            {
                // Left and right drags start from the rows header width, top and bottom from this
                // area's height, and any other direction from 0.
                if (this.AllowResizing == ResizingDirection.Right || this.AllowResizing == ResizingDirection.Left)
                {
                    return Grid.GridLayout.RowsHeaderAreaWidth;
                }
                if (this.AllowResizing == ResizingDirection.Top || this.AllowResizing == ResizingDirection.Bottom)
                {
                    return this.ActualHeight;
                }
                return 0;
            }
        }
        /// <summary>
        /// Called when the double mouse double clicked on the border area
        /// </summary>
        /// <param name="resizeValue"></param>
        void IResizable.DoubleClick(double resizeValue)
        {
        }

        #endregion IResizable

        #endregion //Methods
    }
}
