/*
 * Byte-backed alert mail mode: none, immediate, periodic summary, or daily summary.
 */
namespace BelteFen
{
	public enum ModoCorreoAvisos : byte
	{
        Ninguno = 0,
        AlMomento = 1,
        ResumenCadaHoras = 2,
        ResumenDiario = 3,
    }

}
