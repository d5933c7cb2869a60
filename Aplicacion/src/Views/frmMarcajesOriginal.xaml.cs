/*
 * Runs the clocking (marcajes) screen as a WPF window that holds little logic of its own and hands
 * most of its work to MarcajesViewModelOriginal, which is its DataContext. Each key press goes
 * first to a PistolaManager, and each finished read is passed to the view model's
 * TratarTextoPistola. Whenever the tab changes, the window decides which of the Anterior/Siguiente
 * buttons to show and where to put focus. Enter or a double-click on the grids runs the same
 * command as the Siguiente button. Leaving a partial-close quantity field makes the view model
 * recalculate its pallet list.
 */
using System.ComponentModel;
using System.Threading;
using System.Windows;
using System.Windows.Threading;
using System.Windows.Input;
using Infragistics.Windows.DataPresenter.Events;
using NordeLin.Extensions;
using CalreNix; 
using System.Windows.Controls;
using Globales; 
using NordeLin.Valoracion;
using BelteFen;
using NordeLin.Extensions;
using NordeLin.Controls;
using NordeLin.Controls.Filtros;
using Seagull.BarTender.Print;

namespace Aplicacion.Views
{
    public partial class frmMarcajesOriginal : Window  , INotifyPropertyChanged,IFormPistola
    {
        /// <summary>
        /// Set in both constructors and cleared by the finalizer, so the Pistola property still has
        /// to handle null.
        /// </summary>
        private Aplicacion.Extensions.PistolaManager _Pistola;
        private ViewModel.MarcajesViewModelOriginal _viewModel;

