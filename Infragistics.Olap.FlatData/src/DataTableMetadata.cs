using Infragistics.Olap.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;

namespace Infragistics.Olap.FlatData
{
    /// <summary>
    /// Represents data table metadata where apart from the data rows information is hold for all mambers that are derived from these data rows.
    /// </summary>
    public class DataTableMetadata
    {
        /// <summary>
        /// Keyed by member UniqueId. Members with equal ids share one entry.
        /// </summary>
        IDictionary<int/*member uniqueId*/, DataMemberMetadata> _membersMetadata;
        IDictionary<int/*member uniqueId*/, IMember> _members;
        internal DataRowMetadata[] _dataRowsMetadata;        
        int _size;
        ReadOnlyCollection<object> _dataObjects;
        List<object> _dataObjectsList;

        /// <summary>
        /// Initializes a new instance of the <see cref="DataTableMetadata"/> class.
        /// </summary>
        /// <param name="capacity">The data capacity.</param>
        public DataTableMetadata(int capacity)
        {
            _membersMetadata = new Dictionary<int, DataMemberMetadata>();
            _members = new Dictionary<int, IMember>();
            // The row array is preallocated to capacity, and its unused slots are null. DataRows
            // returns the whole array, so use RowsCount for the valid length.
            _dataRowsMetadata = new DataRowMetadata[capacity];
            _dataObjectsList = new List<object>(capacity);
            _dataObjects = new ReadOnlyCollection<object>(_dataObjectsList);
        }

        /// <summary>
        /// Gets the data objects.
        /// </summary>
        public ReadOnlyCollection<object> DataObjects
        {
            get
            {
                return _dataObjects;
            }
        }

        /// <summary>
        /// Gets the data rows.
        /// </summary>
        public DataRowMetadata[] DataRows
        {
            get
            {
                return _dataRowsMetadata;
            }
        }

        /// <summary>
        /// Gets the rows count.
        /// </summary>
        public int RowsCount
        {
            get { return _size; }
        }

        /// <summary>
        /// Gets the columns count.
        /// </summary>
        public int ColumnsCount
        {
            get
            {
                // Assumes every row has the same property count as the first one.
                if (_size > 0)
                {
                    return _dataRowsMetadata[0].PropertiesCount;
                }
                else
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Adds the metadata of a row.
        /// </summary>
        /// <param name="rowMetadata">The row metadata.</param>
        public void AddRowMetadata(DataRowMetadata rowMetadata)
        {
            // When full, grows by exactly one slot, copying the array each time.
            if (_size == _dataRowsMetadata.Length)
            {
                IncereaseCapacity();
            }

            // The row array and the data object list stay in the same order, so index i is the
            // same row in both.
            _dataRowsMetadata[_size++] = rowMetadata;
            _dataObjectsList.Add(rowMetadata.DataObject);
        }

        /// <summary>
        /// Inserts a row metadata.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <param name="rowMetadata">The row metadata.</param>
        public void Insert(int index, DataRowMetadata rowMetadata)
        {
            if (_size == _dataRowsMetadata.Length)
            {
                IncereaseCapacity();
            }
            // Shifts the tail right by one. The index must be between 0 and RowsCount.
            Array.Copy(_dataRowsMetadata, index, _dataRowsMetadata, index + 1, _size - index);
            _dataRowsMetadata[index] = rowMetadata;
            _size++;
            _dataObjectsList.Insert(index, rowMetadata.DataObject);
        }

        /// <summary>
        /// Removes the row metadata at the specified position.
        /// </summary>
        /// <param name="index">The index.</param>
        public void RemoveAt(int index)
        {
            // Member metadata is not touched here, so callers must also call
            // RemoveDataMemberMetadata. The array is trimmed to RowsCount, which drops any spare
            // capacity.
            _dataObjectsList.RemoveAt(index);
            _size--;
            Array.Copy(_dataRowsMetadata, index + 1, _dataRowsMetadata, index, _size - index);
            Array.Resize(ref _dataRowsMetadata, _size);
        }

        /// <summary>
        /// Determines whether the specified data object is contained in the <see cref="DataTableMetadata"/>.
        /// </summary>
        /// <param name="dataObject">The data object.</param>
        /// <returns>
        /// 	true if the specified data object is contained; otherwise, false.
        /// </returns>
        public bool Contains(object dataObject)
        {
            // A linear search using Equals.
            return _dataObjectsList.Contains(dataObject);
        }

        /// <summary>
        /// Rows are appended to an existing entry for the member, or a new entry is created first.
        /// </summary>
        internal DataMemberMetadata AddDataMemberMetadata(IMember member, IEnumerable<DataRowMetadata> dataRowMetadataItems)
        {
            DataMemberMetadata dmm;
            if (!_membersMetadata.TryGetValue(member.UniqueId, out dmm))
            {
                dmm = new DataMemberMetadata(member);
                _membersMetadata.Add(member.UniqueId, dmm);
            }
            foreach (var rowMetadataItem in dataRowMetadataItems)
            {
                dmm.AddDataRow(rowMetadataItem);
            }
            return dmm;
        }

        /// <summary>
        /// The first member registered with a given UniqueId is kept. Later ones are ignored.
        /// </summary>
        internal void AddMember(IMember member)
        {
            if (!_members.ContainsKey(member.UniqueId))
            {
                _members.Add(member.UniqueId, member);
            }
        }

        internal IMember GetMember(int memberUniqueId)
        {
            IMember result;
            if (_members.TryGetValue(memberUniqueId, out result))
            {
                return result;
            }
            return null;
        }

        internal bool RemoveDataMemberMetadata(int memberUniqueId, DataRowMetadata dataRowMetadata)
        {
            DataMemberMetadata result = null;
            // Returns false when the member has no metadata.
            if (!_membersMetadata.TryGetValue(memberUniqueId, out result))
                return false;
            return result.RemoveDataRow(dataRowMetadata);
        }

        internal IList<DataRowMetadata> GetMemberDataRows(int memberUniqueId)
        {
            DataMemberMetadata result;
            if (_membersMetadata.TryGetValue(memberUniqueId, out result))
            {
                return result.MetadataItems;
            }
            // Returns null, not an empty list, for an unknown member.
            return null;
        }

        internal DataMemberMetadata GetMemberMetadata(int memberUniqueId)
        {
            DataMemberMetadata result;
            if (_membersMetadata.TryGetValue(memberUniqueId, out result))
            {
                return result;
            }
            return null;
        }

        internal void IncereaseCapacity(int lenght = 1)
        {            
            // The new length is RowsCount plus lenght, counted from the used size rather than the
            // current length.
            var dataRowsMetadata = new DataRowMetadata[_size + lenght];
            Array.Copy(_dataRowsMetadata, 0, dataRowsMetadata, 0, _size);
            _dataRowsMetadata = dataRowsMetadata;
        }
    }
}
