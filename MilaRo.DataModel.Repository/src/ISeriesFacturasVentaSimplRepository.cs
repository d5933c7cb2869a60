/*
 * Adds to the V2 repository for Series_facturas_venta_simplDto a lookup by series string.
 */
using BelteFen;

namespace MilaRo.DataModel.Repository
{
    public interface ISeriesFacturasVentaSimplRepository : MilaRo.RepositoryV2.IRepositoryV2<Series_facturas_venta_simplDto>
    {
        Series_facturas_venta_simplDto Get(string serie);
    }
}
