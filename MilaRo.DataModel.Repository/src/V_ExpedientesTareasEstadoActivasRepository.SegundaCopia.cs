/*
 * View repository for V_ExpedientesTareasEstadoActivasDto that passes the RestClient and
 * "V_ExpedientesTareasEstadoActivas" to RepositoryV2View, with no added members.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class V_ExpedientesTareasEstadoActivasRepository : RepositoryV2View<V_ExpedientesTareasEstadoActivasDto>, IV_ExpedientesTareasEstadoActivasRepository
    {
        public V_ExpedientesTareasEstadoActivasRepository(RestClient proxy) : base(proxy, "V_ExpedientesTareasEstadoActivas")
        {
        }
    }
}
