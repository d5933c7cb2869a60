/*
 * Gathers the values of one wide record into a flat object: strings capped by StringLength, plus
 * nullable numbers, flags and dates where null means no value was given. The caps are checked only
 * when DataAnnotations validation runs, for example through Validator or model binding. Plain
 * assignment or System.Text.Json deserialization accepts longer text. A null string passes the
 * length check, so as far as these attributes go every field here is optional.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace BelteFen
{
    public class FT_articulosDto
    {
        /// <summary>
        /// Codigo_FT is limited to 20 characters, while the Fk_articulo fields below allow 22.
        /// </summary>
        [StringLength(20)]
        public string Codigo_FT { get; set; }
        [StringLength(22)]
        public string Fk_articulo { get; set; }
        /// <summary>
        /// Fk_DO is a nullable short, so a missing value stays null instead of becoming zero.
        /// </summary>
        public short? Fk_DO { get; set; }
        [StringLength(22)]
        public string Fk_articulo_envase { get; set; }
        [StringLength(22)]
        public string Fk_articulo_tapon { get; set; }
        [StringLength(22)]
        public string Fk_articulo_etiqueta { get; set; }
        [StringLength(22)]
        public string Fk_articulo_palet { get; set; }
        [StringLength(22)]
        public string Fk_articulo_capsula { get; set; }
        [StringLength(22)]
        public string Fk_articulo_contra { get; set; }
        [StringLength(22)]
        public string Fk_articulo_caja { get; set; }
        [StringLength(22)]
        public string Fk_articulo_malla { get; set; }
        [StringLength(22)]
        public string Fk_articulo_separador { get; set; }
        /// <summary>
        /// Descripcion_etiqueta and Descripcion_contra carry no StringLength, so their length is
        /// never checked, unlike the 500-character box texts that follow.
        /// </summary>
        public string Descripcion_etiqueta { get; set; }
        public string Descripcion_contra { get; set; }
        [StringLength(500)]
        public string Etiqueta_caja { get; set; }
        [StringLength(500)]
        public string Descripcion_caja { get; set; }
        /// <summary>
        /// Each of these nullable flags has three states: true, false, and null for not set. Code
        /// that reads them must handle null, for example by testing == true.
        /// </summary>
        public bool? Sello_DO { get; set; }
        public bool? Fecha_collita_marca { get; set; }
        public bool? Lote_marca { get; set; }
        public bool? Fecha_envase_marca { get; set; }
        public bool? Fecha_juliana_marca { get; set; }
        public bool? Fecha_caducidad_marca { get; set; }
        /// <summary>
        /// These five codes share the four-character cap that the small code/description classes
        /// such as FT_com_onsDto use for their Codigo.
        /// </summary>
        [StringLength(4)]
        public string Fk_lote_com_on { get; set; }
        [StringLength(4)]
        public string Fk_fecha_collita_com_on { get; set; }
        [StringLength(4)]
        public string Fk_fecha_envase_com_on { get; set; }
        [StringLength(4)]
        public string Fk_fecha_juliana_com_on { get; set; }
        [StringLength(4)]
        public string Fk_fecha_caducidad_com_on { get; set; }
        /// <summary>
        /// Box and pallet counts are nullable shorts, so a count above 32767 cannot be stored.
        /// </summary>
        public short? Cajas_piso { get; set; }
        public short? Cajas_palet { get; set; }
        public short? Pisos_palet { get; set; }
        [StringLength(500)]
        public string Prevision_mensual { get; set; }
        [StringLength(500)]
        public string Estacionalidad { get; set; }
        [StringLength(500)]
        public string Info_relevante_comercial { get; set; }
        /// <summary>
        /// Status is a nullable byte holding 0 to 255 or null, and this class gives no meaning to
        /// any particular value.
        /// </summary>
        public byte? Status { get; set; }
        public DateTime? Fecha_definitiva { get; set; }
        public DateTime? Fecha_alta { get; set; }
        public DateTime? Fecha_baja { get; set; }
        public short? Edicion { get; set; }
        [StringLength(500)]
        public string Observaciones_CustServ { get; set; }
        [StringLength(150)]
        public string Descripcion { get; set; }
        [StringLength(500)]
        public string Clientes { get; set; }
        public bool? Articulo_continuidad { get; set; }
        [StringLength(500)]
        public string Info_relevante_produccion { get; set; }
        [StringLength(150)]
        public string Lote_com_on_desc { get; set; }
        [StringLength(150)]
        public string Fecha_collita_com_on_desc { get; set; }
        [StringLength(150)]
        public string Fecha_envase_com_on_desc { get; set; }
        [StringLength(150)]
        public string Fecha_juliana_com_on_desc { get; set; }
        [StringLength(150)]
        public string Fecha_caducidad_com_on_desc { get; set; }
        [StringLength(4)]
        public string Fk_FT_descripcion { get; set; }
        /// <summary>
        /// Dimensions and weights are nullable decimals with no range attribute, so zero or
        /// negative values pass validation.
        /// </summary>
        public decimal? Altura_caja { get; set; }
        public decimal? Longitud_caja { get; set; }
        public decimal? Anchura_caja { get; set; }
        public decimal? Peso_bruto_caja { get; set; }
        public decimal? Altura_palet { get; set; }
        public decimal? Longitud_palet { get; set; }
        public decimal? Anchura_palet { get; set; }
        public decimal? Peso_bruto_palet { get; set; }
        public decimal? Cantidad_por_bulto { get; set; }
        public bool? Malla { get; set; }
        public bool? Separador { get; set; }
        /// <summary>
        /// Observaciones_nueva_presentacion has no length cap.
        /// </summary>
        public string Observaciones_nueva_presentacion { get; set; }
        public bool? Ok_nueva_presentacion { get; set; }
        [StringLength(50)]
        public string Fk_GTIN13 { get; set; }
        [StringLength(50)]
        public string Fk_GTIN14 { get; set; }
        [StringLength(15)]
        public string Fk_cliente { get; set; }
        public bool? Capsula { get; set; }
        public bool? Etiqueta { get; set; }
        public bool? Contra { get; set; }
        /// <summary>
        /// The day counts are nullable ints with no range attribute, so negative values are not
        /// rejected here.
        /// </summary>
        public int? Dias_caducidad { get; set; }
        public int? Dias_consumo_preferente { get; set; }
        public int? Fk_centro_habitual { get; set; }
        [StringLength(200)]
        public string Aux1 { get; set; }
        [StringLength(200)]
        public string Aux2 { get; set; }
        [StringLength(22)]
        public string Fk_articulo_bozal { get; set; }
        public bool? Bozal { get; set; }
        /// <summary>
        /// This property name starts in lower case, and C# is case sensitive, so any code or
        /// mapping that refers to it by name must use exactly that casing.
        /// </summary>
        [StringLength(50)]
        public string configuracion_palet { get; set; }
        public int? Altura_eti_frontal { get; set; }
        public int? Altura_sello_do { get; set; }
        public int? Altura_contraetiqueta { get; set; }
        [StringLength(50)]
        public string Formato_label_caducidad { get; set; }
    }
}
