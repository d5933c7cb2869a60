using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
	/// <summary>
	/// 
	/// Tipo: TV - Necesaria abrir tabla: true
	/// </summary>
	public class V_DocLinEstadosPedCompraDto
	{
		
		/// <summary>
		/// Same shape as the sales-contract line state DTO, here for purchase order lines.
		/// </summary>
		public int Fk_centro{get;set;}
		/// <summary>
		/// Varchar (length: 2)
		/// </summary>
		[StringLength(2)]
		public String Tipo_doc{get;set;}
		
		public Guid Id{get;set;}
		/// <summary>
		/// Varchar (length: 6)
		/// </summary>
		[StringLength(6)]
		public String Serie{get;set;}
		
		public long Numero{get;set;}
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
		/// Associated and pending quantities are nullable while the cancelled quantity is not, so
		/// readers must handle null separately from zero.
		/// </summary>
		public decimal Cantidad{get;set;}
		/// <summary>
		/// Decimal (Optional)
		/// </summary>
		public decimal? Cantidad_asociada{get;set;}
		
		public decimal Cantidad_anulada{get;set;}
		/// <summary>
		/// Decimal (Optional)
		/// </summary>
		public decimal? Cantidad_pendiente{get;set;}
		
		/// <summary>
		/// State flags are carried as int, not bool, so any value the view returns passes through
		/// unchanged.
		/// </summary>
		public int Pendiente{get;set;}
		
		public int AsociadoTotal{get;set;}
		
		public int AsociadoParcial{get;set;}
		
		public int AnuladoTotal{get;set;}
		
		public int AsociadoAnuladoTotal{get;set;}
		
		public int PendienteAnuladoParte{get;set;}

	}
}
