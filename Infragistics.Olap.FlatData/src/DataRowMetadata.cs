/*
 * Holds per-row metadata: a growable array of property metadata, an array of level values, the
 * row's data object, and an exclusion flag driven by filter sources. AddPropertyMetadata and
 * AddLevelDescriptorMetadata each copy their array into one a slot longer and append, so adding n
 * items copies O(n²) elements in total. UpdateIsExcluded keeps the unselected filter sources in a
 * list and marks the row excluded while that list is non-empty, raising PropertyChanged for
 * "IsExcluded" when the flag flips.
 */
using Infragistics.Olap.Data;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
namespace Infragistics.Olap.FlatData
{
    public class DataRowMetadata : INotifyPropertyChanged
    {
        private DataPropertyMetadata[] _dataPropMetadata;
        private Object[] _levelDescriptorsMetadata;

        /// <summary>
        /// Both arrays start empty rather than null, so Length, Array.Copy and the counts work
        /// before anything is added.
        /// </summary>
        public DataRowMetadata()
        {
            _dataPropMetadata = new DataPropertyMetadata[0];
            _levelDescriptorsMetadata = new Object[0];
        }

        /// <summary>
        /// Returns the current array itself. A later add replaces the field with a new array, so a
        /// reference taken earlier does not see the added item.
        /// </summary>
        public DataPropertyMetadata[] DataProperties
        {
            get
            {
                return _dataPropMetadata;
            }
        }

        public Object[] DataLevels
        {
            get
            {
                return _levelDescriptorsMetadata;
            }
        }

        IList<IFilterSource> _filterSources = new List<IFilterSource>();

        public object DataObject
        {
            get;
            // DataTableMetadata reads this value into its data object list when the row is added
            // or inserted, so it should be set before that.
            internal set;
        }

        public int PropertiesCount
        {
            get { return _dataPropMetadata.Length; }
        }

        /// <summary>
        /// Example: with 3 entries a 4-slot array is made, the 3 are copied, and the new item goes
        /// to index 3.
        /// </summary>
        public void AddPropertyMetadata(DataPropertyMetadata propertyMetadata)
        {
            int length = _dataPropMetadata.Length;
            var tmp = new DataPropertyMetadata[length + 1];
            Array.Copy(_dataPropMetadata, 0, tmp, 0, length);
            _dataPropMetadata = tmp;
            _dataPropMetadata[length] = propertyMetadata;
        }

        public void AddLevelDescriptorMetadata(Object levelMetadataValue)
        {
            int length = _levelDescriptorsMetadata.Length;
            var tmp = new Object[length + 1];
            Array.Copy(_levelDescriptorsMetadata, 0, tmp, 0, length);
            _levelDescriptorsMetadata = tmp;
            _levelDescriptorsMetadata[length] = levelMetadataValue;
        }

        /// <summary>
        /// Returns true only when IsExcluded changes. With A and B unselected the list is {A,B};
        /// selecting A leaves {B} and returns false; selecting B empties it, clears IsExcluded and
        /// returns true. The Contains check keeps a source from being listed twice, so one Remove
        /// clears it.
        /// </summary>
        internal bool UpdateIsExcluded(IFilterSource filterSource)
        {
            if (filterSource.IsSelected == false)
            {
                if (!_filterSources.Contains(filterSource))
                    _filterSources.Add(filterSource);
            }
            else
            {
                _filterSources.Remove(filterSource);
            }

            bool b = _filterSources.Count > 0;

            if (IsExcluded != b)
            {
                this.IsExcluded = b;
                return true;
            }
            return false;
        }

        bool _isExcluded;
        internal bool IsExcluded
        {
            get
            {
                return _isExcluded;
            }
            private set
            {
                // The event is raised only on a real change, so repeated assignments of the same
                // value stay silent.
                if (_isExcluded != value)
                {
                    _isExcluded = value;
                    OnPropertyChanged("IsExcluded");
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }


    }

    
}
