/*
 * Describes a local data source: the base data source description plus one settable reference
 * string, reported under the type name LocalDataSource.
 */
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    [DontHide]
    [DontObfuscate]
    public class LocalDataSourceDescription : BaseDataSourceDescription
    {
        string _dataSourceRef;


        /// <summary>
        /// Matches the name under which the metadata class registers this description's constructor
        /// and metadata.
        /// </summary>
        public
        override string Type
        {
            get
            {
                return "LocalDataSource";
            }
        }



        public LocalDataSourceDescription()
        {
        }


        [ClientName("dataSourceRef")]
        public string DataSourceRef
        {
            get
            {
                return this._dataSourceRef;
            }
            set
            {
                this._dataSourceRef = value;
                // Marks DataSourceRef changed on every set, even when the new value equals the old
                // one.
                this.MarkDirty("DataSourceRef");
            }
        }
    }
}
