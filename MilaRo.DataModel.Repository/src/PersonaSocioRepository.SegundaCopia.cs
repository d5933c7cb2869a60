/*
 * Repository for Persona_socioDto that passes the RestClient and "PersonaSocio" to RepositoryV2,
 * adding no members.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class PersonaSocioRepository : RepositoryV2<Persona_socioDto>, IPersonaSocioRepository
    {
        public PersonaSocioRepository(RestClient proxy) : base(proxy, "PersonaSocio")
        {
        }
    }
}
