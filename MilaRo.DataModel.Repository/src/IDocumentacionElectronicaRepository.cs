/*
 * Declares six queries that each return an ApiResp wrapping a list of
 * DocumentacionElectronicaInfo. Callers pass filter conditions, and results and status come back
 * through that wrapper.
 */
using BelteFen;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
    public interface IDocumentacionElectronicaRepository
    {
        ApiResp<List<DocumentacionElectronicaInfo>> Facturas(List<FacturacionCondicion> condiciones);
        ApiResp<List<DocumentacionElectronicaInfo>> Liquidaciones(List<CosechasCondicion> condiciones);
        ApiResp<List<DocumentacionElectronicaInfo>> PagosCuenta(List<CosechasCondicion> condiciones);
        ApiResp<List<DocumentacionElectronicaInfo>> AvisosSocios(List<CosechasCondicion> condiciones);
        ApiResp<List<DocumentacionElectronicaInfo>> AvisosSociosWeb(List<CosechasCondicion> condiciones);
        /// <summary>
        /// Unlike the other five members, this one takes a single FacturacionCondicion rather than
        /// a list of conditions.
        /// </summary>
        ApiResp<List<DocumentacionElectronicaInfo>> CertificadosRetenciones(FacturacionCondicion condicion);
    }
}
