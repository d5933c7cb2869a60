/*
 * REST repository for Articulos_grupos_contablesDto; it adds nothing to the base class beyond the
 * resource name "ArticulosGruposContables".
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class ArticulosGruposContablesRepository : RepositoryV2<Articulos_grupos_contablesDto>, IArticulosGruposContablesRepository
    {
        public ArticulosGruposContablesRepository(RestClient proxy) : base(proxy, "ArticulosGruposContables")

        {
        }
    }
}
