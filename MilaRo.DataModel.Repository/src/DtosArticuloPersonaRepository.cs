/*
 * Binds the Dtos_articulo_personaDto repository, with V_Dtos_articulo_personaDto as its view type,
 * to the "DtosArticuloPersona" resource, adding no members.
 */
using BelteFen;
using MilaRo.DataModel.Repository;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class DtosArticuloPersonaRepository : RepositoryV2View<Dtos_articulo_personaDto, V_Dtos_articulo_personaDto>, IDtosArticuloPersonaRepository
    {
        public DtosArticuloPersonaRepository(RestSharp.RestClient proxy) : base(proxy, "DtosArticuloPersona")
        {
        }
    }
}
