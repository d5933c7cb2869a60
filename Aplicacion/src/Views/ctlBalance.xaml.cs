/*
 * WPF user control that shows an accounting balance in a grid and serves as one form of the main
 * toolbar host. The search button reads four date pickers, the ten grouping check boxes and the
 * no-balance check box, asks BalancePresenter to fill ColDatos, then binds the grid to that
 * collection. Printing and Excel or Word export all work from that loaded data or grid. The
 * toolbar methods that do nothing leave those actions inactive, and OnClose detaches the grid and
 * presenter, so it must be the last call on the control.
 */
using MilaRo;
using Aplicacion.Controls;
using Aplicacion.EventsArgs;
using Aplicacion.Model;
using Aplicacion.Presenters;
using Aplicacion.Views.Impresion;
using GlobalesClientes;
using Infragistics.Windows.DataPresenter;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Aplicacion.Views
{
    /// <summary>
    /// Lógica de interacción para ctlBalance.xaml
    /// </summary>
    public partial class ctlBalance : UserControl, IFormControlBarraPrincipal
    {
        private string _menuName;
        /// <summary>
        /// Storing the menu name also notifies the state flag, so the state changes each time this
        /// property is set, including through AplicaSeguridad.
        /// </summary>
        public string MenuName
        {
            get
            {
                return _menuName;
            }
            set
            {
                _menuName = value;
                // despues de fjarle el menu a este control se lanza el siguiente evento
                ESTADO.EstadoCambiado();
            }
        }

        public void AplicaSeguridad(string menuName)
        {
            // The name is assigned before the security rules are applied, so EstadoCambiado fires
            // first and AplicaSeguridad then works on the new menu name.
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }

        /// <summary>
        /// Created by its field initializer, which runs before the constructor body, so the
        /// MenuName setter can use it at any time.
        /// </summary>
        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento();
        
        private BalancePresenter Presenter;

        public ctlBalance()
        {
            // The presenter receives this view and is created before InitializeComponent builds
            // the XAML controls.
            Presenter = new BalancePresenter(this);
            InitializeComponent();
        }

        #region Manejo Botonera

        public void Guardar(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void Cancelar(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void Nuevo(object sender, ExecutedRoutedEventArgs e)
        {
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
            // Nothing is printed until a search has loaded at least one row.
            if (Presenter.ColDatos.Count > 0)
            {
                string observaciones = txtObservaciones.Text;
                
                // Each empty or non-date picker is replaced by the range of the loaded rows:
                // starts use the earliest FechaInicio and ends use the latest FechaFin. For
                // example, with rows starting on days 3 and 7 and no start date picked, the report
                // shows day 3.
                string inicioDetalle = dateInicioDetalle.Value != null && dateInicioDetalle.Value != DBNull.Value && dateInicioDetalle.Value is DateTime ? ((DateTime)dateInicioDetalle.Value).ToShortDateString() : Presenter.ColDatos.Any() ? Presenter.ColDatos.Select(x => x.FechaInicio).Min().ToShortDateString() : string.Empty;
                string finDetalle = dateFinDetalle.Value != null && dateFinDetalle.Value != DBNull.Value && dateFinDetalle.Value is DateTime ? ((DateTime)dateFinDetalle.Value).ToShortDateString() : Presenter.ColDatos.Any() ? Presenter.ColDatos.Select(x => x.FechaFin).Max().ToShortDateString() : string.Empty;
                string inicioAcumulado = dateInicioAcumulado.Value != null && dateInicioAcumulado.Value != DBNull.Value && dateInicioAcumulado.Value is DateTime ? ((DateTime)dateInicioAcumulado.Value).ToShortDateString() : Presenter.ColDatos.Any() ? Presenter.ColDatos.Select(x => x.FechaInicio).Min().ToShortDateString() : string.Empty;
                string finAcumulado = dateFinAcumulado.Value != null && dateFinAcumulado.Value != DBNull.Value && dateFinAcumulado.Value is DateTime ? ((DateTime)dateFinAcumulado.Value).ToShortDateString() : Presenter.ColDatos.Any() ? Presenter.ColDatos.Select(x => x.FechaFin).Max().ToShortDateString() : string.Empty;
                
                // The dates are sent to the print dictionary as short-date strings, together with
                // the notes text and the loaded rows.
                Dictionary<string, object> dt = ImpresionBalanceBehavior.GetDictionary(inicioDetalle, finDetalle, inicioAcumulado, finAcumulado, observaciones, Presenter.ColDatos);

                ImpresorDocumentos documentos = new ImpresorDocumentos(TipoImpresionBehaviorEnum.Balance, dt);
                // All three flags are false and the final text is empty, as
                // ImpresorDocumentos.Imprimir expects.
                documentos.Imprimir(false, false, false, "");
            }
        }

        public void ExportarExcel(object sender, ExecutedRoutedEventArgs e)
        {

            // Exports the grid as currently shown, not ColDatos, using the Excel options held in
            // OAS.
            ExtensoresUtiles.ExportaExcel(this.xamDataGrid1, "BalanceSyS.xlsx",OAS.OpcionesExcel );
        }

        public void ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        {
            // Despite the method name, this writes a Word .docx file of the grid.
            ExtensoresUtiles.ExportaWord(this.xamDataGrid1, "BalanceSyS.docx");
        }

        public void ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        {
        }

        #endregion

        #region IDatosForm

        public void Enfoca()
        {
        }

        public void IniciaDatos()
        {
            // IniciaDatos and ConfiguraBarraHerramientas both register this control with the
            // toolbar in the same way.
            MyAppCommands.ConfiguraBarraHerramientas(this);
        }

        public void ConfiguraBarraHerramientas() { MyAppCommands.ConfiguraBarraHerramientas(this); }

        public void ControlActivado()
        {
            // The control passes false for all six main toolbar button flags when it becomes
            // active.
            OAS.BotonesBarraPrincipal(false, false, false, false, false, false);
        }

        public void OnClose()
        {
            // Detaching the account-selected handler stops the grid from calling back into this
            // view once it is closed.
            this.xamDataGrid1.CuentaSelectedEvent -= new XamDataGridExtension.CuentaSelectedEventHandler(xamDataGrid1_CuentaSelectedEvent);

            this.xamDataGrid1.ViewSettings = null;

            //apuntamos el datacontext a nulo para las vistas que no están cacheadas
            this.xamDataGrid1.DataContext = null;
            this.grdCampos.DataContext = null;

            this.DataContext = null;
            // From here on, Presenter is null, so Imprimir or a search would throw if called after
            // OnClose.
            this.Presenter = null;
        }
        #endregion

        #region Files

        private void btnBuscar_Click(object sender, RoutedEventArgs e)
        {
            // An empty picker becomes an open bound: starts fall back to DateTime.MinValue and
            // ends to DateTime.MaxValue, so no dates at all asks for every period.
            DateTime inicioDetalle = dateInicioDetalle.Value != null && dateInicioDetalle.Value != DBNull.Value && dateInicioDetalle.Value is DateTime ? (DateTime)dateInicioDetalle.Value : DateTime.MinValue;
            DateTime finDetalle = dateFinDetalle.Value != null && dateFinDetalle.Value != DBNull.Value && dateFinDetalle.Value is DateTime ? (DateTime)dateFinDetalle.Value : DateTime.MaxValue;
            DateTime inicioAcumulado = dateInicioAcumulado.Value != null && dateInicioAcumulado.Value != DBNull.Value && dateInicioAcumulado.Value is DateTime ? (DateTime)dateInicioAcumulado.Value : DateTime.MinValue;
            DateTime finAcumulado = dateFinAcumulado.Value != null && dateFinAcumulado.Value != DBNull.Value && dateFinAcumulado.Value is DateTime ? (DateTime)dateFinAcumulado.Value : DateTime.MaxValue;
            List<int> agrupaciones = this.getAgrupaciones();
            // An indeterminate (null) check box counts as unchecked.
            bool chkCuentasSinSaldoChecked = chkCuentasSinSaldo.IsChecked != null && chkCuentasSinSaldo.IsChecked.Value ? true:false;
            this.Presenter.GetBalance(inicioDetalle,finDetalle,inicioAcumulado,finAcumulado,agrupaciones,chkCuentasSinSaldoChecked);
            
            // Clearing the DataContext first makes the grid rebind even when the presenter returns
            // the same collection instance, since assigning an equal value would not raise a
            // change.
            this.xamDataGrid1.DataContext = null;
            this.xamDataGrid1.DataContext = this.Presenter.ColDatos;
        }

        /// <summary>
        /// Busca los items de busqueda
        /// </summary>
        /// <returns>lista de agrupaciones para busqueda</returns>
        private List<int> getAgrupaciones()
        {
            // Check box chkN adds the number N, in ascending order. The list is empty when none is
            // checked, and each number appears at most once.
            List<int> agrupaciones = new System.Collections.Generic.List<int>();

            if (this.chk1.IsChecked != null && this.chk1.IsChecked.Value)
            {
                agrupaciones.Add(1);

            }
            if (this.chk2.IsChecked != null && this.chk2.IsChecked.Value)
            {
                agrupaciones.Add(2);

            }
            if (this.chk3.IsChecked != null && this.chk3.IsChecked.Value)
            {
                agrupaciones.Add(3);

            }
            if (this.chk4.IsChecked != null && this.chk4.IsChecked.Value)
            {
                agrupaciones.Add(4);

            }
            if (this.chk5.IsChecked != null && this.chk5.IsChecked.Value)
            {
                agrupaciones.Add(5);

            }
            if (this.chk6.IsChecked != null && this.chk6.IsChecked.Value)
            {
                agrupaciones.Add(6);

            }
            if (this.chk7.IsChecked != null && this.chk7.IsChecked.Value)
            {
                agrupaciones.Add(7);

            }
            if (this.chk8.IsChecked != null && this.chk8.IsChecked.Value)
            {
                agrupaciones.Add(8);

            }
            if (this.chk9.IsChecked != null && this.chk9.IsChecked.Value)
            {
                agrupaciones.Add(9);

            }
            if (this.chk10.IsChecked != null && this.chk10.IsChecked.Value)
            {
                agrupaciones.Add(10);

            }
            return agrupaciones;
        }
        #endregion

        #region Utils

        void xamDataGrid1_CuentaSelectedEvent(object sender, StringEventArgs e)
        {
            // The account text carried by the event goes to the main view, which opens that
            // account's statement.
            OASView.principal.GetExtractoCuenta(e.Content);
        }
        #endregion

    }
}
