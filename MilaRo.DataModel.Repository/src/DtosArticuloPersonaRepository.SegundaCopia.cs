/*
 * Repository for Dtos_articulo_personaDto with view type V_Dtos_articulo_personaDto under resource
 * name "DtosArticuloPersona", adding no members.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class DtosArticuloPersonaRepository : RepositoryV2View<Dtos_articulo_personaDto, V_Dtos_articulo_personaDto>, IDtosArticuloPersonaRepository
    {
        public DtosArticuloPersonaRepository(RestClient proxy) : base(proxy, "DtosArticuloPersona")
        {
        }
    }
}
