/*
 * Contract that maps a SerieNumeroRespDto to a document name string.
 */
using BelteFen;

namespace Aplicacion.Interfaces
{
	public interface IWebDocumentName
	{
		string GetDocumentName(SerieNumeroRespDto doc);
	}
}
