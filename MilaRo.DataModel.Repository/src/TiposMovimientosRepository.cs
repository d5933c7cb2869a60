/*
 * Binds the base repository to the "Tipos_movimientos" path and fetches one movement type by its
 * string code through the base filter builder.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class TiposMovimientosRepository : RepositoryV2<Tipos_movimientosDto>, ITiposMovimientosRepository
    {
        public TiposMovimientosRepository(RestClient proxy) : base(proxy, "Tipos_movimientos")
        {
        }

        public Tipos_movimientosDto Get(string codigo)
        {
            var creadorFiltres = GetCreadorFiltres();
            // The string code is passed unchanged as the Codigo filter value.
            creadorFiltres.NewParameter("Codigo", codigo);
            return GetEntity(creadorFiltres);
        }
    }
}
