/*
 * Audit repository. Base queries use the V_AuditoriaDto view, while posting, updating and full
 * fetch by id use AuditoriaDto.
 */
using BelteFen;
using MilaRo.RepositoryV2;

namespace MilaRo.DataModel.Repository
{
  public interface IAuditoriasRepository : IRepositoryV2<V_AuditoriaDto>
  {
    AuditoriaDto PostAuditoria(AuditoriaDto dto);

    bool ExisteErrorHoy(string descripcion);

    ApiResp PostCambiosTarifa(AuditoriaCambiosTarifaRequestDto req);

    AuditoriaDto GetFullById(long id);

    ApiResp UpdateAuditoria(AuditoriaDto dto);
  }
}
