using System;
using Infragistics.Olap.Data;

namespace Infragistics.Olap
{
    /// <summary>
    /// Describes the structure of a field in the query.
    /// </summary>
    public class SortDescriptor
    {
        /// <summary>
        /// Gets or sets the <see cref="SortDirection"/> to be applied for the specified tuple. 
        /// </summary>
        public SortDirection SortDirection { get; set; }

        /// <summary>
        /// Gets or sets the value descriptor for which to apply the sorting. If not specified, <see cref="QueryDefinition.SortDescriptors"/> will be used to adjust the drilldown.
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// There are 2 types of sorting that can occur within an olap query.
        /// <ol>
        /// <li><b>Recursive</b> - occurs when the sort is applied with an <see cref="SortDirection.None"/> <see cref="Tuple"/>. This results in member with the same parent remaining together but being ordered such that members within the axis (for example, rows) are ordered by the members of the specified query dimensions (<see cref="QueryDefinition.RowDimensions"/>)</li>
        /// <li><b>Not Recursive</b> - occurs when the sort is applied with the <see cref="Tuple"/> set to a specific measure. This results in member being ordered independently of any particular member set such that members within the axis (for example, rows) are ordered according to the value of the measure in this descriptor.</li>
        /// </ol>
        /// </para>
        /// <para class="body">
        /// <b>Recursive and Ancestors</b> - when sorting down a single hierarchy via an <see cref="SortDirection.None"/> value descriptor, the sorting will occur between common ancestors. Specifically how this is handled will depends upon the source and whether the query is recursive or not. 
        /// <ul>
        /// <li><b>AnalysisServices</b> currently does not allow sorting one hierarchy with values of another hierarchy unless you order by all members of the common ancestor. This means that if a lower level is actually in the cross-join with the column level, its sibling union members are used in the ordering rather than just the ancestors that cross-joined with the column level. In addition, it also appears that an empty cell (no measure data) can effectively mean that that the value descriptor (in this case the <see cref="SortDirection.None"/> tuple) uses the most recent comparison measure value or in the first case, the ordinal position of the comparison member.</li>
        /// <li>The <b>System</b> sorting implementation will always only sort between members with the same parent by calling recursively into the set of sub-sorting. If the level that is being recursivevly evaluated does not have cross-joined members, the ordering will only be evaluated between the members selected for that result.</li>
        /// </ul>
        /// </para>
        /// <para class="body">
        /// In addition, neither of these implementations currently handles the sorting defined by the <see cref="IOlapViewModel.SortedLevels"/> property. 
        /// </para>
        /// </remarks>
        public ITuple Tuple { get; set; }
    }
}
