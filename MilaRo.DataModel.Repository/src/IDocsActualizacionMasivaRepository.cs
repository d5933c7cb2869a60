/*
 * Async contract for bulk updates. It lists the editable fields for a document type and scope, or
 * for a master table. It applies update requests, each answered with an ApiResp.
 */
using BelteFen;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace MilaRo.DataModel.Repository
{
  public interface IDocsActualizacionMasivaRepository
  {
    Task<List<DocActMasivaCampoDto>> CamposAsync(TipoDoc tipo, AmbitoDoc ambito);
    Task<ApiResp> ActualizarAsync(DocActMasivaPeticionDto peticion);

    // --- Actualización masiva de maestros ---
    Task<List<DocActMasivaCampoDto>> CamposMaestroAsync(TablaMaestroActMasiva tabla);
    Task<ApiResp> ActualizarMaestroAsync(MaestroActMasivaPeticionDto peticion);
    /// <summary>
    /// Master-table changes also come as dedicated requests for group, other tax, ledger accounts
    /// and message.
    /// </summary>
    Task<ApiResp> GrupoMaestroAsync(MaestroActMasivaGrupoDto peticion);
    Task<ApiResp> OtroImpuestoAsync(MaestroActMasivaImpuestoDto peticion);
    Task<ApiResp> CuentasContablesAsync(MaestroActMasivaCuentasDto peticion);
    Task<ApiResp> MensajeAsync(MaestroActMasivaMensajeDto peticion);
  }
}
