using MilaRo.RepositoryV2;
using MilaRo.DataModel;
using BelteFen;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Contract of the repository the unit of work hands out for this resource.
    /// </summary>
    public interface IDenom_origen_sellosRepository : IRepositoryV2View<Denom_origen_sellosDto, V_Denom_origen_sellosDto>
    {
    }
}
