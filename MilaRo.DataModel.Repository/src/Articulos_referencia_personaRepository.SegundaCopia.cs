/*
 * Repository for Articulos_referencia_personaDto that passes the RestClient and the
 * "Articulos_referencia_persona" resource name to RepositoryV2, with no extra members.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class Articulos_referencia_personaRepository : RepositoryV2<Articulos_referencia_personaDto>, IArticulos_referencia_personaRepository
    {
        public Articulos_referencia_personaRepository(RestClient proxy) : base(proxy, "Articulos_referencia_persona")
        {
        }
    }
}
