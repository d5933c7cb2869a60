using BelteFen;
using Aplicacion.Views.Impresion;
using Globales;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Runtime.CompilerServices;

namespace Aplicacion.Clases
{
    /// <summary>
    /// Generador de cartas resolución de expedientes
    /// </summary>
    public class GeneradorExpCartasResolucion : Aplicacion.Interfaces.IGeneradorDocumentos
    {
        /// <summary>
        /// Código del tipo de documento
        /// </summary>
        public string CodigoTipo
        {
            get { return "XCR"; }
        }


        /// <summary>
        /// Descripción del tipo de documento
        /// </summary>
        public string DescripcionTipo
        {
            get
            {
                return "Expedientes - Cartas resolución";
            }
        }


        /// <summary>
        /// Constructor
        /// </summary>
        public GeneradorExpCartasResolucion()
        {
        }

        /// <summary>
        /// Asignar parámetros para la generación del informe
        /// </summary>
        public void AsignaParametrosInforme(object aux)
        {
        }

        /// <summary>
        /// Generar fichero a partir de un documento
        /// </summary>
        public string GenerarFicherodoc(string cliente, DateTime fecha_inicio, DateTime fecha_fin)
        {
            // Only the per-document overload is supported; this one always throws.
            throw new NotImplementedException();
        }

        /// <summary>
        /// Generar fichero a partir de un documento
        /// </summary>
        public string GenerarFicherodoc(SerieNumeroRespDto documento)
        {
            // Fecha must hold a value, or the cast throws. "D" with ca-ES renders the long date in
            // Catalan.
            var fecha = ((DateTime)documento.Fecha).ToString("D", new CultureInfo("ca-ES"));
            // The list always holds this one dossier, so each file covers a single letter.
            var idsExpedientes = new List<Guid>() { documento.Id.ToGuid() };
            ImpresorDocumentos expedientesPrinter = new ImpresorDocumentos(TipoImpresionBehaviorEnum.InformesExpedientes,
                ExpedientesBehavior.GenerarDiccionario(
                    idsExpedientes, TipoDocExpediente.CartaResolucio, fecha, documento.Auxiliar));

            string carpetaTemporal = Path.GetTempPath();
            // The name has one-second resolution; two letters made within the same second get the
            // same path.
            return expedientesPrinter.Extract(carpetaTemporal, DateTime.Now.ToString("yyyyMMddHHmmss"));
        }

        /// <summary>
        /// Actualizar la generación de fichero de un documento
        /// </summary>
        public string ActualizarFicheroDoc(SerieNumeroRespDto documento, int id_buzon)
        {
            // No mailbox link is stored for this type; this always returns success.
            return "";
        }

        /// <summary>
        /// Obtener listado de documentos a enviar
        /// </summary>
        public List<SerieNumeroRespDto> ObtenerDocumentos(int TipoProcesoGeneracion, string[] Series, DateTime? FechaDesde = null, DateTime? FechaHasta = null,
            int? NumDesde = null, int? NumHasta = null, List<string> personas = null, bool Sobreescribir = false, bool IncluirBasesConIrpfCero = false)
        {
            // Always empty, so this type lists no documents for sending.
            return new List<SerieNumeroRespDto>();
        }
    }
}
