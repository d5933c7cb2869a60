/*
 * Code-behind for a two-tab query view that lists incoming products and commercialised products,
 * each in its own grid. A click on the search bar BB runs Busqueda, which sends BB's date range to
 * the service operation for the selected tab, deserializes the returned list and rebinds that
 * tab's grid. SetBBValue keeps BB's progress and record-count text in step with the selected grid,
 * and it runs again on every tab switch. Excel export and printing act only on the selected tab,
 * while PowerBI writes both grids to files and then loads the BI report. Most editing commands are
 * empty, and ESTADO starts in NULO with editing disabled.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Input;
using BelteFen;
using Globales;
using Infragistics.Windows.DataPresenter;
using Aplicacion.Extensions;
using Aplicacion.EventsArgs;
using GlobalesClientes;

#endregion

namespace Aplicacion.Views
{
    /// <summary>
    /// Lógica de interacción para ctlCDFedeProd.xaml
    /// </summary>
    public partial class ctlCDFedeProd : IFormControlBarraPrincipal,
                                             IFormControl,
                                             GlobalesClientes.IMenuAccesosDirectos,
                                             IBotonPowerBI
    {
        #region TabIndexes

        /// <summary>
        /// The values must match the tab order in TabCons (ProductesEntrants = 0,
        /// ProductesComercialitzats = 1), because every tab-dependent branch compares SelectedIndex
        /// with these casts.
        /// </summary>
        private enum ListTabs
        {
            ProductesEntrants,
            ProductesComercialitzats
        }

        #endregion

        #region Variables

        private string _menuName;

        public string MenuName
        {
            get => _menuName;
            set
            {
                // The value is stored before ESTADO is notified, so anything EstadoCambiado reads
                // already sees the new menu name.
                _menuName = value;
                ESTADO.EstadoCambiado();
            }
        }

        /// <summary>
        /// MenuName is set first, which raises EstadoCambiado, and then the same name is passed to
        /// ESTADO to apply security.
        /// </summary>
        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }

        /// <summary>
        /// Maintenance state for the toolbar, built with all seven constructor flags false; the
        /// constructor then puts it in NULO.
        /// </summary>
        private readonly FlagEstadoMantenimiento ESTADO =
            new FlagEstadoMantenimiento(false, false, false, false, false,
                false, false);

        /// <summary>
        /// Busqueda replaces these references rather than filling them, so each grid must be
        /// rebound after a search.
        /// </summary>
        private List<V_ProductesEntrantsDTO> colDatosV_ProductesEntrantsDTO
            = new List<V_ProductesEntrantsDTO>();

        private List<V_ProductesComercialitzatsDTO> colDatosV_ProductesComercialitzatsDTO
            = new List<V_ProductesComercialitzatsDTO>();

        #endregion

        #region Constructor

        public ctlCDFedeProd()
        {
            // The state is set to NULO before InitializeComponent, and editing is disabled only
            // once the controls exist.
            ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.NULO);

            InitializeComponent();

            ESTADO.PuedeEditar(false);
        }

        #endregion

        #region Métodos Públicos

        public void GetAction(OpcionAccesoDirectoEnum tipoAccion)
        {
        }

        /// <summary>
        /// Both tabs are exported whatever tab is selected. Only ViewableRecords that are
        /// DataRecords with the matching DTO type are written, so rows hidden by filtering and
        /// non-data records such as group rows are left out.
        /// </summary>
        public void PowerBI(object sender, ExecutedRoutedEventArgs e)
        {
            CreateExcelFile.CreateExcelDocument(
                DataGridProdEnt.ViewableRecords
                    .OfType<DataRecord>()
                    .Select(dataRecord => dataRecord.DataItem)
                    .OfType<V_ProductesEntrantsDTO>()
                    .ToList()
                    .ToDataSet<V_ProductesEntrantsDTO>(),
                Funciones.PathAplicacion() + @"Temp\ProductosEntrados.xlsx");

            CreateExcelFile.CreateExcelDocument(
                DataGridProdCom.ViewableRecords
                    .OfType<DataRecord>()
                    .Select(dataRecord => dataRecord.DataItem)
                    .OfType<V_ProductesComercialitzatsDTO>()
                    .ToList()
                    .ToDataSet<V_ProductesComercialitzatsDTO>(),
                Funciones.PathAplicacion() +
                @"Temp\ProductosComercializados.xlsx");

            // Runs only after both Excel files have been written.
            OAS.CargarBI("Federacion");
        }

        public ControlAccesoDirectoEnum TipoPantallaAccesosDirectos =>
            ControlAccesoDirectoEnum.Activos;

        private void GetWPagCompleted(object sender,
            BooleanEventArgs booleanEventArgs)
        {
            // Forwards the flag, so a true value updates progress and a false value finishes the
            // search display.
            SetBBValue(booleanEventArgs.VariableBooleana);
        }

        /// <summary>
        /// Works on the grid of the selected tab and does nothing for any other index. While a
        /// search is running it shows the record count as progress and returns early. Otherwise it
        /// resets BB with a message, re-sorts and stops the main wait indicator; for example, 250
        /// records and EstaBuscando false give "250 registros".
        /// </summary>
        public void SetBBValue(bool EstaBuscando)
        {
            if (TabCons.SelectedIndex ==
                (int) ListTabs.ProductesEntrants)
            {
                // Records is enumerated, so the count covers the grid's top-level record
                // collection.
                int reg = Extensores
                    .ToInt(Enumerable.Count(DataGridProdEnt.Records));
                string message = reg + " registros";
                if (EstaBuscando)
                {
                    BB.PB.Value = reg;
                    BB.SetStringEstado(reg);
                    return;
                }

                BB.SetValueZero(message);
                // Re-sorting after the data has loaded reapplies the grid's current sort to the
                // new records.
                DataGridProdEnt.Records.RefreshSort();
                OASView.principal.StartStopWait(false);
            }
            else if (TabCons.SelectedIndex ==
                     (int) ListTabs.ProductesComercialitzats)
            {
                int reg = Extensores
                    .ToInt(Enumerable.Count(DataGridProdCom.Records));
                string message = reg + " registros";
                if (EstaBuscando)
                {
                    BB.PB.Value = reg;
                    BB.SetStringEstado(reg);
                    return;
                }

                BB.SetValueZero(message);
                DataGridProdCom.Records.RefreshSort();
                OASView.principal.StartStopWait(false);
            }
        }

        #endregion

        #region IBoton

        public void Guardar(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void Cancelar(object sender, ExecutedRoutedEventArgs e)
        {
            // Only the state flag changes; no data is reverted.
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.NULO;
        }

        public void Nuevo(object sender, ExecutedRoutedEventArgs e)
        {
            // Sets the NUEVO flag only; no record is created here.
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.NUEVO;
        }

        public void Duplicar(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void Editar(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void Borrar(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void Imprimir(object sender, ExecutedRoutedEventArgs e)
        {
        }

        /// <summary>
        /// Exports only the grid of the selected tab, using the shared Excel options.
        /// </summary>
        public void ExportarExcel(object sender, ExecutedRoutedEventArgs e)
        {
            if (TabCons.SelectedIndex ==
                (int) ListTabs.ProductesEntrants)
            {
                DataGridProdEnt
                    .ExportaExcel(OAS.OpcionesExcel);
            }
            else if (TabCons.SelectedIndex ==
                     (int) ListTabs.ProductesComercialitzats)
            {
                DataGridProdCom
                    .ExportaExcel(OAS.OpcionesExcel);
            }
        }

        public void ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        {
        }

        /// <summary>
        /// Prints only the grid of the selected tab, passing an empty string as the title argument.
        /// </summary>
        public void ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        {
            if (TabCons.SelectedIndex ==
                (int) ListTabs.ProductesEntrants)
            {
                DataGridProdEnt
                    .ImprimirGrid("");
            }
            else if (TabCons.SelectedIndex ==
                     (int) ListTabs.ProductesComercialitzats)
            {
                DataGridProdCom
                    .ImprimirGrid("");
            }
        }

        #endregion

        #region IControl

        /// <summary>
        /// Turns off duplicate, save and edit in the main toolbar and binds each grid to its
        /// current list, which stays empty until the first search.
        /// </summary>
        public void IniciaDatos()
        {
            OASView.principal.btnDuplicar.IsEnabled = false;
            OASView.principal.btnGuardar.IsEnabled = false;
            OASView.principal.btnEditar.IsEnabled = false;

            DataGridProdEnt.DataContext =
                colDatosV_ProductesEntrantsDTO;
            DataGridProdCom.DataContext =
                colDatosV_ProductesComercialitzatsDTO;
        }

        public void ControlActivado()
        {
        }

        public void ConfiguraBarraHerramientas()
        {
            MyAppCommands.ConfiguraBarraHerramientas(this);
        }

        public void OnClose()
        {
        }

        #endregion

        #region Busqueda

        /// <summary>
        /// Both branches follow the same sequence: disable BB, show the wait cursor, call the
        /// service for the selected tab with BB's start and end dates, rebind, select the first
        /// row, then restore the cursor and BB.
        /// </summary>
        private void Busqueda()
        {
            if (TabCons.SelectedIndex ==
                (int) ListTabs.ProductesEntrants)
            {
                BB.IsEnabled = false;

                Mouse.OverrideCursor = Cursors.Wait;
                // Lets the UI repaint the disabled bar and the wait cursor before the service call
                // blocks the thread.
                Funciones.DoEvents();

                // Clear empties the list the grid is still bound to before the reference is
                // replaced by the deserialized result.
                colDatosV_ProductesEntrantsDTO.Clear();
                colDatosV_ProductesEntrantsDTO =
                    OAS.Servicio.ProxiOperacionesEspeciales(
                        OperacionEspecial.GET_PRODUCTOS_ENTRADOS,
                        new ObjGlobal(new FiltroBusquedaServicio
                        {
                            FechaInicio =
                                BB.Filtro.FechaInicio,
                            FechaFin = BB.Filtro.FechaFin
                        })).DeSerializa<
                        List<V_ProductesEntrantsDTO>>();

                // The grid still points to the old list object, so it must be rebound to the new
                // one.
                DataGridProdEnt.DataContext =
                    colDatosV_ProductesEntrantsDTO;

                // First() would throw on an empty collection, so an empty result leaves no active
                // record.
                if (colDatosV_ProductesEntrantsDTO.Any())
                {
                    DataGridProdEnt.ActiveRecord =
                        DataGridProdEnt.Records.First();
                }

                Funciones.DoEvents();
                Mouse.OverrideCursor = null;
                BB.IsEnabled = true;
            }
            else if (TabCons.SelectedIndex ==
                     (int) ListTabs.ProductesComercialitzats)
            {
                BB.IsEnabled = false;

                Mouse.OverrideCursor = Cursors.Wait;
                Funciones.DoEvents();

                // Same handling as the incoming-products branch, but with the
                // commercialised-products operation and grid.
                colDatosV_ProductesComercialitzatsDTO.Clear();
                colDatosV_ProductesComercialitzatsDTO =
                    OAS.Servicio.ProxiOperacionesEspeciales(
                        OperacionEspecial.GET_PRODUCTOS_COMERCIALIZADOS,
                        new ObjGlobal(new FiltroBusquedaServicio
                        {
                            FechaInicio =
                                BB.Filtro.FechaInicio,
                            FechaFin = BB.Filtro.FechaFin
                        })).DeSerializa<
                        List<V_ProductesComercialitzatsDTO>>();

                // The grid must be rebound here for the same reason, since the list reference was
                // replaced.
                DataGridProdCom.DataContext =
                    colDatosV_ProductesComercialitzatsDTO;

                if (colDatosV_ProductesComercialitzatsDTO.Any())
                {
                    DataGridProdCom.ActiveRecord =
                        DataGridProdCom.Records.First();
                }

                Funciones.DoEvents();
                Mouse.OverrideCursor = null;
                BB.IsEnabled = true;
            }
        }

        #endregion

        #region Eventos

        private void BBBusquedaClick(object sender, EventArgs e)
        {
            // Searches only the tab that is currently selected.
            Busqueda();
        }

        private void TabCons_SelectionChanged(object sender,
            SelectionChangedEventArgs e)
        {
            // SelectionChanged also bubbles up from selectors inside the tabs, so only events
            // whose source is a TabControl refresh the bar.
            if (e.Source is TabControl)
            {
                // False makes SetBBValue show the final count of the newly selected tab's grid
                // instead of progress.
                SetBBValue(false);
            }
        }

        public void AccionAccesoDirecto(OpcionAccesoDirectoEnum tipo,
            FiltroAccesoDirecto filtro)
        {
        }

        #endregion
    }
}
