/*
 * Produces settlement PDFs for the document-generator interface and links each one to a mailbox
 * document. ObtenerDocumentos delegates selection to the settlements repository through a filter,
 * GenerarFicherodoc prints one settlement to a temporary PDF using any report parameters set
 * beforehand by AsignaParametrosInforme, and ActualizarFicheroDoc stores the mailbox id on the
 * settlement row.
 */
using BelteFen;
using Globales;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Aplicacion.Clases
{
    /// <summary>
    /// Generador de liquidaciones provisionales
    /// </summary>
    public class GeneradorLiquidacionesProvisionales : Aplicacion.Interfaces.IGeneradorDocumentos
    {
        /// <summary>
        /// Código del tipo de documento
        /// </summary>
        public string CodigoTipo
        {
            get { return "LQ"; }
        }


        /// <summary>
        /// Descripción del tipo de documento
        /// </summary>
        public string DescripcionTipo
        {
            get
            {
                return "Liquidaciones";
            }
        }


        /// <summary>
        /// Stays null until AsignaParametrosInforme receives a ParametrosInformeLiquidacion; an
        /// object of any other type also leaves it null.
        /// </summary>
        public Globales.ParametrosInformeLiquidacion Params { get; set; }


        /// <summary>
        /// Constructor
        /// </summary>
        public GeneradorLiquidacionesProvisionales()
        {
        }

        public void AsignaParametrosInforme(object aux)
        {
            Params = aux as ParametrosInformeLiquidacion;
        }

        /// <summary>
        /// Generar fichero a partir de un documento
        /// </summary>
        public string GenerarFicherodoc(SerieNumeroRespDto documento)
        {
            var fitxerSortida = Globales.Funciones.getPathCompletoPdfString(System.IO.Path.GetTempPath(), DateTime.Now.ToString("yyyyMMddHHmmss"));
            // Params == null is passed as its own flag next to Params, so the printer can tell
            // whether report parameters were supplied.
            Aplicacion.Views.Impresion.DocPrinter.ImprimirLiquidaciones(documento.Serie, documento.Numero.ToLong(), "", "", 1, Params == null, Params, "", "", "", false, fitxerSortida);
            // Returned without checking that the file exists.
            return fitxerSortida;
        }

        /// <summary>
        /// Generar fichero a partir de un documento
        /// </summary>
        public string GenerarFicherodoc(string cliente, DateTime fecha_inicio, DateTime fecha_fin)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Actualizar la generación de fichero de un documento
        /// </summary>
        public string ActualizarFicheroDoc(SerieNumeroRespDto documento, int id_buzon)
        {
            // Matches on series and number only; zero affected rows returns an error message,
            // otherwise an empty string.
            if (OAS.Uow.BasesDeDatos.ExecuteSql(string.Format("UPDATE Liquidaciones SET Fk_buzon_documentos = {0} WHERE Serie = '{1}' AND Numero = {2}", id_buzon, documento.Serie?.Replace("'", "''"), documento.Numero)) == 0)
            {
                return string.Format("No se ha podido actualizar la liquidación {0}-{1} con el identificador correspondiente del documento generado.", documento.Serie, documento.Numero);
            }
            return "";
        }

        /// <summary>
        /// Obtener listado de documentos a enviar
        /// </summary>
        public List<SerieNumeroRespDto> ObtenerDocumentos(int TipoProcesoGeneracion, string[] Series, DateTime? FechaDesde = null, DateTime? FechaHasta = null,
            int? NumDesde = null, int? NumHasta = null, List<string> personas = null, bool Sobreescribir = false, bool IncluirBasesConIrpfCero = false)
        {
            // int bounds are widened to long? and null stays null; the process type travels in
            // Aux_int.
            FiltroGetListSerieNumeroByCondicionDto filtro = new FiltroGetListSerieNumeroByCondicionDto()
            {
                ListSeries = Series.ToList(),
                FechaInicio = FechaDesde,
                FechaFin = FechaHasta,
                NumeroDesde = NumDesde.HasValue ? (long?)NumDesde.Value : null,
                NumeroHasta = NumHasta.HasValue ? (long?)NumHasta.Value : null,
                ListClientes = personas,
                Sobreescribir = Sobreescribir,
                Aux_int = TipoProcesoGeneracion
            };

            return OAS.Uow.Liquidaciones.GetListSerieNumeroByCondicion(filtro);
        }
    }
}
