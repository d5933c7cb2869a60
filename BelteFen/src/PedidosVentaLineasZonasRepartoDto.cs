namespace BelteFen {
	using System;
	using System.ComponentModel.DataAnnotations;
	
	
	/// <summary>
	/// There are no comments for PedidosVentaLineasZonasRepartoDto in the schema.
	/// </summary>
	public class PedidosVentaLineasZonasRepartoDto {
		
		/// <summary>
		/// There are no comments for Fk_empresa in the schema.
		/// </summary>
		public Nullable<int> Fk_empresa {
			// Nullable here although Fk_centro in this class is not, so empresa may be missing
			// while centro always carries a value, 0 if unset.
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Id in the schema.
		/// </summary>
		public System.Guid Id {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for IdLin in the schema.
		/// </summary>
		public System.Guid IdLin {
			// IdLin and Id are both non-nullable Guids and default to Guid.Empty; both must be
			// assigned for a row to point at a real line.
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Serie in the schema.
		/// </summary>
		[StringLength(4)]
		public string Serie {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Numero in the schema.
		/// </summary>
		public long Numero {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Linea in the schema.
		/// </summary>
		public short Linea {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Fecha_hora in the schema.
		/// </summary>
		public Nullable<System.DateTime> Fecha_hora {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for DiaPedido in the schema.
		/// </summary>
		[StringLength(30)]
		public string DiaPedido {
			// DiaPedido and DiaEntregaPrevista are text stored next to the matching dates; they
			// are not derived from Fecha_hora or Fecha_prevista_entrega here, so they can disagree
			// if only one is changed.
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Fecha_prevista_entrega in the schema.
		/// </summary>
		public Nullable<System.DateTime> Fecha_prevista_entrega {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for DiaEntregaPrevista in the schema.
		/// </summary>
		[StringLength(30)]
		public string DiaEntregaPrevista {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Horario_entrega in the schema.
		/// </summary>
		[StringLength(50)]
		public string Horario_entrega {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Fecha_entrega_concreta in the schema.
		/// </summary>
		public Nullable<System.DateTime> Fecha_entrega_concreta {
			// Nullable, separate from Fecha_prevista_entrega; either date may be set without the
			// other.
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Fk_zona_reparto in the schema.
		/// </summary>
		[StringLength(10)]
		public string Fk_zona_reparto {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Descripcion in the schema.
		/// </summary>
		[StringLength(100)]
		public string Descripcion {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Codigo_postal in the schema.
		/// </summary>
		[StringLength(10)]
		public string Codigo_postal {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Municipio in the schema.
		/// </summary>
		[StringLength(100)]
		public string Municipio {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Codigo_transportista in the schema.
		/// </summary>
		[StringLength(15)]
		public string Codigo_transportista {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for NombreTransportista in the schema.
		/// </summary>
		[StringLength(403)]
		public string NombreTransportista {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Codigo_cliente in the schema.
		/// </summary>
		[StringLength(15)]
		public string Codigo_cliente {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for NombreCliente in the schema.
		/// </summary>
		[StringLength(403)]
		public string NombreCliente {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Telefono_particular in the schema.
		/// </summary>
		[StringLength(20)]
		public string Telefono_particular {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Email1 in the schema.
		/// </summary>
		[StringLength(100)]
		public string Email1 {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Fk_articulo in the schema.
		/// </summary>
		[StringLength(22)]
		public string Fk_articulo {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for NombreArticulo in the schema.
		/// </summary>
		[StringLength(100)]
		public string NombreArticulo {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Cantidad in the schema.
		/// </summary>
		public Nullable<decimal> Cantidad {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Bultos in the schema.
		/// </summary>
		public Nullable<decimal> Bultos {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Precio_neto in the schema.
		/// </summary>
		public Nullable<decimal> Precio_neto {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Fk_centro in the schema.
		/// </summary>
		public int Fk_centro {
			// Non-nullable, unlike Fk_centro on the order line DTO; mapping a null centro into
			// this class needs an explicit default.
			get;
			set;
		}
		/// <summary>
		/// There are no comments for DescCentro in the schema.
		/// </summary>
		[StringLength(100)]
		public string DescCentro {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Su_referencia in the schema.
		/// </summary>
		[StringLength(50)]
		public string Su_referencia {
			get;
			set;
		}
		/// <summary>
		/// There are no comments for Representante1 in the schema.
		/// </summary>
		[StringLength(15)]
		public string Representante1 {
			get;
			set;
		}
	}
}
