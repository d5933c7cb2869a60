/*
 * Plain data holder for a cube dimension's naming, type and default hierarchy.
 */
namespace Infragistics.Olap.Core.Data
{
	class Dimension
		: ICoreOlapElement
	{
		#region Properties

		public string Name{ get; set; }		
		public string UniqueName{ get; set; }		
		public string Caption{ get; set; }		
		/// <summary>
		/// Only code inside this assembly can set the dimension type.
		/// </summary>
		public DimensionType DimensionType{ get; internal set; }		
		public string Description{ get; set; }		
		public string DefaultHierarchy{ get; set; }	
		#endregion 
	}
}
