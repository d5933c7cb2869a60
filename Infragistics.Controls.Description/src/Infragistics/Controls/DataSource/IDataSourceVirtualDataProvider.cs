using Infragistics.Controls.DataSource.Transactions;
using Infragistics.Controls.Implementation;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.DataSource
{
    /// <summary>
    /// Represents a provider of data for a virtual data source.
    /// </summary>
    [TSWidget]
    [DontHide]
    public interface IDataSourceVirtualDataProvider :
        IDataSourceDataProvider,
        ISupportsDataChangeNotifications,       
        IDataSourceSupportsCount
    {
        /// <summary>
        /// Registers a page of interest; that is, indicate to the provider that a particular page is desired to be loaded.
        /// </summary>
        /// <param name="pageIndex">The index of the page to include of interest.</param>
        /// <param name="priority">The relative importance of the page.</param>
        void AddPageRequest(int pageIndex, DataSourcePageRequestPriority priority);

        /// <summary>
        /// Removes a pagination request for a specified page index.
        /// </summary>
        /// <param name="pageIndex">The index of the page currently associated with a request.</param>
        void RemovePageRequest(int pageIndex);

        /// <summary>
        /// Removes all pagination requests.
        /// </summary>
        void RemoveAllPageRequests();

        /// <summary>
        /// Stops processing requests and releases all resources.
        /// </summary>
        void Close();

        /// <summary>
        /// Called when a requested page arrives; pages can come back in any order.
        /// </summary>
        DataSourcePageLoadedCallback PageLoaded { get; set; }

        /// <summary>
        /// Requested page size; a provider may settle on a different value.
        /// </summary>
        int PageSizeRequested { get; set; }
        
        /// <summary>
        /// Submits the array of transactions to be performed against the virtual data source.
        /// </summary>
        /// <param name="changes">The changes to perform.</param>
        void CreateBatchRequest(TransactionState[] changes);

        /// <summary>
        /// Called when a CreateBatchRequest finishes, so the editing layer can accept or reject the
        /// pending commit.
        /// </summary>
        DataSourceBatchCompletedCallback BatchCompleted { get; set; }
    }
}
