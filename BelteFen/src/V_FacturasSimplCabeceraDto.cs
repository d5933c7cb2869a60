/*
 * Holds one header row for a point-of-sale invoice as plain get/set properties, and does no work
 * beyond storing values. The properties fall into groups: document identity and dates, terminal
 * and centre, customer, totals and tendered cash, related and final invoice references, five
 * representative code/name pairs, tax-submission fields, and four address blocks (TPV_,
 * C_puntual_, Fiscal_, Envio_, Fito_). The StringLength attributes only declare maximum lengths,
 * which DataAnnotations validation can check. The one computed member, N_vales, derives a count
 * from the Vales_desde/Vales_hasta range.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    /// <summary>
    /// Non-nullable members (Numero, Cerrado_tpv, Terminal, Fk_centro, Iva_incluido,
    /// Cliente_interno) read as 0 or false when never assigned, so an unset value can't be told
    /// from a real zero or false. The nullable members stay null instead.
    /// </summary>
    public class V_FacturasSimplCabeceraDto
    {
		/// <summary>
		/// Nullable bool, so it has three states, and null means something different from false.
		/// </summary>
		public bool? Con_fitosanitarios { get; set; }

		/// <summary>
		/// StringLength never trims a value; a longer string only fails when the object is
		/// validated, and null always passes the check.
		/// </summary>
		[StringLength(4)]
		public string Serie { get; set; }
		
		public long Numero { get; set; }
		
		[StringLength(100)]
		public string Desc_centro { get; set; }
		
		[StringLength(30)]
		public string Usuario { get; set; }
		
		/// <summary>
		/// The date and time are held both as one value and as separate Fecha and Hora fields, with
		/// Hora as free text of up to 30 characters. Nothing here keeps the three consistent.
		/// </summary>
		public DateTime? Fecha_hora { get; set; }
		
		public DateTime? Fecha { get; set; }
		
		[StringLength(30)]
		public string Hora { get; set; }
		
		[StringLength(15)]
		public string Fk_cliente { get; set; }
		
		public decimal? Total_factura { get; set; }
		
		public bool Cerrado_tpv { get; set; }
		
		public Guid? Fk_cierre_caja { get; set; }
		
		/// <summary>
		/// Allows the same 403 characters as Nombre_representante1 to 5, so a name can be copied
		/// between them without breaking either limit.
		/// </summary>
		[StringLength(403)]
		public string NombreCompleto { get; set; }
		
		public short Terminal { get; set; }
		
		public int Fk_centro { get; set; }
		
		public DateTime? Fecha_operacion { get; set; }
		
		[StringLength(20)]
		public string Fk_persona_tpv { get; set; }
		
		/// <summary>
		/// Works as a pair with Fk_serie_relacionada to point to another document by series and
		/// number. Both are nullable, so a header with no related document leaves both null.
		/// </summary>
		public long? Fk_numero_relacionada { get; set; }
		
		[StringLength(4)]
		public string Fk_serie_relacionada { get; set; }
		
		public DateTime? Fecha_modificacion { get; set; }
		
		[StringLength(15)]
		public string Usuario_modificacion { get; set; }
		
		/// <summary>
		/// Stored as given. Neither value is worked out from Total_factura here, so any change
		/// shown comes from whoever fills the object.
		/// </summary>
		public decimal? Importe_total_entregado { get; set; }
		
		public decimal? Cambio_entregar { get; set; }
		
		[StringLength(10)]
		public string TPV_codigo_postal { get; set; }
		
		[StringLength(300)]
		public string TPV_direccion { get; set; }
		
		[StringLength(100)]
		public string TPV_municipio { get; set; }
		
		[StringLength(200)]
		public string TPV_nombre { get; set; }
		
		public bool? Cliente_generico_tpv { get; set; }
		
		[StringLength(20)]
		public string identificacion_ficha_cliente { get; set; }
		
		[StringLength(20)]
		public string Tipo_identificacion_ficha_cliente { get; set; }
		
		[StringLength(100)]
		public string Fiscal_comarca { get; set; }
		
		public bool? EsRectificativa { get; set; }
		
		public byte? Tarifa { get; set; }
		
		public bool Iva_incluido { get; set; }
		
		public short? Fk_divisa { get; set; }
		
		/// <summary>
		/// Codes 1 to 5 pair by position with Nombre_representante1 to 5 further down, and a change
		/// to one slot should keep its code and name in step.
		/// </summary>
		[StringLength(15)]
		public string Fk_representante1 { get; set; }
		
		[StringLength(15)]
		public string Fk_representante2 { get; set; }
		
		[StringLength(15)]
		public string Fk_representante3 { get; set; }
		
		[StringLength(15)]
		public string Fk_representante4 { get; set; }
		
		[StringLength(15)]
		public string Fk_representante5 { get; set; }
		
		public decimal? Dto_pp { get; set; }
		
		public decimal? Dto_esp { get; set; }
		
		[StringLength(50)]
		public string Su_referencia { get; set; }
		
		[StringLength(1000)]
		public string Notas_internas { get; set; }
		
		[StringLength(1000)]
		public string Notas_factura { get; set; }
		
		[StringLength(10)]
		public string Dev_serie { get; set; }
		
		[StringLength(20)]
		public string Dev_numero { get; set; }
		
		[StringLength(200)]
		public string Dev_descripcion { get; set; }
		
		public short? Fk_mot_devolucion { get; set; }
		
		public DateTime? Fecha_cierre_inv { get; set; }
		
		/// <summary>
		/// A separate, nullable series, number and date, independent of Serie and Numero, so the
		/// header's own identity and this invoice reference can differ or be absent.
		/// </summary>
		[StringLength(4)]
		public string Serie_factura { get; set; }
		
		public long? Numero_factura { get; set; }
		
		public DateTime? Fecha_factura { get; set; }
		
		[StringLength(403)]
		public string Nombre_representante1 { get; set; }
		
		[StringLength(403)]
		public string Nombre_representante2 { get; set; }
		
		[StringLength(403)]
		public string Nombre_representante3 { get; set; }
		
		[StringLength(403)]
		public string Nombre_representante4 { get; set; }
		
		[StringLength(403)]
		public string Nombre_representante5 { get; set; }
		
		public bool Cliente_interno { get; set; }
		
		public int? Vales_desde { get; set; }
		
		public int? Vales_hasta { get; set; }

		/// <summary>
		/// Number of vouchers in the inclusive range from Vales_desde to Vales_hasta, worked out on
		/// every read. For example, 5 to 9 gives 9 - 5 + 1 = 5. With both ends null the fallbacks
		/// give -1 - 0 + 1 = 0, and with only Vales_desde null and Vales_hasta 3 the result is 3 -
		/// 0 + 1 = 4.
		/// </summary>
		public int N_vales
		{
			get
			{
				return (Vales_hasta ?? -1) - (Vales_desde ?? 0) + 1;
			}
		}

		public int? Fk_grupo_tpv { get; set; }
		
		[StringLength(100)]
		public string Desc_grupo_tpv { get; set; }
		
		public decimal? Importe_base { get; set; }
		
		/// <summary>
		/// Has no StringLength attribute, so validation puts no length limit on it.
		/// </summary>
		public string Formas_pago { get; set; }
		
		[StringLength(100)]
		public string Provincia_centro { get; set; }
		
		[StringLength(50)]
		public string Direccion_centro { get; set; }
		
		[StringLength(10)]
		public string CP_centro { get; set; }
		
		[StringLength(5)]
		public string Via_publica { get; set; }
		
		[StringLength(20)]
		public string Telefono_centro { get; set; }
		
		[StringLength(100)]
		public string Email_centro { get; set; }
		
		[StringLength(100)]
		public string Municipio_centro { get; set; }
		
		[StringLength(20)]
		public string Telefono_ticket { get; set; }
		
		[StringLength(50)]
		public string Otros { get; set; }

		public byte? Idioma_reportes { get; set; }
		
		[StringLength(10)]
		public string C_puntual_codigo_postal { get; set; }
		
		[StringLength(300)]
		public string C_puntual_direccion { get; set; }
		
		[StringLength(100)]
		public string C_puntual_municipio { get; set; }
		
		[StringLength(200)]
		public string C_puntual_nombre { get; set; }
		
		public DateTime? Fecha_cierre_caja { get; set; }
		
		public int? Fk_empresa { get; set; }
		
		/// <summary>
		/// The SII_ date, code and state are all nullable, so a header that was never submitted
		/// simply leaves them empty.
		/// </summary>
		public DateTime? SII_Fecha { get; set; }
		
		[StringLength(50)]
		public string SII_CSV { get; set; }
		
		public byte? SII_Estado { get; set; }
		
		[StringLength(20)]
		public string CIF_SII { get; set; }
		
		/// <summary>
		/// The fiscal block holds the address as separate parts plus identification and contact
		/// fields. The Envio_ and Fito_ blocks repeat the same part layout, so a change to one
		/// part's length may need the same change in the other two.
		/// </summary>
		[StringLength(300)]
		public string Fiscal_razon_social { get; set; }
		
		[StringLength(20)]
		public string Fiscal_identificacion { get; set; }
		
		[StringLength(20)]
		public string Fiscal_tipo_identificacion { get; set; }
		
		[StringLength(20)]
		public string Fiscal_vat { get; set; }
		
		[StringLength(200)]
		public string Fiscal_dir_descripcion { get; set; }
		
		[StringLength(5)]
		public string Fiscal_via_publica { get; set; }
		
		[StringLength(100)]
		public string Fiscal_direccion { get; set; }
		
		[StringLength(10)]
		public string Fiscal_numero { get; set; }
		
		[StringLength(10)]
		public string Fiscal_piso { get; set; }
		
		[StringLength(10)]
		public string Fiscal_puerta { get; set; }
		
		[StringLength(10)]
		public string Fiscal_bloque { get; set; }
		
		[StringLength(10)]
		public string Fiscal_escalera { get; set; }
		
		[StringLength(100)]
		public string Fiscal_direccion2 { get; set; }
		
		[StringLength(10)]
		public string Fiscal_codigo_postal { get; set; }
		
		[StringLength(100)]
		public string Fiscal_municipio { get; set; }
		
		public Guid? Fiscal_fk_municipio { get; set; }
		
		[StringLength(100)]
		public string Fiscal_provincia { get; set; }
		
		[StringLength(4)]
		public string Fiscal_fk_provincia { get; set; }
		
		[StringLength(100)]
		public string Fiscal_pais { get; set; }
		
		public short? Fiscal_fk_pais { get; set; }
		
		[StringLength(30)]
		public string Fiscal_telefono { get; set; }
		
		[StringLength(100)]
		public string Fiscal_email { get; set; }
		
		[StringLength(15)]
		public string Fiscal_cae { get; set; }
		
		[StringLength(25)]
		public string Fiscal_rc { get; set; }
		
		[StringLength(25)]
		public string Fiscal_warehouse { get; set; }
		
		/// <summary>
		/// Stored as its own value with a 171-character cap, not put together from the parts above.
		/// The Envio_ and Fito_ blocks have the same kind of field.
		/// </summary>
		[StringLength(171)]
		public string Fiscal_direccion_completa { get; set; }
		
		[StringLength(200)]
		public string Envio_dir_descripcion { get; set; }
		
		[StringLength(5)]
		public string Envio_via_publica { get; set; }
		
		[StringLength(100)]
		public string Envio_direccion { get; set; }
		
		[StringLength(10)]
		public string Envio_numero { get; set; }
		
		[StringLength(10)]
		public string Envio_piso { get; set; }
		
		[StringLength(10)]
		public string Envio_puerta { get; set; }
		
		[StringLength(10)]
		public string Envio_bloque { get; set; }
		
		[StringLength(10)]
		public string Envio_escalera { get; set; }
		
		[StringLength(100)]
		public string Envio_direccion2 { get; set; }
		
		[StringLength(10)]
		public string Envio_codigo_postal { get; set; }
		
		[StringLength(100)]
		public string Envio_municipio { get; set; }
		
		public Guid? Envio_fk_municipio { get; set; }
		
		[StringLength(100)]
		public string Envio_provincia { get; set; }
		
		[StringLength(4)]
		public string Envio_fk_provincia { get; set; }
		
		[StringLength(100)]
		public string Envio_pais { get; set; }
		
		public short? Envio_fk_pais { get; set; }
		
		[StringLength(30)]
		public string Envio_telefono { get; set; }
		
		[StringLength(100)]
		public string Envio_email { get; set; }
		
		[StringLength(15)]
		public string Envio_cae { get; set; }
		
		[StringLength(25)]
		public string Envio_rc { get; set; }
		
		[StringLength(25)]
		public string Envio_warehouse { get; set; }
		
		[StringLength(20)]
		public string Envio_vat { get; set; }
		
		/// <summary>
		/// These delivery-only fields (schedule, GLN, CHEP code) have no match in the Fiscal_ or
		/// Fito_ blocks.
		/// </summary>
		[StringLength(200)]
		public string Envio_horario_entrega { get; set; }
		
		[StringLength(30)]
		public string Envio_gln_receptor { get; set; }
		
		[StringLength(20)]
		public string Envio_codigo_chep { get; set; }
		
		[StringLength(171)]
		public string Envio_direccion_completa { get; set; }
		
		/// <summary>
		/// The phytosanitary block starts with licence and owner data, including three nullable
		/// dates, and then repeats the shared address layout. It is filled independently of
		/// Con_fitosanitarios.
		/// </summary>
		[StringLength(20)]
		public string Fito_num_carnet_aplicador { get; set; }
		
		[StringLength(20)]
		public string Fito_dni_propietario_carnet { get; set; }
		
		[StringLength(20)]
		public string Fito_codigo_ropo { get; set; }
		
		public DateTime? Fito_fecha_reto { get; set; }
		
		public DateTime? Fito_fecha_exp_anawin { get; set; }
		
		public DateTime? Fito_fecha_caducidad_carnet { get; set; }
		
		[StringLength(200)]
		public string Fito_nombre_propietario { get; set; }
		
		[StringLength(20)]
		public string Fito_identificacion_explotacion { get; set; }
		
		[StringLength(200)]
		public string Fito_dir_descripcion { get; set; }
		
		[StringLength(5)]
		public string Fito_via_publica { get; set; }
		
		[StringLength(100)]
		public string Fito_direccion { get; set; }
		
		[StringLength(10)]
		public string Fito_numero { get; set; }
		
		[StringLength(10)]
		public string Fito_piso { get; set; }
		
		[StringLength(10)]
		public string Fito_puerta { get; set; }
		
		[StringLength(10)]
		public string Fito_bloque { get; set; }
		
		[StringLength(10)]
		public string Fito_escalera { get; set; }
		
		[StringLength(100)]
		public string Fito_direccion2 { get; set; }
		
		[StringLength(10)]
		public string Fito_codigo_postal { get; set; }
		
		[StringLength(100)]
		public string Fito_municipio { get; set; }
		
		public Guid? Fito_fk_municipio { get; set; }
		
		[StringLength(100)]
		public string Fito_provincia { get; set; }
		
		[StringLength(4)]
		public string Fito_fk_provincia { get; set; }
		
		[StringLength(100)]
		public string Fito_pais { get; set; }
		
		public short? Fito_fk_pais { get; set; }
		
		[StringLength(30)]
		public string Fito_telefono { get; set; }
		
		[StringLength(100)]
		public string Fito_email { get; set; }
		
		[StringLength(171)]
		public string Fito_direccion_completa { get; set; }
    }
}
