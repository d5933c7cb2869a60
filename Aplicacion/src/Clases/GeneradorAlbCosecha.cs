/*
 * Produces harvest delivery-note PDFs for the document-generator interface and links each one to a
 * mailbox document. ObtenerDocumentos returns one entry per series, number and member from the
 * note's partition lines; GenerarFicherodoc prints an entry to a temporary PDF;
 * ActualizarFicheroDoc then writes the mailbox id onto that entry's partition lines, which by
 * default keeps it out of later queries.
 */
using BelteFen;
using Globales;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Aplicacion.Clases
{
    /// <summary>
    /// Generador de albaranes de cosecha
    /// </summary>
    public class GeneradorAlbCosecha : Aplicacion.Interfaces.IGeneradorDocumentos
    {
        /// <summary>
        /// Código del tipo de documento
        /// </summary>
        public string CodigoTipo
        {
            get { return "AL"; }
        }


        /// <summary>
        /// Descripción del tipo de documento
        /// </summary>
        public string DescripcionTipo
        {
            get
            {
                return "Albaranes Cosecha";
            }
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
        public string GenerarFicherodoc(SerieNumeroRespDto documento)
        {
            // The file name is the current time down to the second (yyyyMMddHHmmss) in the system
            // temp folder; the printer writes to this path.
            var fitxerSortida = Funciones.getPathCompletoPdfString(System.IO.Path.GetTempPath(), DateTime.Now.ToString("yyyyMMddHHmmss"));
            Aplicacion.Views.Impresion.DocPrinter.Alb_cosecha_imprimir(documento.Serie, documento.Numero.ToLong(), false, false, "", "", "", fitxerSortida);
            // A missing file after printing is returned as null, so callers must treat null as a
            // failed generation.
            if (!System.IO.File.Exists(fitxerSortida))
                return null;

            return fitxerSortida;
        }

        /// <summary>
        /// Generar fichero a partir de un documento
        /// </summary>
        public string GenerarFicherodoc(string cliente, DateTime fi, DateTime ff)
        {
            throw new NotImplementedException();
        }

        public string ActualizarFicheroDoc(SerieNumeroRespDto doc, int id_buzon)
        {
            // Single quotes are doubled so series and member code stay inside the SQL literals;
            // every partition line of that note for that member is updated.
            if (OAS.Uow.BasesDeDatos.ExecuteSql($"UPDATE Alb_liq_lin_part SET Fk_buzon_documentos = {id_buzon} " +
                $"WHERE Serie = '{doc.Serie?.Replace("'", "''")}' AND Numero = {doc.Numero} AND Persona = '{doc.CodigoPersona?.Replace("'", "''")}'") == 0)
            {
                // Zero affected rows is the only failure signal and is returned as a message; an
                // empty string means success.
                return $"No se ha podido actualizar las particiones del albarán {doc.Serie}-{doc.Numero} para la persona {doc.CodigoPersona}";
            }
            return "";
        }

        /// <summary>
        /// Obtener listado de documentos a enviar
        /// </summary>
        public List<SerieNumeroRespDto> ObtenerDocumentos(int TipoProcesoGeneracion, string[] Series, DateTime? FechaDesde = null, DateTime? FechaHasta = null,
            int? NumDesde = null, int? NumHasta = null, List<string> personas = null, bool Sobreescribir = false, bool IncluirBasesConIrpfCero = false)
        {
            // Construir condiciones WHERE
            string seriesLista = string.Join(",", Series.Select(s => $"'{s?.Replace("'", "''")}'"));
            // Unset bounds fall back to limits that admit any stored date and number, so they do
            // not narrow the query.
            string fechaDesde = FechaDesde?.ToString("yyyyMMdd") ?? "19000101";
            string fechaHasta = FechaHasta?.ToString("yyyyMMdd") ?? "29991231";
            int numDesde = NumDesde ?? 0;
            int numHasta = NumHasta ?? 999999999;
            // With 1 the condition `1 = 1` returns lines already linked to a mailbox; with 0 only
            // unlinked lines match.
            int sobreescribir = Sobreescribir ? 1 : 0;
            // A null or empty member list leaves the query unrestricted by member.
            string personasFiltro = personas != null && personas.Count > 0 ? " AND a.Persona IN " + personas.GetAggregateListSql(todoEnMayusculas: false) : "";

            // DISTINCT merges several partition lines of one note and member into a single row;
            // the LEFT JOIN keeps members with no Personas record.
            string query = $@"SELECT DISTINCT a.Serie, a.Numero, alb.Fecha, a.Persona AS CodigoPersona,
                         p.Identificacion, a.Fk_buzon_documentos
                         FROM Alb_liq_lin_part a
                         INNER JOIN Alb_liq alb ON a.Serie = alb.Serie AND a.Numero = alb.Numero
                         LEFT JOIN Personas p ON a.Persona = p.Codigo
                         WHERE a.Serie IN ({seriesLista})
                           AND alb.Fecha >= '{fechaDesde}' AND alb.Fecha <= '{fechaHasta}'
                           AND alb.Numero >= {numDesde} AND alb.Numero <= {numHasta}
                           AND (a.Fk_buzon_documentos IS NULL OR {sobreescribir} = 1){personasFiltro}";

            var dataSet = OAS.Uow.BasesDeDatos.GetDataSet(query);
            var documentos = new List<SerieNumeroRespDto>();

            // A null data set or one with no tables yields an empty list.
            if (dataSet?.Tables.Count > 0)
            {
                foreach (System.Data.DataRow row in dataSet.Tables[0].Rows)
                {
                    // Auxiliar carries the member's identification and AuxiliarInt the existing
                    // mailbox id, or null if never linked.
                    documentos.Add(new SerieNumeroRespDto
                    {
                        Serie = row["Serie"]?.ToString(),
                        Numero = Convert.ToInt64(row["Numero"]),
                        Fecha = row["Fecha"] as DateTime?,
                        CodigoPersona = row["CodigoPersona"]?.ToString(),
                        Auxiliar = row["Identificacion"]?.ToString(),
                        AuxiliarInt = row["Fk_buzon_documentos"] != DBNull.Value ? Convert.ToInt32(row["Fk_buzon_documentos"]) : (int?)null
                    });
                }
            }
            return documentos;
        }
    }
}
