using BelteFen;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// RETO: envio de las facturas emitidas (no anuladas) a la plataforma
    /// RETO de la AEAT (Registro de Facturacion de Hacienda de Canarias),
    /// con certificado de representacion.
    /// El envio SI registra (tipo de operacion 01); los pdf no se guardan
    /// en SolreLor (RetoPDF) porque el cliente los adjunta en el envio.
    /// </summary>
    public interface IRetoRepository
    {
        /// <summary>
        /// Facturas pendientes de enviar en el periodo (sin envio o con intentos, sin exito).
        /// NO marca facturas a true.
        /// </summary>
        List<RetoTransaccionPreviewDto> GetTransaccionesPendientes(RetoPendientesRequestDto req, out string error);

        /// <summary>
        /// Envia al RETO las facturas indicadas: registra el envio (01) en el
        /// plugin RETOFacturasPlugin y guarda el identificador y el resultado.
        /// </summary>
        List<RetoEnvioResultadoDto> Enviar(RetoEnviarRequestDto req, out string error);

        /// <summary>
        /// Genera los ficheros CSV de procesado por lotes (Anexo 1) de las
        /// facturas indicadas: a paquetes seguros + justificante + resumen.
        /// NO envía al RETO.
        /// </summary>
        RetoExportarCsvDto ExportarCsv(RetoEnviarRequestDto req, out string error);

        /// <summary>
        /// Marca las facturas indicadas como ya enviadas a mano (automarca);
        /// no se vuelven a incluir en envios ni en ficheros por lotes.
        /// </summary>
        int MarcarExportadas(RetoEnviarRequestDto req, out string error);

        /// <summary>
        /// Anulacion, modificacion o eliminacion en el RETO de una factura ya enviada,
        /// referenciada por su codigo de barras (identificador RETO).
        /// </summary>
        RetoEliminarResultadoDto Eliminar(RetoEliminarRequestDto req, out string error);

        /// <summary>
        /// Consulta (solo lectura) del mapeo AH->ES del RETO.
        /// </summary>
        List<RetoConsultaMapaDto> ConsultaMapa(out string error);

        /// <summary>
        /// Verifica si existe un resumen del mapa con el identificador indicado
        /// y, si existe, devuelve la probabilidad (hoja "Verificar mapa").
        /// </summary>
        RetoVerificarMapaDto VerificarMapa(int identificador, out string error);
    }
}
