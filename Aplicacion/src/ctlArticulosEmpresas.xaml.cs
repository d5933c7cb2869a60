/*
 * Maintains article–company rows: the grid lists them through the REST collection model,
 * activating a grid row reloads that entity by article and company into the edit panel, and
 * toolbar commands create, save or delete it and then re-run the search. A spreadsheet import
 * validates the column settings, saves them as JSON preferences, then reads and checks every row
 * of the first worksheet against the cached catalogs. It then upserts the rows on a background
 * task that sends each progress, log and audit update through the UI dispatcher. A continuation
 * records the audit, refreshes the grid and reports the totals.
 */
using BelteFen;
using MilaRo.DataModel;
using Aplicacion.Controls;
using Aplicacion.Extensions;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using Aplicacion.Views;
using ClosedXML.Excel;
using Globales;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Shapes;
using Aplicacion.Extensions;
using GlobalesClientes;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Aplicacion.Views;
using System.Windows.Media.Effects;

namespace Aplicacion
{
    public partial class ctlArticulosEmpresas : UserControl, IMantenimientos
    {
        #region Seguridad al menu

        /// <summary>
        /// Backing field for MenuName, normally assigned through AplicaSeguridad.
        /// </summary>
        private string _menuName;
        public string MenuName // Propiedad del seguridad
        {
            get
            {
                return _menuName;
            }
            set
            {
                _menuName = value;
                // Every assignment, even of the same name, makes the state flags re-evaluate
                // through EstadoCambiado.
                ESTADO.EstadoCambiado();
            }
        }

        public void AplicaSeguridad(string menuName)
        {
            // The menu name is stored first, which already fires EstadoCambiado, and only then are
            // the security rules for that menu applied to the state flags.
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }
        #endregion

        #region Private Fields
        /// <summary>
        /// Owns the active entity, the view-row collection and the filter builder; OnClose sets it
        /// to null, so any member that uses it fails if called after closing.
        /// </summary>
        private RestColModelV2<Articulos_empresasDto, V_ArticulosEmpresasDto> _restcolmodel; 
        /// <summary>
        /// State flags for the maintenance modes; the constructor also marks it as simple
        /// maintenance, and NuevoDato and the record-activation handler switch it between NUEVO and
        /// EDITANDO.
        /// </summary>
        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(true, true, false, false, true, false, false);
        #endregion

        #region Constructor

        /// <summary>
        /// Inicializa una nueva instancia de la clase <see cref="ctlArticulosEmpresas"/>.
        /// </summary>
        public ctlArticulosEmpresas()
        {

            // Required to initialize variables
            InitializeComponent();
            // Model
            _restcolmodel = new RestColModelV2<Articulos_empresasDto, V_ArticulosEmpresasDto>(BB, OAS.Uow.ArticulosEmpresas);

            // estado Modo mantenimiento
            ESTADO.EsMantenimientoSimple = true;

            // Importación Excel — preferencias persistidas y DataContext
            CargarPreferenciasImportacion();
            // _importUI is a readonly field initialised before the constructor body runs, so by
            // this point it already holds the loaded preferences and the panel binds to that same
            // instance for the control's lifetime.
            pnlImportacion.DataContext = _importUI;
        }

        #region Preferencias de importación (.json persistente en APPDATA del usuario)
        /// <summary>
        /// Location of the JSON preferences file in a fixed folder under the user's local
        /// application data; that folder may not exist yet, which GuardarPreferenciasImportacion
        /// handles before writing.
        /// </summary>
        private static string RutaPreferenciasImportacion
        {
            get
            {
                var dir = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "NordeLin");
                return System.IO.Path.Combine(dir, "importar_articulos_empresas.json");
            }
        }

        /// <summary>
        /// Copies the saved column numbers, first row and overwrite flag into the existing
        /// _importUI rather than replacing it, so the panel binding stays valid. The file path is
        /// not copied back. A missing file or any exception leaves the defaults untouched.
        /// </summary>
        private void CargarPreferenciasImportacion()
        {
            try
            {
                var path = RutaPreferenciasImportacion;
                if (!System.IO.File.Exists(path)) return;
                var json = System.IO.File.ReadAllText(path);
                var loaded = Newtonsoft.Json.JsonConvert.DeserializeObject<ArticulosEmpresasImportUI>(json);
                // A file holding a JSON null deserialises to null; in that case nothing is
                // changed.
                if (loaded == null) return;
                _importUI.Imp_ColArticulo = loaded.Imp_ColArticulo;
                _importUI.Imp_ColEmpresa = loaded.Imp_ColEmpresa;
                _importUI.Imp_ColCuentaContable = loaded.Imp_ColCuentaContable;
                _importUI.Imp_ColCebe = loaded.Imp_ColCebe;
                _importUI.Imp_ColCeco = loaded.Imp_ColCeco;
                // A saved first row below 1 is ignored, so for example a stored 0 keeps the
                // default of 2.
                if (loaded.Imp_PrimeraFila.HasValue && loaded.Imp_PrimeraFila.Value >= 1)
                    _importUI.Imp_PrimeraFila = loaded.Imp_PrimeraFila;
                _importUI.Imp_Sobrescribir = loaded.Imp_Sobrescribir;
            }
            catch { /* silencioso: si la config está corrupta se ignora y se queda el valor por defecto */ }
        }

