/*
 * Enumerates series sources: Persona, Centro, SerieOrigen and ParametrosGenerales.
 */
namespace Aplicacion.Model
{
	public enum FuenteSerie
	{
		Persona,
		Centro,
		SerieOrigen,
		ParametrosGenerales
	}
}
