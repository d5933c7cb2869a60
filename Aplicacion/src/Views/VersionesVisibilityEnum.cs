/*
 * Enumerates three values, numbered explicitly from zero to two.
 */
namespace Aplicacion.Views{
	public enum VersionesVisibilityEnum{
		Campos = 0,
		Incidencias = 1,
		Version = 2
	}

}
