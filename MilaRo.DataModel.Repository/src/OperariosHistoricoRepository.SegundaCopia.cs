/*
 * Repository for V_OperariosHistoricoDto on the Repository base, keyed "OperariosHistorico".
 */
using RestSharp;
using BelteFen;
using MilaRo.RepositoryV2;


namespace MilaRo.DataModel.Repository
{
    public class OperariosHistoricoRepository : Repository<V_OperariosHistoricoDto>, IOperariosHistoricoRepository
    {
        public OperariosHistoricoRepository(RestClient proxy) : base(proxy, "OperariosHistorico")
        { }

        /// <summary>
        /// Lowercase alias of the inherited Proxy client.
        /// </summary>
        private RestClient proxy => Proxy;

    }
}
