/*
 * Repository for Series_albaranes_ventaDto with one extra lookup by series string.
 */
using MilaRo.RepositoryV2;
using BelteFen;

namespace MilaRo.DataModel.Repository
{
	public interface ISeriesAlbaranesVentaRepository : IRepositoryV2<Series_albaranes_ventaDto>
	{
		Series_albaranes_ventaDto Get(string serie);

	}
}
