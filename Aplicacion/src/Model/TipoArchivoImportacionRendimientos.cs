/*
 * Enumerates the Rendimientos import file kinds XmlSafata and CsvValteria.
 */
namespace Aplicacion.Model
{
	public enum TipoArchivoImportacionRendimientos
	{
		XmlSafata,
		CsvValteria
	}
}
