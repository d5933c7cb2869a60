/*
 * A WPF user control for maintaining monedero movements. It routes toolbar commands to a
 * MovsMonederoModel, shows search results from that model in xamDataGrid1, and binds the model's
 * current entity to the edit panel grdCampos. IniciaDatos must run first: it binds the grid and
 * prepares a new entity. Selecting a grid row reloads that entity for editing, and saving re-runs
 * the search with the BB filter. Changing the person recalculates the displayed balances, and the
 * posting button sends the grid's visible unposted entry movements to the model.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Threading.Tasks;

using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors;

using CalreNix;
using Aplicacion.Extensions;
using Aplicacion.Model;

namespace Aplicacion.Views.TPV
{
    /// <summary>
    /// Interaction logic for ctlMovs_Monedero.xaml
    /// </summary>
    public partial class ctlMovs_monedero : UserControl, IFormControlBarraPrincipal
    {
        public ctlMovs_monedero()
        {
            // ESTADO is a field initializer, so it already exists here; the simple-maintenance
            // flag is set before InitializeComponent builds the XAML.
            ESTADO.EsMantenimientoSimple = true;
            InitializeComponent();

            this.Model = new MovsMonederoModel();
        }
        string _menuName;
        public string MenuName
        {
            get
            {
                return _menuName;
            }
            set
            {
                _menuName = value;
                // Every change of menu name is reported to ESTADO so the toolbar state can be
                // re-evaluated.
                ESTADO.EstadoCambiado();
            }
        }
        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName;

            // The name is stored first, which already triggers EstadoCambiado, and only then is
            // security applied for that menu.
            ESTADO.AplicaSeguridad(menuName);
        }

        /// <summary>
        /// Shared toolbar and maintenance state for this control; its seven positional flags are
        /// passed as they stand.
        /// </summary>
        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(false, true, true, false, true, false, false);
        private MovsMonederoModel Model;
        #region eventos
        public void Guardar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            //Guarda_Datos
            GuardarDato();
        }
        public void Cancelar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
        }
        public void Nuevo(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            //Proc_Nuevo
            NuevoDato();
        }
        public void Duplicar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
        }
        public void Editar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
        }
        public void Borrar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            //Proc_Borrar
            BorrarDato();
        }
        public void Imprimir(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
        }
        public void ExportarExcel(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            GlobalesClientes.ExtensoresUtiles.ExportaExcel(xamDataGrid1, OAS.OpcionesExcel);
        }
        public void ExportarXPS(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
        }
        public void ImprimirGrid(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            XamDataGridExtensores.ImprimirGrid(this.xamDataGrid1, "");
        }
        #endregion
        #region operaciones comunes
        public void ConfiguraBarraHerramientas() => MyAppCommands.ConfiguraBarraHerramientas(this);

        public void IniciaDatos()
        {
            MyAppCommands.ConfiguraBarraHerramientas(this);

            xamDataGrid1.DataContext = this.Model.ColDatos;

            // A configured terminal such as "3" parses to 3 and yields a new entity for that
            // terminal stamped with the current time. A non-numeric value creates no new entity.
            // In both of these cases the private NuevoDato is skipped, so no focus change or
            // PuedeCerrar flag is set.
            if (!string.IsNullOrEmpty(OAS.ParametrosGeneralesPorPC.TPV_terminal))
            {
                if (short.TryParse(OAS.ParametrosGeneralesPorPC.TPV_terminal, out short value))
                    this.Model.NuevoDato(value, DateTime.Now);
            }
            else
                NuevoDato();
            // Runs on every path, binding whatever entity the model currently holds.
            setDataContext();
        }
        public void ControlActivado()
        {

        }
        public void OnClose()
        {
        }
        private void NuevoDato()
        {
            this.Model.NuevoDato();
            setDataContext();
            cboTerminal.Focus();

            // Set on the freshly created entity after it has been bound to the panel.
            this.Model.Entitat.PuedeCerrar = true;
        }
        private void setDataContext()
        {
            grdCampos.DataContext = this.Model.Entitat;
        }
        private void GuardarDato()
        {
            // On a validation failure, the queued messages are shown and the form is left
            // untouched for correction.
            if (!this.Model.validateEntitat())
            {
                MyAppCommands.ShowAllMessages();
                return;
            }

            this.Model.Guardar();
            // The grid is refreshed and the panel rebound only when saving recorded no errors;
            // pending messages are shown either way.
            if (!LiteralManager.HasErrors())
            {
                Buscar();
                xamDataGrid1.DataContext = this.Model.ColDatos;
                setDataContext();
                cboTerminal.Focus();
            }
            MyAppCommands.ShowAllMessages();
        }
        private void BorrarDato()
        {
            // Deletion is never performed; a movement is cancelled by entering an opposite
            // negative movement.
            MessageBox.Show("No se pueden borrar movimientos de monedero. Haga el movimiento en negativo para poder anularlo.", "Atención", MessageBoxButton.OK, MessageBoxImage.Information);
        }
        #endregion

        #region xamDataGrid1
        private void xamDataGrid1_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
            // Three guards: no active record, a non-data record such as a group row, or an empty
            // item all leave the form as it is.
            if (xamDataGrid1.ActiveRecord == null)
                return;

            DataRecord dataRecord = xamDataGrid1.ActiveRecord as DataRecord;
            if (dataRecord == null)
                return;
            V_MovsMonedero TipoDeIVA = (V_MovsMonedero)dataRecord.DataItem;
            if (TipoDeIVA == null)
                return;

            // The entity is reloaded from the model by Id rather than editing the grid row object
            // directly.
            this.Model.RefreshEntity(TipoDeIVA.Id);
            setDataContext();

            grdCampos.IsEnabled = true;

            ESTADO.CambiaAEstado(Globales.EnumFlagsEstadoMantenimiento.EDITANDO);
        }
        #endregion

        #region BusquedaCliente
        private void BB_BusquedaClick(object sender, EventArgs e)
        {
            Buscar();
        }
        public void Buscar()
        {
            // Terminal and date range come from the BB search bar's filter.
            this.Model.Buscar(BB.Filtro.Terminal, BB.Filtro.FechaInicio, BB.Filtro.FechaFin);
            xamDataGrid1.DataContext = this.Model.ColDatos;
        }
        private void BBOnLoaded(object sender, RoutedEventArgs e)
        {
            // The search start date defaults to the moment the bar loads.
            BB.Filtro.FechaInicio = DateTime.Now;
        }
        #endregion

        private void UCPersona_PersonaCodigoChangued(object sender, EventArgs e)
        {
            // The task immediately hands all of its work back to the UI dispatcher with Invoke, so
            // the balance queries run on the UI thread.
            Task t = new Task(() => {
                Application.Current.Dispatcher.Invoke(new Action(() =>
                {
                    SaldoActual.Value = OAS.GetSaldoMonederoAFecha(this.Model.Entitat.Fk_persona, DateTime.Now).ToString("N2");
                    // Tipo_monedero 1 takes the available balance from the previous-month query,
                    // and 2 copies the current balance. Any other value leaves SaldoDisponible
                    // unchanged.
                    if (OAS.ParametrosGenerales.Tipo_monedero == 1)
                        SaldoDisponible.Value = OAS.GetSaldoMonederoAFechaMesAnterior(this.Model.Entitat.Fk_persona, DateTime.Now).ToString("N2");
                    else if (OAS.ParametrosGenerales.Tipo_monedero == 2)
                        SaldoDisponible.Value = SaldoActual.Value;
                }));
            });
            t.Start();
        }

        private void btnContabilizacion_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("¿Desea contabilizar los movimientos filtrados?", "Contabilización", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
                return;

            // Only records currently viewable in the grid count. Among them, only entries with E_S
            // equal to "E" and no posting timestamp are taken.
            List<V_MovsMonedero> lstMovs = xamDataGrid1.ViewableRecords.OfType<DataRecord>().Select(dataRecord => dataRecord.DataItem)
                .OfType<V_MovsMonedero>().Where(x => x.E_S == "E" && !x.Fecha_hora_contabilizacion.HasValue).ToList();
            if (lstMovs.Count == 0)
            {
                MessageBox.Show("No hay movimientos para contabilizar", "Contabilización", MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }

            // On success the search is re-run so that the newly posted movements show their
            // updated state.
            if (this.Model.Contabilizacion(lstMovs))
            {
                MessageBox.Show("Contabilización realizada correctamente");
                Buscar();
            }
            else
                MyAppCommands.ShowAllMessages();
        }
    }
}
