/*
 * Plain data holder for a catalog's naming and description fields, accessed through
 * ICoreOlapElement.
 */
namespace Infragistics.Olap.Core.Data
{
	class Catalog : ICoreOlapElement 
	{
		#region Properties
		
		public string Name{ get; set; }		
		public string UniqueName{ get; set; }		
		public string Caption{ get; set; }		
		public string Description{ get; set; }
		#endregion 
	}
}
