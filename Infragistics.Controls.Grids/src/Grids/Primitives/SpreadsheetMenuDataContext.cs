using System;
using System.ComponentModel;
using System.Windows;
using Infragistics.Controls.Grids.Core;

namespace Infragistics.Controls.Grids.Primitives
{
    /// <summary>
    /// Provides the data context for the <see cref="XamSpreadsheet" /> context menus.
    /// </summary>
    /// <seealso cref="XamSpreadsheet"/>
    /// <seealso cref="SpreadsheetContextMenuArea"/>
    public class SpreadsheetMenuDataContext : Infragistics.PropertyChangeNotifier
    {
        #region Member Variables

        /// <summary>
        /// Weak references keep the context menu's data context from keeping the spreadsheet or the
        /// clicked element alive.
        /// </summary>
        private WeakReference _Spreadsheet;
        private WeakReference _targetElement;
        private SpreadsheetContextMenuArea _menuArea;
        private object _oldDataContext;
        private string _clearFilterCaption;
        private string _sortAscendingCaption;
        private string _sortDescendingCaption;

        #endregion // Member Variables

        #region Constructors

        /// <summary>
        /// Initializes a new <see cref="SpreadsheetMenuDataContext"/>.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
		public SpreadsheetMenuDataContext()
		{
			// The parameterless constructor only sets default captions. Spreadsheet and
			// TargetElement then return null, because no references are set.
			this.ClearFilterCaption = SpreadsheetUtilities.GetResourceString(null, "MenuItem_ClearFilterEmpty");
			this.SortAscendingCaption = SpreadsheetUtilities.GetResourceString(null, "MenuItem_SortAscending_Text");
			this.SortDescendingCaption = SpreadsheetUtilities.GetResourceString(null, "MenuItem_SortDescending_Text");
		}

        internal SpreadsheetMenuDataContext(XamSpreadsheet spreadsheet, SpreadsheetContextMenuArea menuArea, UIElement targetElement)
            : this()
        {
            // Null checking applies only to the spreadsheet. A null target element is allowed and
            // leaves TargetElement returning null.
            CoreUtilities.ValidateNotNull(spreadsheet, "Spreadsheet");
            _Spreadsheet = new WeakReference(spreadsheet);
            _menuArea = menuArea;
            _targetElement = targetElement == null ? null : new WeakReference(targetElement);
        }

        #endregion // Constructors

        #region Properties

        /// <summary>
        /// Gets/sets the text to show for the "clear filter" menu item. If empty, the item will not be visible.
        /// </summary>
        public string ClearFilterCaption
        {
            get { return _clearFilterCaption; }
            internal set
            {
                // Raises a change notification only when the caption actually changes.
                if (value != _clearFilterCaption)
                {
                    _clearFilterCaption = value;
                    this.OnPropertyChanged("ClearFilterCaption");
                }
            }
        }

        /// <summary>
        /// Gets/sets the text to show for the "sort ascending" menu item. If empty, the item will not be visible.
        /// </summary>
        public string SortAscendingCaption
        {
            get { return _sortAscendingCaption; }
            internal set
            {
                if (value != _sortAscendingCaption)
                {
                    _sortAscendingCaption = value;
                    this.OnPropertyChanged("SortAscendingCaption");
                }
            }
        }

        /// <summary>
        /// Gets/sets the text to show for the "sort descending" menu item. If empty, the item will not be visible.
        /// </summary>
        public string SortDescendingCaption
        {
            get { return _sortDescendingCaption; }
            internal set
            {
                if (value != _sortDescendingCaption)
                {
                    _sortDescendingCaption = value;
                    this.OnPropertyChanged("SortDescendingCaption");
                }
            }
        }

        /// <summary>
        /// Gets the <see cref="XamSpreadsheet"/> object what initiated the context menu.
        /// </summary>
        public XamSpreadsheet Spreadsheet { get { return CoreUtilities.GetWeakReferenceTargetSafe(_Spreadsheet) as XamSpreadsheet; } }

        /// <summary>
        /// Gets the <see cref="SpreadsheetContextMenuArea" /> defining where the context menu was triggered.
        /// </summary>
        public SpreadsheetContextMenuArea MenuArea { get { return _menuArea; } }

        /// <summary>
        /// Gets the <see cref="UIElement"/> object what initiated the context menu.
        /// </summary>
        public UIElement TargetElement { get { return CoreUtilities.GetWeakReferenceTargetSafe(_targetElement) as UIElement; } }

        /// <summary>
        /// Holds a previous data context value for the caller to restore. This class only stores
        /// it.
        /// </summary>
        internal object OldDataContext { get { return _oldDataContext; } set { _oldDataContext = value; } }

        #endregion // Properties
    }
}
