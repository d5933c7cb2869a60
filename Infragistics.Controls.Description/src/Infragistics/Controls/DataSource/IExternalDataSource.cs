/*
 * Declares three read-only override flags for sorting, filtering and grouping support, for use
 * inside the assembly.
 */
using Infragistics.Controls.Implementation;

namespace Infragistics.Controls.DataSource
{
    internal interface IExternalDataSource
    {
        bool IsSortingSupportedOverride { get; }
        bool IsFilteringSupportedOverride { get; }
        bool IsGroupingSupportedOverride { get; }
    }
}
