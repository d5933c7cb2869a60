/*
 * Two IGeneradorDocumentos strategies, one for sales invoices ("FV") and one for purchase invoices
 * ("FC"), built the same way. ObtenerDocumentos turns the filters into a
 * FiltroGetListSerieNumeroByCondicionDto and queries the matching repository, GenerarFicherodoc
 * exports one invoice to PDF in the temp folder, and ActualizarFicheroDoc writes the mailbox
 * document id back into the invoice table. The per-person date-range overload throws
 * NotSupportedException, and AsignaParametrosInforme does nothing.
 */
using Aplicacion.Interfaces;
using BelteFen;
using Aplicacion.Model;
using Aplicacion.Views.Impresion;
using Globales;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Aplicacion.Clases
{
    public class GeneradorFacturasVenta : IGeneradorDocumentos
    {
        /// <summary>
        /// Because this code is not "CR", GeneradorDocumentos calls the per-document overload of
        /// GenerarFicherodoc.
        /// </summary>
        public string CodigoTipo
        {
            get { return "FV"; }
        }

        public string DescripcionTipo
        {
            get { return "Facturas Venta"; }
        }

        public GeneradorFacturasVenta()
        {

        }

        public void AsignaParametrosInforme(object aux)
        {

        }

        public string GenerarFicherodoc(SerieNumeroRespDto documento)
        {          
            // Exports to the system temp folder with a yyyyMMddHHmmss timestamp as a name
            // argument; the returned path is what GeneradorDocumentos reads and then deletes.
            return ImpresionDocumento.ExportarPdf(TipoDoc.Facturas_venta, documento.Serie, documento.Numero.ToLong(), Path.GetTempPath(), DateTime.Now.ToString("yyyyMMddHHmmss")??"",null , this.ToString());
            
        }

        public string GenerarFicherodoc(string cliente, DateTime fecha_inicio, DateTime fecha_fin)
        {
            // Reached only from the "CR" branch of GeneradorDocumentos, which this type's code
            // never selects.
            throw new NotSupportedException();
        }


        public string ActualizarFicheroDoc(SerieNumeroRespDto documento, int id_buzon)
        {
            // Single quotes in Serie are doubled for the SQL literal, so O'B becomes O''B;
            // ExecuteSql's result is compared with zero to detect that no invoice matched.
            int cont = OAS.Uow.BasesDeDatos.ExecuteSql(string.Format("UPDATE Facturas_venta SET Fk_buzon_documentos = {0} WHERE Serie = '{1}' AND Numero = {2}", id_buzon, documento.Serie?.Replace("'", "''"), documento.Numero));
            if (cont == 0)
            {
                return string.Format("No se ha podido actualizar la factura de venta {0}-{1} con el identificador correspondiente del documento generado.", documento.Serie, documento.Numero);
            }
            // The empty string is the success value that GeneradorDocumentos checks for.
            return "";
        }

        public List<SerieNumeroRespDto> ObtenerDocumentos(int TipoProcesoGeneracion, string[] Series, DateTime? FechaDesde = null, DateTime? FechaHasta = null, int? NumDesde = null, int? NumHasta = null, List<string> personas = null, bool Sobreescribir = false, bool IncluirBasesConIrpfCero = false)
        {
            // The person list is passed as ListClientes, and Sobreescribir is passed to the
            // repository query.
            var filtro = new FiltroGetListSerieNumeroByCondicionDto { ListSeries = Series.ToList(), FechaInicio = FechaDesde, FechaFin = FechaHasta, NumeroDesde = NumDesde, NumeroHasta = NumHasta, Sobreescribir = Sobreescribir, ListClientes = personas };
            return OAS.Uow.FacturasVenta.GetListSerieNumeroByCondicion(filtro);
        }
    }

    public class GeneradorFacturasCompra : IGeneradorDocumentos
    {
        public string CodigoTipo
        {
            get { return "FC"; }
        }

        public string DescripcionTipo
        {
            get { return "Facturas Compra"; }
        }

        public GeneradorFacturasCompra()
        {

        }

        public void AsignaParametrosInforme(object aux)
        {

        }

        public string GenerarFicherodoc(SerieNumeroRespDto documento)
        {          
            // Same export as the sales version, using TipoDoc.Facturas_compra.
            return ImpresionDocumento.ExportarPdf(TipoDoc.Facturas_compra, documento.Serie, documento.Numero.ToLong(), Path.GetTempPath(), DateTime.Now.ToString("yyyyMMddHHmmss")??"",null , ToString());
        }

        public string GenerarFicherodoc(string cliente, DateTime fecha_inicio, DateTime fecha_fin)
        {
            throw new NotSupportedException();
        }

        public string ActualizarFicheroDoc(SerieNumeroRespDto documento, int id_buzon)
        {
            // Same back-link as the sales version, applied to the Fac_compra table.
            int cont = OAS.Uow.BasesDeDatos.ExecuteSql(string.Format("UPDATE Fac_compra SET Fk_buzon_documentos = {0} WHERE Serie = '{1}' AND Numero = {2}", id_buzon, documento.Serie?.Replace("'", "''"), documento.Numero));
            if (cont == 0)
            {
                return string.Format("No se ha podido actualizar la factura de compra {0}-{1} con el identificador correspondiente del documento generado.", documento.Serie, documento.Numero);
            }
            return "";
        }

        public List<SerieNumeroRespDto> ObtenerDocumentos(int TipoProcesoGeneracion, string[] Series, DateTime? FechaDesde = null, DateTime? FechaHasta = null, int? NumDesde = null, int? NumHasta = null, List<string> personas = null, bool Sobreescribir = false, bool IncluirBasesConIrpfCero = false)
        {
            var filtro = new FiltroGetListSerieNumeroByCondicionDto { ListSeries = Series.ToList(), FechaInicio = FechaDesde, FechaFin = FechaHasta, NumeroDesde = NumDesde, NumeroHasta = NumHasta, Sobreescribir = Sobreescribir};
            return OAS.Uow.FacturasCompra.GetListSerieNumeroByCondicion(filtro);
        }
    }
}
