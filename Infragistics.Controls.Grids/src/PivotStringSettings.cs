using System;
using System.Text;
using System.ComponentModel;

namespace Infragistics.Controls.Grids
{
    // Expose the Label and String properties on the XamPivotGrid
    /// <summary>
    /// Group of string values used internally in a control. Can be used to replace the string that are generaly used inside the XamPivotGrid.
    /// </summary>
    /// <remarks>
    /// This class provides access to all strings used inside XamPivotGrid. For example this is the way to modify
    /// default text displayed within various empty areas, default colap/expand grid row indicators and other supporting text values.
    /// </remarks>
	public class PivotStringSettings : INotifyPropertyChanged
	{
		#region Member Variables

		// Expose the Label and String properties on the XamPivotGrid
        private string _emptyMeasuresAreaText;
        private string _cellTotalText;
        private string _columnsAreaBackgroundText;
        private string _cubesDropDownInitialText;
        private string _deferredUpdateLayoutCheckBoxLabelText;
        private string _dimensionsAreaBackgroundText;
        private string _emptyColumnsAreaText;
        private string _emptyFiltersAreaText;
        private string _emptyRowsAreaText;
        private string _filtersAreaBackgroundText;
        private string _measuresAreaBackgroundText;
        private string _panelCollectionsAreaLabel;
        private string _rowsAreaBackgroundText;
        private string _rowsGroupsAreaBackgroundText;
        private string _selectAllText;
        private string _updateLayoutButtonText;
        private string _databasesDropDownInitialText;
        private string _measureGroupsDropDownInitialText;

        // Measure filtering.
        private string _measureFilterText;
        private string _measureFilterAllText;
        private string _measureFilterAnyText;
        private string _measureFilterDropdownMatchingText;
        private string _measureFilterAddButtonText;
        private string _measureFilterClearAllButtonText;
        private string _filterTreeCancelButtonText;
        private string _filterTreeOkButtonText;
        private string _measureFilterDisabled;
        private string _measureFilterEnable;

        // Label filtering.
        private string _labelFilterAddButtonText;
        private string _labelFilterAllText;
        private string _labelFilterAnyText;
        private string _labelFilterClearAllButtonText;
        private string _labelFilterDropdownSelectConditionText;
        private string _labelFilterDropdownSelectFieldText;
		#endregion //Member Variables

