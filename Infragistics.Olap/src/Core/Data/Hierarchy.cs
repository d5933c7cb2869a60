/*
 * Plain data holder for a hierarchy: names, default and All member names, owning dimension, origin
 * flags and display folder.
 */
namespace Infragistics.Olap.Core.Data
{
	class Hierarchy 
		: ICoreOlapElement
	{
		#region Properties
		
		public string Name{ get; set; }		
		public string UniqueName{ get; set; }		
	
		public string DefaultHierarchy{ get; set; }		
		
		public string Caption{ get; set; }		
		public string Description{ get; set; }		
		public string DefaultMember{ get; set; }		
		
		public string AllMember{ get; set; }		
		public string DimensionUniqueName{ get; set; }		
		public HierarchyOrigin HierarchyOrigin{ get; set; }		
		public string HierarchyDisplayFolder{ get; set; }

		#endregion 
	}
}
