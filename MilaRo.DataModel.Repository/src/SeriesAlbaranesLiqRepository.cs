/*
 * Repository for Series_albaranes_liqDto on the "Series_albaranes_liq" resource, adding a lookup
 * of one series by its code.
 */
using MilaRo.RepositoryV2;
using RestSharp;
using BelteFen;

namespace MilaRo.DataModel.Repository
{
    public class SeriesAlbaranesLiqRepository : RepositoryV2<Series_albaranes_liqDto>, ISeriesAlbaranesLiqRepository
    {
        public SeriesAlbaranesLiqRepository(RestClient proxy)
            : base(proxy, "Series_albaranes_liq")
        {
        }

        public Series_albaranes_liqDto Get(string serie)
        {
            // Builds a filter holding the single parameter "Serie" equal to the argument and hands
            // it to the base GetEntity, whose result is returned unchanged.
            CreadorFiltres<Series_albaranes_liqDto> creadorFiltres = base.GetCreadorFiltres();
            creadorFiltres.NewParameter("Serie", serie);
            return this.GetEntity(creadorFiltres);
        }
    }
}
