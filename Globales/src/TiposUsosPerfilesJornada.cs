/*
 * Uses a workday profile can serve, valued 0 to 2.
 */
namespace Globales
{
    public enum TiposUsosPerfilesJornada { 
        ControlPresencia,
        HojasCarga,
        ServiciosRepartidor
    }
}
