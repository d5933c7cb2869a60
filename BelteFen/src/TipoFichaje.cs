/*
 * Entry (1) or exit (2); no member is 0, so the default value names neither.
 */
namespace BelteFen
{
	public enum TipoFichaje
	{
              ENTRADA = 1,
              SALIDA = 2, 
	}
}
