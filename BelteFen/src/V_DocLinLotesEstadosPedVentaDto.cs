using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
	/// <summary>
	/// 
	/// Tipo: TV - Necesaria abrir tabla: true
	/// </summary>
	public class V_DocLinLotesEstadosPedVentaDto
	{
		
		/// <summary>
		/// Varchar (length: 2)
		/// </summary>
		[StringLength(2)]
		public String Tipo_doc{get;set;}
		
		/// <summary>
		/// Batch-level rows of sales order lines; Serie is limited to 4 characters here, against 6
		/// in the line-state DTOs.
		/// </summary>
		public Guid Id{get;set;}
		/// <summary>
		/// Varchar (length: 4)
		/// </summary>
		[StringLength(4)]
		public String Serie{get;set;}
		
		public long Numero{get;set;}
		/// <summary>
		/// Varchar (length: 15)
		/// </summary>
		[StringLength(15)]
		public String Almacen{get;set;}
		/// <summary>
		/// Varchar (length: 20)
		/// </summary>
		[StringLength(20)]
		public String Lote{get;set;}
		/// <summary>
		/// Varchar (length: 20)
		/// </summary>
		[StringLength(20)]
		public String Lote_etiqueta{get;set;}
		/// <summary>
		/// SmallInt
		/// </summary>
		public short Linea{get;set;}
		/// <summary>
		/// Varchar (length: 22)
		/// </summary>
		[StringLength(22)]
		public String Fk_articulo{get;set;}
		/// <summary>
		/// Varchar (length: 200)
		/// </summary>
		[StringLength(200)]
		public String Articulo_descripcion{get;set;}
		/// <summary>
		/// Decimal (Optional)
		/// </summary>
		public decimal? Bultos{get;set;}
		
		/// <summary>
		/// Cantidad and Cantidad_cargada are non-nullable, while associated and pending quantities
		/// may be null.
		/// </summary>
		public decimal Cantidad{get;set;}
		/// <summary>
		/// Decimal (Optional)
		/// </summary>
		public decimal? Cantidad_asociada{get;set;}
		/// <summary>
		/// Decimal (Optional)
		/// </summary>
		public decimal? Cantidad_pendiente{get;set;}
		
		public decimal Cantidad_cargada{get;set;}

	}
}
