/*
 * Hub that slicers register with: it tracks slicers, lists hierarchies and their levels, and is
 * asked to update slicer state when one slicer's items change.
 */
using System;
using System.Collections.Generic;
using Infragistics.Olap.Data;

namespace Infragistics.Olap
{
	/// <summary>
	/// IPivotDataSlicerProvider must be implemented by all plugins extending the PivotDataSlicer
	/// </summary>
	public interface IPivotDataSlicerProvider
	{
		event EventHandler<EventArgs> SlicerProviderInitialized;
		event EventHandler<GetFilterSourcesCompletedEventArgs> GetFilterSourcesCompleted;

		bool IsSlicerProviderInitialized { get; }
		IOlapViewModel OlapViewModel { get; }

		void AddSlicer(IPivotDataSlicer slicer);
		void RemoveSlicer(IPivotDataSlicer slicer);
        void QueryUpdateSlicersState(IPivotDataSlicer changeSource, IEnumerable<IPivotDataSlicerItem> changedSlicerItems);
		IEnumerable<IPivotDataSlicer> GetSlicers();
		IEnumerable<IHierarchy> GetHierarchies();
		IEnumerable<ILevel> GetLevels(IHierarchy hierarchy);
		/// <summary>
		/// Follows the event-based asynchronous pattern with GetFilterSourcesCompleted;
		/// ReleaseFilterSourceItems takes the same level argument.
		/// </summary>
		void GetFilterSourcesAsync(ILevel level);
		void ReleaseFilterSourceItems(ILevel level);
	}
}
