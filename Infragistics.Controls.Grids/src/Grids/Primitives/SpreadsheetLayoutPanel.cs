using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using Infragistics.Controls.Grids.Core;
using Infragistics.Controls.Grids.Primitives;
using Infragistics.Controls.Primitives;
using System.Windows.Input;

namespace Infragistics.Controls.Grids.Primitives
{
    /// <summary>
    /// Panel that lays out the panes and scroll regions of a spreadsheet.
    /// </summary>
    public class SpreadsheetLayoutPanel : Panel
    {
        #region Member Variables

        private readonly WpfSpreadsheetAreaLayoutManager _layoutManager;
        private readonly ElementPixelConverter _pixelConverter;
        private ComboBox _cellDropDown;
        #endregion
        
        #region Constructor

        /// <summary>
        /// Initializes a new <see cref="SpreadsheetLayoutPanel"/>.
        /// </summary>
        public SpreadsheetLayoutPanel()
        {
            // The converter calls InvalidateArrange, so a change in pixel conversion leads to a
            // fresh arrange of the panel.
            _pixelConverter = new ElementPixelConverter(this, this.InvalidateArrange);
            _layoutManager = new WpfSpreadsheetAreaLayoutManager(this);
            // Set right after construction so the layout manager has a converter before any
            // measure or arrange runs.
            _layoutManager.PixelConverter = _pixelConverter;            
        }
        #endregion

        #region Properties

        #region Internal properties

        internal WpfSpreadsheetAreaLayoutManager LayoutManager
        {
            get { return _layoutManager; }
        }

        #region ScrollInfo

        /// <summary>
        /// Read-only attached property: only this class can set it, through the private key.
        /// </summary>
        private static readonly DependencyPropertyKey ScrollInfoPropertyKey =
            DependencyPropertyUtilities.RegisterAttachedReadOnly("ScrollInfo",
                typeof(SpreadsheetScrollInfo), typeof(SpreadsheetLayoutPanel),
                null, null);

        internal static readonly DependencyProperty ScrollInfoProperty =
            ScrollInfoPropertyKey.DependencyProperty;

        internal static SpreadsheetScrollInfo GetScrollInfo(DependencyObject d)
        {
            return (SpreadsheetScrollInfo)d.GetValue(ScrollInfoProperty);
        }

        internal static void SetScrollInfo(DependencyObject d, SpreadsheetScrollInfo value)
        {
            d.SetValue(ScrollInfoPropertyKey, value);
        }
        #endregion //ScrollInfo

        /// <summary>
        /// Null when the layout manager has no pane manager; MeasureOverride checks for this before
        /// reading IsLayoutDirty.
        /// </summary>
        internal SpreadsheetPaneManager SheetPaneManager
        {
            get { return LayoutManager.SheetPaneManager; }
        }

        #endregion

        #endregion

        #region Methods

        #region Internal methods

        /// <summary>
        /// Returns null when no drop-down exists yet and createIfNull is false; once created, the
        /// same instance is returned on every later call.
        /// </summary>
        internal ComboBox GetCellDropDown(bool createIfNull)
        {
            if (_cellDropDown == null && createIfNull)
            {
                _cellDropDown = new ComboBox();
                _cellDropDown.IsEditable = false;
                _cellDropDown.IsTextSearchEnabled = false;
                // Zero height keeps the drop-down from showing any box of its own in the cell
                // area, so only its list is seen when opened.
                _cellDropDown.Height = 0;
                // The drop-down must never take focus through Tab, Ctrl+Tab or arrow keys, so
                // keyboard movement stays with the sheet.
                KeyboardNavigation.SetIsTabStop(_cellDropDown, false);
                KeyboardNavigation.SetDirectionalNavigation(_cellDropDown, KeyboardNavigationMode.None);
                KeyboardNavigation.SetControlTabNavigation(_cellDropDown, KeyboardNavigationMode.None);
                KeyboardNavigation.SetTabNavigation(_cellDropDown, KeyboardNavigationMode.None);
                // A very high z-index keeps the drop-down above every pane and scroll region panel
                // added as siblings.
                Panel.SetZIndex(_cellDropDown, 100000);
                this.Children.Add(_cellDropDown);
            }

            return _cellDropDown;
        }

        /// <summary>
        /// Gets the panel for the specified <see cref="SpreadsheetScrollRegion"/>.
        /// </summary>
        /// <param name="scrollRegion"></param>
        /// <returns></returns>
        internal Panel GetPanel(SpreadsheetScrollRegion scrollRegion)
        {
            return LayoutManager.GetPanel(scrollRegion);
        }

        /// <summary>
        /// Gets the panel for the specified <see cref="SpreadsheetPane"/>.
        /// </summary>
        /// <param name="pane"></param>
        /// <returns></returns>
        internal Panel GetPanel(SpreadsheetPane pane)
        {
            return LayoutManager.GetPanel(pane);
        }
        #endregion

        #region Protected and Private Methods
        /// <summary>
        /// Positions child elements and determines a size for a <see cref="T:System.Windows.FrameworkElement"/> derived class.
        /// </summary>
        /// <param name="finalSize"></param>
        /// <returns></returns>
        protected override Size ArrangeOverride(Size finalSize)
        {
            // The arrange may happen without a preceding measure, so make sure the
            // pixel converter has been initialized before laying out.
            if (false == _pixelConverter.IsInitialized)
                _pixelConverter.Verify();

            // The drop-down is arranged at the panel's origin at its measured size; its place over
            // the cell is not set here.
            if (_cellDropDown != null)
                _cellDropDown.Arrange(new Rect(0, 0, _cellDropDown.DesiredSize.Width, _cellDropDown.DesiredSize.Height));

            return _layoutManager.Arrange(finalSize);
        }

        /// <summary>
        /// Returns the desired size for this element.
        /// </summary>
        /// <param name="availableSize"></param>
        /// <returns></returns>
        protected override Size MeasureOverride(Size availableSize)
        {
            // Measured with infinite space so its desired size depends only on its own content.
            if (_cellDropDown != null)
                _cellDropDown.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));

            Size result = _layoutManager.Measure(availableSize);

            // If the measure left the pane layout dirty, measure again so the
            // pane manager is prepared with the current values.
            if (this.SheetPaneManager != null && this.SheetPaneManager.IsLayoutDirty)
                this._layoutManager.Measure(availableSize);

            // The size from the first measure is returned; the second measure only brings the pane
            // manager up to date.
            return result;
        }

        protected override AutomationPeer OnCreateAutomationPeer()
        {
            return new Infragistics.AutomationPeers.SpreadsheetLayoutPanelAutomationPeer(this);
        }

        #endregion
        #endregion
    }
}
