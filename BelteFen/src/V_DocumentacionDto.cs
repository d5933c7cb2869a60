using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
	/// <summary>
	/// 
	/// Tipo: TV - Necesaria abrir tabla: true
	/// </summary>
	public class V_DocumentacionDto
	{
		
		/// <summary>
		/// Attached document row. Codigo is required and Fecha_subida is the only non-nullable
		/// date.
		/// </summary>
		public long Codigo{get;set;}
		/// <summary>
		/// Varchar (length: 15)
		/// </summary>
		[StringLength(15)]
		public String Fk_cliente{get;set;}
		/// <summary>
		/// Varchar (length: 22)
		/// </summary>
		[StringLength(22)]
		public String Fk_articulo{get;set;}
		/// <summary>
		/// Varchar (length: 300)
		/// </summary>
		[StringLength(300)]
		public String Ruta_parcial{get;set;}
		/// <summary>
		/// Varchar (length: 300)
		/// </summary>
		[StringLength(300)]
		public String Nombre{get;set;}
		/// <summary>
		/// DateTime (Optional)
		/// </summary>
		public DateTime? Fecha_documento{get;set;}
		/// <summary>
		/// Varchar (length: 20)
		/// </summary>
		[StringLength(20)]
		public String Lote{get;set;}
		
		/// <summary>
		/// Fecha_subida defaults to DateTime.MinValue if it is never set.
		/// </summary>
		public DateTime Fecha_subida{get;set;}
		/// <summary>
		/// SmallInt (Optional)
		/// </summary>
		public short? Fk_tipo_documento{get;set;}
		/// <summary>
		/// Varchar (length: 200)
		/// </summary>
		[StringLength(200)]
		public String Descripcion{get;set;}
		/// <summary>
		/// Varchar (length: 15)
		/// </summary>
		[StringLength(15)]
		public String Fk_representante{get;set;}
		/// <summary>
		/// Varchar (length: 6)
		/// </summary>
		[StringLength(6)]
		public String Codigo_serie{get;set;}
		/// <summary>
		/// Int64 (Optional)
		/// </summary>
		public long? Codigo_numero{get;set;}
		/// <summary>
		/// UniqueIdentifier (Optional)
		/// </summary>
		public Guid? Codigo_unique{get;set;}
		/// <summary>
		/// Date (Optional)
		/// </summary>
		public DateTime? Fecha_caducidad{get;set;}
		/// <summary>
		/// Varchar (length: 4)
		/// </summary>
		[StringLength(4)]
		public String SerieTipoDoc{get;set;}
		/// <summary>
		/// Varchar (length: 50)
		/// </summary>
		[StringLength(50)]
		public String TipoDocumentoDescripcion{get;set;}
		/// <summary>
		/// Bit (Optional)
		/// </summary>
		public bool? Mostrar_ficha_tecnica{get;set;}
		/// <summary>
		/// Varchar (length: 403)
		/// </summary>
		[StringLength(403)]
		public String NombreCompleto{get;set;}
		/// <summary>
		/// Varchar (length: 100)
		/// </summary>
		[StringLength(100)]
		public String Desc_articulo{get;set;}
		/// <summary>
		/// NText (Optional)
		/// </summary>
		public String Notas{get;set;}
		/// <summary>
		/// Varchar (length: 30)
		/// </summary>
		[StringLength(30)]
		public String Usuario_subida{get;set;}
		/// <summary>
		/// Varchar (length: 30)
		/// </summary>
		[StringLength(30)]
		public String Referencia{get;set;}
		/// <summary>
		/// SmallInt (Optional)
		/// </summary>
		public short? Fk_tipo_doc_secundario{get;set;}
		/// <summary>
		/// Varchar (length: 50)
		/// </summary>
		[StringLength(50)]
		public String TipoDocSecundarioDescripcion{get;set;}
		/// <summary>
		/// Int (Optional)
		/// </summary>
		public int? Fk_centro{get;set;}
		/// <summary>
		/// Varchar (length: 100)
		/// </summary>
		[StringLength(100)]
		public String Desc_centro{get;set;}
		/// <summary>
		/// Varchar (length: 20)
		/// </summary>
		[StringLength(20)]
		public String Codigo_string{get;set;}

	}
}
