/*
 * Extends IRepository over ParametrosDto with a parameterless getter and a save that returns
 * ApiResp.
 */
using BelteFen;

namespace MilaRo.DataModel.Repository
{
    public interface IParametrosRepository : IRepository<ParametrosDto>
    {
        ParametrosDto GetParametros();
        ApiResp Guardar(ParametrosDto dto);
    }
}
