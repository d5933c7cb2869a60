using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
	/// <summary>
	/// 
	/// Tipo: TV - Necesaria abrir tabla: true
	/// </summary>
	public class V_DocLinEstadosPedVentaDto
	{
		
		/// <summary>
		/// Sales order line states; unlike the contract and purchase variants, it adds date,
		/// packages, loaded quantity and amounts.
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
		/// <summary>
		/// DateTime (Optional)
		/// </summary>
		public DateTime? Fecha_hora{get;set;}
		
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
		/// Decimal (Optional)
		/// </summary>
		public decimal? Bultos{get;set;}
		
		/// <summary>
		/// Here all five quantities are non-nullable, so a missing value arrives as zero rather
		/// than null.
		/// </summary>
		public decimal Cantidad{get;set;}
		
		public decimal Cantidad_asociada{get;set;}
		
		public decimal Cantidad_anulada{get;set;}
		
		public decimal Cantidad_pendiente{get;set;}
		
		/// <summary>
		/// Cantidad_cargada has a nullable counterpart in Cantidad_pendiente_cargar at the end of
		/// the class.
		/// </summary>
		public decimal Cantidad_cargada{get;set;}
		/// <summary>
		/// Decimal (Optional)
		/// </summary>
		public decimal? Importe_total_linea{get;set;}
		/// <summary>
		/// Decimal (Optional)
		/// </summary>
		public decimal? Importe_total_pendiente{get;set;}
		
		/// <summary>
		/// Flags are ints from the view and are not derived from the quantities in this class.
		/// </summary>
		public int Pendiente{get;set;}
		
		public int AsociadoTotal{get;set;}
		
		public int AsociadoParcial{get;set;}
		
		public int AnuladoTotal{get;set;}
		
		public int AsociadoAnuladoTotal{get;set;}
		
		public int PendienteAnuladoParte{get;set;}
		/// <summary>
		/// Decimal (Optional)
		/// </summary>
		public decimal? Cantidad_pendiente_cargar{get;set;}

	}
}
