/*
 * Edits payment-method records (Formas_de_pago) in a WPF user control. A FormasPagoPresenter owns
 * the active entity and the record collection, and the control binds grdCampos to the entity and
 * xamDataGrid1 to the collection. Toolbar commands arrive through the IFormControl members and are
 * forwarded to the presenter. Activating a grid row reloads that record and switches ESTADO to
 * editing, while NuevoDato starts a new one. IniciaDatos must run before anything is bound, and
 * OnClose detaches the handlers and drops the presenter, so no presenter-backed member can be used
 * afterwards.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using CalreNix;
using Globales;
using GlobalesClientes;
using System.Windows.Threading;
using Aplicacion.Interfaces;
using System.Collections.ObjectModel;
using Aplicacion.Presenters;
using System.Linq;

namespace Aplicacion
{
    public partial class ctlPersonasArticulosExternos : UserControl, IMantenimientos, IFormDatos, IFormControlBarraPrincipal, IFormControl
    {
        #region control de seguridad
        private string _menuName;
        public string MenuName
        {
            get { return _menuName; }
            // Every assignment notifies ESTADO through EstadoCambiado, even one that leaves the
            // value unchanged.
            set { _menuName = value; ESTADO.EstadoCambiado(); }
        }
        public void AplicaSeguridad(string menuName)
        {
            // The name is stored first, so ESTADO is notified of the change before it applies the
            // security rules for that menu.
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }
        #endregion

        private Presenters.FormasPagoPresenter Presenter;
        /// <summary>
        /// Maintenance-state tracker shared by the whole control: the constructor marks it as a
        /// simple maintenance, and row activation moves it to EDITANDO.
        /// </summary>
        FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(true, true, false, false, true, false);

        #region constructor
        public ctlPersonasArticulosExternos()
            : base()
        {
            InitializeComponent();
            // The presenter is created after InitializeComponent and receives this control, but
            // its data is loaded only later, in IniciaDatos.
            Presenter = new Presenters.FormasPagoPresenter(this);
            ESTADO.EsMantenimientoSimple=true;
            xamDataGrid1.RecordActivated += new EventHandler<RecordActivatedEventArgs>(xamDataGrid1_RecordActivated);
            BB.BusquedaClick += new EventHandler(BB_BusquedaClick);
        }
        #endregion

        #region propiedades
        /// <summary>
        /// Both properties read through the presenter on each access, so after RefreshEntity or
        /// NuevoDato they return whatever objects the presenter now holds rather than cached ones.
        /// </summary>
        Formas_de_pago _DatoActivo { get { return Presenter.Entitat; } }
        ObservableCollection<Formas_de_pago> _colDatos { get { return Presenter.ColDatos; } }
        #endregion

        #region eventos de la interface IFormControl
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
            xamDataGrid1.ImprimirGrid();
        }

        void IFormControl.IniciaDatos()
        {
            // The data is loaded first and both views are bound afterwards; the constructor binds
            // nothing, so the form stays empty until this runs.
            Presenter.IniciaDatos();
            grdCampos.DataContext = _DatoActivo;
            xamDataGrid1.DataContext = _colDatos;
        }

        void IFormControl.ControlActivado()
        {
        }

        public void OnClose()
        {
            Presenter.OnClose();
            // Unsubscribing with new delegate instances still removes the handlers added in the
            // constructor, because delegates compare equal by target and method.
            xamDataGrid1.RecordActivated -= new EventHandler<RecordActivatedEventArgs>(xamDataGrid1_RecordActivated);
            BB.BusquedaClick -= new EventHandler(BB_BusquedaClick);
            xamDataGrid1.ViewSettings = null;
            xamDataGrid1.DataContext = null;
            grdCampos.DataContext = null;
            this.DataContext = null;

            // After this, Busqueda, GuardarDato and every other member that uses Presenter would
            // throw, so OnClose has to be the last call.
            Presenter = null;
        }
        #endregion

        private void BB_BusquedaClick(object sender, EventArgs e)
        {
            Busqueda();
        }

        public void Busqueda()
        {
            // The search bar's filter text is passed unchanged to the presenter's full search.
            Presenter.BusquedaTotal(BB.txtFiltro.Text);
        }

        public void SetVisibilityBB(int nPags, ushort nPag)
        {
            BB.SetVisibilityBB(nPags, nPag);
        }
        public void SetBBValue(ushort nPag)
        {
            // Page 0 shows a record count instead of progress: with 25 rows in the grid the bar
            // reads "25 registros". Any other page sets the progress bar value and the status
            // text.
            if ((nPag == 0))
            {
                string qRegistros = xamDataGrid1.Records.Count().ToString() + " registros";
                BB.SetValueZero(qRegistros);
                return;
            }
            BB.PB.Value = nPag;
            SetStringEstado(nPag);
        }
        public void SetStringEstado(ushort nPag)
        {
            BB.SetStringEstado(nPag);
        }

        void xamDataGrid1_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
            // Activations for which OAS.EsDataRecord returns false are skipped, since the cast
            // below needs a DataRecord.
            if (OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
            {
                // The code field is locked for existing records and unlocked only in NuevoDato, so
                // a loaded record's key cannot be edited here.
                lngCodigo.IsEnabled = false;
                Formas_de_pago n = (Formas_de_pago)((DataRecord)xamDataGrid1.ActiveRecord).DataItem;
                // The refresh by Codigo runs while tracking is paused on the active entity.
                // StartTracking is then called on whatever entity Presenter.Entitat returns after
                // the refresh.
                _DatoActivo.StopTracking();
                //Refrescar datos
                Presenter.RefreshEntity(n.Codigo);
                _DatoActivo.StartTracking();
                ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.EDITANDO);
                //Muestra los datos activos en la parte de los campos
                RefrescaContextos();
            }
        }

        #region generales

        private void GuardarDato()
        {
            Presenter.Guardar();
            MyAppCommands.ShowMessages();
        }

        private void NuevoDato()
        {
            Presenter.NuevoDato();
            // The code field is enabled and focused so the key of the new record is entered first;
            // both views are then rebound to the presenter's current entity.
            lngCodigo.IsEnabled = true;
            lngCodigo.Focus();
            RefrescaContextos();
        }

        #region refrescar contextos

        private void RefrescaContextos()
        {
            // Setting DataContext again is what moves grdCampos onto a different entity object
            // when the presenter has replaced it.
            grdCampos.DataContext = _DatoActivo;
            xamDataGrid1.DataContext = _colDatos;
        }
        #endregion

        private void BorrarDato()
        {
            Presenter.BorrarDato();
            MyAppCommands.ShowMessages();
        }
        #endregion

        public void ConfiguraBarraHerramientas()
        {
            MyAppCommands.ConfiguraBarraHerramientas(this);
        }

        private void cboNumVencimientos_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            // Returns early while dblVenc1_pc is still unassigned, which can happen if
            // ValueChanged fires while InitializeComponent is loading the XAML.
            if (dblVenc1_pc == null) return;
            // Each percentage/lngVenc pair is enabled when its index is at most the chosen count.
            // For example, 3 enables pairs 1 to 3 and disables 4 to 12, 0 or less disables all
            // twelve, and 12 or more enables all of them.
            int numVencimientos = cboNumVencimientos.Value.ToInt();
            dblVenc1_pc.IsEnabled = (numVencimientos >= 1);
            lngVenc1.IsEnabled = (numVencimientos >= 1);
            dblVenc2_pc.IsEnabled = (numVencimientos >= 2);
            lngVenc2.IsEnabled = (numVencimientos >= 2);
            dblVenc3_pc.IsEnabled = (numVencimientos >= 3);
            lngVenc3.IsEnabled = (numVencimientos >= 3);
            dblVenc4_pc.IsEnabled = (numVencimientos >= 4);
            lngVenc4.IsEnabled = (numVencimientos >= 4);
            dblVenc5_pc.IsEnabled = (numVencimientos >= 5);
            lngVenc5.IsEnabled = (numVencimientos >= 5);
            dblVenc6_pc.IsEnabled = (numVencimientos >= 6);
            lngVenc6.IsEnabled = (numVencimientos >= 6);
            dblVenc7_pc.IsEnabled = (numVencimientos >= 7);
            lngVenc7.IsEnabled = (numVencimientos >= 7);
            dblVenc8_pc.IsEnabled = (numVencimientos >= 8);
            lngVenc8.IsEnabled = (numVencimientos >= 8);
            dblVenc9_pc.IsEnabled = (numVencimientos >= 9);
            lngVenc9.IsEnabled = (numVencimientos >= 9);
            dblVenc10_pc.IsEnabled = (numVencimientos >= 10);
            lngVenc10.IsEnabled = (numVencimientos >= 10);
            dblVenc11_pc.IsEnabled = (numVencimientos >= 11);
            lngVenc11.IsEnabled = (numVencimientos >= 11);
            dblVenc12_pc.IsEnabled = (numVencimientos >= 12);
            lngVenc12.IsEnabled = (numVencimientos >= 12);
        }

        private void cboContrapartidaPagos_GotFocus(object sender, RoutedEventArgs e)
        {
            // The account list is assigned on every focus rather than at construction, so the
            // combo shows OAS.colCuentas as it is when the user enters the field.
            cboContrapartidaPagos.ItemsSource = OAS.colCuentas;
        }

        private void cboContrapartidaCobros_GotFocus(object sender, RoutedEventArgs e)
        {
            // Same lazy assignment of OAS.colCuentas as for cboContrapartidaPagos.
            cboContrapartidaCobros.ItemsSource = OAS.colCuentas;
        }

        private void cboCodigoEFactura_GotFocus(object sender, RoutedEventArgs e)
        {
            // The e-invoice code list is likewise assigned only when the combo gets focus.
            cboCodigoEFactura.ItemsSource = EnumColecciones.ColEstandarEFactura;
        }

    }
}
