/*
 * Series_albaranes_venta client that adds a single-entity lookup by series code to the inherited
 * RepositoryV2 operations.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository{
    public class SeriesAlbaranesVentaRepository : RepositoryV2<Series_albaranes_ventaDto>, ISeriesAlbaranesVentaRepository
    {
        public SeriesAlbaranesVentaRepository(RestClient Proxy) :base(Proxy, "Series_albaranes_venta")
        {
        }

        public Series_albaranes_ventaDto Get(string serie){
            // A fresh filter from the base class gets one Serie condition, and GetEntity returns
            // the match.
            var query = GetCreadorFiltres();
            query.NewParameter("Serie", serie);
            return GetEntity(query);
        }
    }
}
