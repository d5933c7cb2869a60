/*
 * Declares the public contract of a data provider. It covers per-item value get and set, item add
 * and remove, and a schema-change event. It also has a settable execution context and update
 * notifier, the auto-refresh set, and sort, group, summary and filter collections with their
 * support flags. Item and key index lookups complete it.
 */
using Infragistics.Controls.Implementation;
using Infragistics.Controls.DataSource.Introspection;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.DataSource
{
    [TSWidget]
    [DontHide]
    public interface IDataSourceDataProvider :
        ISupportsDataChangeNotifications,       
        IDataSourceSupportsCount
    {
        /// <summary>
        /// Values are read and written by item object and value name, not by index; this interface
        /// declares no GetItemAtIndex.
        /// </summary>
        object GetItemValue(object item, string valueName);

        void SetItemValue(object item, string valueName, object value);

        void RemoveItem(object item);

        void AddItem(object item);
        
        event DataSourceDataProviderSchemaChangedHandler SchemaChanged;

        IDataSourceSchema ActualSchema { get; }

        /// <summary>
        /// Unlike the IDataSource member of the same name, ExecutionContext here has a setter as
        /// well as a getter.
        /// </summary>
        IDataSourceExecutionContext ExecutionContext { get; set; }

        IDataSourceDataProviderUpdateNotifier UpdateNotifier { get; set; }

        void QueueAutoRefresh();

        bool DeferAutoRefresh { get; set; }

        void FlushAutoRefresh();

        void Refresh();

        bool IsSortingSupported { get; }

        bool IsGroupingSupported { get; }

        SortDescriptionCollection SortDescriptions { get; }

        SortDescriptionCollection GroupDescriptions { get; }

        SummaryDescriptionCollection SummaryDescriptions { get; }

        DataSourceSummaryScope SummaryScope { get; set; }

        bool IsFilteringSupported { get; }

        FilterExpressionCollection FilterExpressions { get; }

        string[] PropertiesRequested { get; set; }

        bool NotifyUsingSourceIndexes { get; }

        int IndexOfItem(object item);

        int IndexOfKey(object[] key);

        bool IsItemIndexLookupSupported { get; }

        bool IsKeyIndexLookupSupported { get; }

        DataSourceSchemaPropertyType ResolveSchemaPropertyType(string propertyPath);
    }
}
