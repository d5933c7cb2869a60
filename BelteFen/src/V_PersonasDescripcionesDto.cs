/*
 * Describes one person in full: names and identification, contact channels, role flags, two
 * representative links, dates, tags, sector names and fiscal location, with no methods. Only
 * maximum string lengths are declared, so validation rejects overlong text but never a missing
 * value.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class V_PersonasDescripcionesDto
    {
        /// <summary>
        /// Codigo is capped at 15 characters, the same cap used by the representative links below
        /// and by the person keys in the other classes here.
        /// </summary>
        [StringLength(15)]
        public string Codigo { get; set; }

        [StringLength(200)]
        public string Razon_social { get; set; }

        public bool? Persona_juridica { get; set; }

        [StringLength(200)]
        public string Nombre { get; set; }

        [StringLength(100)]
        public string Apellido1 { get; set; }

        [StringLength(100)]
        public string Apellido2 { get; set; }

        [StringLength(20)]
        public string Tipo_identificacion { get; set; }

        [StringLength(20)]
        public string Identificacion { get; set; }

        [StringLength(100)]
        public string Email1 { get; set; }

        [StringLength(100)]
        public string Email2 { get; set; }

        [StringLength(20)]
        public string Movil { get; set; }

        [StringLength(20)]
        public string Telefono_trabajo { get; set; }

        [StringLength(20)]
        public string Telefono_particular { get; set; }

        [StringLength(200)]
        public string Web { get; set; }

        public bool Cliente { get; set; }

        public bool Proveedor { get; set; }

        public bool Representante { get; set; }

        public bool Socio { get; set; }

        public bool Transportista { get; set; }

        [StringLength(15)]
        public string Fk_representante1 { get; set; }

        [StringLength(15)]
        public string Fk_representante2 { get; set; }

        public DateTime? Fecha_alta { get; set; }

        public DateTime? Fecha_baja { get; set; }

        public DateTime? Fecha_modificacion { get; set; }

        /// <summary>
        /// Tags has no length attribute, so validation puts no upper bound on it.
        /// </summary>
        public string Tags { get; set; }

        [StringLength(4000)]
        public string Sectores_nombres { get; set; }

        [StringLength(100)]
        public string Fiscal_municipio { get; set; }

        [StringLength(100)]
        public string Fiscal_provincia { get; set; }

        [StringLength(100)]
        public string Fiscal_pais { get; set; }
        /// <summary>
        /// StringLength(2) only caps the length, so a one-character value still passes; nothing
        /// here requires exactly two characters.
        /// </summary>
        [StringLength(2)]
        public string Fiscal_pais_iso2 { get; set; }
        public short? Fiscal_fk_pais { get; set; }
    }
}
