/*
 * Lists clock-in records (V_Fichajes) in an Infragistics grid on the first tab and edits the
 * selected one on the second tab, through a FichajesModel set as DataContext. A search copies BB's
 * filter into the model, clears its collection, asks for the filtered row count, then starts an
 * asynchronous paged load; the load's completion event comes back into SetBBValue. The toolbar
 * command handlers move the ESTADO flag between Ninguno, Nuevo, Editar and Completo while
 * switching tabs. Whether Shift is held when the control is built decides, for the control's
 * lifetime, whether the extra date and hour columns stay in the grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Infragistics.Controls.Editors;
using Infragistics.Windows.Helpers;
using System.Data;
using System.Net.Sockets;
using Infragistics.Controls.Primitives;
using Key = System.Windows.Input.Key;
using Aplicacion.Model;


using Globales;
using Aplicacion.EventsArgs;
using Aplicacion.Controls;
using Aplicacion.Extensions;
using Infragistics.Collections;
using Infragistics.Windows.DataPresenter;
using CalreNix;
using static BelteFen.TiposClase;
using BelteFen;
using BelteFen.ExtensionesDto;
using MailKit.Search;
using Newtonsoft.Json.Linq;
using Infragistics.Documents.Excel;
using DocumentFormat.OpenXml.Spreadsheet;
using static MilaRo.Uow;

namespace Aplicacion.Views
{
    public partial class ctlControlPresencia : UserControl, IFormControlBarraPrincipal
    {

        /// <summary>
        /// Backing field for MenuName; the setter also notifies ESTADO.
        /// </summary>
        string _menuName;


        public string MenuName
        {
            get { return _menuName; }
            set
            {
                _menuName = value;
                // Each assignment calls EstadoCambiado, even when the value is unchanged.
                ESTADO.EstadoCambiado();
            }
        }

        /// <summary>
        /// Assigning MenuName first means EstadoCambiado runs before ESTADO.AplicaSeguridad
        /// receives the same menu name.
        /// </summary>
        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName;

            ESTADO.AplicaSeguridad(menuName);
        }

        FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento();

        Model.FichajesModel _viewModel;

        /// <summary>
        /// ESTADO is reset before InitializeComponent, and the completion handler is attached
        /// before any search can start.
        /// </summary>
        public ctlControlPresencia()
        {

            ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.Ninguno);

            InitializeComponent();
            _viewModel = new Model.FichajesModel();
            _viewModel.GetWPagCompletedFiltrado += _viewModel_GetWPagCompletedFiltrado;
            // The modifier keys are read only here, so pressing or releasing Shift later changes
            // neither the columns nor the warning image.
            _viewModel.ShiftPressed = (Keyboard.Modifiers & ModifierKeys.Shift) > 0;
            imgAviso.Visibility = _viewModel.ShiftPressed.ToBool() ? Visibility.Visible : Visibility.Collapsed;
            DataContext = _viewModel;
            ESTADO.PuedeEditar(false);
            OASView.principal.NuevaVisitaEvent += NuevaVisita;
            if (!_viewModel.ShiftPressed)
            {
                // Without Shift, eight fields are removed by name from the first field layout, so
                // those columns are not shown.
                DataGridPrincipalFichajes.FieldLayouts[0].Fields.Remove(DataGridPrincipalFichajes.FieldLayouts[0].Fields["Fecha_entrada"]);
                DataGridPrincipalFichajes.FieldLayouts[0].Fields.Remove(DataGridPrincipalFichajes.FieldLayouts[0].Fields["Hora_entrada"]);
                DataGridPrincipalFichajes.FieldLayouts[0].Fields.Remove(DataGridPrincipalFichajes.FieldLayouts[0].Fields["Fecha_salida"]);
                DataGridPrincipalFichajes.FieldLayouts[0].Fields.Remove(DataGridPrincipalFichajes.FieldLayouts[0].Fields["Hora_salida"]);
                DataGridPrincipalFichajes.FieldLayouts[0].Fields.Remove(DataGridPrincipalFichajes.FieldLayouts[0].Fields["Horas"]);
                DataGridPrincipalFichajes.FieldLayouts[0].Fields.Remove(DataGridPrincipalFichajes.FieldLayouts[0].Fields["Horas_efectivas"]);
                DataGridPrincipalFichajes.FieldLayouts[0].Fields.Remove(DataGridPrincipalFichajes.FieldLayouts[0].Fields["Minutos"]);
                DataGridPrincipalFichajes.FieldLayouts[0].Fields.Remove(DataGridPrincipalFichajes.FieldLayouts[0].Fields["Minutos_efectivos"]);
            }
            else
            {
                // With Shift, the entry and exit date labels get the "ofi" wording because the
                // extra columns stay visible.
                lblFechaEntradaOfi.Content = "Fecha entrada ofi";
                lblFechaSalidaOfi.Content = "Fecha salida ofi";
            }
        }

     
        /// <summary>
        /// Every NuevaVisitaEvent raised by the main view reruns the current search.
        /// </summary>
        private void NuevaVisita(object visita)
        {
            Busqueda();
        }

        /// <summary>
        /// Forwards the model's flag unchanged: true while pages are still arriving, false when
        /// loading has finished.
        /// </summary>
        void _viewModel_GetWPagCompletedFiltrado(object sender, BooleanEventArgs booleanEventArgs)
        {
            SetBBValue(booleanEventArgs.VariableBooleana);
        }

        /// <summary>
        /// Sets up a bulk update on the V_Fichajes table keyed by the single Guid column "id" and
        /// hands the grid to the bulk-update form.
        /// </summary>
        public void ActualizacionMasiva(object sender, ExecutedRoutedEventArgs e)
        {
            ActMasiva actMasiva = new ActMasiva();
            actMasiva.NombreTabla = "V_Fichajes";
            actMasiva.NumeroCamposClave = 1;
            actMasiva.CampoClave1 = "id";
            actMasiva.TipoValor1 = TipoValorEnum.CadenaGuid;
            frmActualizacionMasiva f = new frmActualizacionMasiva();
            f.Mostrar(this.DataGridPrincipalFichajes, actMasiva);
        }

        /// <summary>
        /// The line count is read from the grid's current records each time. With 42 rows and
        /// loading finished, BB gets "42 registros", the grid is re-sorted and StartStopWait(false)
        /// is called.
        /// </summary>
        public void SetBBValue(bool EstaBuscando)
        {
            var numLineas = DataGridPrincipalFichajes.Records.Count().ToInt();
            string lineas = numLineas.ToString() + " registros";
            if (EstaBuscando)
            {
                BB.PB.Value = numLineas;
                BB.SetStringEstado(numLineas);
            }
            else
            {
                BB.SetValueZero(lineas);
              
                DataGridPrincipalFichajes.Records.RefreshSort();
                OASView.principal.StartStopWait(false);
            }
        }

        public void Guardar(object sender, ExecutedRoutedEventArgs e)
        {
            // If validation fails, the collected messages are shown and nothing is saved.
            if (!_viewModel.ValidateData())
            {
                MyAppCommands.ShowAllMessages();
                return;
            }
            if (LiteralManager.HasYesNoQuestions())
            {
                // Only the first pending literal is asked; saving happens only on Yes.
                var resp = MessageBox.Show(LiteralManager.LiteralList.ElementAt(0).LiteralMessage, "Pregunta", MessageBoxButton.YesNo, MessageBoxImage.Question);

                if (resp == MessageBoxResult.Yes)
                {
                    _viewModel.Guardar();
                }

            }
            else
                _viewModel.Guardar();
            // Reached after a save, a declined question, or a save with no questions.
            MyAppCommands.ShowAllMessages();

        }

        /// <summary>
        /// Returns to the list tab, replaces the entity through NuevoDato and clears the state
        /// flag.
        /// </summary>
        public void Cancelar(object sender, ExecutedRoutedEventArgs e)
        {
            TabControl1.SelectedIndex = 0;
            _viewModel.NuevoDato();
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.Ninguno;
        }

        /// <summary>
        /// Starts a blank entity, marks the state as Nuevo and opens the detail tab.
        /// </summary>
        public void Nuevo(object sender, ExecutedRoutedEventArgs e)
        {
            _viewModel.NuevoDato();
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.Nuevo;
            TabControl1.SelectedIndex = 1;
        }

        public void Duplicar(object sender, ExecutedRoutedEventArgs e)
        {
        }

        /// <summary>
        /// Runs only when the active record is a data row. The flag stays Editar while the entity
        /// is reloaded by id and becomes Completo before the detail tab opens.
        /// </summary>
        void Editar()
        {
            if ((DataGridPrincipalFichajes.ActiveRecord!=null) && DataGridPrincipalFichajes.ActiveRecord.EsDataRecord())
            {
                ESTADO.Flag = EnumFlagsEstadoMantenimiento.Editar;
                var item = (DataGridPrincipalFichajes.ActiveRecord as DataRecord).DataItem as V_Fichajes;
               
                _viewModel.RefreshEntity(item.id);

                // Setting the DataContext to null and back makes WPF re-read every binding;
                // assigning the same object again would raise no change.
                gridEntitat.DataContext = null;
                gridEntitat.DataContext = _viewModel;

                Funciones.DoEvents();
                ESTADO.Flag = EnumFlagsEstadoMantenimiento.Completo;
                TabControl1.SelectedIndex = 1;
            }
        }


        public void Borrar(object sender, ExecutedRoutedEventArgs e)
        {
            // On the list tab with more than one row selected, all selected rows are deleted in
            // one call after a confirmation that shows their count.
            if ((TabControl1.SelectedIndex == 0) && (DataGridPrincipalFichajes.SelectedItems.Count() > 1))
            {
                if (MessageBox.Show("Se eliminarán " +  DataGridPrincipalFichajes.SelectedItems.Count().ToString() + " fichajes seleccionados. ¿Está seguro?", "Confirmación",  MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                {
                    var gridDatos = DataGridPrincipalFichajes.SelectedItems;

                    // OfType drops selections that are not data records or not V_Fichajes, so only
                    // real record ids reach the bulk delete.
                    var ids = gridDatos.OfType<DataRecord>()
                        .Select(dataRecord => dataRecord.DataItem)
                        .OfType<V_Fichajes>()
                        .Select(x => x.id).ToList();

                    if (_viewModel.BorrarFichajesPorListaIds(ids) )
                    {
                        // The list is searched again only if the bulk delete reports success.
                        Busqueda();
                    }
                }
                MyAppCommands.ShowAllMessages();
                return;
            }
            else
            {
                // With a single row on the list tab, the active record is loaded into the entity
                // first, so the delete below acts on that row.
                if ((TabControl1.SelectedIndex == 0) && (DataGridPrincipalFichajes.ActiveRecord.EsDataRecord()))
                {
                    V_Fichajes item = DataGridPrincipalFichajes.ActiveDataItem as V_Fichajes;
                    if (item != null)
                        _viewModel.RefreshEntity(item.id);

                }
                // An entity with a Guid.Empty id skips both the confirmation and the delete.
                if (_viewModel.Entitat.id != Guid.Empty)
                {
                    // The confirmation shows the operario code and name and both official dates of
                    // the loaded entity.
                    if (MessageBox.Show($"Se eliminará el marcaje de  {_viewModel.Entitat.Fk_operario}" +
                        $"-{OAS.GetNombreOperario(_viewModel.Entitat.Fk_operario)} de fecha entrada {_viewModel.Entitat.Fecha_entrada_ofi} y/o fecha salida {_viewModel.Entitat.Fecha_salida_ofi}.\n" +
                        $"¿Está seguro?", "Confirmación",
                                                        MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                    {
                        _viewModel.BorrarDato();
                        MyAppCommands.ShowMessages();
                    }
                }
                MyAppCommands.ShowAllMessages();
            }
        }

        public void Imprimir(object sender, ExecutedRoutedEventArgs e)
        {

        }

        public void ExportarExcel(object sender, ExecutedRoutedEventArgs e)
        {
            // Exports the grid's contents to Excel using OAS.OpcionesExcel.
            ExtensoresUtiles.ExportaExcel(DataGridPrincipalFichajes, OAS.OpcionesExcel);
        }
          
        public void ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        {
        }

        /// <summary>
        /// Sets both ends of the filter's date range to the current date and time, then searches.
        /// </summary>
        public void IniciaDatos()
        {
            Funciones.DoEvents();


            BB.Filtro.FechaInicio = DateTime.Now;
            BB.Filtro.FechaFin = DateTime.Now;

            Busqueda();
        }

        public void ControlActivado()
        {

        }

        public void OnClose()
        {

        }

        void BBBusquedaClick(object sender, EventArgs e)
        {
            Busqueda();
        }

        void Busqueda()
        {

            _viewModel.Filtro = BB.Filtro;
            // A user centre of 0 becomes null; for example Fk_centro 3 gives Centro 3.
            _viewModel.Filtro.Centro = (OAS.Usuari.Fk_centro == 0 ? (int?)null :  OAS.Usuari.Fk_centro.ToInt());

            // Rows already loaded are cleared before the count and the new paged load, so old
            // results never mix with new ones.
            _viewModel.ColDatos.Clear();
            BB.SetVisibilityBB(_viewModel.GetNumRegistrosFiltrado(), 0);

            // Returns at once; results arrive through GetWPagCompletedFiltrado into SetBBValue.
            _viewModel.GetWPagAsyncFiltrado();
        }

        void BtnSalidaClick(object sender, RoutedEventArgs e)
        {
            // The active record's item is cast to Visita and passed to SalidaVisita.
            var entity = (this.DataGridPrincipalFichajes.ActiveRecord as DataRecord).DataItem as Visita;
            _viewModel.SalidaVisita(entity);
           
        }

        public void Editar(object sender, ExecutedRoutedEventArgs e)
        {
            Editar();
        }

        private void DataGridPrincipalFichajes_RecordActivated(object sender, Infragistics.Windows.DataPresenter.Events.RecordActivatedEventArgs e)
        {
            RefrescaCabecera();
        }

        /// <summary>
        /// Delete and edit are enabled only for an active data row; otherwise only new stays
        /// enabled and CodigoPersona is cleared.
        /// </summary>
        void RefrescaCabecera()
        {
           
            if (DataGridPrincipalFichajes.ActiveRecord.EsDataRecord())
            {
                var RegistroActivo = (DataGridPrincipalFichajes.ActiveRecord as DataRecord);
                if (RegistroActivo != null)
                {
                    var item = RegistroActivo.DataItem as V_Fichajes;
                }
                OAS.BotonesBarraPrincipal(new_: true, del: true,edit: true);
            }
            else
            {

                OAS.BotonesBarraPrincipal(new_: true);
                OASView.principal.CodigoPersona = null;

            }

           
        }

        private void DataGridPrincipalFichajes_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Marking the event handled stops the double-click from going any further; edit then
            // runs with null command arguments.
            e.Handled = true;
            Editar(sender, null);
        }      

        private void CboConceptoSalida_GotKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            // The items are reassigned on every keyboard focus, so the list is taken again from
            // OAS.colConceptosControlPresencia each time the combo gains focus.
            cboConceptoSalida.ItemsSource = OAS.colConceptosControlPresencia;
        }
    }
}