        #region Constructor
		/// <summary>
		/// Initializes a new instance of the <see cref="PivotStringSettings"/> class.
		/// </summary>
		public PivotStringSettings()
		{
            // Expose the Label and String properties on the XamPivotGrid
            _emptyMeasuresAreaText = Resources.GetString("EmptyMeasuresAreaText");
            // Every default is read from resources once, here, so later changes take effect only
            // through the setters. CellTotal, SelectAll and DeferredUpdateLayoutCheckBoxLabel use
            // resource keys that omit the "Text" suffix their fields carry.
            _cellTotalText = Resources.GetString("CellTotal");
            _columnsAreaBackgroundText = Resources.GetString("ColumnsAreaBackgroundText");
            _cubesDropDownInitialText = Resources.GetString("CubesDropDownInitialText");
            _deferredUpdateLayoutCheckBoxLabelText = Resources.GetString("DeferredUpdateLayoutCheckBoxLabel");
            _dimensionsAreaBackgroundText = Resources.GetString("DimensionsAreaBackgroundText");
            _emptyColumnsAreaText = Resources.GetString("EmptyColumnsAreaText");
            _emptyFiltersAreaText = Resources.GetString("EmptyFiltersAreaText");
            _emptyRowsAreaText = Resources.GetString("EmptyRowsAreaText");
            _filtersAreaBackgroundText = Resources.GetString("FiltersAreaBackgroundText");
            _measuresAreaBackgroundText = Resources.GetString("MeasuresAreaBackgroundText");
            _panelCollectionsAreaLabel = Resources.GetString("PanelCollectionsAreaLabel");
            _rowsAreaBackgroundText = Resources.GetString("RowsAreaBackgroundText");
            _rowsGroupsAreaBackgroundText = Resources.GetString("RowsGroupsAreaBackgroundText");
            _selectAllText = Resources.GetString("SelectAll");
            _updateLayoutButtonText = Resources.GetString("UpdateLayoutButtonText");
            _databasesDropDownInitialText = Resources.GetString("DatabasesDropDownInitialText");
            _measureGroupsDropDownInitialText = Resources.GetString("MeasureGroupsDropDownInitialText");

            // Measure filtering.
            _measureFilterText = Resources.GetString("MeasureFilterText");
            _measureFilterAllText = Resources.GetString("MeasureFilterAllText");
            _measureFilterAnyText = Resources.GetString("MeasureFilterAnyText");
            _measureFilterDropdownMatchingText = Resources.GetString("MeasureFilterDropdownMatchingText");
            _measureFilterAddButtonText = Resources.GetString("MeasureFilterAddButtonText");
            _measureFilterClearAllButtonText = Resources.GetString("MeasureFilterClearAllButtonText");
            _filterTreeCancelButtonText = Resources.GetString("FilterTreeCancelButtonText");
            _filterTreeOkButtonText = Resources.GetString("FilterTreeOkButtonText");
            _measureFilterDisabled = Resources.GetString("MeasureFilterDisabled");
            _measureFilterEnable = Resources.GetString("MeasureFilterEnable");

            // Label filtering.
            _labelFilterAddButtonText = Resources.GetString("LabelFilterAddButtonText");
            _labelFilterAllText = Resources.GetString("LabelFilterAllText");
            _labelFilterAnyText = Resources.GetString("LabelFilterAnyText");
            _labelFilterClearAllButtonText = Resources.GetString("LabelFilterClearAllButtonText");
            _labelFilterDropdownSelectConditionText = Resources.GetString("LabelFilterDropdownSelectConditionText");
            _labelFilterDropdownSelectFieldText = Resources.GetString("LabelFilterDropdownSelectFieldText");
		}

		#endregion Constructor

		#region INotifyPropertyChanged Members

		/// <summary>
		/// Occurs when a property value changes.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raises the PropertyChanged event.
		/// </summary>
		/// <param name="propertyName">Name of the property that changed value.</param>
		protected virtual void OnPropertyChanged(string propertyName)
		{
			// Handlers run only when at least one is attached. With none attached, a setter just
			// stores the new text.
			if (this.PropertyChanged != null)
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}

		#endregion

        // Expose the Label and String properties on the XamPivotGrid
        #region Properties

        #region Public Properties
        /// <summary>
        /// Gets or sets text used for cell total.
        /// </summary>
        public string CellTotal
        {
            get
            {
                return _cellTotalText;
            }
            set
            {
                // String != compares contents, so assigning equal text raises no PropertyChanged.
                // Null is accepted and stored, and a change to or from null does raise the event.
                if (value != _cellTotalText)
                {
                    _cellTotalText = value;
                    // The name raised is the property's, not the field's, so bindings to CellTotal
                    // refresh.
                    this.OnPropertyChanged("CellTotal");
                }
            }
        }

        /// <summary>
        /// Gets or sets the text displayed in the columns area when it does not contain any columns.
        /// </summary>
        public string ColumnsAreaBackgroundText
        {
            get
            {
                return _columnsAreaBackgroundText;
            }
            set
            {
                if (value != _columnsAreaBackgroundText)
                {
                    _columnsAreaBackgroundText = value;
                    // The event name must match the property name exactly, or bound captions keep
                    // the old text.
                    this.OnPropertyChanged("ColumnsAreaBackgroundText");
                }
            }
        }

        /// <summary>
        /// Gets or sets the initial text displayed in the cubes dropdown.
        /// </summary>
        public string CubesDropDownInitialText
        {
            get
            {
                return _cubesDropDownInitialText;
            }
            set
            {
                if (value != _cubesDropDownInitialText)
                {
                    _cubesDropDownInitialText = value;
                    // Raised only after the field holds the new text, so handlers that read the
                    // property see it.
                    this.OnPropertyChanged("CubesDropDownInitialText");
                }
            }
        }

