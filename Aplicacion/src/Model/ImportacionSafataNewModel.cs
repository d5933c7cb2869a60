/*
 * Imports safata records into harvest delivery notes on a BackgroundWorker, reporting progress as
 * it goes and collecting the outcomes. A caller first attaches handlers to ProgressChanged and
 * ProgressFinished, then calls the public ImportData with the filter and options. That method
 * normalizes the date range and starts the worker, whose DoWork handler runs the private
 * ImportData. The private method fetches the matching safatas through the service proxy, checks
 * the usual warehouse of every centre they reference, and then imports each safata on its own.
 * Per-safata outcomes go into Resultado and process-level messages into ErrorList; the remaining
 * helpers read typed values from an OleDbDataReader and render them as SQL literals.
 */
using BelteFen;
using MilaRo;
using Globales;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Linq;

namespace Aplicacion.Model
{
    /// <summary>
    /// Holds the state of one run at a time: DTO, ErrorList and Resultado are replaced when a run
    /// starts, and the caller reads them once ProgressFinished is raised.
    /// </summary>
    class ImportacionSafataNewModel : BaseModel
    {
        /// <summary>
        /// string.Format puts {0} directly before the date condition, so any text substituted there
        /// must end with a connective such as AND for the SQL to stay valid.
        /// </summary>
        private const string __SELECT_SAFATES_COUNT = @"SELECT COUNT(*)
                from Safates where {0} Data BETWEEN @FechaDesde AND @FechaHasta";

        /// <summary>
        /// The cooperative code is substituted between single quotes by string.Format.
        /// </summary>
        private const string __SELECT_PERSONA = @"SELECT Codi, Nom, e_mail
                from Cooperatives where Codi ='{0}'";

        /// <summary>
        /// Only {0} is quoted by the template; {1} and {2} are inserted bare, so they must already
        /// be SQL literals such as the 'text' or NULL returned by getStringToDBFromReader, and {1}
        /// fills both Nombre and Razon_social.
        /// </summary>
        private const string __INSERT_PERSONA = @"Insert into Personas (Codigo, Nombre, Razon_social, Email1) values ('{0}', {1}, {1}, {2})";

        /// <summary>
        /// Filter and options of the current run, assigned by the public ImportData before the
        /// worker starts and then read on the worker thread.
        /// </summary>
        private ImportacionSafataNewDatos DTO;

        public event ProgressChangedEventHandler ProgressChanged;
        public event EventHandler ProgressFinished;

        BackgroundWorker _worker;
        /// <summary>
        /// Created on first access with its three handlers wired once, so later accesses never add
        /// duplicate subscriptions; WorkerReportsProgress must be true, otherwise every
        /// ReportProgress call throws InvalidOperationException.
        /// </summary>
        protected BackgroundWorker worker
        {
            get
            {
                if (_worker == null)
                {
                    _worker = new BackgroundWorker();
                    _worker.WorkerReportsProgress = true;
                    _worker.DoWork += new DoWorkEventHandler(_worker_DoWork);
                    _worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(_worker_RunWorkerCompleted);
                    _worker.ProgressChanged += new ProgressChangedEventHandler(_worker_ProgressChanged);
                }
                return _worker;
            }
        }

        /// <summary>
        /// Process-level messages such as fetch failures or centres without a valid warehouse;
        /// per-safata outcomes go to Resultado instead.
        /// </summary>
        public List<string> ErrorList = new List<string>();
        /// <summary>
        /// Counters and per-safata message lists of the current run, rebuilt at the start of each
        /// run.
        /// </summary>
        public ImportacionSafataNewResultado Resultado = new ImportacionSafataNewResultado();

        /// <summary>
        /// Refreshes five shared OAS collections when the model is built, before any import runs.
        /// </summary>
        public ImportacionSafataNewModel()
        {
            OAS.colPlantillasConversion.Refresh();
            OAS.colCampañas.Refresh();
            OAS.colCentros.Refresh();
            OAS.colSeriesAlbLiq.Refresh();
            OAS.colEmpresas.Refresh();
        }

