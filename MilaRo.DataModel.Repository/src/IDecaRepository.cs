/*
 * DECA repository over V_DecaDto. It reports whether the feature is active and runs checks for
 * sales and purchase documents, weighbridge and transfers. It also reads status, detail and PDFs,
 * edits, retries uploads, cancels and queries records.
 */
using BelteFen;
using System;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
    public interface IDecaRepository : IRepository<V_DecaDto>
  {
    bool Activo();

    DecaComprobacionDto ComprobarAlbaranVenta(DocDto doc);
    DecaComprobacionDto ComprobarPedidoCompra(DocDto doc);
    DecaComprobacionDto ComprobarAlbaranCompra(DocDto doc);
    /// <summary>
    /// Only this weighbridge-object check takes a flag, generarDeca, besides the object itself.
    /// </summary>
    DecaComprobacionDto ComprobarBascula(ObjBasculaDto obj, bool generarDeca);
    DecaComprobacionDto ComprobarSalidaBascula(BasculaDoc doc);
    DecaComprobacionDto ComprobarTraspaso(TraspasoDoc doc);

    /// <summary>
    /// Status is addressed by document type, series and number, while detail, PDFs and edits use
    /// the record Guid.
    /// </summary>
    DecaEstadoDto Estado(string serieTipoDoc, string serie, long numero);

    DecaDetalleDto Detalle(Guid id);

    byte[] DescargarPdf(Guid id);
    byte[] DescargarPdfVarios(List<Guid> ids);

    ApiResp ModificarPropios(Guid id, DecaEdicionDto edicion);

    ApiResp ReintentarSubida(Guid id);

    ApiResp Anular(Guid id, string motivo);

    List<V_DecaDto> Consulta(DecaConsultaFiltroDto filtro);
  }
}