        /// <summary>
        /// Gets or sets the text used for the label of the deferred update checkbox.
        /// </summary>
        public string DeferredUpdateLayoutCheckBoxLabel
        {
            get
            {
                return _deferredUpdateLayoutCheckBoxLabelText;
            }
            set
            {
                // The field has a "Text" suffix but the property does not; the event uses the
                // property name.
                if (value != _deferredUpdateLayoutCheckBoxLabelText)
                {
                    _deferredUpdateLayoutCheckBoxLabelText = value;
                    // Raised as DeferredUpdateLayoutCheckBoxLabel so bindings to that property
                    // refresh.
                    this.OnPropertyChanged("DeferredUpdateLayoutCheckBoxLabel");
                }
            }
        }

        /// <summary>
        /// Gets or sets the text displayed in the dimensions area when it does not contain any dimensions.
        /// </summary>
        public string DimensionsAreaBackgroundText
        {
            get
            {
                return _dimensionsAreaBackgroundText;
            }
            set
            {
                if (value != _dimensionsAreaBackgroundText)
                {
                    _dimensionsAreaBackgroundText = value;
                    // The event name must match the property name exactly, or bound captions keep
                    // the old text.
                    this.OnPropertyChanged("DimensionsAreaBackgroundText");
                }
            }
        }

        /// <summary>
        /// Gets or sets the text displayed when the columns area in the designer when there are no columns.
        /// </summary>
        public string EmptyColumnsAreaText
        {
            get
            {
                return _emptyColumnsAreaText;
            }
            set
            {
                if (value != _emptyColumnsAreaText)
                {
                    _emptyColumnsAreaText = value;
                    // Raised only when the text actually differs from the stored value.
                    this.OnPropertyChanged("EmptyColumnsAreaText");
                }
            }
        }

        /// <summary>
        /// Gets or sets the text displayed when the filters empty in the designer when there are no filters.
        /// </summary>
        public string EmptyFiltersAreaText
        {
            get
            {
                return _emptyFiltersAreaText;
            }
            set
            {
                if (value != _emptyFiltersAreaText)
                {
                    _emptyFiltersAreaText = value;
                    // The event name must match the property name exactly, or bound captions keep
                    // the old text.
                    this.OnPropertyChanged("EmptyFiltersAreaText");
                }
            }
        }

        /// <summary>
        /// Gets or sets the text displayed when the measures area in the designer when there are no measures.
        /// </summary>
        public string EmptyMeasuresAreaText
        {
            get
            {
                return _emptyMeasuresAreaText;
            }
            set
            {
                if (value != _emptyMeasuresAreaText)
                {
                    _emptyMeasuresAreaText = value;
                    // Raised only when the text actually differs from the stored value.
                    this.OnPropertyChanged("EmptyMeasuresAreaText");
                }
            }
        }

        /// <summary>
        /// Gets or sets the text displayed when the rows area in the designer when there are no rows.
        /// </summary>
        public string EmptyRowsAreaText
        {
            get
            {
                return _emptyRowsAreaText;
            }
            set
            {
                if (value != _emptyRowsAreaText)
                {
                    _emptyRowsAreaText = value;
                    // The event name must match the property name exactly, or bound captions keep
                    // the old text.
                    this.OnPropertyChanged("EmptyRowsAreaText");
                }
            }
        }

        /// <summary>
        /// Gets or sets the text displayed in the filters area when it does not contain any filters.
        /// </summary>
        public string FiltersAreaBackgroundText
        {
            get
            {
                return _filtersAreaBackgroundText;
            }
            set
            {
                if (value != _filtersAreaBackgroundText)
                {
                    _filtersAreaBackgroundText = value;
                    // Raised only when the text actually differs from the stored value.
                    this.OnPropertyChanged("FiltersAreaBackgroundText");
                }
            }
        }

