using MilaRo.RepositoryV2;
using BelteFen;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Contract of the repository the unit of work hands out for this resource.
    /// </summary>
    public interface ICarteraVencimientosRepository : IRepositoryV2<cartera_vencimientosDto>
    {
    }
}
