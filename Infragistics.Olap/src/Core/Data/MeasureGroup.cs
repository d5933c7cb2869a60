/*
 * Plain data holder for a measure group and the cube and catalog it belongs to.
 */
namespace Infragistics.Olap.Core.Data
{
	class MeasureGroup 
		: ICoreOlapElement
	{
		#region Properties
		
		public string Description{ get; set; }
		public string Name{ get; set; }		
		public string Caption{ get; set; }		
		public string CubeName{ get; set; }		
		public string CatalogName{ get; set; }
		
	
		/// <summary>
		/// There is no separate unique name here, so the interface maps to Name.
		/// </summary>
		string ICoreOlapElement.UniqueName
		{
			get
			{
				return this.Name;
			}
			set
			{
				this.Name = value;
			}
		}
		#endregion 
	}
}
