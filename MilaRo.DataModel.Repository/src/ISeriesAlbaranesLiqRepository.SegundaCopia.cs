/*
 * Repository for Series_albaranes_liqDto with one extra lookup by series string.
 */
using MilaRo.RepositoryV2;
using BelteFen;

namespace MilaRo.DataModel.Repository
{
	public interface ISeriesAlbaranesLiqRepository : IRepositoryV2<Series_albaranes_liqDto>
	{
		Series_albaranes_liqDto Get(string serie);

	}
}
