using System;
using System.Collections.Generic;
using System.Linq;

namespace Infragistics.Olap
{
    /// <summary>
    /// Describes the MeasureList view model
    /// </summary>
    public class MeasureListViewModel : IMeasureListViewModel
    {
        private IList<Data.IMeasure> _measuresList;
        private string _caption;

        #region Constructor
        /// <summary>
        /// Initializes a <see cref="MeasureListViewModel"/>
        /// </summary>
        /// <param name="caption">Name of the list as it will appear in the lists</param>
        /// <param name="measures">Collection of measures that will appear in the list</param>
        public MeasureListViewModel(string caption, AreaItemsCollection measures)
        {
            this._caption = caption;
            // Every item must implement IMeasureViewModel, or this cast throws
            // InvalidCastException.
            this._measuresList = measures.Select(m => ((IMeasureViewModel)m).Measure).ToList();

            this.Measures = new OlapElementCollection<Data.IMeasure>(this._measuresList);
            // Minus one is the initial value used for Index.
            this.Index = -1;

            // The handler keeps this model referenced by the collection until it is unsubscribed.
            measures.CollectionChanged += Measures_CollectionChanged;
        }

        void Measures_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            AreaItemsCollection newMeasures = (AreaItemsCollection)sender;
            this._measuresList = newMeasures.Select(m => ((IMeasureViewModel)m).Measure).ToList();

            // A new collection object is assigned, so holders of the old reference do not see the
            // change. No property change notification is raised.
            this.Measures = new OlapElementCollection<Data.IMeasure>(this._measuresList);
        }
        #endregion //Constructor

        #region IMeasureListViewModel Members
        /// <summary>
        /// Gets an offline list of the <see cref="Data.IMeasure"/> objects that will appear in the list
        /// </summary>
        public OlapElementCollection<Data.IMeasure> Measures
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets or sets the physical location of the list
        /// </summary>
        public MeasureListLocation MeasureListLocation { get; set; }

        /// <summary>
        /// Gets or sets the desired position of the list. Will be clamped to possible ranges.
        /// </summary>
        public int Index { get; set; }
        #endregion //IMeasureListViewModel Members

        #region IAreaItemViewModel Members
        /// <summary>
        /// Gets the caption string for this list
        /// </summary>
        public string Caption
        {
            get { return _caption; }
        }

        /// <summary>
        /// Gets the constant string for this list.
        /// </summary>
        public object CompareKey
        {
            // A null key never equals another item's key in BaseMeasureViewModel.CompareTo.
            get { return null; }
        }

        /// <summary>
        /// <see cref="IComparable"/> default implementation for this object.
        /// </summary>
        public int CompareTo(object obj)
        {
            // Never reports equality, so this list never matches any other item.
            return -1;
        }
        #endregion //IAreaItemViewModel Members

        #region Member Functions
        /// <summary>
        /// Replaces the list of <see cref="Data.IMeasure"/> objects that will appear in the list
        /// </summary>
        /// <param name="measures">The measures to show</param>
        public void UpdateMeasures(IList<Data.IMeasure> measures)
        {
            this.Measures = new OlapElementCollection<Data.IMeasure>(measures);
        }
        #endregion Member Functions

        
    }
}
