using BelteFen;
using MilaRo.RepositoryV2;
using System;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
  public interface IDocsRepository : IRepository<DocDto>
  {
    /// <summary>
    /// A document is identified by its type, series and number.
    /// </summary>
    bool ExistDoc(string tipo, string serie, long numero);

    DocResumenDto ResumenDoc(string tipo, string serie, long numero);

    /// <summary>
    /// The result carries the document inside ApiResp.
    /// </summary>
    ApiResp GetDoc(TipoDoc tipo, string serie, long numero);

    /// <summary>
    /// Obtiene una hoja de carga; servicioRepartidor indica si es la del servicio de repartidor.
    /// </summary>
    ApiResp GetHojaCarga(string serie, long numero, bool servicioRepartidor);
    /// <summary>
    /// servicioRepartidor has the same meaning as in GetHojaCarga.
    /// </summary>
    ApiResp DeleteHojaCarga(string serie, long numero, bool servicioRepartidor);
    ApiResp SaveServicioRepartidor(HojaCargaDto doc);

    /// <summary>
    /// Factures de venda pendents per al servei de repartidor.
    /// </summary>
    List<FacturaPendienteRepartidorDto> GetFacturasPendientesRepartidor(int diasAtras);

    /// <summary>Versió async de <see cref="GetFacturasPendientesRepartidor"/>.</summary>
    System.Threading.Tasks.Task<List<FacturaPendienteRepartidorDto>> GetFacturasPendientesRepartidorAsync(int diasAtras);

    /// <summary>
    /// Adds lines to the delivery service.
    /// </summary>
    ApiResp AddLineasServicioRepartidor(List<HojaCargalineaDto> lineas);
    ApiResp DeleteLineaServicioRepartidor(Guid id);

    /// <summary>
    /// Loads the documents to be invoiced by their header ids.
    /// </summary>
    IEnumerable<DocDto> GetDocsParaFacturar(TipoDoc TipoDoc, List<Guid> listIdCabs);

    /// <summary>
    /// Validar only checks; Calcular computes; Guardar saves.
    /// </summary>
    ApiResp Validar(GuardarDocPeticion peticion);
    ApiResp Calcular(CalcularDocPeticion peticion);
    ApiResp Guardar(GuardarDocPeticion peticion);
    /// <summary>
    /// Saves only the editable fields.
    /// </summary>
    ApiResp GuardarCamposEditables(GuardarCamposEditablesPeticion peticion);

    /// <summary>
    /// Validates and returns the completed document, replacing CheckAndReturnUpdatedDoc.
    /// </summary>
    ApiResp ValidarYCompletar(GuardarDocPeticion peticion);

    /// <summary>
    /// Saves a ticket.
    /// </summary>
    ApiResp GuardarTique(GuardarDocPeticion peticion);

    /// <summary>
    /// Both build a delivery note from another document.
    /// </summary>
    ApiResp GuardarAlbaranDesdeTique(GuardarDocPeticion peticion);
    ApiResp GuardarAlbaranDesdePrepedido(GuardarDocPeticion peticion);

    /// <summary>
    /// On failure error carries the message.
    /// </summary>
    ReasignacionLotesResumen  ReasignacionLotesLanzar(ReasignacionLotesPeticion peticion, out string error);
    /// <summary>
    /// Same error convention as ReasignacionLotesLanzar.
    /// </summary>
    List<ReasignacionLotesPendiente> ReasignacionLotesPendientes(ReasignacionLotesPeticion peticion, out string error);
    List<Reasignaciones_lotesDto> ReasignacionLotesHistorial(ReasignacionLotesHistorialFiltro filtro, out string error);

    /// <summary>
    /// Saves several delivery notes in one request.
    /// </summary>
    ApiResp GuardarAlbaranes(GuardarAlbaranesPeticion peticion);


    /// <summary>
    /// Kept for older callers; the attribute names the replacement.
    /// </summary>
    [Obsolete("Usar Validar(GuardarDocPeticion)")]
    ApiResp CheckSaveDoc(bool noValidarEstoc, DocDto doc);

    /// <summary>
    /// Kept for older callers; the attribute names the replacement.
    /// </summary>
    [Obsolete("Usar ValidarYCompletar(GuardarDocPeticion)")]
    ApiResp CheckAndReturnUpdatedDoc(bool noValidarEstoc, DocDto doc);

    /// <summary>
    /// Empresa, divisa and serieFactura are optional filters.
    /// </summary>
    List<FacturaMinificadaDTO> GetFacturasCobroAnticipadoPendientes(string cliente, int? empresa = null, short? divisa = null, string serieFactura = null);


    /// <summary>
    /// Checks whether the document can be deleted without deleting it.
    /// </summary>
    ApiResp CheckDeleteDoc(DocDto doc);

    ApiResp DeleteDoc(DocDto doc);

    /// <summary>
    /// A null linea means the whole remaining document.
    /// </summary>
    ApiResp AnularRestante(TipoDoc tipo, string serie, long numero, short? linea = null);

    /// <summary>
    /// Reverses AnularRestante with the same arguments.
    /// </summary>
    ApiResp DesAnularRestante(TipoDoc tipo, string serie, long numero, short? linea = null);

    /// <summary>
    /// Builds a DataSet from the given ids for Power BI.
    /// </summary>
    System.Data.DataSet GetDatasetPowerBi(TipoDoc tipo, List<Guid> ids);


    /// <summary>
    /// Fetches the lines of the documents with the given ids.
    /// </summary>
    List<Doc_lineasDto> GetDocLineasByIds(TipoDoc tipo, List<Guid> ids);
    List<DocDto> GetDocsByIds(TipoDoc tipo, List<Guid> ids);

    /// <summary>
    /// Modifica los campos no fiscales del doc (forma de pago, observaciones, campos
    /// editables, etc.) sin tocar líneas ni impuestos.
    /// </summary>
    ApiResp FS_ModificarDatosNoFiscales(GuardarDocPeticion peticion);

    /// <summary>
    /// Devuelve el primer número de contador libre para una serie y fecha.
    /// </summary>
    /// <param name="serie">Código de la serie del documento</param>
    /// <param name="tipo">Tipo de serie (venta, compra, traspaso)</param>
    /// <param name="fecha">Fecha del documento para determinar el año en series con año</param>
    /// <returns>Primer número de contador libre, null si no hay</returns>
    long? GetNumeroLibreSeriesFecha(string serie, TipoSerie tipo, DateTime fecha);


    /// <summary>
    /// Same as GetNumeroLibreSeriesFecha but without a date.
    /// </summary>
    long? GetNumeroLibreSeries(string serie, TipoSerie tipo);



    /// <summary>
    /// Returns the last counter plus one, not the first gap.
    /// </summary>
    long? GetUltimoContadorMasUnoSeries(string serie, TipoSerie tipo);

    /// <summary>
    /// Factura directamente sin hacer pedido.
    /// </summary>
    /// <param name="Facturar">true:factura false:albarán</param>
    /// <param name="docToProcess">Documento a facturar cargado con todos sus datos.</param>
    /// <returns></returns>
    ApiResp SaveAlbFactFromQsPed(bool Facturar, DocDto docToProcess);

    /// <summary>
    /// facturar picks an invoice or a delivery note.
    /// </summary>
    ApiResp GenerarAlbaranFacturaDesdePedido(bool facturar, GuardarDocPeticion peticion);

    /// <summary>
    /// Signs an invoice through the web flow.
    /// </summary>
    ApiResp FirmarFacturaWeb(FirmarFacturaWebPeticion peticion);

    /// <summary>
    /// noEnviarVeriFactu skips sending to Veri-Factu; the attribute names the replacement.
    /// </summary>
    [Obsolete("Usar Guardar(GuardarDocPeticion)")]
    ApiResp SaveDoc(DocDto doc, bool noEnviarVeriFactu = false, bool noValidoEstoc = false, string autorizacionNoValidarEstoc = null, string huella = null);

    /// <summary>
    /// Saves a batch of purchase delivery notes.
    /// </summary>
    ApiResp SaveAlbaranesCompraLote(List<DocDto> albaranes);

    /// <summary>
    /// Devuelve los albaranes de compra vinculados a una hoja de carga
    /// </summary>
    /// <param name="serie">Serie de la hoja de carga</param>
    /// <param name="numero">Número de la hoja de carga</param>
    /// <returns>Lista de series y números de los albaranes vinculados</returns>
    List<SerieNumero> GetAlbaranesHojaCarga(string serie, long numero);


    /// <summary>Registra en Veri-Factu documentos de venta.</summary>
    /// <param name="tipoDoc">Tipo de documento</param>
    /// <param name="listFacts">Listado de facturas (serie/número) que se registrarán</param>
    /// <returns></returns>
    System.Threading.Tasks.Task<List<RegistrarVerifactuSuccessResponseDto>> VeriFactuRegistraDocumentoAsync(
      EnumColeccionesAEAT.AEAT_TiposDocumentoEnum tipoDoc,
      List<SerieNumero> listFacts);

    /// <summary>
    /// Consulta el estado de un documento registrado en Veri-Factu.
    /// </summary>
    /// <param name="tipoDoc">Tipado del documento (AEAT_TiposDocumentoEnum)</param>
    /// <param name="serie">Serie del documento</param>
    /// <param name="numero">Número del documento</param>
    ConsultarVerifactuResponseDto VeriFactuConsultaDocumento(EnumColeccionesAEAT.AEAT_TiposDocumentoEnum tipoDoc, string serie, long numero);
  }
}
