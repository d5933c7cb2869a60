/*
 * Declares the four change notifications a data container accepts: item set with old and new item,
 * clear, insert at an index, and remove with the old item.
 */
using Infragistics.Controls.Implementation;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.DataSource
{
    [TSWidget]
    [DontHide]
    public interface ISupportsDataChangeNotifications
    {
        void NotifySetItem(int index, object oldItem, object newItem);

        void NotifyClearItems();

        void NotifyInsertItem(int index, object newItem);

        void NotifyRemoveItem(int index, object oldItem);
    }
}
