/*
 * Carries one row pairing a person with a bank account, plus that person's contact details, group
 * lists and role flags, as a plain property bag with no behaviour. The StringLength attributes
 * only set maximum lengths that DataAnnotations validation checks, and a null string passes them.
 */
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class V_PersonasCuentasDto
    {
        /// <summary>
        /// Id is a string capped at 46 characters rather than a numeric or Guid key.
        /// </summary>
        [StringLength(46)]
        public string Id { get; set; }

        [StringLength(15)]
        public string Codigo_persona { get; set; }

        [StringLength(403)]
        public string NombreCompleto { get; set; }

        public long? Codigo { get; set; }

        [StringLength(4)]
        public string Entidad { get; set; }

        [StringLength(100)]
        public string Desc_entidad { get; set; }

        [StringLength(50)]
        public string Descripcion { get; set; }

        /// <summary>
        /// 34 is the longest IBAN that the ISO 13616 format allows.
        /// </summary>
        [StringLength(34)]
        public string Iban { get; set; }

        [StringLength(15)]
        public string Bic { get; set; }

        public bool? S_credito { get; set; }

        [StringLength(10)]
        public string Cuenta { get; set; }

        public bool? Predeterminada { get; set; }
        [StringLength(1000)]
        public string GruposPersona { get; set; }
        [StringLength(1000)]
        public string NombresGruposPersona { get; set; }
        [StringLength(100)]
        public string Email1 { get; set; }
        [StringLength(20)]
        public string Telefono1 { get; set; }
        [StringLength(20)]
        public string Telefono2 { get; set; }
        public bool? No_confidencial { get; set; }
        [StringLength(15)]
        public string Fk_representante1 { get; set; }
        /// <summary>
        /// These six role flags are non-nullable and read false when unset, unlike Tercero below,
        /// where null stays distinct from false.
        /// </summary>
        public bool Cliente { get; set; }
        public bool Proveedor { get; set; }
        public bool Transportista { get; set; }
        public bool Representante { get; set; }
        public bool Cliente_seccion_credito { get; set; }
        public bool Socio { get; set; }
        public bool? Tercero { get; set; }
    }
}
