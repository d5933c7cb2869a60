/*
 * Holds one flattened record as settable auto-properties with no logic: paired code and
 * description fields for location, string keys for each Fk_serie_ value, and a handful of integer,
 * Boolean and byte settings. Most members are strings or nullables and so start as null. Codigo,
 * Validar_alb_venta_manual, Tipo_centro and Envio_rvc are value types that read 0 or false when
 * never set, so on these a zero cannot be told apart from a missing value.
 */
using System;
using System.ComponentModel.DataAnnotations;


namespace BelteFen
{
    public class V_CentrosDto
    {

        /// <summary>
        /// Non-nullable Int32, so an unset instance reports 0 rather than null.
        /// </summary>
        public Int32 Codigo { get; set; }
        public String Descripcion { get; set; }
        public String Via_publica { get; set; }
        public String Direccion { get; set; }
        public String Numero { get; set; }
        public String Puerta { get; set; }
        /// <summary>
        /// Unlike the other Codigo_ fields, which are strings, this one is a nullable Guid, and
        /// Codigo_pais below is a nullable Int16.
        /// </summary>
        public Nullable<System.Guid> Codigo_municipio { get; set; }
        public String Municipio { get; set; }
        public String Codigo_postal { get; set; }
        public String Codigo_comarca { get; set; }
        public String Comarca { get; set; }
        public String Codigo_provincia { get; set; }
        public String Provincia { get; set; }
        public Nullable<System.Int16> Codigo_pais { get; set; }
        public String Pais { get; set; }
        public String Fk_almacen_habitual { get; set; }
        /// <summary>
        /// The Fk_serie_ keys from here to Fk_serie_op are independent strings; nothing in this
        /// class ties them together or checks that they are non-empty.
        /// </summary>
        public String Fk_serie_fac_venta { get; set; }
        public String Fk_serie_pres_venta { get; set; }
        public String Fk_serie_ped_venta { get; set; }
        public String Fk_serie_alb_venta { get; set; }
        public String Fk_serie_ped_compra { get; set; }
        public String Fk_serie_alb_compra { get; set; }
        public String Fk_serie_fac_compra { get; set; }
        public String Fk_serie_rec_fac_venta { get; set; }
        public String Fk_serie_op { get; set; }
        public String Telefono_1 { get; set; }
        public String Telefono_2 { get; set; }
        public String Movil { get; set; }
        public String Fax { get; set; }
        public String Email1 { get; set; }
        public String Email2 { get; set; }
        public String Piso { get; set; }
        public String Fk_serie_alb_venta_tpv { get; set; }
        public String Fk_serie_hoja_carga { get; set; }
        /// <summary>
        /// Plain Boolean, so it reads false unless set.
        /// </summary>
        public Boolean Validar_alb_venta_manual { get; set; }
        public String gs1_indicador_extension { get; set; }
        public String gs1_prefijo { get; set; }
        public String gs1_codigo_empresa { get; set; }
        /// <summary>
        /// Nullable Int32; because lifted arithmetic on null yields null, adding 1 to an unset
        /// value leaves it null rather than giving 1.
        /// </summary>
        public Nullable<System.Int32> gs1_contador { get; set; }
        /// <summary>
        /// Byte, so values run from 0 to 255, and an unset instance reads 0.
        /// </summary>
        public System.Byte Tipo_centro { get; set; }
        public String Cae { get; set; }
        public String Letra_inicio_lote_automatico { get; set; }
        public Nullable<System.Int16> Fk_plantilla1 { get; set; }
        public Nullable<System.Int16> Fk_plantilla2 { get; set; }
        public String Rvc_punto_descarga { get; set; }
        public String Rvc_usuario { get; set; }
        public String Rvc_password { get; set; }
        public String Fk_serie_alb_liq { get; set; }
        public Nullable<int> Fk_seccion { get; set; }
        public Boolean Envio_rvc { get; set; }
        public String Fk_bascula_habitual { get; set; }
        public String Codigo_empresa_safata { get; set; }
        /// <summary>
        /// Nullable, unlike the other flags here, so it has an unset state in addition to true and
        /// false.
        /// </summary>
        public Nullable<Boolean> habilitar_alta_componentes_op { get; set; }
        public Nullable<int> Fk_empresa_habitual { get; set; }
        public String Com_autonoma { get; set; }
        public String Desc_com_autonoma { get; set; }
        public String Codigo_ropo { get; set; }
        public String Codigo_icg { get; set; }
    }
}
