/*
 * Repository for vias_publicasDto under "vias_publicas". It adds an existence check by string code
 * to the inherited operations.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class ViasPublicasRepository : RepositoryV2<vias_publicasDto>, IViasPublicasRepository
    {
        public ViasPublicasRepository(RestClient proxy) : base(proxy, "vias_publicas")
        {
        }

        /// <summary>
        /// The string code goes into the "Codigo" filter unchanged, with no ToString conversion,
        /// before the inherited Exist runs.
        /// </summary>
        public bool Exist(string codigo)
        {
            CreadorFiltres<vias_publicasDto> filtre = GetCreadorFiltres();
            filtre.NewParameter("Codigo", codigo);
            return this.Exist(filtre);
        }
    }
}
