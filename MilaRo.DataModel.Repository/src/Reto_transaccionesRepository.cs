/*
 * Binds the RepositoryV2 base to the name "Reto_transacciones" and an injected RestClient. It adds
 * no members of its own.
 */
using BelteFen;
using MilaRo.DataModel.Repository;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class Reto_transaccionesRepository : RepositoryV2<Reto_transaccionesDto>, IReto_transaccionesRepository
    {
        public Reto_transaccionesRepository(RestClient proxy) : base(proxy, "Reto_transacciones") { }

    }
}
