/*
 * Drives a weight-control screen: a grid tab lists weighing sessions and a form tab records new
 * sample weights, with most work passed to ControlPesosStudentViewModel. The view model raises
 * events for each weight, the end of a session and a missing operator, and the handlers here show
 * one coloured message per event. Weights come from a serial scale, from manual entry in
 * txtPesoBascula, or from a generator that fills the session with random values. The ESTADO flags
 * follow the toolbar commands: consult on start, NUEVO on new or edit, and editing allowed only
 * while a grid row is active.
 */
using Aplicacion.EventsArgs;
using Aplicacion.ViewModel;
using CalreNix;
using Globales;
using GlobalesClientes;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Infragistics.Windows.DataPresenter;
using MilaRo;
using System.Data;
using System.Windows.Threading;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Controls;
using System.IO.Ports;
using System.Text.RegularExpressions;
using Aplicacion.Extensions;
using Aplicacion.Model;
using EasySII;

namespace Aplicacion.Views
{
    public partial class CtlControlPesosStudentGenerador : Interfaces.IMantenimientosPagFiltrado, Interfaces.IFormDatos, IFormControlBarraPrincipal, IFormControl
    {
        string _menuName;
        public string MenuName
        {
            get
            {
                return (_menuName);
            }
            set
            {
                // Every menu name change is reported to ESTADO so it can refresh its state.
                _menuName = value;
                this.ESTADO.EstadoCambiado();
            }
        }

        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName;
            this.ESTADO.AplicaSeguridad(menuName);
        }

        private const string MSG_INICIAL = "Guarde la información de la pesada y podrà empezar a realizar el control de pesos.";
        private const string MSGT_TARA = "Actualmente esta realizando pesadas para la tara del embase del producto.";
        private const string MSGT_PESOS = "Proceso de pesado de muestras.";
        private const string MSGT_PESO_INCORRECTO = "Peso incorecto.";
        private const string MSGT_PESADA_INVALIDA = "Se ha superado el máximo de errores permitidos.";
        private const string MSGT_PESADA_VALIDA = "Se ha completado el proceso de validación correctamente.";
        /// <summary>
        /// Fixed for this screen and copied into the search filter's Tipo in BBBusquedaClick, so
        /// only sessions of this control type are listed.
        /// </summary>
        private Globales.TipoControlPesosEnum tipoControl = Globales.TipoControlPesosEnum.Student;
        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento();
        private ControlPesosStudentViewModel _viewModel;


        #region Constructor
        public CtlControlPesosStudentGenerador()
        {
            // The screen opens in consult mode; Nuevo and Editar switch it to NUEVO.
            ESTADO.Flag = Globales.EnumFlagsEstadoMantenimiento.CONSULTA;

            try
            {
                // BB is a named XAML element that only exists after InitializeComponent, so it is
                // assigned again below once the tree is built.
                _viewModel = new ControlPesosStudentViewModel()
                {
                    Bb = BB,
                    View = this,
                };
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }



            InitializeComponent();
            _viewModel.Bb = BB;
            _viewModel.View = this;
            // Set after the view model is complete so the XAML bindings resolve against it.
            DataContext = _viewModel;

            _viewModel.PesoIncorrecto += PesoIncorrecto;
            _viewModel.PesoCorrecto += PesoCorrecto;
            _viewModel.PesadaCompletada += PesadaCompletada;
            _viewModel.ErrorOperario += ErrorOperario;
            _viewModel.GetWPagCompletedFiltrado += GetWPagCompleted;
        }

        private void GetWPagCompleted(object sender, BooleanEventArgs e)
        {
            // Forwards the view model's paged-search result to the boolean overload of SetBBValue
            // at the end of the file.
            SetBBValue(e.VariableBooleana);
        }
        #endregion

        #region ValidacioPesos
        void PesoCorrecto()
        {
            SetMsg(Msgs.MsgSuccess, MSGT_PESOS);
        }

        void ErrorOperario()
        {
            SetMsg(Msgs.MsgDanger, "No se pueden guardar pesos si no se ha seleccionado un Operario.");
            Extensions.LiteralManager.LiteralList.AddError("No se pueden guardar pesos si no se ha seleccionado un Operario.");
            MyAppCommands.ShowMessages();

        }

