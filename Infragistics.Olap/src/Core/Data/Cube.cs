/*
 * Plain data holder describing a cube, its catalog, type and processing times.
 */
using System;

namespace Infragistics.Olap.Core.Data
{
	class Cube : ICoreOlapElement 
	{
		#region Properties
		
		public string CatalogName{ get; set; }		
		public string Name{ get; set; }		
		public CubeType CubeType{ get; set; }		
		public string Caption{ get; set; }		
		public DateTime LastProcessed{ get; set; }		
		public DateTime LastUpdated{ get; set; }		
		public string Description{ get; set; }

		/// <summary>
		/// A cube has no separate unique name, so the interface reads and writes Name instead.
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
