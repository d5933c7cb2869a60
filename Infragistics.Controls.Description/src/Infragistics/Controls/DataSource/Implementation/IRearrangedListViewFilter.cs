/*
 * Declares an internal predicate that accepts or rejects an item by returning a bool.
 */
namespace Infragistics.Controls.DataSource.Implementation
{
    internal delegate bool RearrangedListViewFilter(object item);
}
