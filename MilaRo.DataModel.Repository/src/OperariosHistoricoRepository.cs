/*
 * Provides reads of V_OperariosHistoricoDto through the base Repository class at the
 * "OperariosHistorico" path. The private proxy property only aliases Proxy.
 */
using BelteFen;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Lectura de OperariosHistoricoController
    /// </summary>
    public class OperariosHistoricoRepository : Repository<V_OperariosHistoricoDto>, IOperariosHistoricoRepository
    {
        public OperariosHistoricoRepository(RestClient proxy) : base(proxy, "OperariosHistorico")
        {
        }

        private RestClient proxy => Proxy;
    }
}
