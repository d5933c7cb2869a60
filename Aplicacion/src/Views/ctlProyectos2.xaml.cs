/*
 * Drives a WPF maintenance screen for projects. A tab control of grids lists project headers,
 * contacts and article lines in tabs 0–2, and hour-state and year/month reports in tabs 3–5, while
 * a detail tab edits one full project. Busqueda picks a loader according to the selected tab.
 * Editar, Duplicar and Nuevo put a ProyectoFullDto into _datoActivo and bind it through
 * SetDataContextDatoActivo, and GuardarDato and BorrarDato send it to the repository and reload.
 * _isNew decides between create and update, _modificado drives the save prompt on cancel and
 * close, and re-entry flags keep the person percentage and amount handlers from triggering each
 * other endlessly.
 */
using Aplicacion.Controls;
using Aplicacion.Extensions;
using BelteFen;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using Aplicacion.Views;
using Aplicacion.Views.Impresion;
using GlobalesClientes;
using Globales;
using MilaRo.DataModel.Repository;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;

namespace Aplicacion.Views
{
    /// <summary>
    /// Interaction logic for ctlProyectos2.xaml
    /// </summary>
    public partial class ctlProyectos2 : UserControl, IMantenimientos
    {
        #region Propiedades y evento

        private string _menuName;
        /// <summary>
        /// Setting the name also calls ESTADO.EstadoCambiado, so the state object is re-evaluated
        /// every time the menu name changes.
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
        /// The assignment to MenuName already raises a state refresh before the menu's security is
        /// applied to ESTADO.
        /// </summary>
        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }

        /// <summary>
        /// Permission flags for this screen: every operation is allowed except changing the grid.
        /// The constructor then marks the state as simple maintenance and starts it in CONSULTA.
        /// </summary>
        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(
            puedeConsultar: true,
            puedeNuevoRegistro: true,
            puedeEditar: true,
            puedeBorrar: true,
            puedeImprimir: true,
            puedeCrearInformes: true,
            puedeCambiarGrid: false);

        #endregion

        #region Eventos maintenimiento form

        /// <summary>
        /// InitializeComponent must run first, because the named controls used below only exist
        /// after it. The three collection models are bound to their repository views, and the
        /// previous/next bar starts on the headers grid, which matches tab 0. No search runs here;
        /// only the string overload searches.
        /// </summary>
        public ctlProyectos2()
        {
            InitializeComponent();
            ESTADO.EsMantenimientoSimple = true;

            colProyectos = new RestColModel<V_ProyectosDto>(BB, OAS.Uow.V_Proyectos);
            colArticulos = new RestColModel<V_ProyectosArticulosDto>(BB, OAS.Uow.V_ProyectosArticulos);
            colContactos = new RestColModel<V_ProyectosPersonasContactosDto>(BB, OAS.Uow.V_ProyectosPersonasContactos);

            this.BarraAnteriorSiguiente.GridDatos = DataGridProyectos;
            this.BarraAnteriorSiguiente.control = this;

            ESTADO.Flag = EnumFlagsEstadoMantenimiento.CONSULTA;
        }

        /// <summary>
        /// Collection models behind the three list tabs. OnClose closes them and sets them to null,
        /// and Busqueda dereferences them without a check, so searches are only valid before
        /// OnClose.
        /// </summary>
        private Aplicacion.Model.RestColModel<BelteFen.V_ProyectosDto> colProyectos;
        private Aplicacion.Model.RestColModel<BelteFen.V_ProyectosArticulosDto> colArticulos;
        private Aplicacion.Model.RestColModel<BelteFen.V_ProyectosPersonasContactosDto> colContactos;
        /// <summary>
        /// Project currently shown in the detail tab. It stays null until NuevoDato, Duplicar or
        /// CargaProyecto fills it.
        /// </summary>
        private BelteFen.ProyectoFullDto _datoActivo;
        /// <summary>
        /// Decides whether GuardarDato calls CreateFull (true) or UpdateFull (false).
        /// </summary>
        private bool _isNew;
        /// <summary>
        /// Unsaved-changes flag. Line edits set it, while a load, a successful save or NuevoDato
        /// clears it. ConfirmarSalirCancelar only prompts when it is true.
        /// </summary>
        private bool _modificado;
        /// <summary>
        /// Re-entry guard shared by the percentage and amount editor handlers, so that the value
        /// one handler writes does not trigger the other.
        /// </summary>
        private bool _calculandoAsignacion;
        /// <summary>
        /// Re-entry guard for the persons grid CellUpdated handler while it refreshes the cell it
        /// computed.
        /// </summary>
        private bool _calculandoAsignacionGrid;
        /// <summary>
        /// Report collections for tabs 3, 4 and 5. They are reused, and each search clears and
        /// refills them.
        /// </summary>
        private readonly ObservableCollection<DTO_ProyectosClientesHorasEstadosDto> colEstados = new ObservableCollection<DTO_ProyectosClientesHorasEstadosDto>();
        private readonly ObservableCollection<DTO_ProyectosClientesHorasEstadosDto> colClientesEstados = new ObservableCollection<DTO_ProyectosClientesHorasEstadosDto>();
        private readonly ObservableCollection<DTO_ProyectosInfoAñoMesClienteDto> colInfoAñoMes = new ObservableCollection<DTO_ProyectosInfoAñoMesClienteDto>();
        /// <summary>
        /// Incidents and contacts of the active project. CargaProyecto fills them, and they are
        /// bound as data sources of the detail grids.
        /// </summary>
        private readonly ObservableCollection<V_IncidenciasDescripcionesDto> _colIncidenciasDA = new ObservableCollection<V_IncidenciasDescripcionesDto>();
        private readonly ObservableCollection<V_ProyectosPersonasContactosDto> _colContactosDA = new ObservableCollection<V_ProyectosPersonasContactosDto>();

