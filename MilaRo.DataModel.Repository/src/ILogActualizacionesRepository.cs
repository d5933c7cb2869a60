/*
 * Records update log entries: Create adds one, and Cerrar later applies a closing DTO to it by int
 * id.
 */
using BelteFen;
using MilaRo.RepositoryV2;

namespace MilaRo.DataModel.Repository
{
    public interface ILogActualizacionesRepository
    {
        LogActualizacionesDto Create(LogActualizacionesDto dto);
        LogActualizacionesDto Cerrar(int id, LogActualizacionesCierreDto dto);
    }
}
