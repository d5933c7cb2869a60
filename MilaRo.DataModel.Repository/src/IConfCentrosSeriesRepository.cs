using BelteFen;
using MilaRo.DataModel.Repository;
using MilaRo.RepositoryV2;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Contract of the repository the unit of work hands out for this resource.
    /// </summary>
    public interface IConfCentrosSeriesRepository : IRepositoryV2View<Conf_centros_seriesDto, V_Conf_centros_seriesDto>
    {
    }
}
