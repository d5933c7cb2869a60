using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Infragistics.Olap;

namespace Infragistics.Controls.Grids
{
    /// <summary>
    /// This is the base layout strategy for a pivot grid panel. It holds the header, data and
    /// chooser panels taken from the grid layout, and subclasses supply Measure and Arrange.
    /// </summary>
    public class View
    {

        #region Constants
        /// <summary>
        /// The diamension of the axis header of the panel.
        /// </summary>
        internal const int AxisChooserDimension = 3;
        #endregion // Constants

        #region Members
        internal RectangleGeometry _clipRg;
        /// <summary>
        /// This is cleared by header scroll changes and by dimension changes during a measure pass,
        /// which tells a subclass's Measure loop to measure again.
        /// </summary>
        internal bool _isMeasureValid;

        private PivotDataRowsPanel _dataCellsPanel;
        private PivotRowsPanel _rowsPanel;
        private PivotColumnsPanel _columnsPanel;
        private HiddenAxisChooser _columnChooser;
        private HiddenAxisChooser _rowChooser;
        #endregion //Members

        #region Constructors

        /// <summary>
        /// Constructs an instance of type <see cref="View"/>.
        /// </summary>
        public View()
        {

            this._clipRg = new RectangleGeometry();
        }
        #endregion //Constructors

        #region Base Class Overrides

        /// <summary>
        /// Gets data cells associated with this view.
        /// </summary>		
        public PivotDataRowsPanel DataRowsPanel
        {
            get
            {
                return this._dataCellsPanel;
            }
            internal set
            {
                this._dataCellsPanel = value;
                // The grid is passed to the panel only when it is not null. Grid should be set
                // before this property.
                if (value != null)
                    this._dataCellsPanel.Grid = this.Grid;
            }
        }

        /// <summary>
        /// Gets/Sets the <see cref="PivotRowsPanel"/>.
        /// </summary>
        public PivotRowsPanel RowsHeaderPanel
        {
            get
            {
                return this._rowsPanel;
            }
            internal set
            {
                // The handler is moved from the old panel to the new one, so a replaced panel no
                // longer clears the measure flag.
                if (this._rowsPanel != value)
                {
                    // Try to remove the eventhandler from the previous panel.
                    if (this._rowsPanel != null)
                        this._rowsPanel.ScrollValueChanged -= new EventHandler<EventArgs>(this.HeaderPanelScrollValueChanged);

                    this._rowsPanel = value;
                    if (this._rowsPanel != null)
                    {
                        // Add the eventhandler to the scroll changed event.
                        this._rowsPanel.Grid = this.Grid;
                        this._rowsPanel.ScrollValueChanged += new EventHandler<EventArgs>(this.HeaderPanelScrollValueChanged);
                    }

                }
            }
        }

        /// <summary>
        /// Gets/Sets the <see cref="PivotColumnsPanel"/>.
        /// </summary>
        public PivotColumnsPanel ColumnsHeaderPanel
        {
            get
            {
                return this._columnsPanel;
            }
            internal set
            {
                if (this._columnsPanel != value)
                {
                    // Try to remove the eventhandler from the previous panel.
                    if (this._columnsPanel != null)
                        this._columnsPanel.ScrollValueChanged -= new EventHandler<EventArgs>(this.HeaderPanelScrollValueChanged);

                    this._columnsPanel = value;
                    if (this._columnsPanel != null)
                    {
                        // Add the eventhandler to the scroll changed event.
                        this._columnsPanel.Grid = this.Grid;
                        this._columnsPanel.ScrollValueChanged += new EventHandler<EventArgs>(this.HeaderPanelScrollValueChanged);
                    }

                }
            }
        }

        /// <summary>
        /// Gets the <see cref="HiddenAxisChooser"/> of the columns header.
        /// </summary>
        public HiddenAxisChooser ColumnChooser
        {
            get
            {
                return this._columnChooser;
            }
            internal set
            {
                if (this._columnChooser != value)
                {
                    this._columnChooser = value;
                    if (this._columnChooser != null)
                    {
                        // The chooser lists the layout's hidden columns. Choosing one makes that
                        // column visible again and closes the drop down.
                        this._columnChooser.ItemsSource = this.GridLayout.HiddenColumns;
                        // A lambda is subscribed here and never removed, so each new chooser
                        // object gets exactly one handler from this view.
                        this._columnChooser.SelectionChanged += (sender, args) =>
                        {
                            if (this._columnChooser.SelectedValue != null)
                            {
                                ((PivotDataColumn)this._columnChooser.SelectedValue).IsVisible = true;
                                this._columnChooser.IsDropDownOpen = false;
                            }
                        };
                    }
                }
            }
        }

        /// <summary>
        /// Gets the <see cref="HiddenAxisChooser"/> of the rows header.
        /// </summary>
        public HiddenAxisChooser RowChooser
        {
            get
            {
                return this._rowChooser;
            }
            internal set
            {
                if (this._rowChooser != value)
                {
                    this._rowChooser = value;
                    if (this._rowChooser != null)
                    {
                        // The row chooser works the same way: choosing a hidden row makes it
                        // visible and closes the drop down.
                        this._rowChooser.ItemsSource = this.GridLayout.HiddenRows;
                        this._rowChooser.SelectionChanged += (sender, args) =>
                        {
                            if (this._rowChooser.SelectedValue != null)
                            {
                                ((PivotDataRow)this._rowChooser.SelectedValue).IsVisible = true;
                                this._rowChooser.IsDropDownOpen = false;
                            }
                        };
                    }
                }
            }
        }

        /// <summary>
        /// Gets/Sets the <see cref="Panel"/> that displays the item chooser.
        /// </summary>
        public System.Windows.Controls.Panel FieldChooserPanel { get; internal set; }

