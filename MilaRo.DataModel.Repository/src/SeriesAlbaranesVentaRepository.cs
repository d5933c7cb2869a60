/*
 * Repository for Series_albaranes_ventaDto on the "Series_albaranes_venta" resource, adding a
 * lookup of one series by its code.
 */
using MilaRo.RepositoryV2;
using RestSharp;
using BelteFen;

namespace MilaRo.DataModel.Repository
{
    public class SeriesAlbaranesVentaRepository : RepositoryV2<Series_albaranes_ventaDto>, ISeriesAlbaranesVentaRepository
    {
        public SeriesAlbaranesVentaRepository(RestClient Proxy)
            : base(Proxy, "Series_albaranes_venta")
        {
        }

        public Series_albaranes_ventaDto Get(string serie)
        {
            // Builds a filter with one "Serie" parameter equal to the argument and passes it to
            // the base GetEntity, whose result is returned unchanged.
            CreadorFiltres<Series_albaranes_ventaDto> creadorFiltres = this.GetCreadorFiltres();
            creadorFiltres.NewParameter("Serie", serie);
            return this.GetEntity(creadorFiltres);
        }
    }
}
