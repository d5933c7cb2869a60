using BelteFen;
using MilaRo.DataModel.Repository;
using MilaRo.RepositoryV2;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Contract of the repository the unit of work hands out for this resource.
    /// </summary>
    public interface ITipoExpedienteTareaSeccionRepository : IRepositoryV2<Tipo_expediente_tarea_seccionDto>
    {
    }
}
