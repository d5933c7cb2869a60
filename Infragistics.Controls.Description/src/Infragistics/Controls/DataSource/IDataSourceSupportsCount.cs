/*
 * Declares a single read-only ActualCount for types that can report a count.
 */
using Infragistics.Controls.Implementation;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.DataSource
{
    [TSWidget]
    [DontHide]
    public interface IDataSourceSupportsCount
    {
        int ActualCount { get; }
    }
}
