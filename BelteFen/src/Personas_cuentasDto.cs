/*
 * Bank account of a person, kept as the Spanish CCC split into entity, branch, check digits and
 * number, next to the IBAN, BIC data, SEPA usage flags and a default mark.
 */
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class Personas_cuentasDto
    {
        /// <summary>
        /// Joins code and description, so code 7 with "Nómina" gives "7 - Nómina", and a null
        /// description gives "7 - ".
        /// </summary>
        public string DisplayValue => Codigo.ToString() + " - " + Descripcion;
        public string Entidad_Bic { get; set; }

        public long Codigo { get; set; }
        [StringLength(15)]
        public string Codigo_persona { get; set; }
        [StringLength(4)]
        public string Entidad { get; set; }
        [StringLength(4)]
        public string Oficina { get; set; }
        [StringLength(2)]
        public string Dc { get; set; }
        [StringLength(10)]
        public string Cuenta { get; set; }
        /// <summary>
        /// Normalizar strips spaces and hyphens and upper-cases this. IbanValido then needs 15 to
        /// 34 characters, or exactly 24 when it starts with ES.
        /// </summary>
        [StringLength(34)]
        public string Iban { get; set; }
        /// <summary>
        /// Validar reports an error when more than one account of the ficha is marked as default.
        /// </summary>
        public bool Predeterminada { get; set; }
        [StringLength(50)]
        public string Descripcion { get; set; }
        public bool Sepa_19_adeudos { get; set; }
        public bool Sepa_34_transferencias { get; set; }
        public bool Sepa_58 { get; set; }
        [StringLength(10)]
        public string Cuenta_seccion_credito { get; set; }
        [StringLength(15)]
        public string Bic { get; set; }
    }
}
