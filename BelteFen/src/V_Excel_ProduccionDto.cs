using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
	/// <summary>
	/// 
	/// Tipo: TV - Necesaria abrir tabla: true
	/// </summary>
	public class V_Excel_ProduccionDto
	{
		
		/// <summary>
		/// Production planning row; order Serie and Numero are optional, so a row need not be tied
		/// to an order.
		/// </summary>
		public int Fk_centro{get;set;}
		/// <summary>
		/// Varchar (length: 100)
		/// </summary>
		[StringLength(100)]
		public String Desc_centro{get;set;}
		/// <summary>
		/// Int (Optional)
		/// </summary>
		public int? Codigo_grupo{get;set;}
		/// <summary>
		/// Varchar (length: 100)
		/// </summary>
		[StringLength(100)]
		public String Desc_Grupo{get;set;}
		/// <summary>
		/// Varchar (length: 22)
		/// </summary>
		[StringLength(22)]
		public String Articulo{get;set;}
		/// <summary>
		/// Varchar (length: 100)
		/// </summary>
		[StringLength(100)]
		public String Desc_Articulo{get;set;}
		/// <summary>
		/// Varchar (length: 6)
		/// </summary>
		[StringLength(6)]
		public String Serie{get;set;}
		/// <summary>
		/// Int64 (Optional)
		/// </summary>
		public long? Numero{get;set;}
		/// <summary>
		/// Varchar (length: 15)
		/// </summary>
		[StringLength(15)]
		public String Codigo_cliente{get;set;}
		/// <summary>
		/// Varchar (length: 403)
		/// </summary>
		[StringLength(403)]
		public String Desc_Cliente{get;set;}
		/// <summary>
		/// Int (Optional)
		/// </summary>
		public int? codigo_forma_pago{get;set;}
		/// <summary>
		/// Varchar (length: 100)
		/// </summary>
		[StringLength(100)]
		public String desc_forma_pago{get;set;}
		/// <summary>
		/// Decimal (Optional)
		/// </summary>
		public decimal? Cantidad_pendiente{get;set;}
		
		/// <summary>
		/// Cantidad, Estoc_minimo, C_prevista_prod and Cantidad_por_bulto are non-nullable and
		/// default to zero, so zero cannot be told apart from missing.
		/// </summary>
		public decimal Cantidad{get;set;}
		
		public decimal Estoc_minimo{get;set;}
		/// <summary>
		/// DateTime (Optional)
		/// </summary>
		public DateTime? Fecha_prevista_entrega{get;set;}
		
		public decimal C_prevista_prod{get;set;}
		
		public decimal Cantidad_por_bulto{get;set;}

	}
}
