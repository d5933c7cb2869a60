/*
 * Adds to the V2 repository for Series_albaranes_liqDto a lookup by series string.
 */
using BelteFen;

namespace MilaRo.DataModel.Repository
{
    public interface ISeriesAlbaranesLiqRepository : MilaRo.RepositoryV2.IRepositoryV2<Series_albaranes_liqDto>
    {
        Series_albaranes_liqDto Get(string serie);
    }
}