        /// <summary>
        /// Forwards worker progress to this model's subscribers; a handler must be attached to
        /// ProgressChanged before a run, since the event is invoked without a null check.
        /// </summary>
        void _worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            this.ProgressChanged(sender, e);
        }

        /// <summary>
        /// Starts an asynchronous run and returns at once; the outcome is only complete when
        /// ProgressFinished is raised.
        /// </summary>
        public void ImportData(ImportacionSafataNewDatos dto)
        {
            try
            {
                if (this.worker.IsBusy)
                    throw new InvalidOperationException("Ya hay una importación en curso.");
                // The caller's object is kept by reference, so the date normalization below also
                // changes the instance the caller passed in.
                this.DTO = dto;
                this.ErrorList = new List<string>();
                this.Resultado = new ImportacionSafataNewResultado();
                // FechaDesde is truncated to midnight and FechaHasta moved to 23:59:59 of its day;
                // for example, day A 10:15 to day B 08:00 becomes day A 00:00:00 to day B
                // 23:59:59, so the whole last day is included.
                this.DTO.FechaDesde = this.DTO.FechaDesde.Date;
                this.DTO.FechaHasta = this.DTO.FechaHasta.Date.Add(new TimeSpan(23, 59, 59));
                // If the worker is still busy, the call is refused before any state is replaced,
                // and the message lands in the current error list.
                this.worker.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                // When this path is taken the worker never starts and ProgressFinished is not
                // raised, so the caller has to check ErrorList itself.
                this.ErrorList.Add(ex.Message);
            }
        }

        /// <summary>
        /// Runs on the worker thread and returns the ErrorList instance, which DoWork passes on as
        /// the worker's result.
        /// </summary>
        List<string> ImportData()
        {
            try
            {
                // The reported percentage goes 1, then 0, then rises per safata; consumers should
                // not assume it only increases.
                worker.ReportProgress(1, "Iniciando proceso");

                worker.ReportProgress(0, "Importando datos");

                // Any exception that escapes here (fetch, deserialization or the warehouse query)
                // ends the run with a single "Error: " message; failures of individual safatas are
                // caught inside the loop instead.
                InsertSafates();

                // Reported even when InsertSafates returned early because of centre errors.
                worker.ReportProgress(100, "Proceso finalizado");
            }
            catch (Exception ex)
            {
                ErrorList.Add("Error: " + ex.Message);
            }

            return ErrorList;
        }

