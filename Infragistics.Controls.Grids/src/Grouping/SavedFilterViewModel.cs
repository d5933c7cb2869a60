/*
 * Records the state of an OLAP filter tree as lists of member unique names. The view-model
 * constructor chains to the parameterless one so the three lists exist, then walks each top-level
 * filter member recursively, sorting members into those to expand, those to unselect, and those
 * with a null selection.
 */
using System;
using System.Collections.Generic;
using Infragistics.Olap;
using Infragistics.Olap.Data;

namespace Infragistics.Controls.Grids.Grouping
{
	#region SavedFilterViewModel Class
	/// <summary>
	/// Contains the expanded states of the filter hierarchies.
	/// </summary>
	internal class SavedFilterViewModel
	{
		#region Constructor
		internal SavedFilterViewModel()
		{
			this.FilterMembersToExpand = new List<String>();
			this.FilterMembersToUnSelect = new List<String>();
			this.NullSelectedMembers = new List<String>();
		}
		internal SavedFilterViewModel(IFilterViewModel fvm) : this()
		{
			HierarchyUniqueName = fvm.Hierarchy.UniqueName;

			foreach (var item in fvm.FilterMembers)
				this.SaveSubFilterTreeMembersStates(item, false);
		}
		#endregion

		#region Properties

		internal List<string> FilterMembersToExpand { get; set; }
		internal List<string> FilterMembersToUnSelect { get; set; }
		internal string HierarchyUniqueName { get; set; }
		internal List<string> NullSelectedMembers { get; set; }
		#endregion

		#region Methods

		#region SaveSubFilterTreeMembersStates
		/// <summary>
		/// hasCollapsedParent becomes true once any ancestor is not expanded and is passed down as
		/// memberVisible; only members with no collapsed ancestor are recorded for expansion.
		/// </summary>
		private void SaveSubFilterTreeMembersStates(IFilterMember filterMember, bool hasCollapsedParent)
		{
			bool memberVisible = hasCollapsedParent || filterMember.IsExpanded == false;
			
			// Add every expanded FilterMember to the list
			if (filterMember.IsExpanded && filterMember.FilterMembers.Count > 0 && hasCollapsedParent == false)
				this.FilterMembersToExpand.Add(filterMember.UniqueName);

			#region Check if the IFilterMember has to be unselected
			// An unselected member is recorded only at the root or under a parent whose IsSelected
			// is null; a null-selected member is recorded only when it or an ancestor is
			// collapsed.
			if (filterMember.IsSelected == false && (filterMember.ParentMember == null || filterMember.ParentMember.IsSelected == null))
					this.FilterMembersToUnSelect.Add(filterMember.UniqueName);
			else if (filterMember.IsSelected == null && memberVisible)
				this.NullSelectedMembers.Add(filterMember.UniqueName);
			#endregion
			
			// Check all children
			if (filterMember.FilterMembers != null && filterMember.FilterMembers.Count > 0 && (filterMember.IsExpanded || filterMember.IsSelected != true))
				foreach (var item in filterMember.FilterMembers)
					this.SaveSubFilterTreeMembersStates(item, memberVisible);
		}
		#endregion

		#endregion 
	}
	#endregion
}
