/*
 * Holds one record's values as plain settable properties, with no behaviour. Unlike the line
 * classes, most value-type members here are not nullable. Valor, Importe_retencion, Numero, Fecha
 * and the type codes always hold a value, so an unset decimal reads 0, the same as a real zero.
 * Among value-type members, only Fecha_contabilizacion, Fecha_ultima_liq_intereses and Fk_Seccion
 * can be null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.Json;

namespace BelteFen
{
    public class V_LiquidacionesRetencionesDto
    {
		public Guid Id { get; set; }
		public long Fk_liquidacion { get; set; }
		public Guid Fk_retencion { get; set; }
		[StringLength(200)]
		public string Descripcion { get; set; }
		public byte Tipo_valor { get; set; }
		public decimal Valor { get; set; }
		public byte Tipo_aplicacion { get; set; }
		public bool Capital_social { get; set; }
		[StringLength(12)]
		public string Fk_cuenta_contable { get; set; }
		public decimal Importe_retencion { get; set; }
		[StringLength(20)]
		public string Codigo_retencion { get; set; }
		public DateTime? Fecha_contabilizacion { get; set; }
		[StringLength(4)]
		public string Serie { get; set; }
		public long Numero { get; set; }
		/// <summary>
		/// A non-nullable DateTime, so an instance that was never filled holds DateTime.MinValue
		/// here.
		/// </summary>
		public DateTime Fecha { get; set; }
		public int? Fk_Seccion { get; set; }
		/// <summary>
		/// The identifier contains a non-ASCII letter, which C# allows; any name-based mapping or
		/// serialization uses this exact spelling.
		/// </summary>
		public int Fk_Campaña { get; set; }
		public short Tipo_liquidacion { get; set; }
		[StringLength(15)]
		public string Fk_persona { get; set; }
		[StringLength(403)]
		public string NombreCompleto { get; set; }
		[StringLength(50)]
		public string DescSeccion { get; set; }
		[StringLength(50)]
		public string DescCampaña { get; set; }
		public DateTime? Fecha_ultima_liq_intereses { get; set; }
		public short Clase_liquidacion { get; set; }
		[StringLength(18)]
		public string Clase_liquidacion_desc { get; set; }


    }
}
