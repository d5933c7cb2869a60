/*
 * Hierarchy metadata: a description, default and all-member names, the owning dimension, its
 * levels, a group name and origin flags that may combine several HierarchyOrigin values.
 */
using Infragistics.Olap.Core.Data;

namespace Infragistics.Olap.Data
{
    public interface IHierarchy : IOlapElement
    {
        string Description { get; }
        string DefaultMember { get; }
        string AllMember { get; }
        IDimension ParentDimension { get; }
        OlapElementCollection<ILevel> Levels { get; }
        string GroupName { get; }
        /// <summary>
        /// Hierarchy origin
        /// </summary>
		HierarchyOrigin HierarchyOrigin { get; }
    }
}
