/*
 * Axis member actions; CacheAndExpand is 0 and therefore the default.
 */
namespace Infragistics.Olap
{
    public enum SwitchAxisMemberAction
    {
        CacheAndExpand,
        Expand,
        Collapse
    }
}
