/*
 * Plain data holder for a KPI's naming, measure group and display folder, the string values of its
 * value, goal, status, trend and weight, the graphic names for status and trend, its parent KPI
 * name and its current time member.
 */
namespace Infragistics.Olap.Core.Data
{
	class Kpi 
		: ICoreOlapElement
	{
		#region Properties

		public string Name{ get; set; }		
		public string UniqueName{ get; set; }		
		public string Caption{ get; set; }		
		public string Description{ get; set; }		
		public string MeasureGroupName{ get; set; }		
		public string KpiDisplayFolder{ get; set; }		
		public string KpiValue{ get; set; }		
		public string KpiGoal{ get; set; }		
		public string KpiStatus{ get; set; }		
		public string KpiTrend{ get; set; }		
		public string KpiStatusGraphic{ get; set; }		
		public string KpiTrendGraphic{ get; set; }		
		public string KpiWeight{ get; set; }		
		public string ParentKpiName{ get; set; }		
		public string CurrentTimeMember{ get; set; }
		#endregion 
	}
}
