/*
 * View repository for V_ExpedientesTareasEstadoDto that passes the RestClient and
 * "V_ExpedientesTareasEstado" to RepositoryV2View.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class V_ExpedientesTareasEstadoRepository : RepositoryV2View<V_ExpedientesTareasEstadoDto>, IV_ExpedientesTareasEstadoRepository
    {
        public V_ExpedientesTareasEstadoRepository(RestClient proxy) : base(proxy, "V_ExpedientesTareasEstado")
        {
        }
    }
}
