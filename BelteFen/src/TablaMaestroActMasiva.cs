/*
 * Master tables for bulk updates: articles, persons, person addresses.
 */
namespace BelteFen
{
	public enum TablaMaestroActMasiva
	{
        Articulos = 0,
        Personas = 1,
        PersonasDirecciones = 2,
    }

}
