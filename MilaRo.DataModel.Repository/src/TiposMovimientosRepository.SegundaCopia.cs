/*
 * Repository for Tipos_movimientosDto that adds a lookup by string code.
 */
using RestSharp;
using BelteFen;
using MilaRo.RepositoryV2;

namespace MilaRo.DataModel.Repository
{
    public class TiposMovimientosRepository : RepositoryV2<Tipos_movimientosDto>, ITiposMovimientosRepository
    {
        public TiposMovimientosRepository(RestClient proxy) : base(proxy, "Tipos_movimientos")
        { }

        /// <summary>
        /// The code goes into the Codigo filter as given, with no conversion, and GetEntity finds
        /// the record.
        /// </summary>
        public new Tipos_movimientosDto Get(string codigo)
        {
            var creadorFiltres = GetCreadorFiltres();
            creadorFiltres.NewParameter("Codigo", codigo);
            return GetEntity(creadorFiltres);
        }
    }
}
