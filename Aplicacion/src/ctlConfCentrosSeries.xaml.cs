/*
 * Maintains configuration records that pair a centre with a series and hold their CEBE and CECO
 * codes, and bulk-loads such records from an Excel sheet. Single-record work goes through
 * _restcolmodel, which owns the active entity bound to grdCampos and the list bound to
 * xamDataGrid1. Activating a grid row loads the entity by its two-part key, and save or delete
 * re-run the search when LiteralManager holds no errors. An import validates the panel settings,
 * saves them to a JSON file, reads and pre-checks the rows, then processes them on a background
 * task. That task does every UI and audit change through the dispatcher, and a continuation writes
 * the audit record and shows the summary.
 */
namespace Aplicacion
{
    /// <summary>
    /// Lógica de interacción para ctlConfCentrosSeries.xaml
    /// </summary>
    using BelteFen;
    using MilaRo.DataModel.Repository;
    using MilaRo.RepositoryV2;
    using Aplicacion.Controls;
    using Aplicacion.Extensions;
    using Aplicacion.Interfaces;
    using Aplicacion.Model;
    using Aplicacion.Views;
    using Globales;
    using GlobalesClientes;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;

    public partial class ctlConfCentrosSeries : UserControl, IMantenimientos
    {
        /// <summary>
        /// Setting the menu name also tells ESTADO that its state changed.
        /// </summary>
        public string MenuName { get => _menuName; set { _menuName = value; ESTADO.EstadoCambiado(); } }
        public void AplicaSeguridad(string menuName)
        {
            // The name is stored first, which raises the state notification, and then the security
            // for that menu is applied to ESTADO.
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }
        private string _menuName;
        /// <summary>
        /// Shared maintenance-state tracker: NuevoDato switches it to NUEVO and activating a grid
        /// record switches it to EDITANDO.
        /// </summary>
        FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(true, true, false, false, true, false, false);

        /// <summary>
        /// Import settings bound to pnlImportacion. The first data row defaults to 2, and saved
        /// preferences can only replace that with a value of 1 or more.
        /// </summary>
        readonly ConfCentrosSeriesImportUI _importUI = new ConfCentrosSeriesImportUI { Imp_PrimeraFila = 2 };
        /// <summary>
        /// Holds the current entity and the grid list. OnClose sets it to null, so no member that
        /// uses it may run after closing.
        /// </summary>
        RestColModelV2<Conf_centros_seriesDto, V_Conf_centros_seriesDto> _restcolmodel;

        public ctlConfCentrosSeries()
        {
            InitializeComponent();

            // The model is built on the BB bar and the repository, and must exist before
            // IniciaDatos reads Entity and ColDatosView from it.
            _restcolmodel = new RestColModelV2<Conf_centros_seriesDto, V_Conf_centros_seriesDto>(this.BB, OAS.Uow.ConfCentrosSeries);
            ESTADO.EsMantenimientoSimple = true;
            // Saved values are copied into _importUI before the panel is bound to that same
            // instance.
            CargarPreferenciasImportacion();
            this.pnlImportacion.DataContext = _importUI;
        }

        #region Preferencias de importación

        /// <summary>
        /// Builds the path in the user's local application data folder. Only
        /// GuardarPreferenciasImportacion creates the folder, so a load before the first save finds
        /// no file.
        /// </summary>
        private static string RutaPreferenciasImportacion
        {
            get
            {
                string carpeta = System.IO.Path.Combine(
                    Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                    "NordeLin");
                return System.IO.Path.Combine(carpeta, "importar_conf_centros_series.json");
            }
        }