        /// <summary>
        /// Writes the current _importUI as indented JSON; any failure is swallowed so the import
        /// still goes ahead when the preferences cannot be stored.
        /// </summary>
        private void GuardarPreferenciasImportacion()
        {
            try
            {
                var path = RutaPreferenciasImportacion;
                var dir = System.IO.Path.GetDirectoryName(path);
                // WriteAllText does not create missing folders, so the folder is created on the
                // first save.
                if (!System.IO.Directory.Exists(dir)) System.IO.Directory.CreateDirectory(dir);
                var json = Newtonsoft.Json.JsonConvert.SerializeObject(_importUI, Newtonsoft.Json.Formatting.Indented);
                System.IO.File.WriteAllText(path, json);
            }
            catch { /* silencioso */ }
        }
        #endregion

        #endregion

        #region Acceso a Datos
        /// <summary>
        /// Both properties read through the model on every access rather than caching;
        /// RefrescaContextos rebinds them after the model loads or creates an entity.
        /// </summary>
        private Articulos_empresasDto _DatoActivo => _restcolmodel.Entity;

        private List<V_ArticulosEmpresasDto> _colDatos => _restcolmodel.ColDatosView;
        #endregion
        #region Interfaces
        /// <inheritdoc/>
        void IFormControl.Guardar(object sender, ExecutedRoutedEventArgs e)
        {
            // Saving goes through GuardarDato, which re-runs the search only when no errors were
            // collected.
            GuardarDato();
        }

        void IFormControl.Cancelar(object sender, ExecutedRoutedEventArgs e)
        {
            MessageBox.Show("No implementado");
        }
        /// <inheritdoc/>
        void IFormControl.Nuevo(object sender, ExecutedRoutedEventArgs e)
        {
            NuevoDato();
        }
        /// <inheritdoc/>
        void IFormControl.Duplicar(object sender, ExecutedRoutedEventArgs e)
        {
            MessageBox.Show("No implementado");
        }
        /// <inheritdoc/>
        void IFormControl.Editar(object sender, ExecutedRoutedEventArgs e)
        {
            MessageBox.Show("No implementado");
        }
        /// <inheritdoc/>
        void IFormControl.Borrar(object sender, ExecutedRoutedEventArgs e)
        {
            // Deletion also resets the panel to a new blank entity; see BorrarDato.
            BorrarDato();

        }
        /// <inheritdoc/>
        void IFormControl.Imprimir(object sender, ExecutedRoutedEventArgs e)
        {
            MessageBox.Show("No hay nada que imprimir");
        }
        /// <inheritdoc/>
        void IFormControl.ExportarExcel(object sender, ExecutedRoutedEventArgs e)
        {
            // Exports xamDataGrid1 using the shared options held in OAS.OpcionesExcel.
            ExtensoresUtiles.ExportaExcel(xamDataGrid1, OAS.OpcionesExcel);
        }   
        /// <inheritdoc/>
        void IFormControl.ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        {
            ExtensoresUtiles.ExportaXPS(xamDataGrid1);
        }
        /// <inheritdoc/>
        void IFormControl.ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        {
            xamDataGrid1.ImprimirGrid("");
        }
        /// <inheritdoc/>
        void IFormControl.IniciaDatos()
        {
            // Binds the edit panel and grid to the model's current objects, then starts a blank
            // entity, which rebinds both again through RefrescaContextos.
            grdCampos.DataContext = _DatoActivo;
            xamDataGrid1.DataContext = _colDatos;
            NuevoDato();
        }

