/*
 * A WPF user control for weighing checks: it lists weighing-control headers in a paged grid and
 * edits one record on a form tab, where each weight is added as a line that the view model checks.
 * Weights arrive either by hand in the weight editor or from a serial scale, whose readings are
 * parsed on the UI thread into that editor. Barcode-reader keystrokes are routed through a
 * PistolaNewManager, and a finished read either loads a production order or records a bottle
 * weighing. The view model reports results back through events (wrong weight, correct weight,
 * finished weighing, missing operator, free messages), and the control turns them into a coloured
 * banner or a blurred modal. Editing state lives in a single FlagEstadoMantenimiento that the
 * toolbar commands switch between consultation, new and editing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Effects;

using Infragistics.Windows.DataPresenter;
using Aplicacion.Views.Modals;
using BelteFen;
using CalreNix;
using Aplicacion.EventsArgs;
using Aplicacion.Interfaces;
using Aplicacion.Extensions;
using Aplicacion.Model;
using Aplicacion.ViewModel;
using Aplicacion.Views.Impresion;
using System.IO.Ports;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Threading;
using GalaSoft.MvvmLight.Messaging;
using Globales;
using GlobalesClientes;
using Infragistics.Controls.Editors;

namespace Aplicacion.Views
{

    /// <summary>
    /// Lógica de interacción para CtlControlPesosDirecto.xaml
    /// </summary>
    public partial class CtlControlPesosDirecto : UserControl, IMantenimientosPagFiltrado, IFormDatos, IFormControlBarraPrincipal, IMenuAccesosDirectos, IFormControlConMasivo, IActMasiva
    {
        /// <summary>
        /// Receives every keystroke from the two Preview handlers and raises LecturaTerminadaEvent
        /// when a read is complete; that event is wired to TratarTextoPistola.
        /// </summary>
        PistolaNewManager _Pistola;

        #region Implementación campos de la clase IFormSegu
        private string _menuName;

        public string MenuName
        {
            get { return _menuName; }
            // Every menu-name change calls EstadoCambiado so the state object can react to the new
            // menu.
            set
            {
                _menuName = value;
                ESTADO.EstadoCambiado();

            }
        }
        /// <summary>
        /// Stores the menu name through the property, which already notifies the state, and then
        /// asks the state object to apply that menu's permissions.
        /// </summary>
        public void AplicaSeguridad(string menuName)
        {
            this.MenuName = menuName;
            this.ESTADO.AplicaSeguridad(menuName);
        }
        #endregion

        #region Mensajes
        const string MSG_INICIAL = "Guarde la información de la pesada y podrá empezar a realizar el control de pesos.";
        const string MSGT_TARA = "Actualmente esta realizando pesadas para la tara del embase del producto.";
        const string MSGT_PESOS = "Proceso de pesado de muestras.";
        const string MSGT_PESO_INCORRECTO = "Peso incorrecto.";
        const string MSGT_PESADA_INVALIDA = "Se ha superado el máximo de errores permitidos.";
        const string MSGT_PESADA_VALIDA = "Se ha completado el proceso de validación correctamente.";
        #endregion

        Aplicacion.ViewModel.ControlPesosDirectoViewModel _viewModel;
        /// <summary>
        /// Written into the search filter's Tipo in BB_BusquedaClick, so the grid only brings
        /// headers of this control type.
        /// </summary>
        Globales.TipoControlPesosEnum tipoControl = Globales.TipoControlPesosEnum.CollarinDirectoStudentV2;
        /// <summary>
        /// Shared editing state for the whole control; commands switch its flag and PuedeEditar,
        /// and menu and activation events call EstadoCambiado.
        /// </summary>
        FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento();

        #region Constructor
        public CtlControlPesosDirecto()
        {
            //inicialmente los controles están desactivados
            this.ESTADO.CambiaAEstado(Globales.EnumFlagsEstadoMantenimiento.CONSULTA);

            // If the view model cannot be built, the error is shown and the constructor returns
            // before InitializeComponent, so the control stays without its XAML content or any
            // event wiring.
            try
            {
                _viewModel = new ViewModel.ControlPesosDirectoViewModel()
                {
                    Bb = BB,
                    View = this
                };
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }

            InitializeComponent();

            _Pistola = new PistolaNewManager();
            _Pistola.LecturaTerminadaEvent += LecturaPistolaTerminada;

            // BB is a named XAML element and is only assigned inside InitializeComponent, so the
            // value given in the initializer above is set again here once it exists.
            _viewModel.Bb = BB;
            _viewModel.View = this;
            this.DataContext = _viewModel;

            // These subscriptions carry every view-model outcome back to the banner and modals;
            // handlers must be attached before any weighing is added.
            _viewModel.PesoIncorrecto += PesoIncorrecto;
            _viewModel.PesoCorrecto += PesoCorrecto;
            _viewModel.PesadaCompletada += PesadaCompletada;
            _viewModel.ErrorOperario += ErrorOperario;
            _viewModel.Mensaje += Mensaje;
            _viewModel.GetWPagCompletedFiltrado += new BaseModel<OP_control_pesos_cabecera, V_OP_control_pesos_cabecera>.Proxi_GetWPagCompletedFiltrado(GetWPagCompleted);
        }
        #endregion

        #region ControlarSP

        /// <summary>
        /// Called when the paged search reports progress or completion; the flag says whether
        /// fetching is still under way.
        /// </summary>
        private void GetWPagCompleted(object sender, Aplicacion.EventsArgs.BooleanEventArgs e)
        {
            SetBBValue(e.VariableBooleana);
        }
        private void PesoCorrecto()
        {
            SetMsg(Globales.Msgs.Mensaje, MSGT_PESOS);
        }
        /// <summary>
        /// Shows the same text in the banner and adds it to the shared literal list before
        /// displaying the accumulated messages.
        /// </summary>
        private void ErrorOperario()
        {
            SetMsg(Globales.Msgs.Error, "No se pueden guardar pesos si no se ha seleccionado un Operario.");
            LiteralManager.LiteralList.AddError("No se pueden guardar pesos si no se ha seleccionado un Operario.");
            MyAppCommands.ShowMessages();
        }
        /// <summary>
        /// Always updates the banner; the modal is shown on top only when the view model requests
        /// it.
        /// </summary>
        private void Mensaje(string Mensaje, Globales.Msgs tipoMensaje, bool mostrarModalTb, bool conValidacion)
        {
            SetMsg(tipoMensaje, Mensaje);
            if (mostrarModalTb)
            {
                MensajeModal(Mensaje, tipoMensaje, conValidacion);
            }
        }

        /// <summary>
        /// Blurs the owner window while the modal is open and removes the blur afterwards. Error
        /// and Warning go to MostrarError, which takes the validation flag, and any other type goes
        /// to MostrarMensaje; the dialog's answer is returned, and it starts as true.
        /// </summary>
        private bool MensajeModal(string Mensaje, Globales.Msgs tipoMensaje, bool conValidacion = false)
        {
            bool retVal = true;
            frmModalPesadas frm = new frmModalPesadas();
            frm.Owner = Window.GetWindow(this);

            AplicarEfecto(frm.Owner);
            if (tipoMensaje == Globales.Msgs.Error || tipoMensaje == Globales.Msgs.Warning)
            {
                retVal = frm.MostrarError(conValidacion, Mensaje);
            }
            else
            {
                retVal = frm.MostrarMensaje(Mensaje);
            }
            QuitarEfecto(frm.Owner);
            return retVal;
        }
        /// <summary>
        /// Tells the operator whether the weighing passed, closes it in the view model unless it is
        /// already closed, and then turns editing off.
        /// </summary>
        private void PesadaCompletada(bool valida)
        {
            if (!valida)
            {
                MensajeModal(MSGT_PESADA_INVALIDA, Globales.Msgs.Error);
            }
            else
            {
                MensajeModal(MSGT_PESADA_VALIDA, Msgs.Mensaje);
            }

            if (!_viewModel.Cerrado)
            {
                _viewModel.CerrarPesada(valida);
            }
            ESTADO.PuedeEditar(false);
        }
        void AplicarEfecto(Window win)
        {
            BlurEffect objBlur = new BlurEffect();
            objBlur.Radius = 5;
            win.Effect = objBlur;
        }
        void QuitarEfecto(Window win)
        {
            win.Effect = null;
        }
        /// <summary>
        /// Shows the warning in the banner and also blocks with a literal dialog until the operator
        /// dismisses it.
        /// </summary>
        private void PesoIncorrecto()
        {
            SetMsg(Globales.Msgs.Warning, MSGT_PESO_INCORRECTO);
            frmLiterals frmLiteral = new frmLiterals(new LiteralList { MSGT_PESO_INCORRECTO });
            frmLiteral.ShowDialog();
        }

        #endregion

        #region baceroutinecommands
        public void Guardar(object sender, ExecutedRoutedEventArgs e)
        {
            _viewModel.Guardar();
        }
        /// <summary>
        /// Returns to the grid tab and puts the state back into consultation with editing off.
        /// </summary>
        public void Cancelar(object sender, ExecutedRoutedEventArgs e)
        {
            this.Tabs.SelectedIndex = this.Tabs.Items.IndexOf(this.TabGrid);
            this.ESTADO.Flag = Globales.EnumFlagsEstadoMantenimiento.CONSULTA;
            ESTADO.PuedeEditar(false);

        }
        /// <summary>
        /// The NUEVO state is set before the view model creates the new record, then the form tab
        /// is shown with the initial hint to save before weighing.
        /// </summary>
        public void Nuevo(object sender, ExecutedRoutedEventArgs e)
        {
            this.ESTADO.Flag = Globales.EnumFlagsEstadoMantenimiento.NUEVO;
            ESTADO.PuedeEditar(false);

            _viewModel.Nuevo();
            this.Tabs.SelectedIndex = this.Tabs.Items.IndexOf(this.TabFormulari);
            SetMsg(Globales.Msgs.Info, MSG_INICIAL);

        }
        public void Duplicar(object sender, ExecutedRoutedEventArgs e)
        {
        }
        /// <summary>
        /// For a weighing that is still open, the flag is first set to NUEVO and then switched to
        /// EDITANDO; for a closed one only the EDITANDO change happens. Article data is reloaded so
        /// nominal weight and deviation match the loaded record.
        /// </summary>
        public void Editar(object sender, ExecutedRoutedEventArgs e)
        {
            _viewModel.Editar();
            if (!_viewModel.Cerrado)
            {
                this.ESTADO.Flag = Globales.EnumFlagsEstadoMantenimiento.NUEVO;
            }
            ESTADO.CambiaAEstado(Globales.EnumFlagsEstadoMantenimiento.EDITANDO);

            this.Tabs.SelectedIndex = this.Tabs.Items.IndexOf(this.TabFormulari);
            actualizarDatosArticulo();
        }
        /// <summary>
        /// Does nothing without an active grid row or without a Yes answer; otherwise the active
        /// header is wrapped in an ObjGlobal and sent to the service delete.
        /// </summary>
        public void Borrar(object sender, ExecutedRoutedEventArgs e)
        {
            if (_viewModel.ColDatosActive != null)
                if (System.Windows.MessageBox.Show("¿Seguro que quiere eliminar el control de pesos?", "Confirmar", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                {
                    var objeto = new Globales.ObjGlobal(_viewModel.ColDatosActive);
                    OAS.Servicio.ProxiDeleteObjetoGlobal(Globales.TipoObjeto.OP_control_pesos_cabecera, objeto);

                }
        }
        public void Imprimir(object sender, ExecutedRoutedEventArgs e)
        {
            // new Guid() equals Guid.Empty, so the report is only printed when one of the branches
            // below finds an id.
            Guid idCabecera = new Guid();
            // Tab index 0 prints the active grid row; any other tab prints the record being edited
            // on the form.
            if (this.Tabs.SelectedIndex == 0)
            {
                if (_viewModel.ColDatosActive != null)
                    idCabecera = _viewModel.ColDatosActive.Id;
            }
            else if (_viewModel.Entitat?.Id!=null)
            {
                idCabecera = _viewModel.Entitat.Id;
            }
            if (idCabecera != Guid.Empty)
            {
                DocPrinter.InformePesosOp(null, null, idCabecera, null, TipoControlPesosEnum.CollarinDirectoStudentV2);
            }
        }
        public void ExportarExcel(object sender, ExecutedRoutedEventArgs e)
        {
            GlobalesClientes.ExtensoresUtiles.ExportaExcel(xamDataGrid1, OAS.OpcionesExcel);
        }
        public void ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        {
        }
        #endregion

        #region baceinterfacescommands

        public void IniciaDatos()
        {
        }
        public void ControlActivado()
        {
            ESTADO.EstadoCambiado();
        }
        public void OnClose()
        {
            if (_SerialBascula != null && _SerialBascula.IsOpen)
            {
                desconectarBascula();
            }
        }
        public void Busqueda()
        {
        }

        public void ConfiguraBarraHerramientas()
        {
        }
        /// <summary>
        /// The count is taken from the records currently in the grid. While the search is running
        /// it is shown as progress; once it ends the count text is shown, the grid is re-sorted and
        /// the main wait indicator is stopped.
        /// </summary>
        public void SetBBValue(bool EstaBuscando)
        {
            int nm = OPCcontrolPesos.Records.Count().ToInt();
            string StrNumRegistros = nm.ToString() + " registros";
            if (EstaBuscando)
            {
                BB.PB.Value = nm;
                BB.SetStringEstado(nm);
            }
            else
            {
                BB.SetValueZero(StrNumRegistros);
                OPCcontrolPesos.Records.RefreshSort();
                OASView.principal.StartStopWait(false);
            }
        }
        public void SetVisibilityBB(int nPags, ushort nPag)
        {
            BB.SetVisibilityBB(nPags, nPag);
        }
        #endregion

        #region Eventos de la interfaz

        private void TestT(object sender, System.Windows.RoutedEventArgs e)
        {

        }

        /// <summary>
        /// Adds one weighing from the current weight. When the entity's machine requires
        /// confirmation, the weight is shown with three decimals (1.5 becomes "1.500"), and only a
        /// Cancel answer stops the weighing from being added. The sender and args are not used,
        /// which lets TratarTextoPistola call this with nulls.
        /// </summary>
        private void ButtonBase_OnClick(object sender, RoutedEventArgs e)
        {
            var addDataPesada = true;
            if (_viewModel.Entitat.Maquina != null && _viewModel.Entitat.Maquina.Confirmacion_peso.ToBool())
            {
                var modal = new frmMensaje();
                var answer = modal.PreguntaSiNo("Confirmación de peso", "El peso es \n" + _viewModel.Peso.ToDecimal().ToString("#0.000") + "\n\n¿Está seguro?");
                if (answer == MessageBoxResult.Cancel)
                {
                    addDataPesada = false;
                }
            }
            if (addDataPesada)
            {
                // The weighing is only added when RevisionRechazoTotal passes; afterwards the
                // bottle id is cleared and focused so the next scan starts empty.
                if (_viewModel.RevisionRechazoTotal())
                {
                    _viewModel.AddPesada();
                    txtIdBotella.Text = "";
                    txtIdBotella.Foco();
                    xamDataGrid1.Records.RefreshSort();
                }
            }
        }

        private void uCArticuloDescripcionArticuloChanged(object sender, EventArgs e)
        {
            actualizarDatosArticulo();
        }

        #endregion
        /// <summary>
        /// Reads the article of the edited entity and copies its theoretical weight and control
        /// standard deviation into the view model; either value becomes 0 when the article has
        /// none. Nothing changes if the article is not found.
        /// </summary>
        private void actualizarDatosArticulo()
        {
            Articulo articulo = OAS.GetArticuloEntity(_viewModel.Entitat.Fk_articulo);
            if (articulo != null)
            {
                _viewModel.PesoNominal = articulo.Peso_teorico.GetValueOrDefault();
                _viewModel.S = ((articulo.Desviacion_estandard_control_pesos == null) ? 0 : articulo.Desviacion_estandard_control_pesos.Value);
            }
        }

        private void ctdOPLostFocus(object sender, RoutedEventArgs e)
        {
            _viewModel.SetValidacion();
        }

        /// <summary>
        /// All four banners are collapsed first so at most one is visible. Empty or whitespace text
        /// leaves them all hidden, and so does a message type not listed in the switch.
        /// </summary>
        private void SetMsg(Globales.Msgs msg, string text = "")
        {
            MsgDanger.Visibility = MsgInfo.Visibility = MsgSuccess.Visibility = MsgWarning.Visibility = Visibility.Collapsed;
            if (text.IsNullOrEmptyOrWhiteSpace()) return;

            switch (msg)
            {
                case Globales.Msgs.Warning:
                    MsgWarning.Visibility = Visibility.Visible;
                    MsgWarningText.Text = text;
                    break;
                case Globales.Msgs.Error:
                    MsgDanger.Visibility = Visibility.Visible;
                    MsgDangerText.Text = text;
                    break;
                case Globales.Msgs.Mensaje:
                    MsgSuccess.Visibility = Visibility.Visible;
                    MsgSuccessText.Text = text;
                    break;
                case Globales.Msgs.Info:
                    MsgInfo.Visibility = Visibility.Visible;
                    MsgInfoText.Text = text;
                    break;
            }
        }

        #region Báscula
        private SerialPort _SerialBascula;
        /// <summary>
        /// Created lazily from the per-PC parameters the first time it is read, and the same
        /// instance is returned afterwards.
        /// </summary>
        private SerialPort SerialBascula
        {
            get
            {
                return _SerialBascula ?? (_SerialBascula = generateSerialPortBascula());
            }
        }

        public ControlAccesoDirectoEnum TipoPantallaAccesosDirectos => ControlAccesoDirectoEnum.PesosStudent;

        /// <summary>
        /// Builds the port from per-PC parameters: a port value "3" gives "COM3"; stop bits "2"
        /// give Two, "1.5" give OnePointFive, anything else One; parity "Ninguna" gives None, "Par"
        /// gives Even, anything else Odd. Data bits and baud rate go through int.Parse and throw
        /// when not numeric. The received-bytes threshold is 1 unless a data limit parameter is
        /// set.
        /// </summary>
        private SerialPort generateSerialPortBascula()
        {
            string portName = $"COM{OAS.ParametrosGeneralesPorPC.Bascula_OP_PuertoCOM}";
            int dataBits = int.Parse(OAS.ParametrosGeneralesPorPC.Bascula_OP_Bits_Datos);
            StopBits stopBits = OAS.ParametrosGeneralesPorPC.Bascula_OP_Bits_Parada == "2" ? StopBits.Two : OAS.ParametrosGeneralesPorPC.Bascula_OP_Bits_Parada == "1.5" ? StopBits.OnePointFive : StopBits.One;
            int baudraite = int.Parse(OAS.ParametrosGeneralesPorPC.Bascula_OP_Bits_Segundo);
            Parity parity = OAS.ParametrosGeneralesPorPC.Bascula_OP_Paridad == "Ninguna" ? Parity.None : OAS.ParametrosGeneralesPorPC.Bascula_OP_Paridad == "Par" ? Parity.Even : Parity.Odd;
            return new SerialPort(portName, baudraite, parity, dataBits, stopBits)
            {
                ReceivedBytesThreshold = OAS.ParametrosGeneralesPorPC.Bascula_pesos_limite_datos_puerto.HasValue() ? OAS.ParametrosGeneralesPorPC.Bascula_pesos_limite_datos_puerto.ToInt() : 1
            };
        }

        private void serial_ErrorReceived(object sender, SerialErrorReceivedEventArgs e)
        {
            var error = e.ToString();
        }

        /// <summary>
        /// Runs on a serial-port thread, so the port is read here but parsing and the update of the
        /// weight editor are queued to the UI dispatcher. A parameter equal to "True" reads one
        /// full line; otherwise whatever is buffered is taken.
        /// </summary>
        private void serial_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            SerialPort sp = (SerialPort)sender;
            if (sp == null || !sp.IsOpen)
            {
                return;
            }
            try
            {
                var indata = "";
                if (OAS.ParametrosGeneralesPorPC.Bascula_OP_ReadLine == bool.TrueString)
                {
                    indata = sp.ReadLine();
                }
                else
                {
                    indata = sp.ReadExisting();
                }

                Dispatcher.BeginInvoke(DispatcherPriority.Normal, (ThreadStart)
                delegate
                {
                    var line = indata;
                    if (line.Length > 0)
                    {
                        // With no configured pattern, "(.*)" is used. The match runs right to left
                        // and the last group is taken, so with a pattern holding one group that
                        // group's text is the weight.
                        string regex = OAS.ParametrosGeneralesPorPC.RegexCadenaBascula.IsNullOrEmptyOrWhiteSpace() ? "(.*)" : OAS.ParametrosGeneralesPorPC.RegexCadenaBascula;
                        Match match = Regex.Match(line, regex, RegexOptions.RightToLeft);
                        string value = "";
                        if (match.Groups.Count > 0)
                        {
                            value = match.Groups[match.Groups.Count - 1].Value;
                        }
                        else
                        {
                            value = match.Value;
                        }
                        if (value.Length > 0)
                        {
                            // A dot is replaced with a comma before ToDecimal, so "12.5" is read
                            // as "12,5". A positive multiplier then scales it: 12,5 with a factor
                            // of 1000 gives 12500.
                            decimal dec = value.Replace(".", ",").ToDecimal();
                            if (OAS.ParametrosGeneralesPorPC.Bascula_pesos_factor_multiplicador.HasValue()
                                && OAS.ParametrosGeneralesPorPC.Bascula_pesos_factor_multiplicador.ToDecimal() > 0m)
                            {
                                dec *= OAS.ParametrosGeneralesPorPC.Bascula_pesos_factor_multiplicador.ToDecimal();
                            }
                            dblPeso.Value = dec;

                            try
                            {
                                // Discarding the input buffer after a good reading is optional
                                // through a parameter, and any failure while discarding is
                                // ignored.
                                if (OAS.ParametrosGeneralesPorPC.Bascula_OP_DescartarBuffer == bool.TrueString)
                                {
                                    SerialBascula.DiscardInBuffer();
                                }
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                });
            }
            catch (Exception ex)
            {
                // This one HResult ends the handler silently; other exceptions are caught so the
                // serial thread does not fail.
                if (ex.HResult == -2147023901)
                {
                    return;
                }
                if (ex.InnerException == null)
                    _ = ex.Message;
                else
                    _ = ex.Message + " - " + ex.InnerException.Message;
            }
        }

        /// <summary>
        /// Detaches both handlers before closing and disposing, then gives manual weight entry back
        /// to the operator.
        /// </summary>
        private void desconectarBascula()
        {
            SerialBascula.DataReceived -= serial_DataReceived;
            SerialBascula.ErrorReceived -= serial_ErrorReceived;
            SerialBascula.Close();
            SerialBascula.Dispose();
            this.btnConectarBascula.Content = "Conectar báscula";
            dblPeso.IsEnabled = true;
        }
        /// <summary>
        /// Handlers are attached before Open so no early data is missed. While connected, the
        /// weight editor is disabled because values come from the scale. On failure, the port is
        /// torn down only if it was actually created, since building it can throw first.
        /// </summary>
        private void conectarBascula()
        {
            if (!ValidateCanOpenPortBascula())
            {
                return;
            }

            try
            {
                SerialBascula.DataReceived += serial_DataReceived;
                SerialBascula.ErrorReceived += serial_ErrorReceived;
                SerialBascula.Open();
                this.btnConectarBascula.Content = "Desconectar báscula";
                dblPeso.IsEnabled = false;
            }
            catch (Exception ex)
            {
                if (_SerialBascula != null)
                    desconectarBascula();
                MessageBox.Show("Error al conectar con la báscula. Vuelva a intentarlo " + ex.Message);
            }
        }
        /// <summary>
        /// All five scale parameters must be filled in, and the resulting COM name must appear in
        /// the list of ports present on this machine; otherwise a warning is shown and false is
        /// returned.
        /// </summary>
        private bool ValidateCanOpenPortBascula()
        {
            if (string.IsNullOrEmpty(OAS.ParametrosGeneralesPorPC.Bascula_OP_PuertoCOM)
                || string.IsNullOrEmpty(OAS.ParametrosGeneralesPorPC.Bascula_OP_Bits_Datos)
                || string.IsNullOrEmpty(OAS.ParametrosGeneralesPorPC.Bascula_OP_Bits_Parada)
                || string.IsNullOrEmpty(OAS.ParametrosGeneralesPorPC.Bascula_OP_Bits_Segundo)
                || string.IsNullOrEmpty(OAS.ParametrosGeneralesPorPC.Bascula_OP_Paridad))
            {
                MyAppCommands.ShowAllMessages(new LiteralList { new Literal("Indique los parámetros de la báscula en la pantalla de parámetros generales", TypeLiteralEnum.Warning) });
                return false;
            }

            var listPorts = SerialPort.GetPortNames();
            var isPortOpened = false;
            var Bascula_OP_PuertoCOM = $"COM{OAS.ParametrosGeneralesPorPC.Bascula_OP_PuertoCOM}";
            foreach (var item in listPorts)
            {
                if (item == Bascula_OP_PuertoCOM)
                {
                    isPortOpened = true;
                }
            }
            if (!isPortOpened)
            {
                MyAppCommands.ShowAllMessages(new LiteralList { new Literal("El puerto indicado no está abierto", TypeLiteralEnum.Warning) });
                return false;
            }

            return true;
        }
        #endregion

        /// <summary>
        /// The weight editor's enabled state doubles as the connection flag: enabled means not
        /// connected, so a click connects; disabled means connected, so a click disconnects.
        /// </summary>
        private void btnConectarBasculaClick(object sender, RoutedEventArgs e)
        {
            if (dblPeso.IsEnabled == true)
            {
                conectarBascula();
            }
            else
            {
                desconectarBascula();
            }
        }

        /// <summary>
        /// Each time the button's enabled state changes, the banner is set to the tare message
        /// while the view model is taring, and to the sample message otherwise.
        /// </summary>
        private void Button_IsEnabledChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (_viewModel == null) return;
            if (_viewModel.Tarando)
            {
                SetMsg(Globales.Msgs.Warning, MSGT_TARA);
            }
            else
            {
                SetMsg(Globales.Msgs.Mensaje, MSGT_PESOS);
            }
        }

        /// <summary>
        /// Editing is allowed only once a grid row has been activated; Cancelar, Nuevo and a
        /// finished weighing turn it off again.
        /// </summary>
        private void OPCcontrolPesosOnRecordActivated(object sender, Infragistics.Windows.DataPresenter.Events.RecordActivatedEventArgs e)
        {
            ESTADO.PuedeEditar(true);
        }

        private void BtnBorrarLineaClick(object sender, RoutedEventArgs e)
        {
            // Acts on the row whose button was clicked.
            OP_control_pesos_linea linea = ((sender as FrameworkElement)?.DataContext as DataRecord)?.DataItem as OP_control_pesos_linea;
            // A button outside a line row gives null here and nothing is deactivated.
            if (linea != null)
                _viewModel.DesactivarLinea(linea.Id, true);
        }


        /// <summary>
        /// Requires an operator and a quantity; if either is missing, warnings are sent through the
        /// messenger and no dialog opens. Otherwise a query dialog lists closed headers only
        /// (Cerrada = 1), and the first returned value, when it parses as a Guid, is loaded in a
        /// separate view model so its lines can be copied as tares.
        /// </summary>
        public void GetAction(OpcionAccesoDirectoEnum tipoAccion)
        {
            LiteralList literales = new LiteralList();
            if (_viewModel.Operario == null)
            {
                literales.Add(new Literal("Seleccionar operario", TypeLiteralEnum.Warning));
            }
            if (_viewModel.Entitat?.Cantidad == null)
            {
                literales.Add(new Literal("Indicar cantidad", TypeLiteralEnum.Warning));

            }
            if (literales.Any())
            {
                Messenger.Default.Send<LiteralList>(literales);
            }
            else
            {
                var str = new frmConsulta().consulta(new string[] { "Id", "Fk_serie", "Numero", "DescripcionArticulo", "OP", "Cantidad", "Fecha_cierre", "Fecha" }, new string[] { "Id", "Serie", "Número", "Artículo", "OP", "Cantidad", "Fecha cierre", "Fecha" }, new string[] { "Id" }, "V_OP_control_pesos_cabecera", "AND Cerrada = 1");

                if (str.Any() && Guid.TryParse(str[0], out Guid idControlPesos))
                {
                    ControlPesosDirectoViewModel cpvm = new ControlPesosDirectoViewModel();
                    cpvm.Editar(idControlPesos);
                    Mouse.OverrideCursor = Cursors.Wait;
                    // As in Button_Click, only active lines that are not samples are copied.
                    _viewModel.setTaras(cpvm.ColLineasActivas.Where(x => x.Es_muestra == false).ToList());
                    Mouse.OverrideCursor = Cursors.Arrow;
                    GridGestor.Visibility = Visibility.Hidden;
                }
            }
        }

        private void cboGestar_SelectionChanged(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs e)
        {

        }

        /// <summary>
        /// Does the same tare copy as GetAction, but takes the header from the combo selection and
        /// checks neither operator nor quantity.
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            var sel = cboGestar.SelectedItem as V_OP_control_pesos_cabecera;
            if (sel == null) return;
            ControlPesosDirectoViewModel cpvm = new ControlPesosDirectoViewModel();
            cpvm.Editar(sel.Id);
            Mouse.OverrideCursor = Cursors.Wait;
            _viewModel.setTaras(cpvm.ColLineasActivas.Where(x => x.Es_muestra == false));
            Mouse.OverrideCursor = Cursors.Arrow;
            GridGestor.Visibility = Visibility.Hidden;
        }

        /// <summary>
        /// Looks up the operator by the code typed in the operator control; ErrorOperario is raised
        /// when weights are saved without one.
        /// </summary>
        private void UCOperarioDescripcion_OperarioCodigoChangued(object sender, EventArgs e)
        {
            _viewModel.Operario = OAS.Uow.Operarios.Get(ucOperario.OperarioCodigo);
        }

        /// <summary>
        /// A read starting with "OP." selects a production order: for "OP.A.123" the text after the
        /// prefix is "A.123", the part before the first dot ("A") becomes the series and the rest
        /// ("123") becomes the number 123. A read without a dot after the prefix is ignored. Any
        /// other read is treated as a bottle id and adds a weighing immediately.
        /// </summary>
        public void TratarTextoPistola(string texto)
        {
            if (Funciones.Left(texto, 3) == "OP.")
            {
                texto = texto.Substring(3);
                var posPunto = texto.IndexOf(".");
                if (posPunto != -1)
                {
                    var serie = Funciones.Left(texto, posPunto);
                    var nFaena = Funciones.Right(texto, texto.Length - posPunto - 1).ToLong();
                    _viewModel.SerieOpCodigoBarras(serie, nFaena);
                }
            }
            else
            {
                txtIdBotella.Text = texto;
                if (txtIdBotella.Text.HasValue())
                {
                    ButtonBase_OnClick(null, null);
                }
            }
        }

        void LecturaPistolaTerminada(object sender, Aplicacion.EventsArgs.StringEventArgs e)
        {
            TratarTextoPistola(e.Content);
        }

        /// <summary>
        /// Passed by reference so the reader manager can alter or swallow the input before it
        /// reaches the focused control.
        /// </summary>
        private void UserControl_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            _Pistola.TratarKey(ref e);
        }

        private void UserControl_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            _Pistola.TratarKeyDown(e);
        }

        /// <summary>
        /// The filter is taken from the search bar, the list is cleared and the type is forced to
        /// this control's type; the pager is reset to page 0 with the filtered count before the
        /// asynchronous fetch, whose completion arrives through GetWPagCompleted.
        /// </summary>
        private void BB_BusquedaClick(object sender, EventArgs e)
        {
            _viewModel.Filtro = BB.Filtro;
            _viewModel.ColDatos.Clear();
            _viewModel.Filtro.Tipo = (byte)tipoControl;
            BB.SetVisibilityBB(_viewModel.GetNumRegistrosFiltrado(), 0);
            _viewModel.GetWPagAsyncFiltrado();

        }

        /// <summary>
        /// Only refreshes when focus has left the whole machine control, not when it moves between
        /// its inner parts.
        /// </summary>
        private void UCMaquina_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            if (!UCMaquina.IsKeyboardFocusWithin)
            {
                _viewModel.RaisePropertiesChanged("MediaMinima", "ColorMediaCorrecta");
            }
        }

        private void UCMaquinaEnvasadora_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            if (!UCMaquinaEnvasadora.IsKeyboardFocusWithin)
            {
                // Looks up the packaging machine by the entity's code, giving null when none
                // matches, before the minimum-average properties are refreshed.
                _viewModel._maquinaEnvasadoraDto = OAS.colMaquinas.FirstOrDefault((BelteFen.MaquinasDto x) => x.Codigo == _viewModel.Entitat.Fk_maquina_envasadora);
                _viewModel.RaisePropertiesChanged("MediaMinima", "ColorMediaCorrecta");
            }
        }
        private void BotonBorrarOpAsociada_Click(object sender, RoutedEventArgs e)
        {
            if(DataGridAsociadas.ActiveDataItem is OP_control_pesos_ops)
            {
                var selectedOp = DataGridAsociadas.ActiveDataItem as OP_control_pesos_ops;
                _viewModel.BorrarAsociada(selectedOp.Id);
            }
        }

        private void UCMaquinaEnvasadora_LostKeyboardFocus(object sender, EventArgs e)
        {
            _viewModel._maquinaEnvasadoraDto = OAS.colMaquinas.FirstOrDefault((BelteFen.MaquinasDto x) => x.Codigo == _viewModel.Entitat.Fk_maquina_envasadora);
            _viewModel.RaisePropertiesChanged("MediaMinima", "ColorMediaCorrecta");
        }

        /// <summary>
        /// Configures a bulk update on the header view with one text key, "Id", and opens it over
        /// the grid.
        /// </summary>
        public void ActualizacionMasiva(object sender, ExecutedRoutedEventArgs e)
        {
            var oActMasiva = new ActMasiva();

            oActMasiva.NombreTabla = "V_OP_control_pesos_cabecera";
            oActMasiva.NumeroCamposClave = 1;
            oActMasiva.CampoClave1 = "Id";
            oActMasiva.TipoValor1 = BelteFen.TipoValorEnum.Texto;
            frmActualizacionMasiva frmActMasiva = new frmActualizacionMasiva();
            frmActMasiva.Mostrar(this.OPCcontrolPesos, oActMasiva);

        }

        /// <summary>
        /// Remaining weighings are generated only once the correct completed weighings reach the
        /// general minimum, e.g. a minimum of 5 needs at least 5 correct ones.
        /// </summary>
        private void BtnGenerar_Click(object sender, RoutedEventArgs e)
        {
            if (_viewModel.ColLineas.PesadasCompletadasCorrectas >= OAS.ParametrosGenerales.Pesadas_minimas_generar_pesos_directo)
            {
                _viewModel.GeneraPesadasRestantes();
            }
        }

        private void btnActualizarFechasHora_Click(object sender, RoutedEventArgs e)
        {
            if (System.Windows.MessageBox.Show("¿Está seguro de actualizar las pesadas a la fecha de control indicadas?", "Confirmación", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
            {
                _viewModel.ActualizaFechasHorasPesadas();
            }
        }

        /// <summary>
        /// Shift+Enter toggles the date-update button between Visible and Hidden; it keeps its
        /// layout space while hidden.
        /// </summary>
        private void UserControl_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.Key == Key.Enter && e.KeyboardDevice.Modifiers == ModifierKeys.Shift)
            {
                if (btnActualizarFechasHora.Visibility == Visibility.Visible)
                    btnActualizarFechasHora.Visibility = Visibility.Hidden;
                else
                    btnActualizarFechasHora.Visibility = Visibility.Visible;
            }
        }
    }
}
