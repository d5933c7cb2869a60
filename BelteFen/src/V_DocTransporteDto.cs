using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
	/// <summary>
	/// 
	/// Tipo: TV - Necesaria abrir tabla: true
	/// </summary>
	public class V_DocTransporteDto
	{
		
		/// <summary>
		/// Transport document row; only Numero is required, and the rest may be null or empty.
		/// </summary>
		public long Numero{get;set;}
		/// <summary>
		/// Varchar (length: 8)
		/// </summary>
		[StringLength(8)]
		public String Doc_transporte{get;set;}
		/// <summary>
		/// Date (Optional)
		/// </summary>
		public DateTime? Fecha{get;set;}
		/// <summary>
		/// Varchar (length: 20)
		/// </summary>
		[StringLength(20)]
		public String Usuario_creacion{get;set;}
		/// <summary>
		/// DateTime (Optional)
		/// </summary>
		public DateTime? Fecha_creacion{get;set;}
		/// <summary>
		/// Int (Optional)
		/// </summary>
		public int? Fk_empresa{get;set;}
		/// <summary>
		/// Varchar (length: 100)
		/// </summary>
		[StringLength(100)]
		public String Desc_empresa{get;set;}
		/// <summary>
		/// Decimal (Optional)
		/// </summary>
		public decimal? Peso_bruto{get;set;}
		/// <summary>
		/// Decimal (Optional)
		/// </summary>
		public decimal? Peso_neto{get;set;}

	}
}
