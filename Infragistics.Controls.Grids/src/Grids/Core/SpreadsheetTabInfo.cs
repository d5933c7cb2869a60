/*
 * Mirrors one worksheet's tab as change-notifying properties: its name, tab color, visibility and
 * protection come from the worksheet, and its index, selection, active state, width, arranged
 * bounds and stacking order come from the tab strip. The worksheet is fixed at construction, and
 * VerifyState copies its current values in. Each setter raises a notification only when the stored
 * value actually changes. The class listens to its own IsActive, IsSelected, ReverseZIndex and
 * Index notifications to recompute ZIndex. OnMouseDown turns a tab click and its modifier keys
 * into changes to the workbook's tab selection.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using Infragistics.Documents.Excel;

namespace Infragistics.Controls.Grids.Core
{
    /// <summary>
    /// Contains information about worksheet tabs.
    /// </summary>
    internal class SpreadsheetTabInfo : PropertyChangeNotifierExtended
    {
        #region Fields

        private string _name;
        private readonly Worksheet _worksheet;
        /// <summary>
        /// Starts as ColorsInternal.Empty, so a tab with no ColorInfo reports the same empty color
        /// that the ColorInfo setter assigns when it is cleared.
        /// </summary>
        private Color _color = ColorsInternal.Empty;
        private WorkbookColorInfo _colorInfo;
        private WorksheetVisibility _visibility;
        private bool _isProtected;
        private bool _isSelected;
        private bool _isActive;
        private int _index;
        private double _actualWidth;
        /// <summary>
        /// Held weakly so this tab info does not keep its visual alive; Element reads the target
        /// through GetWeakReferenceTargetSafe.
        /// </summary>
        private WeakReference _element;
        private bool _isEditing;
        private bool _reverseZIndex;
        private int _zIndex;
        private Rect _lastArrangeRect;

        #endregion Fields

        internal SpreadsheetTabInfo(Worksheet worksheet)
        {
            // The worksheet is required, because VerifyState and OnMouseDown dereference it
            // directly.
            CoreUtilities.ValidateNotNull(worksheet, "worksheet");
            _worksheet = worksheet;

            // Runs here so Name, ColorInfo, Visibility and IsProtected match the worksheet before
            // any listener attaches.
            VerifyState();
        }

        internal override void OnSubObjectPropertyChanged(object sender, string property, object extraInfo)
        {
            // Only this object's own notifications affect the z-order; notifications from other
            // senders just pass to the base class.
            if (sender == this)
            {
                if (property == "IsActive" || 
                    property == "IsSelected" || 
                    property == "ReverseZIndex" ||
                    property == "Index")
                {
                    this.InitializeZIndex();
                }
            }

            base.OnSubObjectPropertyChanged(sender, property, extraInfo);
        }
        #region Properties

            #region Internal Properties

        /// <summary>
        /// The layout manager's Measure writes this value, and it is zero for tabs whose visibility
        /// is not Visible; Arrange then uses it as the tab's width.
        /// </summary>
        internal double ActualWidth
        {
            get { return _actualWidth; }
            set
            {
                if (_actualWidth != value)
                {
                    _actualWidth = value;
                    OnPropertyChanged("ActualWidth");
                }
            }
        }

        public Color Color
        {
            get { return _color; }
            private set
            {
                if (_color != value)
                {
                    _color = value;
                    OnPropertyChanged("Color");
                }
            }
        }

        internal WorkbookColorInfo ColorInfo
        {
            get { return _colorInfo; }
            private set
            {
                if (_colorInfo != value)
                {
                    _colorInfo = value;
                    // Color is always derived here rather than set directly, so the Color
                    // notification is raised before the ColorInfo notification.
                    this.Color = _colorInfo == null
                        ? ColorsInternal.Empty
                        : _colorInfo.GetResolvedColor(_worksheet.Workbook);
                    
                    OnPropertyChanged("ColorInfo");
                }
            }
        }

        internal object Element
        {
            get
            {
                return CoreUtilities.GetWeakReferenceTargetSafe(_element);
            }
            set
            {
                // Passing null drops the reference entirely instead of wrapping null.
                _element = value == null ? null : new WeakReference(value);
            }
        }

        #endregion  // Internal Properties

            #region Public Properties

        public int Index
        {
            get { return _index; }
            internal set
            {
                if (_index != value)
                {
                    _index = value;
                    OnPropertyChanged("Index");
                }
            }
        }

        public bool IsActive
        {
            get { return _isActive; }
            internal set
            {
                if (_isActive != value)
                {
                    _isActive = value;
                    OnPropertyChanged("IsActive");
                }
            }
        }

        public bool IsEditing
        {
            get { return _isEditing; }
            internal set
            {
                if (_isEditing != value)
                {
                    _isEditing = value;
                    OnPropertyChanged("IsEditing");
                }
            }
        }

        public bool IsProtected
        {
            get { return _isProtected; }
            internal set
            {
                if (_isProtected != value)
                {
                    _isProtected = value;
                    OnPropertyChanged("IsProtected");
                }
            }
        }

        public bool IsSelected
        {
            get { return _isSelected; }
            internal set
            {
                if (_isSelected != value)
                {
                    _isSelected = value;
                    OnPropertyChanged("IsSelected");
                }
            }
        }

        /// <summary>
        /// This is only written by OnArranged and keeps the bounds from the most recent arrange
        /// pass.
        /// </summary>
        internal Rect LastArrangeRect
        {
            get { return _lastArrangeRect; }
        }

        /// <summary>
        /// Gets the name of the worksheet. May be <b>null</b>.
        /// </summary>
        public string Name
        {
            get { return _name; }
            private set
            {
                if (_name != value)
                {
                    _name = value;
                    OnPropertyChanged("Name");
                }
            }
        }

        /// <summary>
        /// When set, tabs with a lower index stack above tabs with a higher index, because
        /// InitializeZIndex negates the index.
        /// </summary>
        internal bool ReverseZIndex
        {
            get { return _reverseZIndex; }
            set
            {
                if (_reverseZIndex != value)
                {
                    _reverseZIndex = value;
                    OnPropertyChanged("ReverseZIndex");
                }
            }
        }

        public WorksheetVisibility Visibility
        {
            get { return _visibility; }
            private set
            {
                if (_visibility != value)
                {
                    _visibility = value;
                    OnPropertyChanged("Visibility");
                }
            }
        }

        internal Worksheet Worksheet
        {
            get { return _worksheet; }
        }

        internal int ZIndex
        {
            get { return _zIndex; }
            private set
            {
                if (_zIndex != value)
                {
                    _zIndex = value;
                    this.OnPropertyChanged("ZIndex");
                }
            }
        }

            #endregion  // Public Properties

        #endregion  // Properties

        private void InitializeZIndex()
        {
            // For example, Index 3 with ReverseZIndex gives -3; if the tab is selected that
            // becomes 9997, and if it is also active it becomes 59997. The active bonus is the
            // larger one, so the active tab sits above the selected tabs, which sit above
            // unselected tabs while indexes stay well under 10000.
            int zIndex = this.Index;

            if (_reverseZIndex)
                zIndex *= -1;

            if (this.IsSelected)
                zIndex += 10000;

            if (this.IsActive)
                zIndex += 50000;

            this.ZIndex = zIndex;
        }

        #region Methods

            #region Internal Methods

        internal void OnArranged(Rect r)
        {
            // The rect is copied field by field into the stored struct.
            _lastArrangeRect.X = r.X;
            _lastArrangeRect.Y = r.Y;
            _lastArrangeRect.Width = r.Width;
            _lastArrangeRect.Height = r.Height;
        }

        internal void OnMouseDown(bool isCtrlKeyDown, bool isShiftKeyDown, bool isLeftButton)
        {
            Workbook wb = _worksheet.Workbook;

            if (wb == null)
                return;

            // Ctrl-click toggles the tab. It becomes selected if it is the workbook's selected
            // worksheet or is currently unselected, and is deselected otherwise. It then returns
            // without calling SetSelectedSheet.
            if (isCtrlKeyDown)
            {
                if (wb.WindowOptions.SelectedWorksheet == _worksheet || IsSelected == false)
                    _worksheet.IsTabSelected = true;
                else
                    _worksheet.IsTabSelected = false;

                return;
            }
            else if (isShiftKeyDown)
            {
                // Shift-click selects a contiguous range between this tab and the selected
                // worksheet, or just this tab if there is no selected worksheet. For example, if
                // the selected worksheet is at 5 and the click is on 2, sheets 2 through 5 are
                // selected if they are Visible, and every other sheet is deselected.
                int thisIndex = _worksheet.Index;

                int selectedTabIndex = wb.WindowOptions.SelectedWorksheet == null
                    ? thisIndex
                    : wb.WindowOptions.SelectedWorksheet.Index;

                int firstIndex = Math.Min(thisIndex, selectedTabIndex);
                // lastIndex takes whichever of the two indexes firstIndex did not.
                int lastIndex = (firstIndex == thisIndex ? selectedTabIndex : thisIndex);

                for (int i = 0; i < wb.Worksheets.Count; i++)
                {
                    Worksheet ws = wb.Worksheets[i];
                    ws.IsTabSelected = ws.DisplayOptions.Visibility == WorksheetVisibility.Visible && i >= firstIndex && i <= lastIndex;
                }
                return;
            }
            else if (!isLeftButton && _worksheet.IsTabSelected)
            {
                // Right-clicking the tab should not change the active tab. However, if the tab is not selected, we want to select it.
                return;
            }

            // This point is reached on a plain left click, or on a right click on a tab that is
            // not yet selected. selectedAll is true only when the clicked sheet is not the
            // selected one and every visible sheet is already selected.
            bool selectedAll = wb.WindowOptions.SelectedWorksheet != _worksheet
                && SpreadsheetUtilities.AreAllVisibleSheetsSelected(_worksheet.Workbook);

            wb.WindowOptions.SetSelectedSheet(_worksheet, selectedAll);
        }

        internal void VerifyState()
        {
            // Pulls the worksheet's current values. Because each setter compares before storing,
            // calling this again raises notifications only for values that differ.
            Name = _worksheet.Name;
            ColorInfo = _worksheet.DisplayOptions.TabColorInfo;
            Visibility = _worksheet.DisplayOptions.Visibility;
            IsProtected = _worksheet.IsProtected;
        }

            #endregion  // Internal Methods

        #endregion  // Methods
    }
}