        /// <summary>
        /// Gets or sets the text displayed in the measures area when it does not contain any measures.
        /// </summary>
        public string MeasuresAreaBackgroundText
        {
            get
            {
                return _measuresAreaBackgroundText;
            }
            set
            {
                if (value != _measuresAreaBackgroundText)
                {
                    _measuresAreaBackgroundText = value;
                    // The event name must match the property name exactly, or bound captions keep
                    // the old text.
                    this.OnPropertyChanged("MeasuresAreaBackgroundText");
                }
            }
        }

        /// <summary>
        /// Gets or sets the text used for the label of the panel collections area.
        /// </summary>
        public string PanelCollectionsAreaLabel
        {
            get
            {
                return _panelCollectionsAreaLabel;
            }
            set
            {
                if (value != _panelCollectionsAreaLabel)
                {
                    _panelCollectionsAreaLabel = value;
                    // Raised as PanelCollectionsAreaLabel, the same name as the field without its
                    // underscore.
                    this.OnPropertyChanged("PanelCollectionsAreaLabel");
                }
            }
        }

        /// <summary>
        /// Gets or sets the text displayed in the rows area when it does not contain any rows.
        /// </summary>
        public string RowsAreaBackgroundText
        {
            get
            {
                return _rowsAreaBackgroundText;
            }
            set
            {
                if (value != _rowsAreaBackgroundText)
                {
                    _rowsAreaBackgroundText = value;
                    // The event name must match the property name exactly, or bound captions keep
                    // the old text.
                    this.OnPropertyChanged("RowsAreaBackgroundText");
                }
            }
        }

        /// <summary>
        /// Gets or sets the text displayed in the rows groups area when it does not contain any rows groups.
        /// </summary>
        public string RowsGroupsAreaBackgroundText
        {
            get
            {
                return _rowsGroupsAreaBackgroundText;
            }
            set
            {
                if (value != _rowsGroupsAreaBackgroundText)
                {
                    _rowsGroupsAreaBackgroundText = value;
                    // Raised only when the text actually differs from the stored value.
                    this.OnPropertyChanged("RowsGroupsAreaBackgroundText");
                }
            }
        }

        /// <summary>
        /// Gets or sets the text used for the "Select All" label of the checkboxes used in the pivot.
        /// </summary>
        public string SelectAll
        {
            get
            {
                return _selectAllText;
            }
            set
            {
                // The field is _selectAllText, but the event and the resource key both use
                // SelectAll.
                if (value != _selectAllText)
                {
                    _selectAllText = value;
                    this.OnPropertyChanged("SelectAll");
                }
            }
        }

        /// <summary>
        /// Gets or sets the text of the update layout button.
        /// </summary>
        public string UpdateLayoutButtonText
        {
            get
            {
                return _updateLayoutButtonText;
            }
            set
            {
                if (value != _updateLayoutButtonText)
                {
                    _updateLayoutButtonText = value;
                    // The event name must match the property name exactly, or bound captions keep
                    // the old text.
                    this.OnPropertyChanged("UpdateLayoutButtonText");
                }
            }
        }

        /// <summary>
        /// Expose the Label and String properties on the XamPivotGrid
        /// Gets or sets the initial text displayed in the databases dropdown.
        /// </summary>
        public string DatabasesDropDownInitialText
        {
            get
            {
                return _databasesDropDownInitialText;
            }
            set
            {
                if (value != _databasesDropDownInitialText)
                {
                    _databasesDropDownInitialText = value;
                    // Raised only when the text actually differs from the stored value.
                    this.OnPropertyChanged("DatabasesDropDownInitialText");
                }
            }
        }

        /// <summary>
        /// Expose the Label and String properties on the XamPivotGrid
        /// Gets or sets the initial text displayed in the measure group dropdown
        /// </summary>
        public string MeasureGroupsDropDownInitialText
        {
            get
            {
                return _measureGroupsDropDownInitialText;
            }
            set
            {
                if (value != _measureGroupsDropDownInitialText)
                {
                    _measureGroupsDropDownInitialText = value;
                    // The event name must match the property name exactly, or bound captions keep
                    // the old text.
                    this.OnPropertyChanged("MeasureGroupsDropDownInitialText");
                }
            }
        }

