/*
 * Cube member with links to its parent member and level, its own child members, drill-down and
 * total state, an ordering key, a tag and its tuple.
 */
using System;
using Infragistics.Olap.Core.Data;

namespace Infragistics.Olap.Data
{
    public interface IMember : IOlapElement
    {
		IMember ParentMember { get; }
		string ParentUniqueName { get; }
        int ParentUniqueId { get; }

		string LevelName { get; }
        int LevelDepth { get; }
        ILevel ParentLevel { get; }
		int ChildCount { get; }
		bool DrilledDown { get; }
		bool ParentSameAsPrevious { get; }
		bool IsTotal { get; }
		object OrderByKey { get; }
		OlapElementCollection<IMember> Members { get; }
		int UniqueId { get; }
		object Tag { get; }
		bool IsCalculated { get; }
		ITuple Tuple { get; }
		/// <summary>
		/// Nullable, so a member may carry no scope value at all.
		/// </summary>
		Int32? Scope { get; }
		Boolean HasChildren { get; }
    }
}
