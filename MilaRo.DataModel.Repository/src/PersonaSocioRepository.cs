/*
 * Binds the Persona_socioDto repository to the "PersonaSocio" resource, adding nothing beyond the
 * inherited operations.
 */
using BelteFen;

using MilaRo.DataModel.Repository;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class PersonaSocioRepository : RepositoryV2<Persona_socioDto>, IPersonaSocioRepository
    {
        public PersonaSocioRepository(RestSharp.RestClient proxy) : base(proxy, "PersonaSocio")
        {
        }
    }
}
