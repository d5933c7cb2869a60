/*
 * Applies yield parameters, already parsed into ImportacionRendimientosDatos, to existing harvest
 * delivery notes on a BackgroundWorker. The public ImportData resolves the conversion templates
 * and starts the worker. The worker checks that the file exists, copies the parse errors and walks
 * the notes in ImportarRendimientos. Each note is looked up by series and number and filtered by
 * state and update mode. It is then checked and changed by CreateOrUpdateDatosAlbaran and
 * CreateOrUpdateParametrosAlbaran, and saved only if both pass. Every step writes into the shared
 * ErrorList and reads the shared DTO, and completion reports back through ProgressChanged and
 * ProgressFinished.
 */
using BelteFen;
using Globales;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;

namespace Aplicacion.Model
{
    /// <summary>
    /// Only one import runs at a time, because DTO and ErrorList are instance fields. They are set
    /// on the calling thread before the worker starts and are then read and filled from the worker
    /// thread.
    /// </summary>
    public class ImportacionRendimientosModel : BaseModel
    {
        /// <summary>
        /// Options of the current import, replaced on each call to the public ImportData and read
        /// by every worker-side method.
        /// </summary>
        private ImportacionRendimientosDatos DTO;
        private BackgroundWorker _worker;
        public event ProgressChangedEventHandler ProgressChanged;
        public event EventHandler ProgressFinished;

        /// <summary>
        /// Collects one message for each rejected note or failure. A new list is assigned when an
        /// import starts, and on completion it is replaced by the list the worker returns.
        /// </summary>
        public List<string> ErrorList = new List<string>();
        /// <summary>
        /// Settings BackGroundWorker
        /// </summary>
        protected BackgroundWorker worker
        {
            // Builds the worker on first access, and again after OnClose clears the field.
            // Handlers are attached only when it is built, so they are never attached twice.
            get
            {
                if (_worker == null)
                {
                    // WorkerReportsProgress must be true, or the ReportProgress calls in
                    // ImportData and ImportarRendimientos would throw.
                    _worker = new BackgroundWorker() { WorkerReportsProgress = true };
                    _worker.DoWork += _worker_DoWork;
                    _worker.RunWorkerCompleted += _worker_RunWorkerCompleted;
                    _worker.ProgressChanged += _worker_ProgressChanged;
                }
                return _worker;
            }
        }
        /// <summary>
        /// Refreshes four OAS collections once, when the model is created.
        /// </summary>
        public ImportacionRendimientosModel()
        {
            OAS.colPlantillasConversion.Refresh();
            OAS.colCampañas.Refresh();
            OAS.colCentros.Refresh();
            OAS.colSeriesAlbLiq.Refresh();
        }
        /// <summary>
        /// Passes the worker's progress on unchanged, so subscribers get the percentage and the
        /// text given to ReportProgress in e.UserState.
        /// </summary>
        private void _worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            this.ProgressChanged(sender, e);
        }
        /// <summary>
        /// Returns as soon as the worker has started; results arrive later through ProgressFinished
        /// and ErrorList.
        /// </summary>
        public void ImportData(ImportacionRendimientosDatos dto)
        {
            try
            {
                if (worker.IsBusy)
                {
                    // Raises the busy error before the running import's options are touched.
                    worker.RunWorkerAsync();
                }
                // Reset only after the busy check, so a second call while an import runs cannot
                // clear that import's messages.
                ErrorList = new List<string>();
                this.DTO = dto;

                // A template is loaded only when its code is set; a null template makes the lookup
                // helpers return codes unchanged.
                DTO.PlantillaPersonas = DTO.CodigoPlantillaPersonas.HasValue ? OAS.Uow.PlantillasConversion.GetWithIncludes(DTO.CodigoPlantillaPersonas.Value) : null;
                DTO.PlantillaVariedades = DTO.CodigoPlantillaVariedades.HasValue ? OAS.Uow.PlantillasConversion.GetWithIncludes(DTO.CodigoPlantillaVariedades.Value) : null;

                worker.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                // If template loading or the worker start throws, the worker never runs, so
                // ProgressFinished is not raised and this message is the only outcome.
                ErrorList.Add(ex.Message);
            }
        }
        /// <summary>
        /// Runs on the worker thread and returns the same ErrorList instance it fills, which the
        /// completion handler then stores again.
        /// </summary>
        private List<string> ImportData()
        {
            if (File.Exists(DTO.FileName))
            {
                try
                {
                    worker.ReportProgress(1, "Iniciando proceso");
                    // Parse errors go first, so they come before any per-note message in the list.
                    if (DTO.ErroresParseo != null && DTO.ErroresParseo.Count > 0)
                    {
                        ErrorList.AddRange(DTO.ErroresParseo);
                    }
                    if (DTO.CabeceraAlbaranes != null)
                    {
                        ImportarRendimientos(DTO.CabeceraAlbaranes);
                    }

                }
                catch (Exception exx)
                {
                    // An exception stops the remaining notes, but notes already saved stay saved
                    // and earlier messages are kept.
                    ErrorList.Add("Error: " + exx.Message);
                }
            }
            else
            {
                ErrorList.Add("El fichero no existe");
            }

            return ErrorList;
        }

