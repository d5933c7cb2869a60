using System;
using System.Windows;

namespace Infragistics.Controls.Grids
{
    /// <summary>
    /// Maintains the selection settings of the <see cref="XamPivotGrid"/>.
    /// </summary>
    public class PivotSelectionSettings : PivotSettingsBase, IDisposable
    {
        #region Fields

        /// <summary>
        /// The three collections are created lazily by the Selected properties, so they stay null
        /// until first read.
        /// </summary>
        private PivotSelectedCellsCollection _selectedCells;
        private PivotSelectedRowsCollection _selectedRows;
        private PivotSelectedColumnsCollection _selectedColumns;

        #endregion //Fields

        #region Properties

        #region AllowRowHeaderSelection

        /// <summary>
        /// True when rows can be selected by clicking their headers. The default is false.
        /// </summary>
        public bool AllowRowHeaderSelection
        {
            get { return (bool)this.GetValue(AllowRowHeaderSelectionProperty); }
            set { this.SetValue(AllowRowHeaderSelectionProperty, value); }
        }

        /// <summary>
        /// Identifies the AllowRowHeaderSelection dependency property
        /// </summary>
        public static readonly DependencyProperty AllowRowHeaderSelectionProperty =
            DependencyProperty.Register("AllowRowHeaderSelection", typeof(bool), typeof(PivotSelectionSettings),
            new PropertyMetadata(false, new PropertyChangedCallback(HeaderRowSelectionChanged)));

        /// <summary>
        /// Turning row header selection off clears the selected rows. Turning it on keeps the
        /// current selection.
        /// </summary>
        private static void HeaderRowSelectionChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            PivotSelectionSettings settings = (PivotSelectionSettings)obj;
            // The notification is raised before the clear, so listeners still see the old rows at
            // that moment.
            settings.OnPropertyChanged("AllowRowHeaderSelection");

            // Clears the collection on the grid's current SelectionSettings, which is reached
            // through the grid rather than through this instance.
            if (settings.Grid != null && !settings.AllowRowHeaderSelection)
                settings.Grid.SelectionSettings.SelectedRows.Clear();
        }

        #endregion //AllowRowHeaderSelection

        #region AllowColumnHeaderSelection

        /// <summary>
        /// True when columns can be selected by clicking their headers. The default is false.
        /// </summary>
        public bool AllowColumnHeaderSelection
        {
            get { return (bool)this.GetValue(AllowColumnHeaderSelectionProperty); }
            set { this.SetValue(AllowColumnHeaderSelectionProperty, value); }
        }

        /// <summary>
        /// Identifies the AllowColumnHeaderSelection dependency property
        /// </summary>
        public static readonly DependencyProperty AllowColumnHeaderSelectionProperty =
            DependencyProperty.Register("AllowColumnHeaderSelection", typeof(bool), typeof(PivotSelectionSettings),
            new PropertyMetadata(false, new PropertyChangedCallback(HeaderColumnSelectionChanged)));

        /// <summary>
        /// Turning column header selection off clears the selected columns. Turning it on keeps
        /// them.
        /// </summary>
        private static void HeaderColumnSelectionChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            PivotSelectionSettings settings = (PivotSelectionSettings)obj;
            settings.OnPropertyChanged("AllowColumnHeaderSelection");

