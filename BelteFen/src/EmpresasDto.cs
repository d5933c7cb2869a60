/*
 * Holds one company record: address, contact data, registry and tax identifiers, logo images,
 * e-invoicing settings and the chosen invoice submission system. The [StringLength] attributes
 * only cap lengths when DataAnnotations validation runs; setting a longer string on a property
 * does not throw by itself. CodigoString and DisplayValue have no backing field and are rebuilt
 * from Codigo and Descripcion on every read.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    /// <summary>
    /// The numeric Codigo is the key, while most other fields are optional strings, nullable values
    /// or byte arrays.
    /// </summary>
    public class EmpresasDto
    {
        /// <summary>
        /// Formats the int key as text; Codigo 12 gives "12".
        /// </summary>
        public string CodigoString => Codigo.ToString();
        /// <summary>
        /// For example, Codigo 7 and Descripcion "Central" give "7 - Central". A null Descripcion
        /// gives "7 - ", because interpolation writes null as an empty string.
        /// </summary>
        public string DisplayValue => $"{Codigo} - {Descripcion}";

        public int Codigo { get; set; }

        /// <summary>
        /// Maximum 100 characters, checked only when the model is validated.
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
        /// Nullable Guid; null means no municipality reference is set, and Municipio can still
        /// carry the name as text.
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

        /// <summary>
        /// Nullable short, unlike the string province and region codes above it.
        /// </summary>
        public short? Codigo_pais { get; set; }

        [StringLength(100)]
        public string Pais { get; set; }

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

        /// <summary>
        /// Raw image bytes; null means no logo is stored.
        /// </summary>
        public byte[] Logo { get; set; }

        public byte[] Logo_largo { get; set; }

        public byte[] Logo_pie_largo { get; set; }

        [StringLength(1000)]
        public string Datos_registro { get; set; }

        [StringLength(20)]
        public string Aragones_num_empresa { get; set; }

        [StringLength(20)]
        public string Aragones_codigo_remitente { get; set; }

        [StringLength(20)]
        public string Cif { get; set; }

        [StringLength(30)]
        public string FDA { get; set; }

        [StringLength(20)]
        public string Registro_oficial_materia_vegetal { get; set; }

        [StringLength(12)]
        public string Redur_codigo_remitente { get; set; }

        [StringLength(15)]
        public string Codigo_autorizacion_eco { get; set; }

        [StringLength(20)]
        public string CCPAE { get; set; }

        public byte[] Logo_etiqueta_palet { get; set; }

        /// <summary>
        /// Name kept as declared, in lower case; at most 2 characters.
        /// </summary>
        [StringLength(2)]
        public string alralia_codigo_empresa { get; set; }

        [StringLength(100)]
        public string Num_serie_cert_aeat { get; set; }

        [StringLength(6)]
        public string Emcs_autoridad_fiscal { get; set; }

        [StringLength(35)]
        public string Sepa_id_acreedor { get; set; }

        public short? Codigo_sage { get; set; }

        [StringLength(50)]
        public string Registro_productores_producto { get; set; }

        [StringLength(10)]
        public string Codigo_sociedad_SAP { get; set; }

        [StringLength(20)]
        public string CIF_SII { get; set; }

        [StringLength(100)]
        public string Razon_social_SII { get; set; }

        public Guid? Verifactu_empresa_id { get; set; }

        [StringLength(100)]
        public string Verifactu_nombre_certificado_predeterminado { get; set; }

        [StringLength(100)]
        public string Verifactu_nombre_certificado1 { get; set; }

        [StringLength(30)]
        public string Punto_operacional { get; set; }

        [StringLength(100)]
        public string Seres_ftp_host { get; set; }

        [StringLength(100)]
        public string Seres_ftp_usuario { get; set; }

        [StringLength(100)]
        public string Seres_ftp_password { get; set; }

        /// <summary>
        /// Nullable int; null means no port value has been set.
        /// </summary>
        public int? Seres_ftp_port { get; set; }

        public bool? No_calcular_otros_impuestos_pv { get; set; }

        [StringLength(12)]
        public string Fk_cuenta_banco_empresa { get; set; }

        /// <summary>
        /// A plain byte with no null, so a new instance starts at 0.
        /// </summary>
        public byte Sistema_recuperacion_cebe_ceco_SAP { get; set; }

        public int? Odoo_id_empresa { get; set; }

        /// <summary>
        /// A new instance starts with false unless the data source sets it.
        /// </summary>
        public bool Activo { get; set; }

        /// <summary>
        /// Subcuenta contable PGC partidas (a debe) en liquidación producción / sección genérica.
        /// </summary>
        [StringLength(12)]
        public string Cuenta_contable_liquidaciones_generica { get; set; }

        /// <summary>Certificado para FACe (.pfx); habilita emisión y recepción de facturas por FACe.</summary>
        [StringLength(100)]
        public string Face_nombre_certificado { get; set; }

        /// <summary>
        /// Nullable bool with three states: true, false, or null when not set.
        /// </summary>
        public bool? Face_entorno_pruebas { get; set; }

        [StringLength(255)]
        public string Face_email_notificaciones { get; set; }

        [StringLength(500)]
        public string Face_ruta_ficheros { get; set; }

        /// <summary>
        /// Same three-state pattern as Face_entorno_pruebas.
        /// </summary>
        public bool? Efact_entorno_pruebas { get; set; }

        /// <summary>
        /// Firma digital embebida en facturas ticket VeriFactu
        /// y presente en el estado del obligado en E-FACT.
        /// </summary>
        public byte[] Firma { get; set; }
        /// <summary>
        /// 0 = Ninguno
        /// 1 = SII
        /// 2 = VERI*FACTU
        /// 3 = Registros sin enviar
        /// 4 = TicketBAI
        /// 5 = SII Foral Navarra
        /// </summary>
        public byte Sistema_remision_facturas { get; set; }
    }
}
