/*
 * Has no generic base: it reads a BloqueoActualizacionBDDto by aplicacion string and upserts one,
 * returning a BloqueoActualizacionBDDto.
 */
using BelteFen;

namespace MilaRo.DataModel.Repository
{
    public interface IBloqueoActualizacionBDRepository
    {
        BloqueoActualizacionBDDto GetByAplicacion(string aplicacion);

        BloqueoActualizacionBDDto Upsert(BloqueoActualizacionBDDto dto);
    }
}
