/*
 * Repository for Operaciones_gruposDto; all of its operations come from RepositoryV2 under the key
 * "Operaciones_grupos".
 */
using RestSharp;
using BelteFen;
using MilaRo.RepositoryV2;

namespace MilaRo.DataModel.Repository
{
    public class OperacionesGruposRepository : RepositoryV2<Operaciones_gruposDto>, IOperacionesGruposRepository
    {
        public OperacionesGruposRepository(RestClient proxy) : base(proxy, "Operaciones_grupos")
        { }
    }
}
