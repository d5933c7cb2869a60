namespace BelteFen {
	using System;
	using System.ComponentModel.DataAnnotations;
	
	
	/// <summary>
	/// There are no comments for Perfiles_pantallasDto in the schema.
	/// </summary>
	public class Perfiles_pantallasDto {
		
		/// <summary>
		/// There are no comments for Id in the schema.
		/// </summary>
		public System.Guid Id {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Pantalla in the schema.
		/// </summary>
		[StringLength(100)]
		public string Pantalla {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Id_usuario in the schema.
		/// </summary>
		[StringLength(50)]
		public string Id_usuario {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Nombre in the schema.
		/// </summary>
		[StringLength(100)]
		public string Nombre {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Datos_json in the schema.
		/// </summary>
		public string Datos_json {
			// No length limit and no parsing in this class; the contents are an opaque string
			// until a consumer deserializes them.
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Fecha_modificacion in the schema.
		/// </summary>
		public System.DateTime Fecha_modificacion {
			// Non-nullable, so an unset value is DateTime.MinValue rather than null.
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Usuario_modificacion in the schema.
		/// </summary>
		[StringLength(50)]
		public string Usuario_modificacion {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Tipo in the schema.
		/// </summary>
		[StringLength(20)]
		public string Tipo {
			// Tipo has the same 20-character limit as Tipo in
			// Perfiles_pantallas_predeterminadosDto, so values can be matched between the two.
			get;
			set;
		}
	}
}
