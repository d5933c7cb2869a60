/*
 * Serves Tipo_incidencia records through RepositoryV2 under the "TipoIncidencia" route, with
 * nothing added.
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
