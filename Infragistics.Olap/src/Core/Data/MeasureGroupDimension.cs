/*
 * Plain data holder linking a measure group to a dimension, with cardinalities, visibility, fact
 * flag, path and granularity. Unlike the other holders here, it does not implement
 * ICoreOlapElement.
 */
namespace Infragistics.Olap.Core.Data
{
	class MeasureGroupDimension
	{
		#region Properties

		public string CubeName{ get; set; }		
		public string CatalogName{ get; set; }		
		public string MeasureGroupName{ get; set; }		
		public string DimensionUniqueName{ get; set; }		
		public CardinalityType MeasureGroupCardinality{ get; set; }		
		
		public CardinalityType DimensionCardinality{ get; set; }		
		public bool IsDimensionVisible{ get; set; }		
				
		public bool IsFactDimension{ get; set; }		
		public string DimensionPath{ get; set; }		
		public string DimensionGranularity{ get; set; }		
		#endregion 
	}
}
