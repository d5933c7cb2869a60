/*
 * Adds GetItemAtIndex to the count contract, so implementers expose both ActualCount and lookup by
 * position.
 */
using Infragistics.Controls.Implementation;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.DataSource
{
    [TSWidget]
    [DontHide]
    public interface IDataSourceSupportsIndexedAccess : IDataSourceSupportsCount
    {
        object GetItemAtIndex(int index);
    }
}
