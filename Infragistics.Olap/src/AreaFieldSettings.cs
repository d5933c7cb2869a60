using System.ComponentModel;

namespace Infragistics.Olap
{   /// <summary>
    /// Configuration settings for defining the editable fields displayed in the XamPivotGrid.
    /// </summary>
    public class AreaFieldSettings:INotifyPropertyChanged
    {
        #region Private Members
        /// <summary>
        /// All four flags start true in the constructor, so every area is editable until a caller
        /// turns it off.
        /// </summary>
        private bool _allowRowsEditing;
        private bool _allowColumnsEditing;
        private bool _allowFiltersEditing;
        private bool _allowMeasuresEditing;
        private IOlapViewModel _olapViewModel; 
        #endregion

        #region Constructor
        public AreaFieldSettings()
        {
            // These go through the setters, but no view model is attached yet, so only the backing
            // fields change; the view model picks them up later when OlapViewModel is assigned.
            AllowRowsEditing = true;
            AllowColumnsEditing = true;
            AllowFiltersEditing = true;
            AllowMeasuresEditing = true;
        } 
        #endregion


        #region Properties

        #region AllowRowsEditing
        /// <summary>
        /// Gets or sets a value indicating whether areas of the pivotgrid for rows can be editable by end users
        /// </summary>
        public bool AllowRowsEditing
        {
            get
            {
                return _allowRowsEditing;
            }
            set
            {
                // Assigning the same value returns early, so no PropertyChanged is raised and the
                // view model is not touched.
                if (_allowRowsEditing != value)
                {
                    _allowRowsEditing = value;
                    // Without an attached view model the flag is only stored; the OlapViewModel
                    // setter copies it over when a model is assigned.
                    if (OlapViewModel != null)
                    {
                        //update OlapViewModel IsEditable
                        OlapViewModel.Rows.IsEditable = _allowRowsEditing;
                    }
                    OnPropertyChanged("AllowRowsEditing");
                }
            }
        }
        #endregion AllowRowsEditing

        #region AllowColumnsEditing
        /// <summary>
        /// Gets or sets a value indicating whether areas of the pivotgrid for columns can be editable by end users
        /// </summary>
        public bool AllowColumnsEditing
        {
            get
            {
                return _allowColumnsEditing;
            }
            set
            {
                if (_allowColumnsEditing != value)
                {
                    _allowColumnsEditing = value;
                    if (OlapViewModel != null)
                    {
                        //update OlapViewModel IsEditable
                        OlapViewModel.Columns.IsEditable = _allowColumnsEditing;
                    }
                    OnPropertyChanged("AllowColumnsEditing");
                }
            }
        } 
        #endregion AllowColumnsEditing

        #region AllowFiltersEditing
        /// <summary>
        /// Gets or sets a value indicating whether areas of the pivotgrid for filters can be editable by end users
        /// </summary>
        public bool AllowFiltersEditing
        {
            get
            {
                return _allowFiltersEditing;
            }
            set
            {
                if (_allowFiltersEditing != value)
                {
                    _allowFiltersEditing = value;
                    if (OlapViewModel != null)
                    {
                        //update OlapViewModel IsEditable
                        OlapViewModel.Filters.IsEditable = _allowFiltersEditing;
                    }
                    OnPropertyChanged("AllowFiltersEditing");
                }
            }
        } 
        #endregion AllowFiltersEditing

        #region AllowMeasuresEditing
        /// <summary>
        /// Gets or sets a value indicating whether areas of the pivotgrid for Measures can be editable by end users
        /// </summary>
        public bool AllowMeasuresEditing
        {
            get
            {
                return _allowMeasuresEditing;
            }
            set
            {
                if (_allowMeasuresEditing != value)
                {
                    _allowMeasuresEditing = value;
                    if (OlapViewModel != null)
                    {
                        //update OlapViewModel IsEditable
                        OlapViewModel.Measures.IsEditable = _allowMeasuresEditing;
                    }
                    OnPropertyChanged("AllowMeasuresEditing");
                }
            }
        } 
        #endregion AllowMeasuresEditing

        /// <summary>
        /// Gets or sets the reference to the instance of <see cref="IOlapViewModel"/> 
        /// </summary>
        protected internal IOlapViewModel OlapViewModel
        {
            get { return _olapViewModel; }
            set
            {
                if (_olapViewModel != value)
                {
                    // Attaching a model pushes all four stored flags onto it, so settings made
                    // before the attach are not lost. Setting it to null leaves the old model's
                    // flags unchanged.
                    _olapViewModel = value;
                    //update state of the model
                    if (_olapViewModel != null)
                    {
                        OlapViewModel.Rows.IsEditable = AllowRowsEditing;
                        OlapViewModel.Columns.IsEditable = AllowColumnsEditing;
                        OlapViewModel.Filters.IsEditable = AllowFiltersEditing;
                        OlapViewModel.Measures.IsEditable = AllowMeasuresEditing;
                    }
                }
            }
        }


        
        #endregion
    
        #region OnPropertyChanged
        /// <summary>
        /// Invokes <see cref="PropertyChanged"/>
        /// </summary>
        /// <param name="propertyName">Name of the property changed</param>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            //wire up OnPropertyChanged call to proper handler
            if (PropertyChanged != null)
            {
                // The event field is read twice here, so a handler removed on another thread
                // between the check and the call could leave it null.
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        } 
        #endregion 
    
        #region INotifyPropertyChanged


        public event PropertyChangedEventHandler PropertyChanged; 
        #endregion
    }
}
