namespace BelteFen {
	using System;
	
	
	/// <summary>
	/// There are no comments for Ped_venta_repartosDto in the schema.
	/// </summary>
	public class Ped_venta_repartosDto {
		
		/// <summary>
		/// There are no comments for id in the schema.
		/// </summary>
		public System.Guid id {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for fk_codigo_reparto in the schema.
		/// </summary>
		public short fk_codigo_reparto {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for importe in the schema.
		/// </summary>
		public decimal importe {
			// Same shape as the purchase allocation DTO; amount is required and percentage is
			// optional.
			get;
			set;
		}
		/// <summary>
		/// There are no comments for fk_linea in the schema.
		/// </summary>
		public System.Guid fk_linea {
			// Non-nullable Guid that defaults to Guid.Empty when not assigned.
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Porcentaje in the schema.
		/// </summary>
		public Nullable<decimal> Porcentaje {
			get;
			set;
		}
	}
}
