/*
 * Byte-backed forecast state: open, in force, or closed, coded 0 to 2.
 */
namespace BelteFen
{
    public enum PrevisionEstadoEnum : byte
    {
        Abierta    = 0,
        Vigente    = 1,
        Cerrada    = 2
    }
}