        /// <summary>
        /// Carga los últimos valores usados en la importación (columnas, primera fila y sobrescribir)
        /// desde un JSON en la carpeta local de datos de la aplicación del usuario. Los controles están
        /// enlazados a <see cref="_importUI"/> así que basta con hidratar las propiedades.
        /// </summary>
        private void CargarPreferenciasImportacion()
        {
            try
            {
                string fichero = RutaPreferenciasImportacion;
                // With no file, the defaults set in the field initializer remain.
                if (!System.IO.File.Exists(fichero)) return;

                string json = System.IO.File.ReadAllText(fichero);
                var persistidas = JsonConvert.DeserializeObject<ConfCentrosSeriesImportUI>(json);
                // A JSON text of "null" deserializes to null and leaves the defaults untouched.
                if (persistidas == null) return;

                // Values are copied one by one onto the existing instance, not by replacing it,
                // because the panel and the readonly field both refer to that object. The file
                // path is not restored.
                _importUI.Imp_ColCentro = persistidas.Imp_ColCentro;
                _importUI.Imp_ColSerie = persistidas.Imp_ColSerie;
                _importUI.Imp_ColCebe = persistidas.Imp_ColCebe;
                _importUI.Imp_ColCeco = persistidas.Imp_ColCeco;
                // A saved first row that is null or below 1 keeps the current value, which is 2 by
                // default.
                if (persistidas.Imp_PrimeraFila.HasValue && persistidas.Imp_PrimeraFila.Value >= 1)
                    _importUI.Imp_PrimeraFila = persistidas.Imp_PrimeraFila;
                _importUI.Imp_Sobrescribir = persistidas.Imp_Sobrescribir;
            }
            catch // El fichero es accesorio; si no se lee se usan los valores por defecto
            {
            }
        }

        /// <summary>
        /// Persiste los valores actuales de la importación en el JSON de <see cref="RutaPreferenciasImportacion"/>.
        /// Se ejecuta en el click de import, tras validar, antes de procesar.
        /// </summary>
        private void GuardarPreferenciasImportacion()
        {
            try
            {
                string fichero = RutaPreferenciasImportacion;
                string dir = System.IO.Path.GetDirectoryName(fichero);
                if (!System.IO.Directory.Exists(dir))
                    System.IO.Directory.CreateDirectory(dir);
                // Serializes the whole _importUI object, indented, and overwrites any earlier
                // file.
                System.IO.File.WriteAllText(fichero, JsonConvert.SerializeObject(_importUI, Formatting.Indented));
            }
            catch // No fallar el flujo de importación si no se puede persistir
            {
            }
        }

        #endregion

        /// <summary>
        /// Reads the model's current Entity on every access. RefrescaContextos reads it again after
        /// NewEntity or GetEntity so the form binds to whatever object the model now holds.
        /// </summary>
        Conf_centros_seriesDto _DatoActivo
        {
            get
            {
                return _restcolmodel.Entity;
            }
        }

        /// <summary>
        /// Reads the model's view list on every access, for the same rebinding reason as
        /// _DatoActivo.
        /// </summary>
        List<V_Conf_centros_seriesDto> _colDatos
        {
            get
            {
                return _restcolmodel.ColDatosView;
            }
        }

        #region IFormControl
        void IFormControl.Guardar(object sender, ExecutedRoutedEventArgs e)
        {
            GuardarDato();
        }
        void IFormControl.Cancelar(object sender, ExecutedRoutedEventArgs e)
        {
            MessageBox.Show("No implementado");
        }
        void IFormControl.Nuevo(object sender, ExecutedRoutedEventArgs e)
        {
            NuevoDato();
        }
        void IFormControl.Duplicar(object sender, ExecutedRoutedEventArgs e)
        {
            MessageBox.Show("No implementado");
        }
        void IFormControl.Editar(object sender, ExecutedRoutedEventArgs e)
        {
            MessageBox.Show("No implementado");
        }
        void IFormControl.Borrar(object sender, ExecutedRoutedEventArgs e)
        {
            BorrarDato();
        }
        void IFormControl.Imprimir(object sender, ExecutedRoutedEventArgs e)
        {
            MessageBox.Show("No hay nada que imprimir");
        }

        /// <summary>
        /// Exports the grid using the shared Excel options in OAS.OpcionesExcel.
        /// </summary>
        void IFormControl.ExportarExcel(object sender, ExecutedRoutedEventArgs e)
        {
            xamDataGrid1.ExportaExcel(OAS.OpcionesExcel);
        }

