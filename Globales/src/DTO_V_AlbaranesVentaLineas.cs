using System;

namespace Globales
{
	/// <summary>
	/// Vista de las lineas albaranes de venta
	/// </summary>
	public class DTO_V_AlbaranesVentaLineas
	{
		/// <summary>
		/// <para>Campo Int32 (nullable) en la Base de Datos.</para>
		/// </summary>
		public System.Nullable<int> Fk_centro { get; set; }
		/// <summary>
		/// <para>Campo Char (nullable) en la Base de Datos.</para>
		/// </summary>
		public string Desc_centro { get; set; }
		/// <summary>
		/// <para>Campo Char (nullable) en la Base de Datos.</para>
		/// </summary>
		public string Serie { get; set; }
		/// <summary>
		/// <para>Campo Int64 (nullable) en la Base de Datos.</para>
		/// </summary>
		public System.Nullable<long> Numero { get; set; }
		/// <summary>
		/// <para>Campo DateTime (nullable) en la Base de Datos.</para>
		/// </summary>
		public System.Nullable<System.DateTime> Fecha { get; set; }
		/// <summary>
		/// <para>Campo Int32 (nullable) en la Base de Datos.</para>
		/// </summary>
		public System.Nullable<int> Fk_empresa { get; set; }
		/// <summary>
		/// <para>Campo Char (nullable) en la Base de Datos.</para>
		/// </summary>
		public string Desc_empresa { get; set; }
		/// <summary>
		/// <para>Campo Char (nullable) en la Base de Datos.</para>
		/// </summary>
		public string Codigo_cliente { get; set; }
		/// <summary>
		/// <para>Campo Char (nullable) en la Base de Datos.</para>
		/// </summary>
		public string NombreCompleto { get; set; }
		/// <summary>
		/// <para>Campo Int32 (nullable) en la Base de Datos.</para>
		/// </summary>
		public System.Nullable<int> EstadoAsociado { get; set; }
		/// <summary>
		/// <para>Campo Char (nullable) en la Base de Datos.</para>
		/// </summary>
		public string Fk_articulo { get; set; }
		/// <summary>
		/// <para>Campo Char (nullable) en la Base de Datos.</para>
		/// </summary>
		public string Desc_articulo { get; set; }
		/// <summary>
		/// <para>Campo Char (nullable) en la Base de Datos.</para>
		/// </summary>
		public string Su_referencia { get; set; }
		/// <summary>
		/// <para>Campo Char (nullable) en la Base de Datos.</para>
		/// </summary>
		public string Observaciones { get; set; }
		/// <summary>
		/// <para>Campo Char (nullable) en la Base de Datos.</para>
		/// </summary>
		public string Observaciones_internas { get; set; }
		/// <summary>
		/// <para>Campo Decimal (nullable) en la Base de Datos.</para>
		/// </summary>
		public System.Nullable<decimal> Bultos { get; set; }
		/// <summary>
		/// <para>Campo Decimal (nullable) en la Base de Datos.</para>
		/// </summary>
		public System.Nullable<decimal> Cantidad_pendiente { get; set; }
		/// <summary>
		/// <para>Campo Decimal (nullable) en la Base de Datos.</para>
		/// </summary>
		public System.Nullable<decimal> Cantidad { get; set; }
		/// <summary>
		/// <para>Campo Decimal (nullable) en la Base de Datos.</para>
		/// </summary>
		public System.Nullable<decimal> Cantidad_asociada { get; set; }
		/// <summary>
		/// <para>Campo Decimal (nullable) en la Base de Datos.</para>
		/// </summary>
		public System.Nullable<decimal> Cantidad_anulada { get; set; }
		/// <summary>
		/// <para>Campo Char (nullable) en la Base de Datos.</para>
		/// </summary>
		public string Id_filtro { get; set; }
		/// <summary>
		/// <para>Campo Decimal (nullable) en la Base de Datos.</para>
		/// </summary>
		public System.Nullable<decimal> Precio_bruto { get; set; }
		/// <summary>
		/// <para>Campo Decimal (nullable) en la Base de Datos.</para>
		/// </summary>
		public System.Nullable<decimal> Importe_bruto { get; set; }
		/// <summary>
		/// <para>Campo Decimal (nullable) en la Base de Datos.</para>
		/// </summary>
		public System.Nullable<decimal> Importe_dto1 { get; set; }
		/// <summary>
		/// <para>Campo Decimal (nullable) en la Base de Datos.</para>
		/// </summary>
		public System.Nullable<decimal> Importe_dto2 { get; set; }
		/// <summary>
		/// <para>Campo Decimal (nullable) en la Base de Datos.</para>
		/// </summary>
		public System.Nullable<decimal> Importe_base { get; set; }
		/// <summary>
		/// <para>Campo Decimal (nullable) en la Base de Datos.</para>
		/// </summary>
		public System.Nullable<decimal> Importe_iva { get; set; }
		/// <summary>
		/// <para>Campo Decimal (nullable) en la Base de Datos.</para>
		/// </summary>
		public System.Nullable<decimal> Importe_impuestos_incluidos { get; set; }
	}
}
