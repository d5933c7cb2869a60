/*
 * Reads and upserts a database-update lock record per application name, returning the stored DTO.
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