        void IFormControl.ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        {
            xamDataGrid1.ExportaXPS();
        }

        void IFormControl.ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        {
            xamDataGrid1.ImprimirGrid("");
        }

        /// <summary>
        /// Binds the form and the grid, then starts in new-record mode. NuevoDato rebinds both
        /// again after creating the empty entity.
        /// </summary>
        void IFormControl.IniciaDatos()
        {
            this.grdCampos.DataContext = this._DatoActivo;
            this.xamDataGrid1.DataContext = this._colDatos;
            NuevoDato();
        }

        void IFormControl.ControlActivado()
        {
            ESTADO.EstadoCambiado();
        }
        #endregion

        /// <summary>
        /// The model is closed first, then the two event handlers are detached and every binding
        /// and the model reference are cleared so the control holds nothing from its data.
        /// </summary>
        public void OnClose()
        {
            _restcolmodel.OnClose();
            this.xamDataGrid1.RecordActivated -= xamDataGrid1_RecordActivated;
            this.BB.BusquedaClick -= BB_BusquedaClick;

            this.xamDataGrid1.ViewSettings = null;
            this.xamDataGrid1.DataContext = null;
            this.grdCampos.DataContext = null;
            this.DataContext = null;
            _restcolmodel = null;
        }

        void BB_BusquedaClick(object sender, EventArgs e)
        {
            Busqueda();
        }
        /// <summary>
        /// Reloads the grid's data through the model.
        /// </summary>
        public void Busqueda()
        {
            _restcolmodel.RefreshColDatosView(xamDataGrid1);
        }
        public void SetVisibilityBB(int nPags, ushort nPag)
        {
            BB.SetVisibilityBB(nPags, nPag);
        }
        /// <summary>
        /// A page of 0 shows the grid's record count as text, for example "25 registros". Any other
        /// page sets the progress bar to that page and updates the status text.
        /// </summary>
        public void SetBBValue(ushort nPag)
        {
            if (nPag == 0)
            {
                string nombre = xamDataGrid1.Records.Count().ToString() + " registros";
                BB.SetValueZero(nombre);
            }
            else
            {
                BB.PB.Value = nPag;
                SetStringEstado(nPag);
            }
        }
        public void SetStringEstado(ushort nPag)
        {
            BB.SetStringEstado(nPag);
        }
        /// <summary>
        /// Only real data records load an entity; other active records are ignored. The view row
        /// supplies the composite key, with the centre passed as a string filter value.
        /// </summary>
        void xamDataGrid1_RecordActivated(object sender, Infragistics.Windows.DataPresenter.Events.RecordActivatedEventArgs e)
        {
            if (OAS.EsDataRecord(this.xamDataGrid1.ActiveRecord))
            {
                V_Conf_centros_seriesDto reg = (V_Conf_centros_seriesDto)((Infragistics.Windows.DataPresenter.DataRecord)this.xamDataGrid1.ActiveRecord).DataItem;

                CreadorFiltres<Conf_centros_seriesDto> filtrosClave = _restcolmodel.GetFiltres();
                filtrosClave.NewParameter("Fk_centro", reg.Fk_centro.ToString());
                filtrosClave.NewParameter("Fk_serie", reg.Fk_serie);

                // Loads the matching entity into the model, then marks the state as editing and
                // rebinds the form to the loaded entity.
                _restcolmodel.GetEntity(filtrosClave);

                ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.EDITANDO);

                RefrescaContextos();
            }
        }

        private void GuardarDato()
        {
            // The grid is refreshed only if the save left no errors in LiteralManager, but the
            // messages are shown in both cases.
            _restcolmodel.SaveEntity();

            if (!LiteralManager.HasErrors())
            {
                Busqueda();
            }
            MyAppCommands.ShowAllMessages();
        }

