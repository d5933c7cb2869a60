/*
 * Extends IRepository over Documentos_raeeDto with lookups and an existence check by serie and
 * numero, and a free-number query per serie. Save and Delete return a DocumentosRaeeResultDto
 * instead of a bool, and Save takes an esNuevo flag.
 */
using BelteFen;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
	public interface IDocumentosRaeeRepository : IRepository<Documentos_raeeDto>
	{
		List<DocumentosRaeeConsultaDto> GetCabeceras(DocumentosRaeeFiltroDto filtro);
		Documentos_raeeDto GetBySerieNumero(string serie, long numero);
		bool ExistsSerieNumero(string serie, long numero);
		long GetNumeroLibre(string serie);
		RaeeGruposFacturaResultDto GetGruposFactura(string serieTipoDoc, string serieFactura, long numeroFactura);
		DocumentosRaeeResultDto Save(Documentos_raeeDto doc, bool esNuevo);
		DocumentosRaeeResultDto Delete(string serie, long numero);
	}
}
