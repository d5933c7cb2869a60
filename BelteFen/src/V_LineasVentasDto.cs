/*
 * Holds one record's values as public get/set properties, with no methods or computed members. Its
 * first block repeats V_LineasTiquetsAlbsTpvDto member for member, except that Serie_doc_asociado
 * accepts up to 6 characters instead of 4. It adds Tpv, Fk_empresa, Desc_serie, Desc_empresa,
 * Ejercicio_contable and Mes_ejercicio at the end. Copying into the other class can fail
 * validation on Serie_doc_asociado and drops the six added members; copying from it leaves them
 * unset. Nullable members keep a missing value apart from zero or false.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.Json;

namespace BelteFen
{
    public class V_LineasVentasDto
    {
		/// <summary>
		/// At most 2 characters when validated; null still passes, because StringLength treats a
		/// missing value as valid.
		/// </summary>
		[StringLength(2)]
		public string SerieTipoDoc { get; set; }
		[StringLength(4)]
		public string Serie { get; set; }
		/// <summary>
		/// Not nullable, so 0 is what an unassigned instance holds.
		/// </summary>
		public long Numero { get; set; }
		public short Linea { get; set; }
		[StringLength(22)]
		public string Fk_articulo { get; set; }
		[StringLength(200)]
		public string Articulo_descripcion { get; set; }
		public decimal? Precio_bruto { get; set; }
		public decimal? Precio_neto { get; set; }
		public decimal? Cantidad { get; set; }
		public decimal? Importe_bruto { get; set; }
		public decimal? Imp_dto_pp { get; set; }
		public decimal? Imp_dto_esp { get; set; }
		public decimal? Importe_dto1 { get; set; }
		public decimal? Importe_dto2 { get; set; }
		public decimal? Valor_iva { get; set; }
		public decimal? Importe_neto { get; set; }
		/// <summary>
		/// A Guid value type, so it always carries a value, assigned or not.
		/// </summary>
		public Guid Id { get; set; }
		public decimal? Precio_coste_articulo { get; set; }
		public DateTime? Fecha_hora { get; set; }
		[StringLength(20)]
		public string Fk_persona_tpv { get; set; }
		public Guid? Fk_cierre_caja { get; set; }
		/// <summary>
		/// Declared int rather than int?, unlike most numeric members here, so it always carries a
		/// number.
		/// </summary>
		public int Fk_centro { get; set; }
		public short? Terminal { get; set; }
		[StringLength(30)]
		public string Usuario { get; set; }
		[StringLength(15)]
		public string Fk_cliente { get; set; }
		[StringLength(403)]
		public string NombreCompleto { get; set; }
		/// <summary>
		/// A nullable decimal: comparisons such as PVP &gt; 0 are false when PVP is null, so
		/// filters built on them skip rows with no value.
		/// </summary>
		public decimal? PVP { get; set; }
		public decimal? Importe_total_linea { get; set; }
		public decimal? Valor_dto1 { get; set; }
		public decimal? Valor_dto2 { get; set; }
		public byte? Tipo_calculo_dto2 { get; set; }
		public byte? Aplicacion_dto2 { get; set; }
		public decimal? Bultos { get; set; }
		public byte? Tipo_calculo_dto1 { get; set; }
		public decimal? Importe_base { get; set; }
		public decimal? Importe_iva { get; set; }
		public decimal? Valor_recargo { get; set; }
		public decimal? Importe_recargo { get; set; }
		public decimal? Valor_irpf { get; set; }
		public decimal? Importe_irpf { get; set; }
		public decimal? Importe_otros_impuestos { get; set; }
		public short? Fk_codigo_iva { get; set; }
		public decimal? Cantidad_anulada { get; set; }
		[StringLength(20)]
		public string Lote { get; set; }
		[StringLength(20)]
		public string Lote_etiqueta { get; set; }
		public decimal? Pmp { get; set; }
		public decimal? Pmp_lote { get; set; }
		[StringLength(1000)]
		public string Observaciones { get; set; }
		[StringLength(3)]
		public string Tipo_doc_asociado { get; set; }
		/// <summary>
		/// Allows 6 characters where V_LineasTiquetsAlbsTpvDto allows 4, so a 5- or 6-character
		/// value valid here fails validation once copied there.
		/// </summary>
		[StringLength(6)]
		public string Serie_doc_asociado { get; set; }
		public long? Numero_doc_asociado { get; set; }
		[StringLength(15)]
		public string Fito_registro { get; set; }
		public short? Fito_categoria { get; set; }
		/// <summary>
		/// Has no StringLength, so validation sets no maximum length.
		/// </summary>
		public string Tags_articulo { get; set; }
		public bool Cliente_interno { get; set; }
		public byte? Tipo_articulo_libros { get; set; }
		public byte? Tipo_formato { get; set; }
		public decimal? Articulo_peso_neto { get; set; }
		public decimal? Cantidad_Kg { get; set; }
		[StringLength(15)]
		public string Fk_almacen { get; set; }
		[StringLength(100)]
		public string Desc_centro { get; set; }
		[StringLength(22)]
		public string Fk_articulo_agrupacion { get; set; }
		[StringLength(100)]
		public string Desc_articulo_agrupacion { get; set; }
		public bool? Imprimir_lote_fac_simpl { get; set; }
		public int? Primera_forma_pago { get; set; }
		[StringLength(15)]
		public string Fk_representante1 { get; set; }
		[StringLength(15)]
		public string Fk_representante2 { get; set; }
		[StringLength(12)]
		public string Fk_cuenta_contable { get; set; }
		public bool No_incluir_pesos_listados { get; set; }
		public decimal? Capacidad { get; set; }
		public short? Linea_kit { get; set; }
		[StringLength(22)]
		public string Fk_Articulo_kit { get; set; }
		public decimal? Precio_tarifa { get; set; }
		public bool? Promocion { get; set; }
		public decimal? Cantidad_con_tara { get; set; }
		public decimal? Cantidad_tara { get; set; }
		public bool? Km0 { get; set; }
		public decimal? Porcent_margen_venta { get; set; }
		public decimal? Margen_absoluto { get; set; }
		/// <summary>
		/// A bool? has three states: true, false and null; a test written as Tpv == true treats
		/// null the same as false.
		/// </summary>
		public bool? Tpv { get; set; }
		/// <summary>
		/// Nullable, so a record with no value here keeps null instead of 0.
		/// </summary>
		public int? Fk_empresa { get; set; }
		[StringLength(100)]
		public string Desc_serie { get; set; }
		[StringLength(100)]
		public string Desc_empresa { get; set; }
		/// <summary>
		/// A short? holds -32768 through 32767, or null.
		/// </summary>
		public short? Ejercicio_contable { get; set; }
		public int? Mes_ejercicio { get; set; }


    }
}
