/*
 * Stand-alone DAV document contract. It fetches by Guid or by series and reference number, and
 * finds the id linked to another document. It also gets a free series and number for a date,
 * validates, saves and deletes.
 */
using System;
using BelteFen;
using System.Net.Http;
using System.Dynamic;

namespace MilaRo.DataModel.Repository
{
  public interface IDavRepository 
  {
    DavDoc GetByIdFull(Guid id);
    DavDoc GetBySerieNumero(String serie, Int64 numeroReferencia);
    Guid? GetIdPorDocumentoAsociado(string serieTipoDoc, string serie, Int64 numero);
    SerieNumeroDTO GetSerieYNumeroLibre(DateTime fecha);
    /// <summary>
    /// comprobarExistente defaults to true, so a plain call passes the check flag as set.
    /// </summary>
    ApiResp<DavDoc> GenerarDesdeDocumento(string serieTipoDoc, string serie, Int64 numero, bool comprobarExistente = true);
    ApiResp<DavDoc> Save(DavDoc doc);
    ApiResp ValidaObjeto(DavDoc doc);
    ApiResp Delete(Guid id);
  }
}
