/*
 * Enumerates the kinds of collection column: text, number, check, combo and date.
 */
namespace Aplicacion.FichaArbol
{
	public enum TipoColumnaColeccion
	{
		Texto,
		Numero,
		Check,
		Combo,
		Fecha,
	}
}
