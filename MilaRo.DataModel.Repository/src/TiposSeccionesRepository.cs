/*
 * Exposes the inherited RepositoryV2 operations for Tipos_seccionesDto under the "TiposSecciones"
 * segment.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class TiposSeccionesRepository : RepositoryV2<Tipos_seccionesDto>, ITiposSeccionesRepository
    {
        public TiposSeccionesRepository(RestClient proxy) : base(proxy, "TiposSecciones")
        {
        }
    }
}
