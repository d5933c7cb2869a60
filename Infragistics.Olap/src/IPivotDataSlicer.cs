using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Media;
using Infragistics.Olap.Data;


namespace Infragistics.Olap
{
	/// <summary>
	/// IPivotDataSlicer must be implemented by all plugins extending the PivotDataSlicer
	/// </summary>
	public interface IPivotDataSlicer
	{
		/// <summary>
		/// Checks whether the current slicer has applied filter
		/// </summary>
		bool HasAppliedFilter { get; }

		/// <summary>
		/// The targeted level of the slicer
		/// </summary>
		ILevel TargetLevel { get; set; }
		/// <summary>
		/// The targeted level name of the slicer
		/// </summary>
		string TargetLevelName { get; set; }
		/// <summary>
		/// The targeted level index of the slicer
		/// </summary>
		int TargetLevelIndex { get; set; }
        /// <summary>
        /// Slicer item colors
        /// </summary>
        Brush SlicerItemsColorScheme { get; set; }

		/// <summary>
		/// Raised when the selection of slicer items changes.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords", MessageId = "Event", Justification = "Follows the .NET pattern.")]
		event EventHandler<XamSlicerItemSelectionChangedEventArgs> SlicerItemSelectionChanged;
		/// <summary>
		/// The underlying slicer provider
		/// </summary>
		IPivotDataSlicerProvider SlicerProvider { get; set; }
        /// <summary>
        /// The targeted hierarchy  name of the slicer
        /// </summary>
        string TargetHierarchyName { get; set; }
        /// <summary>
        /// Returns the available by source slicer target level
        /// </summary>
        ReadOnlyObservableCollection<ILevel> TargetLevels { get; }
        /// <summary>
        /// Returns the available by target slicer target level
        /// </summary>
        ReadOnlyObservableCollection<IHierarchy> TargetHierarchies { get; }
        /// <summary>
        /// The hierarchy of the current slicer
        /// </summary>
        IHierarchy TargetHierarchy { get; set; }
        /// <summary>
        /// Get an Enumerable Collection of IPivotDataSlicerItems
        /// </summary>
        IEnumerable<IPivotDataSlicerItem> Items { get; }
        /// <summary>
        /// Gets the hierarchy that following the cube structure is above the current one.
        /// </summary>
        /// <returns>Return null if there is no hierarchy above the current one, and the hierarchy if there is one.</returns>
        IHierarchy GetTargetHierarchy();
        /// <summary>
        /// Gets goes the level that following the cube structure is above the current one.
        /// </summary>
        /// <returns>Return null if there is no level above the current one, and the level if there is one.</returns>
        ILevel GetTargetLevel();
        /// <summary>
        /// Gets an IPivotDataSlicerItem with a specific unique name
        /// </summary>
        /// <param name="uniqueName">The unique name of the item</param>
        /// <returns>IPivotDataSlicerItem</returns>
        IPivotDataSlicerItem GetItem(string uniqueName);
	}
}
