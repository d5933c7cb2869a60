/*
 * Binds the V_ExpedientesTareasEstadoActivasDto view repository to the
 * "V_ExpedientesTareasEstadoActivas" resource, adding nothing beyond the inherited view
 * operations.
 */
using BelteFen;
using MilaRo.DataModel.Repository;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class V_ExpedientesTareasEstadoActivasRepository :
        RepositoryV2View<V_ExpedientesTareasEstadoActivasDto>, IV_ExpedientesTareasEstadoActivasRepository
    {
        public V_ExpedientesTareasEstadoActivasRepository(RestSharp.RestClient proxy) :
            base(proxy, "V_ExpedientesTareasEstadoActivas")
        {
        }
    }
}
