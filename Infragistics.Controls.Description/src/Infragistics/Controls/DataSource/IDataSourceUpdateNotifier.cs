/*
 * Declares the callbacks a data source reports to. They cover an actualized index range and item
 * set, insert, remove and clear, and set and remove also pass the old item.
 */
using Infragistics.Controls.Implementation;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.DataSource
{
    [TSWidget]
    [DontHide]
    public interface IDataSourceUpdateNotifier
    {
        void RangeActualized(int startIndex, int endIndex);

        void NotifySetItem(int index, object oldItem, object newItem);

        void NotifyClearItems();

        void NotifyInsertItem(int index, object newItem);

        void NotifyRemoveItem(int index, object oldItem);
    }
}
