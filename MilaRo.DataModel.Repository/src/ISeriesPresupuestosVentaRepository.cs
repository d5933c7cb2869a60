using MilaRo.RepositoryV2;
using BelteFen;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Contract of the repository the unit of work hands out for this resource.
    /// </summary>
    public interface ISeriesPresupuestosVentaRepository : IRepositoryV2<Series_presupuestos_ventaDto>
    {
    }
}
