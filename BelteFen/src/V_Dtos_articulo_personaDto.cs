using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
	/// <summary>
	/// 
	/// Tipo: TV - Necesaria abrir tabla: true
	/// </summary>
	public class V_Dtos_articulo_personaDto
	{
		
		/// <summary>
		/// Per-person article discount row; both dates and both discount parts are optional.
		/// </summary>
		public Guid Id{get;set;}
		/// <summary>
		/// Varchar (length: 15)
		/// </summary>
		[StringLength(15)]
		public String Fk_persona{get;set;}
		/// <summary>
		/// Varchar (length: 22)
		/// </summary>
		[StringLength(22)]
		public String Fk_articulo{get;set;}
		/// <summary>
		/// Varchar (length: 403)
		/// </summary>
		[StringLength(403)]
		public String Desc_persona{get;set;}
		/// <summary>
		/// Varchar (length: 100)
		/// </summary>
		[StringLength(100)]
		public String Desc_articulo{get;set;}
		/// <summary>
		/// DateTime (Optional)
		/// </summary>
		public DateTime? Fecha_desde{get;set;}
		/// <summary>
		/// DateTime (Optional)
		/// </summary>
		public DateTime? Fecha_hasta{get;set;}
		/// <summary>
		/// Byte (Optional)
		/// </summary>
		public byte? Tipo_dto1{get;set;}
		/// <summary>
		/// Decimal (Optional)
		/// </summary>
		public decimal? Valor_dto1{get;set;}
		/// <summary>
		/// Byte (Optional)
		/// </summary>
		public byte? Aplicacion_dto2{get;set;}
		/// <summary>
		/// Byte (Optional)
		/// </summary>
		public byte? Tipo_dto2{get;set;}
		/// <summary>
		/// Decimal (Optional)
		/// </summary>
		public decimal? Valor_dto2{get;set;}
		/// <summary>
		/// Varchar (length: 150)
		/// </summary>
		[StringLength(150)]
		public String Descripcion_dto1{get;set;}
		/// <summary>
		/// Varchar (length: 150)
		/// </summary>
		[StringLength(150)]
		public String Descripcion_dto2{get;set;}

	}
}