        /// <summary>
        /// Fetches the safatas matching the run's filter, refuses the whole batch if any referenced
        /// centre fails the warehouse check, and otherwise imports each one in turn.
        /// </summary>
        void InsertSafates()
        {
            var condicion = new SafatasCondicion
            {
                Serie = DTO.SerieSafata,
                Cooperativa = this.DTO.CodigoCooperativa,
                FechaDesde = this.DTO.FechaDesde,
                FechaHasta = this.DTO.FechaHasta,
                NumeroDesde = this.DTO.SafataDesde,
                NumeroHasta = this.DTO.SafataHasta
            };

            // The service returns a serialized payload that is deserialized into the list of
            // safatas to process.
            var response = OAS.Servicio.ProxiOperacionesEspeciales(OperacionEspecial.GET_SAFATAS, new ObjGlobal(condicion));
            var list = response.DeSerializa<List<CalreNix.Safata>>();

            var total = list.Count;
            // Total is set before the centre check, so it holds the fetched count even when
            // nothing is imported.
            this.Resultado.Total = total;

            // Each centre is checked only once thanks to Distinct; a single problem aborts the
            // batch before any safata is imported.
            var centrosSinAlmacen = this.ValidaAlmacenesCentros(list.Select(x => x.Fk_centro).Distinct().ToList());
            if (centrosSinAlmacen.Any())
            {
                this.ErrorList.Add("No se ha importado ninguna safata. Revise el almacén habitual de estos centros en el mantenimiento de centros:");
                this.ErrorList.AddRange(centrosSinAlmacen);
                return;
            }

            var procesados = 0;
            foreach (var safata in list)
            {
                procesados++;
                // Progress is processed items over total in decimal, then truncated; for example,
                // 3 of 8 gives 300 / 8 = 37.5, reported as 37.
                this.worker.ReportProgress(
                    ((total > 0) ? (int)(((decimal)procesados * 100) / total) : 100),
                    string.Format("Importando safatas ({0} / {1})", procesados, total)
                );

                // Prefix used for every outcome line of this safata, so that each message
                // identifies the record.
                var descripcionSafata = string.Format("Safata {0}-{1} vector {2} (coop. {3}, entrada {4}/{5})",
                    safata.Serie,
                    safata.Safata1,
                    safata.Vector,
                    safata.Fk_persona_solrelor,
                    safata.Serie_entrada,
                    safata.Num_entrada);

                try
                {
                    // Each safata is imported in its own call with the run's options; a failure
                    // here is recorded and the loop carries on with the next one.
                    var res = OAS.Uow.AlbaranesCosecha.ImportarSafata(new ImportacionSafataDto
                    {
                        CodigoSafata = safata.Codigo,
                        SerieAlbaran = this.DTO.SerieAlbaran,
                        Seccion = this.DTO.Seccion,
                        Fk_empresa = this.DTO.Fk_empresa,
                        Tipo_liq = this.DTO.Tipo_liq,
                        Sobreescribir = this.DTO.Sobreescribir
                    });

                    // A null result, an Error flag or a missing Value all count as failure; the
                    // non-blank literal messages are joined with spaces, or a generic text is used
                    // when there are none, and no counter is increased.
                    if (res == null || res.Error || res.Value == null)
                    {
                        var literals = res?.LiteralList?
                            .Where(x => !string.IsNullOrWhiteSpace(x.LiteralMessage))
                            .Select(x => x.LiteralMessage)
                            .ToList();

                        var message = literals != null && literals.Any()
                            ? string.Join(" ", literals)
                            : "Error desconocido al importar la safata.";

                        this.Resultado.NoImportadas.Add(descripcionSafata + ": " + message);
                        continue;
                    }

                    var resultadoAlbaran = string.Format("{0}-{1}", res.Value.Serie, res.Value.Numero);
                    // Creado and Actualizado each increase their own counter and add to
                    // Importadas; any other value goes to YaImportadas and changes no counter.
                    switch (res.Value.Resultado)
                    {
                        case ResultadoImportacionSafata.Creado:
                            this.Resultado.Creados++;
                            this.Resultado.Importadas.Add(descripcionSafata + ": albarán " + resultadoAlbaran + " creado.");
                            break;

                        case ResultadoImportacionSafata.Actualizado:
                            this.Resultado.Actualizados++;
                            this.Resultado.Importadas.Add(descripcionSafata + ": albarán " + resultadoAlbaran + " actualizado.");
                            break;

                        default:
                            this.Resultado.YaImportadas.Add(descripcionSafata + ": ya estaba importada en el albarán " + resultadoAlbaran + ".");
                            break;
                    }
                }
                catch (Exception ex)
                {
                    // Only one level of inner exception is added, giving for example "outer
                    // message - inner message".
                    var detalle = ex.InnerException == null
                        ? ex.Message
                        : ex.Message + " - " + ex.InnerException.Message;

                    this.Resultado.NoImportadas.Add(descripcionSafata + ": " + detalle);
                }
            }

        }