        /// <summary>
        /// Creates the manager on first access if there is none, so callers never get null here.
        /// </summary>
        public Aplicacion.Extensions.PistolaManager Pistola
        {
            get
            {
                if (_Pistola == null)
                {
                    _Pistola = new Aplicacion.Extensions.PistolaManager();
                }
                return _Pistola;
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        //Inicialización inicial, vista y viewmodels
        //Constructor vista básica
        public frmMarcajesOriginal()
        {
            InitializeComponent();

            _Pistola = new Aplicacion.Extensions.PistolaManager();

            _viewModel = new ViewModel.MarcajesViewModelOriginal();
            // A delegate instead of a copied string, so the view model reads whatever the password
            // box holds at the moment it calls it.
            _viewModel.PasswordHandler = () => passwordBox.Password;
            this.DataContext = _viewModel;

            // Alerts raised by the view model are shown by the UCAlerta control, with text size
            // set below.
            _viewModel.ChangueAlert += UCAlerta.ChangeEvent;
            _Pistola.LecturaTerminadaEvent += LecturaPistolaTerminada;

            UCAlerta.FuenteTexto(40);

        }
        //Constructor vista según botón pulsado
        public frmMarcajesOriginal(Globales.TipoPantallaMarcajesEnum tipo)
        {
            InitializeComponent();
            _Pistola = new Aplicacion.Extensions.PistolaManager();

            // The tipo from the pressed button goes to the view model, so the screen starts in
            // that mode. The wiring after it matches the parameterless constructor.
            _viewModel = new ViewModel.MarcajesViewModelOriginal(tipo);
            _viewModel.PasswordHandler = () => passwordBox.Password;
            this.DataContext = _viewModel;

            _viewModel.ChangueAlert += UCAlerta.ChangeEvent;
            _Pistola.LecturaTerminadaEvent += LecturaPistolaTerminada;

            UCAlerta.FuenteTexto(40);

        }

        /// <summary>
        /// Unhooks both event handlers and drops the references to the view model and the manager.
        /// </summary>
        ~frmMarcajesOriginal()
        {
            _viewModel.ChangueAlert -= UCAlerta.ChangeEvent;
            _Pistola.LecturaTerminadaEvent -= LecturaPistolaTerminada;
            _viewModel = null;
            _Pistola = null;
        }

        private void LecturaPistolaTerminada(object sender, Aplicacion.EventsArgs.StringEventArgs e)
        {
            TratarTextoPistola(e.Content);
        }

        /// <summary>
        /// Public, so a read can also be pushed in directly instead of through
        /// LecturaTerminadaEvent. Either way the text ends in the same view model call.
        /// </summary>
        public void TratarTextoPistola(string texto)
        {

            _viewModel.TratarTextoPistola(texto);

        }

        private void TabControl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            CambioBotonesPrincipales();
        }

        /// <summary>
        /// The guard is needed because SelectionChanged can fire while InitializeComponent is still
        /// building the tab control, before the view model or the buttons exist. Both buttons are
        /// made visible first, and then each case hides only what does not apply.
        /// </summary>
        private void CambioBotonesPrincipales()
        {
            if (_viewModel != null && btnAnterior != null)
            {
                btnAnterior.Visibility = Visibility.Visible;
                btnSiguiente.Visibility = Visibility.Visible;


                // A TabSelected value with no matching case leaves both buttons visible and focus
                // unchanged.
                switch ((GlobalesClientes.PestañasPantallaMarcajes)_viewModel.TabSelected)
                {
                    // On the login tab there is no previous step. The password is cleared so that
                    // a returning operator starts empty.
                    case GlobalesClientes.PestañasPantallaMarcajes.INICIAL:
                        btnAnterior.Visibility = Visibility.Collapsed;
                        txtOperario.Foco();
                        passwordBox.Clear();

                        break;
                    case GlobalesClientes.PestañasPantallaMarcajes.ESPERA_ORDEN:
                        btnSiguiente.Visibility = Visibility.Collapsed;
                        break;
                    case GlobalesClientes.PestañasPantallaMarcajes.PENDIENTES:
                        break;
                    case GlobalesClientes.PestañasPantallaMarcajes.LIBRES:
                        break;
                    case GlobalesClientes.PestañasPantallaMarcajes.EN_CURSO:
                        break;
                    case GlobalesClientes.PestañasPantallaMarcajes.INICIAR_CERRAR:
                        btnSiguiente.Visibility = Visibility.Collapsed;
                        break;
                    case GlobalesClientes.PestañasPantallaMarcajes.OPCIONES_CARGA_LOTES_CERRAR_PALETIZAR:
                        btnSiguiente.Visibility = Visibility.Collapsed;
                        btnEntradaEstocPaletizar.Foco();
                        break;
                    case GlobalesClientes.PestañasPantallaMarcajes.CERRAR_PALETIZAR:
                        btnSiguiente.Visibility = Visibility.Collapsed;
                        btnValidarPalet.Foco();
                        break;
                    case GlobalesClientes.PestañasPantallaMarcajes.SELECCION_OP_CERRAR_PALETIZAR:
                        DataGridOpsCierreParcial.Foco();
                        break;
                }
            }
        }

        // Botón correspondiente a la vista de login. Si se pulsa intro o Enter en la contraseña se realiza login automático
        private void TextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                // Passes null as the command parameter, the same as the other places that trigger
                // Siguiente.
                btnSiguiente.Command.Execute(null);
            }

        }


        // Se mueve el foco al control pasado por parámetro
        private void PutFocusOnControl(System.Windows.Forms.Control element)
        {
            // Focus is requested through the dispatcher at Input priority, so it runs after the
            // events already queued instead of during the current handler.
            if (element != null)
                this.Dispatcher.BeginInvoke(DispatcherPriority.Input, new ThreadStart(() => { element.Focus(); }));
        }


