/*
 * Plain data holder for a KPI dimension's name, unique name and caption.
 */
namespace Infragistics.Olap.Core.Data
{
	class KpiDimension
		: ICoreOlapElement
	{
		#region Properties

		public string Name{ get; set; }		
		public string UniqueName{ get; set; }		
		public string Caption{ get; set; }		
		#endregion 
	}
}
