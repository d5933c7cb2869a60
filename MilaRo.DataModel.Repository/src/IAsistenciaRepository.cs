using BelteFen;
using MilaRo.DataModel.Repository;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Repositorio para el canal de asistencia remota.
    /// Expone la configuración, la descarga del cliente y
    /// las operaciones de pedir/cancelar/consultar asistencias.
    /// </summary>
    public interface IAsistenciaRepository : IRepository<AsistenciaConfiguracionDto>
    {
        /// <summary>Configuración global del canal.</summary>
        ApiResp<AsistenciaConfiguracionDto> Configuracion();

        /// <summary>Descarga el binario del cliente de asistencia. null + error si falla.</summary>
        byte[] DescargarCliente(out string error);

        /// <summary>Solicita una asistencia remota.</summary>
        ApiResp<AsistenciaPedidaDto> Pedir(AsistenciaPedirDto peticion);

        /// <summary>Cancela o finaliza la asistencia.</summary>
        ApiResp Cancelar(long id, string fin = null);

        /// <summary>Estado actual de una asistencia.</summary>
        ApiResp<AsistenciaEstadoDto> Estado(long id);
    }
}
