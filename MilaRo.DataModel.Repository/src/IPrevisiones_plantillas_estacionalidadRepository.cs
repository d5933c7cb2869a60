using BelteFen;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Contract of the repository the unit of work hands out for this resource.
    /// </summary>
    public interface IPrevisiones_plantillas_estacionalidadRepository : IRepository<Previsiones_plantillas_estacionalidadDto>
    {
    }
}
