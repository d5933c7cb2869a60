/*
 * Level metadata: a description, depth, member count, parent hierarchy, member collection and a
 * lookup of a member by name.
 */
using System.Diagnostics.CodeAnalysis;
using Infragistics.Olap.Core.Data;

namespace Infragistics.Olap.Data
{
    public interface ILevel : IOlapElement
    {
		string Description { get; }
        int Depth { get; }
		int MembersCount { get; }
		IHierarchy ParentHierarchy { get; }
		OlapElementCollection<IMember> Members { get; }

        /// <summary>
        /// Follows the Try pattern, returning a bool with the member in an out parameter; the
        /// attributes only silence two code-analysis rules.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords", MessageId = "Member", Justification = "Methods symmetric with .NET types."),
        SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", MessageId = "1#", Justification = "Methods symmetric with .NET types.")]
        bool TryGetMember(string memberName, out IMember member);
	}
}