        /// <summary>
        /// The search runs before the edit. A null or empty code leaves the screen on the list.
        /// </summary>
        public ctlProyectos2(string codigo)
            : this()
        {
            Busqueda();
            if (!string.IsNullOrEmpty(codigo)) EditarPorCodigo(codigo);
        }

        /// <summary>
        /// Maps only the three list tabs. The report tabs 3–5, or no selection at index -1, give
        /// null, so GetCodigoGridSelectedSegunTab returns null there and edit, duplicate, delete
        /// and print do nothing.
        /// </summary>
        public TipoGridPrincipalEnum? TipoGridPrincipal
        {
            get
            {
                switch (TabsGrids.SelectedIndex)
                {
                    case 0:
                        return TipoGridPrincipalEnum.Cabeceras;
                    case 1:
                        return TipoGridPrincipalEnum.Contactos;
                    case 2:
                        return TipoGridPrincipalEnum.Lineas;
                }

                return null;
            }
        }

        /// <summary>
        /// Reads Codigo from the active record of the current list tab's grid. Editar, Duplicar,
        /// Borrar and ImprimirProyecto use this value as a project code for the repository. The
        /// result is null when EsDataRecord rejects the active record or the item is of another
        /// type.
        /// </summary>
        private string GetCodigoGridSelectedSegunTab()
        {
            if (TipoGridPrincipal == TipoGridPrincipalEnum.Cabeceras)
            {
                if (DataGridProyectos.ActiveRecord.EsDataRecord()) return ((DataGridProyectos.ActiveRecord as DataRecord).DataItem as V_ProyectosDto)?.Codigo;
            }
            else if (TipoGridPrincipal == TipoGridPrincipalEnum.Contactos)
            {
                if (DataGridContactos.ActiveRecord.EsDataRecord()) return ((DataGridContactos.ActiveRecord as DataRecord).DataItem as V_ProyectosPersonasContactosDto)?.Codigo;
            }
            else if (TipoGridPrincipal == TipoGridPrincipalEnum.Lineas)
            {
                if (DataGridArticulos.ActiveRecord.EsDataRecord()) return ((DataGridArticulos.ActiveRecord as DataRecord).DataItem as V_ProyectosArticulosDto)?.Codigo;
            }

            return null;
        }


