/*
 * Byte-backed forecast conflict kinds: conflict, deleted, or repeated.
 */
namespace BelteFen
{
    public enum PrevisionConflictoEnum : byte
    {
        Conflicto = 0,
        Borrada   = 1,
        Repetida  = 2
    }
}