        //Pestaña de listado de operaciones pendientes de marcar
        private void DataGridOperacionesPendientes_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Advances only when the active row is a data record, so a double-click on a header or
            // an empty area does nothing.
            if (OAS.EsDataRecord(DataGridOperacionesPendientes.ActiveRecord))
            {
                btnSiguiente.Command.Execute(null);
            }
        }

        //Pestaña de listado de operaciones en curso
        private void DataGridOperacionesEnCurso_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (OAS.EsDataRecord(DataGridOperacionesEnCurso.ActiveRecord))
            {
                btnSiguiente.Command.Execute(null);
            }
        }

        //Pestaña de listado de operaciones libres
        private void DataGridOperacionesLibres_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (OAS.EsDataRecord(DataGridOperacionesLibres.ActiveRecord))
            {
                btnSiguiente.Command.Execute(null);
            }
        }


        private void cambioCheck(object sender, CellUpdatedEventArgs e)
        {
            // Shows the IsChecked state of the view model's current pending operation in a Windows
            // Forms message box.
            System.Windows.Forms.MessageBox.Show(_viewModel.OperacionPendienteActiva.IsChecked.ToString());
        }


        //Activa el login de administrador con shift-enter
        private void Window_KeyDown(object sender, KeyEventArgs e)
        {
            // Every key reaches the manager before the window does anything else, whatever control
            // has focus. Shift+Enter then flips supervisor mode on or off.
            Pistola.TratarKey(e);
            if (e.Key == Key.Return && e.KeyboardDevice.Modifiers == ModifierKeys.Shift)
            {
                _viewModel.ModoSupervisor = !_viewModel.ModoSupervisor;
              
            }
        }


        //Pestaña cerrar parcialmente op
        private void DataGridOpsCierreParcial_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (OAS.EsDataRecord(DataGridOpsCierreParcial.ActiveRecord))
            {
                btnSiguiente.Command.Execute(null);
            }

        }



        //Pestaña cerrar parcialmente op
        private void lngNumPaletsCierreParcial_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            // LostKeyboardFocus also fires when focus moves between a control's own inner parts.
            // The recalculation runs only once focus has left the whole field.
            if (!lngNumPaletsCierreParcial.IsKeyboardFocusWithin)
            {
                RecalcularListPalets();
            }
        }

        //Pestaña cerrar parcialmente op
        private void lngNumCajasCierreParcial_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            if (!lngNumCajasCierreParcial.IsKeyboardFocusWithin)
            {
                RecalcularListPalets();
            }
        }

        
        //Pestaña cerrar parcialmente op
        private void dblUnidadesCierreParcial_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            if (!dblUnidadesCierreParcial.IsKeyboardFocusWithin)
            {
                RecalcularListPalets();
            }
        }

        /// <summary>
        /// Shared by the three partial-close fields (pallets, boxes, units), so any of them
        /// refreshes the assigned pallet list the same way.
        /// </summary>
        private void RecalcularListPalets()
        {
            _viewModel.RecalculaListaPaletsAsignados();
        }



        //Pestaña de cerrar op parcialmente
        private void DataGridRepartoTiempos_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Enter handling inside the time-split grid is left to OAS.IntroEnDataGrid.
            OAS.IntroEnDataGrid(DataGridRepartoTiempos, e);
        }

        //Pestaña de cerrar op parcialmente
        private void DataGridRepartoTiempos_RecordUpdated(object sender, RecordUpdatedEventArgs e)
        {

        }

        //Pestaña de cerrar op parcialmente
        private void DataGridRepartoTiempos_CellUpdated(object sender, CellUpdatedEventArgs e)
        {
            // After each edited cell the view model recomputes the distributed time, so totals
            // follow every change.
            _viewModel.RefrescaTiempoRepartido();
        }



        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // Puts the cursor in the operator field when the window opens, the first step of the
            // login sequence.
            txtOperario.Focus();
        }

        private void txtCodigo_KeyDown(object sender, KeyEventArgs e)
        {
           
            // Enter in the operator code moves on to the password. Enter there then runs
            // Siguiente, which completes the login.
            if (e.Key == Key.Return || e.Key == Key.Return )
            {
                passwordBox.Foco();
            }
        }
     

        private void DataGridOpsCierreParcial_KeyDown(object sender, KeyEventArgs e)
        {
            // Keyboard version of the double-click: Enter on a data record in the partial-close
            // grid advances to the next step.
            if ((e.Key == Key.Return || e.Key == Key.Return)  && OAS.EsDataRecord(DataGridOpsCierreParcial.ActiveRecord))
            {
                btnSiguiente.Command.Execute(null);
            }
        }

        private void BtnImprimirEtiquetaPalet_Click(object sender, RoutedEventArgs e)
        {
           

        }

        /// BARTENDER ETIQUETAS
        private void btnImprimir_OnClick(object sender, RoutedEventArgs e)
        {
            // Each print button sits inside a pallet row, so its DataContext is that Palet. If it
            // is something else, the as cast yields null and null is passed to Imprimir.
            Palet palet = ((System.Windows.Controls.Button)sender).DataContext as Palet;
            _viewModel.Imprimir(palet);
        }
    }
}
