/*
 * Three statuses, activated, deactivated or invisible, numbered 0 to 2 by default.
 */
namespace Globales
{
    public enum App_us_Emp_Estatus
    {
        ACTIVADO,
        DESACTIVADO,
        INVISIBLE
    }
}
