/*
 * Enumerates process info kinds; ValidarDocumentosIntegracion is its only member, value zero.
 */
namespace Aplicacion.Model
{
	public enum TipoInfoProceso
	{
		ValidarDocumentosIntegracion
	}
}
