/*
 * Reads the "V_ExpedientesTareasEstado" view through the inherited RepositoryV2View operations;
 * the class only sets the route and the DTO type, and adds no behaviour of its own.
 */
using BelteFen;
using MilaRo.DataModel.Repository;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Read-only view repository over the "V_ExpedientesTareasEstado" resource.
    /// </summary>
    public class V_ExpedientesTareasEstadoRepository : RepositoryV2View<V_ExpedientesTareasEstadoDto>, IV_ExpedientesTareasEstadoRepository
    {
        public V_ExpedientesTareasEstadoRepository(RestSharp.RestClient proxy) : base(proxy, "V_ExpedientesTareasEstado")
        {
        }
    }
}
