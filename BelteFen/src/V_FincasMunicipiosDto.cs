/*
 * Holds one row of finca data with its municipality description and entity identity: Sigpac and
 * cadastral location fields, surfaces split into secano and regadío, summed and difference
 * surfaces, status bytes, irrigation fields and audit fields. The class has only plain properties,
 * and the summed and Dif_ values are stored as given, not derived here.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class V_FincasMunicipiosDto
    {
        public int Codigo { get; set; }
        [StringLength(20)]
        public string Id_finca { get; set; }
        [StringLength(100)]
        public string Descripcion { get; set; }
        [StringLength(100)]
        public string Paraje { get; set; }
        public Nullable<System.DateTime> Fecha_baja { get; set; }
        [StringLength(500)]
        public string Observaciones { get; set; }
        [StringLength(10)]
        public string Poligono { get; set; }
        [StringLength(10)]
        public string Parcela { get; set; }
        [StringLength(200)]
        public string Direccion_sigpac { get; set; }
        [StringLength(10)]
        public string Codigo_postal { get; set; }
        public Nullable<System.Guid> Codigo_municipio { get; set; }
        /// <summary>
        /// Sup_catastro, Sup_secano and Sup_regadio are independent nullable decimals. A row with
        /// 2.5 secano and 1.0 regadío does not get a Sup_catastro of 3.5 unless the source sets it.
        /// </summary>
        public Nullable<decimal> Sup_catastro { get; set; }
        public Nullable<decimal> Sup_secano { get; set; }
        public Nullable<decimal> Sup_regadio { get; set; }
        public Nullable<decimal> Suma_sup_parcelas { get; set; }
        [StringLength(30)]
        public string Usuario_creacion { get; set; }
        [StringLength(30)]
        public string Usuario_modificacion { get; set; }
        public Nullable<System.DateTime> Fecha_creacion { get; set; }
        public Nullable<System.DateTime> Fecha_modificacion { get; set; }
        /// <summary>
        /// The Dif_ fields hold differences supplied with the row; this class does not compute
        /// Dif_sup_catastro_parcela from Sup_catastro and Suma_sup_parcelas.
        /// </summary>
        public Nullable<decimal> Dif_sup_catastro_parcela { get; set; }
        public Nullable<decimal> Suma_sup_personas { get; set; }
        public Nullable<decimal> Dif_sup_catastro_persona { get; set; }
        public Nullable<decimal> Suma_pc_particiones { get; set; }
        [StringLength(10)]
        public string Zona_vitinicola { get; set; }
        [StringLength(30)]
        public string Parcela_vitivinicola { get; set; }
        /// <summary>
        /// Tipo_agricultura and Estado are non-nullable bytes, while Estado_bodega further down is
        /// nullable.
        /// </summary>
        public byte Tipo_agricultura { get; set; }
        public byte Estado { get; set; }
        /// <summary>
        /// Secano_regadio is text limited to one character under validation, so any two-character
        /// value fails the check.
        /// </summary>
        [StringLength(1)]
        public string Secano_regadio { get; set; }
        [StringLength(30)]
        public string Sigpac { get; set; }
        [StringLength(10)]
        public string Recinto { get; set; }
        /// <summary>
        /// Dun is a plain bool that defaults to false, unlike the nullable Declara_DUN in the other
        /// finca rows.
        /// </summary>
        public bool Dun { get; set; }
        [StringLength(15)]
        public string Fk_entidad { get; set; }
        [StringLength(100)]
        public string Paraje2 { get; set; }
        public Nullable<byte> Estado_bodega { get; set; }
        [StringLength(30)]
        public string Codigo_pv_rvc { get; set; }
        [StringLength(20)]
        public string Ref_catastral_urbana { get; set; }
        public Nullable<int> Año_plantacion { get; set; }
        [StringLength(100)]
        public string DescMunicipio { get; set; }
        [StringLength(403)]
        public string NombreCompletoEntidad { get; set; }
        [StringLength(20)]
        public string TipoIdentificacionEntidad { get; set; }
        [StringLength(20)]
        public string IdentificacionEntidad { get; set; }
        public Nullable<bool> Cava_guarda_superior { get; set; }
        /// <summary>
        /// Tarifa_riego and Tipo_riego are nullable byte codes, and Tipo_riego_desc holds a text
        /// form of up to 17 characters that is set independently of them.
        /// </summary>
        public Nullable<byte> Tarifa_riego { get; set; }
        public Nullable<byte> Tipo_riego { get; set; }
        [StringLength(17)]
        public string Tipo_riego_desc { get; set; }
        public Nullable<decimal> Ultima_lectura_contador { get; set; }
    }
}