        // Measure filtering.
        /// <summary>
        /// Gets or sets the text of the measure filter.
        /// </summary>
        public string MeasureFilterText
        {
            get { return _measureFilterText; }
            set
            {
                if (value != _measureFilterText)
                {
                    _measureFilterText = value;
                    // Raised only when the text actually differs from the stored value.
                    this.OnPropertyChanged("MeasureFilterText");
                }
            }
        }
        /// <summary>
        /// Gets or sets the text of the measure filter All option.
        /// </summary>
        public string MeasureFilterAllText
        {
            get { return _measureFilterAllText; }
            set
            {
                if (value != _measureFilterAllText)
                {
                    _measureFilterAllText = value;
                    // The event name must match the property name exactly, or bound captions keep
                    // the old text.
                    this.OnPropertyChanged("MeasureFilterAllText");
                }
            }
        }

        /// <summary>
        /// Gets or sets the text of the measure filter Any option.
        /// </summary>
        public string MeasureFilterAnyText
        {
            get { return _measureFilterAnyText; }
            set
            {
                if (value != _measureFilterAnyText)
                {
                    _measureFilterAnyText = value;
                    // Raised only when the text actually differs from the stored value.
                    this.OnPropertyChanged("MeasureFilterAnyText");
                }
            }
        }
        /// <summary>
        /// Gets or sets the dropdown menu text for measure filter.
        /// </summary>
        public string MeasureFilterDropdownMatchingText
        {
            get { return _measureFilterDropdownMatchingText; }
            set
            {
                if (value != _measureFilterDropdownMatchingText)
                {
                    _measureFilterDropdownMatchingText = value;
                    // The event name must match the property name exactly, or bound captions keep
                    // the old text.
                    this.OnPropertyChanged("MeasureFilterDropdownMatchingText");
                }
            }
        }
        /// <summary>
        /// Gets or sets the add button text for measure filter.
        /// </summary>
        public string MeasureFilterAddButtonText
        {
            get { return _measureFilterAddButtonText; }
            set
            {
                if (value != _measureFilterAddButtonText)
                {
                    _measureFilterAddButtonText = value;
                    // Raised only when the text actually differs from the stored value.
                    this.OnPropertyChanged("MeasureFilterAddButtonText");
                }
            }
        }
        /// <summary>
        /// Gets or sets the clear all button text for measure filter.
        /// </summary>
        public string MeasureFilterClearAllButtonText
        {
            get { return _measureFilterClearAllButtonText; }
            set
            {
                if (value != _measureFilterClearAllButtonText)
                {
                    _measureFilterClearAllButtonText = value;
                    // The event name must match the property name exactly, or bound captions keep
                    // the old text.
                    this.OnPropertyChanged("MeasureFilterClearAllButtonText");
                }
            }
        }

        /// <summary>
        /// Gets or sets the cancel button text for filter tree
        /// </summary>
        public string FilterTreeCancelButtonText
        {
            get { return _filterTreeCancelButtonText; }
            set
            {
                if (value != _filterTreeCancelButtonText)
                {
                    _filterTreeCancelButtonText = value;
                    // Raised only when the text actually differs from the stored value.
                    this.OnPropertyChanged("FilterTreeCancelButtonText");
                }
            }
        }
        /// <summary>
        /// Gets or sets the ok button text for filter tree
        /// </summary>
        public string FilterTreeOkButtonText
        {
            get { return _filterTreeOkButtonText; }
            set
            {
                if (value != _filterTreeOkButtonText)
                {
                    _filterTreeOkButtonText = value;
                    // The event name must match the property name exactly, or bound captions keep
                    // the old text.
                    this.OnPropertyChanged("FilterTreeOkButtonText");
                }
            }
        }

