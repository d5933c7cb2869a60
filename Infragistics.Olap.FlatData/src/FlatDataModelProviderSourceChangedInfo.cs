/*
 * Carries the data rows and members added and removed in one flat-data source change. The row
 * lists must not be null, while the member lists are stored as given and may be null. NewAddedData
 * and DeletedData return a new array copy on every read, so callers cannot change the stored lists
 * through them.
 */
using Infragistics.Olap.Data;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Infragistics.Olap.FlatData
{
    public class FlatDataModelProviderSourceChangedInfo : DataProviderSourceChangedInfo
    {

        public FlatDataModelProviderSourceChangedInfo(IList<DataRowMetadata> newAddedDataItems, 
            IList<DataRowMetadata> deletedDataItems,
            IList<IMember> newAddedMembers, 
            IList<IMember> deletedMembers)
        {
            // The checks run before any field is assigned, so a failed construction stores
            // nothing.
            if (newAddedDataItems == null)
                throw new ArgumentNullException("newAddedDataItems");
            if (deletedDataItems == null)
                throw new ArgumentNullException("deletedDataItems");


            _newAddedData = newAddedDataItems;
            _deletedData = deletedDataItems;
            this.NewAddedMembers = newAddedMembers;
            this.DeletedMembers = deletedMembers;
        }

        IList<DataRowMetadata> _newAddedData;
        IList<DataRowMetadata> _deletedData;



        public DataRowMetadata[] NewAddedData
        {
            get
            {
                // ToArray copies the list on every read; keep the result rather than reading the
                // property inside a loop.
                return _newAddedData.ToArray();
            }
        }

        /// <summary>
        /// The data that was removed
        /// </summary>
        public DataRowMetadata[] DeletedData
        {
            get
            {
                return _deletedData.ToArray();
            }
        }
    }
}
