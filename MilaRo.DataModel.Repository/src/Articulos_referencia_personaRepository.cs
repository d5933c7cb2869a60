/*
 * Client repository for Articulos_referencia_personaDto, adding nothing of its own; the generic
 * RepositoryV2 base supplies all operations from the RestClient and name given here.
 */
using MilaRo.RepositoryV2;
using BelteFen;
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
