using BelteFen;
using MilaRo.DataModel;
using MilaRo.DataModel.Repository;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Contract of the repository the unit of work hands out for this resource.
    /// </summary>
    public interface IPortal_WebLogRepository : IRepository<Portal_WebLogDto>
    {
    }
}
