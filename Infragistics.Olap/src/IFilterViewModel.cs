/*
 * View model for filtering one hierarchy: it loads filter members from its data provider, exposes
 * them as a read-only tree, and tracks selection and dirtiness. It supports commit and rollback
 * through ISupportTransactions and raises PropertyChanged. It is comparable, so filter view models
 * can be sorted.
 */
using System;
using System.ComponentModel;
using Infragistics.Olap.Data;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;

namespace Infragistics.Olap
{
	public interface IFilterViewModel : IAreaItemViewModel, ISupportTransactions, INotifyPropertyChanged, IComparable
	{
		/// <summary>
		/// Its completion is paired with the LoadFilterMembersCompleted event, following the
		/// event-based asynchronous pattern.
		/// </summary>
		void LoadFilterMembersAsync();
		/// <summary>
		/// AttachToProvider and DetachFromProvider form a pair around use of DataProvider.
		/// </summary>
		void AttachToProvider();
		void DetachFromProvider();

		[SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords", MessageId = "Event", Justification = "Follows the .NET pattern.")]
		event EventHandler<AsyncCompletedEventArgs> LoadFilterMembersCompleted;
		[SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords", MessageId = "Event", Justification = "Follows the .NET pattern.")]
		event EventHandler<EventArgs> SelectionChanged;

		ReadOnlyObservableCollection<IFilterMember> FilterMembers { get; }

		IDataProvider DataProvider { get; }
        IHierarchy Hierarchy { get; }
        bool ParentInFront { get; set; }

        bool IsLoadingMembers { get; }
        bool IsDirty { get; }
        IOlapViewModel ViewModel { get; }
        /// <summary>
        /// Nullable, so all-selected has three states.
        /// </summary>
        bool? IsAllSelected { get; set; }
        IAdvancedFilterViewModel AdvancedFilterViewModel { get; }
        void SelectMatchingFilterMembers(string search);
        /// <summary>
        /// Two lookups, one by member object and one by the member's unique id.
        /// </summary>
        IFilterMember GetFilterMember(IMember member);
        IFilterMember GetFilterMember(int memberUniqueId);
    }
}
