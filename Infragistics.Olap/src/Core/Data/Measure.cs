/*
 * Plain data holder for a measure: its names, measure group, aggregation type, default format
 * string and display folder.
 */
namespace Infragistics.Olap.Core.Data
{
	class Measure
		: ICoreOlapElement
	{
		#region Properties

		public string Name			{ get; set; }
		public string UniqueName	{ get; set; }
		public string Caption		{ get; set; }
		public string Description	{ get; set; }

		public string MeasureGroupName{ get; set; }
		
	
		public AggregatorType AggregatorType{ get; set; }
		
		public string DefaultFormatString{ get; set; }
		
		public string MeasureDisplayFolder{ get; set; }
		#endregion 
	}
}