        /// <summary>
        /// SelectionChanged is a routed event that bubbles up from nested selectors too. Only
        /// events whose source is a TabControl reach SetGrid, so selection changes in inner list
        /// controls do not reset the grid.
        /// </summary>
        private void tabGrids_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (e.Source is TabControl) SetGrid();
        }

        /// <summary>
        /// Points the previous/next bar at the list grid of tabs 0–2; for tabs 3–5 the bar keeps
        /// its previous grid. The date pickers are shown only on tabs 3–5, because Busqueda drops
        /// the dates for the list tabs and only the report searches read them.
        /// </summary>
        private void SetGrid()
        {
            switch (TabsGrids.SelectedIndex)
            {
                case 0:
                    BarraAnteriorSiguiente.GridDatos = DataGridProyectos;
                    break;
                case 1:
                    BarraAnteriorSiguiente.GridDatos = DataGridContactos;
                    break;
                case 2:
                    BarraAnteriorSiguiente.GridDatos = DataGridArticulos;
                    break;
            }

            BarraAnteriorSiguiente.control = this;

            if (TabsGrids.SelectedIndex == 3 || TabsGrids.SelectedIndex == 4 || TabsGrids.SelectedIndex == 5)
            {
                this.BB.dteFechaDesde.Visibility = Visibility.Visible;
                this.BB.dteFechaHasta.Visibility = Visibility.Visible;
            }
            else
            {
                this.BB.dteFechaDesde.Visibility = Visibility.Collapsed;
                this.BB.dteFechaHasta.Visibility = Visibility.Collapsed;
            }
        }

        #endregion

        #region Eventos de botones de barra principal

        public ControlAccesoDirectoEnum TipoPantallaAccesosDirectos => ControlAccesoDirectoEnum.Proyectos;

        public void GetAction(OpcionAccesoDirectoEnum tipoAccion)
        {
        }

        public void Guardar(object sender, ExecutedRoutedEventArgs e)
        {
            GuardarDato();
        }

        /// <summary>
        /// Returns true only when there are unsaved changes and the user answers Yes. When nothing
        /// has changed, no dialog is shown and the result is false.
        /// </summary>
        private bool ConfirmarSalirCancelar()
        {
            return _modificado && MessageBox.Show("Hay cambios sin guardar. ¿Quiere guardar los cambios antes de cerrar?",
                "Guardar", MessageBoxButton.YesNo) == MessageBoxResult.Yes;
        }

        /// <summary>
        /// Saves first if the user asks to, then returns to the list tab in CONSULTA. Edit
        /// permission is recomputed from the list selection and the detail fields are locked.
        /// </summary>
        public void Cancelar(object sender, ExecutedRoutedEventArgs e)
        {
            if (ConfirmarSalirCancelar()) GuardarDato();

            TabGeneral.SelectedIndex = 0;
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.CONSULTA;
            RefrescaPuedeEditar();
            grdCampos.IsEnabled = false;
        }

        public void Nuevo(object sender, ExecutedRoutedEventArgs e)
        {
            NuevoDato();
        }

        /// <summary>
        /// Copies the selected project as a new one. Codigo is cleared so the code box can take a
        /// new key, and _isNew makes GuardarDato create rather than update. The article and person
        /// lines come along inside the copied dto, while incidents and contacts are cleared. With
        /// no selected code, the main edit button is disabled and nothing else happens.
        /// </summary>
        public void Duplicar(object sender, ExecutedRoutedEventArgs e)
        {
            string codigo = GetCodigoGridSelectedSegunTab();
            if (string.IsNullOrEmpty(codigo))
            {
                OASView.principal.btnEditar.IsEnabled = false;
                return;
            }

            ESTADO.Flag = EnumFlagsEstadoMantenimiento.NUEVO;
            var dup = OAS.Uow.Proyecto.GetFull(codigo);
            if (dup == null) return;

            dup.Codigo = "";
            _datoActivo = dup;
            _isNew = true;
            _colIncidenciasDA.Clear();
            _colContactosDA.Clear();
            SetDataContextDatoActivo();
            grdCampos.IsEnabled = true;
            this.txtCodigo.IsEnabled = true;
            TabGeneral.SelectedIndex = 1;

            ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.NUEVO);
            BB.MostrarEstado("NUEVO");
        }

        /// <summary>
        /// Double-click handlers call this with null arguments, so it does not read sender or e.
        /// </summary>
        public void Editar(object sender, ExecutedRoutedEventArgs e)
        {
            string codigo = GetCodigoGridSelectedSegunTab();
            if (string.IsNullOrEmpty(codigo))
            {
                OASView.principal.btnEditar.IsEnabled = false;
                return;
            }

            EditarPorCodigo(codigo);
        }

        /// <summary>
        /// Loads with esNuevo false and locks the code box, because the code is the key UpdateFull
        /// saves under.
        /// </summary>
        private void EditarPorCodigo(string codigo)
        {
            CargaProyecto(codigo, false);
            grdCampos.IsEnabled = true;
            txtCodigo.IsEnabled = false;
            ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.EDITANDO);

            BB.MostrarEstado("EDITANDO");
            TabGeneral.SelectedIndex = 1;
        }

        /// <summary>
        /// On the list tab (index 0), the selected project is loaded first so that BorrarDato acts
        /// on it. The case-insensitive code comparison matters because CargaProyecto leaves the
        /// previous _datoActivo in place when GetFull returns null. On any other tab, the shown
        /// project is deleted and a blank new record follows.
        /// </summary>
        public void Borrar(object sender, ExecutedRoutedEventArgs e)
        {
            if (TabGeneral.SelectedIndex == 0)
            {
                string codigo = GetCodigoGridSelectedSegunTab();
                if (string.IsNullOrEmpty(codigo)) return;
                CargaProyecto(codigo, false);
                if (_datoActivo == null || !string.Equals(_datoActivo.Codigo, codigo, StringComparison.OrdinalIgnoreCase)) return;
                BorrarDato();
            }
            else
            {
                BorrarDato();
                NuevoDato();
            }
        }

        public void Imprimir(object sender, ExecutedRoutedEventArgs e)
        {
            ImprimirProyecto();
        }

        /// <summary>
        /// Prints from the selected list row, not from the project open in the detail tab. It only
        /// prints when HasValue accepts the code.
        /// </summary>
        public void ImprimirProyecto()
        {
            string codigo = GetCodigoGridSelectedSegunTab();
            if (codigo.HasValue())
            {
                var imp = new ImpresionProyectos();
                imp.FichaProyecto(codigo);
            }
        }

        /// <summary>
        /// Excel export, XPS export and grid printing all act on the grid of the current tab,
        /// report tabs included, and do nothing when no tab is selected.
        /// </summary>
        void IFormControl.ExportarExcel(object sender, ExecutedRoutedEventArgs e)
        {
            var grid = GetGridActivoTab();
            if (grid == null) return;
            grid.ExportaExcel(OAS.OpcionesExcel);
        }

        void IFormControl.ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        {
            var grid = GetGridActivoTab();
            if (grid == null) return;
            grid.ExportaXPS();
        }

        void IFormControl.ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        {
            var grid = GetGridActivoTab();
            if (grid == null) return;
            XamDataGridExtensores.ImprimirGrid(grid, "");
        }

        /// <summary>
        /// Covers all six tabs, unlike TipoGridPrincipal, which only covers the three list tabs.
        /// </summary>
        private XamDataGrid GetGridActivoTab()
        {
            switch (TabsGrids.SelectedIndex)
            {
                case 0: return DataGridProyectos;
                case 1: return DataGridContactos;
                case 2: return DataGridArticulos;
                case 3: return DataGridProyectosEstados;
                case 4: return DataGridProyectosClientesEstados;
                case 5: return DataGridPInfoAñoMesCliente;
                default: return null;
            }
        }

        public void Enfoca()
        {
        }

        /// <summary>
        /// Resets the state to CONSULTA without loading any data.
        /// </summary>
        public void IniciaDatos()
        {
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.CONSULTA;
        }

        /// <summary>
        /// Raises a state change again so that the shared commands reflect this screen's flags when
        /// it becomes active.
        /// </summary>
        public void ControlActivado()
        {
            ESTADO.EstadoCambiado();
        }
        #endregion

        /// <summary>
        /// The save prompt comes first, while _datoActivo is still bound. After that, handlers are
        /// detached, the collection models closed and the bindings cleared, so no search or grid
        /// command can run on this control afterwards.
        /// </summary>
        public void OnClose()
        {
            if (ConfirmarSalirCancelar()) GuardarDato();
            DataGridProyectos.RecordActivated -= DataGridProyectos_RecordActivated;
            DataGridContactos.RecordActivated -= DataGridContactos_RecordActivated;
            DataGridArticulos.RecordActivated -= DataGridArticulos_RecordActivated;
            BB.BusquedaClick -= BB_BusquedaClick;

            colProyectos?.OnClose();
            colArticulos?.OnClose();
            colContactos?.OnClose();

            DataGridProyectos.DataContext = null;
            DataGridContactos.DataContext = null;
            DataGridArticulos.DataContext = null;
            grdCampos.DataContext = null;
            this.DataContext = null;

            colProyectos = null;
            colArticulos = null;
            colContactos = null;
        }

        /// <summary>
        /// Lanza la busqueda
        /// </summary>
        private void BB_BusquedaClick(object sender, EventArgs e)
        {
            Busqueda();
        }

        /// <summary>
        /// The filter is built from the search bar's filter and free text. On tabs 0–2 the dates
        /// are cleared so the lists ignore the date range. The report tabs build their own filters
        /// from the dates. Every search ends in CONSULTA with the detail fields locked, including
        /// searches called from BorrarDato.
        /// </summary>
        public void Busqueda()
        {
            var filtro = BB.Filtro.ToFiltroBusquedaServicio();

            filtro.Busqueda = BB.txtFiltro?.Text;

            if (TabsGrids.SelectedIndex >= 0 && TabsGrids.SelectedIndex <= 2)
            {
                filtro.FechaInicio = null;
                filtro.FechaFin = null;
            }

            switch (TabsGrids.SelectedIndex)
            {
                case 0:
                    colProyectos.RefreshColDatos(5000, DataGridProyectos, filtro);
                    break;
                case 1:
                    colContactos.RefreshColDatos(5000, DataGridContactos, filtro);
                    break;
                case 2:
                    colArticulos.RefreshColDatos(5000, DataGridArticulos, filtro);
                    break;
                case 3:
                    BusquedaEstadosHoras(detallado: false);
                    break;
                case 4:
                    BusquedaEstadosHoras(detallado: true);
                    break;
                case 5:
                    BusquedaInfoAñoMesCliente();
                    break;
            }

            ESTADO.Flag = EnumFlagsEstadoMantenimiento.CONSULTA;
            grdCampos.IsEnabled = false;
        }

        /// <summary>
        /// detallado chooses both the collection and the grid: false fills tab 3 and true fills tab
        /// 4. The collection is cleared before the query, so a failure shown in the message box
        /// leaves it empty or partly filled. The grid is still rebound and the count shown, for
        /// example "12 registros" for 12 rows.
        /// </summary>
        private void BusquedaEstadosHoras(bool detallado)
        {
            var filtro = new ProyectosInformeFiltroDto
            {
                FechaInicio = this.BB.Filtro.FechaInicio,
                FechaFin = this.BB.Filtro.FechaFin,
                Detallado = detallado
            };

            var col = detallado ? colClientesEstados : colEstados;
            var grid = detallado ? DataGridProyectosClientesEstados : DataGridProyectosEstados;

            col.Clear();

            try
            {
                foreach (var dto in OAS.Uow.Proyecto.GetEstadosHoras(filtro))
                {
                    col.Add(dto);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error en la consulta. " + ex.Message, "ATENCIÓN", MessageBoxButton.OK, MessageBoxImage.Error);
            }

            // Assigning the data source between BeginInit and EndInit defers the grid's own
            // initialisation until the source is in place.
            grid.BeginInit();
            grid.DataSource = col;
            grid.EndInit();
            BB.SetValueZero(col.Count + " registros");
        }

        /// <summary>
        /// Same pattern as BusquedaEstadosHoras, but for tab 5 and without the Detallado flag.
        /// </summary>
        private void BusquedaInfoAñoMesCliente()
        {
            var filtro = new ProyectosInformeFiltroDto
            {
                FechaInicio = this.BB.Filtro.FechaInicio,
                FechaFin = this.BB.Filtro.FechaFin
            };

            colInfoAñoMes.Clear();

            try
            {
                foreach (var dto in OAS.Uow.Proyecto.GetInfoAñoMesCliente(filtro))
                {
                    colInfoAñoMes.Add(dto);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error en la consulta. " + ex.Message, "ATENCIÓN", MessageBoxButton.OK, MessageBoxImage.Error);
            }

            DataGridPInfoAñoMesCliente.BeginInit();
            DataGridPInfoAñoMesCliente.DataSource = colInfoAñoMes;
            DataGridPInfoAñoMesCliente.EndInit();
            BB.SetValueZero(colInfoAñoMes.Count + " registros");
        }

        #region Barra de herramientas

        public void ConfiguraBarraHerramientas()
        {
            MyAppCommands.ConfiguraBarraHerramientas(this);
        }

        #endregion

        public void SetVisibilityBB(int nPags, ushort nPag)
        {
            BB.SetVisibilityBB(nPags, nPag);
        }

        /// <summary>
        /// A page value of 0 shows the record count of the current tab's grid, such as "250
        /// registros". Any other value is pushed to the search bar as progress and status.
        /// </summary>
        public void SetBBValue(ushort nPag)
        {
            var grid = GetGridActivoTab();
            if (grid == null) return;

            if ((Decimal)nPag == 0)
            {
                string cnt = grid.Records.Count() + " registros";
                BB.SetValueZero(cnt);
            }
            else
            {
                BB.PB.Value = nPag;
                BB.SetStringEstado(nPag);
            }
        }

        /// <summary>
        /// Each record-activated handler only recomputes whether editing is allowed for the new
        /// selection.
        /// </summary>
        private void DataGridProyectos_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
            RefrescaPuedeEditar();
        }

        private void DataGridContactos_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
            RefrescaPuedeEditar();
        }

        private void DataGridArticulos_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
            RefrescaPuedeEditar();
        }

        /// <summary>
        /// Editing is enabled only when the current list tab has a selected row with a non-empty
        /// code. On the report tabs it is always disabled.
        /// </summary>
        private void RefrescaPuedeEditar()
        {
            string cod = GetCodigoGridSelectedSegunTab();
            ESTADO.PuedeEditar(!string.IsNullOrEmpty(cod));
        }

        /// <summary>
        /// Starts a blank project with an empty code. _modificado starts false, so cancelling an
        /// untouched new record asks nothing.
        /// </summary>
        private void NuevoDato()
        {
            _datoActivo = new ProyectoFullDto { Codigo = "" };
            _isNew = true;
            _modificado = false;
            _colIncidenciasDA.Clear();
            _colContactosDA.Clear();
            SetDataContextDatoActivo();
            BB.MostrarEstado("NUEVO");
            ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.NUEVO);
            grdCampos.IsEnabled = true;
            txtCodigo.IsEnabled = true;
            TabGeneral.SelectedIndex = 1;
        }

        /// <summary>
        /// When GetFull returns null, it returns without touching any state, so the previous
        /// project stays active. Incidents and contacts are fetched separately, and contacts
        /// without Fk_contacto are dropped. Every call in this file passes esNuevo false.
        /// </summary>
        private void CargaProyecto(string codigo, bool esNuevo)
        {
            var dto = OAS.Uow.Proyecto.GetFull(codigo);
            if (dto == null) return;

            _datoActivo = dto;
            _isNew = esNuevo;
            _modificado = false;

            _colIncidenciasDA.Clear();
            foreach (var inc in OAS.Uow.Proyecto.GetIncidencias(codigo))
            {
                _colIncidenciasDA.Add(inc);
            }

            _colContactosDA.Clear();
            foreach (var cont in OAS.Uow.Proyecto.GetContactos(codigo).Where(x => x.Fk_contacto.HasValue))
            {
                _colContactosDA.Add(cont);
            }

            SetDataContextDatoActivo();
        }

        /// <summary>
        /// Nulling each DataContext before assigning makes the bindings re-evaluate even when the
        /// same object is set again. The line grids use the dto's own lists as their source, so
        /// edits there change _datoActivo in place.
        /// </summary>
        private void SetDataContextDatoActivo()
        {
            grdCampos.DataContext = null;
            grdCampos.DataContext = _datoActivo;

            XamDatagridVariedades.DataContext = null;
            XamDatagridVariedades.DataSource = _datoActivo?.Proyectos_articulos;

            XamDatagridPersonas.DataContext = null;
            XamDatagridPersonas.DataSource = _datoActivo?.Proyectos_personas;

            DataGridIncicencias.DataContext = null;
            DataGridIncicencias.DataSource = _colIncidenciasDA;

            DataGridPersonasContactos.DataContext = null;
            DataGridPersonasContactos.DataSource = _colContactosDA;
        }

        /// <summary>
        /// Pending edits are committed first: the valuation editor and both line grids end edit
        /// mode so a cell still being typed into is not lost. Assigned amounts are then recomputed
        /// from their percentages before the project is sent.
        /// </summary>
        private void GuardarDato()
        {
            if (_datoActivo == null) return;

            if (dblValoracionImporte.IsInEditMode) dblValoracionImporte.EndEditMode(true, true);
            XamDatagridPersonas.ExecuteCommand(DataPresenterCommands.EndEditModeAndAcceptChanges);
            XamDatagridVariedades.ExecuteCommand(DataPresenterCommands.EndEditModeAndAcceptChanges);
            RecalculaImportesAsignados();

            try
            {
                bool ok;
                // A create replaces _datoActivo with the dto it returns, which carries the stored
                // code. An update is keyed by the current Codigo.
                if (_isNew)
                {
                    var creado = OAS.Uow.Proyecto.CreateFull(_datoActivo);
                    ok = creado != null;
                    if (ok) _datoActivo = creado;
                }
                else
                {
                    ok = OAS.Uow.Proyecto.UpdateFull(_datoActivo.Codigo, _datoActivo);
                }

                if (!ok)
                {
                    LiteralManager.LiteralList.AddError("Error al guardar el proyecto");
                }
                else
                {
                    LiteralManager.LiteralList.Add("Guardado correctamente");
                }

                // Reloading after success shows the stored values, sets _isNew back to false and
                // replaces the incident and contact lists.
                if (ok && !string.IsNullOrEmpty(_datoActivo.Codigo))
                {
                    CargaProyecto(_datoActivo.Codigo, false);
                }

                if (ok) _modificado = false;
            }
            catch (Exception ex)
            {
                LiteralManager.LiteralList.AddError(ex.Message);
            }
            // Messages are collected in LiteralList and shown here whether the save succeeded,
            // failed or threw.
            MyAppCommands.ShowAllMessages();
        }

        /// <summary>
        /// Does nothing for a project without a code, such as an unsaved new one. After a
        /// successful delete the list is refreshed through Busqueda, which also returns the screen
        /// to CONSULTA.
        /// </summary>
        private void BorrarDato()
        {
            if (_datoActivo == null || string.IsNullOrEmpty(_datoActivo.Codigo)) return;

            try
            {
                if (OAS.Uow.Proyecto.DeleteByCodigo(_datoActivo.Codigo))
                {
                    LiteralManager.LiteralList.Add("Eliminado correctamente", TypeLiteralEnum.Information);
                    Busqueda();
                }
                else
                {
                    LiteralManager.LiteralList.AddError("Error al borrar el proyecto");
                }
            }
            catch (Exception ex)
            {
                LiteralManager.LiteralList.AddError(ex.Message);
            }

            MyAppCommands.ShowAllMessages();
        }

        /// <summary>
        /// Marking the event handled keeps the grid from processing the double-click further.
        /// Editar then reads the current tab's grid, which is the one clicked, since each grid sits
        /// on its own tab.
        /// </summary>
        private void DataGridProyectos_OnMouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (DataGridProyectos.ActiveRecord.EsDataRecord())
            {
                e.Handled = true;
                Editar(sender, null);
            }
        }

        private void DataGridArticulos_OnMouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (DataGridArticulos.ActiveRecord.EsDataRecord())
            {
                e.Handled = true;
                Editar(sender, null);
            }
        }

        private void DataGridContactos_OnMouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (DataGridContactos.ActiveRecord.EsDataRecord())
            {
                e.Handled = true;
                Editar(sender, null);
            }
        }

        /// <summary>
        /// The line is matched by Id, not by reference, and removed from the project's own list.
        /// Rebinding through null makes the grid read the list again.
        /// </summary>
        private void BorrarVariedad()
        {
            if (_datoActivo == null) return;
            var activeItem = XamDatagridVariedades.ActiveDataItem;
            var linea = activeItem as Proyectos_articulosDto;
            if (linea != null)
            {
                var fila = _datoActivo.Proyectos_articulos.FirstOrDefault(x => x.Id == linea.Id);
                if (fila != null)
                {
                    _datoActivo.Proyectos_articulos.Remove(fila);
                    _modificado = true;
                    XamDatagridVariedades.DataSource = null;
                    XamDatagridVariedades.DataSource = _datoActivo.Proyectos_articulos;
                }
            }
        }

        private void BorrarPersona()
        {
            if (_datoActivo == null) return;
            var activeItem = XamDatagridPersonas.ActiveDataItem;
            var linea = activeItem as Proyectos_personasDto;
            if (linea != null)
            {
                var fila = _datoActivo.Proyectos_personas.FirstOrDefault(x => x.Id == linea.Id);
                if (fila != null)
                {
                    _datoActivo.Proyectos_personas.Remove(fila);
                    _modificado = true;
                    XamDatagridPersonas.DataSource = null;
                    XamDatagridPersonas.DataSource = _datoActivo.Proyectos_personas;
                }
            }
        }

        /// <summary>
        /// Asks for confirmation before removing the selected person line; removal only changes the
        /// project in memory until it is saved.
        /// </summary>
        private void btnBorrarPersona_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("¿Seguro que deseas borrar la persona seleccionada?", "Atención", MessageBoxButton.YesNo, MessageBoxImage.Warning) == MessageBoxResult.Yes)
            {
                BorrarPersona();
            }
        }

        private void btnBorrarVariedad_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("¿Seguro que deseas borrar el artículo seleccionado?", "Atención", MessageBoxButton.YesNo, MessageBoxImage.Warning) == MessageBoxResult.Yes)
            {
                BorrarVariedad();
            }
        }

        /// <summary>
        /// Builds a new article line from the editors. The fresh Guid means AddVariedad always
        /// appends. Fk_proyecto takes the current code, which is empty for a project not yet saved.
        /// Descuento uses ToDecimal while the other amounts stay nullable.
        /// </summary>
        private void btnGuardarRepartoVariedad_Click(object sender, RoutedEventArgs e)
        {
            if (_datoActivo == null || !txtArticulo.ArticuloCodigo.HasValue()) return;

            var dato = new Proyectos_articulosDto
            {
                Id = Guid.NewGuid(),
                Fk_proyecto = _datoActivo.Codigo,
                Fk_articulo = txtArticulo.ArticuloCodigo,
                Cantidad = dblCantidad.Value.ToDecimalNullable(),
                Precio = dblPrecioBruto.Value.ToDecimalNullable(),
                Notas = txtNotasArticulos.Text,
                Fk_persona = txtArticuloPersona.PersonaCodigo,
                Descuento = dblDescuento.Value.ToDecimal(),
                Fecha = dteFechaProductos.Fecha.ToDateTimeNullable()
            };

            AddVariedad(dato);
        }

        /// <summary>
        /// Builds a new person line with a fresh Guid, so AddPersona appends it. Percentage and
        /// amount come from the two editors, which the ValueChanged handlers keep in step.
        /// </summary>
        private void btnGuardarPersona_Click(object sender, RoutedEventArgs e)
        {
            if (_datoActivo == null || !txtPersona.PersonaCodigo.HasValue()) return;

            var dato = new Proyectos_personasDto
            {
                Id = Guid.NewGuid(),
                Fk_persona = txtPersona.PersonaCodigo,
                Notas = txtNotasPersonas.Text,
                Fecha = dteFechaPersonas.Fecha.ToDateTimeNullable(),
                Pc_asignado = dblPcAsignado.Value.ToDecimalNullable(),
                Importe_asignado = dblImporteAsignado.Value.ToDecimalNullable()
            };

            AddPersona(dato);
        }

        /// <summary>
        /// Adds or updates by Id. On a match every field except Id and Fk_proyecto is copied over.
        /// In both cases the project is marked modified and the grid rebound.
        /// </summary>
        private void AddVariedad(Proyectos_articulosDto item)
        {
            var fila = _datoActivo.Proyectos_articulos.FirstOrDefault(x => x.Id == item.Id);
            if (fila == null)
            {
                _datoActivo.Proyectos_articulos.Add(item);
            }
            else
            {
                fila.Fk_articulo = item.Fk_articulo;
                fila.Cantidad = item.Cantidad;
                fila.Precio = item.Precio;
                fila.Notas = item.Notas;
                fila.Fk_persona = item.Fk_persona;
                fila.Descuento = item.Descuento;
                fila.Fecha = item.Fecha;
            }

            _modificado = true;
            XamDatagridVariedades.DataSource = null;
            XamDatagridVariedades.DataSource = _datoActivo.Proyectos_articulos;
        }

        /// <summary>
        /// Same add-or-update by Id as AddVariedad, for person lines; on a match the person, notes,
        /// date, percentage and amount are copied.
        /// </summary>
        private void AddPersona(Proyectos_personasDto item)
        {
            var fila = _datoActivo.Proyectos_personas.FirstOrDefault(x => x.Id == item.Id);
            if (fila == null)
            {
                _datoActivo.Proyectos_personas.Add(item);
            }
            else
            {
                fila.Fk_persona = item.Fk_persona;
                fila.Notas = item.Notas;
                fila.Fecha = item.Fecha;
                fila.Pc_asignado = item.Pc_asignado;
                fila.Importe_asignado = item.Importe_asignado;
            }

            _modificado = true;
            XamDatagridPersonas.DataSource = null;
            XamDatagridPersonas.DataSource = _datoActivo.Proyectos_personas;
        }

        /// <summary>
        /// Amount = total × percentage / 100, rounded to 2 decimals; for example, a total of 1500
        /// at 12.5 gives 187.50. Nothing happens without a total or with a total of 0. The guard is
        /// set before writing so that the amount editor's handler returns at once.
        /// </summary>
        private void dblPcAsignado_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            if (_calculandoAsignacion) return;
            var importeTotal = _datoActivo?.Valoracion_importe;
            if (importeTotal == null || importeTotal == 0) return;

            _calculandoAsignacion = true;
            var pc = dblPcAsignado.Value.ToDecimalNullable();
            dblImporteAsignado.Value = pc.HasValue ? Math.Round(importeTotal.Value * pc.Value / 100M, 2) : (object)null;
            _calculandoAsignacion = false;
        }

        /// <summary>
        /// Percentage = amount / total × 100, rounded to 2 decimals; for example, 200 of 1500 gives
        /// 13.333… and becomes 13.33. A zero or missing total returns early, which also prevents a
        /// division by zero.
        /// </summary>
        private void dblImporteAsignado_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            if (_calculandoAsignacion) return;
            var importeTotal = _datoActivo?.Valoracion_importe;
            if (importeTotal == null || importeTotal == 0) return;

            _calculandoAsignacion = true;
            var importe = dblImporteAsignado.Value.ToDecimalNullable();
            dblPcAsignado.Value = importe.HasValue ? Math.Round(importe.Value / importeTotal.Value * 100M, 2) : (object)null;
            _calculandoAsignacion = false;
        }

        /// <summary>
        /// Any edit to a person row marks the project modified. When a total exists, editing the
        /// percentage recomputes the amount and editing the amount recomputes the percentage, using
        /// the same formulas as the editors. Only the other cell is refreshed, under a guard reset
        /// in finally, so the refresh's own update does not recurse and the guard is cleared even
        /// if the refresh throws.
        /// </summary>
        private void XamDatagridPersonas_CellUpdated(object sender, CellUpdatedEventArgs e)
        {
            if (_datoActivo == null || _calculandoAsignacionGrid) return;
            var record = e.Record;
            if (record == null) return;
            var dto = record.DataItem as Proyectos_personasDto;
            if (dto == null) return;

            _modificado = true;

            var importeTotal = _datoActivo.Valoracion_importe;
            if (importeTotal == null || importeTotal == 0) return;

            string campoACanalizar;
            if (e.Field.Name == nameof(Proyectos_personasDto.Pc_asignado))
            {
                dto.Importe_asignado = dto.Pc_asignado.HasValue
                    ? Math.Round(importeTotal.Value * dto.Pc_asignado.Value / 100M, 2)
                    : (decimal?)null;
                campoACanalizar = nameof(Proyectos_personasDto.Importe_asignado);
            }
            else if (e.Field.Name == nameof(Proyectos_personasDto.Importe_asignado))
            {
                dto.Pc_asignado = dto.Importe_asignado.HasValue
                    ? Math.Round(dto.Importe_asignado.Value / importeTotal.Value * 100M, 2)
                    : (decimal?)null;
                campoACanalizar = nameof(Proyectos_personasDto.Pc_asignado);
            }
            else return;

            var field = record.FieldLayout?.Fields[campoACanalizar];
            if (field == null) return;

            _calculandoAsignacionGrid = true;
            try
            {
                record.RefreshCellValue(field);
            }
            finally
            {
                _calculandoAsignacionGrid = false;
            }
        }

        /// <summary>
        /// Article line edits only mark the project modified; nothing is recomputed.
        /// </summary>
        private void XamDatagridVariedades_CellUpdated(object sender, CellUpdatedEventArgs e)
        {
            if (_datoActivo == null) return;
            var record = e.Record;
            if (record == null || !(record.DataItem is Proyectos_articulosDto)) return;
            _modificado = true;
        }

        /// <summary>
        /// LostFocus bubbles up from the editor's inner parts, so focus moving inside the editor is
        /// ignored and the recalculation runs only when focus truly leaves.
        /// </summary>
        private void dblValoracionImporte_LostFocus(object sender, RoutedEventArgs e)
        {
            if (dblValoracionImporte.IsKeyboardFocusWithin) return;
            RecalculaImportesAsignados();
        }

        /// <summary>
        /// Percentages take priority: every person with a percentage gets its amount recomputed
        /// from the current total, and persons without one keep their amount. For example, changing
        /// the total from 1000 to 2000 turns a 10% line from 100 into 200. The project is marked
        /// modified and the grid rebound only if some amount changed.
        /// </summary>
        private void RecalculaImportesAsignados()
        {
            var importeTotal = _datoActivo?.Valoracion_importe;
            if (importeTotal == null || importeTotal == 0) return;

            bool cambios = false;
            foreach (var dto in _datoActivo.Proyectos_personas.Where(x => x.Pc_asignado.HasValue))
            {
                var nuevo = Math.Round(importeTotal.Value * dto.Pc_asignado.Value / 100M, 2);
                if (dto.Importe_asignado != nuevo)
                {
                    dto.Importe_asignado = nuevo;
                    cambios = true;
                }
            }

            if (!cambios) return;
            _modificado = true;
            XamDatagridPersonas.DataSource = null;
            XamDatagridPersonas.DataSource = _datoActivo.Proyectos_personas;
        }

        #region Consulta y changeds

        /// <summary>
        /// The returned array follows the order of the first column list, so index 0 is the
        /// description and index 5 is the Id. At least six entries and a non-empty description are
        /// required before anything is copied.
        /// </summary>
        private void btnConsultaMunicipio_Click(object sender, RoutedEventArgs e)
        {
            frmConsulta consulta = new frmConsulta();
            string[] asig = consulta.consulta(
                new string[] { "Descripcion", "Codigo_provincia", "Desc_provincia", "Codigo_pais", "Desc_pais", "Id" },
                new string[] { "Descripción", "Codigo provincia", "Provincia", "Codigo país", "País", "Id" },
                "V_Municipios", "");

            if (asig != null && asig.Length > 5 && !string.IsNullOrEmpty(asig[0]))
            {
                txtCodigoMunicipio.Text = asig[5];
                txtNombreMunicipio.Text = asig[0];
            }
        }

        /// <summary>
        /// The name is only looked up when the code editor holds a Guid; any other value, null or
        /// DBNull clears the name.
        /// </summary>
        private void txtCodigoMunicipio_LostFocus(object sender, RoutedEventArgs e)
        {
            if (txtCodigoMunicipio.Value != null && txtCodigoMunicipio.Value != DBNull.Value && txtCodigoMunicipio.Value is Guid)
                txtNombreMunicipio.Text = OAS.GetMunicipiotDescripcion((Guid)txtCodigoMunicipio.Value);
            else
                txtNombreMunicipio.Text = "";
        }

        /// <summary>
        /// Reads the bound project's Fk_municipio rather than the editor's Value. When that is
        /// empty the shown name is left unchanged.
        /// </summary>
        private void txtCodigoMunicipio_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            if (_datoActivo?.Fk_municipio.HasValue == true)
                txtNombreMunicipio.Text = OAS.GetMunicipiotDescripcion(_datoActivo.Fk_municipio.ToGuid());
        }

        #endregion

        private void btnNuevoProducto_Click(object sender, RoutedEventArgs e)
        {
        }
    }
}
