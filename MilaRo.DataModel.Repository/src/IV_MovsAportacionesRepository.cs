using BelteFen;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Contract of the repository the unit of work hands out for this resource.
    /// </summary>
    public interface IV_MovsAportacionesRepository : IRepository<V_MovsAportacionesDto>
    {
    }
}
