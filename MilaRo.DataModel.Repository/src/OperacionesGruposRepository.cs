/*
 * Binds the base REST repository for Operaciones_gruposDto to the "Operaciones_grupos" path, with
 * no added members.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class OperacionesGruposRepository : RepositoryV2<Operaciones_gruposDto>, IOperacionesGruposRepository
    {
        public OperacionesGruposRepository(RestClient proxy) : base(proxy, "Operaciones_grupos")
        {
        }
    }
}
