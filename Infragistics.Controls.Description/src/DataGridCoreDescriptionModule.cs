/*
 * Registers the grid's supporting description types, in order: headers, separators, summary row
 * root and section, column width, and the sort, group and summary descriptions. Next come the key,
 * cell range and cell position types, the local data source and the number and date-time format
 * specifiers. Last is the grid's own description metadata.
 */
using Infragistics.Serialization;
using Infragistics.Utility;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
    [DontObfuscate]
    public class DataGridCoreDescriptionModule
    {
        
        public static void Register(TypeDescriptionContext context)
        {
            TextHeaderDescriptionModule.Register(context);
            SectionHeaderDescriptionModule.Register(context);
            RowSeparatorDescriptionModule.Register(context);
            HeaderSeparatorDescriptionModule.Register(context);
            ColumnResizingSeparatorDescriptionModule.Register(context);
            ColumnMovingSeparatorDescriptionModule.Register(context);
            SummaryRowRootDescriptionModule.Register(context);
            SummaryRowSectionDescriptionModule.Register(context);
            ColumnWidthDescriptionModule.Register(context);
            ColumnSortDescriptionDescriptionModule.Register(context);
            ColumnGroupDescriptionDescriptionModule.Register(context);
            // On its first call this also registers the two summary event-argument metadata types,
            // through ColumnSummaryDescriptionDescriptionMetadata's lazy fill.
            ColumnSummaryDescriptionDescriptionModule.Register(context);
            PrimaryKeyValueDescriptionModule.Register(context);
            CellKeyDescriptionModule.Register(context);
            CellRangeDescriptionModule.Register(context);
            GridCellPositionDescriptionModule.Register(context);
            LocalDataSourceDescriptionModule.Register(context);
            // DataChartCoreDescriptionModule registers these same two format-specifier modules, so
            // registering both the grid and a chart calls them twice.
            NumberFormatSpecifierDescriptionModule.Register(context);
            DateTimeFormatSpecifierDescriptionModule.Register(context);
            DataGridDescriptionMetadata.Register(context);
        }
    }
}
