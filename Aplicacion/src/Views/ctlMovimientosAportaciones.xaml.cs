/*
 * A WPF view for maintaining contribution movements. It switches between a query tab with grids
 * and a detail tab, and drives a separate settlement wizard with data and result tabs. Toolbar
 * commands (save, cancel, new, edit, delete, export, print) arrive through the maintenance
 * interface and act on whichever inner tab is selected. They delegate data work to a
 * MovimientosAportacionesModel. Every screen change assigns a flag on the shared ESTADO object,
 * and its PropertyChanged handler enables or disables the main toolbar buttons to match. Searches
 * are paged through BB, which reports progress back via SetVisibilityBB, SetBBValue and
 * SetStringEstado.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Aplicacion.Model;
using Aplicacion.Extensions;
using Aplicacion.Interfaces;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using GlobalesClientes;
using Globales;
using Aplicacion.Controls;
using System.ComponentModel;
using Infragistics.Windows.Editors;
using System.Collections.Generic;
using System.Linq;
using ClosedXML;
using BelteFen;
using Infragistics.Windows.Editors.Events;
using System.Windows.Threading;
using System.Threading.Tasks;
using CalreNix;

namespace Aplicacion.Views
{
    /// <summary>
    /// Lógica de interacción para ctlMovimientosAportaciones.xaml
    /// </summary>
    public partial class ctlMovimientosAportaciones : UserControl, IMantenimientosPagFiltrado
    {
        private string _menuName;

        public string MenuName
        {
            get { return _menuName; }
            // Assigning the menu name also calls ESTADO.EstadoCambiado so the state object reacts
            // to the new name.
            set
            {
                _menuName = value;
                ESTADO.EstadoCambiado();
            }
        }

        /// <summary>
        /// Stores the menu name through the property and then hands the same name to
        /// ESTADO.AplicaSeguridad.
        /// </summary>
        public void AplicaSeguridad(String menuName)
        {
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }

        /// <summary>
        /// Only cleared in the code shown here, at the end of a search in SetBBValue; while false,
        /// Busqueda clears the person and active filters.
        /// </summary>
        private Boolean FlagAccesoDirecto = false;

        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(true, true, true, true, true, true, false);
        MovimientosAportacionesModel VM;

        #region "Init"
        /// <summary>
        /// The view model is created with BB before the handler is attached and the flag is set to
        /// CARGANDO. The handler's default branch turns CARGANDO into CONSULTA.
        /// </summary>
        public ctlMovimientosAportaciones()
        {
            InitializeComponent();

            VM = new MovimientosAportacionesModel(BB);

            ESTADO.PropertyChanged += new PropertyChangedEventHandler(EstadoCambiado);
            ESTADO.Flag = Globales.EnumFlagsEstadoMantenimiento.CARGANDO;

            DataContext = VM;

            // Each grid is bound straight to its own collection rather than inheriting the view
            // model as its context.
            DataGridMovs.DataContext = VM.colDatosModel.ColDatos;
            DataGridLiqRetenciones.DataContext = VM.colLiqRetencionesModel.ColDatos;

            // The settlement wizard starts on its data tab; the result tab stays collapsed until a
            // settlement is generated.
            TabLiqDades.Visibility = Visibility.Visible;
            TabResultatLiq.Visibility = Visibility.Collapsed;
        }
        #endregion

        #region Interface IMantenimientos

        public void Guardar(object sender, ExecutedRoutedEventArgs e)
        {
            // The query is refreshed and the view returns to the grid only when the save reports
            // success; on failure the detail tab and its current state stay as they are.
            if (VM.SaveEntity())
            {
                changeTabAndRefresh();
            }
        }

        /// <summary>
        /// Shared by a successful save or delete. It re-runs the search for the active grid tab,
        /// shows the query tab and sets the state to CONSULTA.
        /// </summary>
        private void changeTabAndRefresh()
        {
            Busqueda();
            TabControl1.SelectedIndex = 0;
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.CONSULTA;
        }

        public void Cancelar(object sender, ExecutedRoutedEventArgs e)
        {
            TabControl1.SelectedIndex = 0;
            // Discards the entity being edited without saving it.
            VM.Entitat = null;
            ESTADO.Flag = Globales.EnumFlagsEstadoMantenimiento.CONSULTA;
        }

        public void Nuevo(object sender, ExecutedRoutedEventArgs e)
        {
            NuevoDato();
            ESTADO.Flag = Globales.EnumFlagsEstadoMantenimiento.NUEVO;
            TabControl1.SelectedIndex = 1;
        }

        /// <summary>
        /// No disponible en esta ventana
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void Duplicar(object sender, ExecutedRoutedEventArgs e)
        {
            MessageBox.Show("Opción no implementada", "ATENCIÓN", MessageBoxButton.OK, MessageBoxImage.Asterisk);
        }

        public void Editar(object sender, ExecutedRoutedEventArgs e)
        {
            Editar();
        }

        /// <summary>
        /// The target depends on where the user is. On the query tab of the movements grid, several
        /// selected rows go through the bulk path, while a single active data row is loaded into
        /// the model first. On the detail tab, the entity already loaded is deleted. On any other
        /// tab, nothing happens.
        /// </summary>
        public void Borrar(object sender, ExecutedRoutedEventArgs e)
        {
            var DatosDelete = false;

            if (TabControl1.SelectedIndex == 0)
            {
                if (TabCons.SelectedItem == tabMovimientos)
                {
                    // With two or more selected rows the bulk path runs instead of the
                    // single-record confirmation below. For example, 3 selected rows ask "Se
                    // eliminarán 3 movimientos seleccionados".
                    if (DataGridMovs.SelectedItems.Count() > 1)
                    {
                        if (System.Windows.MessageBox.Show("Se eliminarán " + DataGridMovs.SelectedItems.Count().ToString() + " movimientos seleccionados. ¿Está seguro?", "Confirmación", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                        {
                            EliminarMovimientosSeleccionados();
                        }
                    }
                    else if (OAS.EsDataRecord(DataGridMovs.ActiveRecord))
                    {
                        var row = (DataGridMovs.ActiveRecord as Infragistics.Windows.DataPresenter.DataRecord).DataItem as V_MovsAportacionesDto;

                        if (row != null)
                        {
                            // The grid row is a view DTO, so the full entity is loaded by Id to
                            // supply the person, amount and date shown in the confirmation.
                            VM.RefreshEntity(row.Id.ToGuid());
                            DatosDelete = true;
                        }
                    }
                }
            }
            else if (TabControl1.SelectedIndex == 1)
            {
                DatosDelete = true;
            }

            if (DatosDelete)
            {
                // Fecha is converted with ToDateTime before formatting, so the message shows only
                // the short date.
                if (MessageBox.Show(String.Format("Está seguro de eliminar el movimiento de la persona {0} de importe {1} de fecha {2}", VM.Entitat.Fk_persona, VM.Entitat.Importe, VM.Entitat.Fecha.ToDateTime().ToShortDateString()), "Borrar", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                {
                    if (VM.DeleteEntity())
                        changeTabAndRefresh();
                }
            }
        }

        private void EliminarMovimientosSeleccionados()
        {
            // Keeps only the selected data records whose item is a V_MovsAportacionesDto; group or
            // header rows drop out at the OfType filters.
            List<BelteFen.V_MovsAportacionesDto> movsSeleccionados = DataGridMovs.SelectedItems.OfType<DataRecord>().Select(dataRecord => dataRecord.DataItem).OfType<BelteFen.V_MovsAportacionesDto>().ToList();

            // Each failed check adds an error to the shared literal list instead of returning, so
            // both problems can be reported together.
            if (movsSeleccionados.Any(x => x.Fecha_contabilizacion != null))
            {
                LiteralManager.LiteralList.AddError("Hay movimientos seleccionados que ya están contabilizados.");
            }

            if (OAS.ParametrosGenerales.Fecha_cierre_inmovilizado != null)
            {
                // A movement dated exactly on the closing date counts as inside the closed period
                // because the test is <=.
                if (movsSeleccionados.Any(x => x.Fecha <= OAS.ParametrosGenerales.Fecha_cierre_inmovilizado))
                {
                    LiteralManager.LiteralList.AddError("Hay movimientos seleccionados dentro del periodo cerrado");
                }
            }

            // The bulk delete runs only when no error is pending in LiteralManager, including
            // errors that were already there before this method ran.
            if (!LiteralManager.HasErrors())
            {
                if (VM.DeleteByIds(movsSeleccionados.Select(x => x.Id).ToList()))
                {
                    Busqueda();
                }
            }

            // Runs whether or not the delete happened, showing the errors gathered above or any
            // messages from the delete.
            MyAppCommands.ShowAllMessages(true);
        }

        /// <summary>
        /// No disponible en esta ventana
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void Imprimir(object sender, ExecutedRoutedEventArgs e)
        {
        }
        #endregion Interface IMantenimientos

        /// <summary>
        /// Exports whichever grid belongs to the selected query sub-tab; any other sub-tab exports
        /// nothing.
        /// </summary>
        public void ExportarExcel(object sender, ExecutedRoutedEventArgs e)
        {
            if (TabCons.SelectedItem == tabMovimientos)
            {
                DataGridMovs.ExportaExcel(OAS.OpcionesExcel);
            }
            else if (TabCons.SelectedItem == tabContabilizarAportaciones)
            {
                DataGridLiqRetenciones.ExportaExcel(OAS.OpcionesExcel);
            }
        }

        public void ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        {

        }

        public void ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        {
            if (TabCons.SelectedItem == tabMovimientos)
            {
                DataGridMovs.ImprimirGrid("");
            }
            else if (TabCons.SelectedItem == tabContabilizarAportaciones)
            {
                DataGridLiqRetenciones.ImprimirGrid("");
            }
        }

        public void IniciaDatos()
        {
            OASView.principal.btnGuardar.IsEnabled = false;
            OASView.principal.btnEditar.IsEnabled = false;
        }

        public void ControlActivado()
        {
            // Re-applies the toolbar for the current flag when the view becomes active again,
            // without any real property change.
            EstadoCambiado(null, null);
        }

        public void OnClose()
        {
            // Detaches the state handler and drops the view model and data context, so the closed
            // view no longer reacts to ESTADO changes.
            ESTADO.PropertyChanged -= new PropertyChangedEventHandler(EstadoCambiado);

            DataContext = null;
            VM = null;
        }

        private void ControlesClavesActivados(Boolean activados)
        {
        }

        private void Editar()
        {
            // The result is null unless the query tab shows the movements grid with a data record
            // active, so edit is refused on every other tab.
            var row = GetIdGridSelectedSegunTab();
            if (row != null)
            {
                VM.RefreshEntity(row.Id.ToGuid());
                ControlesClavesActivados(false);
                ESTADO.Flag = EnumFlagsEstadoMantenimiento.EDITANDO;
                TabControl1.SelectedIndex = 1;
            }
            else
            {
                // With nothing to edit, the main edit button is turned off instead of showing a
                // message.
                OASView.principal.btnEditar.IsEnabled = false;
                return;
            }
        }

        /// <summary>
        /// Returns the active movement DTO only for the movements grid on the query tab; every
        /// other combination falls through to null.
        /// </summary>
        private V_MovsAportacionesDto GetIdGridSelectedSegunTab()
        {
            if (TabControl1.SelectedIndex == 0)
            {
                if (TabCons.SelectedItem == tabMovimientos)
                {
                    if (OAS.EsDataRecord(DataGridMovs.ActiveRecord))
                    {
                        return DataGridMovs.ActiveDataItem as V_MovsAportacionesDto;
                    }
                    else return null;
                }
            }
            else return null;
            return null;
        }

        #region " BOTONES & TOOLBAR "

        private void NuevoDato()
        {
            ControlesClavesActivados(true);

            VM.NewEntity();
            ESTADO.Flag = Globales.EnumFlagsEstadoMantenimiento.NUEVO;
        }

        private void BB_BusquedaClick(object sender, EventArgs e)
        {
            Busqueda();
        }

        public void Busqueda()
        {
            // The filter is converted before Persona and Activo are cleared, so this search still
            // uses them while later searches drop them unless FlagAccesoDirecto is set again.
            var fbs = BB.Filtro.ToFiltroBusquedaServicio();
            if (!FlagAccesoDirecto)
            {
                BB.Filtro.Persona = null;
                BB.Filtro.Activo = null;
            }

            if (TabCons.SelectedItem == tabMovimientos)
            {
                // Both grids are refreshed through their own collection model with the same value
                // 15000 and the same converted filter; only the selected query sub-tab is
                // searched.
                VM.colDatosModel.RefreshColDatos(15000, DataGridMovs, fbs);
            }
            else if (TabCons.SelectedItem == tabContabilizarAportaciones)
            {
                VM.colLiqRetencionesModel.RefreshColDatos(15000, DataGridLiqRetenciones, fbs);
            }
        }

        public void ConfiguraBarraHerramientas()
        {
            MyAppCommands.ConfiguraBarraHerramientas(this);
        }

        public void SetVisibilityBB(int nPags, ushort nPag)
        {
            BB.SetVisibilityBB(nPags, nPag);
        }

        /// <summary>
        /// Called with true while a search is running, to move the progress bar to the current
        /// record count. Called with false when it ends, to show the final count (for example 120
        /// rows gives "120 registros"), re-sort the grid, stop the main wait indicator and clear
        /// FlagAccesoDirecto. The two branches are identical except for which grid they read.
        /// </summary>
        public void SetBBValue(bool EstaBuscando)
        {
            if (TabCons.SelectedItem == tabMovimientos)
            {
                int num = DataGridMovs.Records.Count().ToInt();
                string entradas = (num).ToString() + " registros";

                if (EstaBuscando)
                {
                    BB.PB.Value = num;
                    BB.SetStringEstado(num);
                }
                else
                {
                    BB.SetValueZero(entradas);
                    DataGridMovs.Records.RefreshSort();
                    OASView.principal.StartStopWait(false);
                    FlagAccesoDirecto = false;
                }
            }
            else if (TabCons.SelectedItem == tabContabilizarAportaciones)
            {
                int num = DataGridLiqRetenciones.Records.Count().ToInt();
                string entradas = (num).ToString() + " registros";

                if (EstaBuscando)
                {
                    BB.PB.Value = num;
                    BB.SetStringEstado(num);
                }
                else
                {
                    BB.SetValueZero(entradas);
                    DataGridLiqRetenciones.Records.RefreshSort();
                    OASView.principal.StartStopWait(false);
                    FlagAccesoDirecto = false;
                }
            }
        }

        public void SetStringEstado(ushort nPag)
        {
            BB.SetStringEstado(nPag);
        }

        private void EstadoCambiado(object sender, PropertyChangedEventArgs e)
        {
            // Button visibility is fixed for every state; only the enabled set below changes with
            // the flag.
            OAS.BotonesBarraPrincipalVisibles(true, false, true, true, true, true);

            switch (ESTADO.Flag)
            {
                case Globales.EnumFlagsEstadoMantenimiento.CONSULTA:
                    OAS.BotonesBarraPrincipal(true, false, false, false, false, false);
                    break;

                case Globales.EnumFlagsEstadoMantenimiento.NUEVO:
                    OAS.BotonesBarraPrincipal(false, false, false, true, true, false);
                    break;

                case Globales.EnumFlagsEstadoMantenimiento.EDITANDO:
                    OAS.BotonesBarraPrincipal(false, false, false, true, true, true);
                    break;

                case Globales.EnumFlagsEstadoMantenimiento.NULO:
                    break;

                // Any other flag, such as CARGANDO set in the constructor, is replaced with
                // CONSULTA.
                default:
                    ESTADO.Flag = Globales.EnumFlagsEstadoMantenimiento.CONSULTA;
                    break;
            }
        }

        /// <summary>
        /// Keeps the header in step with the active grid row: with a movement selected, editing is
        /// allowed, the pattern button is enabled and the main window gets the row's person code;
        /// otherwise editing is disallowed and the person code is cleared.
        /// </summary>
        private void RefrescaCabecera()
        {
            var row = GetIdGridSelectedSegunTab();
            if (row != null)
            {
                ESTADO.PuedeEditar(true);
                OASView.principal.btnPatron.IsEnabled = true;

                OASView.principal.CodigoPersona = row.Fk_persona;
            }
            else
            {
                ESTADO.PuedeEditar(false);

                OASView.principal.CodigoPersona = null;
            }
        }
        #endregion

        #region EventosGrid
        private void DataGridMovs_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Marking the event handled before editing keeps the double-click from reaching other
            // handlers.
            e.Handled = true;
            Editar(sender, null);
        }

        private void DataGridMovs_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
            RefrescaCabecera();
        }

        private void tabCons_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // SelectionChanged bubbles up from nested selectors, so only changes raised by a
            // TabControl refresh the record count for the newly selected grid.
            if (e.Source is TabControl)
            {
                SetBBValue(false);
            }
        }
        #endregion

        private void btnContabilizar_Click(object sender, RoutedEventArgs e)
        {
            // The background task immediately marshals all work back onto the UI thread with
            // Dispatcher.Invoke, so the grid and cursor are touched on the thread that owns them.
            // The DoEvents calls let the wait cursor repaint around the blocking call.
            Task.Run(() =>
            {
                Application.Current.Dispatcher.Invoke(() =>
                {
                    try
                    {
                        Funciones.DoEvents();

                        this.Cursor = System.Windows.Input.Cursors.Wait;

                        Funciones.DoEvents();

                        // Only the records the settlements grid currently shows are sent, as
                        // V_LiquidacionesRetencionesDto items; rows the grid hides are not
                        // included.
                        var list = DataGridLiqRetenciones.ViewableRecords.OfType<DataRecord>().Select(dataRecord => dataRecord.DataItem).OfType<V_LiquidacionesRetencionesDto>().ToList();

                        if (VM.Contabilizar(list))
                        {
                            Busqueda();
                        }

                        Funciones.DoEvents();

                        this.Cursor = null;

                        Funciones.DoEvents();
                    }
                    catch (Exception ex)
                    {
                        // Any exception from accounting or the refresh is reported in a message
                        // box, and the finally block restores the cursor in every case.
                        System.Windows.MessageBox.Show("Error en el proceso. " + ex.Message, "ATENCIÓN", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Hand);
                    }
                    finally
                    {
                        this.Cursor = null;
                    }
                });
            });
        }

        private void btnSiguiente_Click(object sender, RoutedEventArgs e)
        {
            // The persons picked in UCPers are copied into the model before validation, so
            // CheckDatosLiq and GenerateLiq see the current selection.
            VM.PersonasSel = UCPers.ListCodigosPersona;

            if (!VM.CheckDatosLiq())
            {
                MyAppCommands.ShowAllMessages(true);
                return;
            }

            if (VM.GenerateLiq())
            {
                // Clearing the context before reassigning it makes the grid rebind even when
                // ListLiqs is the same list object as before.
                xamDataGridLiquidaciones.DataContext = null;
                xamDataGridLiquidaciones.DataContext = VM.ListLiqs;
                TabControlLiq.SelectedItem = TabResultatLiq;

                // The previous selection is reset; activating the first record below raises
                // RecordActivated, which sets SelectedLiq again.
                VM.SelectedLiq = null;

                if (xamDataGridLiquidaciones.Records.Count > 0)
                {
                    // The first record may not be a DataRecord, for example a group row, in which
                    // case nothing is selected.
                    var dataRecord = xamDataGridLiquidaciones.Records[0] as DataRecord;
                    if (dataRecord != null)
                    {
                        dataRecord.IsSelected = true;
                        dataRecord.IsActive = true;

                    }

                }
                // Saving becomes possible only after a settlement has been generated successfully.
                VM.GuardarLiqIsEnabled = true;
            }
            else
            {
                MyAppCommands.ShowAllMessages(true);
            }
        }

        private void btnFinalizar_Click(object sender, RoutedEventArgs e)
        {
            // The save button is disabled before the blocking save so it cannot be pressed twice.
            // It is turned back on only when the save fails, so a successful settlement cannot be
            // saved again without generating a new one.
            VM.GuardarLiqIsEnabled = false;
            Funciones.DoEvents();

            this.Cursor = System.Windows.Input.Cursors.Wait;
            Funciones.DoEvents();

            if (VM.SaveLiq())
            {
                MyAppCommands.ShowAllMessages(true);
            }
            else
            {
                MyAppCommands.ShowAllMessages(true);
                VM.GuardarLiqIsEnabled = true;
            }

            Funciones.DoEvents();
            this.Cursor = null;
            Funciones.DoEvents();
        }

        private void btnAnterior_Click(object sender, RoutedEventArgs e)
        {
            // Going back shows the data tab again, but the generated settlements and the enabled
            // save state are kept as they are.
            TabControlLiq.SelectedItem = TabLiqDades;
        }

        private void xamDataGridLiquidaciones_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
            // Tracks which generated settlement is active so the model knows the current
            // selection.
            VM.SelectedLiq = (e.Record as DataRecord).DataItem as LiqAportacionDto;
        }
    }
}
