using BelteFen;
using System;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Weighbridge exits are handled as whole documents identified by series and long number.
    /// </summary>
    public interface ISalidasBasculaRepository
    {
        /// <summary>
        /// Fetches harvest lines for several ids at once.
        /// </summary>
        List<LineaCosechaSalidaDto> GetLineasCosecha(List<Guid> ids);

        /// <summary>
        /// Valida la coherencia de lineas/repartos tipados de la salida.
        /// No guarda.
        /// </summary>
        ApiResp Valida(BasculaDoc doc);

        /// <summary>
        /// Crea la salida de bascula y todas sus lineas/repartos en una
        /// transaccion unica de servidor.
        /// </summary>
        ApiResp<BasculaDoc> Guardar(BasculaDoc doc);

        /// <summary>
        /// Recupera un documento de salida por serie/numero.
        /// </summary>
        ApiResp<BasculaDoc> GetParaEditar(string serie, long numero);

        /// <summary>
        /// Sustituye la cabecera, lineas, repartos y lineas fijas/deposito.
        /// </summary>
        ApiResp<BasculaDoc> Modificar(BasculaDoc doc);

        /// <summary>
        /// Anula el documento de salida y recalcula el saldo de los detalles
        /// de cosecha no anulados al que estuviesen ligados.
        /// </summary>
        ApiResp Anular(string serie, long numero);
    }
}
