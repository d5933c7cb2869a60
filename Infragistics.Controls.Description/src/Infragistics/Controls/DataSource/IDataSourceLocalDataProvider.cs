/*
 * Extends the data provider contract with indexed item access and a read-write IEnumerable
 * ItemsSource.
 */
using Infragistics.Controls.Implementation;
using System.Collections;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.DataSource
{
    [TSWidget]
    [DontHide]
    public interface IDataSourceLocalDataProvider :
        IDataSourceDataProvider,
        ISupportsDataChangeNotifications,
        IDataSourceSupportsCount,
        IDataSourceSupportsIndexedAccess
    {
        IEnumerable ItemsSource { get; set; }
    }
}
