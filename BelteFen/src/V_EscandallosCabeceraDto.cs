using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
	/// <summary>
	/// 
	/// Tipo: TV - Necesaria abrir tabla: true
	/// </summary>
	public class V_EscandallosCabeceraDto
	{
		/// <summary>
		/// Varchar (length: 100)
		/// </summary>
		[StringLength(100)]
		public String DescripcionArticulo{get;set;}
		
		/// <summary>
		/// Bill-of-materials header. Id is non-nullable and defaults to Guid.Empty when unset.
		/// </summary>
		public Guid Id{get;set;}
		/// <summary>
		/// Varchar (length: 22)
		/// </summary>
		[StringLength(22)]
		public String Fk_articulo{get;set;}
		/// <summary>
		/// Varchar (length: 200)
		/// </summary>
		[StringLength(200)]
		public String Descripcion{get;set;}
		/// <summary>
		/// Varchar (length: 500)
		/// </summary>
		[StringLength(500)]
		public String Observaciones{get;set;}
		
		/// <summary>
		/// Tipo is a required byte; its values are not defined in this class.
		/// </summary>
		public byte Tipo{get;set;}
		/// <summary>
		/// Varchar (length: 22)
		/// </summary>
		[StringLength(22)]
		public String Fk_articulo_agrupacion{get;set;}
		/// <summary>
		/// Varchar (length: 100)
		/// </summary>
		[StringLength(100)]
		public String Desc_articulo_agrupacion{get;set;}
		/// <summary>
		/// Varchar (length: 50)
		/// </summary>
		[StringLength(50)]
		public String Desc_do{get;set;}
		/// <summary>
		/// Varchar (length: 50)
		/// </summary>
		[StringLength(50)]
		public String Desc_unidad{get;set;}
		/// <summary>
		/// Varchar (length: 20)
		/// </summary>
		[StringLength(20)]
		public String Fk_ficha_tecnica{get;set;}
		/// <summary>
		/// Varchar (length: 150)
		/// </summary>
		[StringLength(150)]
		public String Desc_ficha_tecnica{get;set;}
		/// <summary>
		/// Int (Optional)
		/// </summary>
		public int? Fk_centro_habitual{get;set;}
		/// <summary>
		/// Varchar (length: 100)
		/// </summary>
		[StringLength(100)]
		public String Desc_centro{get;set;}
		/// <summary>
		/// Varchar (length: 20)
		/// </summary>
		[StringLength(20)]
		public String Num_revision{get;set;}
		/// <summary>
		/// Date (Optional)
		/// </summary>
		public DateTime? Fecha_revision{get;set;}
		/// <summary>
		/// Int (Optional)
		/// </summary>
		public int? Tiempo_preparacion{get;set;}
		/// <summary>
		/// Int (Optional)
		/// </summary>
		public int? Personas_necesarias{get;set;}
		/// <summary>
		/// Int (Optional)
		/// </summary>
		public int? Unidades_hora{get;set;}
		/// <summary>
		/// Decimal (Optional)
		/// </summary>
		public decimal? Dato_referencia{get;set;}
		/// <summary>
		/// Decimal (Optional)
		/// </summary>
		public decimal? Pc_margen_desv_alerta_prod_hora_pers{get;set;}
		/// <summary>
		/// Decimal (Optional)
		/// </summary>
		public decimal? Pc_margen_desv_alerta_prod_hora{get;set;}
		/// <summary>
		/// Varchar (length: 10)
		/// </summary>
		[StringLength(10)]
		public String Fk_maquina{get;set;}
		/// <summary>
		/// Varchar (length: 150)
		/// </summary>
		[StringLength(150)]
		public String Desc_maquina{get;set;}
		/// <summary>
		/// Int (Optional)
		/// </summary>
		public int? Fk_seccion{get;set;}
		/// <summary>
		/// Varchar (length: 50)
		/// </summary>
		[StringLength(50)]
		public String Desc_seccion{get;set;}
		/// <summary>
		/// Int (Optional)
		/// </summary>
		public int? Fk_grupo_escandallo{get;set;}
		/// <summary>
		/// Varchar (length: 100)
		/// </summary>
		[StringLength(100)]
		public String Desc_grupo_escandallo{get;set;}

	}
}