            // Without a grid nothing is cleared, only the notification is raised.
            if (settings.Grid != null && !settings.AllowColumnHeaderSelection)
                settings.Grid.SelectionSettings.SelectedColumns.Clear();
        }

        #endregion //AllowColumnHeaderSelection

        #region CellSelection

        /// <summary>
        /// Gets or sets how cells can be selected. The default is Single.
        /// </summary>
        public PivotSelectionType CellSelection
        {
            get { return (PivotSelectionType)this.GetValue(CellSelectionProperty); }
            set { this.SetValue(CellSelectionProperty, value); }
        }

        /// <summary>
        /// Identifies the CellSelection dependency property
        /// </summary>
        public static readonly DependencyProperty CellSelectionProperty =
            DependencyProperty.Register("CellSelection", typeof(PivotSelectionType), typeof(PivotSelectionSettings),
            new PropertyMetadata(PivotSelectionType.Single, new PropertyChangedCallback(CellSelectionChanged)));

        /// <summary>
        /// Only None clears the selected cells. Switching between other modes keeps the current
        /// selection.
        /// </summary>
        private static void CellSelectionChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            PivotSelectionSettings settings = (PivotSelectionSettings)obj;
            settings.OnPropertyChanged("CellSelection");

            // Goes through the grid's SelectionSettings, so it affects the settings object the
            // grid currently holds.
            if (settings.Grid != null && settings.CellSelection == PivotSelectionType.None)
                settings.Grid.SelectionSettings.SelectedCells.Clear();
        }

        #endregion //CellSelection

        #region RowSelection

        /// <summary>
        /// Gets or sets how rows can be selected. The default is Single.
        /// </summary>
        public PivotSelectionType RowSelection
        {
            get { return (PivotSelectionType)this.GetValue(RowSelectionProperty); }
            set { this.SetValue(RowSelectionProperty, value); }
        }

        /// <summary>
        /// Identifies the RowSelection dependency property
        /// </summary>
        public static readonly DependencyProperty RowSelectionProperty =
            DependencyProperty.Register("RowSelection", typeof(PivotSelectionType), typeof(PivotSelectionSettings),
            new PropertyMetadata(PivotSelectionType.Single, new PropertyChangedCallback(RowSelectionChanged)));

        /// <summary>
        /// Only None clears the selected rows. Other values keep the selection as it is.
        /// </summary>
        private static void RowSelectionChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            PivotSelectionSettings settings = (PivotSelectionSettings)obj;
            settings.OnPropertyChanged("RowSelection");

            if (settings.Grid != null && settings.RowSelection == PivotSelectionType.None)
                settings.Grid.SelectionSettings.SelectedRows.Clear();
        }

        #endregion //RowSelection

        #region ColumnSelection

        /// <summary>
        /// Gets or sets how columns can be selected. The default is Single.
        /// </summary>
        public PivotSelectionType ColumnSelection
        {
            get { return (PivotSelectionType)this.GetValue(ColumnSelectionProperty); }
            set { this.SetValue(ColumnSelectionProperty, value); }
        }

        /// <summary>
        /// Identifies the ColumnSelection dependency property
        /// </summary>
        public static readonly DependencyProperty ColumnSelectionProperty =
            DependencyProperty.Register("ColumnSelection", typeof(PivotSelectionType), typeof(PivotSelectionSettings),
            new PropertyMetadata(PivotSelectionType.Single, new PropertyChangedCallback(ColumnSelectionChanged)));

        /// <summary>
        /// Only None clears the selected columns. Other values keep the selection as it is.
        /// </summary>
        private static void ColumnSelectionChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            PivotSelectionSettings settings = (PivotSelectionSettings)obj;
            settings.OnPropertyChanged("ColumnSelection");

            if (settings.Grid != null && settings.ColumnSelection == PivotSelectionType.None)
                settings.Grid.SelectionSettings.SelectedColumns.Clear();
        }

        #endregion //ColumnSelection

        #region CellSelectionAction

        /// <summary>
        /// Gets or sets what gets selected when a cell is clicked. The default is SelectCell.
        /// </summary>
        public PivotCellSelectionAction CellSelectionAction
        {
            get { return (PivotCellSelectionAction)this.GetValue(CellSelectionActionProperty); }
            set { this.SetValue(CellSelectionActionProperty, value); }
        }

        /// <summary>
        /// Identifies the CellSelectionAction dependency property
        /// </summary>
        public static readonly DependencyProperty CellSelectionActionProperty =
            DependencyProperty.Register("CellSelectionAction", typeof(PivotCellSelectionAction), typeof(PivotSelectionSettings),
            new PropertyMetadata(PivotCellSelectionAction.SelectCell, new PropertyChangedCallback(CellSelectionActionChanged)));

        /// <summary>
        /// Notification only. Changing the action keeps whatever is selected.
        /// </summary>
        private static void CellSelectionActionChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            ((PivotSelectionSettings)obj).OnPropertyChanged("CellSelectionAction");
        }

        #endregion //CellSelectionAction

        #region SelectedCells

        /// <summary>
        /// Gets the currently selected cells.
        /// </summary>
        public PivotSelectedCellsCollection SelectedCells
        {
            get
            {
                // The collection takes the Grid this object has when first read. One created while
                // Grid is null keeps that null, so it neither marks items nor notifies.
                if (this._selectedCells == null)
                    this._selectedCells = new PivotSelectedCellsCollection() { Grid = this.Grid };

                return this._selectedCells;
            }
        }

        #endregion //SelectedCells

        #region SelectedRows

        /// <summary>
        /// Gets the currently selected rows.
        /// </summary>
        public PivotSelectedRowsCollection SelectedRows
        {
            get
            {
                // Same lazy rule as SelectedCells: the Grid is captured at first read.
                if (this._selectedRows == null)
                    this._selectedRows = new PivotSelectedRowsCollection() { Grid = this.Grid };

                return this._selectedRows;
            }
        }

        #endregion //SelectedRows

        #region SelectedColumns

        /// <summary>
        /// Gets the currently selected columns.
        /// </summary>
        public PivotSelectedColumnsCollection SelectedColumns
        {
            get
            {
                // Same lazy rule as SelectedCells: the Grid is captured at first read.
                if (this._selectedColumns == null)
                    this._selectedColumns = new PivotSelectedColumnsCollection() { Grid = this.Grid };

                return this._selectedColumns;
            }
        }

        #endregion //SelectedColumns

        #endregion //Properties

        #region IDisposable

        /// <summary>
        /// Releases the resources held by the selected cells collection.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            // Disposes the cells collection only if it was ever created. The disposing flag is not
            // consulted.
            if (this._selectedCells != null)
                this._selectedCells.Dispose();
        }

        /// <summary>
        /// Releases the resources used by the <see cref="PivotSelectionSettings"/>.
        /// </summary>
        public void Dispose()
        {
            // Standard dispose pattern: derived classes extend Dispose(bool) rather than this
            // method.
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion //IDisposable
    }
}
