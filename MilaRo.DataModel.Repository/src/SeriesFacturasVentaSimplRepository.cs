/*
 * Generic RepositoryV2 access to Series_facturas_venta_simpl, plus a Get that filters on the Serie
 * column.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class SeriesFacturasVentaSimplRepository : RepositoryV2<Series_facturas_venta_simplDto>,
                                                      ISeriesFacturasVentaSimplRepository
    {
        public SeriesFacturasVentaSimplRepository(RestClient proxy) : base(proxy, "Series_facturas_venta_simpl")
        {

        }

        /// <summary>
        /// Builds a fresh filter holding only Serie and returns the single entity GetEntity
        /// resolves for it.
        /// </summary>
        public Series_facturas_venta_simplDto Get(string serie)
        {
            var Inicializar = GetCreadorFiltres();
            Inicializar.NewParameter("Serie", serie);
            return this.GetEntity(Inicializar);
        }
    }
}
