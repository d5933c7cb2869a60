using System.Diagnostics.CodeAnalysis;
using Infragistics.Olap.Data;

namespace Infragistics.Olap
{
	/// <summary>
	/// IPivotDataSlicerItem must be implemented by all plugins extending the PivotDataSlicer
	/// </summary>
	public interface IPivotDataSlicerItem
	{
		/// <summary>
		/// Gets or sets whether the item is selected.
		/// </summary>
		bool IsSelected { get; set; }
		/// <summary>
		/// Returns the FilterSource assosiated with the slicer item. The FilterSource provides access to the underlying cube memeber.
		/// </summary>
		IFilterSource FilterSource { get; }
		/// <summary>
		/// Returns the parent slicer.
		/// </summary>
		IPivotDataSlicer Slicer { get; }
	}
}
