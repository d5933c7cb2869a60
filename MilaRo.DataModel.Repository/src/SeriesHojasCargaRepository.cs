/*
 * Binds Series_hojas_cargaDto to the "Series_hojas_carga" resource through RepositoryV2 without
 * adding operations of its own.
 */
using MilaRo.RepositoryV2;
using RestSharp;
using BelteFen;

namespace MilaRo.DataModel.Repository
{
    public class SeriesHojasCargaRepository : RepositoryV2<Series_hojas_cargaDto>, ISeriesHojasCargaRepository
    {
        public SeriesHojasCargaRepository(RestClient proxy)
            : base(proxy, "Series_hojas_carga")
        {
        }
    }
}
