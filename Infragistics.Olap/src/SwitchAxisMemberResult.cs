using Infragistics.Olap.Data;

namespace Infragistics.Olap
{
    /// <summary>
    /// Represents a result of <see cref="IPivotDataGrid.SwitchAxisMember"/> method call.
    /// </summary>
    public class SwitchAxisMemberResult
    {
        /// <summary>
        /// Gets or sets an incorporated metadata of a member.
        /// </summary>
        public IMember TupleMember { get; set; }

        /// <summary>
        /// Gets or sets an incorporated context of an execution query.
        /// </summary>
        public ExecutionContext ExecutionContext { get; set; }

        /// <summary>
        /// Gets or sets an incorporated metadata included in filtered members.
        /// </summary>
        public IFilterMember SwitchAxisFilterMember { get; set; }

        /// <summary>
        /// Gets or sets an action to switch a member position.
        /// </summary>
        public SwitchAxisMemberAction SwitchAction { get; set; }

        /// <summary>
        /// Gets or sets the hierarchy position index.
        /// </summary>
        public int HierarchyPositionIndex { get; set; }
    }
}
