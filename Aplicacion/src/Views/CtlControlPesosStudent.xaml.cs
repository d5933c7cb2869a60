/*
 * Runs a weight-control screen of the Student type: a grid tab lists control headers and a form
 * tab edits one, while ControlPesosStudentViewModel holds the data and raises events that this
 * view turns into coloured banners and dialogs. ESTADO tracks the consulta, nuevo and editando
 * modes and the edit permission, and the shell's command handlers (Guardar, Nuevo, Editar, Borrar,
 * Imprimir and the rest) switch it together with the selected tab. Weights are either typed into
 * txtPesoBascula or read from a serial scale. conectarBascula opens a lazily built SerialPort
 * configured from per-PC parameters, and serial_DataReceived reads raw text on the port's thread,
 * moves it to the UI thread, pulls a number out with a configurable regex and writes it to the
 * view model's Peso. The port is released only through desconectarBascula, which OnClose calls
 * while the port is open.
 */
using Aplicacion.Controls;
using Aplicacion.EventsArgs;
using Aplicacion.Extensions;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using Aplicacion.ViewModel;
using Aplicacion.Views.Impresion;
using Aplicacion.Views.Modals;
using BelteFen;
using CalreNix;
using Globales;
using GlobalesClientes;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors;
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Input;
using System.IO.Ports;
using GalaSoft.MvvmLight.Messaging;
using System.Threading;
using System.Windows.Threading;

namespace Aplicacion.Views
{
    /// <summary>
    /// Interaction logic for CtlControlPesosStudent.xaml
    /// </summary>
    public partial class CtlControlPesosStudent : IMantenimientosPagFiltrado, IMenuAccesosDirectos
    {
        #region IMenuAppControl
        /// <summary>
        /// Setting the menu name calls ESTADO.EstadoCambiado, so anything bound to the maintenance
        /// state re-evaluates for the new menu.
        /// </summary>
        private string _menuName;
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
        /// Stores the name first, which already raises a state change, and then lets ESTADO apply
        /// the permissions tied to that menu.
        /// </summary>
        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }
        #endregion IMenuAppControl
        /// <summary>
        /// Selects which of the four banner panels SetMsg shows; the values share their names with
        /// the panels MsgDanger, MsgSuccess, MsgInfo and MsgWarning.
        /// </summary>
        private enum Msgs
        { MsgDanger, MsgSuccess, MsgInfo, MsgWarning }
        /// <summary>
        /// Fixed banner texts for each stage: the prompt after Nuevo, tare weighing, sample
        /// weighing, a rejected weight, and the final invalid or valid outcome.
        /// </summary>
        string MSG_INICIAL = "Guarde la información de la cabecera y podrá empezar a realizar el control de pesos.";
        string MSGT_TARA = "Actualmente esta realizando pesadas para la tara del embase del producto.";
        string MSGT_PESOS = "Proceso de pesado de muestras.";
        string MSGT_PESO_INCORRECTO = "Peso incorrecto.";
        string MSGT_PESADA_INVALIDA = "Se ha superado el máximo de errores permitidos.";
        string MSGT_PESADA_VALIDA = "Se ha completado el proceso de validación correctamente.";
        /// <summary>
        /// Always Student here; it is stamped onto the search filter's Tipo and passed to the
        /// weight report, so both work on this control type.
        /// </summary>
        private Globales.TipoControlPesosEnum tipoControl = TipoControlPesosEnum.Student;
		private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento();
		/// <summary>El estado del mantenimiento, para que la rejilla muestre el botón Borrar solo a quien puede borrar.</summary>
		public FlagEstadoMantenimiento EstadoMantenimiento => ESTADO;

        /// <summary>
        /// Built in the constructor and used as DataContext; stays null if its constructor throws.
        /// </summary>
        private ControlPesosStudentViewModel _viewModel;

        public CtlControlPesosStudent()
        {
            // The mode is set before the view model is built, so the state is defined even if that
            // construction fails.
            ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.CONSULTA);
			
            // If the view model throws, the message is shown and the constructor returns before
            // InitializeComponent, leaving no XAML content and _viewModel null.
            try
            {
                _viewModel = new ControlPesosStudentViewModel()
                {
                    Bb = BB,
                    View = this,
                };
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }

            InitializeComponent();

