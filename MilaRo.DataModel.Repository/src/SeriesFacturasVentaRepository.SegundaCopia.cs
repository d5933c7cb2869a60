using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Repositorio para acceder a las series de facturas de venta
    /// </summary>
    public class SeriesFacturasVentaRepository : RepositoryV2<Series_facturas_ventaDto>, ISeriesFacturasVentaRepository{
        /// <summary>
        /// Constructor de la clase
        /// </summary>
        /// <param name="Proxy"></param>
        public SeriesFacturasVentaRepository(RestClient Proxy) : base(Proxy, "Series_facturas_venta"){
        }
    }
}