        private void ImportarRendimientos(CabeceraDtoExport expRendimientos)
        {
            int total = expRendimientos.ListAlbaranes.Count;
            int num = 0;
            foreach (AlbLiqDtoExport alb in expRendimientos.ListAlbaranes)
            {
                // Checked before each note, so a cancel takes effect between notes and never in
                // the middle of a save.
                if (DTO.CancelacionSolicitada != null && DTO.CancelacionSolicitada())
                {
                    ErrorList.Add("Importación cancelada por el usuario: los albaranes restantes no se han procesado.");
                    return;
                }

                BelteFen.ImportacionRendimientosAlbaranDto albaran = null;
                num++;

                // With 8 notes, the third gives 3 / 8 * 100 = 37.5, which the cast truncates to
                // 37.
                decimal perc = total > 0 ? (decimal)num / (decimal)total * 100 : 100;

                worker.ReportProgress((int)perc, "Importando albaranes (" + num + " / " + total + ")");

                // The note's own series wins; the series chosen on screen is only the fallback.
                string serieAlbFind = "";
                long? numeroAlbFind = null;
                long longvalue;

                if (alb.Serie_doc_origen.HasValue())
                {
                    serieAlbFind = alb.Serie_doc_origen;
                }
                else
                {
                    serieAlbFind = DTO.Serie;
                }

                // Doc_origen is used if it parses as a long, otherwise SuReferencia. For example,
                // Doc_origen "A12" with SuReferencia "345" searches number 345. If neither parses,
                // albaran stays null and the note gets the not-found error.
                if (alb.Doc_origen.HasValue() && long.TryParse(alb.Doc_origen, out longvalue))
                {
                    numeroAlbFind = longvalue;
                }
                else if (alb.SuReferencia.HasValue() && long.TryParse(alb.SuReferencia, out longvalue))
                {
                    numeroAlbFind = longvalue;
                }

                if (numeroAlbFind.HasValue)
                {
                    var tmpAlbaranResp = OAS.Uow.AlbaranesCosecha.GetAlbaranImportacionRendimientos(serieAlbFind, numeroAlbFind.ToLong());
                    // A failed lookup joins the response literals with spaces into the message and
                    // skips the note without saving.
                    if (tmpAlbaranResp.Error)
                    {
                        var errorStr = string.Format($"[Error] Safata:{alb.Safata}, Vector: {alb.Vector}, Num_entrada: {serieAlbFind}-{numeroAlbFind.ToString()}, Su referencia:{alb.SuReferencia}, Fecha:{alb.Fecha} --> {tmpAlbaranResp.LiteralList.Select(x => x.LiteralMessage).ToList().GetAggregateList(" ")}");
                        ErrorList.Add(errorStr);
                        continue;
                    }
                    albaran = tmpAlbaranResp.Value;
                }

                if (albaran != null)
                {
                    // A note with Estado 1 is reported as annulled and not imported.
                    if (albaran.Estado == 1)
                    {
                        var errorStr = string.Format($"[Error] Safata:{alb.Safata}, Vector: {alb.Vector}, Num_entrada: {serieAlbFind}-{numeroAlbFind.ToString()}, Su referencia:{alb.SuReferencia}, Fecha:{alb.Fecha} --> El albarán está anulado: no se importa");
                        ErrorList.Add(errorStr);
                    }
                    else
                    {
                        var nuevo = (!albaran.Fecha_actualizacion_internet.HasValue);
                        if (DTO.ActualizarEnum == ImportacionRendimientosActualizarEnum.Todos || (DTO.ActualizarEnum == ImportacionRendimientosActualizarEnum.SoloExistentes && !nuevo) || (DTO.ActualizarEnum == ImportacionRendimientosActualizarEnum.SoloNuevos && nuevo))
                        {
                            CreateOrUpdateAlbaran(alb, albaran);
                        }
                    }
                }
                else
                {
                    var errorStr = string.Format($"[Error] Safata:{alb.Safata}, Vector: {alb.Vector}, Num_entrada: {serieAlbFind}-{numeroAlbFind.ToString()}, Su referencia:{alb.SuReferencia}, Fecha:{alb.Fecha} --> No existe un albarán con ese numero y la serie seleccionada");
                    ErrorList.Add(errorStr);
                    Globales.Funciones.DoEvents();
                }
            }
        }
        /// <summary>
        /// Header checks run first and parameter changes only if they pass. The note is saved only
        /// if both succeed. A rejected note may already have been changed in memory, but those
        /// changes are never saved.
        /// </summary>
        private void CreateOrUpdateAlbaran(AlbLiqDtoExport alb, BelteFen.ImportacionRendimientosAlbaranDto albaran)
        {
            var sigueIgual = CreateOrUpdateDatosAlbaran(alb, albaran);
            if (sigueIgual)
            {
                sigueIgual &= CreateOrUpdateParametrosAlbaran(alb, albaran);
            }

            if (!sigueIgual)
            {
                return;
            }

            var respGuardar = OAS.Uow.AlbaranesCosecha.GuardarImportacionRendimientos(albaran);

            if (respGuardar.Error)
            {
                // This message shows the series and number as written in the file, not the ones
                // resolved by the fallbacks in ImportarRendimientos.
                var errorStr = string.Format($"[Error] Safata:{alb.Safata}, Vector: {alb.Vector}, Num_entrada: {alb.Serie_doc_origen}/{alb.Doc_origen} : {respGuardar.LiteralList.Select(x => x.LiteralMessage).ToList().GetAggregateList(" ")}");
                ErrorList.Add(errorStr);
            }
        }
        /// <summary>
        /// Returns false after adding exactly one message, and true when the note may go on. The
        /// update stamp is set before the checks, so it is written even for notes that are later
        /// rejected.
        /// </summary>
        private bool CreateOrUpdateDatosAlbaran(AlbLiqDtoExport exp, BelteFen.ImportacionRendimientosAlbaranDto albaran)
        {
            albaran.Fecha_actualizacion_internet = DateTime.Now;
            // Section and campaign must both equal the values chosen on screen, or nothing else
            // about the note is checked.
            if (albaran.Fk_seccion != DTO.Seccion)
            {
                var errorStr = string.Format($"[Error] Safata:{exp.Safata}, Vector: {exp.Vector}, Num_entrada: {exp.Serie_doc_origen}/{exp.Doc_origen} , Su_ref:{exp.SuReferencia} - La sección del albarán no coincide con la sección seleccionada en la pantalla. Sección albarán: {albaran.Fk_seccion}, Sección pantalla: {DTO.Seccion}");
                ErrorList.Add(errorStr);
                return false;
            }
            if (albaran.Fk_campaña != DTO.Campaña)
            {
                var errorStr = string.Format($"[Error] Safata:{exp.Safata}, Vector: {exp.Vector}, Num_entrada: {exp.Serie_doc_origen}/{exp.Doc_origen} , Su_ref:{exp.SuReferencia} - La campaña del albarán no coincide con la campaña seleccionada en la pantalla. Campaña albarán: {albaran.Fk_campaña}, Campaña pantalla: {DTO.Campaña}");
                ErrorList.Add(errorStr);
                return false;
            }

            // Valteria files only check that the sample date matches the note's date. Safata,
            // vector, date and carrier are left unchanged, and no member checks are made.
            if (DTO.TipoArchivo == TipoArchivoImportacionRendimientos.CsvValteria)
            {
                // Only the date parts are compared, so different times on the same day still
                // match.
                if (exp.Fecha.Date != albaran.Fecha.ToDateTime().Date)
                {
                    var errorStr = string.Format($"[Error] Su_ref:{exp.SuReferencia} - La fecha de la muestra ({exp.Fecha:dd/MM/yyyy}) no coincide con la fecha del albarán {albaran.Serie}-{albaran.Numero} ({albaran.Fecha.ToDateTime():dd/MM/yyyy})");
                    ErrorList.Add(errorStr);
                    return false;
                }
                return true;
            }

            albaran.Safata = exp.Safata;
            albaran.Fecha_safata = exp.Fecha_safata;
            albaran.Vector = exp.Vector;
            albaran.Fecha = exp.Fecha;

            // The file's member code is translated through the person template before both checks
            // and before it becomes the carrier.
            string codigoPersona = getPersonaFromPlantilla(exp.Socio2_codigo);

            // The member must exist locally and be one of the note's partition members. The
            // messages show the code from the file, not the translated one.
            if (!OAS.ExistePersonaLocal(codigoPersona))
            {
                var errorStr = string.Format($"[Error] Safata:{exp.Safata}, Vector: {exp.Vector}, Num_entrada: {exp.Serie_doc_origen}/{exp.Doc_origen} , Su_ref:{exp.SuReferencia}, Codigo persona: {exp.Socio2_codigo} - No existe la persona con el código especificado");
                ErrorList.Add(errorStr);
                return false;
            }

            if (!albaran.PersonasParticiones.Any(x => x == codigoPersona))
            {
                var errorStr = string.Format($"[Error] Safata:{exp.Safata}, Vector: {exp.Vector}, Num_entrada: {exp.Serie_doc_origen}/{exp.Doc_origen} , Su_ref:{exp.SuReferencia}, Codigo persona: {exp.Socio2_codigo} - El albarán no tiene a esta persona en sus particiones. En las particiones hay los codigos: {albaran.PersonasParticiones.GetAggregateList(",")}");
                ErrorList.Add(errorStr);
                return false;
            }

            albaran.Portador_codigo = codigoPersona;

            return true;
        }

