
/*
 * Exposes whether Deca is available, plus a document type, centre and number tuple.
 */
namespace Aplicacion.Interfaces
{
    public interface IDeca
    {
		bool DecaDisponible { get; }

		(string tipoDocDeca, string centroDeca, long numeroDeca) DecaDocumento { get; }

	}
}