        void IFormControl.ControlActivado()
        {
            // Runs each time this control becomes active so the state flags are re-evaluated for
            // it.
            ESTADO.EstadoCambiado();
        }
        /// <inheritdoc/>
        public void OnClose()
        {
            // Order matters: the model's own cleanup runs first while the reference is still set,
            // then the handlers are removed, the bindings cleared, and the model reference dropped
            // last.
            _restcolmodel.OnClose();
            // Removing the handlers drops the references the grid and BB hold back to this control
            // through its delegates.
            xamDataGrid1.RecordActivated -= xamDataGrid1_RecordActivated;
            BB.BusquedaClick -= BB_BusquedaClick;
            xamDataGrid1.ViewSettings = null;
            xamDataGrid1.DataContext = null;
            grdCampos.DataContext = null;
            this.DataContext = null;
            _restcolmodel = null;
        }
        private void BB_BusquedaClick(object sender, EventArgs e)
        {
            // Search requests raised by BB re-run the query.
            Busqueda();
        }

        /// <inheritdoc/>
        public void Busqueda()
        {
            // The model reloads its view collection, receiving the grid as an argument.
            _restcolmodel.RefreshColDatosView(xamDataGrid1);
        }
        /// <inheritdoc/>
        public void SetVisibilityBB(int nPags, ushort nPag)
        {
            BB.SetVisibilityBB(nPags, nPag);
        }
        /// <inheritdoc/>
        public void SetBBValue(ushort nPag)
        {
            // Page 0 shows the grid's record count instead of a page position; for example 25
            // records give the text "25 registros".
            if (nPag == 0)
            {
                var mystr = xamDataGrid1.Records.Count().ToString() + " registros";
                BB.SetValueZero(mystr);
                return;
            }

            // For any other page the number becomes the progress value and the status text is set
            // for that page.
            BB.PB.Value = nPag;
            SetStringEstado(nPag);
        }
        /// <inheritdoc/>
        public void SetStringEstado(ushort nPag)
        {
            BB.SetStringEstado(nPag);
        }
        #endregion