        private void NuevoDato()
        {
            _restcolmodel.NewEntity();
            this.cboCentro.Focus();

            RefrescaContextos();
            ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.NUEVO);

        }

        private void RefrescaContextos()
        {
            this.grdCampos.DataContext = this._DatoActivo;
            this.xamDataGrid1.DataContext = this._colDatos;
        }

        private void BorrarDato()
        {
            // After the delete the form always resets to a new record, even when errors were
            // recorded, and then the pending messages are shown.
            _restcolmodel.DeleteEntity();

            if (!LiteralManager.HasErrors())
            {
                Busqueda();
            }

            NuevoDato();

            MyAppCommands.ShowMessages();
        }

        public void ConfiguraBarraHerramientas()
        {
            MyAppCommands.ConfiguraBarraHerramientas(this);
        }

        #region Importación CEBE/CECO desde Excel

        private void btnImportarExcel_Click(object sender, RoutedEventArgs e)
        {
            // Returns null when the settings are usable, or otherwise the first problem found as a
            // message.
            string validacion = ValidarImportacion();
            if (validacion != null)
            {
                MessageBox.Show(validacion, "Importar CEBE/CECO", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }
            // Settings are saved after validation but before reading, so they are kept even if
            // reading the file then fails.
            GuardarPreferenciasImportacion();

            List<ImportRow> filas;
            try
            {
                // Any failure while opening or reading the workbook aborts the import with its
                // message, and no row is processed.
                filas = LeerFilasExcel();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error leyendo el Excel: " + ex.Message, "Importar CEBE/CECO", MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }

            // Fully blank rows are dropped while reading, but flagged rows are counted, so this
            // case means the range held no content at all.
            if (filas.Count == 0)
            {
                MessageBox.Show("El fichero no contiene filas con datos válidos.", "Importar CEBE/CECO", MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }

            // Construye el resumen de auditoría antes de lanzar la tarea en background
            ImportacionResumenDto auditoria = new ImportacionResumenDto
            {
                Proceso = "Importar Conf_centros_series desde Excel",
                Usuario = OAS.Usuari?.Id_usuario ?? OAS.Usuario,
                Fecha_inicio = DateTime.Now,
                Datos_fijos = new Dictionary<string, object>
                {
                    ["Ruta_fichero"] = _importUI.RutaFichero,
                    ["Primera_fila"] = _importUI.Imp_PrimeraFila,
                    ["Col_Centro"] = _importUI.Imp_ColCentro,
                    ["Col_Serie"] = _importUI.Imp_ColSerie,
                    ["Col_CEBE"] = _importUI.Imp_ColCebe,
                    ["Col_CECO"] = _importUI.Imp_ColCeco,
                    ["Sobrescribir"] = _importUI.Imp_Sobrescribir
                }
            };

            // Times the whole background pass up to the continuation that stops it.
            var sw = Stopwatch.StartNew();

            // Crear la ventana no-modal de progreso
            var progreso = new frmProgresoModerno();
            // Owning the progress window to this control's window keeps it tied to the parent
            // while the window stays non-modal.
            progreso.Owner = Window.GetWindow(this);
            progreso.Mostrar("Importando Conf_centros_series", filas.Count,
                $"{filas.Count} filas · {(_importUI.Imp_Sobrescribir ? "Sobrescribir activado" : "Solo crear")}");

            // Captured by the task and the continuation. Only the loop changes them and only the
            // continuation reads them, after the loop has ended. Each processed row normally adds
            // one to exactly one counter.
            int creados = 0, actualizados = 0, saltados = 0, incidencias = 0;
            bool cancelado = false;

            // The loop runs on a pool thread. Every touch of progreso and auditoria.Lineas goes
            // through a synchronous Dispatcher.Invoke, so those objects are only changed on the UI
            // thread.
            Task.Run(() =>
            {
                IConfCentrosSeriesRepository repo = OAS.Uow.ConfCentrosSeries;
                for (int i = 0; i < filas.Count; i++)
                {
                    // Comprobar cancelación del usuario antes de cada fila
                    bool localCancelado = false;
                    // The Cancelar flag is read on the UI thread before each row, so a cancel
                    // takes effect at the next row and never stops a row that has already started.
                    Application.Current.Dispatcher.Invoke(() => localCancelado = progreso.Cancelar);
                    if (localCancelado)
                    {
                        cancelado = true;
                        break;
                    }

                    ImportRow f = filas[i];
                    int n = i + 1;
                    Application.Current.Dispatcher.Invoke(() =>
                        progreso.SetEstado($"Procesando fila {n}/{filas.Count}: Centro={f.Fk_centro}, Serie='{f.Fk_serie}'"));

                    // Incidencia detectada al leer el Excel (serie/centro inexistente, celda vacía...) → rechazada directamente
                    if (!string.IsNullOrEmpty(f.MotivoIncidencia))
                    {
                        string msg = FormatearIncidencia(f, f.TipoIncidencia, f.MotivoIncidencia);
                        Application.Current.Dispatcher.Invoke(() =>
                        {
                            progreso.AddLog(msg, frmProgresoModerno.TipoLog.Error);
                            auditoria.Lineas.Add(NuevaLineaAud(f, "Rechazado", f.TipoIncidencia + ": " + f.MotivoIncidencia));
                            progreso.Incrementa();
                        });
                        incidencias++;
                        continue;
                    }

                    try
                    {
                        // Looks up an existing record by the same centre and series key used when
                        // a grid record is activated.
                        CreadorFiltres<Conf_centros_seriesDto> filtros = _restcolmodel.GetFiltres();
                        filtros.NewParameter("Fk_centro", f.Fk_centro.ToString());
                        filtros.NewParameter("Fk_serie", f.Fk_serie);
                        Conf_centros_seriesDto existente = repo.GetEntity(filtros);

                        // With no match a new record is created. A CEBE or CECO column that was
                        // not mapped gives null for that code.
                        if (existente == null)
                        {
                            Conf_centros_seriesDto nuevo = new Conf_centros_seriesDto
                            {
                                Fk_centro = f.Fk_centro,
                                Fk_serie = f.Fk_serie,
                                Cebe_SAP = f.Cebe_SAP,
                                Ceco_SAP = f.Ceco_SAP
                            };
                            string motivoCreate;
                            // A non-null result means the record was created. If the server gives
                            // no reason, a generic text replaces it.
                            if (repo.CreateWithError(nuevo, out motivoCreate) != null)
                            {
                                creados++;
                                Application.Current.Dispatcher.Invoke(() =>
                                {
                                    auditoria.Lineas.Add(NuevaLineaAud(f, "Nuevo"));
                                    progreso.Incrementa();
                                });
                            }
                            else
                            {
                                string motivo = !string.IsNullOrWhiteSpace(motivoCreate)
                                    ? motivoCreate
                                    : "El servidor ha rechazado la creación sin devolver detalle.";
                                string msg = FormatearIncidencia(f, "Error crear", motivo);
                                Application.Current.Dispatcher.Invoke(() =>
                                {
                                    // Create and update failures also go into LiteralManager's
                                    // error list. Pre-flagged rows and exceptions are only logged
                                    // and audited.
                                    LiteralManager.LiteralList.AddError(msg);
                                    progreso.AddLog(msg, frmProgresoModerno.TipoLog.Error);
                                    auditoria.Lineas.Add(NuevaLineaAud(f, "Rechazado", "Error crear: " + motivo));
                                    progreso.Incrementa();
                                });
                                incidencias++;
                            }
                        }
                        else if (_importUI.Imp_Sobrescribir)
                        {
                            // Only CEBE and CECO are overwritten. A column that was not mapped
                            // keeps the existing value.
                            if (_importUI.Imp_ColCebe > 0) existente.Cebe_SAP = f.Cebe_SAP;
                            if (_importUI.Imp_ColCeco > 0) existente.Ceco_SAP = f.Ceco_SAP;
                            // Update reports success as a bool and gives no failure detail, so a
                            // fixed reason is used instead.
                            if (repo.Update(existente))
                            {
                                actualizados++;
                                Application.Current.Dispatcher.Invoke(() =>
                                {
                                    auditoria.Lineas.Add(NuevaLineaAud(f, "Actualizado"));
                                    progreso.Incrementa();
                                });
                            }
                            else
                            {
                                string motivoUpd = "El servidor ha rechazado el UPDATE " +
                                                   "(revisa constraints o concurrencia con otra sesión)";
                                string msg = FormatearIncidencia(f, "Error actualizar", motivoUpd);
                                Application.Current.Dispatcher.Invoke(() =>
                                {
                                    LiteralManager.LiteralList.AddError(msg);
                                    progreso.AddLog(msg, frmProgresoModerno.TipoLog.Error);
                                    auditoria.Lineas.Add(NuevaLineaAud(f, "Rechazado", "Error actualizar: " + motivoUpd));
                                    progreso.Incrementa();
                                });
                                incidencias++;
                            }
                        }
                        else
                        {
                            // An existing record with Sobrescribir unchecked is left as it is and
                            // audited as skipped.
                            saltados++;
                            Application.Current.Dispatcher.Invoke(() =>
                            {
                                auditoria.Lineas.Add(NuevaLineaAud(f, "Saltado", "Ya existía y 'Sobrescribir' está desmarcado"));
                                progreso.Incrementa();
                            });
                        }
                    }
                    catch (Exception ex)
                    {
                        string msg = FormatearIncidencia(f, "Excepción", ex.Message);
                        Application.Current.Dispatcher.Invoke(() =>
                        {
                            progreso.AddLog(msg, frmProgresoModerno.TipoLog.Error);
                            auditoria.Lineas.Add(NuevaLineaAud(f, "Rechazado", "Excepción: " + ex.Message));
                            progreso.Incrementa();
                        });
                        incidencias++;
                    }
                }
            }).ContinueWith(_ => Application.Current.Dispatcher.Invoke(() =>
            {
                sw.Stop();
                auditoria.Fecha_fin = DateTime.Now;
                auditoria.Duracion_ms = sw.ElapsedMilliseconds;
                // Cancellation is recorded as an extra key in the audit's fixed data.
                if (cancelado) auditoria.Datos_fijos["Cancelado"] = true;

                ImportacionAuditoriaHelper.Registrar(auditoria, "Conf_centros_series");

                // The grid is reloaded only when something was created or updated.
                if (creados > 0 || actualizados > 0)
                {
                    Busqueda();
                }

                // Counts the rows actually processed. With 10 rows and a cancel seen before row 4,
                // the total is 3.
                int total = creados + actualizados + saltados + incidencias;
                string resumen = cancelado
                    ? $"Cancelado — {total} filas procesadas hasta cancelar: {creados} creadas, {actualizados} actualizadas, {saltados} saltadas, {incidencias} con incidencias."
                    : $"Importación CEBE/CECO finalizada — {total} filas procesadas: {creados} creadas, {actualizados} actualizadas, {saltados} saltadas, {incidencias} con incidencias.";

                // The result is shown as having errors when any row was an incidence or the run
                // was cancelled.
                progreso.Finalizar(resumen, hayErrores: incidencias > 0 || cancelado);
            }));
        }

        /// <summary>
        /// Builds one audit line holding the worksheet row number, its status, an optional reason
        /// and the four values that were read.
        /// </summary>
        private static ImportacionLineaDto NuevaLineaAud(ImportRow f, string estado, string motivo = null)
        {
            return new ImportacionLineaDto
            {
                Fila_Excel = f.NumeroFila,
                Estado = estado,
                Motivo = motivo,
                Datos = new Dictionary<string, object>
                {
                    ["Fk_centro"] = f.Fk_centro,
                    ["Fk_serie"] = f.Fk_serie,
                    ["Cebe_SAP"] = f.Cebe_SAP,
                    ["Ceco_SAP"] = f.Ceco_SAP
                }
            };
        }

        /// <summary>
        /// Null codes print as empty. For example: Fila 7 [Error crear]: reason | Centro=12,
        /// Serie='A', CEBE='', CECO=''.
        /// </summary>
        private static string FormatearIncidencia(ImportRow f, string tipo, string motivo)
        {
            return $"Fila {f.NumeroFila} [{tipo}]: {motivo} | " +
                   $"Centro={f.Fk_centro}, Serie='{f.Fk_serie}', CEBE='{f.Cebe_SAP ?? ""}', CECO='{f.Ceco_SAP ?? ""}'.";
        }

        /// <summary>
        /// Checks run in order and the first failure is returned. Comparing a nullable column with
        /// &gt; 0 is false for null, so an unset column counts as missing.
        /// </summary>
        private string ValidarImportacion()
        {
            if (string.IsNullOrWhiteSpace(_importUI.RutaFichero) || !System.IO.File.Exists(_importUI.RutaFichero))
                return "Selecciona un fichero Excel válido.";
            if (_importUI.Imp_PrimeraFila == null || _importUI.Imp_PrimeraFila < 1)
                return "La primera fila con datos debe ser >= 1.";
            if (!(_importUI.Imp_ColCentro > 0))
                return "Indica la columna del Centro.";
            if (!(_importUI.Imp_ColSerie > 0))
                return "Indica la columna de la Serie.";
            // At least one code column is required, since a row with neither code would have
            // nothing to write.
            if (!(_importUI.Imp_ColCebe > 0) && !(_importUI.Imp_ColCeco > 0))
                return "Indica al menos la columna de CEBE o de CECO.";
            return null;
        }

        /// <summary>
        /// Registro interno de la importación. Un <see cref="MotivoIncidencia"/> no nulo marca la fila
        /// como incidencia (se rechaza en el bucle de procesamiento) pero se incluye en el resumen de
        /// modo que el usuario pueda corregir el Excel y re-importar. Ejemplo: serie inexistente en
        /// las series de facturas de venta, centro inexistente, etc.
        /// </summary>
        private class ImportRow
        {
            /// <summary>
            /// NumeroFila is the worksheet row, counted from 1. Fk_centro is 0 when the centre cell
            /// could not be read.
            /// </summary>
            public int NumeroFila;
            public int Fk_centro;
            public string Fk_serie;
            public string Cebe_SAP;
            public string Ceco_SAP;
            public string TipoIncidencia;
            public string MotivoIncidencia;
        }

        /// <summary>
        /// Reads only the first worksheet, from the configured first row to the last used row. On
        /// an empty sheet the last row is 0 and the loop does not run. Validation must run first
        /// because the first row's Value is read directly.
        /// </summary>
        private List<ImportRow> LeerFilasExcel()
        {
            List<ImportRow> resultado = new List<ImportRow>();
            using (var wb = new ClosedXML.Excel.XLWorkbook(_importUI.RutaFichero))
            {
                var ws = wb.Worksheet(1);
                int primera = _importUI.Imp_PrimeraFila.Value;
                int ultima = ws.LastRowUsed()?.RowNumber() ?? 0;

                // Unmapped columns become 0, which the cell readers turn into null.
                int colCentro = _importUI.Imp_ColCentro ?? 0;
                int colSerie = _importUI.Imp_ColSerie ?? 0;
                int colCebe = _importUI.Imp_ColCebe ?? 0;
                int colCeco = _importUI.Imp_ColCeco ?? 0;

                for (int r = primera; r <= ultima; r++)
                {
                    int? centro = LeerIntCelda(ws, r, colCentro);
                    string serie = LeerStringCelda(ws, r, colSerie);
                    // CEBE is cut to 12 characters and CECO to 20. An unmapped code column gives
                    // null.
                    string cebe = colCebe > 0 ? Truncar(LeerStringCelda(ws, r, colCebe), 12) : null;
                    string ceco = colCeco > 0 ? Truncar(LeerStringCelda(ws, r, colCeco), 20) : null;

                    // Rows with no centre, series or codes are skipped silently and never
                    // reported.
                    if (!centro.HasValue && string.IsNullOrWhiteSpace(serie) && string.IsNullOrWhiteSpace(cebe) && string.IsNullOrWhiteSpace(ceco))
                        continue;

                    // Checks run in order: centre unreadable, series empty, centre unknown, series
                    // unknown. Only the first failure is recorded for the row.
                    if (!centro.HasValue)
                    {
                        resultado.Add(new ImportRow { NumeroFila = r, Fk_centro = 0, Fk_serie = serie ?? "", Cebe_SAP = cebe, Ceco_SAP = ceco,
                            TipoIncidencia = "Centro no leído", MotivoIncidencia = "La celda del Centro está vacía o no es un número válido" });
                        continue;
                    }
                    if (string.IsNullOrWhiteSpace(serie))
                    {
                        resultado.Add(new ImportRow { NumeroFila = r, Fk_centro = centro.Value, Fk_serie = "", Cebe_SAP = cebe, Ceco_SAP = ceco,
                            TipoIncidencia = "Serie no leída", MotivoIncidencia = "La celda de la Serie está vacía" });
                        continue;
                    }

                    // Existence is checked against the loaded master lists. The series match uses
                    // string ==, so it is exact and case-sensitive.
                    bool centroExiste = OAS.colCentros.Any(x => x.Codigo == centro.Value);
                    bool serieExiste = OAS.colSeriesFacturasVenta.Any(x => x.Serie == serie);

                    if (!centroExiste)
                    {
                        resultado.Add(new ImportRow { NumeroFila = r, Fk_centro = centro.Value, Fk_serie = serie, Cebe_SAP = cebe, Ceco_SAP = ceco,
                            TipoIncidencia = "Centro inexistente", MotivoIncidencia = $"El centro {centro.Value} no existe en los datos maestros" });
                        continue;
                    }
                    if (!serieExiste)
                    {
                        resultado.Add(new ImportRow { NumeroFila = r, Fk_centro = centro.Value, Fk_serie = serie, Cebe_SAP = cebe, Ceco_SAP = ceco,
                            TipoIncidencia = "Serie inexistente", MotivoIncidencia = $"La serie '{serie}' no existe en los datos maestros" });
                        continue;
                    }

                    // A row that passes every check carries no incidence and is processed
                    // normally.
                    resultado.Add(new ImportRow
                    {
                        NumeroFila = r,
                        Fk_centro = centro.Value,
                        Fk_serie = serie,
                        Cebe_SAP = cebe,
                        Ceco_SAP = ceco
                    });
                }
            }
            return resultado;
        }

        /// <summary>
        /// Numeric cells are rounded to the nearest integer, with halves going to the even value,
        /// so 3.6 gives 4 and 2.5 gives 2. Text cells are trimmed and parsed as integers, so text
        /// such as "12.0" gives null.
        /// </summary>
        private static int? LeerIntCelda(ClosedXML.Excel.IXLWorksheet ws, int row, int col)
        {
            if (col <= 0) return null;
            var cell = ws.Cell(row, col);
            if (cell == null || cell.IsEmpty()) return null;
            if (cell.DataType == ClosedXML.Excel.XLDataType.Number)
            {
                double d = cell.GetDouble();
                return (int)Math.Round(d);
            }
            string t = cell.GetString()?.Trim();
            if (string.IsNullOrEmpty(t)) return null;
            int v;
            return int.TryParse(t, out v) ? (int?)v : null;
        }

        /// <summary>
        /// Uses the displayed text of the cell, trimmed, and returns null for an unmapped column,
        /// an empty cell or text that is only spaces.
        /// </summary>
        private static string LeerStringCelda(ClosedXML.Excel.IXLWorksheet ws, int row, int col)
        {
            if (col <= 0) return null;
            var cell = ws.Cell(row, col);
            if (cell == null || cell.IsEmpty()) return null;
            string t = cell.GetFormattedString()?.Trim();
            return string.IsNullOrEmpty(t) ? null : t;
        }

        /// <summary>
        /// Null or empty input is returned unchanged. Longer text keeps its first max characters,
        /// so a 14-character value with max 12 keeps 12 characters.
        /// </summary>
        private static string Truncar(string s, int max)
        {
            if (string.IsNullOrEmpty(s)) return s;
            return s.Length > max ? s.Substring(0, max) : s;
        }

        #endregion
    }
}
