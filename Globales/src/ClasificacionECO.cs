/*
 * Classes numbered 1 to 4; ECO_IGP is its own value, not ECO and IGP combined as flags.
 */
namespace Globales
{
    public enum ClasificacionECO
    {
        Convencional = 1,
        ECO = 2,
        IGP = 3,
        ECO_IGP = 4
    }

}
