/*
 * Generic repository for incident type records bound to "TipoIncidencia", with no extra calls.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class TipoIncidenciaRepository : RepositoryV2<Tipo_incidenciaDto>, ITipoIncidenciaRepository
    {
        public TipoIncidenciaRepository(RestClient proxy) : base(proxy, "TipoIncidencia") { }


    }
}
