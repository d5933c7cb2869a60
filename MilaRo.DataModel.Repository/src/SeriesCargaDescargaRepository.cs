/*
 * Binds Series_carga_descargaDto to the "Series_carga_descarga" resource through RepositoryV2
 * without adding operations of its own.
 */
using MilaRo.RepositoryV2;
using RestSharp;
using BelteFen;

namespace MilaRo.DataModel.Repository
{
    public class SeriesCargaDescargaRepository : RepositoryV2<Series_carga_descargaDto>, ISeriesCargaDescargaRepository
    {
        public SeriesCargaDescargaRepository(RestClient proxy)
            : base(proxy, "Series_carga_descarga")
        {
        }
    }
}
