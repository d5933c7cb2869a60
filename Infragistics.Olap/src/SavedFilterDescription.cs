/*
 * Holds string-based snapshots of filter state: expression groups with their saved label, value
 * and top-value conditions, plus the checked and expanded state of a filter view model's member
 * tree. SavedFilterViewModel walks that tree from its root members when constructed. It sorts
 * member unique names into three lists: members to expand, members to uncheck, and partially
 * selected members that sit under a collapsed branch.
 */
using System.Collections.Generic;
using Infragistics.Olap.Data;

namespace Infragistics.Olap
{
	internal class SavedFilterExpressionGroup
	{
		internal SavedFilterExpressionGroup()
		{
			Expressions = new List<SavedFilterExpressionBase>();
		}

		internal LogicalFilterExpressionGroupOperator Operator { get; set; }

		internal List<SavedFilterExpressionBase> Expressions
		{
			get;
			private set;
		}

		internal SavedFilterExpressionGroupType GroupType { get; set; }
	}

	/// <summary>
	/// Level and hierarchy are kept as unique-name strings and the condition as a string, not as
	/// live metadata objects.
	/// </summary>
	internal abstract class SavedFilterExpressionBase
	{
		internal string LevelUniqueName { get; set; }

		internal string Condition { get; set; }

		internal string HierarchyUniqueName { get; set; }
	}

	internal class SavedLabelConditionExpression : SavedFilterExpressionBase
	{
		internal SavedLabelConditionExpression()
		{
		}

		internal string Value { get; set; }
	}

	internal class SavedValueConditionExpression : SavedFilterExpressionBase
	{
		internal SavedValueConditionExpression()
		{
		}

		internal string MeasureName { get; set; }

		internal double Value { get; set; }
	}

	internal class SavedTopValueConditionExpression : SavedValueConditionExpression
	{
		internal SavedTopValueConditionExpression()
		{
		}

		internal bool IsTop { get; set; }
	}

	internal class SavedFilterViewModel
	{
		internal SavedFilterViewModel()
		{
			FilterMembersToExpand = new List<string>();
			FilterMembersToUnSelect = new List<string>();
			NullSelectedMembers = new List<string>();
		}

		/// <summary>
		/// Chains to the parameterless constructor so the three lists exist before the walk, and
		/// starts each root member with no collapsed ancestor.
		/// </summary>
		internal SavedFilterViewModel(IFilterViewModel fvm) : this()
		{
			HierarchyUniqueName = fvm.Hierarchy.UniqueName;
			foreach (var sourceFilterMemberViewModel in fvm.FilterMembers)
			{
				SaveSubFilterTreeMembersStates(sourceFilterMemberViewModel, false);
			}
		}

		internal string HierarchyUniqueName { get; set; }

		internal List<string> FilterMembersToExpand { get; set; }

		internal List<string> FilterMembersToUnSelect { get; set; }

		internal List<string> NullSelectedMembers { get; set; }

        private void SaveSubFilterTreeMembersStates(Data.IFilterMember filterMember, bool hasCollapsedParent)
        {
            // Becomes true once this member or any ancestor is collapsed, and is handed down to
            // the children.
            bool hasCollpasedParent = hasCollapsedParent || !filterMember.IsExpanded;
            //if member has loaded children
            if (filterMember.IsExpanded && filterMember.FilterMembers.Count > 0 && !hasCollapsedParent)
            {
                FilterMembersToExpand.Add(filterMember.UniqueName);
            }
            //An unchecked member is stored when its parent is a root or partially selected
            if (filterMember.IsSelected == false)
            {
				// An unchecked member is stored only under a root position or a partially selected
				// parent; e.g. if root A is unchecked, only A is listed and its unchecked children
				// are not.
				if (filterMember.ParentMember == null || filterMember.ParentMember.IsSelected == null)
				{
					FilterMembersToUnSelect.Add(filterMember.UniqueName);
				}
            }
            else if (filterMember.IsSelected == null && hasCollpasedParent)
            {
				// A partially selected member is recorded only when it or an ancestor is
				// collapsed.
				NullSelectedMembers.Add(filterMember.UniqueName);
            }
            // Walk on the children of a member
            if (filterMember.FilterMembers != null &&
                filterMember.FilterMembers.Count > 0 &&
                (filterMember.IsExpanded || filterMember.IsSelected != true))
            {
                // Children are visited when the member is expanded or not fully checked, so a
                // collapsed, fully checked member's subtree is not walked.
                foreach (var sourceFilterMemberViewModel in filterMember.FilterMembers)
                {
                    SaveSubFilterTreeMembersStates(
                        sourceFilterMemberViewModel,
                        hasCollpasedParent);
                }
            }
        }    
	} 
}
