/*
 * Maintains article cost configuration records: the grid lists rows from GetAllView, activating
 * one loads its full record into the grdCampos form, and the toolbar commands save, delete or
 * reset that record through colDatosModel. A second flow imports costs in bulk from the first
 * worksheet of an Excel file, driven by column numbers, a centre, a start date and a first row
 * held in _importUI, which is persisted as JSON per user. Each valid row goes to
 * IMPORTAR_COSTES_POR_GRUPO on a background task, with progress, log and audit entries sent back
 * to the UI thread. After saves, deletes and imports the grid reloads through Busqueda.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using BelteFen;
using MilaRo.RepositoryV2;
using Aplicacion.Controls;
using Aplicacion.Extensions;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using Aplicacion.Views;
using ClosedXML.Excel;
using GlobalesClientes;
using Newtonsoft.Json;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors;
using Globales;

namespace Aplicacion
{
    public partial class ctlArticulosCostesConf : UserControl, IMantenimientos, IFormControlConMasivo
    {
        #region "Propiedades"
        /// <summary>
        /// Holds the record being edited; _DatoActivo and the form's DataContext both read its
        /// Entity, so it must exist before NuevoDato runs in the constructor.
        /// </summary>
        private Model.RestColModelV2<Articulos_costes_confDto> colDatosModel;
        /// <summary>
        /// Single list instance given to the grid; Busqueda clears and refills it in place rather
        /// than replacing it.
        /// </summary>
        private List<V_ArticulosCostesConfDto> _colDatosView = new List<V_ArticulosCostesConfDto>();
        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(true, true, false, false, true, true, false);
        /// <summary>
        /// Import settings bound to expUtilidades; the same object is filled from and written to
        /// the preferences JSON file.
        /// </summary>
        private readonly ImportarCostesUIModel _importUI = new ImportarCostesUIModel();
        private string _menuName;

        /// <summary>
        /// Setting the menu name also notifies ESTADO so the toolbar state can be recomputed.
        /// </summary>
        public String MenuName
        {
            get { return _menuName; }
            set
            {
                _menuName = value;
                ESTADO.EstadoCambiado();
            }
        }

        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }
        #endregion

        #region "Constructor"
        /// <summary>
        /// InitializeComponent has to run first because the model is built with BB and NuevoDato
        /// binds grdCampos, both defined in XAML. Preferences are loaded before expUtilidades is
        /// bound, and the control starts with a blank new record.
        /// </summary>
        public ctlArticulosCostesConf()
        {
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.NULO;
            ESTADO.EsMantenimientoSimple = true;
            InitializeComponent();
            colDatosModel = new Model.RestColModelV2<Articulos_costes_confDto>(BB, OAS.Uow.ArticulosCostesConf);
            CargarPreferencias();
            expUtilidades.DataContext = _importUI;
            NuevoDato();
        }

        /// <summary>
        /// Per-user file under the local application data folder; the folder may not exist yet,
        /// which GuardarPreferencias handles.
        /// </summary>
        private static string RutaPreferencias
        {
            get
            {
                string dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "NordeLin");
                return Path.Combine(dir, "importar_costes_conf.json");
            }
        }

        /// <summary>
        /// Copies only the column choices, the first row, the clean-up flag and the centre from the
        /// saved file; the file path and start date are not copied back, so they start from
        /// whatever ImportarCostesUIModel sets. A missing file or a null deserialization leaves the
        /// current values untouched.
        /// </summary>
        private void CargarPreferencias()
        {
            try
            {
                string ruta = RutaPreferencias;
                if (!File.Exists(ruta)) return;
                string texto = File.ReadAllText(ruta);
                var p = JsonConvert.DeserializeObject<ImportarCostesUIModel>(texto);
                if (p == null) return;
                _importUI.Imp_ColGrupo1 = p.Imp_ColGrupo1;
                _importUI.Imp_ColGrupo2 = p.Imp_ColGrupo2;
                _importUI.Imp_ColGrupo3 = p.Imp_ColGrupo3;
                _importUI.Imp_ColArticulo = p.Imp_ColArticulo;
                _importUI.Imp_ColCosteEstandard = p.Imp_ColCosteEstandard;
                _importUI.Imp_ColCosteOptimo = p.Imp_ColCosteOptimo;
                _importUI.Imp_ColPlantilla1 = p.Imp_ColPlantilla1;
                _importUI.Imp_ColPlantilla2 = p.Imp_ColPlantilla2;
                // A saved first row below 1 is ignored so the current value stays in place, since
                // ValidarImportacion rejects values below 1.
                if (p.Imp_PrimeraFila != null && p.Imp_PrimeraFila.Value >= 1)
                    _importUI.Imp_PrimeraFila = p.Imp_PrimeraFila;
                _importUI.Imp_LimpiarPrevios = p.Imp_LimpiarPrevios;
                _importUI.Imp_Fk_centro = p.Imp_Fk_centro;
            }
            catch
            {
                // Preferencias no legibles: se ignoran.
            }
        }

        /// <summary>
        /// Writes the whole _importUI object as indented JSON, creating the folder on first use. It
        /// runs before each import and when the control closes.
        /// </summary>
        private void GuardarPreferencias()
        {
            try
            {
                string ruta = RutaPreferencias;
                string dir = Path.GetDirectoryName(ruta);
                if (!Directory.Exists(dir)) Directory.CreateDirectory(dir);
                string texto = JsonConvert.SerializeObject(_importUI, Formatting.Indented);
                File.WriteAllText(ruta, texto);
            }
            catch
            {
                // No impide el uso de la pantalla.
            }
        }
        #endregion

        #region "Propietats"
        /// <summary>
        /// Always reads the current Entity from the model, so after NewEntity or GetEntity the form
        /// must be rebound to pick up the object now held there.
        /// </summary>
        Articulos_costes_confDto _DatoActivo
        {
            get
            {
                return colDatosModel.Entity;
            }
        }
        #endregion

        #region "Operacions Barra Principal"
        void IFormControl.Guardar(object sender, ExecutedRoutedEventArgs e)
        {
            GuardarDato();
        }
        /// <summary>
        /// Cancel clears the entity and moves the state to NULO without creating a new Id or date,
        /// unlike the New command.
        /// </summary>
        void IFormControl.Cancelar(object sender, ExecutedRoutedEventArgs e)
        {
            NuevoDatoTotal();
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

        void IFormControl.ExportarExcel(object sender, ExecutedRoutedEventArgs e)
        {
            xamDataGrid1.ExportaExcel(OAS.OpcionesExcel);
            return;
        }

        void IFormControl.ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        {
            xamDataGrid1.ExportaXPS();
        }

        void IFormControl.ImprimirGrid(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            xamDataGrid1.ImprimirGrid();
        }

        #region IFormControl Members
        /// <summary>
        /// Binds the form to the current entity and the grid to the shared view list; the grid's
        /// rows only appear after Busqueda fills that list.
        /// </summary>
        void IFormControl.IniciaDatos()
        {
            ConfiguraBarraHerramientas();

            grdCampos.DataContext = _DatoActivo;

            this.xamDataGrid1.DataContext = _colDatosView;
        }

        void IFormControl.ControlActivado()
        {
            BB.txtFiltro.Focus();
            ESTADO.EstadoCambiado();
        }
        #endregion
        #endregion

        #region "Gestió de les Busquedes"
        /// <summary>
        /// The search button always reloads every row from GetAllView; no filter text is passed on.
        /// </summary>
        void BB_BusquedaClick(object sender, EventArgs e)
        {
            Busqueda();
        }
        #region "public void Busqueda()"
        
        /// <summary>
        /// A List raises no change notifications, so the grid's DataSource is set to null and back
        /// to force it to reread the refilled list. A null or empty result leaves the grid empty.
        /// </summary>
        public void Busqueda()
        {
            _colDatosView.Clear();
            this.xamDataGrid1.DataSource = null;
            var tempDatosView = OAS.Uow.ArticulosCostesConf.GetAllView();
            if (tempDatosView != null && tempDatosView.Any())
                _colDatosView.AddRange(tempDatosView);
            this.xamDataGrid1.DataSource = _colDatosView;
        }
        #endregion
        #region "Gestió de la ProgressBar"
        public void SetVisibilityBB(int nPags, ushort nPag)
        {
            BB.SetVisibilityBB(nPags, nPag);
        }

        /// <summary>
        /// A page value of 0 means loading has finished, so the bar shows the record count in place
        /// of a page number, for example "25 registros".
        /// </summary>
        public void SetBBValue(ushort nPag)
        {
            if (nPag == 0)
            {
                String estat = this.xamDataGrid1.Records.Count().ToString() + " registros";
                BB.SetValueZero(estat);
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
        #endregion
        #endregion
        #region "Event XamDataGrid"

        /// <summary>
        /// Only data records are handled, so activating a group-by or header row does nothing. A
        /// key-only DTO carrying the view row's Id is passed to GetEntity to load the full record,
        /// and the state switches to CONSULTA before the form is rebound.
        /// </summary>
        private void xamDataGrid1_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
            if (OAS.EsDataRecord(this.xamDataGrid1.ActiveRecord))
            {
                var rec = (V_ArticulosCostesConfDto)((DataRecord)this.xamDataGrid1.ActiveRecord).DataItem;
                Articulos_costes_confDto temp = new Articulos_costes_confDto { Id = rec.Id };
                colDatosModel.GetEntity(temp);
                ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.CONSULTA); //cambiamos al estado consultar
                grdCampos.DataContext = _DatoActivo;
            }
        }
        #endregion
        #region "Operacions CRUDE"
        /// <summary>
        /// A new blank record replaces the edited one only when the save leaves no errors in
        /// LiteralManager; otherwise the user keeps the data to correct it. The grid is reloaded in
        /// both cases.
        /// </summary>
        void GuardarDato()
        {
            colDatosModel.SaveEntity();
            if (LiteralManager.HasErrors() == false)
                NuevoDato();
            MyAppCommands.ShowMessages();
            Busqueda();
        }

        /// <summary>
        /// Each new record gets a fresh Guid and today's date as Fecha_desde before the state
        /// becomes NUEVO and the form is rebound to it.
        /// </summary>
        void NuevoDato()
        {
            colDatosModel.NewEntity();
            colDatosModel.Entity.Id = Guid.NewGuid();
            colDatosModel.Entity.Fecha_desde = DateTime.Today;
            ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.NUEVO);
            grdCampos.DataContext = _DatoActivo;
        }

        void NuevoDatoTotal()
        {
            colDatosModel.NewEntity();
            ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.NULO);
        }

        /// <summary>
        /// Deletes the loaded record, and only on success clears it and returns to state NULO; the
        /// grid is refreshed either way before messages are shown.
        /// </summary>
        void BorrarDato()
        {
            colDatosModel.DeleteEntity();
            if (LiteralManager.HasErrors() == false)
                NuevoDatoTotal();
            Busqueda();
            MyAppCommands.ShowMessages();
        }
        #endregion

        #region Métodos Públicos

        public void ConfiguraBarraHerramientas()
        {
            MyAppCommands.ConfiguraBarraHerramientas(this);
        }

        /// <summary>
        /// Saves the import settings, then detaches handlers and bindings before closing the model.
        /// colDatosModel is null afterwards, so no other method of this control should run after
        /// OnClose.
        /// </summary>
        public void OnClose()
        {
            GuardarPreferencias();
            xamDataGrid1.RecordActivated -= xamDataGrid1_RecordActivated;
            BB.BusquedaClick -= BB_BusquedaClick;
            xamDataGrid1.ViewSettings = null;
            xamDataGrid1.DataContext = null;
            grdCampos.DataContext = null;

            this.DataContext = null;
            colDatosModel.OnClose();
            colDatosModel = null;
        }

        #endregion

        /// <summary>
        /// Describes the table to frmActualizacionMasiva as having one key column, Id, handled as
        /// text, and hands it the grid whose rows are to be updated.
        /// </summary>
        public void ActualizacionMasiva(object sender, ExecutedRoutedEventArgs e)
        {
            ActMasiva oObj = new ActMasiva();
            oObj.NombreTabla = "Articulos_costes_conf";
            oObj.NumeroCamposClave = 1;
            oObj.CampoClave1 = "Id";
            oObj.TipoValor1 = TipoValorEnum.Texto;

            Views.frmActualizacionMasiva oLA = new Views.frmActualizacionMasiva();
            oLA.Mostrar(this.xamDataGrid1, oObj);
        }

        /// <summary>
        /// The button is disabled and relabelled while the call runs on a worker thread, so the UI
        /// stays responsive and the call cannot be started twice. Its original content is captured
        /// first so it can be restored.
        /// </summary>
        private void btnActualizarPrecioCoste_Click(object sender, RoutedEventArgs e)
        {
            btnActualizarPrecioCoste.IsEnabled = false;
            object textoOriginal = btnActualizarPrecioCoste.Content;
            btnActualizarPrecioCoste.Content = "Actualizando...";
            System.Threading.Tasks.Task.Run(() =>
            {
                ApiResp resp;
                try
                {
                    resp = OAS.Uow.OperacionesEspeciales.ACTUALIZAR_PRECIO_COSTE_ARTICULO();
                }
                catch (Exception ex)
                {
                    // An exception is turned into an error ApiResp so the button is always
                    // re-enabled and a message is always shown.
                    resp = new ApiResp(true, ex.Message);
                }
                // Controls and message boxes must be touched on the UI thread, so the result is
                // marshalled back through the dispatcher.
                Application.Current.Dispatcher.Invoke(() =>
                {
                    btnActualizarPrecioCoste.IsEnabled = true;
                    btnActualizarPrecioCoste.Content = textoOriginal;
                    if (resp.Error)
                        MessageBox.Show(resp.ToString(TypeLiteralEnum.Error), "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                    else
                        MessageBox.Show(resp.ToString(TypeLiteralEnum.Information), "Resultado", MessageBoxButton.OK, MessageBoxImage.Information);
                });
            });
        }

        private void xamDataGrid1_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            //Se pasa el control a la paralela en el enfocado de los cuadros de texto
            OAS.IntroEnDataGrid(this.xamDataGrid1, e);
        }

        #region Importar costes masivos

        /// <summary>
        /// The order is validate settings, read rows, then import. A null list means the read
        /// failed and an empty one means no usable rows; preferences are saved only once an import
        /// is about to start.
        /// </summary>
        private void btnImportarCostes_Click(object sender, RoutedEventArgs e)
        {
            string error = ValidarImportacion();
            if (error != null)
            {
                MessageBox.Show(error, "Importar costes", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            string errorLectura;
            List<(int fila, ImportarCostesConfFilaDto dto)> filas = LeerFilasExcel(out errorLectura);
            if (filas == null)
            {
                MessageBox.Show(errorLectura ?? "No se han podido leer filas del Excel.", "Importar costes", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }
            if (filas.Count == 0)
            {
                MessageBox.Show("El fichero no contiene filas con datos válidos.", "Importar costes", MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }

            GuardarPreferencias();
            EjecutarImportacion(filas);
        }

        /// <summary>
        /// Returns the first problem found as a user message, or null when the settings are usable.
        /// A column counts as chosen only when its number is above 0. At least one key column
        /// (group or article) and one value column are needed; for example article column 2 with
        /// optimal cost column 5 passes.
        /// </summary>
        private string ValidarImportacion()
        {
            if (string.IsNullOrWhiteSpace(_importUI.RutaFichero) || !File.Exists(_importUI.RutaFichero))
                return "Selecciona un fichero Excel válido.";
            if (_importUI.Imp_Fk_centro == null)
                return "Debes seleccionar un centro.";
            if (_importUI.Imp_FechaDesde == null)
                return "Debes indicar la fecha desde.";
            if (_importUI.Imp_PrimeraFila == null || _importUI.Imp_PrimeraFila.Value < 1)
                return "La primera fila con datos debe ser >= 1.";
            bool hayGrupo = (_importUI.Imp_ColGrupo1 ?? 0) > 0 || (_importUI.Imp_ColGrupo2 ?? 0) > 0 || (_importUI.Imp_ColGrupo3 ?? 0) > 0;
            bool hayArticulo = (_importUI.Imp_ColArticulo ?? 0) > 0;
            if (!hayGrupo && !hayArticulo)
                return "Debes indicar al menos una columna de grupo o la de artículo.";
            bool hayCoste = (_importUI.Imp_ColCosteEstandard ?? 0) > 0 || (_importUI.Imp_ColCosteOptimo ?? 0) > 0 || (_importUI.Imp_ColPlantilla1 ?? 0) > 0 || (_importUI.Imp_ColPlantilla2 ?? 0) > 0;
            if (!hayCoste)
                return "Debes indicar al menos una columna de coste o plantilla a importar.";
            return null;
        }

        /// <summary>
        /// Reads the first worksheet from the configured first row to the last used row and returns
        /// each usable row with its Excel row number. Any exception returns null with the message
        /// in error.
        /// </summary>
        private List<(int fila, ImportarCostesConfFilaDto dto)> LeerFilasExcel(out string error)
        {
            error = null;
            var resultado = new List<(int, ImportarCostesConfFilaDto)>();
            try
            {
                using (var wb = new XLWorkbook(_importUI.RutaFichero))
                {
                    var ws = wb.Worksheet(1);
                    int primeraFila = _importUI.Imp_PrimeraFila.Value;
                    // An empty sheet has no last used row, giving 0, so the loop does not run and
                    // an empty list is returned.
                    int ultimaFila = ws.LastRowUsed()?.RowNumber() ?? 0;

                    int colG1 = LetraIntToColExcel(_importUI.Imp_ColGrupo1);
                    int colG2 = LetraIntToColExcel(_importUI.Imp_ColGrupo2);
                    int colG3 = LetraIntToColExcel(_importUI.Imp_ColGrupo3);
                    int colArt = LetraIntToColExcel(_importUI.Imp_ColArticulo);
                    int colCoE = LetraIntToColExcel(_importUI.Imp_ColCosteEstandard);
                    int colCoO = LetraIntToColExcel(_importUI.Imp_ColCosteOptimo);
                    int colPl1 = LetraIntToColExcel(_importUI.Imp_ColPlantilla1);
                    int colPl2 = LetraIntToColExcel(_importUI.Imp_ColPlantilla2);

                    for (int fila = primeraFila; fila <= ultimaFila; fila++)
                    {
                        // When an article code is present the group columns are not read, so that
                        // row is sent with an empty Grupos list.
                        string artic = colArt > 0 ? LeerTextoCelda(ws, fila, colArt) : null;
                        var grupos = new List<int>();
                        if (artic == null)
                        {
                            // significa que si no hay artículo, utilizarán las columnas de grupo
                            AñadirGrupoSiValido(ws, fila, colG1, grupos);
                            AñadirGrupoSiValido(ws, fila, colG2, grupos);
                            AñadirGrupoSiValido(ws, fila, colG3, grupos);
                            // Rows with neither an article nor any readable group value are
                            // skipped.
                            if (grupos.Count == 0) continue;
                        }

                        double? cosEx = colCoE > 0 ? LeerDoubleCelda(ws, fila, colCoE) : null;
                        double? cosOp = colCoO > 0 ? LeerDoubleCelda(ws, fila, colCoO) : null;
                        short? pl1 = colPl1 > 0 ? LeerShortCelda(ws, fila, colPl1) : null;
                        short? pl2 = colPl2 > 0 ? LeerShortCelda(ws, fila, colPl2) : null;

                        // Rows that carry no cost and no plantilla value are skipped, since there
                        // would be nothing to import.
                        if (cosEx == null && cosOp == null && pl1 == null && pl2 == null) continue;

                        // Grupos is de-duplicated, so group cells 10, 10 and 12 give [10, 12].
                        resultado.Add((fila, new ImportarCostesConfFilaDto
                        {
                            Fk_centro = _importUI.Imp_Fk_centro.Value,
                            Fecha_desde = _importUI.Imp_FechaDesde.Value,
                            Grupos = grupos.Distinct().ToList(),
                            Fk_articulo = artic,
                            Coste_estandard = cosEx,
                            Coste_optimo = cosOp,
                            Fk_plantilla_reparto_1 = pl1,
                            Fk_plantilla_reparto_2 = pl2,
                        }));
                    }
                }
            }
            catch (Exception ex)
            {
                error = "Error leyendo el Excel: " + ex.Message;
                return null;
            }
            // Group rows (key 0) are placed before article rows (key 1); OrderBy is stable, so
            // each kind keeps its Excel order. For rows 5 (article), 6 (groups) and 7 (article)
            // the order becomes 6, 5, 7.
            return resultado.OrderBy(f => f.Item2.Fk_articulo != null ? 1 : 0).ToList();
        }

        /// <summary>
        /// Numeric cells are formatted with the invariant culture, so an article code stored as the
        /// number 1234 reads as "1234" and 12.5 as "12.5". Text is trimmed, and blank text gives
        /// null, which callers treat as no article.
        /// </summary>
        private static string LeerTextoCelda(IXLWorksheet ws, int row, int col)
        {
            IXLCell c = ws.Cell(row, col);
            if (c == null || c.IsEmpty()) return null;
            string v = c.DataType == XLDataType.Number ? c.GetDouble().ToString(CultureInfo.InvariantCulture) : c.GetString();
            if (v != null) v = v.Trim();
            return String.IsNullOrEmpty(v) ? null : v;
        }

        /// <summary>
        /// Adds the group number found in the cell, if any. Numbers are rounded with Math.Round,
        /// whose default rounds halves to even, so 7.6 gives 8 and 2.5 gives 2. Text that does not
        /// parse as an integer is ignored.
        /// </summary>
        private static void AñadirGrupoSiValido(IXLWorksheet ws, int row, int col, List<int> destino)
        {
            if (col <= 0) return;
            IXLCell c = ws.Cell(row, col);
            if (c == null || c.IsEmpty()) return;
            if (c.DataType == XLDataType.Number)
            {
                destino.Add((int)Math.Round(c.GetDouble()));
                return;
            }
            string t = c.GetString()?.Trim();
            if (String.IsNullOrEmpty(t)) return;
            if (int.TryParse(t, out int n)) destino.Add(n);
        }

        /// <summary>
        /// Number cells are returned as they are. Text is trimmed and a comma is replaced with a
        /// dot before an invariant parse, so "12,50" gives 12.5. Text that still fails to parse
        /// gives null, so the cell counts as empty.
        /// </summary>
        private static double? LeerDoubleCelda(IXLWorksheet ws, int row, int col)
        {
            IXLCell c = ws.Cell(row, col);
            if (c == null || c.IsEmpty()) return null;
            if (c.DataType == XLDataType.Number) return c.GetDouble();
            string t = c.GetString()?.Trim();
            if (String.IsNullOrEmpty(t)) return null;
            t = t.Replace(',', '.');
            return double.TryParse(t, NumberStyles.Any, CultureInfo.InvariantCulture, out double v) ? (double?)v : null;
        }

        /// <summary>
        /// Number cells are rounded and cast to short; text is parsed as a short, and anything
        /// unparseable gives null.
        /// </summary>
        private static short? LeerShortCelda(IXLWorksheet ws, int row, int col)
        {
            IXLCell c = ws.Cell(row, col);
            if (c == null || c.IsEmpty()) return null;
            if (c.DataType == XLDataType.Number) return (short)Math.Round(c.GetDouble());
            string t = c.GetString()?.Trim();
            if (String.IsNullOrEmpty(t)) return null;
            return short.TryParse(t, out short v) ? (short?)v : null;
        }

        /// <summary>
        /// Maps a missing or non-positive column choice to 0, which every reader in LeerFilasExcel
        /// takes to mean the column is not used.
        /// </summary>
        private static int LetraIntToColExcel(int? valor)
        {
            if (valor == null || valor.Value <= 0) return 0;
            return valor.Value; // ClosedXML acepta el numérico directamente
        }

        /// <summary>
        /// Runs the import on a background task while frmProgresoModerno shows progress. The
        /// optional clean-up runs first, then each row is sent in order, and an audit summary is
        /// recorded at the end.
        /// </summary>
        private void EjecutarImportacion(List<(int fila, ImportarCostesConfFilaDto dto)> filas)
        {
            var progreso = new frmProgresoModerno { Owner = Window.GetWindow(this) };
            // The progress total counts one step per row plus one for the clean-up when it is
            // enabled; 40 rows with clean-up gives 41.
            int total = filas.Count + (_importUI.Imp_LimpiarPrevios ? 1 : 0);
            progreso.Mostrar("Importando costes por grupo", total, $"{filas.Count} filas · Centro {_importUI.Imp_Fk_centro} · Fecha {_importUI.Imp_FechaDesde:dd/MM/yyyy}");

            // Auditoría: resumen del proceso con una línea por fila.
            var auditoria = new ImportacionResumenDto
            {
                Proceso = "Importar Articulos_costes_conf desde Excel",
                Usuario = OAS.Usuari?.Id_usuario ?? OAS.Usuario,
                Fecha_inicio = DateTime.Now,
                Datos_fijos = new Dictionary<string, object>
                {
                    {"Ruta_fichero", _importUI.RutaFichero},
                    {"Fk_centro", _importUI.Imp_Fk_centro},
                    {"Fecha_desde", _importUI.Imp_FechaDesde},
                    {"Primera_fila", _importUI.Imp_PrimeraFila},
                    {"Col_Grupo1", _importUI.Imp_ColGrupo1},
                    {"Col_Grupo2", _importUI.Imp_ColGrupo2},
                    {"Col_Grupo3", _importUI.Imp_ColGrupo3},
                    {"Col_Articulo", _importUI.Imp_ColArticulo},
                    {"Col_CosteEstandard", _importUI.Imp_ColCosteEstandard},
                    {"Col_CosteOptimo", _importUI.Imp_ColCosteOptimo},
                    {"Col_Plantilla1", _importUI.Imp_ColPlantilla1},
                    {"Col_Plantilla2", _importUI.Imp_ColPlantilla2},
                    {"Limpiar_previos", _importUI.Imp_LimpiarPrevios},
                }
            };

            // The stopwatch starts on the UI thread and is stopped in the final dispatcher block,
            // so the audit duration includes clean-up, every row and the time spent waiting on the
            // UI.
            var sw = Stopwatch.StartNew();

            System.Threading.Tasks.Task.Run(() =>
            {
                var dispatcher = Application.Current.Dispatcher;
                // The counters are changed only inside synchronous dispatcher.Invoke calls, so the
                // UI thread does all the increments and the final summary reads the finished
                // totals.
                int okFilas = 0, errFilas = 0;
                bool cancelado = false;
                try
                {
                    // The clean-up for the chosen centre and date runs once before any row is
                    // imported, and its result is only logged: an error there does not stop the
                    // rows from being sent.
                    if (_importUI.Imp_LimpiarPrevios)
                    {
                        dispatcher.Invoke(() =>
                        {
                            progreso.SetEstado("Limpiando datos previos del centro y fecha...");
                            progreso.AddLog($"Limpiando Articulos_costes_conf (Centro {_importUI.Imp_Fk_centro}, Fecha {_importUI.Imp_FechaDesde:dd/MM/yyyy})...", frmProgresoModerno.TipoLog.Info);
                        });
                        ApiResp respLimpiar = OAS.Uow.OperacionesEspeciales.LIMPIAR_COSTES_CONF_CENTRO_FECHA(_importUI.Imp_Fk_centro.Value, _importUI.Imp_FechaDesde.Value);
                        dispatcher.Invoke(() =>
                        {
                            if (respLimpiar.Error)
                                progreso.AddLog(respLimpiar.ToString(TypeLiteralEnum.Error), frmProgresoModerno.TipoLog.Error);
                            else
                                progreso.AddLog(respLimpiar.ToString(TypeLiteralEnum.Information).Trim(), frmProgresoModerno.TipoLog.Ok);
                            progreso.Incrementa(1);
                        });
                    }

                    for (int i = 0; i < filas.Count; i++)
                    {
                        // Cancellation is checked before each row, so a row already sent
                        // completes; rows imported before the cancel are not undone.
                        if (dispatcher.Invoke(() => progreso.Cancelar))
                        {
                            cancelado = true;
                            break;
                        }
                        var (numFila, fila) = filas[i];
                        // The destination label, either the article or the group list, is used in
                        // both the status text and the error log.
                        string destino = fila.Fk_articulo != null
                            ? $"artículo {fila.Fk_articulo}"
                            : $"grupos [{string.Join(",", fila.Grupos)}]";
                        // The position in the sorted list is shown as i + 1, while numFila keeps
                        // the Excel row number for logs and audit entries.
                        int orden = i + 1;
                        dispatcher.Invoke(() => progreso.SetEstado($"Procesando fila {orden}/{filas.Count}: {destino}"));
                        ApiResp resp;
                        try
                        {
                            resp = OAS.Uow.OperacionesEspeciales.IMPORTAR_COSTES_POR_GRUPO(fila);
                        }
                        catch (Exception ex)
                        {
                            // A failing call becomes an error response so one bad row is counted
                            // as an error and the loop moves on.
                            resp = new ApiResp(true, ex.Message);
                        }
                        dispatcher.Invoke(() =>
                        {
                            if (resp.Error)
                            {
                                errFilas++;
                                // Falls back from the error text to the full response text, then
                                // to a fixed message, so the log line and audit reason are never
                                // blank.
                                string detalle = resp.ToString(TypeLiteralEnum.Error).Trim();
                                if (string.IsNullOrWhiteSpace(detalle)) { detalle = resp.ToString().Trim(); }
                                if (string.IsNullOrWhiteSpace(detalle)) { detalle = "Sin detalle (respuesta vacía del servidor)."; }
                                progreso.AddLog($"Fila {numFila} [{destino}]: {detalle}", frmProgresoModerno.TipoLog.Error);
                                auditoria.Lineas.Add(NuevaLineaAuditoria(numFila, fila, "Rechazado", detalle));
                            }
                            else
                            {
                                okFilas++;
                                string bdOut = resp.ToString(TypeLiteralEnum.Information).Trim();
                                if (!string.IsNullOrWhiteSpace(bdOut))
                                    progreso.AddLog($"Fila {numFila}: {bdOut}", frmProgresoModerno.TipoLog.Ok);
                                // Successful rows are audited as "Nuevo" with any informational
                                // text from the server as the reason; blank text becomes a null
                                // reason.
                                auditoria.Lineas.Add(NuevaLineaAuditoria(numFila, fila, "Nuevo", bdOut));
                            }
                            progreso.Incrementa(1);
                        });
                    }
                }
                catch (Exception ex)
                {
                    // An unexpected exception here ends the loop early, but the summary, audit
                    // record and grid refresh below still run.
                    dispatcher.Invoke(() => progreso.AddLog("Error inesperado: " + ex.Message, frmProgresoModerno.TipoLog.Error));
                }

                // The closing step runs on the UI thread: it shows the final counts, records the
                // audit and reloads the grid.
                dispatcher.Invoke(() =>
                {
                    string final;
                    if (cancelado)
                        final = $"Cancelado. Filas OK: {okFilas} · Errores: {errFilas}";
                    else
                        final = $"Importación finalizada. Filas OK: {okFilas} · Errores: {errFilas}";
                    // The final message is flagged as an error whenever at least one row failed.
                    progreso.Finalizar(final, errFilas > 0);

                    // Cerramos la sesión de auditoría y la registramos.
                    sw.Stop();
                    auditoria.Fecha_fin = DateTime.Now;
                    auditoria.Duracion_ms = sw.ElapsedMilliseconds;
                    // A cancelled run is marked in the audit header data so that a partial import
                    // can be told apart from a finished one.
                    if (cancelado) auditoria.Datos_fijos["Cancelado"] = true;
                    ImportacionAuditoriaHelper.Registrar(auditoria, "Articulos_costes_conf");

                    Busqueda();
                });
            });
        }

        /// <summary>
        /// Builds one audit line per processed row, storing the Excel row number, the status and
        /// the values sent; a blank reason is stored as null.
        /// </summary>
        private static ImportacionLineaDto NuevaLineaAuditoria(int numFila, ImportarCostesConfFilaDto fila, string estado, string motivo)
        {
            return new ImportacionLineaDto
            {
                Fila_Excel = numFila,
                Estado = estado,
                Motivo = string.IsNullOrWhiteSpace(motivo) ? null : motivo,
                Datos = new Dictionary<string, object>
                {
                    {"Fk_centro", fila.Fk_centro},
                    {"Fecha_desde", fila.Fecha_desde},
                    {"Grupos", fila.Grupos},
                    {"Fk_articulo", fila.Fk_articulo},
                    {"Coste_estandard", fila.Coste_estandard},
                    {"Coste_optimo", fila.Coste_optimo},
                    {"Fk_plantilla_reparto_1", fila.Fk_plantilla_reparto_1},
                    {"Fk_plantilla_reparto_2", fila.Fk_plantilla_reparto_2}
                }
            };
        }
        #endregion
    }
}
