/*
 * Holds one aggregated sales-line row for a reporting cube, with every dimension and measure
 * optional. It computes a unit price from the gross amount and quantity, and leaves that price out
 * of JSON output.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace BelteFen
{
    public class V_LineasVentasCuboDto
    {
		public string SerieTipoDoc { get; set; }

		public string Serie { get; set; }
		
		public long? Numero { get; set; }
		
		public DateTime? Fecha_hora { get; set; }
		
		/// <summary>
		/// Year and month are held as numbers next to their names and a separate financial-year
		/// month, so calendar and accounting groupings can differ.
		/// </summary>
		public int? Año { get; set; }
		
		public int? Mes { get; set; }
		
		public string Nombre_mes { get; set; }
		
		public string Nombre_dia { get; set; }
		
		public short? Ejercicio_contable { get; set; }
		
		public int? Mes_ejercicio { get; set; }
		
		public string Fk_cliente { get; set; }
		
		public string NombreCompleto { get; set; }

		public string Fk_articulo { get; set; }
		
		public string Articulo_descripcion { get; set; }
		
		public string Fk_articulo_agrupacion { get; set; }
		
		public string Desc_articulo_agrupacion { get; set; }
		
		public int? Fk_centro { get; set; }
		
		public string Desc_centro { get; set; }
		
		public int? Fk_empresa { get; set; }
		
		public string Desc_empresa { get; set; }
		
		public string Desc_serie { get; set; }
		
		public int? Fk_grupo { get; set; }
		
		public string Desc_grupo { get; set; }
		
		public int? Fk_grupo_persona { get; set; }
		
		public string Desc_grupo_persona { get; set; }

		public string Pais { get; set; }

		public string Provincia { get; set; }
		
		public string Poblacion { get; set; }

		public short? Terminal { get; set; }
		
		public string Usuario { get; set; }

		public string Fk_representante1 { get; set; }
		
		public string Fk_representante2 { get; set; }

		public int? Primera_forma_pago { get; set; }
		
		/// <summary>
		/// Cantidad is the divisor for Precio below, so its value decides whether a price exists at
		/// all.
		/// </summary>
		public decimal? Cantidad { get; set; }
		
		public decimal? Bultos { get; set; }
		
		public decimal? Cantidad_Kg { get; set; }
		
		public decimal? Importe_bruto { get; set; }
		
		public decimal? Importe_descuentos { get; set; }
		
		public decimal? Importe_base { get; set; }
		
		public decimal? Importe_neto { get; set; }
		
		public decimal? Importe_total_linea { get; set; }
		
		public decimal? Coste_total { get; set; }
		
		public decimal? Margen_absoluto { get; set; }
		
		public int? Num_lineas { get; set; }

		/// <summary>
		/// JsonIgnore makes System.Text.Json skip Precio, so it is worked out on each read and
		/// never serialized. It returns null when Cantidad is null or zero or Importe_bruto is
		/// null, which avoids a DivideByZeroException. For example, Importe_bruto 50 and Cantidad 4
		/// give 12.5, and a negative quantity still divides normally.
		/// </summary>
		[JsonIgnore]
		public decimal? Precio
		{
			get
			{
				if (Cantidad!=null && Cantidad!=0 && Importe_bruto != null)
					return Importe_bruto / Cantidad;
				else
					return null;
			}
		}

	}
}
