/*
 * Links a Fk_persona string to a non-nullable int Fk_empresa, with Fk_cuenta_banco_empresa and
 * Gln_departamento strings.
 */
namespace BelteFen
{
    public class Personas_empresasDto
    {
        public string Fk_persona { get; set; }
        public int Fk_empresa { get; set; }
        public string Fk_cuenta_banco_empresa { get; set; }
        public string Gln_departamento { get; set; }
    }
}
