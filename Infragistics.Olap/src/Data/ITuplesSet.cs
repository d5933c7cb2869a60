/*
 * Read-only list of tuples, together with a collection of excluded members.
 */
using System.Collections.ObjectModel;

namespace Infragistics.Olap.Data
{
    public interface ITuplesSet
    {
        ReadOnlyCollection<ITuple> Tuples { get; }
        OlapElementCollection<IMember> ExceptMembers { get; }
    
    }
}
