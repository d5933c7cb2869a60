/*
 * Reads V_AuditoriaDto through IRepositoryV2, while PostAuditoria writes an AuditoriaDto and
 * ExisteErrorHoy checks a description string.
 */
using BelteFen;
using MilaRo.RepositoryV2;

namespace MilaRo.DataModel.Repository
{
    public interface IAuditoriasRepository : IRepositoryV2<V_AuditoriaDto>
    {
        AuditoriaDto PostAuditoria(AuditoriaDto dto);
        bool ExisteErrorHoy(string descripcion);
    }
}
