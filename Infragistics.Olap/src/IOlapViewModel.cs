/*
 * Central pivot view model: it loads the schema and cubes, holds the selected cube, the column,
 * row, measure and filter areas, and the current IResult, and raises events as loading and results
 * progress. It creates filter and measure view models for hierarchies and measures, switches axis
 * members, fills members for levels or members, and sets measure aggregators. Changes are
 * announced through INotifyPropertyChanged.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Infragistics.Olap.Data;
using System.ComponentModel;

namespace Infragistics.Olap
{
	public interface IOlapViewModel : INotifyPropertyChanged
	{
		/// <summary>
		/// The load events reuse the names and argument types of the matching IDataProvider events;
		/// the CA1716 suppressions have no run-time effect.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords", MessageId = "Event", Justification = "Follows the .NET pattern.")]
		event EventHandler<LoadSchemaCompletedEventArgs> LoadSchemaCompleted;
		[SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords", MessageId = "Event", Justification = "Follows the .NET pattern.")]
		event EventHandler<LoadCubesCompletedEventArgs> LoadCubesCompleted;
		[SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords", MessageId = "Event", Justification = "Follows the .NET pattern.")]
		event EventHandler<AsyncCompletedEventArgs> LoadMeasuresCompleted;
		[SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords", MessageId = "Event", Justification = "Follows the .NET pattern.")]
		event EventHandler<AsyncCompletedEventArgs> LoadDimensionsCompleted;
		[SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords", MessageId = "Event", Justification = "Follows the .NET pattern.")]
		event EventHandler<AsyncCompletedEventArgs> LoadMembersCompleted;
		[SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords", MessageId = "Event", Justification = "Follows the .NET pattern.")]
		event EventHandler<ResultChangedEventArgs> ResultChanged;
		event EventHandler<EventArgs> Initialized;

		OlapElementCollection<ICube> Cubes { get; }
		ICube Cube { get; set; }
		AreaItemsCollection Columns { get; set; }
		AreaItemsCollection Rows { get; set; }
		AreaItemsCollection Measures { get; set; }
		AreaItemsCollection Filters { get; set; }
		IMeasureListViewModel MeasureListViewModel { get; }
		IResult Result { get; }

		bool ParentInFrontForColumns { get; set; }
		bool ParentInFrontForRows { get; set; }
		/// <summary>
		/// DeferredLayoutUpdate can be set, while Processing and IsBusy below it are read-only.
		/// </summary>
		bool DeferredLayoutUpdate { get; set; }
		bool Processing { get; }
		bool IsBusy { get; }

        MeasureListLocation MeasureListLocation { get; set; }
        int MeasureListIndex { get; set; }

        bool IsSwitchingAreaItemLocation { get; set; }

		void LoadSchemaAsync();
		void FillMembers(ILevel level);
		void FillMembers(IMember member);
		/// <summary>
		/// Returns a SwitchAxisMemberResult, unlike the FillMembers overloads, which return
		/// nothing.
		/// </summary>
		SwitchAxisMemberResult SwitchAxisMember(IMember axisMember);
        void RefreshGrid();
        void PivotGrid();
        /// <summary>
        /// Its name ends in Async, but no matching completion event is declared on this interface.
        /// </summary>
        void CancelExecutionAsync();
		
		IFilterViewModel CreateFilterViewModel(IHierarchy hierarchy);
		IMeasureViewModel CreateMeasureViewModel(IMeasure measure);
		/// <summary>
		/// Reports with a bool whether the aggregator was applied to the measure view model.
		/// </summary>
		bool SetMeasureAggregator(IMeasureViewModel measureViewModel, IAggregator aggregator);
	}
}