        /// <summary>
        /// Gets or sets the disabled menu text for the Measure Filter
        /// </summary>
        public string MeasureFilterDisabled
        {
            get { return _measureFilterDisabled; }
            set
            {
                // The field, the property and the event all use MeasureFilterDisabled, with no
                // "Text" suffix.
                if (value != _measureFilterDisabled)
                {
                    _measureFilterDisabled = value;
                    this.OnPropertyChanged("MeasureFilterDisabled");
                }
            }
        }
        /// <summary>
        /// Gets or sets the enabled menu text for the Measure Filter
        /// </summary>
        public string MeasureFilterEnable
        {
            get { return _measureFilterEnable; }
            set
            {
                // The field, the property and the event all use MeasureFilterEnable, with no
                // "Text" suffix.
                if (value != _measureFilterEnable)
                {
                    _measureFilterEnable = value;
                    this.OnPropertyChanged("MeasureFilterEnable");
                }
            }
        }
        // Label filtering
        /// <summary>
        /// Gets or sets the add button text of the label filter
        /// </summary>
        public string LabelFilterAddButtonText
        {
            get { return _labelFilterAddButtonText; }
            set
            {
                if (value != _labelFilterAddButtonText)
                {
                    _labelFilterAddButtonText = value;
                    // The event name must match the property name exactly, or bound captions keep
                    // the old text.
                    this.OnPropertyChanged("LabelFilterAddButtonText");
                }
            }
        }
        /// <summary>
        /// Gets or sets the text of the label filter All option.
        /// </summary>
        public string LabelFilterAllText
        {
            get { return _labelFilterAllText; }
            set
            {
                if (value != _labelFilterAllText)
                {
                    _labelFilterAllText = value;
                    // Raised only when the text actually differs from the stored value.
                    this.OnPropertyChanged("LabelFilterAllText");
                }
            }
        }
        /// <summary>
        /// Gets or sets the text of the label filter Any option.
        /// </summary>
        public string LabelFilterAnyText
        {
            get { return _labelFilterAnyText; }
            set
            {
                if (value != _labelFilterAnyText)
                {
                    _labelFilterAnyText = value;
                    // The event name must match the property name exactly, or bound captions keep
                    // the old text.
                    this.OnPropertyChanged("LabelFilterAnyText");
                }
            }
        }
        /// <summary>
        /// Gets or sets the clear all button text of the label filter
        /// </summary>
        public string LabelFilterClearAllButtonText
        {
            get { return _labelFilterClearAllButtonText; }
            set
            {
                if (value != _labelFilterClearAllButtonText)
                {
                    _labelFilterClearAllButtonText = value;
                    // Raised only when the text actually differs from the stored value.
                    this.OnPropertyChanged("LabelFilterClearAllButtonText");
                }
            }
        }
        /// <summary>
        /// Gets or sets the "select condition" menu text for the Label Filter
        /// </summary>
        public string LabelFilterDropdownSelectConditionText
        {
            get { return _labelFilterDropdownSelectConditionText; }
            set
            {
                if (value != _labelFilterDropdownSelectConditionText)
                {
                    _labelFilterDropdownSelectConditionText = value;
                    // The event name must match the property name exactly, or bound captions keep
                    // the old text.
                    this.OnPropertyChanged("LabelFilterDropdownSelectConditionText");
                }
            }
        }
        /// <summary>
        /// Gets or sets the "select field" menu text for the Label Filter
        /// </summary>
        public string LabelFilterDropdownSelectFieldText
        {
            get { return _labelFilterDropdownSelectFieldText; }
            set
            {
                if (value != _labelFilterDropdownSelectFieldText)
                {
                    _labelFilterDropdownSelectFieldText = value;
                    // Raised only when the text actually differs from the stored value.
                    this.OnPropertyChanged("LabelFilterDropdownSelectFieldText");
                }
            }
        }
        #endregion //Public Properties

        #region Methods
        /// <summary>
        /// Returns string resource for the given resource name.
        /// </summary>
        /// <param name="resourceName">Resource name</param>
        /// <returns>String resource.</returns>
        public static string GetString(string resourceName)
        {
            // This is a static lookup through SR. It neither reads nor changes any instance's
            // stored text, so it never raises PropertyChanged.
            return global::SR.GetString(resourceName);
        }
        #endregion //Methods

        #endregion //Properties
	}
}
