/*
 * Holds one account entry with a long Codigo and a Codigo_persona string. The split Entidad,
 * Oficina, Dc and Cuenta parts are kept separately from the Iban string, and nothing here derives
 * one form from the other.
 */
namespace BelteFen
{
    public class Personas_cuentasDto
    {
        public long Codigo { get; set; }
        public string Codigo_persona { get; set; }
        public string Entidad { get; set; }
        public string Oficina { get; set; }
        public string Dc { get; set; }
        public string Cuenta { get; set; }
        public string Iban { get; set; }
        /// <summary>
        /// Predeterminada and the Sepa flags are non-nullable and default to false. Nothing here
        /// keeps Predeterminada true on only one entry per Codigo_persona.
        /// </summary>
        public bool Predeterminada { get; set; }
        public string Descripcion { get; set; }
        public bool Sepa_19_adeudos { get; set; }
        public bool Sepa_34_transferencias { get; set; }
        public bool Sepa_58 { get; set; }
        public string Cuenta_seccion_credito { get; set; }
        public string Bic { get; set; }
    }
}
