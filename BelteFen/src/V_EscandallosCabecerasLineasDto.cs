using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
	/// <summary>
	/// 
	/// Tipo: TV - Necesaria abrir tabla: true
	/// </summary>
	public class V_EscandallosCabecerasLineasDto
	{
		
		/// <summary>
		/// One row per header and line pair; header data repeats on every line of the same header.
		/// </summary>
		public Guid IdCabecera{get;set;}
		
		/// <summary>
		/// Tipo and Redondeo are required bytes; their meanings are not defined in this class.
		/// </summary>
		public byte Tipo{get;set;}
		/// <summary>
		/// Decimal (Optional)
		/// </summary>
		public decimal? Grado{get;set;}
		
		/// <summary>
		/// IdLinea and IdCabecera are both required Guids, and together they identify the row.
		/// </summary>
		public Guid IdLinea{get;set;}
		/// <summary>
		/// Varchar (length: 22)
		/// </summary>
		[StringLength(22)]
		public String Articulo{get;set;}
		/// <summary>
		/// Varchar (length: 200)
		/// </summary>
		[StringLength(200)]
		public String Descripcion{get;set;}
		/// <summary>
		/// Varchar (length: 100)
		/// </summary>
		[StringLength(100)]
		public String DescArticuloCabecera{get;set;}
		/// <summary>
		/// Varchar (length: 500)
		/// </summary>
		[StringLength(500)]
		public String Observaciones{get;set;}
		/// <summary>
		/// Varchar (length: 22)
		/// </summary>
		[StringLength(22)]
		public String ArticuloComponente{get;set;}
		/// <summary>
		/// Varchar (length: 100)
		/// </summary>
		[StringLength(100)]
		public String DescArticuloComponente{get;set;}
		/// <summary>
		/// Decimal (Optional)
		/// </summary>
		public decimal? Cantidad{get;set;}
		/// <summary>
		/// SmallInt (Optional)
		/// </summary>
		public short? Orden{get;set;}
		/// <summary>
		/// Varchar (length: 500)
		/// </summary>
		[StringLength(500)]
		public String Observaciones_linea{get;set;}
		
		/// <summary>
		/// Redondeo defaults to zero when it is not set.
		/// </summary>
		public byte Redondeo{get;set;}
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
		/// Varchar (length: 22)
		/// </summary>
		[StringLength(22)]
		public String Fk_articulo_agrupacion_componente{get;set;}
		/// <summary>
		/// Varchar (length: 100)
		/// </summary>
		[StringLength(100)]
		public String Desc_articulo_agrupacion_componente{get;set;}
		/// <summary>
		/// Varchar (length: 50)
		/// </summary>
		[StringLength(50)]
		public String Desc_do_componente{get;set;}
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
		/// Decimal (Optional)
		/// </summary>
		public decimal? Ult_precio_compra_alb{get;set;}
		/// <summary>
		/// DateTime (Optional)
		/// </summary>
		public DateTime? Ult_precio_compra_alb_fecha{get;set;}
		/// <summary>
		/// Decimal (Optional)
		/// </summary>
		public decimal? Ult_precio_entrada{get;set;}
		/// <summary>
		/// Varchar (length: 4)
		/// </summary>
		[StringLength(4)]
		public String Ult_precio_entrada_tipo_doc{get;set;}
		/// <summary>
		/// DateTime (Optional)
		/// </summary>
		public DateTime? Ult_precio_entrada_fecha_doc{get;set;}
		/// <summary>
		/// Varchar (length: 10)
		/// </summary>
		[StringLength(10)]
		public String Ruta_hc{get;set;}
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
		/// <summary>
		/// Decimal (Optional)
		/// </summary>
		public decimal? Cantidad_base{get;set;}
		/// <summary>
		/// SmallInt (Optional)
		/// </summary>
		public short? Fk_unidad_cantidad{get;set;}
		/// <summary>
		/// Varchar (length: 50)
		/// </summary>
		[StringLength(50)]
		public String Desc_unidad_cantidad{get;set;}
		/// <summary>
		/// SmallInt (Optional)
		/// </summary>
		public short? Fk_unidad_cantidad_base{get;set;}
		/// <summary>
		/// Varchar (length: 50)
		/// </summary>
		[StringLength(50)]
		public String Desc_unidad_cantidad_base{get;set;}

	}
}
