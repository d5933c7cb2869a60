using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
	/// <summary>
	/// 
	/// Tipo: TV - Necesaria abrir tabla: true
	/// </summary>
	public class V_DocLinEstadosContratosVentaDto
	{
		
		/// <summary>
		/// Plain DTO with no logic; a row of the sales-contract line state view. Non-nullable
		/// members default to zero or Guid.Empty when a column is absent.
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
		/// Cantidad is required here, while the associated and pending quantities are nullable, so
		/// a null must be told apart from zero by the consumer.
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
		/// These int flags come straight from the view; nothing in this class keeps them consistent
		/// with the quantities above.
		/// </summary>
		public int Pendiente{get;set;}
		
		public int AsociadoTotal{get;set;}
		
		public int AsociadoParcial{get;set;}
		
		public int AnuladoTotal{get;set;}
		
		public int AsociadoAnuladoTotal{get;set;}
		
		public int PendienteAnuladoParte{get;set;}

	}
}
