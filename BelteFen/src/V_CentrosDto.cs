// Auto generated
namespace BelteFen
{
    using System;
    /// <summary>
    /// Describes one centre by integer code and description. It holds an address split over
    /// Via_publica, Direccion, Numero, Puerta and Piso, with code-and-name pairs for municipality,
    /// comarca, province, country and Com_autonoma. It also carries phones, emails, many
    /// four-character document series codes, gs1_ numbering parts, lot and template settings, and
    /// several flags. All members are settable auto-properties with no logic, so whoever fills the
    /// object keeps each code consistent with its paired name, such as Codigo_provincia with
    /// Provincia.
    /// </summary>
    public class V_CentrosDto
    {
        public System.Int32 Codigo { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(100)] public System.String Descripcion { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(5)] public System.String Via_publica { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(50)] public System.String Direccion { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(10)] public System.String Numero { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(10)] public System.String Puerta { get; set; }
        /// <summary>
        /// Codigo_municipio is a nullable Guid, while Codigo_comarca and Codigo_provincia are
        /// strings of up to 4 characters and Codigo_pais is a nullable Int16. Each place key
        /// therefore has its own type and null rule.
        /// </summary>
        public System.Nullable<System.Guid> Codigo_municipio { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(100)] public System.String Municipio { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(10)] public System.String Codigo_postal { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(4)] public System.String Codigo_comarca { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(100)] public System.String Comarca { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(4)] public System.String Codigo_provincia { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(100)] public System.String Provincia { get; set; }
        public System.Nullable<System.Int16> Codigo_pais { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(100)] public System.String Pais { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(15)] public System.String Fk_almacen_habitual { get; set; }
        /// <summary>
        /// Each Fk_serie_* field holds a series code of at most 4 characters. A null value passes
        /// StringLength validation, so a centre can leave any of these unset.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(4)] public System.String Fk_serie_fac_venta { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(4)] public System.String Fk_serie_pres_venta { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(4)] public System.String Fk_serie_ped_venta { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(4)] public System.String Fk_serie_alb_venta { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(4)] public System.String Fk_serie_ped_compra { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(4)] public System.String Fk_serie_alb_compra { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(4)] public System.String Fk_serie_fac_compra { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(4)] public System.String Fk_serie_rec_fac_venta { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(4)] public System.String Fk_serie_op { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(20)] public System.String Telefono_1 { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(20)] public System.String Telefono_2 { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(20)] public System.String Movil { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(20)] public System.String Fax { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(100)] public System.String Email1 { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(100)] public System.String Email2 { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(10)] public System.String Piso { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(4)] public System.String Fk_serie_alb_venta_tpv { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(4)] public System.String Fk_serie_hoja_carga { get; set; }
        /// <summary>
        /// Validar_alb_venta_manual is a plain bool, so an unset value reads as false, never null.
        /// </summary>
        public System.Boolean Validar_alb_venta_manual { get; set; }
        /// <summary>
        /// The gs1_ strings are capped at 1, 2 and 8 characters: an 8-character gs1_codigo_empresa
        /// validates and a 9-character one fails. gs1_contador is a nullable Int32, and nothing in
        /// this class increments it.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(1)] public System.String gs1_indicador_extension { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(2)] public System.String gs1_prefijo { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(8)] public System.String gs1_codigo_empresa { get; set; }
        public System.Nullable<System.Int32> gs1_contador { get; set; }
        /// <summary>
        /// Tipo_centro is a non-nullable byte from 0 to 255 that defaults to 0. The codes it can
        /// take are not defined here.
        /// </summary>
        public System.Byte Tipo_centro { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(15)] public System.String Cae { get; set; }
        /// <summary>
        /// StringLength(1) sets only a maximum, so an empty string validates here just as a single
        /// letter does.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(1)] public System.String Letra_inicio_lote_automatico { get; set; }
        public System.Nullable<System.Int16> Fk_plantilla1 { get; set; }
        public System.Nullable<System.Int16> Fk_plantilla2 { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(50)] public System.String Rvc_punto_descarga { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(30)] public System.String Rvc_usuario { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(30)] public System.String Rvc_password { get; set; }
        /// <summary>
        /// Fk_serie_alb_liq allows 6 characters while the other series fields allow 4, so a value
        /// valid here can fail validation in those fields.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(6)] public System.String Fk_serie_alb_liq { get; set; }
        public System.Nullable<System.Int32> Fk_seccion { get; set; }
        public System.Boolean Envio_rvc { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(10)] public System.String Fk_bascula_habitual { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(15)] public System.String Codigo_empresa_safata { get; set; }
        /// <summary>
        /// habilitar_alta_componentes_op is a nullable bool, unlike Envio_rvc and
        /// Validar_alb_venta_manual, so it can also be null.
        /// </summary>
        public System.Nullable<System.Boolean> habilitar_alta_componentes_op { get; set; }
        public System.Nullable<System.Int32> Fk_empresa_habitual { get; set; }
        /// <summary>
        /// Com_autonoma is capped at 2 characters and its name at 50, shorter than the 100 allowed
        /// for Provincia and Pais.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(2)] public System.String Com_autonoma { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(50)] public System.String Desc_com_autonoma { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(20)] public System.String Codigo_ropo { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(10)] public System.String Codigo_icg { get; set; }
    }
}
