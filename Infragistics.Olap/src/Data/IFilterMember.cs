/*
 * Node of a filter tree that wraps one cube member with expansion, loading and selection state,
 * and links back to its parent, filter view model and filter source. Children are added through
 * AddFilterMembers and are exposed read-only as FilterMembers.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace Infragistics.Olap.Data
{
	public interface IFilterMember : IOlapElement, ISupportTransactions, INotifyPropertyChanged
    {
        event EventHandler<EventArgs> SelectionChanged;
        event EventHandler<EventArgs> SelectionChangeCommited;

		/// <summary>
		/// Returns the underlying cube member.
		/// </summary>
		IMember Member { get; }
		ReadOnlyObservableCollection<IFilterMember> FilterMembers { get; }

		bool IsExpanded { get; set; }
		/// <summary>
		/// Nullable, so selection has three states, true, false and null; what null means is left
		/// to implementers.
		/// </summary>
		bool? IsSelected { get; set; }
		bool IsLoaded { get; set; }
		bool HasChildren { get; }
		bool IsChangeSource { get; }

		IFilterMember ParentMember { get; }
		IFilterViewModel FilterViewModel { get; }
		IFilterSource FilterSource { get; }
        bool DelayLoading { get; set; }

		void AddFilterMembers(ObservableCollection<IFilterMember> filterMembers);
		void ClearFilterMembers();
	}
}
