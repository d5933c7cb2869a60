/*
 * Plain data holder for a hierarchy level: its names, depth, owning hierarchy and dimension,
 * member count, origin and ordering property.
 */
namespace Infragistics.Olap.Core.Data
{
	class Level 
		: ICoreOlapElement
	{
		#region Properties

		public string Name{ get; set; }		
		public string Caption{ get; set; }		
		public string UniqueName{ get; set; } 
		public string Description{ get; set; }		
		public int Depth		{ get; set; }
		
		public string HierarchyUniqueName{ get; set; }		
		public string DimensionUniqueName{ get; set; }		
		public int MembersCount{ get; set; }		
		public int LevelOrigin{ get; set; }		
		public string LevelOrderingProperty{ get; set; }
		#endregion 
	}
}
