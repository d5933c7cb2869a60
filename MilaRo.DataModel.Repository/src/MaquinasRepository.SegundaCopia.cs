/*
 * Repository for MaquinasDto that adds an existence check by string code.
 */
using RestSharp;
using BelteFen;
using MilaRo.RepositoryV2;

namespace MilaRo.DataModel.Repository
{
    public class MaquinasRepository : RepositoryV2<MaquinasDto>, IMaquinasRepository
    {
        /// <summary>
        /// The code goes into the Codigo filter unchanged, and the inherited filter-based Exist
        /// returns the answer.
        /// </summary>
        public bool Exist(string codigo)
        {
            var creadorFiltres = GetCreadorFiltres();
            creadorFiltres.NewParameter("Codigo", codigo);
            return Exist(creadorFiltres);
        }

        public MaquinasRepository(RestClient proxy) : base(proxy, "Maquinas")
        { }
    }
}
