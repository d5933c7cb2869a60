/*
 * Drives the stock-count screen. A search tab holds header, line, valued-forecast and differences
 * grids, and a document tab is where one inventory header and its lines are created, duplicated,
 * loaded, saved, deleted or posted. The header model holds the entity on screen, read through
 * _DatoActivo, and each load goes through setDataContext and setEnabledDisabled, which bind the
 * grids and lock the panes once a posting date exists. Lines come from typed entry, the lot grid,
 * barcode scans, CSV or Excel files and stock-at-date queries. Errors collect in LiteralManager,
 * and ESTADO carries the toolbar state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Shapes;
using BelteFen;
using Aplicacion.Extensions;
using Aplicacion.Model;
using CalreNix;
using Aplicacion.Controls;
using System.Windows.Controls.Primitives;
using Aplicacion.EventsArgs;
using Aplicacion.Interfaces;
using Globales;
using System.IO;
using System.Windows.Media.Effects;
using DocumentFormat.OpenXml.Packaging;
using ClosedXML.Excel;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Diagnostics;
using System.Text.RegularExpressions;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DockManager;
using Infragistics.Windows.Editors;
using Infragistics.Windows.Controls;
using MimeKit;
using static System.Net.Mime.MediaTypeNames;
using System.Windows.Media.Animation;
using GlobalesClientes;
using MilaRo.DataModel.Repository;
using Newtonsoft.Json;
using System.Windows.Interop;
using System.IO.Ports;
using System.Net.NetworkInformation;

namespace Aplicacion.Views
{
    /// <summary>
    /// Lógica de interacción para ctlInventarioRest.xaml
    /// </summary>
    public partial class ctlInventarioRest : UserControl, IInventario
    {
        /// <summary>
        /// Every key and text input of the control is passed to this manager in the preview phase.
        /// It raises LecturaTerminadaEvent with the text it has assembled, and TratarTextoPistola
        /// resolves that text as a barcode.
        /// </summary>
        private Extensions.PistolaNewManager _Pistola;
        private string _menuName;
        /// <summary>
        /// Setting the name also tells ESTADO that its state changed. AplicaSeguridad sets it
        /// before applying the security of that same menu.
        /// </summary>
        public string MenuName
        {
            get { return _menuName; }
            set
            {
                _menuName = value;
                ESTADO.EstadoCambiado();
            }
        }

        /// <summary>
        /// Header model. Its Entitat is the document being shown and is what _DatoActivo returns.
        /// Any call that reloads or replaces that entity, such as RefreshEntity, NuevoDato or
        /// DuplicarDato, changes which document every later action works on.
        /// </summary>
        private InventarioRestModel Model;
        /// <summary>
        /// Model behind the line-search grid. It is searched only while the second search tab is
        /// selected, and its results are bound to DataGridPrincipalLineas in setDataContext.
        /// </summary>
        private V_InventarioLineasRestModel LineasModel;

        /// <summary>
        /// Observation text for lines added from the lot grid, filled with the header's series and
        /// number when each line is created.
        /// </summary>
        private const string __STRING_OBSERVACIONES_LINEA = "Ajuste inventario [Serie: {0} / {1}]";
        /// <summary>
        /// Backing list of the valued-forecast grid. The query handler clears and refills this same
        /// instance, so an earlier binding keeps seeing the new rows.
        /// </summary>
        public ObservableCollection<InventarioValoradoAFechaAppDto> ColdatosConsultaInventarioValoradoPrevision
        {
            get { return _colDatosConsultaInventarioValoradoPrevision; }
            set { _colDatosConsultaInventarioValoradoPrevision = value; }
        }
        /// <summary>
        /// Backing list of the differences grid, cleared and refilled in place by its query handler
        /// in the same way.
        /// </summary>
        public ObservableCollection<InventarioResumenDiferenciasAppDto> ColdatosConsultaInventarioDiferencias
        {
            get { return _ColdatosConsultaInventarioDiferencias; }
            set { _ColdatosConsultaInventarioDiferencias = value; }
        }

        /// <summary>
        /// The menu name is stored first, which raises a state change, and then ESTADO applies the
        /// permissions of that menu.
        /// </summary>
        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }
        /// <summary>
        /// Maps the search tab to the grid whose model is searched: tab 0 gives headers and tab 1
        /// gives lines. Any other tab, such as the valued or differences queries, gives null.
        /// Busqueda, SetBBValue(bool) and both selection helpers then do nothing or return nothing.
        /// </summary>
        public TipoGridPrincipalEnum? TipoGridPrincipal
        {
            get
            {
                if (TabCons.SelectedIndex == 0)
                {
                    return TipoGridPrincipalEnum.Cabeceras;
                }
                else if (TabCons.SelectedIndex == 1)
                {
                    return TipoGridPrincipalEnum.Lineas;
                }
                return null;
            }
        }

        private List<string> _errors;
        /// <summary>
        /// The list is created lazily on first read. Assigning it, as Finish does, runs
        /// ErrorsChanged immediately, which shows the messages and, on an empty list, reloads the
        /// document.
        /// </summary>
        protected List<string> errors
        {
            get
            {
                if (_errors == null)
                {
                    _errors = new List<string>();
                }
                return _errors;
            }
            set
            {
                _errors = value;
                ErrorsChanged();
            }
        }

        /// <summary>
        /// Both query collections start empty and exist from construction, so the query handlers
        /// can call Clear on them before any query has run.
        /// </summary>
        private ObservableCollection<InventarioValoradoAFechaAppDto> _colDatosConsultaInventarioValoradoPrevision = new ObservableCollection<InventarioValoradoAFechaAppDto>();
        private ObservableCollection<InventarioResumenDiferenciasAppDto> _ColdatosConsultaInventarioDiferencias = new ObservableCollection<InventarioResumenDiferenciasAppDto>();

        /// <summary>
        /// Gives null before the model exists or after OnClose has cleared it. Most members below
        /// dereference it without a check, so they rely on a document having been created or loaded
        /// first.
        /// </summary>
        private Inventario_cabecera _DatoActivo
        {
            get
            {
                if (Model == null)
                {
                    return null;
                }
                else
                {
                    return Model.Entitat;
                }
            }
        }


        /// <summary>
        /// Printing is disabled from the start, while new, delete and query are allowed. The flag
        /// then moves between CONSULTA, NUEVO and EDITANDO as documents are cancelled, created or
        /// opened.
        /// </summary>
        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(
            puedeImprimir: false, puedeNuevoRegistro: true, puedeBorrar: true, puedeConsultar: true);

        /// <summary>
        /// Wires the scanner, the completed-search events of both models and the posting progress
        /// events of the header model. When both a series and a number are given, that document is
        /// opened straight away. An empty series or a missing number leaves the control without a
        /// loaded document.
        /// </summary>
        public ctlInventarioRest(string serie = null, long? numero = null)
        {
            InitializeComponent();
            _Pistola = new PistolaNewManager();
            _Pistola.LecturaTerminadaEvent += LecturaPistolaTerminada;

            Model = new InventarioRestModel();
            // Both models report the end of a paged search through the same handler, which updates
            // the search bar for whichever tab is selected.
            Model.GetWPagCompletedFiltrado += GetWPagCompleted;
            LineasModel = new V_InventarioLineasRestModel();
            LineasModel.GetWPagCompletedFiltrado += GetWPagCompleted;



            // The centre combo is set up through OAS before any document exists. NuevoDato and
            // DuplicarDato repeat the same call when they prepare a new document.
            OAS.ComboCentroActivaDesactivaValor(cboCentro);


            // The collection-changed hook is moved to each new line collection, so that the centre
            // lock follows lines being added or removed.
            grdLineas.DataContextChanged += (s, e) =>
            {
                INotifyCollectionChanged oldObservableCollection = e.OldValue as INotifyCollectionChanged;
                if (oldObservableCollection != null)
                {
                    oldObservableCollection.CollectionChanged -= LineasInventario_CollectionChanged;
                }

                INotifyCollectionChanged newObservableCollection = e.NewValue as INotifyCollectionChanged;
                if (newObservableCollection != null)
                {
                    newObservableCollection.CollectionChanged += LineasInventario_CollectionChanged;
                }
                // This runs at once as well, so the centre lock matches the new collection even
                // before that collection raises any change.
                ActualizaBloqueoCentro();

            };

            // Progress reported by the model during posting drives PBProgreso and PBText. Each
            // update pumps the dispatcher through Funciones.DoEvents, so the bar repaints while
            // the work runs on this thread.
            Model.ProgressChanged += ProgresoActualizacionDefinitiva;
            Model.ProgressFinished += ProgresoFinalizadoDevinitiva;

            if (!string.IsNullOrEmpty(serie) && numero.HasValue)
            {
                EditarPorSerieNumero(serie, numero.Value);
            }
        }

        /// <summary>
        /// Fills the bar to 100 and shows the finished caption when the model reports that posting
        /// ended.
        /// </summary>
        private void ProgresoFinalizadoDevinitiva(object sender, EventArgs e)
        {
            PBText.Content = "Finalizado";
            PBProgreso.Value = 100;
            Funciones.DoEvents();
        }

        /// <summary>
        /// UserState becomes the caption and ProgressPercentage becomes the bar value.
        /// </summary>
        private void ProgresoActualizacionDefinitiva(object sender, ProgressChangedEventArgs e)
        {
            PBText.Content = e.UserState;
            PBProgreso.Value = e.ProgressPercentage;
            Funciones.DoEvents();
        }

        /// <summary>
        /// The model's boolean is passed as EstaBuscando. True updates the running record count.
        /// False shows the final count, re-sorts the grid and ends the main window's wait state.
        /// </summary>
        private void GetWPagCompleted(object sender, BooleanEventArgs e)
        {
            SetBBValue(e.VariableBooleana);
        }

        /// <summary>
        /// A new message list is built on each call. On the success path the reload reads
        /// _DatoActivo.Id, so a model entity must exist whenever the list is empty.
        /// </summary>
        private void ErrorsChanged()
        {
            LiteralList l = new LiteralList();
            if (errors.Any())
            {
                foreach (string err in errors)
                {
                    l.AddError(err);
                }
            }
            else
            {
                l.Add("Inventario generado correctamente");
                Busqueda();
                // Success reloads the list and reopens the active document. Errors are listed
                // without reloading.
                EditarObjeto(_DatoActivo.Id);
            }
            MyAppCommands.ShowAllMessages(l);
        }

        #region Eventos
        /// <summary>
        /// The line is taken from the DataRecord behind the clicked button and removed through the
        /// model. The grid is then rebound to the header's line collection so that it shows the
        /// removal. Errors from the model are shown afterwards.
        /// </summary>
        private void deleteButton_Click(object sender, RoutedEventArgs e)
        {
            DataRecord dataRecord = ((FrameworkElement)sender).DataContext as DataRecord;
            if (dataRecord != null)
            {
                Inventario_linea linea = dataRecord.DataItem as Inventario_linea;
                Model.DeleteLinea(linea);
                grdLineas.DataContext = _DatoActivo.Inventario_linea;
            }

            if (LiteralManager.HasErrors())
            {
                MyAppCommands.ShowMessages();
            }
        }
        /// <summary>
        /// Clears every field of the single-line entry pane and returns focus to the article box,
        /// so the next line can be typed at once. It runs after each added line and when the entry
        /// is cancelled.
        /// </summary>
        private void RefreshCampos()
        {
            UCArticulo.ArticuloCodigo = string.Empty;
            txtCantidadReal.Text = string.Empty;
            txtLote.Text = string.Empty;
            txtObservaciones.Text = string.Empty;
            cboAlmacen.SelectedItem = null;
            UCArticulo.SetFocus();
            lblNuevoLote.Visibility = Visibility.Hidden;
            txtLoteEtiqueta.Text = string.Empty;
            lngAñada.Value = null;
            dblPrecio.Value = null;

        }

        /// <summary>
        /// Focus is moved to cboSerie first, so an editor that was being typed in loses focus
        /// before GuardarDato reads the entity.
        /// </summary>
        public void Guardar(object sender, ExecutedRoutedEventArgs e)
        {
            cboSerie.Focus();
            GuardarDato();
        }
        /// <summary>
        /// Stops change tracking on the active header, returns to the search tab in query state and
        /// re-checks whether the selected row can be edited. The entity is not reloaded here.
        /// </summary>
        public void Cancelar(object sender, ExecutedRoutedEventArgs e)
        {
            _DatoActivo.StopTracking();
            TabGeneral.SelectedIndex = 0;
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.CONSULTA;
            ComprobarRegistroGrid();
        }
        public void Nuevo(object sender, ExecutedRoutedEventArgs e)
        {
            NuevoDato();
        }
        /// <summary>
        /// Works only from the active row of the header grid. With no row, a non-data row or an
        /// item that is not a header, it silently does nothing.
        /// </summary>
        public void Duplicar(object sender, ExecutedRoutedEventArgs e)
        {
            if (DataGridPrincipal.ActiveRecord == null) return;
            DataRecord dataRecord = DataGridPrincipal.ActiveRecord as DataRecord;
            if (dataRecord == null) return;
            Inventario_cabecera e2 = dataRecord.DataItem as Inventario_cabecera;
            if (e2 == null) return;
            DuplicarDato(e2.Id);
        }
        /// <summary>
        /// Opens the header that is active in DataGridPrincipal, by its Id. The same guards as
        /// Duplicar apply, and the loaded entity replaces whatever the model held.
        /// </summary>
        public void Editar(object sender, ExecutedRoutedEventArgs e)
        {
            if (DataGridPrincipal.ActiveRecord == null) return;
            DataRecord dataRecord = DataGridPrincipal.ActiveRecord as DataRecord;
            if (dataRecord == null) return;
            Inventario_cabecera e2 = dataRecord.DataItem as Inventario_cabecera;
            if (e2 == null) return;
            EditarObjeto(e2.Id);
        }
        public void Borrar(object sender, ExecutedRoutedEventArgs e)
        {
            BorrarDato();
        }
        public void Imprimir(object sender, ExecutedRoutedEventArgs e)
        {

        }
        /// <summary>
        /// Exports the grid the user is looking at. On the search tab the header, line or
        /// valued-forecast grid is chosen by the TabCons index. On the document tab grdLineas is
        /// exported. Other search tabs export nothing.
        /// </summary>
        void IFormControl.ExportarExcel(object sender, ExecutedRoutedEventArgs e)
        {
            if (this.TabGeneral.SelectedIndex == 0)
            {
                if (this.TabCons.SelectedIndex == 0)
                {
                    this.DataGridPrincipal.ExportaExcel(OAS.OpcionesExcel);
                }else if (TabCons.SelectedIndex == 1)
                {
                    this.DataGridPrincipalLineas.ExportaExcel(OAS.OpcionesExcel);
                }
                else if (TabCons.SelectedIndex == 2)
                {
                    this.DataGridPrincipalConsultaInventarioValoradoPrevision.ExportaExcel(OAS.OpcionesExcel);
                }
            }
            else
            {
                grdLineas.ExportaExcel(OAS.OpcionesExcel);
            }
        }
        /// <summary>
        /// Same tab routing as ExportarExcel, producing XPS output.
        /// </summary>
        void IFormControl.ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        {
            if (this.TabGeneral.SelectedIndex == 0)
            {
                if (this.TabCons.SelectedIndex == 0)
                {
                    this.DataGridPrincipal.ExportaXPS();
                }
                else if (TabCons.SelectedIndex == 1)
                {
                    this.DataGridPrincipalLineas.ExportaXPS();
                }
                else if (TabCons.SelectedIndex == 2)
                {
                    this.DataGridPrincipalConsultaInventarioValoradoPrevision.ExportaXPS();
                }
            }
            else
            {
                grdLineas.ExportaXPS();
            }
        }
        /// <summary>
        /// Same tab routing as ExportarExcel, sending the chosen grid to print.
        /// </summary>
        void IFormControl.ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        {
            if (this.TabGeneral.SelectedIndex == 0)
            {
                if (this.TabCons.SelectedIndex == 0)
                {
                    this.DataGridPrincipal.ImprimirGrid();
                }
                else if (TabCons.SelectedIndex == 1)
                {
                    this.DataGridPrincipalLineas.ImprimirGrid();
                }
                else if (TabCons.SelectedIndex == 2)
                {
                    this.DataGridPrincipalConsultaInventarioValoradoPrevision.ImprimirGrid();
                }
            }
            else
            {
                grdLineas.ImprimirGrid();
            }
        }
        #endregion

        /// <summary>
        /// Puts the control in query state, fills the series and centre lists and binds the grids.
        /// setDataContext reads _DatoActivo.Inventario_linea, so this relies on the model already
        /// holding an entity.
        /// </summary>
        public void IniciaDatos()
        {
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.CONSULTA;
            cboSerie.ItemsSource = OAS.colSeriesOtrosDoc;
            cboCentro.ItemsSource = OAS.colCentros;

            setDataContext();
        }
        /// <summary>
        /// Each activation re-applies the ESTADO state and setEnabledDisabled. That also resets
        /// both progress displays and recomputes the shared save and delete buttons from the active
        /// document.
        /// </summary>
        public void ControlActivado()
        {
            ESTADO.EstadoCambiado();
            setEnabledDisabled();
        }
        /// <summary>
        /// Closes both models, unhooks the grid and search-bar handlers and clears every data
        /// context before the model references are dropped. After this _DatoActivo returns null.
        /// </summary>
        public void OnClose()
        {
            Model.OnClose();
            LineasModel.OnClose();
            DataGridPrincipal.RecordActivated -= DataGridPrincipal_RecordActivated;
            this.BB.BusquedaClick -= new EventHandler(BB_BusquedaClick);
            DataGridPrincipal.ViewSettings = null;
            DataGridPrincipal.DataContext = null;
            DataGridPrincipalLineas.DataContext = null;
            grdCampos.DataContext = null;
            DataContext = null;
            Model = null;
            LineasModel = null;
        }

        /// <summary>
        /// An empty string keeps the current caption. Any other value, null included, replaces it.
        /// </summary>
        public void SetProgressValue(long valor, string toString)
        {
            PBProgreso.Value = valor;
            if (toString != "") { PBText.Content = toString; }
        }

        /// <summary>
        /// Resets the progress display and copies the model's error list into errors. That
        /// assignment immediately shows the result and, when there are no errors, reloads the
        /// document. grdLineas is rebound afterwards, so the rebinding uses the reloaded entity.
        /// </summary>
        public void Finish()
        {
            PBProgreso.Value = 0;
            PBText.Content = string.Empty;
            errors = Model.ErrorList;
            grdLineas.DataContext = _DatoActivo.Inventario_linea;

        }

        private void BB_BusquedaClick(object sender, EventArgs e)
        {
            Busqueda();
        }

        /// <summary>
        /// Copies the filter from BB into the model for the selected tab and clears its previous
        /// results. It then asks for the filtered count, which sizes the page display, and starts
        /// the asynchronous paged load, whose completion reaches GetWPagCompleted. Tabs other than
        /// headers and lines do nothing.
        /// </summary>
        public void Busqueda()
        {
            if (TipoGridPrincipal == TipoGridPrincipalEnum.Cabeceras)
            {
                Model.Filtro = this.BB.Filtro;
                Model.ColDatos.Clear();
                BB.SetVisibilityBB(Model.GetNumRegistrosFiltrado(), 0);
                Model.GetWPagAsyncFiltrado();
            }
            else if (TipoGridPrincipal == TipoGridPrincipalEnum.Lineas)
            {
                LineasModel.Filtro = this.BB.Filtro;
                LineasModel.ColDatos.Clear();
                BB.SetVisibilityBB(LineasModel.GetNumRegistrosFiltrado(), 0);
                LineasModel.GetWPagAsyncFiltrado();
            }
        }
        #region Barra herramientas
        public void ConfiguraBarraHerramientas()
        {
            MyAppCommands.ConfiguraBarraHerramientas(this);
        }
        #endregion
        #region BBFiltro
        public void SetVisibilityBB(Int32 nPags, ushort nPag)
        {
            BB.SetVisibilityBB(nPags, nPag);
        }
        /// <summary>
        /// Page 0 shows the header grid's record count as final text. Any other page number moves
        /// BB's progress value and status text to that page. The count always comes from the header
        /// grid, whatever tab is selected.
        /// </summary>
        public void SetBBValue(ushort nPag)
        {
            if (nPag == 0)
            {
                string strRegistros = Convert.ToString(DataGridPrincipal.Records.Count()) + " registros";
                BB.SetValueZero(strRegistros);
                return;
            }
            BB.PB.Value = nPag;
            SetStringEstado(nPag);
        }
        public void SetStringEstado(ushort nPag)
        {
            BB.SetStringEstado(nPag);
        }
        #endregion




        private void DataGridPrincipal_RecordActivated(object sender, Infragistics.Windows.DataPresenter.Events.RecordActivatedEventArgs e)
        {
            ComprobarRegistroGrid();
        }
        /// <summary>
        /// Editing is allowed only when the active row of the grid for the current tab has a
        /// non-empty series and a positive number.
        /// </summary>
        private void ComprobarRegistroGrid()
        {
            if (GetSerieNumeroGridSelectedSegunTab() == null) { ESTADO.PuedeEditar(false); }
            else { ESTADO.PuedeEditar(true); }
        }
        /// <summary>
        /// Unlocks the header identity fields and asks the model for a new entity, then switches to
        /// NUEVO before binding. The order matters because setDataContext and setEnabledDisabled
        /// both read the new entity. Finally the document tab is opened.
        /// </summary>
        private void NuevoDato()
        {
            (cboSerie.IsEnabled, txtNumero.IsEnabled, txtFecha.IsEnabled, cboCentro.IsEnabled) = (true, true, true, true);

            BB.MostrarEstado("NUEVO");

            Model.NuevoDato();

            ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.NUEVO);
            setDataContext();
            setEnabledDisabled();

            OAS.ComboCentroActivaDesactivaValor(cboCentro);
            grdCampos.IsEnabled = true;
            TabGeneral.SelectedIndex = 1;

            // A closing date that is not later than DateTime.MinValue means none is set, so the
            // editor is shown empty rather than showing the minimum date.
            if (!(Model.FechaCierreInventario > DateTime.MinValue))
            {
                txtFechaCierreInventario.Value = null;
            }
            else
            {
                txtFechaCierreInventario.Value = Model.FechaCierreInventario;
            }
        }

        /// <summary>
        /// Asks the model to copy the document with this Id into a new, unsaved entity. If the
        /// model reports errors, they are shown and the screen stays as it was. Otherwise the
        /// screen is set up as in NuevoDato, the user is told to enter a date and time, and focus
        /// moves to the date.
        /// </summary>
        private void DuplicarDato(Guid idOrigen)
        {
            Model.DuplicarDato(idOrigen);

            if (LiteralManager.HasErrors())
            {
                MyAppCommands.ShowAllMessages();
                return;
            }

            (cboSerie.IsEnabled, txtNumero.IsEnabled, txtFecha.IsEnabled, cboCentro.IsEnabled) = (true, true, true, true);

            BB.MostrarEstado("NUEVO");

            ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.NUEVO);
            setDataContext();
            setEnabledDisabled();

            // The centre combo is reset only when the user's centre is among the available
            // centres. Otherwise it keeps the centre copied from the original document.
            if (OAS.colCentros.Any(x => x.Codigo == OAS.Usuari.Fk_centro))
            {
                OAS.ComboCentroActivaDesactivaValor(cboCentro);
            }


            grdCampos.IsEnabled = true;
            TabGeneral.SelectedIndex = 1;

            if (!(Model.FechaCierreInventario > DateTime.MinValue))
            {
                txtFechaCierreInventario.Value = null;
            }
            else
            {
                txtFechaCierreInventario.Value = Model.FechaCierreInventario;
            }
            MessageBox.Show("Inventario duplicado, aún sin guardar.\nIndique la fecha y la hora: al ponerlas se recalcularán los estocs de las líneas a esa fecha.", "Duplicar inventario", MessageBoxButton.OK, MessageBoxImage.Asterisk);
            txtFecha.Focus();
        }
        /// <summary>
        /// Loads a document by series and number and prepares the edit screen. The constructor uses
        /// this to open a given document on creation.
        /// </summary>
        public void EditarPorSerieNumero(string serie, long numero)
        {
            Model.RefreshEntity(serie, numero);
            HacerDespuesDeEditar();
        }
        /// <summary>
        /// Loads a document by its Id and prepares the edit screen. Save, posting and the success
        /// path of ErrorsChanged all return here.
        /// </summary>
        private void EditarObjeto(Guid id)
        {
            Model.RefreshEntity(id);
            HacerDespuesDeEditar();
        }

        /// <summary>
        /// Shared tail of both load paths, run after the model has reloaded its entity. Binding
        /// comes before setEnabledDisabled, because that method decides from the entity whether the
        /// panes stay editable. The identity locks are applied after it so that they are not
        /// overridden.
        /// </summary>
        private void HacerDespuesDeEditar()
        {
            setDataContext();
            grdCampos.IsEnabled = true;

            ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.EDITANDO);
            setEnabledDisabled();
            (cboSerie.IsEnabled, txtNumero.IsEnabled, txtFecha.IsEnabled, cboCentro.IsEnabled) = (false, false, false, false);
            // On edit, series, number, date and centre are locked. Series is reopened only when
            // empty, and the date always stays editable.
            if (_DatoActivo.Serie.IsNullOrEmptyOrWhiteSpace())
            {
                cboSerie.IsEnabled = true;
            }
            txtFecha.IsEnabled = true;
            BB.MostrarEstado("EDITANDO");
            TabGeneral.SelectedIndex = 1;

            if (!(Model.FechaCierreInventario > DateTime.MinValue))
            {
                txtFechaCierreInventario.Value = null;
            }
            else
            {
                txtFechaCierreInventario.Value = Model.FechaCierreInventario;
            }

            // The delete button is shown and enabled only when Usuario_borre is empty. Otherwise
            // it keeps the state setEnabledDisabled gave it.
            if (string.IsNullOrEmpty(_DatoActivo.Usuario_borre))
            {
                OASView.principal.btnBorrar.Visibility = Visibility.Visible;
                OASView.principal.btnBorrar.IsEnabled = true;
            }

            // Stock figures are recalculated on opening only for unposted inventories.
            if (_DatoActivo.Fecha_actualizacion_definitiva == null)
            { 
                RefrescaEstocsActualYFecha();
            }

            // Lets the dispatcher process pending work, so the rebound grids and the refreshed
            // stock figures are drawn before the handler returns.
            Funciones.DoEvents();
        }


        /// <summary>
        /// Both contexts are set to null before being reassigned, so the bindings are evaluated
        /// again even when the same objects are assigned once more. It also rebuilds the list of
        /// articles to initialise, discards any lot query left over and rebinds the search grids.
        /// </summary>
        private void setDataContext()
        {
            grdCampos.DataContext = null;
            grdLineas.DataContext = null;

            grdCampos.DataContext = _DatoActivo;

            grdLineas.DataContext = _DatoActivo.Inventario_linea;
            // Only codes that exist in OAS.colArticulos appear. A code in
            // ListaArticulosInicializar with no match there is kept in the list but not shown.
            DataGridArticulosInicializar.DataContext = OAS.colArticulos.Where(x => _DatoActivo.ListaArticulosInicializar.Contains(x.Codigo)).ToList();

            Model.ListExistenciasArticuloLote.Clear();
            xamDataGridCantidadesLotes.DataContext = null;
            UCArticuloLotes.ArticuloCodigo = string.Empty;
            
            DataGridPrincipal.DataContext = Model.ColDatos;
            DataGridPrincipalLineas.DataContext = LineasModel.ColDatos;
        }

        /// <summary>
        /// Saves through the model. On success the search is rerun and the saved document is
        /// reloaded by Id, so the screen shows the stored values. Messages, including success
        /// notes, are shown either way.
        /// </summary>
        private void GuardarDato()
        {
            Model.Guardar();
            if (!LiteralManager.HasErrors())
            {
                Busqueda();
                EditarObjeto(_DatoActivo.Id);
            }
            MyAppCommands.ShowAllMessages();
        }

        private void BorrarDato()
        {
            // An unposted document is deleted outright. A posted one is only marked as deleted and
            // its stock movements removed, which requires two confirmations.
            if (string.IsNullOrEmpty(_DatoActivo.Usuario_actualizacion_definitiva))
            {
                if (System.Windows.MessageBox.Show("Este registro aun no ha generado movimientos y lo quiere borrar ¿Está seguro que desea eliminar el registro?", "Eliminar", System.Windows.MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.No) == MessageBoxResult.Yes)
                {
                    // After a successful delete the search is rerun and a blank new document is
                    // opened, so the screen does not keep showing the deleted entity.
                    Model.BorrarRegistro();
                    if (!LiteralManager.HasErrors())
                    {
                        Busqueda();
                        NuevoDato();
                    }
                    MyAppCommands.ShowAllMessages();
                }
            }
            else
            {
                if (System.Windows.MessageBox.Show("Está a punto de marcar el registro como borrado y eliminar todos los movimientos de estoc que se generaron ¿Está completamente seguro de continuar?", "Eliminar", System.Windows.MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.No) == MessageBoxResult.Yes)
                {
                    if (System.Windows.MessageBox.Show("SE BORRARAN TODOS LOS MOVIMIENTOS DE ESTOC RELACIONADOS ¿Está completamente seguro de continuar?", "Confirmar Eliminación", MessageBoxButton.YesNo, MessageBoxImage.Exclamation, MessageBoxResult.No) == MessageBoxResult.Yes)
                    {
                        // On success the search is refreshed and a blank new document is opened,
                        // as in the unposted case.
                        Model.MarcaRegistroYBorraMovimientos();
                        if (!LiteralManager.HasErrors())
                        {
                            MyAppCommands.ShowAllMessages(true);
                            Busqueda();
                            NuevoDato();
                        }
                        MyAppCommands.ShowAllMessages();
                    }
                }
            }
        }



        /// <summary>
        /// The model fetches the next free number only for a document that is not yet saved and a
        /// real series selection. The number of an existing document never changes here.
        /// </summary>
        private void cboSerie_SelectionChanged(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs selectionChangedEventArgs)
        {
            if (_DatoActivo == null) { return; }
            if (_DatoActivo.ChangeTracker.State != ObjectState.Added) { return; }
            if (!(cboSerie.SelectedItem is Series_otros_documentosDto p)) { return; }
            Model.GetNumeroLibreSeries();
        }




        #region grid de lineas de inventario
        /// <summary>
        /// Fills the display-only Articulo and Almacen cells of each line from local lookups. A
        /// record that lacks either field or does not hold an Inventario_linea is left alone.
        /// </summary>
        private void grdLineas_InitializeRecord(object sender, Infragistics.Windows.DataPresenter.Events.InitializeRecordEventArgs e)
        {

            DataRecord dataRecord = e.Record as DataRecord;
            if (dataRecord == null || dataRecord.Cells.All(x => x.Field.Name != "Articulo"))
            {
                return;
            }

            if (dataRecord.Cells.All(x => x.Field.Name != "Almacen"))
            {
                return;
            }

            if (dataRecord.DataItem == null || !(dataRecord.DataItem is Inventario_linea))
            {
                return;
            }

            if ((dataRecord.DataItem as Inventario_linea).Fk_articulo.HasValue())
            {
                // The article name replaces the cell only when the line has an article code.
                // Otherwise the cell keeps whatever value it had.
                string n = OAS.GetNombreArticulo((dataRecord.DataItem as Inventario_linea).Fk_articulo);
                dataRecord.Cells["Articulo"].Value = n;
            }

            // An unknown or empty warehouse code leaves the Almacen cell as an empty string rather
            // than showing the code.
            string fkAlmacen = (dataRecord.DataItem as Inventario_linea).Fk_almacen;
            string strDescr = String.Empty;
            AlmacenesDto plz = OAS.colAlmacenes.FirstOrDefault(x => x.Codigo == fkAlmacen);
            if (plz != null)
            {
                strDescr = (OAS.colAlmacenes.Any(x => x.Codigo == fkAlmacen)) ? plz.Descripcion : string.Empty;
            }
            dataRecord.Cells["Almacen"].Value = strDescr;
        }
        private void LineasInventario_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            ActualizaBloqueoCentro();
        }
        private void ActualizaBloqueoCentro()
        {
            // Outside NUEVO the lock applied when the document was loaded stays in place, so only
            // a new document is ever unlocked here.
            if (_DatoActivo == null) { return; }
            if (ESTADO.Flag != EnumFlagsEstadoMantenimiento.NUEVO) { return; }

            // The centre can change only while a new document has no lines, because warehouses and
            // stock on the lines depend on it.
            cboCentro.IsEnabled = !(_DatoActivo.Inventario_linea?.Any() ?? false);
        }
        #endregion



        /// <summary>
        /// Limits both warehouse combos, the single-line one and the file-import one, to warehouses
        /// of the header's centre. With no document, cboAlmacen is emptied and cboAlmacenArchivo
        /// keeps its previous list.
        /// </summary>
        private void RefrescaAlmacenes()
        {
            cboAlmacen.ItemsSource = null;
            if (_DatoActivo == null) return;
            int _fkCentro = _DatoActivo.Fk_centro;
            cboAlmacen.ItemsSource = OAS.colAlmacenes.Where(x => x.Fk_centro == _DatoActivo.Fk_centro).ToList();
            cboAlmacenArchivo.ItemsSource = OAS.colAlmacenes.Where(x => x.Fk_centro == _DatoActivo.Fk_centro).ToList();
        }

        private void UCLineaAñadirDocumento_CancelaLineaClicado(object sender, EventArgs e)
        {
            RefreshCampos();
        }
        private void UCLineaAñadirDocumento_AñadeLineaClicado(object sender, EventArgs e)
        {
            AñadirLinea();
        }


        /// <summary>
        /// The entry fields are read only after validateLinea passes, which is what makes the casts
        /// of the warehouse item and the quantity hold. The lot's stored dates, person and supplier
        /// are looked up and passed on. An unknown lot passes nulls for all of them.
        /// </summary>
        private void AñadirLinea()
        {
            if (validateLinea())
            {
                string codigoArticulo = UCArticulo.ArticuloCodigo;
                string codigoAlmacen = (cboAlmacen.SelectedItem as AlmacenesDto).Codigo;
                decimal cantidad = (decimal)txtCantidadReal.Value;
                string lote = txtLote.Text.Trim();
                string loteEtiqueta = txtLoteEtiqueta.Text.Trim();
                string observacion = txtObservaciones.Text;
                int? añada = lngAñada.Value.ToIntNullable();
                decimal? precio = dblPrecio.Value.ToDecimalNullable();

                LoteInfoAppDto loteInfo = Model.GetLoteByArticuloLote(codigoArticulo, lote);

                Model.NuevaLinea(codigoArticulo, codigoAlmacen, lote, cantidad, loteEtiqueta, añada, observacion, precio, loteInfo?.Fecha_consumo_preferente, loteInfo?.Fecha_caducidad,
                                      loteInfo?.Fk_persona, loteInfo?.Fk_proveedor, loteInfo?.Fecha_lote);

                // The entry pane is cleared only after a successful add. A failed validation keeps
                // the typed values so they can be corrected.
                RefreshCampos();

            }
            else
            {
                MyAppCommands.ShowAllMessages();
            }
        }

        /// <summary>
        /// Each failing check adds its own message to LiteralManager, and the result is false if
        /// any error is pending there. For example, a valid article and warehouse with an empty lot
        /// report only the missing lot, and the quantity is not examined.
        /// </summary>
        private bool validateLinea()
        {
            if (!string.IsNullOrEmpty(UCArticulo.ArticuloCodigo) && OAS.colArticulos.Any(x => x.Codigo == UCArticulo.ArticuloCodigo)
                && cboAlmacen.SelectedItem != null
                && !string.IsNullOrEmpty(txtLote.Text))
            {
                // The quantity check runs only when article, warehouse and lot are all valid. The
                // remaining checks below add their own errors independently.
                if (string.IsNullOrEmpty(txtCantidadReal.Text) || txtCantidadReal.Value == null || txtCantidadReal.Value == DBNull.Value || !(txtCantidadReal.Value is decimal))
                {
                    LiteralManager.LiteralList.AddError("Indique una cantidad");
                }
            }

            ArticulosNombreDto a = OAS.colArticulos.FirstOrDefault(x => x.Codigo == UCArticulo.ArticuloCodigo);
            if (a == null)
            {
                LiteralManager.LiteralList.AddError("Indique un artículo correcto");
            }
            else
            {
                // Articles with Estado_inventario 1 are refused.
                if (a.Estado_inventario == 1)
                {
                    LiteralManager.LiteralList.AddError("El artículo no es inventariable. No se puede añadir.");
                }
            }

            if (cboAlmacen.SelectedItem == null)
            {
                LiteralManager.LiteralList.AddError("Indique un almacen");
            }
            if (string.IsNullOrEmpty(txtLote.Text))
            {
                LiteralManager.LiteralList.AddError("Indique un lote");
            }
            return !LiteralManager.HasErrors();
        }




        private void UserControl_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {

            // F8 adds a line only while the document tab is active.
            if (TabGeneral.SelectedIndex != 1) { return; }


            if (e.Key == Key.F8)
            {
                // Marking the event handled keeps F8 from reaching any other handler once the line
                // has been added.
                e.Handled = true;
                AñadirLinea();
                Funciones.DoEvents();
            }
        }

        /// <summary>
        /// The header date and time must pass the model's check before anything is queried. Stock
        /// for each lot of the article, at the header date and for the header's centre, is then
        /// fetched under a wait cursor. chkMostrarCeros decides the last argument of the query.
        /// Prices are filled in before the list is bound to the grid.
        /// </summary>
        private void btnBuscarLotesArticulo_Click(object sender, RoutedEventArgs e)
        {
            if(!Model.ValidaFechaHoraCabeceraYAsociaHoraAFecha())
            {
                System.Windows.MessageBox.Show("Indique una fecha y hora validas en la cabecera para continuar.");
                return;
            }


            if (validateCanSearchLotes())
            {
                Model.ListExistenciasArticuloLote.Clear();
                xamDataGridCantidadesLotes.DataContext = null;

                System.Windows.Input.Mouse.OverrideCursor = System.Windows.Input.Cursors.Wait;

                try
                {
                    Globales.Funciones.DoEvents();
                    Model.GetListExistenciasArticuloFechaLote(UCArticuloLotes.ArticuloCodigo, _DatoActivo.Fecha.Value, _DatoActivo.Fk_centro, chkMostrarCeros.IsChecked.GetValueOrDefault(false));
                    ComprobarRecuperarPrecioGridDeTarifaOPMP();
                    xamDataGridCantidadesLotes.DataContext = Model.ListExistenciasArticuloLote;
                }
                finally
                {
                    // The cursor is restored in finally, so a failing query does not leave the
                    // wait cursor in place.
                    System.Windows.Input.Mouse.OverrideCursor = null;
                }
            }
            else
            {
                MyAppCommands.ShowAllMessages();
            }
        }

        /// <summary>
        /// Changing the article in the lot pane throws away the previous article's lot list, so
        /// quantities edited for it cannot be added under the new article. When there is no list to
        /// clear, nothing is done.
        /// </summary>
        private void UCArticuloLotes_ArticuloChangued(object sender, EventArgs e)
        {
            if (Model == null || xamDataGridCantidadesLotes == null) { return; }

            if (xamDataGridCantidadesLotes.DataContext == null && !Model.ListExistenciasArticuloLote.Any()) { return; }

            Model.ListExistenciasArticuloLote.Clear();
            xamDataGridCantidadesLotes.DataContext = null;
        }

        /// <summary>
        /// Requires a locally known, inventoriable article in the lot pane and a date in the
        /// header. Messages go to LiteralManager, and the result is false if any error is pending.
        /// </summary>
        private bool validateCanSearchLotes()
        {
            ArticulosNombreDto a = OAS.colArticulos.FirstOrDefault(x => x.Codigo == UCArticuloLotes.ArticuloCodigo);
            if (a == null)
            {
                LiteralManager.LiteralList.AddError("Indique un artículo correcto");
            }
            else
            {
                if (a.Estado_inventario == 1)
                {
                    LiteralManager.LiteralList.AddError("El artículo no es inventariable. No se puede buscar lotes.");
                }
            }

            if (!_DatoActivo.Fecha.HasValue)
            {
                LiteralManager.LiteralList.AddError("Indique una fecha en la cabecera");
            }

            return !LiteralManager.HasErrors();
        }

        private void btnAñadirCantidadesLotes_Click(object sender, RoutedEventArgs e)
        {
            List<string> errores = new List<string>();
            // Only lots whose quantity was edited in the grid are added. A line that already
            // exists for the same article, warehouse and lot is reported and skipped rather than
            // duplicated.
            foreach (Globales.ExistenciasArticuloFechaLote lote in Model.ListExistenciasArticuloLote.Where(x => x.Cantidad != x.Cantidad_modificada))
            {
                if (_DatoActivo.Inventario_linea.Any(x => x.Fk_articulo == lote.Fk_articulo && x.Fk_almacen == lote.Fk_almacen && x.Fk_lote == lote.Lote))
                {
                    errores.Add(string.Format("La línea [Artículo: {0}, Almacen: {1}, Lote {2} no se ha añadido porque ya existe una línea con esos datos", lote.Fk_articulo, lote.Fk_almacen, lote.Lote));
                }
                else
                {
                    // Lines from the lot grid get the fixed observation with series and number and
                    // the lot's expiry date and lot date. They get no preferred-consumption date,
                    // person or supplier.
                    Model.NuevaLinea(lote.Fk_articulo, lote.Fk_almacen, lote.Lote, lote.Cantidad_modificada, lote.Lote_etiqueta, lote.Añada,
                                     string.Format(__STRING_OBSERVACIONES_LINEA, _DatoActivo.Serie, _DatoActivo.Numero), lote.Precio, 
                                     null, lote.Fecha_caducidad_lote, null, null, lote.Fecha_lote);
                }

            }
            // Duplicates are reported together after the loop. The lines added before and after a
            // duplicate stay in the document.
            if (errores.Any())
            {
                LiteralList l = new LiteralList();
                l.AddErrorsList(errores);
                MyAppCommands.ShowAllMessages(l);
            }
        }

        /// <summary>
        /// The list is rebuilt from the current header centre each time the combo gets focus, so it
        /// follows a centre changed after the list was last built.
        /// </summary>
        private void cboAlmacen_GotFocus(object sender, RoutedEventArgs e)
        {
            cboAlmacen.ItemsSource = OAS.colAlmacenes.Where(x => x.Fk_centro == _DatoActivo.Fk_centro).ToList();
        }

        /// <summary>
        /// Enter handling inside the lot grid is delegated to OAS.IntroEnDataGrid.
        /// </summary>
        private void xamDataGridCantidadesLotes_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            OAS.IntroEnDataGrid(xamDataGridCantidadesLotes, e);
        }

        /// <summary>
        /// After confirmation the line grid is unbound and the model posts the document. On success
        /// the document is reloaded by Id, which rebinds the grids and runs setEnabledDisabled
        /// again. When posting returns false, grdLineas stays unbound.
        /// </summary>
        private void btnActualizarInventario_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("¿Está seguro que desea actualizar el inventario?", "Actualización", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
            {
                PBText.Content = "Actualizando inventario";
                grdLineas.DataContext = null;
                if (Model.GuardarDefinitivamente())
                {
                    EditarObjeto(Model.Entitat.Id);
                }
            }
        }



        /// <summary>
        /// Everything here follows one value: whether the header has a definitive posting date.
        /// Unposted documents get editable panes and both posting buttons, while posted ones get
        /// neither. Both progress displays are reset at the same time.
        /// </summary>
        private void setEnabledDisabled()
        {
            bool active;
            active = !(_DatoActivo.Fecha_actualizacion_definitiva.HasValue);

            (grdCampos.IsEnabled, paneAgregarIndividual.IsEnabled, paneAgregarLotes.IsEnabled) = 
            (active, active, active);

            // The delete-button column and the real quantity column are locked once the inventory
            // has a definitive posting date.
            GlobalesClientes.ExtensoresUtiles.Campo(grdLineas, "Botones", 0).Visibility = active ? Visibility.Visible : Visibility.Collapsed;
            GlobalesClientes.ExtensoresUtiles.Campo(grdLineas, "Cantidad_real", 0).Settings.AllowEdit = active;

            this.btnActualizarInventarioRed.IsEnabled = active;
            this.btnActualizarInventario.IsEnabled = active;
            this.PBProgreso.Value = 0;
            this.PBText.Content = "";

            // The save button may stay enabled only if it already was and the document is not
            // posted. Delete takes the value just computed for save, not its own earlier state.
            OASView.principal.btnGuardar.IsEnabled = OASView.principal.btnGuardar.IsEnabled & active;
            OASView.principal.btnBorrar.IsEnabled = OASView.principal.btnGuardar.IsEnabled & active;

            // Fetching stock at a date is offered only for documents not yet saved, since it
            // replaces every line.
            if (_DatoActivo.ChangeTracker.State == ObjectState.Added)
            {
                this.btnTraerEstocAFecha.IsEnabled = true;
            }
            else
            {
                this.btnTraerEstocAFecha.IsEnabled = false;
            }
        }

        /// <summary>
        /// Focus moving between parts of the lot editor is ignored. The stock details are looked up
        /// only when focus has really left it.
        /// </summary>
        private void txtLote_LostFocus(object sender, RoutedEventArgs e)
        {
            if (txtLote.IsKeyboardFocusWithin == true)
            {
                return;
            }

            string codigoArt = UCArticulo.ArticuloCodigo;
            string codigoAlmacen = string.Empty;

            if (cboAlmacen.SelectedItem is AlmacenesDto p)
            {
                codigoAlmacen = p.Codigo;
            }

            string lote = txtLote.Text.Trim();


            // The lookup needs centre, warehouse, article, header date and lot all present.
            // Otherwise the fields are left untouched.
            if (cboCentro.SelectedItem != null && !string.IsNullOrEmpty(codigoAlmacen) && !string.IsNullOrEmpty(codigoArt) && _DatoActivo.Fecha.HasValue && !string.IsNullOrEmpty(lote))
            {

                // The model's stock lookup is queried for the selected centre, warehouse, article
                // and lot. Its result decides whether the lot is treated as new.
                List<VEstocLote> l = Model.EstocAFecha(
                                     ((CentrosDto)cboCentro.SelectedItem).Codigo,
                                     codigoAlmacen,
                                     codigoArt,
                                     lote,
                                     false,
                                     null);
                // No stock history means a new lot, so the quantity becomes 0 and the labels are
                // cleared. Otherwise the most recent movement supplies the quantity, label lot and
                // vintage.
                if (!l.Any())
                {
                    txtCantidadReal.Value = 0;
                    lblNuevoLote.Visibility = Visibility.Visible;
                    lngAñada.Text = string.Empty;
                    txtLoteEtiqueta.Text = string.Empty;
                }
                else
                {
                    // For example, an older movement with 10 and a newer one with 8 give a
                    // quantity of 8, and the label lot and vintage also come from the newer
                    // movement. The list is sorted once for each of the three fields.
                    txtCantidadReal.Value = l.OrderByDescending(x => x.Fecha_hora).First().Cantidad;
                    txtLoteEtiqueta.Text = l.OrderByDescending(x => x.Fecha_hora).First().Lote_etiqueta;
                    lngAñada.Value = l.OrderByDescending(x => x.Fecha_hora).First().Añada;
                    lblNuevoLote.Visibility = Visibility.Hidden;
                }
                // The price is refilled even for a known lot, replacing any price typed earlier in
                // dblPrecio.
                ComprobarRecuperarPrecioDeTarifaOPMP();

                txtLoteEtiqueta.Focus();
            }
        }

        /// <summary>
        /// Proposes the price for single-line entry. It starts from the pmp of the entry article at
        /// the header date and takes the first purchase tariff instead when the per-PC setting asks
        /// for it and the tariff has a value. For example, pmp 4.20 and tariff 5.00 with the
        /// setting on give 5.00. With the tariff empty the price stays 4.20.
        /// </summary>
        public void ComprobarRecuperarPrecioDeTarifaOPMP()
        {
            // Primero busco el pmp a la fecha del inventario
            decimal? pmp = OAS.Uow.Inventario.Doc_PmpAFecha(UCArticulo.ArticuloCodigo, _DatoActivo.Fecha.ToDateTimeHoraMaxima());
            // Si Se ha indicado que se copie la tarifa a la pmp, y la tarifa tiene valor, la pongo como valor inicial
            if (OAS.ParametrosGeneralesPorPC.RecuperarPrecioTarifa1EnInventario.ToBool())
            {
                ArticulosDto a = OAS.Uow.Articulos.Get(UCArticulo.ArticuloCodigo);
                if (a.Tarifa1_compra.HasValue)
                {
                    pmp = a.Tarifa1_compra;
                }
            }
            dblPrecio.Value = pmp;
        }

        /// <summary>
        /// Applies the same pmp-or-tariff rule to the lot grid, using the lot pane's article. It is
        /// skipped when that article is blank or not known locally, and then the lot prices stay as
        /// the query returned them.
        /// </summary>
        public void ComprobarRecuperarPrecioGridDeTarifaOPMP()
        {
            if (UCArticuloLotes.ArticuloCodigo.IsNullOrEmptyOrWhiteSpace() || !OAS.ExisteArticuloLocal(UCArticuloLotes.ArticuloCodigo)) { return; }

            // Primero busco el pmp a la fecha del inventario
            decimal? pmp = OAS.Uow.Inventario.Doc_PmpAFecha(UCArticuloLotes.ArticuloCodigo, _DatoActivo.Fecha.ToDateTimeHoraMaxima());

            // Si Se ha indicado que se copie la tarifa a la pmp, y la tarifa tiene valor, la pongo como valor inicial
            if (OAS.ParametrosGeneralesPorPC.RecuperarPrecioTarifa1EnInventario.ToBool())
            {
                ArticulosDto a = OAS.Uow.Articulos.Get(UCArticuloLotes.ArticuloCodigo);


                if (a.Tarifa1_compra.HasValue)
                {
                    pmp = a.Tarifa1_compra;
                }
            }
            // Every lot in the grid receives the same article-level price.
            foreach (Globales.ExistenciasArticuloFechaLote lote in Model.ListExistenciasArticuloLote)
            {
                lote.Precio = pmp;
            }
        }

        /// <summary>
        /// After the header date check and the centre and article checks, this opens the temporary
        /// lot query for the inventory series, the current user, the chosen warehouse and the
        /// article at the header date. A non-empty answer fills warehouse, lot, quantity and label
        /// lot from positions 3, 5, 7 and 6 of the returned array, then moves focus to the
        /// quantity.
        /// </summary>
        private void btnBuscarLote_Click(object sender, RoutedEventArgs e)
        {
            if (!Model.ValidaFechaHoraCabeceraYAsociaHoraAFecha())
            {
                System.Windows.MessageBox.Show("Indique una fecha y hora validas en la cabecera para continuar.");
                return;
            }

            if (validateAlmacenArticuloLote())
            {
                string lote = UCArticulo.ArticuloCodigo;
                string codigoAlmacen = string.Empty;
                if (cboAlmacen.SelectedItem is AlmacenesDto p)
                {
                    codigoAlmacen = p.Codigo;
                }
                frmConsulta f = new frmConsulta();
                string[] campos = f.ConsultaLoteTemporal(TipoSerie.SERIE_INVENTARIO, OAS.Usuari.Id_usuario, codigoAlmacen, lote, ((CentrosDto)cboCentro.SelectedItem).Codigo, false, _DatoActivo.Fecha);
                if (campos != null && campos.Any())
                {
                    if (campos.Count() >= 1 && campos[1] != null && campos[1] != string.Empty)
                    {
                        cboAlmacen.SelectedItem = OAS.colAlmacenes.FirstOrDefault(x => x.Codigo == campos[3]);
                        txtLote.Text = campos[5];
                        txtCantidadReal.Value = campos[7].ToDecimal();
                        txtLoteEtiqueta.Text = campos[6].ToString();
                        txtCantidadReal.Focus();
                        lblNuevoLote.Visibility = Visibility.Hidden;
                    }
                }
                // The price is recomputed whether or not a lot was picked in the query.
                ComprobarRecuperarPrecioDeTarifaOPMP();
            }
            else
            {
                MyAppCommands.ShowAllMessages();
            }
        }

        /// <summary>
        /// Requires a centre in the header and an article code that exists locally. A warehouse is
        /// not required for this lookup.
        /// </summary>
        private bool validateAlmacenArticuloLote()
        {
            if (cboCentro.SelectedItem == null)
            {
                LiteralManager.LiteralList.AddError("Indique un centro en la cabecera");
            }
            if (string.IsNullOrEmpty(UCArticulo.ArticuloCodigo) || OAS.colArticulos.All(x => x.Codigo != UCArticulo.ArticuloCodigo))
            {
                LiteralManager.LiteralList.AddError("Indique un artículo correcto");
            }
            return !LiteralManager.HasErrors();
        }

        /// <summary>
        /// The centre list is reassigned from OAS on each focus, so the combo shows the current
        /// collection.
        /// </summary>
        private void cboCentro_GotFocus(object sender, RoutedEventArgs e)
        {
            cboCentro.ItemsSource = OAS.colCentros;
        }

        /// <summary>
        /// The series list is reassigned from OAS on each focus, as for the centre combo.
        /// </summary>
        private void cboSerie_GotFocus(object sender, RoutedEventArgs e)
        {
            cboSerie.ItemsSource = OAS.colSeriesOtrosDoc;
        }

        /// <summary>
        /// The two full-inventory check boxes exclude each other: checking one clears the other.
        /// The null test covers Checked events raised while the XAML is still being built, before
        /// the other box exists.
        /// </summary>
        private void chkInventarioCompleto_Checked(object sender, RoutedEventArgs e)
        {
            if (chkInventarioCompletoNegativos != null)
            {
                chkInventarioCompletoNegativos.IsChecked = false;
            }
        }

        private void chkInventarioCompletoNegativos_Checked(object sender, RoutedEventArgs e)
        {
            if (chkInventarioCompleto != null)
            {
                chkInventarioCompleto.IsChecked = false;
            }
        }

        /// <summary>
        /// Only a double-click on a data row opens the document. Header rows and empty space are
        /// ignored.
        /// </summary>
        private void DataGridPrincipal_MouseDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            if (OAS.EsDataRecord(DataGridPrincipal.ActiveRecord))
            {
                e.Handled = true;

                Editar(sender, null);
            }
        }

        /// <summary>
        /// A new centre rebuilds both warehouse lists, so warehouses of the old centre cannot be
        /// picked.
        /// </summary>
        private void cboCentro_SelectionChanged(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs e)
        {
            RefrescaAlmacenes();
        }

        private void tabCons_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // SelectionChanged bubbles up from nested selectors such as combo boxes, so only
            // events whose source is a TabControl are handled. The final record count for the new
            // tab is then shown.
            if (e.Source is TabControl)
            {
                SetGrid();
                SetBBValue(false);
            }
        }
        private void SetGrid()
        {

        }

        /// <summary>
        /// Reads series and number from the active row of whichever grid the current tab shows. Any
        /// other tab always gives null.
        /// </summary>
        private SerieNumero GetSerieNumeroGridSelectedSegunTab()
        {
            if (TipoGridPrincipal == TipoGridPrincipalEnum.Cabeceras)
            {
                if (OAS.EsDataRecord(DataGridPrincipal.ActiveRecord))
                {
                    Inventario_cabecera inventario = (DataGridPrincipal.ActiveRecord as DataRecord).DataItem as Inventario_cabecera;

                    // A row without a series or a positive number counts as no selection, which
                    // disables editing.
                    if (inventario.Serie != "" && inventario.Numero > 0)
                    {
                        return new SerieNumero { Serie = inventario.Serie, Numero = inventario.Numero.ToLong() };
                    }
                }
                return null;
            }
            else if (TipoGridPrincipal == TipoGridPrincipalEnum.Lineas)
            {
                if (OAS.EsDataRecord(DataGridPrincipalLineas.ActiveRecord))
                {
                    V_InventarioLineas VInventario = (DataGridPrincipalLineas.ActiveRecord as DataRecord).DataItem as V_InventarioLineas;
                    if (VInventario.Serie != "" && VInventario.Numero > 0)
                    {
                        return new SerieNumero { Serie = VInventario.Serie, Numero = VInventario.Numero.ToLong() };
                    }
                }
                return null;
            }
            return null;
        }
        /// <summary>
        /// Returns Guid.Empty, never null, when nothing usable is selected. For the lines grid the
        /// Id returned is that of the V_InventarioLineas row.
        /// </summary>
        private Guid GetIdGridSelectedSegunTab()
        {
            if (TipoGridPrincipal == TipoGridPrincipalEnum.Cabeceras)
            {
                if (OAS.EsDataRecord(DataGridPrincipal.ActiveRecord))
                {
                    Inventario_cabecera inventario = (DataGridPrincipal.ActiveRecord as DataRecord).DataItem as Inventario_cabecera;
                    if (inventario != null)
                    {
                        return inventario.Id;
                    }
                    return Guid.Empty;
                }
            }
            else if (TipoGridPrincipal == TipoGridPrincipalEnum.Lineas)
            {
                if (OAS.EsDataRecord(DataGridPrincipalLineas.ActiveRecord))
                {
                    V_InventarioLineas VInventario = (DataGridPrincipalLineas.ActiveRecord as DataRecord).DataItem as V_InventarioLineas;
                    if (VInventario != null)
                    {
                        return VInventario.Id;
                    }

                    return Guid.Empty;
                }
            }

            return Guid.Empty;
        }
        /// <summary>
        /// Reports the record count of the grid for the current tab. While searching it moves the
        /// progress value and the status text. At the end it shows the final count, re-sorts the
        /// grid and stops the main window's wait state.
        /// </summary>
        public void SetBBValue(bool EstaBuscando)
        {
            if (TipoGridPrincipal == TipoGridPrincipalEnum.Cabeceras)
            {
                // The record count is cast to ushort, so a count above 65535 wraps around.
                ushort records = (ushort)this.DataGridPrincipal.Records.Count();
                string strRegistros = records.ToString() + " registros";
                if (EstaBuscando)
                {
                    BB.PB.Value = records;
                    BB.SetStringEstado(records);
                }
                else
                {
                    BB.SetValueZero(strRegistros);
                    DataGridPrincipal.Records.RefreshSort();
                    OASView.principal.StartStopWait(false);
                }
            }
            else if (TipoGridPrincipal == TipoGridPrincipalEnum.Lineas)
            {
                // The lines grid count is kept as Int32, so it is not limited to the ushort range
                // used for headers.
                Int32 records = DataGridPrincipalLineas.Records.Count().ToInt();
                string strRegistros = records.ToString() + " registros";
                if (EstaBuscando)
                {
                    BB.PB.Value = records;
                    BB.SetStringEstado(records);
                }
                else
                {
                    BB.SetValueZero(strRegistros);
                    DataGridPrincipalLineas.Records.RefreshSort();
                    OASView.principal.StartStopWait(false);
                }
            }
        }

        #region GRID PRINCIPAL LINEAS 2

        private void DataGridPrincipalLineas_RecordActivated(object sender, Infragistics.Windows.DataPresenter.Events.RecordActivatedEventArgs e)
        {
            ComprobarRegistroGrid();
        }
        /// <summary>
        /// A double-click on a data row of the line search grid calls Editar in the same way as the
        /// header grid.
        /// </summary>
        private void DataGridPrincipalLineas_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (OAS.EsDataRecord(DataGridPrincipalLineas.ActiveRecord))
            {
                e.Handled = true;

                Editar(sender, null);
            }
        }
        #endregion




        #region Botones borrar lotes 
        /// <summary>
        /// Removes the clicked article from the list to initialise and writes the list back through
        /// ListaArtInicializarToString. Then it rebinds, so the grid drops the row. List.Remove
        /// deletes only the first matching code.
        /// </summary>
        private void BotonBorrarLote_Click(object sender, RoutedEventArgs e)
        {
            ArticulosNombreDto dato = (ArticulosNombreDto)((sender as Button).DataContext as DataRecord).DataItem;
            string codigo = dato.Codigo;
            _DatoActivo.ListaArticulosInicializar.Remove(_DatoActivo.ListaArticulosInicializar.FirstOrDefault(x => x == codigo));
            _DatoActivo.ListaArtInicializarToString();
            setDataContext();
        }
        #endregion


        /// <summary>
        /// Adds the codes chosen in the dialog that are not already listed, then serialises and
        /// rebinds the list. For example, a list holding A and B with B and C chosen becomes A, B,
        /// C. An empty choice changes nothing.
        /// </summary>
        private void btnAñadirArticulos_Click(object sender, RoutedEventArgs e)
        {
            frmAñadirArticulos f = new frmAñadirArticulos();
            List<string> lista = f.Mostrar();
            if (lista.Any())
            {
                List<string> codigosNoEnPresentes = lista.Where(x => !_DatoActivo.ListaArticulosInicializar.Contains(x)).ToList();
                _DatoActivo.ListaArticulosInicializar.AddRange(codigosNoEnPresentes);
                _DatoActivo.ListaArtInicializarToString();
                setDataContext();
            }
        }

        /// <summary>
        /// Same posting flow as btnActualizarInventario_Click. Only the confirmation text differs.
        /// </summary>
        private void btnActualizarInventarioRed_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("¿Está seguro que desea actualizar el inventario (Por Red)?", "Actualización", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
            {
                PBText.Content = "Actualizando inventario";
                grdLineas.DataContext = null;
                if (Model.GuardarDefinitivamente())
                {
                    EditarObjeto(Model.Entitat.Id);
                }
            }
        }

        /// <summary>
        /// Opens a file picker filtered to the format chosen in cboTipoArchivo and shows the chosen
        /// path. With no format chosen, no picker opens.
        /// </summary>
        private void btnArchivo_Click(object sender, RoutedEventArgs e)
        {
            byte? tipoArchivo = (cboTipoArchivo.SelectedItem as ColCombo)?.byteCodigo;

            if (tipoArchivo == (byte)TipoArchivoInventario.csv)
            {
                txtRutaArchivo.Text = Funciones.DialogoBuscarFicheroSoloNombreReturn(".csv", "Archivos de csv de datos |*.csv;", true);
            }
            else if (tipoArchivo == (byte)TipoArchivoInventario.xlsx)
            {
                txtRutaArchivo.Text = Funciones.DialogoBuscarFicheroSoloNombreReturn(".xlsx", "Archivos de excel (.xlsx)|*.xlsx|(.xls)|*.xls | All Files (*.*)|*.*", true);
            }
        }

        /// <summary>
        /// CSV import needs both a target warehouse and a file, because CrearLinea places every CSV
        /// line in cboAlmacenArchivo's warehouse.
        /// </summary>
        private bool ValidarAñadirLineasArchivoCsv()
        {
            if (cboAlmacenArchivo.SelectedItem == null)
            {
                LiteralManager.LiteralList.AddError("Seleccionar almancen antes de cargar datos de archivo.");
            }

            if (string.IsNullOrEmpty(txtRutaArchivo.Text))
            {
                LiteralManager.LiteralList.AddError("No hay archivo seleccionado para importar.");
            }

            return !LiteralManager.HasErrors();
        }

        /// <summary>
        /// Excel import needs only the file, because the warehouse can come from each row instead.
        /// </summary>
        private bool ValidarAñadirLineasArchivoExcel()
        {
            if (string.IsNullOrEmpty(txtRutaArchivo.Text))
            {
                LiteralManager.LiteralList.AddError("No hay archivo seleccionado para importar.");
            }
            return !LiteralManager.HasErrors();
        }

        private void btnAñadirLineasArchivo_Click(object sender, RoutedEventArgs e)
        {
            byte? tipoArchivo = (cboTipoArchivo.SelectedItem as ColCombo)?.byteCodigo;
            if (tipoArchivo.HasValue)
            {
                switch (tipoArchivo)
                {
                    // The csv type runs ReadSkorpio and xlsx runs ReadArchivoExcel. With no type
                    // chosen, the switch is never reached.
                    case (byte)TipoArchivoInventario.csv:
                        ReadSkorpio();
                        break;
                    case (byte)TipoArchivoInventario.xlsx:
                        ReadArchivoExcel();
                        break;
                }
            }
        }

        /// <summary>
        /// Imports lines from the first worksheet of an .xlsx file. The columns are 1 article, 2
        /// warehouse, 3 lot, 4 quantity, 5 label lot, 6 price, 7 vintage, 8 expiry, 9 preferred
        /// consumption, 10 observations, 11 passed on in the supplier position and 12 lot date.
        /// Errors collect in LiteralManager and are shown at the end, and rows with errors are left
        /// out while the rest are imported.
        /// </summary>
        private void ReadArchivoExcel()
        {
            // The screen warehouse is read before validation and may be null. In that case each
            // row's column 2 supplies the warehouse.
            AlmacenesDto _almacenInvVarios = cboAlmacenArchivo.SelectedItem as AlmacenesDto;
            if (!ValidarAñadirLineasArchivoExcel())
            {
                MyAppCommands.ShowAllMessages();
                return;
            }

            if (!Model.ValidaFechaHoraCabeceraYAsociaHoraAFecha())
            {
                System.Windows.MessageBox.Show("Indique una fecha y hora válidas en la cabecera para continuar.");
                return;
            }

            // Holds only plain values, so nothing from the workbook is needed after it has been
            // disposed.
            var filasDatos = new List<(string CodArticulo, string Almacen, string Lote,
                      decimal Cantidad, string LoteEtiqueta, decimal? Precio, int? Anada,
                      DateTime? FechaCaducidad, DateTime? ConsumoPref, string Observaciones, string Proveedor, DateTime? Fecha_alta_lote)>();

            // Both lot flags and the trimmed screen lot are worked out once, before the workbook
            // is opened, and then applied to every row.
            bool forzarLoteDesdeXamText = txtLoteArticulo.Text.HasValue() && rbLoteForzado.IsChecked.ToBool();
            bool usarLoteExcelOF = txtLoteArticulo.Text.HasValue() && rbLotePantallaSiExcelEnBlano.IsChecked.ToBool();
            string _tempLote = txtLoteArticulo.Text?.Trim();

            // The workbook is disposed on leaving this block, so every cell is read into
            // filasDatos first and lines are only created after the file is closed. The early
            // return for an empty sheet also leaves through the using, so the file handle is
            // released.
            using (var wb = new XLWorkbook(txtRutaArchivo.Text))
            {
                // Only the first worksheet is read. Any other sheets in the file are ignored.
                var ws = wb.Worksheet(1);
                var rangoUsado = ws.RangeUsed();

                if (rangoUsado == null)
                {
                    MessageBox.Show("El archivo Excel está vacío.");
                    return;
                }

                // RowsUsed leaves out rows with no content, so blank rows between data never reach
                // the checks below.
                foreach (var rowExcel in rangoUsado.RowsUsed())
                {
                    // Column 4 is read as text before any other check so that a row whose quantity
                    // contains "*" is skipped before its article or warehouse is looked up. Such a
                    // row then produces no error message.
                    var csvQuantity = rowExcel.Cell(4).GetString();

                    if (csvQuantity.Contains("*")) { continue; }


                    string csvArticuloCode = rowExcel.Cell(1).GetString().Trim(); // Código de Artículo.
                    // Rows with an empty first column and a header row whose first cell reads
                    // "CODIGO" in any case are skipped silently and never reported as unknown
                    // articles.
                    if (csvArticuloCode.IsNullOrEmptyOrWhiteSpace() || csvArticuloCode.ToUpper() == "CODIGO") { continue; }

                    // When an unknown code contains dots they are stripped and the code is looked
                    // up again below. A code such as "12.345" therefore matches article "12345". A
                    // code that already exists with its dots is never altered.
                    if (!OAS.ExisteArticuloLocal(csvArticuloCode) && csvArticuloCode.Contains("."))
                    {
                        csvArticuloCode = csvArticuloCode.Replace(".", "");
                    }


                    // A warehouse chosen on screen overrides column 2 for every row. Column 2 is
                    // used only when no warehouse is selected.
                    string csvPlazaCode = _almacenInvVarios != null ? _almacenInvVarios.Codigo : rowExcel.Cell(2).GetString().Trim(); // Almacén.
                    // The article check runs after the dots are stripped, so a code that is still
                    // unknown is reported in its stripped form. For example, "12.345" is reported
                    // as "12345".
                    if (!OAS.ExisteArticuloLocal(csvArticuloCode))
                    {
                        string mensaje = "El artículo " + csvArticuloCode + " que aparece en el excel no existe en la base de datos. No se aceptan los registros con dicho artículo.";
                        // Each missing article or warehouse is reported once, however many rows
                        // repeat it, because a message is added only when no literal with the same
                        // text is already present.
                        if (!LiteralManager.LiteralList.Any(x => x.LiteralMessage == mensaje))
                        {
                            LiteralManager.LiteralList.AddError(mensaje);
                        }
                        continue;
                    }
                    // The warehouse check comes after the article check, so a row where both are
                    // unknown reports only the article.
                    if (!OAS.ExisteAlmacenLocal(csvPlazaCode))
                    {
                        string mensaje = "El almacen " + csvPlazaCode + " que aparece en el excel no existe en la base de datos. No se aceptan los registros con dicho almacen.";
                        if (!LiteralManager.LiteralList.Any(x => x.LiteralMessage == mensaje))
                        {
                            LiteralManager.LiteralList.AddError(mensaje);
                        }
                        continue;
                    }

                    string csvLote;
                    // With "always use this lot" the Excel lot column is ignored entirely. With
                    // the other option the screen lot fills in only the rows whose lot cell is
                    // blank. Both flags require text in txtLoteArticulo.
                    if (forzarLoteDesdeXamText)
                    {
                        csvLote = _tempLote;
                    }
                    else
                    {
                        csvLote = rowExcel.Cell(3).GetString().Trim();
                        if (csvLote.IsNullOrEmptyOrWhiteSpace() && usarLoteExcelOF) { csvLote = _tempLote; }
                    }

                    // The dot is turned into a comma before parsing, so "12.5" is read as 12,5
                    // under a comma-decimal culture. An unparseable quantity becomes null, and
                    // ToDecimal below stores that line with a quantity of 0 rather than rejecting
                    // it.
                    decimal? csvInventoryQuantity = csvQuantity.Replace(".", ",").ToDecimalNullable();
                    // A blank label-lot cell is stored as null, not as an empty string. Only rows
                    // with a label lot take part in the lot check further down.
                    string csvLoteEtiqueta = null;
                    string palLoteEtiqueta = rowExcel.Cell(5).GetString().Trim();
                    if (!palLoteEtiqueta.IsNullOrEmptyOrWhiteSpace())
                    {
                        csvLoteEtiqueta = palLoteEtiqueta;

                    }

                    // Price, vintage and the two dates stay null when their cell is empty or its
                    // text cannot be converted. Price goes through the same dot-to-comma step as
                    // quantity.
                    decimal? csvPrecio = null;
                    if (!rowExcel.Cell(6).IsEmpty())
                    { csvPrecio = rowExcel.Cell(6).GetString().Replace(".", ",").ToDecimalNullable(); }
                    int? csvAña = null;
                    if (!rowExcel.Cell(7).IsEmpty())
                    { csvAña = rowExcel.Cell(7).GetString().ToIntNullable(); }
                    DateTime? csvFechaCaducidad = null;
                    if (!rowExcel.Cell(8).IsEmpty())
                    { csvFechaCaducidad = rowExcel.Cell(8).GetString().ToDateTimeNullable(); }
                    DateTime? csvConsumoPref = null;
                    if (!rowExcel.Cell(9).IsEmpty())
                    { csvConsumoPref = rowExcel.Cell(9).GetString().ToDateTimeNullable(); }
                    string csvObservaciones = null;
                    if (!rowExcel.Cell(10).IsEmpty())
                    { csvObservaciones = rowExcel.Cell(10).GetString(); }
                    string csvPersona = null;
                    if (!rowExcel.Cell(11).IsEmpty())
                    { csvPersona = rowExcel.Cell(11).GetString(); }
                    DateTime ? csvFechaAltaLote = null;
                    if (!rowExcel.Cell(12).IsEmpty())
                    {
                        // A date-typed cell is read directly. Any cell that GetDateTime cannot
                        // read falls back to parsing its text, and unreadable text leaves the date
                        // null.
                        try
                        {
                            // Intentar leer como DateTime nativo de Excel
                            csvFechaAltaLote = rowExcel.Cell(12).GetDateTime();
                        }
                        catch
                        {
                            // Fallback: si está en texto o con formato distinto, intentar conversión desde string
                            csvFechaAltaLote = rowExcel.Cell(12).GetString().ToDateTimeNullable();
                        }
                    }

                    filasDatos.Add((
                        csvArticuloCode, csvPlazaCode, csvLote, csvInventoryQuantity.ToDecimal(),
                        csvLoteEtiqueta, csvPrecio, csvAña, csvFechaCaducidad, csvConsumoPref, csvObservaciones, csvPersona, csvFechaAltaLote));
                }

            }


            // With no valid rows nothing is added to the document. Any collected errors are shown
            // in place of the "no rows" notice.
            if (!filasDatos.Any())
            {
                if (LiteralManager.LiteralList.HasErrors())
                {
                    MyAppCommands.ShowAllMessages();
                }
                else
                {
                    MessageBox.Show("No se han encontrado filas válidas en el Excel.");
                }
                return;
            }

            // VALIDAR Lotes reutilizados con distinta loteEtiqueta
            var lotes = filasDatos.Where(f => !string.IsNullOrWhiteSpace(f.LoteEtiqueta)).Select(f => new LoteCheckItem
            {
                Articulo = f.CodArticulo,
                Lote = f.Lote,
                LoteEtiqueta = f.LoteEtiqueta
            }).ToList();

            // The lot check runs only when some row has a label lot. A lot that exists with a
            // different stored label lot is reported, but its line is still created below.
            if (lotes.Any())
            {
               List <LoteCheckResult> results = OAS.Uow.Inventario.CheckLotesBatch(lotes);
                if (results != null) 
                { 
                    foreach (var r in results.Where(x => x.Existe && !x.Coincide))
                    {
                        LiteralManager.LiteralList.AddError(
                            "Lote " + r.Articulo + "-" + r.Lote + " con lote etiqueta " + r.LoteEtiquetaBD + " diferente. En el excel se ha entrado lote etiqueta " + r.LoteEtiquetaExcel);
                    }
                }
            }

            // Crear líneas de inventario
            foreach (var f in filasDatos)
            {
                // These lines are created without stock figures. The theoretical and current stock
                // are filled in afterwards from the batch response.
                Model.NuevaLineaSinEstoc(
                    f.CodArticulo,
                    f.Almacen,
                    f.Lote,
                    f.Cantidad,
                    f.LoteEtiqueta,
                    f.Anada,
                    f.Observaciones,
                    f.Precio,
                    f.ConsumoPref,
                    f.FechaCaducidad,
                    null,
                    f.Proveedor,
                    f.Fecha_alta_lote
                    );
            }

            // Lineas is left empty here, so what the batch returns for this request depends
            // entirely on the service. The inventory date defaults to now when the header has no
            // date.
            var request = new EstocBatchRequest
            {
                Centro = _DatoActivo.Fk_centro,
                FechaInventario = _DatoActivo.Fecha.GetValueOrDefault(DateTime.Now),
                FechaActual = DateTime.Now,
                Lineas = new List<LineaLoteGenerica>()
            };

            EstocBatchResult response = OAS.Uow.Inventario.EstocAFechaBatch(request);

            Model.AsignarEstocBatch(response);

            // The summary count appears only when no errors were collected. Otherwise the
            // collected errors, such as unknown articles or lot mismatches, are shown instead,
            // even though the valid lines were added.
            if (!LiteralManager.LiteralList.HasErrors())
            {
                MessageBox.Show($"Fin del proceso de importación de Excel en pantalla. {filasDatos.Count} líneas importadas.");
            }
            else
            {
                MyAppCommands.ShowAllMessages();
            }
        }

        /// <summary>
        /// Imports scanned codes from a CSV file, where row[1] holds the code and row[2] the count.
        /// Each row becomes a line in cboAlmacenArchivo's warehouse, through either a direct
        /// barcode match or a GS1 string. Codes that match neither are reported. Stock figures are
        /// refreshed once after all rows, and then the grid is rebound.
        /// </summary>
        private void ReadSkorpio()
        {
            if (!ValidarAñadirLineasArchivoCsv())
            {
                MyAppCommands.ShowAllMessages();
                return;
            }
            bool primeraVez = true;
            Globales.Helpers.csvReader.CsvFileReader csv = new Globales.Helpers.csvReader.CsvFileReader(txtRutaArchivo.Text);
            OAS.colArticulosCodigosBarras.Refresh();
            Globales.Helpers.CsvRow row = new Globales.Helpers.CsvRow();
            while (csv.ReadRow(row))
            {
                // Only the first row's field count is validated. Later rows are trusted and are
                // indexed as row[1] and row[2].
                if (primeraVez && !ValidarRowCSVSkorpio(row))
                {
                    MyAppCommands.ShowMessages();
                    return;
                }
                primeraVez = false;
                Inventario_linea l = null;
                string codigo = row[1];
                // A code found verbatim in the barcode table is used whole, with the lot taken
                // from the screen. Anything else is parsed as a GS1 string that embeds both the
                // article code and the lot.
                if (OAS.colArticulosCodigosBarras.Any(x => x.Codigo == row[1]))
                {
                    l = LineaFromGTIN(row);
                }
                else
                {
                    l = LineaFromGS1(row);
                }
                if (l != null)
                {
                    // Lines are added straight to the entity collection, not through the model.
                    // They carry no stock figures until RefrescaEstocsActualYFecha runs after the
                    // loop.
                    _DatoActivo.Inventario_linea.Add(l);
                }
                else
                {
                    LiteralManager.LiteralList.AddError("No se ha podido asociar el código " + row[1]);
                }
            }

            RefrescaEstocsActualYFecha();


            grdLineas.DataContext = _DatoActivo.Inventario_linea;
            if (LiteralManager.HasErrors()) { MyAppCommands.ShowAllMessages(); }
        }




        private Inventario_linea LineaFromGS1(Globales.Helpers.CsvRow row)
        {
            string codbarras = row[1];
            // Accepts GS1-style text: "02", then a 13 or 14 digit code (group 1), then "10", then
            // the rest as the lot (group 2). For example, "02" followed by 13 digits, then
            // "10L123", gives lot "L123". A code with no match yields null, and the caller reports
            // it.
            Regex regex = new Regex("^02([0-9]{13,14})10(.*)$");

            Match match = regex.Match(codbarras);
            if (match.Success)
            {
                return CrearLinea(ArticuloFromCode(match.Groups[1].Value), row, match.Groups[2].Value);
            }
            return null;
        }

        /// <summary>
        /// For a direct barcode match the whole text is the barcode, and CrearLinea takes the lot
        /// from txtLoteArticulo.
        /// </summary>
        private Inventario_linea LineaFromGTIN(Globales.Helpers.CsvRow row)
        {
            return CrearLinea(ArticuloFromCode(row[1]), row);
        }

        /// <summary>
        /// Builds a line from a barcode entry, or returns null when none was found. The count in
        /// row[2] is multiplied by the barcode's Cantidad, so a code worth 6 units counted 4 times
        /// gives 24. The lot is the one parsed from a GS1 code or, failing that, the screen lot.
        /// </summary>
        private Inventario_linea CrearLinea(Articulos_codigos_barrasDto art, Globales.Helpers.CsvRow row, string lote = null)
        {
            if (art == null) { return null; }
            // ValidarAñadirLineasArchivoCsv requires cboAlmacenArchivo to have a selection before
            // any row reaches this point.
            string codigoAlmacen = (cboAlmacenArchivo.SelectedItem as AlmacenesDto).Codigo;
            return new Inventario_linea
            {
                Cantidad_real = decimal.Parse(row[2]) * art.Cantidad,
                Fk_articulo = art.Fk_articulo,
                Fk_lote = (lote ?? txtLoteArticulo.Text).Trim(),
                Codigo_barras = row[1],
                Fk_almacen = codigoAlmacen,
                Numero_linea = GetNumLinea(),
            };
        }

        /// <summary>
        /// Returns the highest existing line number plus one, or 1 for an empty document. Because
        /// it rescans the collection each time, callers must add each line before asking for the
        /// next number. The value is a short, so the number wraps if a document passes 32767 lines.
        /// </summary>
        private short GetNumLinea()
        {
            short numero = 0;
            Inventario_linea ultima = _DatoActivo.Inventario_linea.OrderByDescending(x => x.Numero_linea).FirstOrDefault();
            if (ultima != null)
            {
                numero = ultima.Numero_linea.GetValueOrDefault();
            }
            numero++;
            return numero;
        }

        /// <summary>
        /// Exact, case-sensitive match on the barcode text. Gives null when no barcode matches.
        /// </summary>
        private Articulos_codigos_barrasDto ArticuloFromCode(string code)
        {
            return OAS.colArticulosCodigosBarras.FirstOrDefault(x => x.Codigo == code);
        }

        /// <summary>
        /// Only the field count is checked, and any count other than five rejects the file.
        /// </summary>
        private bool ValidarRowCSVSkorpio(Globales.Helpers.CsvRow row)
        {
            if (row.Count() != 5)
            {
                LiteralManager.LiteralList.AddError("El formato del fichero parece no ser correcto");
            }
            return !LiteralManager.HasErrors();
        }

        /// <summary>
        /// Replaces every line with the stock at the header date for the header's centre, limited
        /// to the chosen article groups. The first query passes IncluirEstoc0 as true and the date
        /// from dteFechaDesdeMovsEstocActual. A second query with the same parameters at the
        /// current time supplies each line's current stock.
        /// </summary>
        private void btnTraerEstocAFecha_Click(object sender, RoutedEventArgs e)
        {
            if (_DatoActivo.Inventario_linea.Any())
            {
                // Declining keeps every line. With no lines there is nothing to confirm.
                if (MessageBox.Show("Este proceso borrar las lineas que esten actualmente en este inventario. ¿Esta seguro?", "Confirmación", MessageBoxButton.YesNo) == MessageBoxResult.No)
                {
                    return;
                }
            }

            // The date check comes after the confirmation but before any line is removed, so an
            // invalid date leaves the document untouched.
            if (!Model.ValidaFechaHoraCabeceraYAsociaHoraAFecha())
            {
                 System.Windows.MessageBox.Show("Indique una fecha y hora validas en la cabecera para continuar.");
                return;
            }


            // A copy is iterated because lines are removed from the live collection. Lines that
            // were already saved are marked deleted so the deletion persists. Lines only added in
            // this session are simply dropped.
            List<Inventario_linea> listLineasBorrar = _DatoActivo.Inventario_linea.ToList();
            foreach (Inventario_linea l in listLineasBorrar)
            {
                if (l.ChangeTracker.State != ObjectState.Added)
                {
                    l.MarkAsDeleted();
                }
                _DatoActivo.Inventario_linea.Remove(l);
                Globales.Funciones.DoEvents();

            }

            // An empty group selection sends an empty list. What the stock service does with it is
            // decided there.
            List<int> idGruposFiltrados = cboGruposArticulo.SelectedItems.OfType<Articulos_gruposDto>().Select(grupo => grupo.Codigo).ToList();

            var parametrosEstocAFecha = new EstocAFechaParams
            {
                Centro = _DatoActivo.Fk_centro,
                Fecha = _DatoActivo.Fecha.GetValueOrDefault(DateTime.Now),
                IncluirEstoc0 = true,
                FechaConMovimientosDesdeParaEstocs0 = dteFechaDesdeMovsEstocActual.Value.ToDateTimeNullable(),
                GruposArticulos = idGruposFiltrados,

            };
            List<VEstocLote> lo = OAS.Uow.Estoc.AFecha(parametrosEstocAFecha);

            // Segunda consulta correspondiente a estocs al día de hoy


            parametrosEstocAFecha.Fecha = DateTime.Now;
            // Only the date changes, so both queries cover the same centre, groups and zero-stock
            // options.
            List<VEstocLote> loActual = OAS.Uow.Estoc.AFecha(parametrosEstocAFecha);

            foreach (VEstocLote item in lo)
            {
                // Only articles with Estado_inventario 0 become lines. FirstOrDefault assumes that
                // every article in the stock result exists in the local article list.
                if (OAS.colArticulos.FirstOrDefault(x => x.Codigo == item.Articulo).Estado_inventario == 0)
                {


                    Inventario_linea linea = new Inventario_linea();
                    linea.Id = Guid.NewGuid();
                    // Theoretical and real quantity start equal, so every line shows no difference
                    // until a count is typed.
                    linea.Cantidad_estoc_teorica = item.Cantidad;
                    linea.Cantidad_real = item.Cantidad;
                    linea.Fk_articulo = item.Articulo;
                    linea.Fk_lote = item.Lote.Trim();
                    linea.Lote_etiqueta = item.Lote_etiqueta;
                    linea.Fk_almacen = item.Almacen;
                    linea.Numero_linea = GetNumLinea();
                    // The lot's own average price is preferred. The general average price is used
                    // only when the lot price is missing or not positive.
                    linea.Precio = item.Pmp_lote.ToDecimal() > 0 ? item.Pmp_lote : item.Pmp;
                    // Current stock is matched on article, warehouse and lot through
                    // Funciones.IgualSql. When there is no match, ToDecimal turns the missing
                    // value into 0.
                    linea.Estoc_actual = (loActual.FirstOrDefault(x => Funciones.IgualSql(x.Articulo, linea.Fk_articulo) && Funciones.IgualSql(x.Almacen, linea.Fk_almacen) && Funciones.IgualSql(x.Lote, linea.Fk_lote))?.Cantidad).ToDecimal();
                    linea.Fecha_alta_lote = item.Fecha_lote;
                    linea.Fecha_caducidad = item.Fecha_caducidad;
                    linea.Fecha_consumo_pref = item.Fecha_consumo_preferente;
                    _DatoActivo.Inventario_linea.Add(linea);
                }
            }
            setDataContext();
            loActual = null;
        }

        private void grdLineas_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            OAS.IntroEnDataGrid(grdLineas, e);
        }

        private void btnAjustarACero_Click(object sender, RoutedEventArgs e)
        {
            if (System.Windows.MessageBox.Show("Se actualizará a 0 la cantidad real de los elementos filtrados en el grid. ¿Esta seguro?", "Confirmación", System.Windows.MessageBoxButton.YesNo) == System.Windows.MessageBoxResult.Yes)
            {
                // Only the records the grid filter currently shows are changed. Lines hidden by
                // the filter keep their quantity.
                List<Inventario_linea> listLineasVisibles = grdLineas.ViewableRecords.OfType<DataRecord>()
                                    .Select(dataRecord => dataRecord.DataItem)
                                    .OfType<Inventario_linea>()
                                    .ToList();

                foreach (Inventario_linea linea in listLineasVisibles)
                {
                    linea.Cantidad_real = 0;
                }
                // The count shown is the number of visible lines that were set to 0.
                System.Windows.MessageBox.Show(string.Format("{0} filas modificadas correctamente", listLineasVisibles.Count()));
            }
            // The grids are rebound even when the user declines the change.
            setDataContext();
        }

        /// <summary>
        /// For example, with 10 lines and a filter showing 3, the other 7 are removed and 7 is
        /// reported. Saved lines among them are marked deleted so that the removal persists.
        /// </summary>
        private void btnBorrarNoFiltrados_Click(object sender, RoutedEventArgs e)
        {
            if (System.Windows.MessageBox.Show("Se eliminaran las lineas que no esten visibles en el grid. ¿Esta seguro?", "Confirmación", System.Windows.MessageBoxButton.YesNo) == System.Windows.MessageBoxResult.Yes)
            {
                List<Inventario_linea> listaIdsvisibles = grdLineas.ViewableRecords.OfType<DataRecord>()
                                    .Select(dataRecord => dataRecord.DataItem)
                                    .OfType<Inventario_linea>()
                                    .ToList();

                // Lines are compared by Id against the visible set, and every line not visible is
                // removed, marking saved ones as deleted.
                List<Inventario_linea> lista = _DatoActivo.Inventario_linea
                    .Where(x => !listaIdsvisibles.Select(y => y.Id).Contains(x.Id))
                    .ToList();

                foreach (Inventario_linea l in lista)
                {
                    if (l.ChangeTracker.State != ObjectState.Added)
                    {
                        l.MarkAsDeleted();
                    }
                    _DatoActivo.Inventario_linea.Remove(l);
                }
                System.Windows.MessageBox.Show(string.Format("{0} filas eliminadas correctamente", lista.Count()));
            }
            setDataContext();
        }

        /// <summary>
        /// Works like btnTraerEstocAFecha_Click, except that zero-stock rows are excluded, no
        /// movement start date is passed, and only stock with a fractional part becomes a line, its
        /// real count rounded down. Unlike that handler, it does not check the header date and time
        /// before removing the existing lines.
        /// </summary>
        private void btnTraerEstocYAjustarDecimales_Click(object sender, RoutedEventArgs e)
        {
            if (_DatoActivo.Inventario_linea.Any())
            {
                if (MessageBox.Show("Este proceso borrar las lineas que esten actualmente en este inventario. ¿Esta seguro?", "Confirmación", MessageBoxButton.YesNo) == MessageBoxResult.No)
                {
                    return;
                }
            }

            List<Inventario_linea> listLineasBorrar = _DatoActivo.Inventario_linea.ToList();
            foreach (Inventario_linea l in listLineasBorrar)
            {
                if (l.ChangeTracker.State != ObjectState.Added)
                {
                    l.MarkAsDeleted();
                }
                _DatoActivo.Inventario_linea.Remove(l);
            }

            List<int> idGruposFiltrados = cboGruposArticulo.SelectedItems.OfType<Articulos_gruposDto>().Select(grupo => grupo.Codigo).ToList();

                // Primera consulta correspondiente a estocs a fecha del inventario.
                var parametrosEstocAFecha = new EstocAFechaParams
                {
                       Centro = _DatoActivo.Fk_centro,
                       Fecha = _DatoActivo.Fecha.GetValueOrDefault(DateTime.Now),
                       IncluirEstoc0 = false,
                       FechaConMovimientosDesdeParaEstocs0 = null,
                       GruposArticulos = idGruposFiltrados
                };

            List<VEstocLote> lo = OAS.Uow.Estoc.AFecha(parametrosEstocAFecha);

            // Segunda consulta correspondiente a estocs al día de hoy
            parametrosEstocAFecha.Fecha = DateTime.Now;
            List<VEstocLote> loActual = OAS.Uow.Estoc.AFecha(parametrosEstocAFecha);

            foreach (VEstocLote item in lo)
            {
                // Only non-zero stock with a fractional part up to two decimals is brought in. For
                // example, 7.25 qualifies while 7.00 does not, and the real count is set to the
                // floor, so 7.25 becomes 7. Because Floor rounds down, -2.5 becomes -3.
                if (item.Cantidad != 0 && Math.Round(Math.Floor(Decimal.Parse(item.Cantidad.ToString())), 2) != Math.Round(Decimal.Parse(item.Cantidad.ToString()), 2))
                {
                    if (OAS.colArticulos.FirstOrDefault(x => x.Codigo == item.Articulo).Estado_inventario == 0)
                    {
                        Inventario_linea linea = new Inventario_linea();
                        linea.Id = Guid.NewGuid();
                        linea.Cantidad_estoc_teorica = item.Cantidad;
                        linea.Cantidad_real = Math.Floor(linea.Cantidad_estoc_teorica ?? 0);
                        linea.Fk_articulo = item.Articulo;
                        linea.Fk_lote = item.Lote.Trim();
                        linea.Lote_etiqueta = item.Lote_etiqueta;
                        linea.Fk_almacen = item.Almacen;
                        linea.Numero_linea = GetNumLinea();
                        linea.Precio = item.Pmp_lote.ToDecimal() > 0 ? item.Pmp_lote : item.Pmp;
                        linea.Estoc_actual = (loActual?.FirstOrDefault(x => Funciones.IgualSql(x.Articulo, linea.Fk_articulo) && Funciones.IgualSql(x.Almacen, linea.Fk_almacen) && Funciones.IgualSql(x.Lote, linea.Fk_lote))?.Cantidad).ToDecimal();
                        linea.Fecha_alta_lote = item.Fecha_lote;
                        linea.Fecha_caducidad = item.Fecha_caducidad;
                        linea.Fecha_consumo_pref = item.Fecha_consumo_preferente;
                        _DatoActivo.Inventario_linea.Add(linea);
                    }
                }
            }
            setDataContext();
        }

        /// <summary>
        /// Queries the valued inventory at the chosen date into the forecast grid. The collection
        /// is cleared before the query, so an empty result or an exception leaves the grid empty.
        /// The finally block ends the wait state on every path, including the early returns.
        /// </summary>
        private void btnConsultaInventarioValoradoPrevision_Click(object sender, RoutedEventArgs e)
        {
            
            try
            {
                if (!dteFechaConsultaInventarioValoradoPrevision.Fecha.EsFechaValida())
                {
                    MessageBox.Show("Indique una fecha valida");
                    return;
                }
                OASView.principal.StartStopWait(true);


                ColdatosConsultaInventarioValoradoPrevision.Clear();
                List<InventarioValoradoAFechaAppDto> lista = OAS.Uow.Inventario.Doc_ValoradoAFecha(dteFechaConsultaInventarioValoradoPrevision.Fecha.ToDateTime());

                if (!lista.Any())
                {
                    MessageBox.Show("La consulta no tiene resultados");
                    return;
                }

                ColdatosConsultaInventarioValoradoPrevision.AddRange(lista);

                DataGridPrincipalConsultaInventarioValoradoPrevision.DataContext = ColdatosConsultaInventarioValoradoPrevision;

                lista = null;

            }
            catch (Exception ex)
            {
                LiteralManager.LiteralList.AddError(ex.Message);
                MyAppCommands.ShowAllMessages();
                return;
            }
            finally
            {
                OASView.principal.StartStopWait(false);
            }
        }

        /// <summary>
        /// Same pattern for the summary of differences between two dates. The state of
        /// chkIncluirAlmacen is passed as the third argument of the query.
        /// </summary>
        private void btnConsultaInventarioConsultaDiferencias_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (!dteFechaDesdeConsultaDiferencias.Fecha.EsFechaValida())
                {
                    MessageBox.Show("Indique una fecha desde valida");
                    return;
                }


                if (!dteFechaHastaConsultaDiferencias.Fecha.EsFechaValida())
                {
                    MessageBox.Show("Indique una fecha hasta valida");
                    return;
                }

                OASView.principal.StartStopWait(true);


                ColdatosConsultaInventarioDiferencias.Clear();
                List<InventarioResumenDiferenciasAppDto> lista = OAS.Uow.Inventario.Doc_ResumenDiferencias(dteFechaDesdeConsultaDiferencias.Fecha.ToDateTime(), dteFechaHastaConsultaDiferencias.Fecha.ToDateTime(), chkIncluirAlmacen.IsChecked.ToBool());

                if (!lista.Any())
                {
                    MessageBox.Show("La consulta no tiene resultados");
                    return;
                }

                ColdatosConsultaInventarioDiferencias.AddRange(lista);

                DataGridPrincipalConsultaDiferencias.DataContext = ColdatosConsultaInventarioDiferencias;

                lista = null;

            }
            catch (Exception ex)
            {
                LiteralManager.LiteralList.AddError(ex.Message);
                MyAppCommands.ShowAllMessages();
                return;
            }
            finally
            {
                OASView.principal.StartStopWait(false);
            }
        }

        /// <summary>
        /// Excel shows its notes and the lot options, while CSV hides both. The CSV import takes
        /// its lot from txtLoteArticulo or from the GS1 code and never reads the option buttons.
        /// </summary>
        private void CboTipoArchivo_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            byte? tipoArchivo = (cboTipoArchivo.SelectedItem as ColCombo)?.byteCodigo;
            if (tipoArchivo == (byte)TipoArchivoInventario.csv)
            {
                txtNotasExcel.Visibility = Visibility.Hidden;
                stackOpcionLote.Visibility = Visibility.Collapsed;
            }
            else if (tipoArchivo == (byte)TipoArchivoInventario.xlsx)
            {
                txtNotasExcel.Visibility = Visibility.Visible;
                stackOpcionLote.Visibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// Adds each distinct article code used by the lines to the list to initialise, skipping
        /// codes already listed, then serialises and rebinds the list.
        /// </summary>
        private void BtnTraerArticulosDeLineas_a_inicializar_Click(object sender, RoutedEventArgs e)
        {
            var codigos = _DatoActivo.Inventario_linea.Select(x => x.Fk_articulo).Distinct().Where(x => !_DatoActivo.ListaArticulosInicializar.Contains(x)).ToList();
            _DatoActivo.ListaArticulosInicializar.AddRange(codigos);
            _DatoActivo.ListaArtInicializarToString();
            setDataContext(); 
        }

        /// <summary>
        /// Copies the bundled template from the Plantillas folder under the application path into
        /// the temp folder and opens the copy through Process.Start, so the bundled file itself is
        /// not the one opened.
        /// </summary>
        private void btnDescargaExcel_Click(object sender, RoutedEventArgs e)
        {
            string pathAplicacion = Funciones.PathAplicacion() + @"Plantillas\";
            string sourcePath = pathAplicacion + @"Plantilla_excel_inventario.xlsx";

            string destPath = System.IO.Path.GetTempPath() + @"Plantilla_excel_inventario.xlsx";
            // Any earlier copy in the temp folder is replaced so the template opens fresh.
            if (File.Exists(destPath))
            { File.Delete(destPath); }

            File.Copy(sourcePath, destPath);

            Process.Start(destPath);
        }

        /// <summary>
        /// Fills line prices from the last entry prices up to the header date. The list is fetched
        /// once and matched by article code. Choosing nothing, or cboTipoActPrecio_0, is rejected.
        /// For example, a line priced 3 with a last entry price of 3.5 changes only under
        /// cboTipoActPrecio_2, while a line priced 0 changes under either option.
        /// </summary>
        private void btnRevisionPrecios_Click(object sender, RoutedEventArgs e)
        {
            if (cboTipoActPrecio.SelectedItem == null || (cboTipoActPrecio.SelectedItem as ComboBoxItem) == cboTipoActPrecio_0)
            {
                LiteralManager.LiteralList.AddError("Seleccione una opción para actualizar los precios");
                MyAppCommands.ShowAllMessages();
                return;
            }

            if (!_DatoActivo.Fecha.EsFechaValida())
            {
                LiteralManager.LiteralList.AddError("Indique una fecha en el inventario.");
                MyAppCommands.ShowAllMessages();
                return;
            }

            try
            {

                List<UltimosPreciosEntradaAppDto> lista = OAS.Uow.Inventario.Doc_UltimosPreciosEntrada(_DatoActivo.Fecha.ToDateTime());
                foreach (Inventario_linea linea in _DatoActivo.Inventario_linea)
                {
                    // With "only lines without price", a price of null or 0 counts as missing.
                    // With "all lines", every price is overwritten, but only when the last entry
                    // price is positive, so no line is ever cleared to null.
                    if ((linea.Precio == null || linea.Precio == 0) || (cboTipoActPrecio.SelectedItem as ComboBoxItem) == cboTipoActPrecio_2)
                    {
                        UltimosPreciosEntradaAppDto a = lista.FirstOrDefault(x => x.Articulo == linea.Fk_articulo);
                        if (a != null && a.Ult_Precio_general != null && a.Ult_Precio_general > 0)
                        {
                            linea.Precio = a.Ult_Precio_general;
                        }
                    }
                }
                Globales.Funciones.DoEvents();
                lista = null;
                MessageBox.Show("Proceso realizado");
            }
            catch (Exception ex)
            {
                LiteralManager.LiteralList.AddError(ex.Message);
                MyAppCommands.ShowAllMessages();
            }

        }

        /// <summary>
        /// Gives the typed default lot, trimmed, to every line without a lot value. When every line
        /// already has a lot, nothing happens and no message is shown.
        /// </summary>
        private void btnLotePorDefecto_Click(object sender, RoutedEventArgs e)
        {
            if (txtLotePorDefecto.Text.IsNullOrEmptyOrWhiteSpace())
            { LiteralManager.LiteralList.AddError("Indique un lote por defecto para actualizar."); MyAppCommands.ShowAllMessages(); return; }

            if (_DatoActivo.Inventario_linea.Any(x => !x.Fk_lote.HasValue()))
            {
                foreach (Inventario_linea li in _DatoActivo.Inventario_linea.Where(x => !x.Fk_lote.HasValue()))
                {
                    li.Fk_lote = txtLotePorDefecto.Text.Trim();
                }
                MessageBox.Show("Proceso completado");
            }
        }

        /// <summary>
        /// After the filter dialog is accepted, its dates and warehouses, together with the
        /// header's centre, are sent to the service. Each article, warehouse and lot it returns is
        /// added as a line with quantity 0. Stock figures are then refreshed once for all lines. A
        /// cancelled dialog changes nothing.
        /// </summary>
        private void btnConsultaInventariosParaElResto_Click(object sender, RoutedEventArgs e)
        {
            ctlFiltros f = new ctlFiltros();
            if (f.Mostrar().Estado) {
                InventarioCondicion filtro = f.filtro;
                // The centre always comes from the header, so of the checks below only the two
                // dates can fail.
                filtro.Centro = _DatoActivo.Fk_centro;
                f = null;


                if(!filtro.Centro.HasValue || !filtro.FechaInicio.EsFechaValida() || !filtro.FechaFin.EsFechaValida()) 
                {
                    LiteralManager.LiteralList.AddError("Es necesario indicar centro, fecha inicio y fecha fin para la busqueda de los inventarios.");
                    MyAppCommands.ShowAllMessages(); 
                    return;
                }

                List<ArticuloLoteCantidadDTO> lista = OAS.Uow.Inventario.Doc_LineasQueNoEstenEnOtrosInventarios(new InventarioLineasRestoFiltroDto
                {
                    Centro = filtro.Centro,
                    FechaInicio = filtro.FechaInicio.ToDateTime(),
                    FechaFin = filtro.FechaFin.ToDateTime(),
                    ListAlmacenes = filtro.ListAlmacenes
                });

                foreach(ArticuloLoteCantidadDTO art in lista)
                {
                    Model.NuevaLineaSinEstoc(art.Articulo, art.Almacen, art.Lote, 0);
                }

                // The stock refresh runs once after all the lines have been added, not once per
                // line.
                RefrescaEstocsActualYFecha();
            }
        }

        /// <summary>
        /// Works like the default-lot action but for the warehouse, except that having no line
        /// without a warehouse is reported as an error. The typed code is not checked against the
        /// known warehouses.
        /// </summary>
        private void btnActAlmacen_Click(object sender, RoutedEventArgs e)
        {
            if (txtAlmacenUtilidad.Text.IsNullOrEmptyOrWhiteSpace())
            { LiteralManager.LiteralList.AddError("Indique un almacén por defecto para actualizar."); MyAppCommands.ShowAllMessages(); return; }

            if (_DatoActivo.Inventario_linea.Any(x => !x.Fk_almacen.HasValue()))
            {
                foreach (Inventario_linea li in _DatoActivo.Inventario_linea.Where(x => !x.Fk_almacen.HasValue()))
                {
                    li.Fk_almacen = txtAlmacenUtilidad.Text.Trim();
                }
                MessageBox.Show("Proceso completado");
            }
            else
            {
                LiteralManager.LiteralList.AddError("No hay ninguna linea sin almacén.");
                MyAppCommands.ShowAllMessages();
            }
        }

        private void RefrescaEstocsActualYFechaAsync()
        {
            // Stock is refreshed only while the inventory is not yet posted, so the figures of a
            // posted document stay as they were when it was posted.
            if (!_DatoActivo.Fecha_actualizacion_definitiva.HasValue) { RefrescaEstocsActualYFecha(); }
        }

        /// <summary>
        /// Fetches theoretical stock at the inventory moment and current stock at the present
        /// moment in one batch call, then writes both figures onto every line. The request lists
        /// each distinct article once, and results are matched back by article, warehouse and lot.
        /// A line with no match gets 0 through ToDecimal, and a null response leaves all lines as
        /// they were.
        /// </summary>
        private void RefrescaEstocsActualYFecha()
        {
            // An empty document skips the service call entirely.
            if (_DatoActivo.Inventario_linea.Count() == 0) { return; }

            DateTime fechaInventario;
            if (tmeHora.Value != null)
            {
                // The typed time is appended to the header date. Without a time, 23:59:59 is used
                // so that the whole day's movements count. With no header date, today is used.
                fechaInventario = (_DatoActivo.Fecha ?? DateTime.Now).Date.Add((TimeSpan)tmeHora.Value);
            }
            else
            {
                fechaInventario = (_DatoActivo.Fecha ?? DateTime.Now).Date.AddHours(23).AddMinutes(59).AddSeconds(59);
            }



            // FechaActual is taken when the request is built, so the current stock reflects the
            // moment of this call.
            EstocBatchResult response = OAS.Uow.Inventario.EstocAFechaBatch(new EstocBatchRequest
            {
                Centro = _DatoActivo.Fk_centro,
                FechaInventario = fechaInventario,
                FechaActual = DateTime.Now,
                Lineas = _DatoActivo.Inventario_linea
                                   .Where(x => x.Fk_articulo.HasValue())
                                   .Select(x => x.Fk_articulo)
                                   .Distinct()
                                   .Select(a => new LineaLoteGenerica { Articulo = a })
                                   .ToList()
            });

            if (response == null) { return; }

            foreach (Inventario_linea linea in _DatoActivo.Inventario_linea)
            {
                linea.Cantidad_estoc_teorica = (response.EstocTeorico?
                    .FirstOrDefault(x => Funciones.IgualSql(x.Articulo, linea.Fk_articulo)
                                      && Funciones.IgualSql(x.Almacen, linea.Fk_almacen)
                                      && Funciones.IgualSql(x.Lote, linea.Fk_lote))?.Cantidad).ToDecimal();

                linea.Estoc_actual = (response.EstocActual?
                    .FirstOrDefault(x => Funciones.IgualSql(x.Articulo, linea.Fk_articulo)
                                      && Funciones.IgualSql(x.Almacen, linea.Fk_almacen)
                                      && Funciones.IgualSql(x.Lote, linea.Fk_lote))?.Cantidad).ToDecimal();
            }                
        }

        /// <summary>
        /// Recomputes stock figures on demand once the header date and time pass the model's check.
        /// Unlike the focus handlers, it does not skip posted documents.
        /// </summary>
        private void btnRefrescaCantidadesTeoricas_Click(object sender, RoutedEventArgs e)
        {
            if (!Model.ValidaFechaHoraCabeceraYAsociaHoraAFecha())
            {
                System.Windows.MessageBox.Show("Indique una fecha y hora validas en la cabecera para continuar.");
                return;
            }

            RefrescaEstocsActualYFecha();
        }

        #region Actualiza inventarios de forma masiva
        private void btnActualizarInventariosMasivamente_Click(object sender, RoutedEventArgs e)
        {
            // The bulk action runs only when more than one row is selected. A single selection
            // does nothing.
            if (DataGridPrincipal.SelectedItems.Count() > 1)
            {
                if(MessageBox.Show("¿Está seguro de actualizar definitivamente los inventarios seleccionados?", "Confirmación", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
                {
                    return;
                }

                // Already-posted inventories are dropped from the selection. The rest are then
                // posted in date, time and number order, so that earlier counts take effect before
                // later ones.
                List<Inventario_cabecera> listInventarios = DataGridPrincipal.SelectedItems.Select(x => x as Record)
                                                                                           .OrderBy(x => x.Index)
                                                                                           .Select(x => (x as DataRecord).DataItem as Inventario_cabecera)
                                                                                           .Where(x => !x.Fecha_actualizacion_definitiva.HasValue)
                                                                                           .ToList();

                PBGeneral.Value = 0;
                // The bar's maximum counts only the unposted inventories, so posted ones in the
                // selection never advance it.
                PBGeneral.Maximum = listInventarios.Count();

                foreach (Inventario_cabecera inv in listInventarios.OrderBy(x => x.Fecha).ThenBy(x => x.Hora).ThenBy(x => x.Numero))
                {
                    PBGeneral.Value++;
                    PBGeneralText.Text = PBGeneral.Value.ToString() + " de " + PBGeneral.Maximum.ToString();
                    Globales.Funciones.DoEvents();

                    // Each document is reloaded into the shared model before posting. After the
                    // loop, the model's entity is therefore the last inventory processed, not the
                    // one being edited.
                    Model.RefreshEntity(inv.Id);

                    // Errors for one inventory do not stop the loop. They are gathered under a
                    // header line for each document, and everything is shown once at the end.
                    List<string> listaErrores = Model.ActualizarInventarioDefinitivamente(false);
                    if (listaErrores != null && listaErrores.Any())
                    {
                        LiteralManager.LiteralList.AddError($"Se han producido errores al actualizar el inventario {inv.Serie} / {inv.Numero}");
                        foreach (string er in listaErrores)
                        {
                            LiteralManager.LiteralList.Add(new Literal(er, TypeLiteralEnum.Error));
                        }
                        LiteralManager.LiteralList.Add(new Literal("-------------------------------------------------------------------------", TypeLiteralEnum.Error));
                    }
                }

                // On errors the progress text is replaced and the collected list is shown. The
                // success message appears only when nothing was reported.
                if(LiteralManager.HasErrors())
                {
                    PBGeneralText.Text = "Ha habido errores en la actualización de inventarios.";
                    MyAppCommands.ShowAllMessages();
                    return;
                }

                MessageBox.Show("Inventarios actualizados correctamente.");
            }
        }
        #endregion

        #region Pistola
        /// <summary>
        /// Resolves the scanned text by an exact barcode match and uses that barcode's article code
        /// in the add pane that is active.
        /// </summary>
        public void TratarTextoPistola(string texto)
        {
            Articulos_codigos_barrasDto r = OAS.colArticulosCodigosBarras.FirstOrDefault(x => x.Codigo == texto);
            if (r != null)
            {
                string codigo = r.Fk_articulo;
                // A scan fills whichever add pane is active. In the lot pane it also runs the lot
                // search at once. Unknown barcodes are ignored.
                if ((dockManager.ActivePane as ContentPane).Name == "paneAgregarLotes")
                {
                    UCArticuloLotes.ArticuloCodigo = codigo;
                    Funciones.DoEvents();
                    // Null sender and arguments are enough here, because the click handler reads
                    // neither of them.
                    btnBuscarLotesArticulo_Click(null, null);
                }
                if ((dockManager.ActivePane as ContentPane).Name == "paneAgregarIndividual")
                {
                    UCArticulo.ArticuloCodigo = codigo;
                    cboAlmacen.Focus();
                }
            }
        }
        /// <summary>
        /// Handler for _Pistola.LecturaTerminadaEvent. It passes the text of the read on to
        /// TratarTextoPistola.
        /// </summary>
        private void LecturaPistolaTerminada(object sender, StringEventArgs e)
        {
            TratarTextoPistola(e.Content);
        }

        /// <summary>
        /// Every text input in the control reaches _Pistola in the preview phase, before the
        /// focused editor sees it. What is kept or let through is decided there.
        /// </summary>
        private void UserControl_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            _Pistola.TratarKey(ref e);
        }

        /// <summary>
        /// Key presses are forwarded to _Pistola in the preview phase as well, alongside the text
        /// input above.
        /// </summary>
        private void UserControl_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            _Pistola.TratarKeyDown(e);
        }
        #endregion

        private void txtLoteArticulo_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            // Typing a lot enables the lot options and preselects "always use this lot". Clearing
            // it disables and clears both options.
            if (txtLoteArticulo.Text.HasValue())
            {
                stackOpcionLote.IsEnabled = true;
                rbLoteForzado.IsChecked = true;
            }
            else
            {
                stackOpcionLote.IsEnabled = false;
                rbLoteForzado.IsChecked = false;
                rbLotePantallaSiExcelEnBlano.IsChecked = false;
            }
        }

        private void txtFecha_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            if (this.txtFecha.IsKeyboardFocusWithin == false)
            {
                // Stock is refreshed only when the value actually changed from the editor's
                // original value, and only after focus has really left the control.
                if(this.txtFecha.Value != this.txtFecha.OriginalValue)
                    RefrescaEstocsActualYFechaAsync();
            }
        }
        /// <summary>
        /// Same rule as for the date editor, because the typed time also changes the inventory
        /// moment used by RefrescaEstocsActualYFecha.
        /// </summary>
        private void tmeHora_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            if (this.tmeHora.IsKeyboardFocusWithin == false)
            {
                if (this.tmeHora.Value != this.tmeHora.OriginalValue)
                    RefrescaEstocsActualYFechaAsync();
            }
        }
    }
}
