/*
 * Two ways to group stakeholders, person then parameter (0) or parameter then person (1).
 */
namespace Globales
{
    public enum AgrupacionStakeHolders
    {
        Persona_parametro = 0,
        Parametro_persona = 1
    }
}
