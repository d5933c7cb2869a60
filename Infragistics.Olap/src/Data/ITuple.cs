/*
 * Tuple of members with a settable flag that marks it as a total.
 */
namespace Infragistics.Olap.Data
{
    public interface ITuple
    {
        OlapElementCollection<IMember> Members { get; }
        bool IsTotal { get; set; }
    }
}