        /// <summary>
        /// Manejador del evento RecordActivated. Aquí cambiamos la entidad activa. Este evento solo se lanza si el record activado corresponde a un DataRecord.
        /// Los records activados en la XamDataPresenter pueden no ser DataRecords. Si por ejemplo en el DataGrid hacemos CTRL+Hacia abajo, activaríamos
        /// el resumen del grupo por defecto de la XamDataGrid.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xamDataGrid1_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
            // Si hay algun registro activo y es de tipo DataRecord
            if (OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
            {
                // Desde el registro cogemos el dato
                var entactiva = (V_ArticulosEmpresasDto)((Infragistics.Windows.DataPresenter.DataRecord)xamDataGrid1.ActiveRecord).DataItem;
                // The full entity is reloaded by its composite key, the article code as text and
                // the company number converted to string, so the edit panel binds to the model's
                // entity rather than the grid's view row.
                var filtres = _restcolmodel.GetFiltres();
                filtres.NewParameter("Fk_articulo", entactiva.Fk_articulo);
                filtres.NewParameter("Fk_empresa", entactiva.Fk_empresa.ToString());
                _restcolmodel.GetEntity(filtres);
                // The state changes to EDITANDO only after the load, and the contexts are rebound
                // last so the panel shows the loaded entity.
                ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.EDITANDO);
                RefrescaContextos();
            }
        }

        #region Acciones Mantenimiento
        private void GuardarDato()
        {
            // Saves the model's entity; the grid is reloaded only when LiteralManager holds no
            // errors, and all collected messages are shown in either case.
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
            // Focus moves to the article input of ucArticulo before the contexts are rebound.
            ucArticulo.lngArticulo.Focus();
            RefrescaContextos();
            // NUEVO is set after rebinding so the state matches the blank entity now shown.
            ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.NUEVO);
        }
        private void RefrescaContextos()
        {
            grdCampos.DataContext = _DatoActivo;
            xamDataGrid1.DataContext = _colDatos;
        }
        private void BorrarDato()
        {
            // After a delete without errors the grid is reloaded; in every case a blank entity is
            // then started so the panel no longer shows the deleted row, and the messages are
            // shown last.
            _restcolmodel.DeleteEntity();
            if (!LiteralManager.HasErrors())
            {
                Busqueda();
            }
            NuevoDato();
            MyAppCommands.ShowMessages();
        }
        #endregion

        #region Barra de herramientas
        /// <inheritdoc/>
        public void ConfiguraBarraHerramientas()
        {
            // Lets MyAppCommands configure the toolbar for this control.
            MyAppCommands.ConfiguraBarraHerramientas(this);
        }

        #endregion

        #region Importar desde Excel
        // Estructura que agrupa los valores que iremos rellenando fila a fila durante el procesado.
        // Se usa para mostrar incidencias claras en el log y en la auditoría.
        private class ImpAERow
        {
            /// <summary>
            /// Worksheet row number as it appears in the sheet, used in log messages and audit
            /// lines.
            /// </summary>
            public int NumeroFila;
            /// <summary>
            /// Empty string, never null, when the article cell was blank.
            /// </summary>
            public string Fk_articulo;
            /// <summary>
            /// 0 when the company cell was empty or not an integer; TipoIncidencia then records
            /// why.
            /// </summary>
            public int Fk_empresa;
            public string Cuenta_contable_SAP;
            public string Cebe_SAP;
            public string Ceco_SAP;
            /// <summary>
            /// True when a column for the field was configured, even if the cell was blank; this
            /// decides whether the field is written, so a blank cell in a configured column sends
            /// null on create and clears the value on overwrite.
            /// </summary>
            public bool HasCuentaContable;
            public bool HasCebe;
            public bool HasCeco;
            public string TipoIncidencia;   // "Artículo no leído", "Artículo inexistente", etc.
            /// <summary>
            /// When not empty the row is rejected before any server call; it stays null for rows
            /// that passed the read checks.
            /// </summary>
            public string MotivoIncidencia;
        }

        /// <summary>
        /// Bound to the import panel; the default first data row of 2 leaves row 1 for headers, and
        /// loaded preferences may replace it with any value of at least 1.
        /// </summary>
        private readonly ArticulosEmpresasImportUI _importUI = new ArticulosEmpresasImportUI
        {
            Imp_PrimeraFila = 2
        };

        /// <summary>
        /// Checks and reading run on the UI thread; rows are then processed in order on a
        /// background task, where every UI-bound call (cancel check, status, log, audit list,
        /// progress) goes through the dispatcher. The counters and cancel flag are captured locals
        /// written by the task and read in the continuation after the loop ends.
        /// </summary>
        private void btnImportarExcel_Click(object sender, RoutedEventArgs e)
        {
            // Validar fichero y columnas antes de lanzar el hilo
            var validacion = ValidarImportacion();
            if (validacion != null)
            {
                MessageBox.Show(validacion, "Importar Artículos-Empresas", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            // Persistir preferencias ANTES de lanzar el trabajo: si luego algo aborta o la salida Task crashea,
            // al menos se queda guardado lo que el usuario había rellenado.
            GuardarPreferenciasImportacion();

            List<ImpAERow> filas;
            try
            {
                // The whole sheet is read and validated before the progress window opens, so an
                // unreadable file stops the import with nothing written.
                filas = LeerFilasExcel();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error leyendo el Excel: " + ex.Message, "Importar Artículos-Empresas", MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }
            // Blank rows are already dropped, but rows with incidences remain, so a file
            // containing only bad rows still runs and reports each of them.
            if (filas.Count == 0)
            {
                MessageBox.Show("El fichero no contiene filas con datos válidos.", "Importar Artículos-Empresas", MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }

            // Preparar auditoría
            var auditoria = new ImportacionResumenDto
            {
                Proceso = "Importar Articulos_empresas desde Excel",
                Usuario = OAS.Usuari?.Id_usuario ?? OAS.Usuario,
                Fecha_inicio = DateTime.Now,
                Datos_fijos = new Dictionary<string, object>
                {
                    ["Ruta_fichero"] = _importUI.RutaFichero,
                    ["Primera_fila"] = _importUI.Imp_PrimeraFila,
                    ["Col_Articulo"] = _importUI.Imp_ColArticulo,
                    ["Col_Empresa"] = _importUI.Imp_ColEmpresa,
                    ["Col_CuentaContable"] = _importUI.Imp_ColCuentaContable,
                    ["Col_CEBE"] = _importUI.Imp_ColCebe,
                    ["Col_CECO"] = _importUI.Imp_ColCeco,
                    ["Sobrescribir"] = _importUI.Imp_Sobrescribir
                }
            };

            // Times the run from just before the progress window opens until the continuation
            // stops it.
            var sw = Stopwatch.StartNew();
            var progreso = new frmProgresoModerno
            {
                Owner = Window.GetWindow(this)
            };
            // The progress maximum equals the row count, and each outcome below advances it by
            // exactly one, so a full run reaches the maximum.
            progreso.Mostrar("Importando Artículos-Empresas", filas.Count, $"{filas.Count} filas · {(_importUI.Imp_Sobrescribir ? "Sobrescribir activado" : "Solo crear")}");

            // These four always add up to the rows handled; for example 10 rows with 6 created, 2
            // skipped and 2 incidences give 10.
            int creados = 0, actualizados = 0, saltados = 0, incidencias = 0;
            bool cancelado = false;

            Task.Run(() =>
            {
                // The repository is called directly; from the model only the filter builder is
                // used here, and its entity and grid are left alone until the continuation calls
                // Busqueda.
                var repo = OAS.Uow.ArticulosEmpresas;
                for (int i = 0; i < filas.Count; i++)
                {
                    // Cancellation is checked before each row, so a row already started always
                    // finishes, and the rows after it are counted in no total.
                    if (Application.Current.Dispatcher.Invoke(() => progreso.Cancelar)) { cancelado = true; break; }
                    var f = filas[i];
                    // Position in the list, starting at 1, not the worksheet row; for example with
                    // first row 2 and no blank rows, n = 1 is sheet row 2.
                    int n = i + 1;
                    Application.Current.Dispatcher.Invoke(() =>
                        progreso.SetEstado($"Procesando fila {n}/{filas.Count}: Artículo='{f.Fk_articulo}', Empresa={f.Fk_empresa}"));

                    // 1) Si la fila viene marcada con incidencia al leer, la reportamos y seguimos
                    if (!string.IsNullOrEmpty(f.MotivoIncidencia))
                    {
                        // Rows flagged while reading are rejected without contacting the server
                        // and counted as incidences.
                        var msg = FormatearIncidencia(f, f.TipoIncidencia, f.MotivoIncidencia);
                        Application.Current.Dispatcher.Invoke(() =>
                        {
                            progreso.AddLog(msg, frmProgresoModerno.TipoLog.Error);
                            auditoria.Lineas.Add(NuevaLineaAud(f, "Rechazado", f.TipoIncidencia + ": " + f.MotivoIncidencia));
                            progreso.Incrementa(1);
                        });
                        incidencias++;
                        continue;
                    }

                    try
                    {
                        // Buscamos si existe la fila (upsert). Usamos el método que valida PK completa.
                        var filtres = this._restcolmodel.GetFiltres();
                        // Lookup by the same composite key used on record activation; a null
                        // result means the pair does not exist yet.
                        filtres.NewParameter("Fk_articulo", f.Fk_articulo);
                        filtres.NewParameter("Fk_empresa", f.Fk_empresa.ToString());
                        var existente = repo.GetEntity(filtres);

                        if (existente == null)
                        {
                            // Fields whose column was not configured are sent as null on create.
                            var nuevo = new Articulos_empresasDto
                            {
                                Fk_articulo = f.Fk_articulo,
                                Fk_empresa = f.Fk_empresa,
                                Cuenta_contable_SAP = f.HasCuentaContable ? f.Cuenta_contable_SAP : null,
                                Cebe_SAP = f.HasCebe ? f.Cebe_SAP : null,
                                Ceco_SAP = f.HasCeco ? f.Ceco_SAP : null
                            };
                            string createError;
                            // A null result means the server rejected the row; createError gives
                            // the reason when it is not blank, otherwise a generic message is
                            // used.
                            var creado = repo.CreateWithError(nuevo, out createError);
                            if (creado != null)
                            {
                                creados++;
                                Application.Current.Dispatcher.Invoke(() =>
                                {
                                    auditoria.Lineas.Add(NuevaLineaAud(f, "Nuevo"));
                                    progreso.Incrementa(1);
                                });
                            }
                            else
                            {
                                // El servidor rechazó la creación. Marcar como incidencia explícita.
                                var motivo = !string.IsNullOrWhiteSpace(createError) ? createError : "El servidor ha rechazado la creación sin devolver detalle.";
                                var msg = FormatearIncidencia(f, "Error crear", motivo);
                                Application.Current.Dispatcher.Invoke(() =>
                                {
                                    // Server rejections are also added to LiteralManager's error
                                    // list, unlike read-time incidences and exceptions, which only
                                    // go to the log and audit.
                                    LiteralManager.LiteralList.AddError(msg);
                                    progreso.AddLog(msg, frmProgresoModerno.TipoLog.Error);
                                    auditoria.Lineas.Add(NuevaLineaAud(f, "Rechazado", "Error crear: " + motivo));
                                    progreso.Incrementa(1);
                                });
                                incidencias++;
                            }
                        }
                        else if (_importUI.Imp_Sobrescribir)
                        {
                            // Solo tocamos los campos de CxC/CEBE/CECO. Si en la fila no viene valor, mantenemos el actual.
                            if (f.HasCuentaContable) existente.Cuenta_contable_SAP = f.Cuenta_contable_SAP;
                            if (f.HasCebe) existente.Cebe_SAP = f.Cebe_SAP;
                            if (f.HasCeco) existente.Ceco_SAP = f.Ceco_SAP;
                            // Update reports rejection only as false, with no server detail, so a
                            // fixed reason is logged.
                            var okUpdate = repo.Update(existente);
                            if (okUpdate)
                            {
                                actualizados++;
                                Application.Current.Dispatcher.Invoke(() =>
                                {
                                    auditoria.Lineas.Add(NuevaLineaAud(f, "Actualizado"));
                                    progreso.Incrementa(1);
                                });
                            }
                            else
                            {
                                var motivoUpd = "El servidor ha rechazado el UPDATE (revisa si la cuenta contable existe en el plan o si hay constraints específicos)";
                                var msg = FormatearIncidencia(f, "Error actualizar", motivoUpd);
                                Application.Current.Dispatcher.Invoke(() =>
                                {
                                    LiteralManager.LiteralList.AddError(msg);
                                    progreso.AddLog(msg, frmProgresoModerno.TipoLog.Error);
                                    auditoria.Lineas.Add(NuevaLineaAud(f, "Rechazado", "Error actualizar: " + motivoUpd));
                                    progreso.Incrementa(1);
                                });
                                incidencias++;
                            }
                        }
                        else
                        {
                            // An existing row with overwrite off sends nothing and counts as
                            // skipped, not as an incidence.
                            saltados++;
                            Application.Current.Dispatcher.Invoke(() =>
                            {
                                auditoria.Lineas.Add(NuevaLineaAud(f, "Saltado", "Ya existía y 'Sobrescribir' está desmarcado"));
                                progreso.Incrementa(1);
                            });
                        }
                    }
                    catch (Exception ex)
                    {
                        // An exception from lookup, create or update fails only this row; the loop
                        // carries on with the next one.
                        var msg = FormatearIncidencia(f, "Excepción", ex.Message);
                        Application.Current.Dispatcher.Invoke(() =>
                        {
                            progreso.AddLog(msg, frmProgresoModerno.TipoLog.Error);
                            auditoria.Lineas.Add(NuevaLineaAud(f, "Rechazado", "Excepción: " + ex.Message));
                            progreso.Incrementa(1);
                        });
                        incidencias++;
                    }
                }
            }).ContinueWith(_ => Application.Current.Dispatcher.Invoke(() =>
            {
                // The continuation runs however the task ended, and does its work on the UI
                // thread; the counters are final here because the loop has finished.
                sw.Stop();
                auditoria.Fecha_fin = DateTime.Now;
                auditoria.Duracion_ms = sw.ElapsedMilliseconds;
                // The cancel marker is added to the fixed audit data only when the user stopped
                // the run.
                if (cancelado) auditoria.Datos_fijos["Cancelado"] = true;
                ImportacionAuditoriaHelper.Registrar(auditoria, "Articulos_empresas");

                // The grid is reloaded only when at least one row was written.
                if (creados > 0 || actualizados > 0) Busqueda();

                // After a cancel this is below the row count; for example cancelling before the
                // 4th of 10 rows gives 3.
                var totalProcesadas = creados + actualizados + saltados + incidencias;
                var res = cancelado
                    ? $"Cancelado — {totalProcesadas} filas procesadas hasta cancelar: {creados} creadas, {actualizados} actualizadas, {saltados} saltadas, {incidencias} con incidencias."
                    : $"Importación Artículos-Empresas finalizada — {totalProcesadas} filas procesadas: {creados} creadas, {actualizados} actualizadas, {saltados} saltadas, {incidencias} con incidencias.";
                // The second argument is true when any incidence occurred or the run was
                // cancelled.
                progreso.Finalizar(res, incidencias > 0 || cancelado);
            }));
        }

        /// <summary>
        /// Returns the first failing check as a message, or null when a run may start: existing
        /// file, first row of at least 1, positive article and company columns, and at least one
        /// positive data column. Columns are numbered from 1, so 0 or empty means not configured.
        /// </summary>
        private string ValidarImportacion()
        {
            if (string.IsNullOrWhiteSpace(_importUI.RutaFichero) || !File.Exists(_importUI.RutaFichero))
                return "Selecciona un fichero Excel válido.";
            if (!_importUI.Imp_PrimeraFila.HasValue || _importUI.Imp_PrimeraFila.Value < 1)
                return "La primera fila con datos debe ser >= 1.";
            if (!_importUI.Imp_ColArticulo.HasValue || _importUI.Imp_ColArticulo.Value <= 0)
                return "Indica la columna del Artículo.";
            if (!_importUI.Imp_ColEmpresa.HasValue || _importUI.Imp_ColEmpresa.Value <= 0)
                return "Indica la columna de la Empresa.";
            // Al menos una de las tres columnas de datos
            if ((!_importUI.Imp_ColCuentaContable.HasValue || _importUI.Imp_ColCuentaContable.Value <= 0)
                && (!_importUI.Imp_ColCebe.HasValue || _importUI.Imp_ColCebe.Value <= 0)
                && (!_importUI.Imp_ColCeco.HasValue || _importUI.Imp_ColCeco.Value <= 0))
                return "Indica al menos una columna de datos (Cuenta contable, CEBE o CECO).";
            return null;
        }

        // Lee TODAS las filas con datos a memoria del XLSX y comprueba que los códigos referenciados
        // existen en nuestros catálogos de referencia (OAS.colArticulos y OAS.colEmpresas).
        // Marca cada fila con incidencia legible: código leído no existe / código vacío / etc.
        private List<ImpAERow> LeerFilasExcel()
        {
            var resultado = new List<ImpAERow>();
            using (var wb = new XLWorkbook(_importUI.RutaFichero))
            {
                // Only the first worksheet is read.
                var ws = wb.Worksheet(1);
                int primeraFila = _importUI.Imp_PrimeraFila.Value;
                // An empty sheet gives 0, so the loop does not run and an empty list is returned.
                int ultimaFila = ws.LastRowUsed()?.RowNumber() ?? 0;

                int colArt = _importUI.Imp_ColArticulo.Value;
                int colEmp = _importUI.Imp_ColEmpresa.Value;
                // Unconfigured optional columns become 0, for which the read helpers return null.
                int colCta = _importUI.Imp_ColCuentaContable ?? 0;
                int colCb = _importUI.Imp_ColCebe ?? 0;
                int colCc = _importUI.Imp_ColCeco ?? 0;

                for (int row = primeraFila; row <= ultimaFila; row++)
                {
                    string artLeido = LeerStringCelda(ws, row, colArt);
                    int? empLeida = LeerIntCelda(ws, row, colEmp);
                    // Truncar a 30 caracteres
                    string cuentaLeida = colCta > 0 ? Truncar(LeerStringCelda(ws, row, colCta), 30) : null;
                    string cebeLeido = colCb > 0 ? Truncar(LeerStringCelda(ws, row, colCb), 30) : null;
                    string cecoLeido = colCc > 0 ? Truncar(LeerStringCelda(ws, row, colCc), 30) : null;
                    // A row is skipped silently only when all five values are blank; a company
                    // cell holding non-numeric text counts as blank here, while a row with data
                    // but no keys becomes an "Artículo no leído" incidence.
                    if (string.IsNullOrWhiteSpace(artLeido) && !empLeida.HasValue
                        && string.IsNullOrWhiteSpace(cuentaLeida) && string.IsNullOrWhiteSpace(cebeLeido) && string.IsNullOrWhiteSpace(cecoLeido)) continue; // fila vacía

                    var row2 = new ImpAERow
                    {
                        NumeroFila = row,
                        Fk_articulo = artLeido ?? "",
                        Fk_empresa = empLeida.GetValueOrDefault(),
                        Cuenta_contable_SAP = cuentaLeida,
                        Cebe_SAP = cebeLeido,
                        Ceco_SAP = cecoLeido,
                        HasCuentaContable = colCta > 0,
                        HasCebe = colCb > 0,
                        HasCeco = colCc > 0
                    };

                    // Validaciones inmediatas: código vacío / código desconocido
                    if (string.IsNullOrWhiteSpace(artLeido))
                    {
                        // Only the first failure is kept, in this order: blank article, unreadable
                        // company, unknown article, unknown company.
                        row2.TipoIncidencia = "Artículo no leído";
                        row2.MotivoIncidencia = "La celda del Artículo está vacía";
                    }
                    else if (!empLeida.HasValue)
                    {
                        row2.TipoIncidencia = "Empresa no leída";
                        row2.MotivoIncidencia = "La celda de la Empresa está vacía o no es un número válido";
                    }
                    else
                    {
                        // The article code is matched against the cached catalog, and a null
                        // catalog counts as not found; the company is matched by its number.
                        var existeArt = OAS.colArticulos?.Any(a => a.Codigo == artLeido) == true;
                        var existeEmp = OAS.colEmpresas.Any(e => e.Codigo == empLeida.Value);
                        if (!existeArt)
                        {
                            row2.TipoIncidencia = "Artículo inexistente";
                            row2.MotivoIncidencia = "El artículo '" + artLeido + "' no existe en la tabla Artículos. Revisa el código en el Excel o crea el artículo en datos maestros.";
                        }
                        else if (!existeEmp)
                        {
                            row2.TipoIncidencia = "Empresa inexistente";
                            row2.MotivoIncidencia = "La empresa " + empLeida.Value + " no existe en los datos maestros";
                        }
                    }

                    // Rows with an incidence are kept so they can be reported and audited during
                    // processing.
                    resultado.Add(row2);
                }
            }
            return resultado;
        }

        // Lee el valor de una celda como int? aceptando tanto celdas tipadas numéricas como strings
        // con el valor numérico (e.g. el Excel venga con la celda formateada como texto). Vacía o no numérica → null.
        private static int? LeerIntCelda(IXLWorksheet ws, int row, int col)
        {
            if (col <= 0) return null;
            var cell = ws.Cell(row, col);
            if (cell == null || cell.IsEmpty()) return null;
            // Numeric cells are rounded to the nearest integer, with halves going to the even
            // neighbour: 12.6 gives 13 and 2.5 gives 2.
            if (cell.DataType == XLDataType.Number)
                return (int)Math.Round(cell.GetDouble());
            // Text cells are trimmed and parsed as plain integers, so " 105 " gives 105 while
            // "105.0" gives null.
            var s = cell.GetString()?.Trim();
            if (string.IsNullOrEmpty(s)) return null;
            if (int.TryParse(s, out var parsed))
                return parsed;
            return null;
        }

        private static string LeerStringCelda(IXLWorksheet ws, int row, int col)
        {
            // Returns the trimmed displayed text of the cell, so numeric cells come back with
            // their display format applied; blank or whitespace-only cells give null.
            if (col <= 0) return null;
            var cell = ws.Cell(row, col);
            if (cell == null || cell.IsEmpty()) return null;
            // Usamos la representación formateada (si la celda está formateada como texto, lo coge igual)
            var s = cell.GetFormattedString()?.Trim();
            if (!string.IsNullOrEmpty(s)) return s;
            return null;
        }

        private static string Truncar(string s, int max)
        {
            if (string.IsNullOrEmpty(s)) return s;
            // Keeps the first max characters, for example 30 of a 35-character value; null and
            // empty pass through unchanged.
            return s.Length > max ? s.Substring(0, max) : s;
        }

        // Mensaje canónico para cada incidencia. Muestra la fila, el código implicado, tipo y motivo.
        // Se usa tanto en el log de salida como en AddLog(Rechazado).
        private static string FormatearIncidencia(ImpAERow f, string tipo, string motivo)
        {
            // Article and company are always shown, the data fields only when configured; for
            // example row 7 with only CECO configured gives "Fila 7 [tipo]: motivo | Valores
            // leídos: Artículo='A1', Empresa=3, CECO='X'."
            var campos = new List<string>
            {
                $"Artículo='{f.Fk_articulo}'",
                $"Empresa={f.Fk_empresa}"
            };
            if (f.HasCuentaContable) campos.Add($"Cuenta='{f.Cuenta_contable_SAP}'");
            if (f.HasCebe) campos.Add($"CEBE='{f.Cebe_SAP}'");
            if (f.HasCeco) campos.Add($"CECO='{f.Ceco_SAP}'");
            var filaStr = string.Join(", ", campos);
            return $"Fila {f.NumeroFila} [{tipo}]: {motivo} | Valores leídos: {filaStr}.";
        }

        // Construye una línea de auditoría coherente con la leída del Excel.
        private static ImportacionLineaDto NuevaLineaAud(ImpAERow f, string estado, string motivo = null)
        {
            // Data always carries all five fields, null for unconfigured ones, so every audit line
            // has the same shape; motivo is null for created and updated rows.
            return new ImportacionLineaDto
            {
                Fila_Excel = f.NumeroFila,
                Estado = estado,
                Motivo = motivo,
                Datos = new Dictionary<string, object>
                {
                    ["Fk_articulo"] = f.Fk_articulo,
                    ["Fk_empresa"] = f.Fk_empresa,
                    ["Cuenta_contable_SAP"] = f.Cuenta_contable_SAP,
                    ["Cebe_SAP"] = f.Cebe_SAP,
                    ["Ceco_SAP"] = f.Ceco_SAP
                }
            };
        }
        #endregion
    }
}
