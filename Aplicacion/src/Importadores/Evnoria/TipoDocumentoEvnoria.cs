
/*
 * Enumerates Evnoria document types, with Desconocido first and so the default value.
 */
namespace Aplicacion.Importadores.Evnoria
{
	public enum TipoDocumentoEvnoria
	{
		Desconocido,
		Mercancia,
		Cargo,
		Recargas,
	}
}