        /// <summary>
        /// Returns one message per centre, for the first check it fails, ordered by centre code; an
        /// empty list means every centre passed.
        /// </summary>
        private List<string> ValidaAlmacenesCentros(List<int> centros)
        {
            var errores = new List<string>();

            // With no centres there is nothing to query, which also avoids building an empty IN ()
            // list.
            if (!centros.Any())
                return errores;

            // The integer codes are joined into the IN list, so [3, 7] gives IN (3,7); the LEFT
            // JOIN keeps centres whose warehouse is missing, with null warehouse columns.
            var sql = @"SELECT c.Codigo, c.Descripcion, c.Fk_almacen_habitual,
                               a.Codigo AS Almacen, a.Fk_centro AS CentroAlmacen
                        FROM Centros c
                        LEFT JOIN Almacenes a ON a.Codigo = c.Fk_almacen_habitual
                        WHERE c.Codigo IN (" + string.Join(",", centros) + ")";

            var rows = OAS.Uow.BasesDeDatos
                .GetDataSet(sql)
                .Tables[0]
                .Rows
                .Cast<DataRow>()
                .ToList();

            foreach (var centro in centros.OrderBy(x => x))
            {
                // A requested centre with no returned row does not exist in Centros.
                var row = rows.FirstOrDefault(x => Convert.ToInt32(x["Codigo"]) == centro);
                if (row == null)
                {
                    errores.Add($"Centro {centro}: no existe.");
                    continue;
                }

                var descripcion = $"Centro {centro} - {row["Descripcion"]}";
                // The as cast yields null for DBNull, so a null and a blank warehouse code both
                // count as missing.
                var almacen = row["Fk_almacen_habitual"] as string;

                if (string.IsNullOrWhiteSpace(almacen))
                {
                    errores.Add(descripcion + ": no tiene almacén habitual.");
                    continue;
                }

                // The joined Almacen column is null only when no warehouse row matched the
                // centre's usual warehouse code.
                if (row["Almacen"] == DBNull.Value)
                {
                    errores.Add(descripcion + ": su almacén habitual " + almacen + " no existe.");
                    continue;
                }

                // The warehouse must belong to the same centre; a null owning centre is treated as
                // a different centre.
                if (row["CentroAlmacen"] == DBNull.Value || Convert.ToInt32(row["CentroAlmacen"]) != centro)
                {
                    errores.Add(descripcion + ": su almacén habitual " + almacen + " es de otro centro.");
                }
            }

            return errores;
        }

