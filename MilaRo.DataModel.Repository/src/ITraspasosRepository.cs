using BelteFen;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Documento de traspasos entre depositos, leido y grabado todo de una
    /// vez en servidor (regla "mucho en servidor, poco en cliente").
    /// </summary>
    public interface ITraspasosRepository
    {
        /// <summary>Documento completo (cabecera + lineas + reparto + pie) o null.</summary>
        TraspasoDoc GetDoc(string serie, long numero);

        /// <summary>Documento completo por id (o null).</summary>
        TraspasoDoc GetDocPorId(System.Guid id);

        /// <summary>Proximo numero libre de una serie (espejo de GeneraNumero).</summary>
        long NumeroLibre(string serie);

        /// <summary>Validacion pura del documento; IsSuccess == falta de stock.</summary>
        ApiResp Validar(TraspasoDoc doc);

        /// <summary>
        /// Guarda cabecera + lineas + repartos atomicamente (alta o
        /// modificacion por el numero de la cabecera). Devuelve el doc.
        /// </summary>
        ApiResp<TraspasoDoc> Save(TraspasoDoc doc);

        /// <summary>
        /// Deletes the whole document by series and number, and failures come back in ApiResp.
        /// </summary>
        ApiResp Delete(string serie, long numero);

        /// <summary>Deshace la recepcion poniendo recibido = '0'.</summary>
        ApiResp<TraspasoDoc> DeshacerRecepcion(string serie, long numero);

        /// <summary>Repartos del movimiento transitorio (traspasos_lineas_repartos).</summary>
        System.Collections.Generic.List<Traspasos_lineas_repartosDto> GetRepartos(System.Guid idTraspaso);

        /// <summary>
        /// Guarda (sustituye) los repartos del traspaso en servidor; los
        /// movimientos transitorios ligados se generan al aceptarlo.
        /// </summary>
        ApiResp GuardarRepartos(System.Guid idTraspaso, System.Collections.Generic.List<Traspasos_lineas_repartosDto> repartos);
    }
}
