using System;
using System.Linq;

namespace Infragistics.Olap
{
    /// <summary>
    /// A BaseMeasureViewModel used to inform the user of the possible settings for each measure
    /// </summary>
    public class BaseMeasureViewModel : ViewModelBase, IMeasureViewModel
    {
        #region Constructor
        /// <summary>
        /// Initializes a new <see cref="BaseMeasureViewModel"/>
        /// </summary>
        public BaseMeasureViewModel(IOlapViewModel olapViewModel, IDataProvider provider, Data.ICube cube , Data.IMeasure measure)
        {
            //set them up
            this.ViewModel = olapViewModel;
            this.DataProvider = provider;
            this.Cube = cube;
            this.Measure = measure;

            // Filtering support is created only when the view model offers at least one kind of
            // non-empty condition list; otherwise FilterableMeasureViewModel stays null.
            var olapViewModelSupportFilters = olapViewModel as Data.ISupportFilters;
            if (olapViewModelSupportFilters != null)
            {
                if ((olapViewModelSupportFilters.SupportedDateConditions != null && olapViewModelSupportFilters.SupportedDateConditions.Any()) ||
                    (olapViewModelSupportFilters.SupportedLabelConditions != null && olapViewModelSupportFilters.SupportedLabelConditions.Any()) ||
                    (olapViewModelSupportFilters.SupportedTopValueConditions != null && olapViewModelSupportFilters.SupportedTopValueConditions.Any()) ||
                    (olapViewModelSupportFilters.SupportedValueConditions != null && olapViewModelSupportFilters.SupportedValueConditions.Any()))
                {
                    this.FilterableMeasureViewModel = new FilterableMeasureViewModel(olapViewModel, measure);
                }
            }

        }

        /// <summary>
        /// Initializes a new <see cref="BaseMeasureViewModel"/>
        /// </summary>
        protected BaseMeasureViewModel()
        {
        }

        #endregion //Constructor

        #region IMeasureViewModel Members
        /// <summary>
        /// Gets the <see cref="IDataProvider"/> being used with this <see cref="IMeasureViewModel"/>
        /// </summary>
        public IDataProvider DataProvider { get; private set; }
        /// <summary>
        /// Gets the <see cref="Infragistics.Olap.Data.IMeasure"/> that is being described by this <see cref="IMeasureViewModel"/>
        /// </summary>
        public Data.IMeasure Measure { get; private set; }
        /// <summary>
        /// Gets the <see cref="IFilterableMeasureViewModel"/> objects for this <see cref="IMeasureViewModel"/>
        /// </summary>
        public IFilterableMeasureViewModel FilterableMeasureViewModel
        {
            get;
            private set;
        }
        #endregion //IMeasureViewModel Members

        #region IAreaItemViewModel Members
        /// <summary>
        /// Gets and sets the caption that may be displayed to the user
        /// </summary>
        public string Caption
        {
            get
            {
                if (this.Measure != null)
                    return this.Measure.Caption;
				return null;
            }
        }

        /// <summary>
        /// Gets the constant used to cmpare different <see cref="IAreaItemViewModel"/>
        /// </summary>
        public object CompareKey
        {
            // Throws when Measure is null, unlike Caption.
            get { return this.Measure.UniqueName; }
        }
        #endregion //IAreaItemViewModel Members

        /// <summary>
        /// Gets the <see cref="IOlapViewModel"/> associated with the <see cref="IAreaItemViewModel"/>
        /// </summary>
        public IOlapViewModel ViewModel { get; private set; }

        /// <summary>
        /// Gets the <see cref="Data.ICube"/> associated with the <see cref="IAreaItemViewModel"/>
        /// </summary>
        public Data.ICube Cube { get; private set; }


        #region IComparable Members
        /// <summary>
        /// Returns 0 when the object is an <see cref="IAreaItemViewModel"/> with an equal compare key; otherwise -1.
        /// </summary>
        public virtual int CompareTo(object obj)
        {
            IAreaItemViewModel areaItemViewModel;
            if ((areaItemViewModel = obj as IAreaItemViewModel) != null)
            {
                // The other item's key is checked for null, so an item with a null key never
                // compares equal. Any mismatch returns -1, so this acts as an equality test, not
                // an ordering.
                if ((areaItemViewModel.CompareKey != null) && areaItemViewModel.CompareKey.Equals(this.CompareKey))
                    return 0;
            }
            return -1;
        }
        #endregion //IComparable Members
    }
}