        /// <summary>
        /// Checks reader columns 0, 4, 6, 7, 8, 9, 10 and 11 in that order; the first null one adds
        /// a message with the safata and vector and returns false, and columns 1 to 3 and 5 are not
        /// checked.
        /// </summary>
        bool validateLinea(int intSafata, int shortVector, OleDbDataReader reader)
        {
            if (reader.IsDBNull(0))
            {
                ErrorList.Add(string.Format("[Error] Safata:{0}, Vector: {1} {2}", intSafata, shortVector, "Safata sin cooperativa asignada"));
                return false;
            }
            if (reader.IsDBNull(4))
            {
                ErrorList.Add(string.Format("[Error] Safata:{0}, Vector: {1} {2}", intSafata, shortVector, "Safata sin fecha"));
                return false;
            }
            if (reader.IsDBNull(6))
            {
                ErrorList.Add(string.Format("[Error] Safata:{0}, Vector: {1} {2}", intSafata, shortVector, "Safata sin fecha de albarán"));
                return false;
            }
            if (reader.IsDBNull(7))
            {
                ErrorList.Add(string.Format("[Error] Safata:{0}, Vector: {1} {2}", intSafata, shortVector, "Safata sin Kgs especificados"));
                return false;
            }
            if (reader.IsDBNull(8))
            {
                ErrorList.Add(string.Format("[Error] Safata:{0}, Vector: {1} {2}", intSafata, shortVector, "Safata sin Variedad especificada"));
                return false;
            }
            if (reader.IsDBNull(9))
            {
                ErrorList.Add(string.Format("[Error] Safata:{0}, Vector: {1} {2}", intSafata, shortVector, "Safata sin peso bruto especificado"));
                return false;
            }
            if (reader.IsDBNull(10))
            {
                ErrorList.Add(string.Format("[Error] Safata:{0}, Vector: {1} {2}", intSafata, shortVector, "Safata sin tara especificada"));
                return false;
            }
            if (reader.IsDBNull(11))
            {
                ErrorList.Add(string.Format("[Error] Safata:{0}, Vector: {1} {2}", intSafata, shortVector, "Safata sin peso seco especificado"));
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns null when the column is not DateTime, but a DBNull in a DateTime column must be
        /// checked by the caller, since GetDateTime throws on it.
        /// </summary>
        DateTime? GetDateTime(OleDbDataReader reader, int order)
        {
            if (reader.GetFieldType(order) == typeof(System.DateTime))
            {
                return reader.GetDateTime(order);
            }
            return null;
        }

        /// <summary>
        /// Returns an empty string when the column type is not String.
        /// </summary>
        string getString(OleDbDataReader reader, int order)
        {
            if (reader.GetFieldType(order) == typeof(System.String))
            {
                return reader.GetString(order);
            }
            return string.Empty;
        }

        /// <summary>
        /// Int16 values are widened to int; any other column type yields Int32.MinValue as a
        /// marker.
        /// </summary>
        int getInt(OleDbDataReader reader, int order)
        {
            Type foo = reader.GetFieldType(order);
            if (foo == typeof(int))
            {
                return reader.GetInt32(order);
            }
            if (foo == typeof(short))
            {
                return reader.GetInt16(order);
            }
            return Int32.MinValue;
        }

        /// <summary>
        /// Accepts Int64, Int32 and Int16 columns, widening them to long, and returns null for any
        /// other type.
        /// </summary>
        long? getLong(OleDbDataReader reader, int order)
        {
            Type foo = reader.GetFieldType(order);
            if (foo == typeof(long))
            {
                return reader.GetInt64(order);
            }
            if (foo == typeof(int))
            {
                return reader.GetInt32(order);
            }
            if (foo == typeof(short))
            {
                return reader.GetInt16(order);
            }
            return null;
        }

        /// <summary>
        /// Returns 0 when the column type is not Double, so callers cannot tell this apart from a
        /// stored zero.
        /// </summary>
        double getDouble(OleDbDataReader reader, int order)
        {
            if (reader.GetFieldType(order) == typeof(Double))
            {
                return reader.GetDouble(order);
            }

            return 0;
        }

        /// <summary>
        /// A minimum length of 0 means no padding is ever applied.
        /// </summary>
        string getStringToDBFromReader(OleDbDataReader reader, int order, int maxLength)
        {
            return getStringToDBFromReader(reader, order, 0, maxLength);
        }

        /// <summary>
        /// Only string columns are handled; any other type gives NULL. Null or blank values give
        /// NULL, longer values are cut to maxLength (max 3 turns "abcd" into 'abc'), and shorter
        /// ones are left-padded with zeros (min 4 turns "12" into '0012'); quotes are doubled after
        /// cutting, so the literal may end up longer than maxLength characters.
        /// </summary>
        string getStringToDBFromReader(OleDbDataReader reader, int order, int minLength, int maxLength)
        {
            string value = string.Empty;

            if (reader.GetFieldType(order) == typeof(System.String))
            {
                if (reader.IsDBNull(order)) return "NULL";

                value = reader.GetString(order);
                if (value.Trim() == string.Empty) return "NULL";

                if (value.Length > maxLength)
                {
                    return string.Format("'{0}'", value.Substring(0, maxLength).Replace("'", "''"));
                }
                else if (value.Length < minLength)
                {
                    return string.Format("'{0}'", value.PadLeft(minLength, '0').Replace("'", "''"));
                }

                return getStringToDBFromReader(reader, order);
            }

            return "NULL";
        }

        /// <summary>
        /// Chooses the formatting by the column's CLR type name: strings and time spans are quoted
        /// with doubled quotes, numbers are written bare, and unknown types give NULL.
        /// </summary>
        string getStringToDBFromReader(OleDbDataReader reader, int order)
        {
            string value = string.Empty;

            Type foo = reader.GetFieldType(order);
            switch (foo.Name)
            {
                case "String":
                    value = reader.IsDBNull(order) ? string.Empty : reader.GetString(order);
                    return (string.IsNullOrEmpty(value) ? "NULL" : string.Format("'{0}'", value.Replace("'", "''")));

                case "Decimal":
                    value = reader.IsDBNull(order) ? string.Empty : reader.GetDecimal(order).ToString();
                    return (string.IsNullOrEmpty(value) ? "NULL" : string.Format("{0}", value));

                case "Int32":
                    value = reader.IsDBNull(order) ? string.Empty : reader.GetInt32(order).ToString();
                    return (string.IsNullOrEmpty(value) ? "NULL" : string.Format("{0}", value));

                // Dates before 1900 become NULL; any other date is quoted using the current
                // culture's default ToString format.
                case "DateTime":
                    if (reader.IsDBNull(order)) return "NULL";
                    var dtm = reader.GetDateTime(order);
                    if (dtm.Year < 1900) return "NULL";
                    return string.Format("'{0}'", dtm.ToString());

                case "TimeSpan":
                    value = reader.IsDBNull(order) ? string.Empty : reader.GetTimeSpan(order).ToString();
                    return (string.IsNullOrEmpty(value) ? "NULL" : string.Format("'{0}'", value.Replace("'", "''")));

                case "Boolean":
                    // A null boolean is written as 0, not NULL.
                    var b = (reader.IsDBNull(order) ? false : reader.GetBoolean(order));
                    return (!b ? "0" : "1");

                case "Byte":
                    value = reader.IsDBNull(order) ? string.Empty : reader.GetByte(order).ToString();
                    return (string.IsNullOrEmpty(value) ? "NULL" : string.Format("{0}", value));

                case "Double":
                    value = reader.IsDBNull(order) ? string.Empty : reader.GetDouble(order).ToString();
                    // Commas are replaced with dots so that a culture using a decimal comma still
                    // produces a dot-separated number.
                    return (string.IsNullOrEmpty(value) ? "NULL" : string.Format("{0}", value.Replace(",", ".")));

                case "Int16":
                    value = reader.IsDBNull(order) ? string.Empty : reader.GetInt16(order).ToString();
                    return (string.IsNullOrEmpty(value) ? "NULL" : string.Format("{0}", value));

                default:
                    return "NULL";
            }
        }

        /// <summary>
        /// Returns the live list; after completion it is the list that the worker returned.
        /// </summary>
        public List<string> GetErrorsImportacio()
        {
            return this.ErrorList;
        }

        /// <summary>
        /// Runs on a thread-pool thread; whatever is placed in e.Result reaches the completion
        /// handler.
        /// </summary>
        void _worker_DoWork(object sender, DoWorkEventArgs e)
        {
            e.Result = ImportData();
        }

        /// <summary>
        /// Takes the worker's list as ErrorList and then raises ProgressFinished, which must have a
        /// subscriber, since it is invoked directly.
        /// </summary>
        void _worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Result is List<string>)
            {
                ErrorList = (List<string>)e.Result;
            }
            ProgressFinished(sender, new EventArgs());
        }
    }

    /// <summary>
    /// Filter and options for one run: the safata series, number range, date range and cooperative
    /// choose the records, and the rest controls how the delivery notes are written.
    /// </summary>
    public class ImportacionSafataNewDatos
    {
        public short SafataDesde { get; set; }
        public short SafataHasta { get; set; }
        public DateTime FechaDesde { get; set; }
        public DateTime FechaHasta { get; set; }
        public string CodigoCooperativa { get; set; }
        public bool Sobreescribir { get; set; }
        public string SerieAlbaran { get; set; }
        public string SerieSafata { get; set; }
        public int Seccion { get; set; }
        public int? Fk_empresa { get; set; }
        public short Tipo_liq { get; set; }
    }
}
