/*
 * Declares the public contract of a data source. Its base interfaces supply indexed item access
 * and a count. It adds schema and row-expansion events, sort, group, summary and filter
 * collections, an auto-refresh set, and primary-key and item lookups. It also covers section
 * layout options, sticky and pinned rows, and per-row expansion state. Capability flags such as
 * IsSortingSupported, IsFilteringSupported and IsItemIndexLookupSupported sit beside the members
 * they relate to, so callers can check a flag before using those members.
 */
using Infragistics.Controls.Implementation;
using Infragistics.Controls.DataSource.Introspection;
using Infragistics.Controls.Description;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.DataSource
{
    [TSWidget]
    [DontHide]
    public interface IDataSource : 
        ISupportsDataChangeNotifications, 
        IDataSourceSupportsIndexedAccess,
        IDataSourceSupportsCount
    {
        event DataSourceSchemaChangedHandler SchemaChanged;

        event DataSourceRowExpansionChangedHandler RowExpansionChanged;

        bool IsPlaceholderItem(int index);

        /// <summary>
        /// Settable notifier whose methods report an actualized index range and item set, insert,
        /// remove and clear.
        /// </summary>
        IDataSourceUpdateNotifier UpdateNotifier { get; set; }

        IDataSourceExecutionContext ExecutionContext { get; }

        IDataSourceSchema ActualSchema { get; }

        /// <summary>
        /// Index-based counterpart of GetItemProperty, which takes a row index instead of an item
        /// object.
        /// </summary>
        object GetItemPropertyAtIndex(int index, string valueName);

        /// <summary>
        /// Gets the value of a property path for an item.
        /// </summary>
        /// <param name="item">The item to extract a value from.</param>
        /// <param name="propertyName">The property path.</param>
        /// <returns>The value.</returns>
        object GetItemProperty(object item, string propertyName);

        /// <summary>
        /// The requested visible range is a first and last index pair, and both ends are
        /// read-write.
        /// </summary>
        int FirstVisibleIndexRequested { get; set; }

        int LastVisibleIndexRequested { get; set; }

        bool IsVirtual { get; }

        bool IsSortingSupported { get; }

        SortDescriptionCollection SortDescriptions { get; }

        SortDescriptionCollection GroupDescriptions { get; }

        SummaryDescriptionCollection SummaryDescriptions { get; }

        DataSourceSummaryScope SummaryScope { get; set; }

        bool IsFilteringSupported { get; }

        bool NotifyUsingSourceIndexes { get; }

        FilterExpressionCollection FilterExpressions { get; }

        /// <summary>
        /// QueueAutoRefresh, the DeferAutoRefresh flag and FlushAutoRefresh form one auto-refresh
        /// set, and Refresh stands apart from it.
        /// </summary>
        void QueueAutoRefresh();

        bool DeferAutoRefresh { get; set; }

        void FlushAutoRefresh();

        void Refresh();

        /// <summary>
        /// PrimaryKey is settable and ActualPrimaryKey is read-only, and both are string arrays.
        /// </summary>
        string[] PrimaryKey { get; set; }

        string[] ActualPrimaryKey { get; }

        string[] PropertiesRequested { get; set; }

        /// <summary>
        /// IndexOfItem and IndexOfKey pair with the IsItemIndexLookupSupported and
        /// IsKeyIndexLookupSupported flags; a key is passed as an object array.
        /// </summary>
        int IndexOfItem(object item);

        int IndexOfKey(object[] key);

        bool IsItemIndexLookupSupported { get; }

        bool IsKeyIndexLookupSupported { get; }

        bool IsGroupingSupported { get; }

        /// <summary>
        /// Section layout options, each read-write, that go with the section header, summary and
        /// expansion behaviour.
        /// </summary>
        DataSourceSectionHeaderDisplayMode SectionHeaderDisplayMode { get; set; }
        bool IsSectionCollapsable { get; set; }
        bool IsSectionExpandedDefault { get; set; }
        bool IncludeSummaryRowsInSection { get; set; }
        bool IsSectionSummaryRowsAtBottom { get; set; }
        bool IsSectionHeaderNormalRow { get; set; }
        bool IsSectionContentVisible { get; set; }

        DataSourceRowType GetRowType(int rowIndex);

        string GetMainValuePath(DataSourceRowType rowType);

        /// <summary>
        /// Returns sticky rows as an int array; the range form limits the result to rows between a
        /// first and a last row index.
        /// </summary>
        [JsonAPISuppressWidgetMember]
        int[] GetStickyRows();

        [JsonAPISuppressWidgetMember]
        int[] GetStickyRowsInRange(int firstRowIndex, int lastRowIndex);

        int GetStickyRowPriority(int row);

        bool IsExclusivelySticky(int row);

        bool IsRowSpanning(DataSourceRowType rowType);

        /// <summary>
        /// Rows are pinned and unpinned by key, while IsRowPinned checks by row index.
        /// </summary>
        void PinRow(object[] key);
        void UnpinRow(object[] key);
        void ClearPinnedRows();
        bool IsRowPinned(int row);

        bool ShouldEmitSectionHeaders { get; set; }
        bool ShouldEmitSectionFooters { get; set; }
        bool ShouldEmitShiftedRows { get; set; }

        DataSourceSchemaPropertyType ResolveSchemaPropertyType(string propertyPath);

        void SetIsRowExpandedAtIndex(int rowIndex, bool isExpanded);

        bool GetIsRowExpandedAtIndex(int rowIndex);
        int GetRowLevel(int rowIndex);
        int GetRootSummaryRowCount();

        /// <summary>
        /// Root summaries come back as one array, while section summaries come back as a jagged
        /// array for the given section index.
        /// </summary>
        ISummaryResult[] GetRootSummaryResults();
        ISummaryResult[][] GetSectionSummaryResults(int sectionIndex);

        IDataSource Clone();
    }
}