        void PesadaCompletada(bool valida)
        {
            if (!valida)
            {
                SetMsg(Msgs.MsgDanger, MSGT_PESADA_INVALIDA);
            }
            else
            {
                SetMsg(Msgs.MsgSuccess, MSGT_PESADA_VALIDA);
            }
            // The message is shown before the view model closes the session, and the same validity
            // flag is passed on.
            _viewModel.CerrarPesada(valida);
        }

        void AplicarEfecto(Window win)
        {
            var blur = new System.Windows.Media.Effects.BlurEffect();
            blur.Radius = 5;
            win.Effect = blur;
        }

        void QuitarEfecto(Window win)
        {
            win.Effect = null;
        }

        void PesoIncorrecto()
        {
            SetMsg(Msgs.MsgWarning, MSGT_PESO_INCORRECTO);
        }

        #endregion

        #region Eventos Forms Static Principal
        public void Guardar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            _viewModel.Guardar();
        }

        public void Cancelar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            // Returns to the grid tab and turns off editing; unsaved form values are left as they
            // are.
            Tabs.SelectedIndex = Tabs.Items.IndexOf(TabGrid);
            this.ESTADO.PuedeEditar(false);
        }

        public void Nuevo(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            this.ESTADO.Flag = Globales.EnumFlagsEstadoMantenimiento.NUEVO;
            _viewModel.Nuevo();
            Tabs.SelectedIndex = Tabs.Items.IndexOf(TabFormulari);
            SetMsg(Msgs.MsgInfo, MSG_INICIAL);
        }

        public void Duplicar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {

        }

        public void Editar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            _viewModel.Editar();
            // Editing uses the same NUEVO flag as Nuevo, so both show the form tab in the same
            // state.
            this.ESTADO.Flag = Globales.EnumFlagsEstadoMantenimiento.NUEVO;
            Tabs.SelectedIndex = Tabs.Items.IndexOf(TabFormulari);
        }

        public void Borrar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
        }

        public void Imprimir(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
        }

        public void ExportarExcel(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            ExtensoresUtiles.ExportaExcel(this.xamDataGrid1,OAS.OpcionesExcel);
        }

        public void ExportarXPS(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {

        }

        public void ImprimirGrid(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {

        }

        public void IniciaDatos()
        {

        }

        public void ControlActivado()
        {
        }

        public void OnClose()
        {
            // Only an open port is released; if the scale was never used the port object is never
            // created here.
            if (_SerialBascula != null && _SerialBascula.IsOpen) desconectarBascula();
        }

        public void Busqueda()
        {
        }

        public void ConfiguraBarraHerramientas()
        {
        }

        public void SetBBValue(ushort nPag)
        {}

        public void SetVisibilityBB(Int32 nPags, ushort nPag)
        {}

        #endregion

        #region Eventos Forms
        void BBBusquedaClick(object sender, EventArgs e)
        {
            _viewModel.Filtro = BB.Filtro;
            // The enum is stored as a byte, so its underlying value must fit in 0 to 255.
            _viewModel.Filtro.Tipo =(byte) this.tipoControl;
            _viewModel.BusquedaTotal(BB.txtFiltro.Text);
        }

        private void TestT(object sender, RoutedEventArgs e)
        {

        }

        private void ButtonBase_OnClick(object sender, RoutedEventArgs e)
        {
            // Adds the value currently in txtPesoBascula, whether it was typed in or filled in by
            // the scale.
            _viewModel.AddPesada(txtPesoBascula.Value.ToDecimal());
        }

        private void uCArticuloDescripcionArticuloChanged(object sender, EventArgs e)
        {
            var articulo = OAS.GetArticuloEntity(_viewModel.Entitat.Fk_articulo);

            if (articulo != null)
            {
                // A missing theoretical weight gives a nominal weight of 0.
                _viewModel.PesoNominal = articulo.Peso_teorico.GetValueOrDefault();
                DescArticulo.Content = articulo.Descripcion;
            }
            else DescArticulo.Content = "Sin artículo";
        }

        private void btnBuscarMaquina_Click(object sender, RoutedEventArgs e)
        {
            frmConsulta frmCon = new frmConsulta();
            var sel = frmCon.consulta(new string[] { "Codigo", "Descripcion" }, new string[] { "Codigo", "Descripción" }, "Maquinas", "");
            // The first selected value is the code and the second the description; an empty
            // selection clears both boxes.
            txtCodigoMaquina.Text = sel.Any() ? sel[0] : string.Empty;
            txtDescripcionMaquina.Text = sel.Count() > 1 ? sel[1] : string.Empty;
        }

        private void txtCodigoMaquina_TextChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtCodigoMaquina.Text))
            {
                // Codes are compared as text, so the code must match exactly; with no match the
                // description is cleared.
                var maquina = OAS.colMaquinas.Any(x => x.Codigo.ToString() == txtCodigoMaquina.Text) ? OAS.colMaquinas.Where(x => x.Codigo.ToString() == txtCodigoMaquina.Text).Select(x => x.Descripcion).FirstOrDefault() : string.Empty;
                txtDescripcionMaquina.Text = maquina;
            }
            else
            {
                // The null check covers the case where this fires before txtDescripcionMaquina has
                // been created.
                if (txtDescripcionMaquina != null) txtDescripcionMaquina.Text = string.Empty;
            }
        }

        private void txtCodigoMaquina_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == System.Windows.Input.Key.F12)
            {
                btnBuscarMaquina_Click(sender, e);
            }
        }

        private void ctdOPLostFocus(object sender, RoutedEventArgs e)
        {
            _viewModel.SetValidacion();
        }

        private void SetMsg(Msgs msg, string text = "")
        {
            // All four message panels are hidden first, so at most one is visible; for example
            // SetMsg(Msgs.MsgWarning, MSGT_TARA) leaves only the warning panel showing the tare
            // text.
            MsgDanger.Visibility = MsgInfo.Visibility = MsgSuccess.Visibility = MsgWarning.Visibility = Visibility.Collapsed;
            switch (msg)
            {
                case Msgs.MsgWarning:
                    MsgWarning.Visibility = Visibility.Visible;
                    MsgWarningText.Text = text;
                    break;
                case Msgs.MsgDanger:
                    MsgDanger.Visibility = Visibility.Visible;
                    MsgDangerText.Text = text;
                    break;
                case Msgs.MsgSuccess:
                    MsgSuccess.Visibility = Visibility.Visible;
                    MsgSuccessText.Text = text;
                    break;
                case Msgs.MsgInfo:
                    MsgInfo.Visibility = Visibility.Visible;
                    MsgInfoText.Text = text;
                    break;
            }

        }

        enum Msgs
        {
            MsgDanger,
            MsgSuccess,
            MsgInfo,
            MsgWarning,
        }
        #endregion

        #region CommunicationsBascula
        private SerialPort SerialBascula
        {
            get
            {
                // The port is built on first use and then reused from the field.
                return _SerialBascula ?? (_SerialBascula = generateSerialPortBascula());
            }
        }

        SerialPort generateSerialPortBascula()
        {
            // For example a stored port value of 3 gives "COM3".
            var comName = $"COM{ OAS.ParametrosGeneralesPorPC.Bascula_OP_PuertoCOM}";
            var databits = int.Parse(OAS.ParametrosGeneralesPorPC.Bascula_OP_Bits_Datos);
            // "2" and "1.5" are mapped exactly; any other text, including "1", gives one stop bit.
            var stopbits = OAS.ParametrosGeneralesPorPC.Bascula_OP_Bits_Parada == "2" ? StopBits.Two : OAS.ParametrosGeneralesPorPC.Bascula_OP_Bits_Parada == "1.5" ? StopBits.OnePointFive : StopBits.One;
            // This value fills the SerialPort constructor's baud rate argument; int.Parse throws
            // if it or the data bits setting is not numeric.
            var messageBits = int.Parse(OAS.ParametrosGeneralesPorPC.Bascula_OP_Bits_Segundo);
            // "Ninguna" gives no parity and "Par" gives even; any other value gives odd parity.
            var parity = OAS.ParametrosGeneralesPorPC.Bascula_OP_Paridad == "Ninguna" ? Parity.None : OAS.ParametrosGeneralesPorPC.Bascula_OP_Paridad == "Par" ? Parity.Even : Parity.Odd;
            return new SerialPort(comName, messageBits, parity, databits, stopbits);
        }

        private void serial_ErrorReceived(object sender, SerialErrorReceivedEventArgs e)
        {
            // The error event is received but produces no visible effect.
            e.ToString();
        }

        private SerialPort _SerialBascula;
        /// <summary>
        /// SerialPort raises DataReceived on a worker thread, so the read happens here and the UI
        /// update is posted to the dispatcher.
        /// </summary>
        private void serial_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            SerialPort spBascula = (SerialPort)sender;
            if (spBascula == null || spBascula.IsOpen == false) return;

            string text;

            try
            {
                // ReadLine blocks until a full line arrives, so each update shows one whole
                // reading from the scale.
                text = spBascula.ReadLine();
                this.Dispatcher.BeginInvoke(DispatcherPriority.Normal, new ThreadStart(() =>
                {
                    if (text.Length > 0)
                    {
                        // With no configured pattern, "(.*)" takes the whole line.
                        var cadena = OAS.ParametrosGeneralesPorPC.RegexCadenaBascula.IsNullOrEmptyOrWhiteSpace() ? @"(.*)" : OAS.ParametrosGeneralesPorPC.RegexCadenaBascula;
                        // RightToLeft makes the search start from the end of the line, so the last
                        // match in the reading is used.
                        var match = Regex.Match(text, cadena, RegexOptions.RightToLeft);
                        if (match.Length > 0)
                        {
                            // Dots become commas to match a comma decimal separator, e.g. "12.5"
                            // is shown as "12,5".
                            txtPesoBascula.Text = match.Value.Replace(".", ",");
                        }
                    }
                }));
            }
            catch (Exception ex)
            {
                // This one HResult is ignored without a message; any other failure is shown to the
                // user.
                if (ex.HResult == -2147023901)
                {
                    return;
                }
                var inner = ex.InnerException != null ? ex.Message + " - " + ex.InnerException.Message : ex.Message;
                MessageBox.Show("ERROR INESPERADO AL RECIBIR DATOS DE BÁSCULA: " + inner);
            }
        }
        void desconectarBascula()
        {
            // Handlers are removed before closing so no further readings reach the form.
            SerialBascula.DataReceived -= serial_DataReceived;
            SerialBascula.ErrorReceived -= serial_ErrorReceived;
            SerialBascula.Close();
            SerialBascula.Dispose();
            // Re-enabling the weight box marks the scale as disconnected; btnConectarBasculaClick
            // reads this state.
            txtPesoBascula.IsEnabled = true;
        }

        void conectarBascula()
        {
            if (ValidateCanOpenPortBascula() == false) return;
            try
            {
                // Handlers are attached before Open so the first reading is not missed.
                SerialBascula.DataReceived += serial_DataReceived;
                SerialBascula.ErrorReceived += serial_ErrorReceived;
                SerialBascula.Open();
                // Disabling manual entry marks the scale as connected and keeps typing from
                // competing with scale readings.
                txtPesoBascula.IsEnabled = false;
            }
            catch (Exception e)
            {
                // After a failed open, the handlers are detached again and the port is closed.
                if (_SerialBascula != null)
                    desconectarBascula();
                MessageBox.Show("Error al conectar con la báscula. Vuelva a intentarlo " + e.Message);
            }
        }

        private bool ValidateCanOpenPortBascula()
        {
            // All five scale settings must be filled in before any port is built, otherwise
            // generateSerialPortBascula could not parse them.
            if (string.IsNullOrEmpty(OAS.ParametrosGeneralesPorPC.Bascula_OP_PuertoCOM) || string.IsNullOrEmpty(OAS.ParametrosGeneralesPorPC.Bascula_OP_Bits_Datos) || string.IsNullOrEmpty(OAS.ParametrosGeneralesPorPC.Bascula_OP_Bits_Parada) || string.IsNullOrEmpty(OAS.ParametrosGeneralesPorPC.Bascula_OP_Bits_Segundo) || string.IsNullOrEmpty(OAS.ParametrosGeneralesPorPC.Bascula_OP_Paridad))
            {
                MyAppCommands.ShowAllMessages(new Globales.LiteralList() { new BelteFen.Literal("Indique los parámetros de la báscula en la pantalla de parámetros generales", BelteFen.TypeLiteralEnum.Error) });
                return false;
            }

            // The configured name must match one of the ports that exist on this machine, e.g.
            // "COM3".
            string[] names = SerialPort.GetPortNames();

            bool puertoOk = false;
            var comName = $"COM{ OAS.ParametrosGeneralesPorPC.Bascula_OP_PuertoCOM}";

            foreach (string name in names)
            {
                if (name == comName)
                {
                    puertoOk = true;
                }
            }

            if (!puertoOk)
            {
                MyAppCommands.ShowAllMessages(new Globales.LiteralList() { new BelteFen.Literal("El puerto indicado no está abierto", BelteFen.TypeLiteralEnum.Error) });
                return false;
            }

            return true;
        }

        private void btnConectarBasculaClick(object sender, RoutedEventArgs e)
        {
            // An enabled weight box means no scale is connected, so the button toggles between
            // connecting and disconnecting.
            if (txtPesoBascula.IsEnabled)
            {
                conectarBascula();
            }
            else
            {
                desconectarBascula();
            }
        }
        #endregion

        private void Button_IsEnabledChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Skips when no view model exists, since Tarando cannot be read.
            if (_viewModel == null)
            {
                return;
            }
            // The message follows the phase: a warning while tare weighings are taken, success
            // during sample weighings.
            if (_viewModel.Tarando)
            {
                SetMsg(Msgs.MsgWarning, MSGT_TARA);
            }
            else SetMsg(Msgs.MsgSuccess, MSGT_PESOS);

        }



        private void OPCcontrolPesosOnRecordActivated(object sender, RecordActivatedEventArgs e)
        {
            // Selecting a grid row allows editing; Cancelar turns this off again.
            this.ESTADO.PuedeEditar(true);
        }

        private void BtnBorrarLineaClick(object sender, RoutedEventArgs e)
        {
            // Acts on the row whose button was clicked.
            OP_control_pesos_linea linea = ((sender as FrameworkElement)?.DataContext as DataRecord)?.DataItem as OP_control_pesos_linea;
            // Rows that are not OP_control_pesos_linea leave linea null and nothing is removed.
            if (linea != null)
                _viewModel.DesactivarLinea(linea.Id, true);
        }

        void ButtonGenerarOnClick(object sender, RoutedEventArgs e)
        {
            decimal pesoMax, pesoMin;
            pesoMin = 0;
            pesoMax = 0;

            // No weights are generated until an operator is selected.
            if (_viewModel.Operario == null)
            {
                System.Windows.MessageBox.Show("Selecciona operario");
                return;
            }
            Task.Run(() =>
            {
                this.Dispatcher.Invoke(() =>
                {
                    // The target is the accumulated sample count plus the configured tare
                    // weighings; the count is read again on each pass, so the loop stops once
                    // enough active lines exist.
                    while (_viewModel.ColLineasActivas.Count() < (_viewModel.ValidacionActual.Muestras_acumuladas + OAS.ParametrosGenerales.Pesadas_tara))
                    {
                        // Tare weighings come first, so the tare range is used until NTaras
                        // reaches the configured number.
                        if (_viewModel.ColLineas.NTaras < OAS.ParametrosGenerales.Pesadas_tara)
                        {
                            pesoMax = TaraMax.Value.ToDecimal();
                            pesoMin = TaraMin.Value.ToDecimal();
                        }
                        else
                        {
                            pesoMax = PesMax.Value.ToDecimal();
                            pesoMin = PesMin.Value.ToDecimal();
                        }
                        var devVal = new Random().NextDouble();
                        // A uniform value in the range: with min 10, max 12 and devVal 0.25 the
                        // weight is 10 + 0.25 × 2 = 10.5.
                        _viewModel.AddPesada(pesoMin + devVal.ToDecimal() * (pesoMax - pesoMin));
                        // Each generated weight is followed by a 100 ms pause.
                        System.Threading.Thread.Sleep(100);
                    }
                    return;
                });
            });
        }

        void ButtonDeleteOnClick(object sender, RoutedEventArgs e)
        {
            Task.Run(() =>
            {
                // The session is reopened by clearing its closing date before all active lines are
                // turned off and the result saved.
                _viewModel.Entitat.Fecha_cierre = null;
                foreach (var itemdelete in _viewModel.ColLineasActivas)
                {
                    // The silent variant is used for each line so that many lines are removed in
                    // one pass before the single save.
                    _viewModel.DesactivarLineaSilent(itemdelete.Id);
                }
                _viewModel.Guardar();
            });
        }

        public void SetBBValue(bool EstaBuscando)
        {
            // The text uses the grid's record count, e.g. 42 records gives "42 registros".
            int r = this.OPCcontrolPesos.Records.Count().ToInt();
            string txt = r.ToString() + " registros";

            // While a search runs, the count is shown as progress; at the end the bar is reset
            // with the total, the grid re-sorted and the wait indicator stopped.
            if (EstaBuscando)
            {
                BB.PB.Value = r;
                BB.SetStringEstado(r);
            }
            else
            {
                BB.SetValueZero(txt);
                this.OPCcontrolPesos.Records.RefreshSort();
                OASView.principal.StartStopWait(false);
            }
        }
    }
}