        /// <summary>
        /// For each file line it checks the article, copies parameters, recalculates the net amount
        /// from the gross and spreads both amounts over the partitions. A note with no lines
        /// returns true and keeps its amounts.
        /// </summary>
        private bool CreateOrUpdateParametrosAlbaran(AlbLiqDtoExport exp, BelteFen.ImportacionRendimientosAlbaranDto albaran)
        {
            foreach (var expLinea in exp.ListLineas)
            {
                var tmpArticulo = OAS.colArticulos.FirstOrDefault(x => x.Codigo == albaran.Articulo);

                // The scale sample code check is skipped for Valteria files or when
                // NoValidarCodigoMuestraBascula is set.
                if (!DTO.NoValidarCodigoMuestraBascula && DTO.TipoArchivo != TipoArchivoImportacionRendimientos.CsvValteria && tmpArticulo?.Codigo_muestra_bascula != expLinea.Fk_articulo)
                {
                    var errorStr = string.Format($"[Error] Safata:{exp.Safata}, Vector: {exp.Vector}, Num_entrada: {exp.Serie_doc_origen}/{exp.Doc_origen},Cod.Muestra bascula: {expLinea.Fk_articulo} Codigo artículo: {albaran.Articulo} - El codigo muestra bascula del artículo del albarán no coincide con el codigo del fichero");
                    ErrorList.Add(errorStr);
                    return false;
                }

                CreateOrUpdateParametrosLinea(expLinea, albaran);

                // The net amount is computed from the gross amount, the article, every parameter
                // now on the note, the section and the campaign, so it reflects the values just
                // copied.
                albaran.Cantidad_neta = OAS.GetCalculaNetosObjBascula(albaran.Cantidad_bruta.ToDecimal(), albaran.Articulo, albaran.Parametros.Select(p => new Globales.LineaParametro() { Parametro = p.Parametro, Valor = p.Valor }).ToList(), albaran.Fk_seccion, albaran.Fk_campaña);

                RefrescaCantidadesParticion(albaran);
            }

            return true;
        }

