using BelteFen;
using MilaRo.RepositoryV2;
using MilaRo.DataModel;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Contract of the repository the unit of work hands out for this resource.
    /// </summary>
    public interface IMunicipiosRepository : IRepositoryV2View<BelteFen.MunicipiosDto, BelteFen.V_MunicipiosDto>
    {
    }
}
