/*
 * Menu option status: enabled, disabled or hidden.
 */
namespace Globales
{
    public enum EstatusOpcionMenu
    {
        Activado,
        Desactivado,
        Invisible
    }

}
