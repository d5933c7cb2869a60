namespace BelteFen {
	using System;
	
	
	/// <summary>
	/// There are no comments for Ped_compra_repartosDto in the schema.
	/// </summary>
	public class Ped_compra_repartosDto {
		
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
			// Amount is a non-nullable decimal while Porcentaje is nullable, so an allocation
			// always carries an amount, 0 if unset, but may lack a percentage.
			get;
			set;
		}
		/// <summary>
		/// There are no comments for fk_linea in the schema.
		/// </summary>
		public System.Guid fk_linea {
			// Non-nullable Guid, so an unassigned link is Guid.Empty rather than null.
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