        /// <summary>
        /// Each partition except the last gets Particion / 100 of the gross and net amounts,
        /// rounded to 2 decimals. The last, taken in ascending Particion order, gets the remainder
        /// so the parts add up to the totals. For example, gross 100.01 split 33/33/34 gives 33.00,
        /// 33.00 and 34.01. Nothing changes when the gross amount is null.
        /// </summary>
        private void RefrescaCantidadesParticion(ImportacionRendimientosAlbaranDto lin)
        {
            var numDecimales = 100;
            int count = 0;
            decimal? totBrutAux = 0;
            decimal? totNetAux = 0;

            if (lin.Cantidad_bruta != null)
            {
                foreach (var part in lin.Particiones.OrderBy(x => x.Particion))
                {
                    count++;
                    if (count == lin.Particiones.Count())
                    {
                        part.Cantidad_bruta = DraveFen.CoopFunciones.Redondear(RedondeoEnum.Normal, (lin.Cantidad_bruta - totBrutAux).ToDecimal(), 2);
                        // The corrected amounts are reset to the computed ones on every refresh.
                        part.Cantidad_bruta_corregida = part.Cantidad_bruta;
                        part.Cantidad_neta = DraveFen.CoopFunciones.Redondear(RedondeoEnum.Normal, (lin.Cantidad_neta - totNetAux).ToDecimal(), 2);
                        part.Cantidad_neta_corregida = part.Cantidad_neta;
                    }
                    else
                    {
                        part.Cantidad_bruta = DraveFen.CoopFunciones.Redondear(RedondeoEnum.Normal, ((lin.Cantidad_bruta * part.Particion) / numDecimales).ToDecimal(), 2);
                        totBrutAux = totBrutAux + part.Cantidad_bruta;
                        part.Cantidad_bruta_corregida = part.Cantidad_bruta;
                        part.Cantidad_neta = DraveFen.CoopFunciones.Redondear(RedondeoEnum.Normal, ((lin.Cantidad_neta * part.Particion) / numDecimales).ToDecimal(), 2);
                        totNetAux = totNetAux + part.Cantidad_neta;
                        part.Cantidad_neta_corregida = part.Cantidad_neta;
                    }
                }
            }
        }
        /// <summary>
        /// Only parameters listed in CodigosParametro are taken; missing ones are added. With
        /// SoloNuevos, an existing value is overwritten only when it is blank, or when its analysis
        /// parameter has Tipo_valor 0 and the value is zero.
        /// </summary>
        private void CreateOrUpdateParametrosLinea(AlbLiqLinDtoExport lineaExp, BelteFen.ImportacionRendimientosAlbaranDto linea)
        {
            foreach (var expParametro in lineaExp.ListParametros)
            {


                if (DTO.CodigosParametro.Contains(expParametro.Parametro))
                {
                    var lineaParam = linea.Parametros.FirstOrDefault(x => x.Parametro == expParametro.Parametro);
                    if (lineaParam == null)
                    {
                        lineaParam = new ImportacionRendimientosParametroDto() { Parametro = expParametro.Parametro };
                        linea.Parametros.Add(lineaParam);
                        lineaParam.Valor = expParametro.Valor;
                    }
                    else
                    {
                        var paramAn = OAS.colParametrosAnalisis.FirstOrDefault(x => x.Codigo == lineaParam.Parametro);
                        if (!DTO.SoloNuevos || lineaParam.Valor.IsNullOrEmptyOrWhiteSpace() || (paramAn.Tipo_valor == 0 && lineaParam.Valor.ToDecimal() == 0))
                        {
                            lineaParam.Valor = expParametro.Valor;
                        }
                    }
                }
            }

            // Parameter 1021 from the file is copied into parameter 1000 under the same overwrite
            // rule, whether or not 1021 is listed in CodigosParametro. Because this runs after the
            // loop, when SoloNuevos is false it replaces a 1000 value just copied from the file.
            if (DTO.ImpEstimacionRendIndustrialComoRendimiento.ToBool())
            {
                var erIndustrial = lineaExp.ListParametros.FirstOrDefault(x => x.Parametro == 1021);
                if (erIndustrial != null)
                {
                    var lineaParam = linea.Parametros.FirstOrDefault(x => x.Parametro == 1000);
                    if (lineaParam == null)
                    {
                        lineaParam = new ImportacionRendimientosParametroDto() { Parametro = 1000 };
                        linea.Parametros.Add(lineaParam);
                        lineaParam.Valor = erIndustrial.Valor;
                    }
                    else
                    {
                        var paramAn = OAS.colParametrosAnalisis.FirstOrDefault(x => x.Codigo == lineaParam.Parametro);
                        if (!DTO.SoloNuevos || lineaParam.Valor.IsNullOrEmptyOrWhiteSpace() || (paramAn.Tipo_valor == 0 && lineaParam.Valor.ToDecimal() == 0))
                        {
                            lineaParam.Valor = erIndustrial.Valor;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Uses the first template line whose Codigo_origen matches. Without a template or a match
        /// the code is returned unchanged; for example, "0457" with no matching line stays "0457".
        /// </summary>
        private string getPersonaFromPlantilla(string personaorigen)
        {
            string personadestino = personaorigen;

            if (DTO.PlantillaPersonas != null)
            {
                var lin = DTO.PlantillaPersonas.Plantilla_conversion_linea.FirstOrDefault(x => x.Codigo_origen == personaorigen);
                if (lin != null)
                {
                    personadestino = lin.Codigo_destino;
                }
            }

            return personadestino;
        }
        /// <summary>
        /// Works like getPersonaFromPlantilla, but with the variety template.
        /// </summary>
        private string getArticuloFromPlantilla(string articuloorigen)
        {
            string articulodestino = articuloorigen;

            if (DTO.PlantillaVariedades != null)
            {
                var lin = DTO.PlantillaVariedades.Plantilla_conversion_linea.FirstOrDefault(x => x.Codigo_origen == articulodestino);
                if (lin != null)
                {
                    articulodestino = lin.Codigo_destino;
                }
            }

            return articulodestino;
        }

        /// <summary>
        /// Returns the list held at call time; after ProgressFinished it holds the finished
        /// import's messages.
        /// </summary>
        public List<string> GetErrorsImportacio()
        {
            return ErrorList;
        }
        private void _worker_DoWork(object sender, DoWorkEventArgs e)
        {
            // The returned list becomes the result read by _worker_RunWorkerCompleted.
            e.Result = this.ImportData();
        }
        /// <summary>
        /// Stores the returned list, then raises ProgressFinished so listeners read the final
        /// ErrorList.
        /// </summary>
        private void _worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Result is List<string>)
            {
                var lists = (List<string>)e.Result;
                ErrorList = lists;
            }

            this.ProgressFinished(sender, new EventArgs());
        }

        /// <summary>
        /// Detaches the handlers and drops the worker, so a later access builds a fresh one. A run
        /// already in progress is not cancelled.
        /// </summary>
        public override void OnClose()
        {
            worker.DoWork -= _worker_DoWork;
            worker.RunWorkerCompleted -= _worker_RunWorkerCompleted;
            worker.ProgressChanged -= _worker_ProgressChanged;
            _worker = null;
            base.OnClose();
        }
    }
    #region Detalles
    /// <summary>
    /// Carries the screen's choices together with the parsed file data into one import, and is read
    /// on the worker thread.
    /// </summary>
    public class ImportacionRendimientosDatos
    {
        public bool CrearAlbaranes { get; set; }
        public int? CodigoPlantillaPersonas { get; set; }
        public int? CodigoPlantillaVariedades { get; set; }
        public string Serie { get; set; }
        public int Centro { get; set; }
        public int Campaña { get; set; }
        public int Seccion { get; set; }
        public short TipoLiquidacion { get; set; }
        public string FileName { get; set; }
        private List<int> _Parametros;
        public List<int> CodigosParametro
        {
            // Created empty on first read, so it is never null from the getter; with no codes, no
            // file parameters are copied.
            get { return _Parametros ?? (_Parametros = new List<int>()); }
            set { this._Parametros = value; }
        }

        /// <summary>
        /// Chooses which notes are updated, by whether they were stamped before.
        /// </summary>
        public ImportacionRendimientosActualizarEnum ActualizarEnum { get; set; }

        public bool? ImpEstimacionRendIndustrialComoRendimiento { get; set; }
        public ImportacionRendimientosDatos() { }


        public BelteFen.Plantilla_conversionDto PlantillaVariedades { get; set; }
        public BelteFen.Plantilla_conversionDto PlantillaPersonas { get; set; }
        public CabeceraDtoExport CabeceraAlbaranes { get; set; }

        public bool NoValidarCodigoMuestraBascula { get; set; }

        /// <summary>
        /// Works per parameter rather than per note: it protects existing non-empty values from
        /// being overwritten.
        /// </summary>
        public bool SoloNuevos { get; set; }
        /// <summary>
        /// CsvValteria relaxes the checks: only the date must match, the header fields are kept and
        /// the scale sample code is not checked.
        /// </summary>
        public TipoArchivoImportacionRendimientos TipoArchivo { get; set; }

        /// <summary>
        /// Copied into ErrorList before any note is processed.
        /// </summary>
        public List<string> ErroresParseo { get; set; }

        /// <summary>
        /// Polled on the worker thread before each note; null means the import cannot be cancelled.
        /// </summary>
        public Func<bool> CancelacionSolicitada { get; set; }
    }

    #endregion
}
