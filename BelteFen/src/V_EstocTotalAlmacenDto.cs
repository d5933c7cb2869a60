using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
	/// <summary>
	/// 
	/// Tipo: TV - Necesaria abrir tabla: true
	/// </summary>
	public class V_EstocTotalAlmacenDto
	{
		/// <summary>
		/// Varchar (length: 22)
		/// </summary>
		[StringLength(22)]
		public String Articulo{get;set;}
		
		/// <summary>
		/// Stock total per article, centre and warehouse; Cantidad may be null when the view has no
		/// total.
		/// </summary>
		public int Fk_centro{get;set;}
		/// <summary>
		/// Varchar (length: 15)
		/// </summary>
		[StringLength(15)]
		public String Almacen{get;set;}
		/// <summary>
		/// Decimal (Optional)
		/// </summary>
		public decimal? Cantidad{get;set;}

	}
}
