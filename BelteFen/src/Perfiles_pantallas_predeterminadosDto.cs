namespace BelteFen {
	using System;
	using System.ComponentModel.DataAnnotations;
	
	
	/// <summary>
	/// There are no comments for Perfiles_pantallas_predeterminadosDto in the schema.
	/// </summary>
	public class Perfiles_pantallas_predeterminadosDto {
		
		/// <summary>
		/// There are no comments for Pantalla in the schema.
		/// </summary>
		[StringLength(100)]
		public string Pantalla {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Tipo in the schema.
		/// </summary>
		[StringLength(20)]
		public string Tipo {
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
		/// There are no comments for Id_perfil in the schema.
		/// </summary>
		public System.Guid Id_perfil {
			// Non-nullable Guid matched against Perfiles_pantallasDto.Id; Guid.Empty when unset,
			// which is not a valid reference.
			get;
			set;
		}
	}
}
