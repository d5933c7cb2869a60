/*
 * Plain data holder for a dimension member: where it sits in cube, hierarchy and level, its names
 * and type, parent information and an optional scope.
 */
namespace Infragistics.Olap.Core.Data
{
	class Member 
		: ICoreOlapElement
	{
		#region Properties

		public Member()
		{
			// Scope starts as null to mean no scope; a nullable int would default to null anyway.
			this.Scope = null;
		}
		
		public string CubeName{ get; set; }		
		public string CatalogName{ get; set; }		
		public string DimensionUniqueName{ get; set; }		
		public string HierarchyUniqueName{ get; set; }		
		public string LevelUniqueName{ get; set; }		
		public int LevelDepth {get; set;}		
		public string Name{ get; set; }		
		public string UniqueName{ get; set; }		
		public MemberType MemberType{ get; set; }		
		public string Caption{ get; set; }		
		/// <summary>
		/// Only code inside this assembly can set the children count.
		/// </summary>
		public int ChildrenCardinality{ get; internal set; }
		
		public int ParentLevel {get; set;}		
		public string ParentUniqueName{ get; set; }		
		public string Description{ get; set; }		
		
		public int? Scope{ get; set; }
		#endregion 
	}
}
