using Aplicacion.Clases.CashDro;
using Aplicacion.Controls.FiltrosPerfil;
using Aplicacion.Extensions;
using Aplicacion.Model;
using Aplicacion.Presenters;
using Globales;
using GlobalesClientes;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using BelteFen;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Aplicacion.Views.TPV
{
    /// <summary>
    /// Lógica de interacción para ctlMovimientosCaja.xaml
    /// </summary>
    public partial class ctlMovimientosCaja : UserControl, IFormControlBarraPrincipal,IFormControl,IProgresoConsulta
    {
        #region Variables globales
        public bool CashDroEnProceso { get; set; } = true;

        private string _menuName;
        public string MenuName
        {
            get { return _menuName; }
            // Changing the menu name refreshes the maintenance state.
            set { _menuName = value; ESTADO.EstadoCambiado(); }
        }
        public void AplicaSeguridad(string menuName)
        {
            this.MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }
        /// <summary>
        /// Replaced only when this PC's machine has an IP, user and password and is of the CashDro
        /// type. Otherwise this default instance is kept.
        /// </summary>
        Aplicacion.Clases.CashDro.CashDroManager cdManager = new Clases.CashDro.CashDroManager();

        /// <summary>Tipo de máquina de cobro automático CashDro</summary>
        private const byte TipoMaquinaCashDro = 5;

        FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(true, true, false, false, true, false, false);

        MovimientosCajaPresenter Presenter;
        /// <summary>
        /// Id del vencimiento ligado al movimiento al cargarlo: permite saber si al guardar el usuario lo ha cambiado (y por tanto hay que avisar de que al borrar el movimiento el vencimiento quedará pendiente).
        /// </summary>
        private System.Guid? _vencimientoCargado;
        /// <summary>Última entidad escuchada para desligar los eventos al cambiar de movimiento (sin fugas)</summary>
        private Movimientos_cajaDto _entidadEscuchada;
        /// <summary>Fecha con la que se inicializó el movimiento nuevo: solo se corrige en el guardado si el usuario no la ha tocado (sigue siendo la de entonces), para no pisar la elegida al abrir la apertura de caja entremedias.</summary>
        private DateTime? _fechaAltaPorDefecto;
        /// <summary>
        /// Fecha que se le da a la apertura de caja si se ha de crear al guardar un movimiento nuevo: al guardar se usa la misma fecha para que el movimiento quede DENTRO del periodo de caja. Se guarda al crear la apertura.
        /// </summary>
        private DateTime? _aperturaAlGuardar;
        #endregion

        public ctlMovimientosCaja()
        {
            ESTADO.EsMantenimientoSimple = true;
            InitializeComponent();
            Presenter = new MovimientosCajaPresenter(this);

            // Consulta con el patrón común (filtros por perfil, progreso, carga cancelable)
            _cons = new ConsultaODataColModel<V_MovimientosCajaDto>(this, () => this.ContarAsync(), (int skip, int top, V_MovimientosCajaDto ultimo) => this.PaginaAsync(top, ultimo),
                "movimientos de caja");
            // Indicadores de carga: número de registros, barra, texto y Cancelar
            pbCarga.Foreground = (System.Windows.Media.Brush)new System.Windows.Media.BrushConverter().ConvertFromString("#3B7DD8");
            txtCarga.Foreground = (System.Windows.Media.Brush)new System.Windows.Media.BrushConverter().ConvertFromString("#2E5C2E");
            btnCancelarCarga.SetResourceReference(FrameworkElement.StyleProperty, "RoundedButtonRed");
            btnCancelarCarga.Click += (s, e) => this._cons.Cancelar();
            // Load indicators and the cancel button are placed inside the filter bar.
            filtros.Extras = UCFiltrosPerfil.IndicadoresCarga(txtNumReg, pbCarga, txtCarga, btnCancelarCarga);
            // Al quitar (X) el perfil activo se limpia la consulta
            filtros.PerfilQuitado += (s, e) => this.LimpiarConsulta();
            // El filtro por defecto es el del terminal del punto de venta desde el que se entra
            filtros.Configurar("MovimientosCaja.Consulta", CatalogoFiltrosMovimientosCaja.Crear(), OAS.Usuari != null && (OAS.Usuari.Supervisor || OAS.Usuari.Administrador),
                CatalogoFiltrosMovimientosCaja.PorDefecto(Extensores.ToShort(OAS.ParametrosGeneralesPorPC.TPV_terminal)));

            // Manager Cash Dro de CAJA del terminal
            if (Extensores.HasValue(OAS.ParametrosGeneralesPorPC.TPV_maquina_cobro_automatico))
            {
                // The machine is matched by code against the one configured for this PC.
                var maquina=OAS.colMaquinas.FirstOrDefault(x => x.Codigo == OAS.ParametrosGeneralesPorPC.TPV_maquina_cobro_automatico);
                if (maquina != null && Extensores.HasValue(maquina.Ip) && Extensores.HasValue(maquina.Usuario) && Extensores.HasValue(maquina.Password))
                { 
                    if (maquina.Tipo == TipoMaquinaCashDro)
                    {                        
                        cdManager = new CashDroManager(maquina.Ip,maquina.Usuario,maquina.Password, "", "");
                    }
                }
            }
        }

        #region COMANDOS
        #region Guardar
        public void Guardar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            GuardarDato();
        }
        #endregion

        #region Cancelar
        public void Cancelar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
        }
        #endregion

        #region Nuevo
        public void Nuevo(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            NuevoDato();
        }
        #endregion

        #region Duplicar
        public void Duplicar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {

        }
        #endregion

        #region Editar
        public void Editar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {

        }
        #endregion

        #region Borrar
        public void Borrar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            BorrarDato();
        }
        #endregion


        #region Imprimir
        public void Imprimir(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
        }
        #endregion

        #region ExportarExcel
        public void ExportarExcel(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            xamDataGrid1.ExportaExcel(OAS.OpcionesExcel);
        }
        #endregion

        #region ExportarXPS
        public void ExportarXPS(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
        }
        #endregion
        #region ImprimirGrid
        public void ImprimirGrid(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            xamDataGrid1.ImprimirGrid("");     
        }


        #endregion

        #endregion
        #region IFormControlBarraPrincipal
        public void ConfiguraBarraHerramientas() => MyAppCommands.ConfiguraBarraHerramientas(this);

        public void IniciaDatos()
        {
            MyAppCommands.ConfiguraBarraHerramientas(this);

            // Si estamos en un TPV se indica el terminal por defecto en el nuevo movimiento
            if (!string.IsNullOrEmpty(OAS.ParametrosGeneralesPorPC.TPV_terminal))
            {
                short todoBl;
                // A terminal that does not parse as a short prepares no new movement here.
                if (Int16.TryParse(OAS.ParametrosGeneralesPorPC.TPV_terminal, out todoBl))
                {
                    this.Presenter.NuevoDato(todoBl, DateTime.Now);
                }
            }
            else
            {
                NuevoDato(); 
            }

            _vencimientoCargado = null;
            setDataContext();
            EnableDisableCodigos(true);
            Buscar();
        }

        public void ControlActivado() { }
        public void OnClose() { }
        #endregion

        #region Aux Methods
        private void NuevoDato()
        {

            Presenter.NuevoDato();

            _vencimientoCargado = null;
            setDataContext();
            EnableDisableCodigos(true);
            this.cboTerminal.Focus();
        }

        /// <summary>
        /// Comprueba que el terminal abre su caja en esta fecha y hora, pidiendo importe inicial si procede
        /// </summary>
        /// <returns></returns>
        public bool CompruebaInicioCaja(short terminalAComprobar)
        {
            bool retorno = false;

            // An already open till returns true without any dialog. Otherwise the PC must have a
            // TPV centre before the starting amount is requested.
            if (!OAS.Uow.CierresCaja.EXISTS_CAJA_ABIERTA(terminalAComprobar))
            {

                // Si este PC de TPV no tiene indicado el centro no se puede abrir la caja ni crear su cierre_caja
                if (Extensores.ToInt(OAS.ParametrosGeneralesPorPC.TPV_centro)<=0)
                {
                    System.Windows.MessageBox.Show(string.Format("El terminal {0} no tiene la caja abierta y este PC no tiene centro de TPV en sus parámetros: ábrala desde el TPV o indique el centro de TPV del PC.", terminalAComprobar), "TPV", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Information);
                    return false;
                }

                frmCantidadInicialCaja frminicialcaja = new Aplicacion.Views.TPV.frmCantidadInicialCaja();
                frminicialcaja.ShowDialog();
                // Closing the amount dialog without accepting leaves the result false.
                if (frminicialcaja.DialogResult == true)
                {
                    decimal val = frminicialcaja.Cantidad;

                    if (!IniciaCaja(terminalAComprobar, val))
                    {
                        System.Windows.MessageBox.Show("Ha habido problemas al iniciar la caja. Cierre esta ventana y entre de nuevo.");
                        retorno = false;
                    }
                    else
                    {
                        retorno = true;
                    }

                }
            }
            else
            {
                // CAJA YA ABIERTA 
                retorno = true;
            }
            return retorno;
        }

        public bool IniciaCaja(short terminal, decimal importeInicial)
        {
            bool retorno = false;
            var cc = new Cierres_cajaDto();
            {
                cc.Id = Guid.NewGuid();
                cc.Fecha_apertura_caja = DateTime.Now;
                // Remembered so GuardarDato can bring a new movement's date forward to this
                // opening.
                _aperturaAlGuardar = cc.Fecha_apertura_caja; // al guardar un movimiento nuevo con fecha antigua se toma esta fecha (y así queda dentro del periodo de caja)
                cc.Usuario_inicia = OAS.Usuari.Id_usuario;
                cc.Importe_inicial = importeInicial;
                cc.Terminal = terminal;
                // El cierre_caja se asocia al centro del TPV del PC
                cc.Fk_centro=Extensores.ToInt(OAS.ParametrosGeneralesPorPC.TPV_centro);
            }

            // A null result from Create is treated as a failed opening.
            if (OAS.Uow.CierresCaja.Create(cc) != null)
            { retorno = true; }
            return retorno;
        }
        private void setDataContext()
        {
            grdCampos.DataContext = this.Presenter.Entitat;

            gridBotonesCashDro.DataContext = this;

            // Se recuerda la fecha de alta por defecto del movimiento nuevo
            _fechaAltaPorDefecto = (Presenter.Entitat != null && Presenter.Entitat.EsNuevo) ? (DateTime?)Presenter.Entitat.Fecha : null;

            // Se engancha el refresco del estado al cambiar el terminal
            if (_entidadEscuchada != null) { _entidadEscuchada.PropertyChanged -= Entitat_PropertyChanged; }
            _entidadEscuchada = Presenter.Entitat;
            if (_entidadEscuchada != null) { _entidadEscuchada.PropertyChanged += Entitat_PropertyChanged; }

            ActualizarEstado();
        }

        /// <summary>
        /// Al cambiar el terminal de un movimiento nuevo se actualiza el texto de estado.
        /// </summary>
        private void Entitat_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only a new movement's status depends on its terminal. Saved ones take their status
            // from EstadoFicha.
            if (e.PropertyName == "Terminal" && Presenter.Entitat != null && Presenter.Entitat.EsNuevo)
            {
                ActualizarEstado();
            }
        }

        /// <summary>
        /// Texto de estado del movimiento activo:
        ///  - Contabilizado: no se puede modificar ni borrar.
        ///  - En el cierre de caja: no se puede cambiar el terminal, la fecha, la E/S, el importe ni la forma de pago, ni borrar.
        ///  - Nuevo: indica desde cuándo está abierta la caja del terminal o avisa si no lo está.
        /// </summary>
        private void ActualizarEstado()
        {
            var mov = Presenter.Entitat;
            if (mov == null)
            {
                this.txtEstado.Text = string.Empty;
                return;
            }
            try
            {
                if (mov.EsNuevo)
                {
                    // An unknown terminal code shows no status instead of querying the till.
                    if (OAS.colTerminales.Any(x => x.Codigo == mov.Terminal))
                    {
                        DateTime? desde = OAS.Uow.CierresCaja.FECHA_CAJA_ABIERTA(mov.Terminal);
                        this.txtEstado.Text = desde.HasValue
                            ? string.Format("Caja del terminal {0} abierta desde el {1}", mov.Terminal, desde.Value.ToString("dd/MM/yyyy HH:mm", Es))
                            : string.Format("El terminal {0} no tiene la caja abierta: al guardar se pedirá el importe inicial", mov.Terminal);
                    }
                    else
                    {
                        this.txtEstado.Text = string.Empty;
                    }
                    return;
                }

                var estadoFicha = Presenter.EstadoFicha;
                if (estadoFicha == null)
                {
                    this.txtEstado.Text = string.Empty;
                }
                else if (estadoFicha.Contabilizado)
                {
                    this.txtEstado.Text = "Contabilizado: no se puede modificar ni borrar";
                }
                else if (estadoFicha.EnCierre)
                {
                    this.txtEstado.Text = "En el cierre de caja"
                        + (estadoFicha.FechaCierre.HasValue ? " del " + estadoFicha.FechaCierre.Value.ToString("dd/MM/yyyy", Es) : "")
                        + ": no se puede cambiar el terminal, la fecha, la E/S, el importe ni la forma de pago, ni borrar";
                }
                else
                {
                    this.txtEstado.Text = string.Empty;
                }
            }
            catch (Exception exc)
            {
                // A failure while reading the till status is shown in the status text instead of
                // propagating.
                this.txtEstado.Text = exc.Message;
            }
        }
        public bool CobrarCasDroSiProcede()
        {
            return false;
        }
        /// <summary>
        /// Guarda los datos
        /// </summary>
        private void GuardarDato()
        {

            // A terminal is required before validation runs.
            if (cboTerminal.SelectedItem == null)
            {
                MessageBox.Show("Seleccione un terminal.", "TPV", MessageBoxButton.OK, MessageBoxImage.Information);
                cboTerminal.Focus();
                return;
            }

            // VERIFICAMOS LOS CAMPOS DEL FORM
            if (!Presenter.validateEntitat())
            {
                MyAppCommands.ShowAllMessages();
                return;
            }

            // Información útil vencimiento
            if (Presenter.Entitat.Fk_vencimiento != null && Presenter.Entitat.Fk_vencimiento != _vencimientoCargado)
            {
                if (MessageBox.Show("El vencimiento quedará cobrado / pagado. Si después lo quita o borra el movimiento, volverá a quedar pendiente. ¿Continuar?",
                                    "Atención", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
                {
                    return;
                }
            }

            // Un movimiento nuevo necesita la caja de su terminal abierta (si no lo está se pide el importe inicial y se abre)
            _aperturaAlGuardar = null;
            // Only new movements require an open till. A cancelled opening dialog or a failed
            // opening stops the save without persisting anything.
            if (Presenter.Entitat.EsNuevo && !CompruebaInicioCaja(Presenter.Entitat.Terminal))
            {
                return;
            }

            // Si se acaba de abrir la caja y el movimiento conserva la fecha por defecto anterior a la apertura, la fecha se lleva al momento de esa apertura para que quede dentro del periodo abierto
            if (_aperturaAlGuardar != null
                && Presenter.Entitat.Fecha < _aperturaAlGuardar.Value
                && Presenter.Entitat.Fecha == _fechaAltaPorDefecto)
            {
                Presenter.Entitat.Fecha = _aperturaAlGuardar.Value;
            }

            var formapago = cboFormaPago.SelectedItem as Formas_de_pagoDto;

            // CashDroManager
            // Verifica si se lanza el CashDro para el efectivo
            if (Presenter.Entitat.EsNuevo && formapago != null && (formapago.Maquina_automatica_efectivo.ToBool()) && OAS.ParametrosGeneralesPorPC.TPV_maquina_cobro_automatico.HasValue())
            {
                gridBotonesCashDro.Visibility = Visibility.Visible;
                // Lets the panel render before the synchronous request to the machine.
                Globales.Funciones.DoEvents();
                CashDroEnProceso = true;

                // An exit is sent as a negative amount, so an exit ("S") of 20 is requested as
                // -20. A null amount becomes 0.
                decimal val = Presenter.Entitat.Importe.ToDecimal();

                if(Presenter.Entitat.E_S == "S")
                {
                    val *= -1;
                }

                // If the machine request fails, the panel is hidden and nothing is saved.
                if (!cdManager.SolicitarCobro(val))
                {
                    // mostrar error o si no continua
                    gridBotonesCashDro.Visibility= Visibility.Hidden;
                    Globales.Funciones.DoEvents();
                    return;
                }
                gridBotonesCashDro.Visibility = Visibility.Hidden;
                Globales.Funciones.DoEvents();
            }

            // PERSISTENCIA EN BBDD
            Presenter.Guardar();
            // Todo ok
            if (!LiteralManager.HasErrors())
            {
                _vencimientoCargado = null;
                Buscar();
                setDataContext();
                EnableDisableCodigos(true);
                this.cboTerminal.Focus();
            }
            MyAppCommands.ShowAllMessages();
        }

        /// <summary>
        /// Borra el movimiento seleccionado después de preguntar al usuario
        /// </summary>
        private void BorrarDato()
        {
            var mov = Presenter.Entitat;
            // Nothing to delete for a null or unsaved movement.
            if (mov == null || mov.EsNuevo)
            { return; }

            // Movements inside a till closing cannot be deleted. The check runs before the
            // confirmation prompt.
            if (Presenter.EstadoFicha != null && Presenter.EstadoFicha.EnCierre)
            {
                LiteralManager.LiteralList.AddError("El movimiento de caja está en un cierre y no se puede borrar");
                MyAppCommands.ShowAllMessages();
                return;
            }

            // Amounts are formatted in es-ES, so 1234.5 shows as "1.234,50".
            var dialog = MessageBox.Show("¿Borrar el movimiento de caja del " + mov.Fecha.ToString("dd/MM/yyyy HH:mm", Es) + " de " + mov.Importe.GetValueOrDefault().ToString("N2", Es) + "?"
                + (mov.Fk_vencimiento != null ? " Su vencimiento volverá a quedar pendiente." : ""),
                "Borrar", MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.No);
            if (dialog != MessageBoxResult.Yes)
            { return; }

            Presenter.Borrar();

            if (!LiteralManager.HasErrors())
            {
                _vencimientoCargado = null;
                // Se retira la fila eliminada del grid sin relanzar la consulta (el grid queda con los filtros y la página cargados)
                var eliminado = _cons.ColDatos.FirstOrDefault(x => x.Codigo == mov.Codigo);
                if (eliminado != null) { _cons.ColDatos.Remove(eliminado); }
                setDataContext();
                EnableDisableCodigos(true);
                ActualizarTotales();
            }

            MyAppCommands.ShowAllMessages();
        }


        #region Mantenimiento de campos al pulsar Buscar/ESPacio
        /// <summary>
        /// Lanza la búsqueda de movimientos
        /// </summary>
        private void btnBuscar_Click(object sender, RoutedEventArgs e)
        {
            Buscar();
        }
        private void EnableDisableCodigos(bool enable)
        {
            // CAMPOS BLOQUEADOS DESDE EL PRESENTER (solo en movimientos ya guardados)
            var bloqueados = Presenter.Entitat != null && !Presenter.Entitat.EsNuevo
                ? new HashSet<string>(Presenter.CamposBloqueados)
                : new HashSet<string>();
            cboTerminal.IsEnabled = !bloqueados.Contains("Terminal");
            dateFecha.IsEnabled = !bloqueados.Contains("Fecha");
            cboES.IsEnabled = !bloqueados.Contains("E_S");
            dblImporte.IsEnabled = !bloqueados.Contains("Importe");
            cboFormaPago.IsEnabled = !bloqueados.Contains("Fk_forma_pago");
            txtConcepto.IsEnabled = !bloqueados.Contains("Concepto");
            txtSerie.IsEnabled = !bloqueados.Contains("Serie_factura");
            lngNumero.IsEnabled = !bloqueados.Contains("Numero_factura");
            ucCC_Contrapartida_contable.IsEnabled = !bloqueados.Contains("Fk_cc_contrapartida_contable");

            // El vencimiento solo se puede consultar o quitar si no está bloqueado
            bool puedeDesligar = !bloqueados.Contains("Fk_vencimiento");
            btnConsultaVencimiento.IsEnabled = puedeDesligar;
            btnLimpiarVencimiento.IsEnabled = puedeDesligar;
        }

        private void xamDataGrid1_RecordActivated(object sender, RecordActivatedEventArgs e) // Carga la ficha del registro activado
        {
            if (xamDataGrid1.ActiveRecord == null) return;

            if (!(xamDataGrid1.ActiveRecord is DataRecord dr)) return;

            if (!(dr.DataItem is V_MovimientosCajaDto dto)) return;

            Presenter.RefreshEntity(dto.Codigo);
            // Taken after RefreshEntity so the comparison in GuardarDato uses the link as stored.
            _vencimientoCargado = Presenter.Entitat?.Fk_vencimiento;
            setDataContext();
            EnableDisableCodigos(false);
            this.grdCampos.IsEnabled = true;


            if (LiteralManager.HasErrors()) MyAppCommands.ShowAllMessages();


            this.ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.CONSULTA);
        }
        private void xamDataGrid1_RecordFilterChanged(object sender, RecordFilterChangedEventArgs e)
        {
            ActualizarTotales();
        }

        // Totales del listado filtrado: entradas (E) · salidas (S) · saldo
        private const string EntitySet = "V_MovimientosCaja";
        private ConsultaODataColModel<V_MovimientosCajaDto> _cons;
        private string _filtroEnCurso;
        private Dictionary<string, string> _parametrosEnCurso = new Dictionary<string, string>();
        /// <summary>
        /// es-ES culture for every date and amount shown on this screen.
        /// </summary>
        private static readonly System.Globalization.CultureInfo Es = new System.Globalization.CultureInfo("es-ES");

        private readonly TextBlock txtNumReg = new TextBlock() { VerticalAlignment = VerticalAlignment.Center, Foreground = System.Windows.Media.Brushes.DimGray, Margin = new Thickness(0, 0, 14, 0) };
        private readonly ProgressBar pbCarga = new ProgressBar() { Width = 180, Height = 10, Minimum = 0, Maximum = 1, Visibility = Visibility.Collapsed };
        private readonly TextBlock txtCarga = new TextBlock() { VerticalAlignment = VerticalAlignment.Center, Margin = new Thickness(8, 0, 0, 0) };
        private readonly Button btnCancelarCarga = new Button() { Content = "Cancelar", Height = 20, Padding = new Thickness(10, 0, 10, 0), Margin = new Thickness(8, 0, 0, 0), Visibility = Visibility.Collapsed, ToolTip = "Parar la carga: se queda lo recibido" };

        private void ActualizarTotales()
        {
            // Totales sobre el listado filtrado; si por lo que sea no se pudiera leer, sobre las filas cargadas
            IEnumerable<V_MovimientosCajaDto> col;
            try
            {
                // Totals follow the grid's record filter. If the filtered records cannot be read,
                // all loaded rows are used.
                col = xamDataGrid1.RecordManager.GetFilteredInDataRecords().Select(r => r.DataItem).OfType<V_MovimientosCajaDto>().ToList();
            }
            catch
            {
                col = _cons.ColDatos;
            }

            // Rows with an E_S other than "E" or "S" count in neither total, and a null amount
            // counts as 0. For example, entries of 100 and exits of 30 give a balance of 70.
            decimal ent = col.Where(m => m.E_S == "E").Sum(m => m.Importe ?? 0m);
            decimal sal = col.Where(m => m.E_S == "S").Sum(m => m.Importe ?? 0m);
            this.txtTotales.Text = "Entradas " + ent.ToString("N2", Es) + " · Salidas " + sal.ToString("N2", Es) + " · Saldo " + (ent - sal).ToString("N2", Es);
        }

        /// <summary>
        /// Búsqueda de movimientos de caja (patrón común: UCFiltrosPerfil + progreso + /$count asíncrono + páginas de 5.000 con delta por Codigo)
        /// </summary>
        public void Buscar()
        {
            this.BuscarAsync(this.filtros.Construir());
        }

        private async void Filtros_Buscar(object sender, FiltroOData filtro)
        {
            await this.BuscarAsync(filtro);
        }

        private async System.Threading.Tasks.Task BuscarAsync(FiltroOData filtro)
        {
            this._filtroEnCurso = filtro?.Filter;
            // The parameters are copied so the count and every page of this search use the same
            // values.
            this._parametrosEnCurso = filtro != null ? new Dictionary<string, string>(filtro.Parametros) : new Dictionary<string, string>();
            // Rows are loaded in pages of 5000.
            await this._cons.RefrescarAsync(this.xamDataGrid1, 5000);
            ActualizarTotales();
        }

        // La X del perfil ha limpiado el filtro: se deja también la consulta vacía
        private void LimpiarConsulta()
        {
            // The load is cancelled before the collection is emptied and the totals reset to zero.
            this._cons.Cancelar();
            this._cons.ColDatos.Clear();
            this.txtNumReg.Text = string.Empty;
            this.txtCarga.Text = string.Empty;
            ActualizarTotales();
        }

        private async System.Threading.Tasks.Task<long> ContarAsync()
        {
            // Count-only query: top is 0 and the count flag is set. A missing Total is taken as 0
            // records.
            return (await OAS.Uow.ODataConsultaAsync<V_MovimientosCajaDto>(EntitySet, this._filtroEnCurso, null, "Codigo", 0, null, true, this._parametrosEnCurso)).Total ?? 0L;
        }

        private async System.Threading.Tasks.Task<IEnumerable<V_MovimientosCajaDto>> PaginaAsync(int top, V_MovimientosCajaDto ultimo)
        {
            var filter = this._filtroEnCurso;
            if (ultimo != null)
            {
                // Keyset paging: each page asks for rows whose Codigo is above the last row
                // already received, instead of using skip. The user filter is wrapped in
                // parentheses so an "or" inside it cannot escape the page condition. For example,
                // the filter "E_S eq 'E' or Importe gt 10" with a last Codigo of 5000 becomes
                // "(E_S eq 'E' or Importe gt 10) and (Codigo gt 5000)".
                var pagina = "Codigo gt " + ultimo.Codigo.ToString(System.Globalization.CultureInfo.InvariantCulture);
                filter = string.IsNullOrEmpty(filter) ? pagina : "(" + filter + ") and (" + pagina + ")";
            }
            // Pages are ordered by Codigo ascending, which the "Codigo gt" condition depends on.
            // Without this order, rows could be skipped or repeated between pages.
            return (await OAS.Uow.ODataConsultaAsync<V_MovimientosCajaDto>(EntitySet, filter, "Codigo", null, top, null, false, this._parametrosEnCurso)).Valor;
        }

        void IProgresoConsulta.MostrarBuscando()
        {
            this.pbCarga.Visibility = Visibility.Visible;
            this.pbCarga.Maximum = 1d;
            this.pbCarga.Value = 0d;
            this.txtCarga.Text = "Buscando…";
            this.txtNumReg.Text = string.Empty;
            this.btnCancelarCarga.Visibility = Visibility.Visible;
            this.filtros.Ocupado = true;
        }

        void IProgresoConsulta.MostrarProgreso(int cargados, long total)
        {
            // The maximum is kept at least 1 so an empty result still gives a valid bar. The
            // loaded count is capped at the total, so 5200 loaded against a count of 5000 shows
            // "5.000 de 5.000".
            this.pbCarga.Maximum = Math.Max(total, 1L);
            this.pbCarga.Value = Math.Min(cargados, total);
            this.txtCarga.Text = total == 0L ? "Sin registros" : string.Format("{0:N0} de {1:N0}", Math.Min(cargados, total), total);
            this.txtNumReg.Text = total == 0L ? string.Empty : string.Format("{0:N0} registros", cargados);
        }

        void IProgresoConsulta.CerrarProgreso()
        {
            this.pbCarga.Visibility = Visibility.Collapsed;
            this.btnCancelarCarga.Visibility = Visibility.Collapsed;
            this.filtros.Ocupado = false;
            // "Sin registros" stays visible after the progress closes. Any other progress text is
            // cleared.
            if (this.txtCarga.Text != "Sin registros")
            {
                this.txtCarga.Text = string.Empty;
            }
        }

        #endregion

        #endregion

        private void btnConsultaVencimientos_Click(object sender, RoutedEventArgs e)
        {
            string consultaVencimientos = "SELECT CASE\r\n                            WHEN SerieTipoDoc='FC' THEN 'Factura de compra'\r\n                            WHEN SerieTipoDoc='FV' THEN 'Factura de venta'\r\n                            WHEN SerieTipoDoc='LIQ' THEN 'Liquidación'\r\n                            WHEN SerieTipoDoc='PAG' THEN 'Pago a cuenta'\r\n                            WHEN SerieTipoDoc='LIH' THEN 'Liquidación híbrida'\r\n                            ELSE 'Desconocido'\r\n                        END as Tipo_doc\r\n                    ,serie_documento as Serie,numero_documento as Numero,fecha_documento as Fecha_doc,fecha_vencimiento as Fecha_venc,V.importe_vencimiento as Importe_venc\r\n                    ,fk_persona as Persona,P.NombreCompleto,Fk_cc_cliente,id, CAST(cobro_pago as int) as cobro_pago\r\n                    FROM V_VencimientosDescripciones V\r\n                    LEFT OUTER JOIN V_PersonasSoloNombre P\r\n                    ON V.fk_persona=P.Codigo\r\n                    WHERE Cerrado=0 AND V.Fk_sepa_cabecera IS NULL";

            string[] columnas = { "Tipo_doc", "Serie", "Numero", "Fecha_doc", "Fecha_venc", "Importe_venc", "Persona", "NombreCompleto", "Fk_cc_cliente", "id", "cobro_pago" };

            frmConsulta formConsulta = new frmConsulta();
            string[] res = formConsulta.consulta(consultaVencimientos, columnas);

            Guid idVencimiento;
            // The result must have the 11 columns listed, with a valid Guid id at index 9.
            // Otherwise nothing is linked and the fields are unlocked.
            if (res == null || res.Count() != 11 || string.IsNullOrEmpty(res[9]) || !Guid.TryParse(res[9], out idVencimiento))
            {
                this.BloquearCampos(false);
                return;
            }

            Presenter.Entitat.Fk_vencimiento = idVencimiento;
            // The person's full name is used, falling back to the person code when the name is
            // empty. The amount is shown without sign.
            Presenter.Entitat.Vencimiento_descripcion = MovimientosCajaTextos.DescripcionVencimiento(res[0], res[1], long.TryParse(res[2], out var num) ? (long?)num : null, string.IsNullOrEmpty(res[7]) ? res[6] : res[7], Math.Abs(res[5].ToDecimal()));

            this.txtSerie.Text = (!string.IsNullOrEmpty(res[1])) ? res[1] : string.Empty;
            this.lngNumero.Text = (!string.IsNullOrEmpty(res[2])) ? res[2] : string.Empty;

            // The due payment's customer account becomes the contra account.
            Presenter.Entitat.Fk_cc_contrapartida_contable = res[8];
            var conc = "Cobro factura " + res[1] + "-" + res[2] + " de " + res[7];
            // Truncated to 100 characters.
            if (conc.Length > 100) { conc = conc.Substring(0, 100); } //Aseguramos que no desborde el tamaño del campo
            Presenter.Entitat.Concepto = conc;

            // For collections and their returns, a positive amount is an entry. For payments and
            // their returns, a positive amount is an exit. For example, a collection of -50
            // becomes "S" with an amount of 50. Any other code is treated as an exit.
            const int cobroPagoPago = 0, cobroPagoCobro = 1, cobroPagoDevolucionPago = 2, cobroPagoDevolucion = 3;
            var cobro = res[10].ToInt();

            // Se informa el tipo de movimiento según cobro/pago y si es un abono o cargo
            if (cobro == cobroPagoCobro || cobro == cobroPagoDevolucion) // importe positivo entra, negativo sale
            {
                Presenter.Entitat.E_S = (res[5].ToDecimal() > 0) ? "E" : "S"; // Pon E_S = E/S
            }
            else if (cobro == cobroPagoPago || cobro == cobroPagoDevolucionPago) // importe positivo sale, negativo entra
            {
                Presenter.Entitat.E_S = (res[5].ToDecimal() > 0) ? "S" : "E"; // Pon E_S = S/E
            }
            else
            {
                Presenter.Entitat.E_S = "S";
            }

            // Only the magnitude is stored, because the direction is already set in E_S.
            this.dblImporte.Value = Math.Abs(res[5].ToDecimal());

            // Direction, invoice and amount come from the due payment, so they are locked.
            BloquearCampos(true);
        }

        private void btnLimpiarVencimiento_Click(object sender, RoutedEventArgs e)
        {
            Presenter.Entitat.Fk_vencimiento = null;
            Presenter.Entitat.Vencimiento_descripcion = null;
            Presenter.Entitat.Serie_factura = null;
            Presenter.Entitat.Numero_factura = null;
            Presenter.Entitat.Fk_cc_contrapartida_contable = null;
            // The amount is kept when the presenter locks it.
            if (!Presenter.CamposBloqueados.Contains("Importe")) { Presenter.Entitat.Importe = null; }
            this.BloquearCampos(false);
        }

        private void BloquearCampos(bool bloquear)
        {
            // The contra account stays editable whether locking or unlocking.
            ucCC_Contrapartida_contable.IsEnabled = true;

            if (bloquear)
            {
                cboES.IsEnabled = false;
                txtSerie.IsEnabled = false;
                lngNumero.IsEnabled = false;
                dblImporte.IsEnabled = false;


            }
            else
            {
                // Unlocking goes back to the presenter's lock rules instead of enabling every
                // field.
                this.EnableDisableCodigos(true);
            }
        }
    }
}
