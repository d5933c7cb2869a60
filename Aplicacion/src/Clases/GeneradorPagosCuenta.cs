using BelteFen;
using Aplicacion.Views.Impresion;
using Globales;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Aplicacion.Clases
{
    /// <summary>
    /// Generador de pagos a cuenta
    /// </summary>
    public class GeneradorPagosCuenta : Aplicacion.Interfaces.IGeneradorDocumentos
    {
        /// <summary>
        /// Código del tipo de documento
        /// </summary>
        public string CodigoTipo
        {
            get { return "PC"; }
        }


        /// <summary>
        /// Descripción del tipo de documento
        /// </summary>
        public string DescripcionTipo
        {
            get
            {
                return "Pagos a cuenta";
            }
        }


        /// <summary>
        /// Constructor
        /// </summary>
        public GeneradorPagosCuenta()
        {
        }

        /// <summary>
        /// Sustituible por la interfaz
        /// </summary>
        public void AsignaParametrosInforme(object aux)
        {
        }

        /// <summary>
        /// Generar fichero a partir de un documento
        /// </summary>
        public string GenerarFicherodoc(SerieNumeroRespDto documento)
        {
            // ToString is not overridden here, so this passes the full type name,
            // Aplicacion.Clases.GeneradorPagosCuenta.
            ImpresorDocumentos imprimir = new ImpresorDocumentos(TipoImpresionBehaviorEnum.PagoCuenta, ImpresionPagoCuentaBehavior.GetDictionary(documento.Serie, documento.Numero.ToLong(), ListadosEnum.PagoCuenta), "Agrocoop", ToString());
            var carpetaTemporal = Path.GetTempPath();
            // The path comes back from Extract, not from a name built in advance as the
            // settlements generator does.
            return imprimir.Extract(carpetaTemporal, DateTime.Now.ToString("yyyyMMddHHmmss"));
        }

        /// <summary>
        /// Generar fichero a partir de un documento
        /// </summary>
        public string GenerarFicherodoc(string cliente, DateTime fecha_inicio, DateTime fecha_fin)
        {
            // Payments are built per document only; this overload always throws.
            throw new NotImplementedException();
        }

        /// <summary>
        /// Actualizar la generación de fichero de un documento
        /// </summary>
        public string ActualizarFicheroDoc(SerieNumeroRespDto documento, int id_buzon)
        {
            // This table keys the series by Fk_serie, not Serie. Quotes are doubled as in the
            // settlement update, and zero affected rows means no payment matched.
            if (OAS.Uow.BasesDeDatos.ExecuteSql(string.Format("UPDATE Pagos_cuenta SET Fk_buzon_documentos = {0} WHERE Fk_serie = '{1}' AND Numero = {2}", id_buzon, documento.Serie?.Replace("'", "''"), documento.Numero)) == 0)
            {
                return string.Format("No se ha podido actualizar el pago a cuenta {0}-{1} con el identificador correspondiente del documento generado.", documento.Serie, documento.Numero);
            }
            return "";
        }

        /// <summary>
        /// Obtener listado de documentos a enviar
        /// </summary>
        public List<SerieNumeroRespDto> ObtenerDocumentos(int TipoProcesoGeneracion, string[] Series, DateTime? FechaDesde = null, DateTime? FechaHasta = null,
            int? NumDesde = null, int? NumHasta = null, List<string> personas = null, bool Sobreescribir = false, bool IncluirBasesConIrpfCero = false)
        {
            // Unlike settlements, neither the member list nor TipoProcesoGeneracion goes into the
            // filter, so both are ignored here. Series must not be null.
            FiltroGetListSerieNumeroByCondicionDto filtro = new FiltroGetListSerieNumeroByCondicionDto()
            {
                ListSeries = Series.ToList(),
                FechaInicio = FechaDesde,
                FechaFin = FechaHasta,
                NumeroDesde = NumDesde.HasValue ? (long?)NumDesde.Value : null,
                NumeroHasta = NumHasta.HasValue ? (long?)NumHasta.Value : null,
                Sobreescribir = Sobreescribir,
            };

            return OAS.Uow.Pagos_cuenta.GetListSerieNumeroByCondicion(filtro);
        }
    }
}
