/*
 * Binds the base repository to the "Maquinas" path and adds an existence check for a machine by
 * its string code.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class MaquinasRepository : RepositoryV2<MaquinasDto>, IMaquinasRepository
    {
        public bool Exist(string codigo)
        {
            var creadorFiltres = GetCreadorFiltres();
            // The code goes into the Codigo filter unchanged.
            creadorFiltres.NewParameter("Codigo", codigo);

            return Exist(creadorFiltres);
        }

        public MaquinasRepository(RestClient proxy) : base(proxy, "Maquinas")
        {
        }
    }
}
