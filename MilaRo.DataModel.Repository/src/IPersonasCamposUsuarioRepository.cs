using BelteFen;
using MilaRo.DataModel.Repository;
using MilaRo.RepositoryV2;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Contract of the repository the unit of work hands out for this resource.
    /// </summary>
    public interface IPersonasCamposUsuarioRepository : IRepositoryV2<Personas_campos_usuarioDto>
    {
    }
}
