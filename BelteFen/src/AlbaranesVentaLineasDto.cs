/*
 * Carries one line as a flat set of auto-properties with no behaviour: every value is set and read
 * by outside code, and nothing here computes a field from another or checks one against another.
 * The [StringLength] attributes only apply when something runs DataAnnotations validation, so
 * assigning a longer string never throws here. Nullable value types can hold null when a value is
 * absent. The non-nullable ones, such as Id, Numero, Linea, EsFitosanitario and the plain bools,
 * read as their type's default when never assigned.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class AlbaranesVentaLineasDto
    {
        /// <summary>
        /// Nullable, so a line with no Fk_centro stays null rather than 0; Desc_centro is a
        /// separate string and nothing here keeps the two consistent.
        /// </summary>
        public int? Fk_centro { get; set; }
        [StringLength(100)]
        public string Desc_centro { get; set; }
        /// <summary>
        /// Non-nullable Guid with no null state: until assigned it holds default(Guid), so a
        /// missing value cannot be detected by a null check.
        /// </summary>
        public Guid Id { get; set; }
        /// <summary>
        /// Validation fails above 4 characters, so a five-character value such as "ABCDE" is
        /// rejected; null passes because StringLength does not reject null.
        /// </summary>
        [StringLength(4)]
        public string Serie { get; set; }
        /// <summary>
        /// As a long, Numero can exceed int.MaxValue (2,147,483,647); being non-nullable, it reads
        /// 0 when never assigned.
        /// </summary>
        public long Numero { get; set; }
        public bool? Bascula { get; set; }
        /// <summary>
        /// Date and time are held apart: Fecha is a nullable DateTime and Hora is free text of up
        /// to 30 characters, and nothing here parses or combines them.
        /// </summary>
        public DateTime? Fecha { get; set; }
        [StringLength(30)]
        public string Hora { get; set; }
        [StringLength(15)]
        public string Codigo_cliente { get; set; }
        /// <summary>
        /// Validation accepts up to 403 characters and rejects a string of 404.
        /// </summary>
        [StringLength(403)]
        public string NombreCompleto { get; set; }
        /// <summary>
        /// A short caps the value at 32,767, so assigning from an int needs a cast; an unchecked
        /// cast of 40,000 wraps to -25,536.
        /// </summary>
        public short Linea { get; set; }
        [StringLength(22)]
        public string Fk_articulo { get; set; }
        [StringLength(200)]
        public string Articulo_descripcion { get; set; }
        /// <summary>
        /// Amounts and quantities are decimal?, so null stays distinct from an explicit 0; C#
        /// lifted arithmetic yields null if either operand is null, e.g. Cantidad * Precio_neto is
        /// null when Cantidad is null.
        /// </summary>
        public decimal? Precio_tarifa { get; set; }
        public decimal? Precio_con_dtos_linea { get; set; }
        /// <summary>
        /// Plain bool: defaults to false when not set and has no unknown state, unlike the bool?
        /// fields such as Bascula.
        /// </summary>
        public bool No_inventariable { get; set; }
        [StringLength(22)]
        public string Fk_articulo_kit { get; set; }
        public short? Linea_kit { get; set; }
        public decimal? Precio_coste_articulo { get; set; }
        public decimal? Precio_bruto { get; set; }
        public decimal? Precio_neto { get; set; }
        public decimal? Bultos { get; set; }
        public decimal? Cantidad { get; set; }
        public decimal? Importe_bruto { get; set; }
        public decimal? Imp_dto_pp { get; set; }
        public decimal? Imp_dto_esp { get; set; }
        /// <summary>
        /// A byte? accepts 0 to 255 or null; nothing here limits it to particular codes or ties it
        /// to Valor_dto1 and Importe_dto1.
        /// </summary>
        public byte? Tipo_calculo_dto1 { get; set; }
        public decimal? Valor_dto1 { get; set; }
        public decimal? Importe_dto1 { get; set; }
        public byte? Tipo_calculo_dto2 { get; set; }
        public byte? Aplicacion_dto2 { get; set; }
        public decimal? Valor_dto2 { get; set; }
        public decimal? Importe_dto2 { get; set; }
        /// <summary>
        /// The five type fields are named Tipo_calculo_comisiones and then Tipo_calculo_comision2
        /// to 5, so code that builds names from a number must handle the first one separately.
        /// </summary>
        public byte? Tipo_calculo_comisiones { get; set; }
        public byte? Tipo_calculo_comision2 { get; set; }
        public byte? Tipo_calculo_comision3 { get; set; }
        public byte? Tipo_calculo_comision4 { get; set; }
        public byte? Tipo_calculo_comision5 { get; set; }

        /// <summary>
        /// Each Valor_/Importe_ pair is two independent properties; setting one leaves the other
        /// unchanged.
        /// </summary>
        public decimal? Valor_comision1 { get; set; }
        public decimal? Importe_comision1 { get; set; }
        public decimal? Valor_comision2 { get; set; }
        public decimal? Importe_comision2 { get; set; }
        public decimal? Valor_comision3 { get; set; }
        public decimal? Importe_comision3 { get; set; }
        public decimal? Valor_comision4 { get; set; }
        public decimal? Importe_comision4 { get; set; }
        public decimal? Valor_comision5 { get; set; }
        public decimal? Importe_comision5 { get; set; }
        /// <summary>
        /// Base, tax and total amounts are stored as given; for example, nothing here recalculates
        /// Importe_total_linea when Importe_iva changes.
        /// </summary>
        public decimal? Importe_base { get; set; }
        public decimal? Importe_base_incrementado { get; set; }
        public decimal? Valor_iva { get; set; }
        public decimal? Importe_iva { get; set; }
        public decimal? Valor_recargo { get; set; }
        public decimal? Importe_recargo { get; set; }
        public decimal? Valor_irpf { get; set; }
        public decimal? Importe_irpf { get; set; }
        public decimal? Importe_otros_impuestos { get; set; }
        public decimal? Importe_total_linea { get; set; }
        public int? Centro_analitico1 { get; set; }
        public int? Centro_analitico2 { get; set; }
        public short? Codigo_iva { get; set; }
        public byte? Aplicacion_irpf { get; set; }
        /// <summary>
        /// The *_doc_asociado fields (type, series, number and Guid) are all optional, and nothing
        /// requires them to be set or cleared together.
        /// </summary>
        [StringLength(3)]
        public string Tipo_doc_asociado { get; set; }
        [StringLength(4)]
        public string Serie_doc_asociado { get; set; }
        public long? Numero_doc_asociado { get; set; }
        public Guid? Id_doc_asociado { get; set; }
        public decimal? Cantidad_anulada { get; set; }
        /// <summary>
        /// Non-nullable bool, so it reads false when not set.
        /// </summary>
        public bool Anular_restante { get; set; }
        [StringLength(1000)]
        public string Observaciones { get; set; }
        [StringLength(1000)]
        public string Observaciones_internas { get; set; }
        public short? Orden { get; set; }
        [StringLength(12)]
        public string Fk_cuenta_contable { get; set; }
        public decimal? Peso_bruto { get; set; }
        public decimal? Peso_neto { get; set; }
        [StringLength(150)]
        public string Descripcion_dto1 { get; set; }
        [StringLength(150)]
        public string Descripcion_dto2 { get; set; }
        public bool Promocion { get; set; }
        public decimal? PVP { get; set; }
        public decimal? Importe_impuestos_incluidos { get; set; }
        public decimal? Importe_neto { get; set; }
        public Guid? Fk_expediente { get; set; }
        [StringLength(4)]
        public string Serie_expediente { get; set; }
        public byte? Tipo_articulo_libros { get; set; }
        public long? Numero_expediente { get; set; }
        public bool Tarifa_iva_incluido { get; set; }
        [StringLength(30)]
        public string Aux_codigo { get; set; }
        public short? Fk_articulo_tipo { get; set; }
        [StringLength(22)]
        public string Fk_articulo_agrupacion { get; set; }
        public decimal? Capacidad { get; set; }
        [StringLength(100)]
        public string Desc_art_agrupacion { get; set; }
        [StringLength(50)]
        public string Su_referencia_doc_asociado { get; set; }
        public DateTime? Fecha_doc_asociado { get; set; }
        public short? Fito_categoria { get; set; }
        [StringLength(15)]
        public string Fito_registro { get; set; }
        [StringLength(10)]
        public string Fk_codigo_arancelario { get; set; }
        [StringLength(200)]
        public string Desc_codigo_arancelario { get; set; }
        [StringLength(2)]
        public string Fk_color { get; set; }
        [StringLength(100)]
        public string Desc_color { get; set; }
        public decimal? Grado_alcoholico { get; set; }
        [StringLength(100)]
        public string Desc_articulo_traduccion { get; set; }
        [StringLength(30)]
        public string Ref_articulo_persona { get; set; }
        [StringLength(100)]
        public string Desc_ref_articulo_persona { get; set; }
        [StringLength(10)]
        public string Desc_unidad_breve { get; set; }
        /// <summary>
        /// Typed int rather than bool, so it holds any int value and defaults to 0.
        /// </summary>
        public int EsFitosanitario { get; set; }
        [StringLength(50)]
        public string Desc_do { get; set; }
        /// <summary>
        /// Lowercase fk_do differs in casing from the other Fk_ properties, so any case-sensitive
        /// name matching must use exactly this spelling.
        /// </summary>
        public short? fk_do { get; set; }
        public decimal? Articulo_peso_neto { get; set; }
        /// <summary>
        /// Has no StringLength, so validation sets no length limit on this string; Texto_alb_fac is
        /// the same.
        /// </summary>
        public string Tags_articulo { get; set; }
        public bool? Cliente_interno { get; set; }
        public byte? Tipo_formato { get; set; }
        public bool? Remesado_bbva { get; set; }
        public decimal? Cantidad_por_bulto { get; set; }
        public bool No_imprimir_caducidad_docs { get; set; }
        /// <summary>
        /// The ñ is a valid C# identifier character, so any external name matched against this
        /// property must contain the same character.
        /// </summary>
        public bool? No_mostrar_añada_en_docs { get; set; }
        [StringLength(4)]
        public string Libro_tipo_mov { get; set; }
        public long? Libro_num_mov { get; set; }
        public short? Libro_linea_mov { get; set; }
        public Guid? Libro_Id { get; set; }
        /// <summary>
        /// Cantidad2 and Precio2 are separate optional decimals and are not derived from Cantidad
        /// or the other prices.
        /// </summary>
        public decimal? Cantidad2 { get; set; }
        public decimal? Precio2 { get; set; }
        public bool? Tpv { get; set; }
        /// <summary>
        /// Five parallel strings of up to 15 characters each, numbered 1 to 5 like the commission
        /// fields, with nothing here linking them to those fields.
        /// </summary>
        [StringLength(15)]
        public string Representante1 { get; set; }
        [StringLength(15)]
        public string Representante2 { get; set; }
        [StringLength(15)]
        public string Representante3 { get; set; }
        [StringLength(15)]
        public string Representante4 { get; set; }
        [StringLength(15)]
        public string Representante5 { get; set; }
        public int? Forma_pago { get; set; }
        [StringLength(100)]
        public string Desc_articulo_original { get; set; }
        public bool No_incluir_pesos_listados { get; set; }
        public long? Remesa_gasoil { get; set; }
        [StringLength(50)]
        public string Su_ref_cabecera { get; set; }
        /// <summary>
        /// Non-nullable int, so it reads 0 when not set.
        /// </summary>
        public int Estado_asociado { get; set; }
        public bool? Autoconsumo { get; set; }
        [StringLength(22)]
        public string Fk_art_agrup_autoconsumo { get; set; }
        [StringLength(100)]
        public string Desc_art_agrup_autoconsumo { get; set; }
        public decimal? Cantidad_litros { get; set; }
        public decimal? Cantidad_Kg { get; set; }
        public DateTime? Fecha_control { get; set; }
        [StringLength(20)]
        public string Codigo_chep { get; set; }
        public byte? Clasificacion_ECO { get; set; }
        [StringLength(12)]
        public string Desc_clasificacion_Eco { get; set; }
        public bool? No_imprimir_cant_precios_componentes { get; set; }
        public bool? No_imprimir_componentes { get; set; }
        [StringLength(40)]
        public string Matricula { get; set; }
        [StringLength(15)]
        public string Codigo_transportista { get; set; }
        [StringLength(403)]
        public string Nombre_transportista { get; set; }
        [StringLength(100)]
        public string PaisEnv { get; set; }
        [StringLength(100)]
        public string Pais { get; set; }
        [StringLength(100)]
        public string Fiscal_pais { get; set; }
        public short? Fiscal_fk_pais { get; set; }
        [StringLength(100)]
        public string Envio_pais { get; set; }
        public short? Envio_fk_pais { get; set; }
        [StringLength(50)]
        public string GTIN13 { get; set; }
        [StringLength(50)]
        public string GTIN14 { get; set; }
        public int? Dias_pedido_albaran { get; set; }
        public bool? No_incluir_packing_list { get; set; }
        public decimal? Dif_precio_tarifa { get; set; }
        public decimal? ContenidoNeto { get; set; }
        public string Texto_alb_fac { get; set; }
        [StringLength(15)]
        public string Fk_proveedor_habitual { get; set; }
        [StringLength(403)]
        public string NomProveedorHabitual { get; set; }
        [StringLength(30)]
        public string Ref_articulo_proveedor { get; set; }
        [StringLength(100)]
        public string Desc_ref_articulo_proveedor { get; set; }
        [StringLength(20)]
        public string Fiscal_identificacion { get; set; }
        [StringLength(20)]
        public string Id_finca { get; set; }
        /// <summary>
        /// Both readings are stored as given; no difference between them is held or calculated
        /// here.
        /// </summary>
        public decimal? Lectura_anterior { get; set; }
        public decimal? Lectura_actual { get; set; }


    }

}
