/*
 * Byte-backed forecast class: official (0) or auxiliary (1).
 */
namespace BelteFen
{
    public enum PrevisionClaseEnum : byte
    {
        Oficial   = 0,
        Auxiliar  = 1
    }

}
