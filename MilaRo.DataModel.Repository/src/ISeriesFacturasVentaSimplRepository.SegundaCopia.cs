/*
 * Repository for Series_facturas_venta_simplDto with one extra lookup by series string.
 */
using MilaRo.RepositoryV2;
using BelteFen;

namespace MilaRo.DataModel.Repository
{
	public interface ISeriesFacturasVentaSimplRepository : IRepositoryV2<Series_facturas_venta_simplDto>
	{
		Series_facturas_venta_simplDto Get(string serie);

	}
}
