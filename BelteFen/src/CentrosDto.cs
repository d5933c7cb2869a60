/*
 * Carries the full configuration of one centre as settable properties: its address split into code
 * and name pairs for municipality, comarca, province and country, the default document series for
 * sales and purchases, contact data, GS1 numbering fields, integration settings and a second
 * address group prefixed Deca. Only CodigoString and DisplayValue are computed, both from Codigo;
 * every other member simply stores what it is given.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace BelteFen
{
    public class CentrosDto
    {
        //Propiedades

        public string CodigoString
        {
            get
            {
                return this.Codigo.ToString();
            }
        }

        /// <summary>
        /// Concatenates code and description, so Codigo 3 and Descripcion "Almacén" give "3 -
        /// Almacén"; a null Descripcion leaves "3 - ".
        /// </summary>
        public string DisplayValue
        { get { return this.Codigo.ToString() + " - " + this.Descripcion; } }

        public bool IsChecked { get; set; }

        /// <summary>
        /// Se establece como clave del centro.
        /// </summary>
        public Int32 Codigo { get; set; }

        /// <summary>
        /// StringLength only takes effect when DataAnnotations validation is run over the object;
        /// assigning a longer value through the setter is not rejected or truncated.
        /// </summary>
        [StringLength(100)]
        public string Descripcion { get; set; }

        [StringLength(5)]
        public string Via_publica { get; set; }

        [StringLength(50)]
        public string Direccion { get; set; }

        [StringLength(10)]
        public string Numero { get; set; }

        [StringLength(10)]
        public string Puerta { get; set; }
        /// <summary>
        /// Codigo_municipio is a Guid while the province and comarca codes are short strings and
        /// Codigo_pais is an Int16; each code travels with its own name field, and nothing here
        /// keeps the two in step.
        /// </summary>
        public Guid? Codigo_municipio { get; set; }

        [StringLength(100)]
        public string Municipio { get; set; }

        [StringLength(10)]
        public string Codigo_postal { get; set; }
        [StringLength(4)]
        public string Codigo_comarca { get; set; }
        [StringLength(100)]
        public string Comarca { get; set; }
        [StringLength(4)]
        public string Codigo_provincia { get; set; }
        [StringLength(100)]
        public string Provincia { get; set; }
        public Int16? Codigo_pais { get; set; }
        [StringLength(100)]
        public string Pais { get; set; }

        /// <summary>
        /// Fk_almacen_habitual allows 15 characters, more than the series references that follow.
        /// </summary>
        [StringLength(15)]
        public string Fk_almacen_habitual { get; set; }

        /// <summary>
        /// Each Fk_serie_* reference in this class is limited to 4 characters, except
        /// Fk_serie_alb_liq, which allows 6.
        /// </summary>
        [StringLength(4)]
        public string Fk_serie_fac_venta { get; set; }

        [StringLength(4)]
        public string Fk_serie_pres_venta { get; set; }

        [StringLength(4)]
        public string Fk_serie_ped_venta { get; set; }

        [StringLength(4)]
        public string Fk_serie_alb_venta { get; set; }

        [StringLength(4)]
        public string Fk_serie_ped_compra { get; set; }

        [StringLength(4)]
        public string Fk_serie_alb_compra { get; set; }

        [StringLength(4)]
        public string Fk_serie_fac_compra { get; set; }

        [StringLength(4)]
        public string Fk_serie_rec_fac_venta { get; set; }

        [StringLength(4)]
        public string Fk_serie_op { get; set; }

        [StringLength(20)]
        public string Telefono_1 { get; set; }

        [StringLength(20)]
        public string Telefono_2 { get; set; }

        [StringLength(20)]
        public string Movil { get; set; }

        [StringLength(20)]
        public string Fax { get; set; }

        [StringLength(100)]
        public string Email1 { get; set; }

        [StringLength(100)]
        public string Email2 { get; set; }
        [StringLength(10)]
        public string Piso { get; set; }

        [StringLength(4)]
        public string Fk_serie_alb_venta_tpv { get; set; }

        [StringLength(4)]
        public string Fk_serie_hoja_carga { get; set; }

        public bool Validar_alb_venta_manual { get; set; }

        /// <summary>
        /// The three gs1 string fields allow 1, 2 and 8 characters, 11 in total, and gs1_contador
        /// is a nullable int kept alongside them; nothing in this class combines or increments
        /// them.
        /// </summary>
        [StringLength(1)]
        public string gs1_indicador_extension { get; set; }

        [StringLength(2)]
        public string gs1_prefijo { get; set; }

        [StringLength(8)]
        public string gs1_codigo_empresa { get; set; }

        public int? gs1_contador { get; set; }

        /// <summary>
        /// Indica el tipo del centro.
        /// Valores posibles:
        ///0 = Central / Platafroma Logistica / Todas las Empresas
        ///1 = Cooperativa / Todas las Empresas
        ///2 = Cooperativa / Una Empresa
        ///3 = Comercial / Todas las Empresas
        ///4 = Comercial / Una Empresa
        ///5 = Comercial Online / Todas las Empresas
        ///6 = Comercial Online / Una Empresa
        ///</summary> 
        public byte Tipo_centro { get; set; }

        [StringLength(15)]
        public string Cae { get; set; }

        [StringLength(1)]
        public string Letra_inicio_lote_automatico { get; set; }

        /// <summary>
        /// Fk_plantilla1 and Fk_plantilla2 are independent nullable Int16 references; either can be
        /// left null.
        /// </summary>
        public Int16? Fk_plantilla1 { get; set; }

        public Int16? Fk_plantilla2 { get; set; }

        [StringLength(50)]
        public string Rvc_punto_descarga { get; set; }

        [StringLength(30)]
        public string Rvc_usuario { get; set; }

        [StringLength(30)]
        public string Rvc_password { get; set; }

        [StringLength(6)]
        public string Fk_serie_alb_liq { get; set; }

        public int? Fk_seccion { get; set; }

        public bool Envio_rvc { get; set; }

        [StringLength(10)]
        public string Fk_bascula_habitual { get; set; }

        [StringLength(15)]
        public string Codigo_empresa_safata { get; set; }

        /// <summary>
        /// Several flags here are bool? rather than bool, so null is a third state distinct from
        /// false; Envio_rvc and Validar_alb_venta_manual are plain bool and start as false.
        /// </summary>
        public bool? habilitar_alta_componentes_op { get; set; }

        public int? Fk_empresa_habitual { get; set; }

        [StringLength(1)]
        public string Letra_ref_local_emcs { get; set; }

        [StringLength(20)]
        public string Nif { get; set; }

        [StringLength(100)]
        public string Razon_social { get; set; }

        [StringLength(20)]
        public string Codigo_ropo { get; set; }

        public bool? Fifo_almacen_habitual { get; set; }

        [StringLength(500)]
        public string Dav_aut_comp_salida { get; set; }

        [StringLength(700)]
        public string Dav_autorizado_por { get; set; }

        public bool? Trasp_consumo_otros_centros { get; set; }

        [StringLength(100)]
        public string Dav_firma_nombre { get; set; }

        [StringLength(10)]
        public string Codigo_icg { get; set; }

        public bool? Rvc_admite_pgq { get; set; }

        [StringLength(10)]
        public string Cuenta_articulo_comodines { get; set; }

        [StringLength(10)]
        public string Codigo_centro_evnoria { get; set; }

        /// <summary>
        /// The Deca_ fields form a second description and address set with wider limits, 200
        /// characters for description and address, than the main Descripcion and Direccion.
        /// </summary>
        [StringLength(200)]
        public string Deca_descripcion { get; set; }
        [StringLength(200)]
        public string Deca_direccion { get; set; }
        [StringLength(10)]
        public string Deca_codigo_postal { get; set; }
        [StringLength(100)]
        public string Deca_municipio { get; set; }
        [StringLength(100)]
        public string Deca_provincia { get; set; }
    }
}