        /// <summary>
        /// Gets/Sets the <see cref="PivotGridPanel"/> that displays all of the panels within the grid.
        /// </summary>
        public PivotGridPanel Panel { get; internal set; }

        /// <summary>
        /// Gets or sets the <see cref="XamPivotGrid"/> instance associated with this view.
        /// </summary>
        public XamPivotGrid Grid { get; internal set; }

        /// <summary>
        /// Gets the layout instance associated with this view.
        /// </summary>
        public PivotGridLayout GridLayout
        {
            // This throws if Grid is not set yet, and the chooser setters use it.
            get { return this.Grid.GridLayout; }
        }

        /// <summary>
        /// Arranges the content of the element.
        /// </summary>
        /// <param name="finalSize">Provides the final area designated for this elements content.</param>
        /// <returns>The actual area utilized by this element.</returns>
        protected internal virtual Size Arrange(Size finalSize)
        {
            // The panel is clipped to its final size, so panels arranged off screen or overflowing
            // do not draw outside it.
            this._clipRg.Rect = new Rect() { Width = finalSize.Width, Height = finalSize.Height };
            this.Panel.Clip = this._clipRg;
            this.Panel.UpdateScrollInfo();
            // Subclasses return their own size. This zero size is only a placeholder.
            return new Size() { Height = 0, Width = 0 };
        }

        /// <summary>
        /// Measures the desired size of child elements.
        /// </summary>
        /// <param name="availableSize">Provides space that a parent can allow a child.</param>
        /// <returns>The size that this element determines it needs.</returns>
        protected internal virtual Size Measure(Size availableSize)
        {
            // Pick the first child that is marked as the top left corner control.
            foreach (var child in this.Panel.Children.Cast<FrameworkElement>().Where((ch) => PivotGridPanel.GetIsTopLeftCornerControl(ch)))
            {
                this.Panel.TopLeftCornerControl = child;
                break;
            }

            // Column header row heights are reset to 0, so each measure works them out again from
            // the content.
            foreach (PivotHeaderRow row in this.ColumnsHeaderPanel.PrivateRows)
                row.HeightInternal = 0;

            return new Size() { Height = 0, Width = 0 };
        }

        /// <summary>
        /// Initializes the view. Once subclasses override this method and initialize their panels, they should call the 
        /// base class.
        /// </summary>
        public virtual void InitView()
        {
            // The choosers are set before the panels. The ColumnChooser and RowChooser setters
            // read GridLayout, so Grid must already be set.
            this.ColumnChooser = this.GridLayout.ColumnChooser;
            this.RowChooser = this.GridLayout.RowChooser;
            this.RowsHeaderPanel = this.GridLayout.RowsHeaderPanel;
            this.ColumnsHeaderPanel = this.GridLayout.ColumnsHeaderPanel;
            this.FieldChooserPanel = this.GridLayout.FieldChooserPanel;

            this.DataRowsPanel = this.GridLayout.DataRowsPanel;

            // Setup it appropriately.
            FrameworkElement topLeftCornerControl = null;
            // The corner control is taken out before Children.Clear and added back afterwards, so
            // it survives the reset.
            foreach (FrameworkElement child in this.Panel.Children.Cast<FrameworkElement>().Where((ch) => PivotGridPanel.GetIsTopLeftCornerControl(ch)))
            {
                // should be the only one.
                topLeftCornerControl = child;
                break;
            }

            // Clear all children - we don't want to explicitly insert headers just once.
            this.Panel.Children.Clear();

            // Add the column chooser
            this.Panel.Children.Add(this.ColumnChooser);
            // Add the row chooser
            this.Panel.Children.Add(this.RowChooser);

            if (topLeftCornerControl != null) this.Panel.Children.Add(topLeftCornerControl);
        }

        /// <summary>
        /// called from the change of the scroll changed in one of the header panels.
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">Event arguemnts</param>
        internal void HeaderPanelScrollValueChanged(object sender, EventArgs e)
        {
            // A scroll in either header can change header sizes, so the next measure must run at
            // least one more internal pass.
            this._isMeasureValid = false;
        }

        /// <summary>
        /// Gets the top left corner height.
        /// </summary>
        /// <returns>The diamension of the top left corner control.</returns>
        internal double GetTopLeftCornerControlHeight()
        {
            // With no corner control the height is 0, and the corner area then follows the columns
            // header alone.
            if (this.Panel.TopLeftCornerControl != null)
                return this.Panel.TopLeftCornerControl.DesiredSize.Height;

            return 0;
        }

        /// <summary>
        /// Gets the type of the element that this view uses to represent <see cref="DataPresenter"/> instances via a call to <see cref="DataRowCreateInstanceOfRecyclingElement"/>.
        /// </summary>
        protected internal virtual Type DataRowRecyclingElementType()
        {
            return typeof(PivotDataCellsPanel);
        }

        /// <summary>
        /// Gets /sets the new instance of the <see cref="Panel"/> type that is appropriate for this view.
        /// </summary>
        protected internal virtual PivotCellsPanel DataRowCreateInstanceOfRecyclingElement()
        {
            return new PivotDataCellsPanel();
        }

        protected internal virtual PivotHeaderCell CreateRowHeaderCell()
        {
            return new PivotRowHeaderCell();
        }

        protected internal virtual PivotHeaderCell CreateColumnHeaderCell()
        {
            return new PivotColumnHeaderCell();
        }

        /// <summary>
        /// Used to estimate the needed Size of the top-left corner control - stretch or collapsed container.
        /// </summary>
        /// <param name="avaiableWidth">The avaiable with that could be used.</param>
        protected virtual void EstimateSharedColumnWidth(double avaiableWidth)
        {
        }
        #endregion //Base Class Overrides
    }
}
