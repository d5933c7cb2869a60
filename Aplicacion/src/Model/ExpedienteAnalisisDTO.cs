/*
 * Carries the settings for one import and document-generation run: file paths, the identifiers of
 * the spreadsheet columns to read, row positions, the expedient id and the document type.
 * ExpedienteAnalisisExcelModel stores it and passes it to ExpedienteAnalisisExcelGenerator.
 */
namespace Aplicacion.Model
{
    using Globales;
    using System;

    public class ExpedienteAnalisisDTO
    {
        public string RutaExcel { get; set; }

        public string RutaExcelCliente { get; set; }

        /// <summary>
        /// ImportData requires this file to exist unless TipoDocumento is Registro_de_empresa.
        /// Otherwise the run stops with "El fichero no existe".
        /// </summary>
        public string RutaPlantilla { get; set; }

        public string ColEvaluacion { get; set; }

        public string ColEvidencia { get; set; }

        public string ColNoConformidad { get; set; }

        public string ColMayorMenor { get; set; }

        public string ColAccionCorrectora { get; set; }

        public string ColFechaNC { get; set; }

        public string ColCodigoRequisito { get; set; }

        public string ColRequisitoRelacionado { get; set; }

        public string ColVerificacion { get; set; }

        /// <summary>
        /// The Fila* values are short row positions, so they can't go above 32767.
        /// </summary>
        public short FilaFinAuditoria { get; set; }

        public short FilaInicioTrazabilidad { get; set; }

        public short FilaInicioMuestras { get; set; }

        public short FilaObservaciones { get; set; }

        public short FilaNCPosteriores { get; set; }

        public short FilaFinNCPosteriores { get; set; }

        public short FilaNCAnteriores { get; set; }

        public short FilaPliegoCondiciones { get; set; }

        public bool IncluirAnalisis { get; set; }

        /// <summary>
        /// Guid.Empty means no expedient is fetched, and the generator then runs without expedient,
        /// brand or address data.
        /// </summary>
        public Guid IdExpediente { get; set; }

        public TipoDocumentoAuditoriaEnum TipoDocumento { get; set; }
    }
}