            // BB is a named XAML element and only exists after InitializeComponent, so it was null
            // in the initializer above; Bb and View are assigned again here with the real
            // instances.
            _viewModel.Bb = BB;
            _viewModel.View = this;
            DataContext = _viewModel;

            // The handlers below only update banners and dialogs; the weighing logic itself lives
            // in the view model.
            _viewModel.PesoIncorrecto += PesoIncorrecto;
            _viewModel.PesoCorrecto += PesoCorrecto;
            _viewModel.PesadaCompletada += PesadaCompletada;
            _viewModel.ErrorOperario += ErrorOperario;

            _viewModel.GetWPagCompletedFiltrado += GetWPagCompleted;
        }

        #region Manejadores de mensajes

        #region GetWPagCompleted

        /// <summary>
        /// VariableBooleana true means a search is still loading pages, false means it has
        /// finished; SetBBValue updates the search bar for each case.
        /// </summary>
        private void GetWPagCompleted(object sender, BooleanEventArgs e)
        {
            SetBBValue(e.VariableBooleana);
        }

        #endregion GetWPagCompleted
        #region PesoCorrecto

        private void PesoCorrecto()
        {
            SetMsg(Msgs.MsgSuccess, MSGT_PESOS);
        }

        #endregion PesoCorrecto
        #region ErrorOperario

        /// <summary>
        /// Besides the red banner, the message is queued in the global literal list and the
        /// application's message panel is opened.
        /// </summary>
        private void ErrorOperario()
        {
            string msg = "No se pueden guardar pesos si no se ha seleccionado un Operario.";
            SetMsg(Msgs.MsgDanger, msg);
            LiteralManager.LiteralList.AddError(msg);
            MyAppCommands.ShowMessages();
        }

        #endregion ErrorOperario
        #region PesadaCompletada

        /// <summary>
        /// The banner shows the outcome first; valida false uses the text about the allowed errors
        /// being exceeded.
        /// </summary>
        private void PesadaCompletada(bool valida)
        {
            if (!valida)
            {
                SetMsg(Msgs.MsgDanger, MSGT_PESADA_INVALIDA);
            }
            else
            {
                SetMsg(Msgs.MsgSuccess, MSGT_PESADA_VALIDA);
            }

            // Only for a header not yet closed: the result dialog is shown over the blurred owner
            // window, and after the user closes it the view model closes the weighing with the
            // same outcome. The blur is removed once CerrarPesada returns.
            if (!_viewModel.Cerrado)
            {
                var modal = new frmModalResultPesadas(valida);
                modal.Owner = Window.GetWindow(this);
                AplicarEfecto(modal.Owner);
                modal.ShowDialog();

                _viewModel.CerrarPesada(valida);

                QuitarEfecto(modal.Owner);
            }
            
            // In both branches edit permission is withdrawn at the end.
            ESTADO.PuedeEditar(false);

        }

        /// <summary>
        /// Blurs the whole owner window with radius 5 while a modal is open; QuitarEfecto clears it
        /// by setting Effect back to null.
        /// </summary>
        private void AplicarEfecto(Window win)
        {
            var blur = new System.Windows.Media.Effects.BlurEffect();
            blur.Radius = 5;
            win.Effect = blur;
        }

        private void QuitarEfecto(Window win)
        {
            win.Effect = null;
        }
        #endregion PesadaCompletada
        #region PesoIncorrecto

        /// <summary>
        /// The warning banner is paired with a blocking dialog of the same text, so each rejected
        /// weight has to be dismissed before work continues.
        /// </summary>
        private void PesoIncorrecto()
        {
            SetMsg(Msgs.MsgWarning, MSGT_PESO_INCORRECTO);
            var modal = new frmLiterals(new LiteralList(){MSGT_PESO_INCORRECTO});
            modal.ShowDialog();
        }

        #endregion PesoIncorrecto
        #endregion Manejadores de mensajes




        #region Comandas de IFormDatos

        #region Save

        public void Guardar(object sender, ExecutedRoutedEventArgs e)
        {
            _viewModel.Guardar();
        }

        #endregion Save

        #region Cancel

        /// <summary>
        /// Returns to the grid tab, back in consulta mode and without edit permission; the view
        /// model is not called here.
        /// </summary>
        public void Cancelar(object sender, ExecutedRoutedEventArgs e)
        {
            Tabs.SelectedIndex = Tabs.Items.IndexOf(TabGrid);
			ESTADO.Flag = EnumFlagsEstadoMantenimiento.CONSULTA;
			ESTADO.PuedeEditar(false);
        }

        #endregion Cancel

        #region New

        /// <summary>
        /// NUEVO mode is set before the view model creates the new header; then the form tab opens
        /// with the prompt to save the header before weighing.
        /// </summary>
        public void Nuevo(object sender, ExecutedRoutedEventArgs e)
        {
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.NUEVO;
            ESTADO.PuedeEditar(false);
            _viewModel.Nuevo();
            Tabs.SelectedIndex = Tabs.Items.IndexOf(TabFormulari);
            SetMsg(Msgs.MsgInfo, MSG_INICIAL);
        }

        #endregion New

        #region Duplicate

        public void Duplicar(object sender, ExecutedRoutedEventArgs e)
        {
        }

        #endregion Duplicate

        #region Edit

        /// <summary>
        /// The view model loads the record first so that Cerrado reflects it. An open header gets
        /// the NUEVO flag, and CambiaAEstado(EDITANDO) is called in both cases. The article's
        /// nominal weight and S are then refreshed from the loaded entity.
        /// </summary>
        public void Editar(object sender, ExecutedRoutedEventArgs e)
        {
            _viewModel.Editar();
            if (!_viewModel.Cerrado)
            {
                ESTADO.Flag = EnumFlagsEstadoMantenimiento.NUEVO;    
            }
            ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.EDITANDO);
            Tabs.SelectedIndex = Tabs.Items.IndexOf(TabFormulari);
            actualizarDatosArticulo();
        }

        #endregion Edit

        #region Delete

        /// <summary>
        /// Acts only when a grid record is active and the user answers Yes; the record is wrapped
        /// in ObjGlobal and sent to the delete service as a control-pesos header.
        /// </summary>
        public void Borrar(object sender, ExecutedRoutedEventArgs e)
        {
            if (_viewModel.ColDatosActive != null)
            {
                var msg = "¿Seguro que quiere eliminar el control de pesos?";
                if (MessageBox.Show(msg, "Confirmar", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                {
                        var objGlobal = new ObjGlobal(_viewModel.ColDatosActive);
                        OAS.Servicio.ProxiDeleteObjetoGlobal(TipoObjeto.OP_control_pesos_cabecera, objGlobal);
                }
            }
        }

        #endregion Delete

        #region Print

        /// <summary>
        /// new Guid() equals Guid.Empty, which the final check treats as nothing to print. Tab 0 is
        /// taken as the grid tab and prints the active row; any other tab prints the entity shown
        /// in the form.
        /// </summary>
        public void Imprimir(object sender, ExecutedRoutedEventArgs e)
        {
            var id = new Guid();
            if (Tabs.SelectedIndex == 0) //si está en el tab del grid.
            {
                if (_viewModel.ColDatosActive != null)
                {
                    id = _viewModel.ColDatosActive.Id;
                }
            }
            else if (_viewModel.Entitat?.Id != null)
            {
                id = _viewModel.Entitat.Id;
            }

            // For example, on the grid tab with no active row the id stays Empty and no report is
            // opened.
            if (id != Guid.Empty)
            {
                DocPrinter.InformePesosOp(tipoControl: tipoControl, idCabecera: id);
            }
        }
        #endregion Print

        #region ExportExcel

        public void ExportarExcel(object sender, ExecutedRoutedEventArgs e)
        {
            // Exports the whole grid using the application's global Excel options.
            xamDataGrid1.ExportaExcel(OAS.OpcionesExcel);
        }
        #endregion ExportExcel

        #region ExportXPS

        public void ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        {
        }
        #endregion ExportXPS

        #region PrintGrid

        public void ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        {

        }
        #endregion PrintGrid

        #region Actualizacion masiva

        /// <summary>
        /// Actualización masiva en caso de que seleccionemos varios registros 
        /// </summary>
        public void ActualizacionMasiva(object sender, ExecutedRoutedEventArgs e)
        {
            // Describes the target of the bulk update: the V_OP_control_pesos_cabecera view, keyed
            // by the single text field Id. The modal is handed the OPCcontrolPesos grid together
            // with this description.
            ActMasiva actM = new ActMasiva();
            actM.NombreTabla = "V_OP_control_pesos_cabecera";
            actM.NumeroCamposClave = 1;
            actM.CampoClave1 = "Id";
            actM.TipoValor1 = BelteFen.TipoValorEnum.Texto;
            frmActualizacionMasiva modal = new frmActualizacionMasiva();
            modal.Mostrar(this.OPCcontrolPesos, actM);
        }
        #endregion Actualizacion Masiva

        #region Init

        public void IniciaDatos()
        {
        }

        #endregion Init

        #region ControlActivado

        /// <summary>
        /// Raises a state change when the control is activated, so shared toolbars reflect this
        /// screen's mode.
        /// </summary>
        public void ControlActivado()
        {
            ESTADO.EstadoCambiado();
        }
        #endregion ControlActivado

        #region OnClose

        public void OnClose()
        {
            // Checks the field rather than the SerialBascula getter, because the getter would
            // build a new port just to test it.
            if (_SerialBascula != null && _SerialBascula.IsOpen)
                desconectarBascula();
        }
        #endregion OnClose
        #endregion Comandas de IFormDatos

        #region Comandas Busqueda
        #region Búsqueda

        public void Busqueda()
        {

        }
		
		public void ConfiguraBarraHerramientas()
		{
			
		}

        /// <summary>
        /// While loading, the progress bar and the status text show the running record count. When
        /// loading ends, the bar is reset with a text such as "25 registros" for 25 rows, the grid
        /// re-sorts with the new rows, and the shell's wait indicator stops.
        /// </summary>
        public void SetBBValue(bool EstaBuscando)
        {
            int count = OPCcontrolPesos.Records.Count().ToInt();
            string nR = count.ToString() + " registros";

            if (EstaBuscando)
            {
                BB.PB.Value = count;
                BB.SetStringEstado(count);
            }
            else
            {
                BB.SetValueZero(nR);
                OPCcontrolPesos.Records.RefreshSort();

                OASView.principal.StartStopWait(false);
            }
        }

        public void SetVisibilityBB(int nPags, ushort nPag)
        {
        }

        #endregion Búsqueda

        #region Clicks
        /// <summary>
        /// Takes the search bar's filter object, forces its Tipo to the Student control type, and
        /// runs the search with the free-text box.
        /// </summary>
        private void BBBusquedaClick(object sender, EventArgs e)
        {
            _viewModel.Filtro = BB.Filtro;
            _viewModel.Filtro.Tipo = (byte)tipoControl;

            _viewModel.BusquedaTotal(BB.txtFiltro.Text);
        }
        #endregion Clicks
        #endregion Comandas Busqueda

        private void TestT(object sender, RoutedEventArgs e)
        {


        }



        /// <summary>
        /// Adds the value in txtPesoBascula as a weighing. When the header's machine asks for
        /// confirmation, a yes/no prompt shows the weight with three decimals (12.5 appears as
        /// 12.500, separator by culture); only a Cancel result stops the add.
        /// </summary>
        private void ButtonBase_OnClick(object sender, RoutedEventArgs e)
        {
            decimal peso = txtPesoBascula.Value.ToDecimal();
            bool continuar = true;

            // A header without a machine skips the confirmation.
            if (_viewModel.Entitat.Maquina != null && _viewModel.Entitat.Maquina.Confirmacion_peso.ToBool())
            {
                frmMensaje formMensaje = new frmMensaje();
                if(formMensaje.PreguntaSiNo("Confirmación de peso", "El peso es \n" + peso.ToString("#0.000") + "\n\n¿Está seguro?") == MessageBoxResult.Cancel)
                {
                    continuar = false;
                }
            }

            if(continuar)
            { 
                _viewModel.AddPesada(peso);
            }
		}

        private void uCArticuloDescripcionArticuloChanged(object sender, EventArgs e)
        {
            actualizarDatosArticulo();
        }

        /// <summary>
        /// Copies the article's theoretical weight and its control-pesos standard deviation into
        /// the view model, with missing values becoming 0. Without an article only the label
        /// changes to "Sin artículo", and the previous PesoNominal and S stay.
        /// </summary>
        private void actualizarDatosArticulo()
        {
            Articulo articulo = OAS.GetArticuloEntity(_viewModel.Entitat.Fk_articulo);
            if (articulo != null)
            {
                _viewModel.PesoNominal = articulo.Peso_teorico.GetValueOrDefault();
                _viewModel.S = articulo.Desviacion_estandard_control_pesos.GetValueOrDefault();
                DescArticulo.Content = articulo.Descripcion;
            }
            else
            {
                DescArticulo.Content = "Sin artículo";
            }
        }

        /// <summary>
        /// Opens the generic lookup over Maquinas showing Codigo and Descripción; the first
        /// returned column, the code, goes into the code box, and an empty result clears it.
        /// </summary>
        private void btnBuscarMaquina_Click(object sender, RoutedEventArgs e)
        {
            frmConsulta formConsulta = new frmConsulta();
            String[] resultado = formConsulta.consulta(new string[] { "Codigo", "Descripcion" }, new string[] { "Codigo", "Descripción" }, "Maquinas", "");
            if (resultado.Any())
                txtCodigoMaquina.Text = resultado[0];
            else
                txtCodigoMaquina.Text = string.Empty;
        }

        /// <summary>
        /// The description is found by comparing each cached machine's Codigo, as text, with the
        /// typed code; no match gives an empty description. The null check on the clear path covers
        /// the description box not existing yet.
        /// </summary>
        private void txtCodigoMaquina_TextChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtCodigoMaquina.Text))
            {
                var strDescMaquina = OAS.colMaquinas.Any(x => x.Codigo.ToString() == txtCodigoMaquina.Text) ? OAS.colMaquinas.Where(x => x.Codigo.ToString() == txtCodigoMaquina.Text).Select(x => x.Descripcion).FirstOrDefault() : string.Empty;
                txtDescripcionMaquina.Text = strDescMaquina;
            }
            else
            {
                if (txtDescripcionMaquina != null)
                    txtDescripcionMaquina.Text = string.Empty;
            }
        }

        private void txtCodigoMaquina_KeyDown(object sender, KeyEventArgs e)
        {
            // F12 acts as a keyboard shortcut for the machine lookup.
            if (e.Key == Key.F12)
            {
                btnBuscarMaquina_Click(sender, e);
            }
        }

        /// <summary>
        /// On lost focus the view model re-runs SetValidacion.
        /// </summary>
        private void ctdOPLostFocus(object sender, RoutedEventArgs e)
        {
            _viewModel.SetValidacion();
        }



        private void SetMsg(Msgs msg, string text = "")
        {
            // All four banners are collapsed first, so at most one is visible afterwards.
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
        #region Serial
        /// <summary>
        /// Backing field for SerialBascula; created on first access and disposed in
        /// desconectarBascula.
        /// </summary>
        private SerialPort _SerialBascula;
        private SerialPort SerialBascula
        {
            get
            {
                if (_SerialBascula == null)
                {
                    _SerialBascula = generateSerialPortBascula();

                }
                return _SerialBascula;
            }
        }

        /// <summary>
        /// Builds the port from per-PC parameters stored as strings; for example, PuertoCOM "3"
        /// gives "COM3". Stop bits "2" and "1.5" map to Two and OnePointFive, and any other value
        /// to One. Parity "Ninguna" is None, "Par" is Even and any other text Odd. int.Parse throws
        /// on non-numeric data bits or baud rate.
        /// </summary>
        private SerialPort generateSerialPortBascula()
        {
            string portName = string.Format("COM{0}", OAS.ParametrosGeneralesPorPC.Bascula_OP_PuertoCOM);
            int dataBits = int.Parse(OAS.ParametrosGeneralesPorPC.Bascula_OP_Bits_Datos);
            //stopBits: One = 1, OnePointFive = 3, Two = 2
            StopBits stopBits = (OAS.ParametrosGeneralesPorPC.Bascula_OP_Bits_Parada == "2" ? StopBits.Two : (OAS.ParametrosGeneralesPorPC.Bascula_OP_Bits_Parada == "1.5" ? StopBits.OnePointFive : StopBits.One));
            int baudRate = int.Parse(OAS.ParametrosGeneralesPorPC.Bascula_OP_Bits_Segundo);
            //parity: None = 0, Even = 2, Odd = 1
            Parity parity = (OAS.ParametrosGeneralesPorPC.Bascula_OP_Paridad == "Ninguna" ?
                Parity.None : (OAS.ParametrosGeneralesPorPC.Bascula_OP_Paridad == "Par" ?
                Parity.Even : Parity.Odd));

            // ReceivedBytesThreshold makes DataReceived fire once that many bytes are waiting;
            // without a configured limit it is 1, so every byte can raise the event.
            return new SerialPort(portName, baudRate, parity, dataBits, stopBits)
            {
                ReceivedBytesThreshold = Globales.Extensores.HasValue(OAS.ParametrosGeneralesPorPC.Bascula_pesos_limite_datos_puerto) ? OAS.ParametrosGeneralesPorPC.Bascula_pesos_limite_datos_puerto.ToInt() : 1
            };
            
        }

        private void serial_ErrorReceived(object sender, SerialErrorReceivedEventArgs e)
        {
            e.ToString();
        }

        /// <summary>
        /// SerialPort raises this on a secondary thread, so the port is read here but everything
        /// touching the UI or the view model is queued to the Dispatcher. Any exception while
        /// reading is swallowed, and that chunk is dropped.
        /// </summary>
        private void serial_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            string input;
            SerialPort port = (SerialPort)sender;
            if (port == null || !port.IsOpen)
                return;
            try
            {

                input = "";
                // true.ToString() is "True", so the parameter must hold exactly that text for line
                // mode; otherwise whatever is buffered is read.
                if (OAS.ParametrosGeneralesPorPC.Bascula_OP_ReadLine == true.ToString())
                { 
                    input = port.ReadLine();
                }
                else
                {
                    input = port.ReadExisting();
                }
                this.Dispatcher.BeginInvoke(DispatcherPriority.Normal, new ThreadStart(() =>
                {

                    string aux = input;
                    if (aux.Length > 0)
                    {
                        // With no pattern configured, "(.*)" takes the whole text. RightToLeft
                        // makes the match the last one in the input, so when several readings are
                        // buffered the latest wins.
                        string patternBascula = OAS.ParametrosGeneralesPorPC.RegexCadenaBascula.IsNullOrEmptyOrWhiteSpace() ? "(.*)" : OAS.ParametrosGeneralesPorPC.RegexCadenaBascula;

                        Match matchBascula = Regex.Match(aux, patternBascula, RegexOptions.RightToLeft);
                        string strMatchBascula = "";
                        // The last group is used, so the pattern's final capture group carries the
                        // number; a pattern without groups yields the whole match (group 0). A
                        // failed match gives an empty value and the reading is ignored.
                        if (matchBascula.Groups.Count > 0)
                        {
                            strMatchBascula = matchBascula.Groups[matchBascula.Groups.Count - 1].Value;
                        }
                        else
                        {
                            strMatchBascula = matchBascula.Value;
                        }
                        if (strMatchBascula.Length > 0)
                        {
                            // The decimal point is turned into a comma before the ToDecimal
                            // extension parses it. A positive multiplier then scales the reading,
                            // e.g. 12.35 with factor 1000 becomes 12350.
                            decimal peso = strMatchBascula.Replace(".", ",").ToDecimal();
                            if(OAS.ParametrosGeneralesPorPC.Bascula_pesos_factor_multiplicador.HasValue() && OAS.ParametrosGeneralesPorPC.Bascula_pesos_factor_multiplicador.ToDecimal() > 0)
                            {
                                peso *= OAS.ParametrosGeneralesPorPC.Bascula_pesos_factor_multiplicador.ToDecimal();
                            }
                            _viewModel.Peso = peso.ToString();
                            try
                            {
                                // Optionally drops bytes queued since this reading, so later
                                // events carry fresh readings; failures are ignored. This runs on
                                // the UI thread inside the dispatched action.
                                if (OAS.ParametrosGeneralesPorPC.Bascula_OP_DescartarBuffer == true.ToString())
                                {
                                    SerialBascula.DiscardInBuffer();
                                }
                            }
                            catch (Exception) { }
                        }


                    }

                }));


            }
            catch (Exception)
            {
            }
        }



        /// <summary>
        /// The handlers are detached first, then the port is closed and disposed, and the button
        /// text and the manual weight box are restored.
        /// </summary>
        private void desconectarBascula()
        {

            SerialBascula.DataReceived -= serial_DataReceived;
            SerialBascula.ErrorReceived -= serial_ErrorReceived;
            SerialBascula.Close();
            SerialBascula.Dispose();
            btnConectarBascula.Content = "Conectar báscula";
            txtPesoBascula.IsEnabled = true;

        }
        /// <summary>
        /// Handlers are attached before Open, so data arriving right after opening is not missed.
        /// While connected the manual box is disabled, and btnConectarBasculaClick reads that
        /// IsEnabled as its connected flag. On failure the partly set-up port is torn down and the
        /// error shown.
        /// </summary>
        private void conectarBascula()
        {
            if (!ValidateCanOpenPortBascula())
                return;
            try
            {
                SerialBascula.DataReceived += serial_DataReceived;
                SerialBascula.ErrorReceived += serial_ErrorReceived;
                SerialBascula.Open();
                btnConectarBascula.Content = "Desconectar báscula";
                txtPesoBascula.IsEnabled = false;
            }
            catch (Exception ex)
            {
                if (_SerialBascula != null)
                    desconectarBascula();
                MessageBox.Show("Error al conectar con la báscula. Vuelva a intentarlo " + ex.Message);
            }
        }

        /// <summary>
        /// Requires all five scale parameters to be non-empty, then checks that the name built from
        /// the port number, e.g. "COM3", is among the names the system reports. Either failure
        /// shows an error in the app's message panel and returns false.
        /// </summary>
        private bool ValidateCanOpenPortBascula()
        {
            if (string.IsNullOrEmpty(OAS.ParametrosGeneralesPorPC.Bascula_OP_PuertoCOM) ||
                string.IsNullOrEmpty(OAS.ParametrosGeneralesPorPC.Bascula_OP_Bits_Datos) ||
                string.IsNullOrEmpty(OAS.ParametrosGeneralesPorPC.Bascula_OP_Bits_Parada) ||
                string.IsNullOrEmpty(OAS.ParametrosGeneralesPorPC.Bascula_OP_Bits_Segundo) ||
                string.IsNullOrEmpty(OAS.ParametrosGeneralesPorPC.Bascula_OP_Paridad))
            {
                MyAppCommands.ShowAllMessages(new LiteralList() { new Literal("Indique los parámetros de la báscula en la pantalla de parámetros generales", TypeLiteralEnum.Error)});
                return false;
            }
            var ListPorts = SerialPort.GetPortNames();
            bool foundCom = false;
            string c = string.Format("COM{0}", OAS.ParametrosGeneralesPorPC.Bascula_OP_PuertoCOM);
            foreach (var port in ListPorts)
            {
                if (port == c)
                {
                    foundCom = true;
                }
            }
            if (!foundCom)
            {
                var msg = "El puerto indicado no está abierto";
                MyAppCommands.ShowAllMessages(new LiteralList() { new Literal(msg, TypeLiteralEnum.Error) });
                return false;
            }
            return true;
        }
        #endregion Serial

        #region Funciones Auxiliares
        private void btnConectarBasculaClick(object sender, RoutedEventArgs e)
        {
            // An enabled manual weight box means the scale is not connected, so the click
            // connects; otherwise it disconnects.
            if (txtPesoBascula.IsEnabled)
            {
                conectarBascula();
            }
            else
            {
                desconectarBascula();
            }
        }
        #endregion Funciones Auxiliares

        /// <summary>
        /// Refreshes the banner to the current phase whenever the attached button's enabled state
        /// changes: tare weighing while the view model is Tarando, sample weighing otherwise. It
        /// returns early if the view model was never built.
        /// </summary>
        private void Button_IsEnabledChanged(object sender, DependencyPropertyChangedEventArgs e)
        {

            if (_viewModel == null) return;
            if (_viewModel.Tarando)
            {
                SetMsg(Msgs.MsgWarning, MSGT_TARA);
            }
            else
            {
                SetMsg(Msgs.MsgSuccess, MSGT_PESOS);
            }

        }

        /// <summary>
        /// Activating a grid row grants edit permission; Cancelar, Nuevo and PesadaCompletada
        /// withdraw it again.
        /// </summary>
        private void OPCcontrolPesosOnRecordActivated(object sender, RecordActivatedEventArgs e)
        {
            ESTADO.PuedeEditar(true);
        }

        private void BtnBorrarLineaClick(object sender, RoutedEventArgs e)
        {
            // Acts on the row whose button was clicked.
            object contexto = (sender as FrameworkElement)?.DataContext;
            // The button's DataContext may be the Infragistics DataRecord or the item itself; both
            // resolve to the line, and any other context is ignored. The view model receives only
            // the line's Id.
            DataRecord record = contexto as DataRecord;
            OP_control_pesos_linea linea = (record != null ? record.DataItem : contexto) as OP_control_pesos_linea;
            if (linea != null)
                _viewModel.DesactivarLinea(linea.Id, true);
        }
        #region Menu Acciones
        /// <summary>
        /// Identifies this screen to the shortcut menu.
        /// </summary>
        public ControlAccesoDirectoEnum TipoPantallaAccesosDirectos => ControlAccesoDirectoEnum.PesosStudent;

        /// <summary>
        /// tipoAccion is not used. An operator and a quantity on the entity are required; if either
        /// is missing, the warnings are broadcast through the MVVM Light Messenger as a LiteralList
        /// and nothing else happens. Otherwise the lookup lists only headers matching the extra
        /// condition Cerrada = 1 and returns their Id.
        /// </summary>
        public void GetAction(OpcionAccesoDirectoEnum tipoAccion)
        {
            LiteralList avisosWarning = new LiteralList();

            if (_viewModel.Operario == null)
            {
                avisosWarning.Add(new Literal("Seleccionar operario", TypeLiteralEnum.Error));
            }

            if (_viewModel.Entitat == null || !_viewModel.Entitat.Cantidad.HasValue)
            {
                avisosWarning.Add(new Literal("Indicar cantidad", TypeLiteralEnum.Error));
            }

            if (avisosWarning.Any())
            {
                Messenger.Default.Send(avisosWarning);
            }
            else
            {
                frmConsulta fc = new frmConsulta();
                Guid cabecera;
                var res = fc.consulta(new string[] { "Id", "Fk_serie", "Numero", "DescripcionArticulo", "OP", "Cantidad", "Fecha_cierre", "Fecha" },
                    new string[] { "Id", "Serie", "Número", "Artículo", "OP", "Cantidad", "Fecha cierre", "Fecha" },
                    new string[] { "Id" },
                    "V_OP_control_pesos_cabecera", "AND Cerrada = 1");

                // The chosen header is loaded into a separate view model, so the current one only
                // gains the tares. The wait cursor covers setTaras, and the Gestor panel is hidden
                // afterwards.
                if (res.Any() && Guid.TryParse(res[0], out cabecera))
                {
                    ControlPesosStudentViewModel cabeceraViewModel = new ControlPesosStudentViewModel();
                    cabeceraViewModel.Editar(cabecera);

                    Mouse.OverrideCursor = Cursors.Wait;
                    // Only non-sample lines of the chosen header are passed, as with the Gestor
                    // button.
                    _viewModel.setTaras(cabeceraViewModel.ColLineasActivas.Where(x => x.Es_muestra == false).ToList());
                    Mouse.OverrideCursor = Cursors.Arrow;
                    GridGestor.Visibility = Visibility.Collapsed;
                }
            }
        }
        #endregion Menu Acciones

        private void cboGestar_SelectionChanged(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs e)
        {

        }

        /// <summary>
        /// Does the same final step as GetAction, but for the header picked in cboGestar and
        /// without the operator and quantity checks; nothing happens without a selection.
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            V_OP_control_pesos_cabecera entity1 = cboGestar.SelectedItem as V_OP_control_pesos_cabecera;
            if (entity1 == null)
                return;
            ControlPesosStudentViewModel cabeceraViewModel = new ControlPesosStudentViewModel();
            cabeceraViewModel.Editar(entity1.Id);
            Mouse.OverrideCursor = Cursors.Wait;
            _viewModel.setTaras(cabeceraViewModel.ColLineasActivas.Where(x => x.Es_muestra == false));
            Mouse.OverrideCursor = Cursors.Arrow;
            GridGestor.Visibility = Visibility.Collapsed;
        }

        private void BotonBorrarOpAsociada_Click(object sender, RoutedEventArgs e)
        {
            // Acts only when the active item of DataGridAsociadas is an OP_control_pesos_ops; the
            // view model removes it by Id.
            if (DataGridAsociadas.ActiveDataItem is OP_control_pesos_ops)
            {
                OP_control_pesos_ops asociada = DataGridAsociadas.ActiveDataItem as OP_control_pesos_ops;
                _viewModel.BorrarAsociada(asociada.Id);
            }
        }
    }
}
