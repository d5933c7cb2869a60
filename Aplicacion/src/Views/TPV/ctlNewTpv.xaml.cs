/*
 * Runs a point-of-sale screen for simplified invoices (tickets). It is a WPF user control whose
 * DataContext is a NewTpvViewModel that holds the ticket being written. The control connects
 * grids, keyboard shortcuts, barcode-reader keystrokes and three messenger callbacks to that view
 * model. Five RestColModel collections back the consultation tabs, and Busqueda refreshes the one
 * for the selected tab. The active record of that tab feeds Editar, Abono, Imprimir, Convertir and
 * the shortcut actions. The shared ESTADO flag moves between CONSULTA, NUEVO and EDITANDO as
 * tickets are started, opened or refunded, and OnClose releases the collections and messenger
 * registrations and sets viewModel to null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;
using Aplicacion.Controls;
using Aplicacion.EventsArgs;
using Aplicacion.Extensions;
using Aplicacion.Interfaces;
using Aplicacion.Mensajes;
using Aplicacion.Model;
using Aplicacion.ViewModel.TPV;
using BelteFen;
using CalreNix;
using EasySII;
using Globales;
using GlobalesClientes;
using GalaSoft.MvvmLight.Messaging;
using Infragistics.Controls.Editors;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors;
using Aplicacion.Views.Impresion;
using Mapster;
using RestSharp;
using MilaRo;
using MilaRo.DataModel.Repository;

namespace Aplicacion.Views.TPV
{
    public partial class ctlNewTPV : UserControl, IMantenimientosPagFiltrado, IFormDatos, IFormControlBarraPrincipal, IFormControl, IAbono,
                             IDocumentoConvertible, IBotonExportarCubo, IFirmarDigitalmente, IPuedeCerrarFormulario, IMenuAccesosDirectos
    {
        #region Private Variables & Objects
        /// <summary>
        /// Maintenance-state flag shared by the whole control. The constructor puts it in CONSULTA
        /// and subscribes to its changes. Nuevo, Editar, Abono and Cancelar later move it between
        /// NUEVO, EDITANDO and CONSULTA.
        /// </summary>
        private readonly FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento();
        /// <summary>
        /// Barcode-reader helper. UserControl_PreviewTextInput and UserControl_PreviewKeyDown pass
        /// it every keystroke, and its LecturaTerminadaEvent hands the finished text to
        /// TratarTextoPistola.
        /// </summary>
        private PistolaNewManager _Pistola;
        private string _menuName;
        /// <summary>
        /// Lets BBOnLoaded set BB.Filtro's start date only on the first Loaded event, so later
        /// reloads keep the date the user chose.
        /// </summary>
        private bool fechaIniSet;

        // Models / viewmodels
        private RestColModel<V_AlbaranesVentaDto>           colDatosV_AlbaranesVentaModel;
        /// <summary>
        /// Ticket headers shown in xamDataGridConsulta. The ImpresionFactura shortcut in GetAction
        /// also searches this collection by serie and número to find the linked sales invoice.
        /// </summary>
        private RestColModel<V_FacturasSimplCabeceraDto> colDatosModel;
        /// <summary>
        /// Ticket lines shown in xamDataGridConsultaLineas; Busqueda refreshes it when the lines
        /// tab is selected.
        /// </summary>
        private RestColModel<V_FacturasSimplLineasDto>        colDatosLineasModel;
        /// <summary>
        /// Mixed rows of ticket and delivery-note lines. The SerieTipoDoc column tells them apart:
        /// "AV" for delivery notes, "FS" for tickets.
        /// </summary>
        private RestColModel<V_LineasTiquetsAlbsTpvDto>    colDatosLineasTiquetsAlbsTpvModel;
        /// <summary>
        /// Sales lines shown in DataGridLineasVentas; only Busqueda and the export and print
        /// handlers use it.
        /// </summary>
        private RestColModel<V_LineasVentasDto>            colDatosLineasVentasModel;
        /// <summary>
        /// Public view model for the ticket being edited. OnClose sets it to null, so handlers that
        /// may run after closing test it first.
        /// </summary>
        public NewTpvViewModel viewModel;

        private ResourceDictionary res;
        /// <summary>
        /// True while BtnDuplicar_IsEnabledChanged is attached to the main window's Duplicar
        /// button. CtlNewTPV_IsVisibleChanged checks it so the handler is attached and detached
        /// only once.
        /// </summary>
        private bool _btnDuplicarHooked;
        #endregion

        #region Public Properties
        /// <summary>
        /// Setting the menu name also calls ESTADO.EstadoCambiado, so the state flag is
        /// re-evaluated with the new name.
        /// </summary>
        public string MenuName
        {
            get { return _menuName; }
            set { _menuName = value; ESTADO.EstadoCambiado(); }
        }
        /// <summary>
        /// Set in the constructor from the per-PC parameter TpvIntegrado, which must be exactly "1"
        /// to give true. FormasPago_SelectionChanged uses it to decide whether the terminal
        /// selector and the manual-charge box can appear.
        /// </summary>
        public bool tpvIntegrado { get; set; }

        /// <summary>
        /// Stores the name through MenuName, which already signals a state change, and then hands
        /// the same name to ESTADO.AplicaSeguridad.
        /// </summary>
        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }
        public string Codigo_postal_ticket { get; set; }
        public string Email_ticket         { get; set; }
        public string Notas                { get; set; }
        #endregion

        /// <summary>
        /// Fixed answer for the conversion interface: this screen always works on simplified
        /// invoices, whatever tab is showing.
        /// </summary>
        public Globales.TipoDocumentoEnum TipoDocumento => Globales.TipoDocumentoEnum.FacturaSimplificada;

        /// <summary>
        /// Identifies this screen to the shortcut menu as the simplified-invoices screen.
        /// </summary>
        public ControlAccesoDirectoEnum TipoPantallaAccesosDirectos => ControlAccesoDirectoEnum.FacturasSimplificadas;

        #region Constructor
        /// <summary>
        /// Creates the view model first and subscribes to ESTADO before InitializeComponent. It
        /// then wires the barcode reader, visibility handling, messenger, data collections and TPV
        /// selector. Last, it warns if the walk-in customer configured for this PC is not valid.
        /// </summary>
        public ctlNewTPV()
        {
            viewModel = new Aplicacion.ViewModel.TPV.NewTpvViewModel();

            // Starts in read-only consultation mode.
            ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.CONSULTA);
            // With VeriFactu active, entering EDITANDO disables Guardar, Guardar y continuar and
            // Borrar in the main window. The change is queued at Background priority, so it runs
            // after dispatcher work of higher priority that is already pending. Leaving EDITANDO
            // does not re-enable them here.
            ESTADO.PropertyChanged += (s, e) =>
            {
                if (OAS.VeriFactu_ACTIVADO && ESTADO.Flag == EnumFlagsEstadoMantenimiento.EDITANDO)
                {
                    Dispatcher.BeginInvoke(new Action(() =>
                    {
                        OASView.principal.btnGuardar.IsEnabled = false;
                        OASView.principal.btnGuardarYContinuar.IsEnabled = false;
                        OASView.principal.btnBorrar.IsEnabled = false;
                    }), DispatcherPriority.Background);
                }
            };

            InitializeComponent();

            // The reader's completion event sends the whole read text to the view model through
            // TratarTextoPistola, not key by key.
            _Pistola = new PistolaNewManager();
            _Pistola.LecturaTerminadaEvent += LecturaPistolaTerminada;

            // Visibility changes control the hook on the main window's Duplicar button; see
            // CtlNewTPV_IsVisibleChanged.
            IsVisibleChanged += CtlNewTPV_IsVisibleChanged;

            // Starts with the expand icon showing, which matches the bordered window;
            // BtnToggleScreen swaps the two icons when it toggles full screen.
            ImageCollapse.Visibility = Visibility.Collapsed;
            ImageExpand.Visibility   = Visibility.Visible;

            // The three handlers are registered under the view model's FocusToken, so only
            // messages sent with that token reach this control. OnClose unregisters exactly these
            // three with the same token.
            Messenger.Default.Register<SetFocusMessage>(this, viewModel.FocusToken, SetFocusControl);
            Messenger.Default.Register<ConfirmationMessage>(this, viewModel.FocusToken, ConfirmationEndMessage);
            Messenger.Default.Register<AccionTPVEnum>(this, viewModel.FocusToken, DoActionTPV);
            // When a filtered page of the ticket and delivery-note lines finishes loading, this
            // copies the searching flag into the model and updates the search bar counter.
            viewModel.ModelLineasTiquetsAlbsTpv.GetWPagCompletedFiltrado += ModelLineasTiquetsAlbsTpv_GetWPagCompletedFiltrado;

            // Seeds the search start date with the current moment; BBOnLoaded sets it again once,
            // on the first Loaded event.
            BB.Filtro.FechaInicio = DateTime.Now;

            // XAML bindings resolve against the view model from here on.
            DataContext = viewModel;
            // Only two view-model properties matter here: DocsLineas recomputes the PVP mask of
            // the lines grid, and SelectedLinea reloads the cost-sharing control.
            viewModel.PropertyChanged += ViewModel_PropertyChanged;
            // Must run after the view model exists, because the PVP mask is written into it.
            inicializarPrecios();

            // Cargamos los datas
            colDatosV_AlbaranesVentaModel = new RestColModel<V_AlbaranesVentaDto>(BB, OAS.Uow.V_AlbaranesVenta);
            // This grid is bound through DataContext, while the other consultation grids below
            // receive their collection as DataSource.
            DataGridPrincipal.DataContext = colDatosV_AlbaranesVentaModel.ColDatos;

            colDatosModel = new RestColModel<V_FacturasSimplCabeceraDto>(BB, OAS.Uow.V_FacturasSimplCabecera);
            xamDataGridConsulta.DataSource = colDatosModel.ColDatos;
            // With VeriFactu active, the header consultation grid cannot be edited in place.
            if (OAS.VeriFactu_ACTIVADO) xamDataGridConsulta.FieldSettings.AllowEdit = false;

            colDatosLineasModel = new RestColModel<V_FacturasSimplLineasDto>(BB, OAS.Uow.V_FacturasSimplLineas);
            xamDataGridConsultaLineas.DataSource = colDatosLineasModel.ColDatos;

            colDatosLineasTiquetsAlbsTpvModel = new RestColModel<V_LineasTiquetsAlbsTpvDto>(BB, OAS.Uow.V_LineasTiquetsAlbsTpv);
            DataGridLineasTiquetsYAlbs.DataSource = colDatosLineasTiquetsAlbsTpvModel.ColDatos;

            colDatosLineasVentasModel = new RestColModel<V_LineasVentasDto>(BB, OAS.Uow.V_LineasVentas);
            DataGridLineasVentas.DataSource = colDatosLineasVentasModel.ColDatos;

            DataGridEstocAlmacenes.DataContext=viewModel.EstocsPorAlmacenes;

            // Only machines whose type is TPV go into the terminal selector.
            var maquinas = OAS.colMaquinas.Where(m => m.Tipo == (byte)TipoMaquinaEnum.TPV).ToList();
            cboTpvSeleccionado.ItemsSource = maquinas;

            // Only the exact string "1" enables the integrated terminal; any other value,
            // including empty, leaves it off.
            tpvIntegrado = OAS.ParametrosGeneralesPorPC.TpvIntegrado == "1" ? true : false;

            // The default terminal is matched by comparing each machine code, as text, with the
            // per-PC parameter. If none matches, SelectedItem is null. The selector stays
            // collapsed until FormasPago_SelectionChanged shows it.
            string holi = OAS.ParametrosGeneralesPorPC.TpvPredeterminado;
            BelteFen.MaquinasDto selected = maquinas.FirstOrDefault(x => x.Codigo.ToString() == holi);
            cboTpvSeleccionado.SelectedItem = selected;
            cboTpvSeleccionado.Visibility = Visibility.Collapsed;

            // A non-null reason means the walk-in customer set for this PC is not valid. The
            // warning is queued at Background priority, so it appears after the control has
            // finished building.
            string avisoVarios = viewModel.MotivoClientePuntualEquipoNoValido;
            if (avisoVarios != null)
            {
                Dispatcher.BeginInvoke(new Action(() =>
                {
                    Dialogos.Aviso(avisoVarios + "\nMientras no se corrija en Parámetros > Este equipo > TPV, no se podrá hacer la venta puntual.",
                                   "Cliente varios/puntual");
                }), DispatcherPriority.Background);
            }
        }

        /// <summary>
        /// Builds Infragistics mask strings from the decimals configured for the general currency.
        /// For example, Decimales_pvp 3 gives "{double:-15.3}". The PVP mask also gets the XAML
        /// "{}" escape prefix, so its braces are not read as a markup extension. If no currency is
        /// configured, an error is shown and the masks keep their defaults.
        /// </summary>
        private void inicializarPrecios()
        {
            DivisasDto divisa = OAS.GetDivisaDto(OAS.ParametrosGenerales.Divisa.GetValueOrDefault());
            if (divisa == null)
            {
                Dialogos.Error("No hay divisa configurada en parámetros generales.", "Divisa");
                return;
            }

            // The doubled braces in the interpolated string produce literal braces around the
            // mask.
            string pvpMask = $"{{double:-15.{divisa.Decimales_pvp.ToByte()}}}";
            viewModel.MascaraPVP = "{}" + pvpMask;

            string precioMask = $"{{double:-15.{divisa.Decimales_precio.ToByte()}}}";
            dblPrecio.Mask = precioMask;

            string importeMask = $"{{double:-15.{divisa.Decimales_importes.ToByte()}}}";
            Importe.Mask = importeMask;
        }

        /// <summary>
        /// The result is the highest article PVP decimals among the lines, never fewer than the
        /// currency's decimals. For example, lines whose articles have 2 and 4 decimals, with a
        /// currency of 3, give "{double:-15.4}".
        /// </summary>
        private void ActualizarMascaraPvpGrid()
        {
            // Ajusta la máscara del PVP del grid de líneas al mayor número de decimales de los artículos de la factura simplificada.
            if (viewModel?.Entitat?.Docs_lineas == null) return;
            // If the grid has no PVP field yet, nothing changes; xamDataGridLineas_Loaded runs
            // this again once the grid has loaded.
            var field = xamDataGridLineas.Campo("PVP", 0);
            if (field == null) return;

            byte? maskLinea = null;
            foreach (Doc_lineasDto linea in viewModel.Entitat.Docs_lineas)
            {
                byte? decimalesLinea = OAS.GetDecimalesPvpArticulo(linea.Fk_articulo);
                // Articles with no configured PVP decimals are skipped and do not lower the
                // maximum.
                if (decimalesLinea == null) continue;
                if (maskLinea == null || decimalesLinea.Value > maskLinea.Value)
                {
                    maskLinea = decimalesLinea.Value;
                }
            }

            // No line has known decimals, so the editor style is cleared and the field falls back
            // to its default editor instead of keeping a stale mask.
            if (maskLinea == null)
            {
                field.Settings.EditorStyle = null;
                return;
            }

            // The currency's PVP decimals act as the lower bound. For example, articles at 1
            // decimal with a currency at 2 give 2.
            byte maskFinal = Math.Max(maskLinea.Value, NewTpvViewModel.GetDecimalesPvpDivisa());

            // A new style is built each time and replaces the field's previous editor style
            // completely.
            Style style = new Style(typeof(XamCurrencyEditor));
            style.Setters.Add(new Setter(XamMaskedEditor.MaskProperty, "{double:-15." + maskFinal + "}"));
            field.Settings.EditorStyle = style;
        }

        /// <summary>
        /// Routes the two relevant property changes; every other property change is ignored.
        /// </summary>
        private void ViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(NewTpvViewModel.DocsLineas))
            {
                ActualizarMascaraPvpGrid();
            }
            else if (e.PropertyName == nameof(NewTpvViewModel.SelectedLinea))
            {
                CargaRepartosLineaSeleccionada();
            }
        }

        /// <summary>
        /// Raised when a filtered page load ends. Its boolean tells whether the search is still
        /// running, which SetBBValueLineasTiquetsAlbsTpv uses to choose between a progress count
        /// and the final total.
        /// </summary>
        private void ModelLineasTiquetsAlbsTpv_GetWPagCompletedFiltrado(object sender, BooleanEventArgs e)
        {
            viewModel.ModelLineasTiquetsAlbsTpv.EstaBuscando = e.VariableBooleana;
            SetBBValueLineasTiquetsAlbsTpv();
        }

        /// <summary>
        /// Opens an existing simplified invoice (document type "FS") straight away. If it does not
        /// exist, the user is told and OnClose releases the collections and messenger registrations
        /// at once.
        /// </summary>
        public ctlNewTPV(string serie, Int64 numero) : this()
        {
            if (OAS.Uow.Docs.ExistDoc("FS", serie, numero))
            {
                Editar(serie, numero);
            }
            else
            {
                Dialogos.Informacion($"No existe la factura simplificada {serie}-{numero}", "Factura simplificada");
                OnClose();
            }
        }

        /// <summary>
        /// Acceso directo de la ventana principal (AbrirTicketEnTpv): abre en el TPV el tiquet de la
        /// serie y número del filtro, si existe.
        /// </summary>
        public void AccionAccesoDirecto(OpcionAccesoDirectoEnum tipo, FiltroAccesoDirecto filtro)
        {
            // Only the VerDocumento option with a non-empty serie is handled; any other call
            // returns without a message.
            if (tipo != OpcionAccesoDirectoEnum.VerDocumento || filtro == null || string.IsNullOrEmpty(filtro.Serie))
            {
                return;
            }
            if (OAS.Uow.Docs.ExistDoc("FS", filtro.Serie, filtro.Numero))
            {
                Editar(filtro.Serie, filtro.Numero);
            }
            else
            {
                Dialogos.Informacion($"No existe la factura simplificada {filtro.Serie}-{filtro.Numero}", "Factura simplificada");
            }
        }
        #endregion

        # region  Eventos formulario

        /// <summary>
        /// Each time the control becomes visible, the main Duplicar button is disabled and watched,
        /// so any attempt to enable it is undone. When the control is hidden, the watcher is
        /// removed and the button is left as it is.
        /// </summary>
        private void CtlNewTPV_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (this.IsVisible)
            {
                OASView.principal.btnDuplicar.IsEnabled = false;

                if (!_btnDuplicarHooked)
                {
                    OASView.principal.btnDuplicar.IsEnabledChanged += BtnDuplicar_IsEnabledChanged;
                    _btnDuplicarHooked = true;
                }
            }
            else
            {
                if (_btnDuplicarHooked)
                {
                    OASView.principal.btnDuplicar.IsEnabledChanged -= BtnDuplicar_IsEnabledChanged;
                    _btnDuplicarHooked = false;
                }
            }
        }

        /// <summary>
        /// Re-disables the button whenever it becomes enabled. Setting it to false raises the event
        /// again, but the IsEnabled check stops the loop.
        /// </summary>
        private void BtnDuplicar_IsEnabledChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (OASView.principal.btnDuplicar.IsEnabled)
            {
                OASView.principal.btnDuplicar.IsEnabled = false;
            }
        }
        /// <summary>
        /// Saving from the main toolbar runs the same end-of-ticket flow as F2 and the Fin button.
        /// </summary>
        public void Guardar(object sender, ExecutedRoutedEventArgs e)
        {
            FinFactura();
        }

        /// <summary>
        /// Goes back to consultation state and tab without clearing the ticket held in the view
        /// model.
        /// </summary>
        public void Cancelar(object sender, ExecutedRoutedEventArgs e)
        {
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.CONSULTA;
            viewModel.setSelectedTab(FacturaSimplificadaTabEnum.Consulta);
        }

        public void Nuevo(object sender, ExecutedRoutedEventArgs e)
        {
            Nuevo();
        }

        /// <summary>
        /// Returns the serie/número keys of the selected rows in the headers or lines consultation
        /// grid. It returns null for any other tab, for no usable selection and for any exception.
        /// With several items selected, grid order is kept. A single active record counts only if
        /// its serie is non-empty and its número is above zero.
        /// </summary>
        private List<FiltroAccesoDirecto> GetSerieNumeroGridSelectedSegunTab(bool ForzarAGridsConsulta = false)
        {
            try
            {
                // ForzarAGridsConsulta reads the consultation grids even when another main tab is
                // showing; without it, only main tab index 0 qualifies.
                if (TabControl.SelectedIndex == 0 || ForzarAGridsConsulta) //Los Grids de Consulta
                {
                    if (TabControlGrids.SelectedItem == TabCabeceras)
                    {
                        if (xamDataGridConsulta.SelectedItems.Count() > 1)
                        {
                            // The first selected item decides the kind of selection. A cell
                            // selection gives one entry per cell, so several cells of the same row
                            // map to the same document and then go through Distinct.
                            if (xamDataGridConsulta.SelectedItems.FirstOrDefault() is Cell)
                            {
                                return xamDataGridConsulta.SelectedItems
                                                         .Select(x => x as Cell)
                                                         .OrderBy(x => x.Record.Index)
                                                         .Select(x => x.Record.DataItem as V_FacturasSimplCabeceraDto)
                                                         .Select(x => new FiltroAccesoDirecto { Serie = x.Serie, Numero = x.Numero, Centro = x.Fk_centro, Empresa = x.Fk_empresa })
                                                         .Distinct()
                                                         .ToList();
                            }

                            // Whole-record selections give exactly one entry per selected record.
                            return xamDataGridConsulta.SelectedItems
                                                     .Select(x => x as Record)
                                                     .OrderBy(x => x.Index)
                                                     .Select(x => (x as DataRecord).DataItem as V_FacturasSimplCabeceraDto)
                                                     .Select(x => new FiltroAccesoDirecto { Serie = x.Serie, Numero = x.Numero, Centro = x.Fk_centro, Empresa = x.Fk_empresa })
                                                     .ToList();
                        }

                        if (OAS.EsDataRecord(xamDataGridConsulta.ActiveRecord))
                        {
                            var factura = (xamDataGridConsulta.ActiveRecord as DataRecord).DataItem as V_FacturasSimplCabeceraDto;

                            if (factura.Serie != "" && factura.Numero > 0)
                            {
                                return new List<FiltroAccesoDirecto>
                                {
                                    new FiltroAccesoDirecto { Serie = factura.Serie, Numero = factura.Numero, Centro = factura.Fk_centro, Empresa = factura.Fk_empresa }
                                };
                            }
                        }
                    }
                    else if (TabControlGrids.SelectedItem == TabLineas)
                    {
                        // Line rows carry no company, so these keys fill only serie, número and
                        // centro.
                        if (xamDataGridConsultaLineas.SelectedItems.Count() > 1)
                        {
                            if (xamDataGridConsultaLineas.SelectedItems.FirstOrDefault() is Cell)
                            {
                                return xamDataGridConsultaLineas.SelectedItems
                                    .Select(x => x as Cell)
                                    .OrderBy(x => x.Record.Index)
                                    .Select(x => x.Record.DataItem as V_FacturasSimplLineasDto)
                                    .Select(x => new FiltroAccesoDirecto { Serie = x.Serie, Numero = x.Numero, Centro = x.Fk_centro })
                                    .Distinct()
                                    .ToList();
                            }

                            return xamDataGridConsultaLineas.SelectedItems
                                    .Select(x => x as Record)
                                    .OrderBy(x => x.Index)
                                    .Select(x => (x as DataRecord).DataItem as V_FacturasSimplLineasDto)
                                    .Select(x => new FiltroAccesoDirecto { Serie = x.Serie, Numero = x.Numero, Centro = x.Fk_centro })
                                    .ToList();
                        }

                        if (OAS.EsDataRecord(xamDataGridConsultaLineas.ActiveRecord))
                        {
                            var factura = (xamDataGridConsultaLineas.ActiveRecord as DataRecord).DataItem as V_FacturasSimplLineasDto;

                            if (factura.Serie != "" && factura.Numero > 0)
                            {
                                return new List<FiltroAccesoDirecto>
                                {
                                    new FiltroAccesoDirecto { Serie = factura.Serie, Numero = factura.Numero,Centro=factura.Fk_centro }
                                };
                            }
                        }
                    }
                }
            }
            catch (Exception) { }

            return null;
        }

        /// <summary>
        /// Starts a new ticket. It checks the PC configuration, asks before discarding a ticket
        /// that already has card payments, and resets the view model. It then makes sure a cash
        /// session is open, asking for the opening amount if needed, and only then switches to
        /// NUEVO with a first empty line.
        /// </summary>
        private void Nuevo()
        {
            if (viewModel == null) return;
            if (!validateNuevo()) return;
            // Card payments already made on the current ticket would be lost, so the user must
            // confirm before the ticket is replaced.
            if (viewModel.TienePagosConTarjetaRealizados())
            {
                if (Dialogos.Preguntar("Atención", "Hay un pago realizado, ¿Seguro que quiere cancelar?",
                                        OpcionPregunta.Rojo("Sí"), OpcionPregunta.Gris("No"), icono: IconoPregunta.Aviso) == MessageBoxResult.No)
                {
                    return;
                }
            }

            // Clears the article text before the view model is reset.
            ArticuloDescripcion.lngArticulo.Text = null;

            // The ticket is reset before the cash check, so it is cleared even if the session then
            // fails to open.
            viewModel.NewFacturaSimplificada();
            bool cajaOk = viewModel.ExistsCajaAbierta();
            // The opening-amount dialog appears only while the control is enabled. Once a failed
            // opening has disabled the control, later calls skip the dialog and stop at the cajaOk
            // check.
            if (IsEnabled)
            {
                if (!cajaOk)
                {
                    var form = new frmCantidadInicialCaja();
                    form.ShowDialog();
                    // Cancelling the dialog leaves cajaOk false, so the method returns before
                    // entering NUEVO.
                    if (form.DialogResult == true)
                    {
                        decimal cantidad = form.Cantidad;
                        cajaOk = viewModel.IniciaCaja(cantidad);
                        if (!cajaOk)
                        {
                            Dialogos.Error("Ha habido problemas al iniciar la caja. Cierre esta ventana y entre de nuevo al TPV", "Caja");
                            // Disabling the whole control blocks further input until the window is
                            // reopened, as the message asks.
                            IsEnabled = false;
                        }
                    }
                }
                if (viewModel.SelectedTab == (int)FacturaSimplificadaTabEnum.Entradas)
                {
                    setFocusControl(FacturaSimplificadaFocusControlEnum.Articulo);
                }
            }

            // Solo si la caja esta okay, cambiaremos el estado a Añadiendo
            if (!cajaOk)
            {
                return;
            }
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.NUEVO;
            viewModel.setSelectedTab(FacturaSimplificadaTabEnum.Entradas);
            setFocusControl(FacturaSimplificadaFocusControlEnum.Articulo);

            // Enable/Disable inputs for IVA_INCLUIDO
            dblPrecio.IsEnabled = viewModel.IsNotFacturaIvaIncluido;
            PVP.IsEnabled       = viewModel.IsFacturaIvaIncluido;

            // Leaves the ticket with an initial empty line to fill.
            viewModel.AddNewLinea(false);
        }
        /// <summary>
        /// Collects every missing or inconsistent TPV setting into one list and shows them together
        /// in one dialog; it returns false if any were found. Centre, warehouse and terminal must
        /// all be set. The three default series and the default TPV lot must be non-empty. Each of
        /// the three rectificative series must exist in its series list and have
        /// Serie_rectificativa set.
        /// </summary>
        private bool validateNuevo()
        {
            var literal = new LiteralList();
            // Validar configuración de parámetros por pc
            if (!string.IsNullOrEmpty(OAS.ParametrosGeneralesPorPC.TPV_centro)
                && !string.IsNullOrEmpty(OAS.ParametrosGeneralesPorPC.TPV_almacen)
                && !string.IsNullOrEmpty(OAS.ParametrosGeneralesPorPC.TPV_terminal))
            {
                // The centre must parse as an integer that matches the code of a known centre. For
                // example, "A1" fails the parse, and "7" fails when no centre has code 7.
                if (!int.TryParse(OAS.ParametrosGeneralesPorPC.TPV_centro, out int centroNumericoCodigo) ||
                    OAS.colCentros.All(x => x.Codigo != centroNumericoCodigo))
                {
                    literal.AddError("Indique un Centro en Parámetros por PC");
                }
            }
            else
            {
                literal.AddError("Indique un Centro, Almacen y Terminal en Parámetros por PC");
            }

            if (string.IsNullOrEmpty(OAS.ParametrosGeneralesPorPC.TPV_serie_factura))
            {
                literal.AddError("Indique una serie de facturas simplificadas anónimas por defecto en Parámetros por PC");
            }
            if (string.IsNullOrEmpty(OAS.ParametrosGeneralesPorPC.TPV_serie_fs_nominativa))
            {
                literal.AddError("Indique una serie de facturas simplificadas nominativas por defecto en Parámetros por PC");
            }
            if (string.IsNullOrEmpty(OAS.ParametrosGeneralesPorPC.TPV_Serie_factura_venta))
            {
                literal.AddError("Indique una serie de facturas de venta por defecto en Parámetros por PC");
            }
            if (string.IsNullOrEmpty(OAS.ParametrosGeneralesPorPC.TPV_serie_factura_rectificativa))
            {
                literal.AddError("Indique una serie de facturas simplificadas anónimas rectificativas por defecto en Parámetros por PC");
            }
            else
            {
                // The anonymous rectificative series is looked up among the simplified-invoice
                // series.
                var serieRect = OAS.colSeriesFactVentaSimpl.FirstOrDefault(x => x.Serie == OAS.ParametrosGeneralesPorPC.TPV_serie_factura_rectificativa);
                if (serieRect == null)
                {
                    literal.AddError("La serie de facturas simplificadas rectificativas '" + OAS.ParametrosGeneralesPorPC.TPV_serie_factura_rectificativa + "' configurada en Parámetros por PC no existe");
                }
                else if (!serieRect.Serie_rectificativa)
                {
                    literal.AddError("La serie de facturas simplificadas '" + OAS.ParametrosGeneralesPorPC.TPV_serie_factura_rectificativa + "' configurada como rectificativa en Parámetros por PC no tiene activada la marca 'Serie rectificativa'");
                }
            }
            if (string.IsNullOrEmpty(OAS.ParametrosGeneralesPorPC.TPV_serie_fs_nominativa_rectificativa))
            {
                literal.AddError("Indique una serie de facturas simplificadas nominativas rectificativas por defecto en Parámetros por PC");
            }
            else
            {
                // The nominative rectificative series is looked up in the same simplified-invoice
                // series list.
                var serieRect = OAS.colSeriesFactVentaSimpl.FirstOrDefault(x => x.Serie == OAS.ParametrosGeneralesPorPC.TPV_serie_fs_nominativa_rectificativa);
                if (serieRect == null)
                {
                    literal.AddError("La serie de facturas simplificadas nominativas rectificativas '" + OAS.ParametrosGeneralesPorPC.TPV_serie_fs_nominativa_rectificativa + "' configurada en Parámetros por PC no existe");
                }
                else if (!serieRect.Serie_rectificativa)
                {
                    literal.AddError("La serie de facturas simplificadas nominativas '" + OAS.ParametrosGeneralesPorPC.TPV_serie_fs_nominativa_rectificativa + "' configurada como rectificativa en Parámetros por PC no tiene activada la marca 'Serie rectificativa'");
                }
            }
            if (string.IsNullOrEmpty(OAS.ParametrosGeneralesPorPC.TPV_Serie_factura_venta_rectificativa))
            {
                literal.AddError("Indique una serie de facturas de venta rectificativa por defecto en Parámetros por PC");
            }
            else
            {
                // The sales-invoice rectificative series is looked up among the sales-invoice
                // series, not the simplified ones.
                var serieRect = OAS.colSeriesFacturasVenta.FirstOrDefault(x => x.Serie == OAS.ParametrosGeneralesPorPC.TPV_Serie_factura_venta_rectificativa);
                if (serieRect == null)
                {
                    literal.AddError("La serie de facturas de venta rectificativa '" + OAS.ParametrosGeneralesPorPC.TPV_Serie_factura_venta_rectificativa + "' configurada en Parámetros por PC no existe");
                }
                else if (!serieRect.Serie_rectificativa)
                {
                    literal.AddError("La serie de facturas de venta '" + OAS.ParametrosGeneralesPorPC.TPV_Serie_factura_venta_rectificativa + "' configurada como rectificativa en Parámetros por PC no tiene activada la marca 'Serie rectificativa'");
                }
            }
            if (string.IsNullOrEmpty(OAS.ParametrosGenerales.Lote_defecto_tpv))
            {
                literal.AddError("Indique un Lote TPV por defecto en Parámetros generales");
            }

            // The dialog shows all accumulated errors at once, so the user can correct every
            // parameter in one pass.
            var hayErrores = literal.HasErrors();

            if (hayErrores)
            {
                Dialogos.Mostrar(Resultado.Desde(literal), "Configuración del TPV");
            }

            return !hayErrores;
        }

        public void Duplicar(object sender, ExecutedRoutedEventArgs e)
        {
        }

        /// <summary>
        /// Opens the active record of the selected consultation tab. Header lines and FS rows of
        /// the mixed tab reload the invoice and enter EDITANDO. Delivery notes start a fresh ticket
        /// loaded from the note. A pre-order is accepted only with Estado 0 and becomes a new
        /// ticket. Cargando stays true throughout, so cboTarifa_SelectionChanged ignores the tariff
        /// changes the load causes.
        /// </summary>
        public void Editar(object sender, ExecutedRoutedEventArgs e)
        {
            viewModel.Cargando = true;
            if (TabControlGrids.SelectedItem == TabCabeceras)
            {
                if (xamDataGridConsulta.ActiveRecord is DataRecord)
                {
                    var ent = (xamDataGridConsulta.ActiveRecord as DataRecord).DataItem as V_FacturasSimplCabeceraDto;

                    if (ent != null && ent.Serie != string.Empty)
                    {
                        viewModel.RefreshEntity(ent.Serie, ent.Numero);
                        // A ticket can be refunded unless it belongs to the configured
                        // rectificative series; when that parameter is null, nothing is
                        // refundable.
                        viewModel.Reembolsable = OAS.ParametrosGeneralesPorPC.TPV_serie_factura_rectificativa != null &&
                            ent.Serie != OAS.ParametrosGeneralesPorPC.TPV_serie_factura_rectificativa;
                        ESTADO.Flag = EnumFlagsEstadoMantenimiento.EDITANDO;

                        // Only when a wallet type is configured (Tipo_monedero above 0) is the
                        // ticket checked for wallet movements. If it has any, the user is reminded
                        // to adjust them by hand.
                        if (OAS.ParametrosGenerales.Tipo_monedero.ToByte() > 0 && TieneMovimientosMonedero())
                        {
                            Dialogos.Informacion("Esta factura simplificada generó movimientos de monedero, si la modifica recuerde que tiene que ajustar manualmente sus movimientos relacionados, tanto de entrada como de salida.", "ATENCIÓN");
                        }
                    }
                }
            }
            else if (TabControlGrids.SelectedItem == TabLineas)
            {
                if (xamDataGridConsultaLineas.ActiveRecord is DataRecord)
                {
                    var ent = (xamDataGridConsultaLineas.ActiveRecord as DataRecord).DataItem as V_FacturasSimplLineasDto;

                    if (ent != null && ent.Serie != string.Empty)
                    {
                        viewModel.RefreshEntity(ent.Serie, ent.Numero);
                        viewModel.Reembolsable = OAS.ParametrosGeneralesPorPC.TPV_serie_factura_rectificativa != null &&
                            ent.Serie != OAS.ParametrosGeneralesPorPC.TPV_serie_factura_rectificativa;
                        ESTADO.Flag = EnumFlagsEstadoMantenimiento.EDITANDO;

                        if (OAS.ParametrosGenerales.Tipo_monedero.ToByte() > 0 && TieneMovimientosMonedero())
                        {
                            Dialogos.Informacion("Esta factura simplificada generó movimientos de monedero, si la modifica recuerde que tiene que ajustar manualmente sus movimientos relacionados, tanto de entrada como de salida.", "ATENCIÓN");
                        }
                    }
                }
            }
            else if (TabControlGrids.SelectedItem == TabAlbaranes)
            {
                if (DataGridPrincipal.ActiveRecord is DataRecord)
                {
                    var ent = (DataGridPrincipal.ActiveRecord as DataRecord).DataItem as V_AlbaranesVentaDto;
                    // NewFacturaSimplificada clears the ticket first, then RefreshEntityByAlbaran
                    // fills it from the note; Reembolsable is not changed on this path.
                    viewModel.NewFacturaSimplificada();
                    viewModel.RefreshEntityByAlbaran(ent.Serie, ent.Numero.ToLong());
                    ESTADO.Flag = EnumFlagsEstadoMantenimiento.EDITANDO;
                }
            }
            else if (TabControlGrids.SelectedItem == TabPrePedidos)
            {
                if (DataGridPrePedidos.ActiveRecord is DataRecord)
                {
                    var ent = (DataGridPrePedidos.ActiveRecord as DataRecord).DataItem as PedVentaPrevioDto;

                    // Only pre-orders with Estado 0 are converted. Nuevo runs first, so its
                    // configuration and cash checks apply here too.
                    if (ent != null && ent.Estado == 0)
                    {
                        Nuevo();
                        viewModel.TransformarPrePedidoEnTiquet(ent);
                        // The pre-order list is emptied after conversion, so Busqueda must run
                        // again to list pre-orders.
                        viewModel.ColDatosPedVentaPrevio.Clear();
                    }
                }
            }
            else if (TabControlGrids.SelectedItem == TabLineasTiquetsYAlbs)
            {
                if (DataGridLineasTiquetsYAlbs.ActiveRecord is DataRecord)
                {
                    var ent = (DataGridLineasTiquetsYAlbs.ActiveRecord as DataRecord).DataItem as V_LineasTiquetsAlbsTpvDto;

                    // A row without a serie leaves without loading; Cargando is reset here because
                    // this return skips the reset at the end of the method.
                    if (ent == null || ent.Serie == null)
                    {
                        viewModel.Cargando = false;
                        return;
                    }
                    // Rows with SerieTipoDoc "AV" load as delivery notes, like the delivery-note
                    // tab; every other row is treated as a simplified invoice.
                    if (ent.SerieTipoDoc == "AV")
                    {
                        viewModel.NewFacturaSimplificada();
                        viewModel.RefreshEntityByAlbaran(ent.Serie, ent.Numero.ToLong());
                        ESTADO.Flag = EnumFlagsEstadoMantenimiento.EDITANDO;
                    }
                    else
                    {
                        viewModel.RefreshEntity(ent.Serie, ent.Numero);
                        viewModel.Reembolsable = OAS.ParametrosGeneralesPorPC.TPV_serie_factura_rectificativa != null &&
                            ent.Serie != OAS.ParametrosGeneralesPorPC.TPV_serie_factura_rectificativa;
                        ESTADO.Flag = EnumFlagsEstadoMantenimiento.EDITANDO;

                        if (OAS.ParametrosGenerales.Tipo_monedero.ToByte() > 0 && TieneMovimientosMonedero())
                        {
                            Dialogos.Informacion("Esta factura simplificada generó movimientos de monedero, si la modifica recuerde que tiene que ajustar manualmente sus movimientos relacionados, tanto de entrada como de salida.", "ATENCIÓN");
                        }
                    }
                }
            }
            viewModel.Cargando = false;
        }
        /// <summary>
        /// Loads a known ticket by serie and número into main tab index 3, then enters EDITANDO.
        /// Funciones.DoEvents runs between the tab switch and the state change. An unknown number
        /// only shows a warning.
        /// </summary>
        public void Editar(string serie, Int64 numero)
        {
            if (!viewModel.Existe(serie, numero))
            {
                Dialogos.Aviso("No existe ninguna factura simplificada con el numero " + serie + " - " + numero, "Factura simplificada");
                return;
            }

            viewModel.RefreshEntity(serie, numero);
            viewModel.Reembolsable = OAS.ParametrosGeneralesPorPC.TPV_serie_factura_rectificativa != null &&
                serie != OAS.ParametrosGeneralesPorPC.TPV_serie_factura_rectificativa;
            TabControl.SelectedIndex = 3;
            Funciones.DoEvents();
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.EDITANDO;

            if (OAS.ParametrosGenerales.Tipo_monedero.ToByte() > 0 && TieneMovimientosMonedero())
            {
                Dialogos.Informacion("Esta factura simplificada generó movimientos de monedero, si la modifica recuerde que tiene que ajustar manualmente sus movimientos relacionados, tanto de entrada como de salida.", "Monedero");
            }
        }

        /// <summary>
        /// True if the ticket has a wallet amount assigned, or if the wallet discounts of its lines
        /// do not sum to zero. For example, line discounts of 2 and -2 sum to 0 and count as no
        /// movement.
        /// </summary>
        private bool TieneMovimientosMonedero()
        {
            return viewModel.GetImporteMonederoAsignado() != 0 || viewModel.Entitat.Docs_lineas.Sum(x => x.FS_Importe_dto_monedero).ToDecimal() != 0;
        }

        /// <summary>
        /// Deletion is refused when VeriFactu is active or when the per-PC edit permission is off.
        /// A ticket that was never saved (MODIFICACION false) is simply replaced by a new one. A
        /// saved ticket is deleted only when PuedeEditarFactura allows it, after a confirmation,
        /// and after a second confirmation if it has wallet movements.
        /// </summary>
        public void Borrar(object sender, ExecutedRoutedEventArgs e)
        {
            if (OAS.VeriFactu_ACTIVADO)
            {
                Dialogos.Informacion("Con Verifactu activado no se permite eliminar facturas simplificadas.", "Verifactu activado");
                return;
            }

            if (!OAS.ParametrosGeneralesPorPC.TPV_Editar_modificar_ticket.ToBool())
            {
                Dialogos.Informacion("No tiene permisos para abonar o modificar esta factura", "Permisos");
                return;
            }

            if (!viewModel.Entitat.MODIFICACION)
            {
                Nuevo();
                return;
            }
            if (viewModel.Entitat != null && viewModel.PuedeEditarFactura)
            {
                if (Dialogos.Preguntar("Confirmar", "¿Seguro que quiere eliminar la factura simplificada?",
                                       OpcionPregunta.Rojo("Eliminar"), OpcionPregunta.Gris("No")) == MessageBoxResult.Yes)
                {
                    if (OAS.ParametrosGenerales.Tipo_monedero.ToByte() > 0 && TieneMovimientosMonedero())
                    {
                        if (MessageBoxResult.No == Dialogos.Preguntar("Confirmar", "Esta factura simplificada generó movimientos de monedero, si la borra recuerde que tiene que ajustar manualmente sus movimientos relacionados, tanto de entrada como de salida. ¿Está completamente seguro de que quiere eliminar la factura simplificada?",
                                               OpcionPregunta.Rojo("Eliminar"), OpcionPregunta.Gris("No"), icono: IconoPregunta.Aviso))
                        {
                            return;
                        }
                    }

                    viewModel.BorrarFactura();
                }
            }
        }

        /// <summary>
        /// Asks through frmOpciones which TPV printer to use. It returns true only when the chosen
        /// option's code is "1", and false when nothing is chosen.
        /// </summary>
        public bool PreguntaImpAlternativa()
        {
            frmOpciones frm = new frmOpciones();
            ColCombo datosImp = frm.ConsultaImpresorasTpv();
            bool imprimirFacturaPre = (datosImp != null) ? datosImp.strCodigo == "1" : false;
            frm.Close();
            frm = null;
            return imprimirFacturaPre;
        }
        /// <summary>
        /// On the headers or lines tab, the printer is asked once and each selected ticket is
        /// printed in order. On the delivery-note tab, the active note is printed. On the pre-order
        /// tab, several selected rows print those rows, a single active row prints that one, and
        /// otherwise every viewable pre-order is printed.
        /// </summary>
        public void Imprimir(object sender, ExecutedRoutedEventArgs e)
        {
            if (TabControlGrids.SelectedItem == TabCabeceras || TabControlGrids.SelectedItem == TabLineas)
            {
                var ventasSimplFacturasSeleccionadas = GetSerieNumeroGridSelectedSegunTab(false);

                if (ventasSimplFacturasSeleccionadas != null && ventasSimplFacturasSeleccionadas.Any())
                {
                    var pregunta = PreguntaImpAlternativa();
                    foreach (var venta in ventasSimplFacturasSeleccionadas)
                    {
                        DocPrinter.FacturaSimplificada(venta.Serie, venta.Numero, pregunta);
                    }
                }
            }
            else if (TabControlGrids.SelectedItem == TabAlbaranes)
            {
                if (DataGridPrincipal.ActiveRecord is DataRecord)
                {
                    var ventas = (DataGridPrincipal.ActiveRecord as DataRecord).DataItem as V_AlbaranesVentaDto;

                    if (ventas != null && ventas.Serie != string.Empty)
                    {
                        viewModel.imprimirAlbaran(ventas.Serie, ventas.Numero.ToLong());
                    }
                }
            }
            else if (TabControlGrids.SelectedItem == TabPrePedidos
                     && DataGridPrePedidos.SelectedItems.Count() > 1)
            {
                // Several selected pre-orders are printed in grid order in one call.
                var pedidoPrevioSeleccionadas = DataGridPrePedidos.SelectedItems
                                                                  .Select(x => x as Record)
                                                                  .OrderBy(x => x.Index)
                                                                  .Select(x => (x as DataRecord).DataItem as PedVentaPrevioDto)
                                                                  .Select(x => x.Id)
                                                                  .ToList();

                if (pedidoPrevioSeleccionadas != null && pedidoPrevioSeleccionadas.Count > 0)
                {
                    var imprimir = new ImpresionPedVentaPrevio(this.ToString());
                    imprimir.ImprimirPedidos(pedidoPrevioSeleccionadas);
                }
            }
            else if (TabControlGrids.SelectedItem == TabPrePedidos
                     && OAS.EsDataRecord(DataGridPrePedidos.ActiveRecord))
            {
                var pedidoPrevioSeleccionada = (PedVentaPrevioDto)DataGridPrePedidos.ActiveDataItem;
                if (pedidoPrevioSeleccionada != null)
                {
                    var imprimir = new ImpresionPedVentaPrevio(this.ToString());
                    imprimir.ImprimirPedido(pedidoPrevioSeleccionada.Id);
                }
            }
            else if (TabControlGrids.SelectedItem == TabPrePedidos)
            {
                // With no usable selection, every pre-order currently viewable in the grid is
                // printed, so the grid's filters limit the output.
                var pedidoPrevioSeleccionadas = DataGridPrePedidos.ViewableRecords.OfType<DataRecord>()
                                                                  .Select(dataRecord => dataRecord.DataItem)
                                                                  .OfType<PedVentaPrevioDto>()
                                                                  .Select(x => x.Id)
                                                                  .ToList();

                if (pedidoPrevioSeleccionadas != null && pedidoPrevioSeleccionadas.Count > 0)
                {
                    var imprimir = new ImpresionPedVentaPrevio(this.ToString());
                    imprimir.ImprimirPedidos(pedidoPrevioSeleccionadas);
                }
            }
        }

        /// <summary>
        /// Exports whichever grid matches the selected tab; any tab not listed here exports
        /// nothing.
        /// </summary>
        public void ExportarExcel(object sender, ExecutedRoutedEventArgs e)
        {
            if (TabControlGrids.SelectedItem.Equals(TabCabeceras))
                ExtensoresUtiles.ExportaExcel(xamDataGridConsulta, OAS.OpcionesExcel);
            else if (TabControlGrids.SelectedItem.Equals(TabLineas))
                ExtensoresUtiles.ExportaExcel(xamDataGridConsultaLineas, OAS.OpcionesExcel);
            else if (TabControlGrids.SelectedItem.Equals(TabLineasTiquetsYAlbs))
                ExtensoresUtiles.ExportaExcel(DataGridLineasTiquetsYAlbs, OAS.OpcionesExcel);
            else if (TabControlGrids.SelectedItem.Equals(TabLineasVentas))
                ExtensoresUtiles.ExportaExcel(DataGridLineasVentas, OAS.OpcionesExcel);
            else if (TabControlGrids.SelectedItem.Equals(TabAlbaranes))
                ExtensoresUtiles.ExportaExcel(DataGridPrincipal, OAS.OpcionesExcel);
            else if (TabControlGrids.SelectedItem.Equals(TabPrePedidos))
                ExtensoresUtiles.ExportaExcel(DataGridPrePedidos, OAS.OpcionesExcel);
        }
        /// <summary>
        /// Same tab-to-grid mapping as ExportarExcel, writing XPS instead.
        /// </summary>
        public void ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        {
            if (TabControlGrids.SelectedItem.Equals(TabCabeceras))
                ExtensoresUtiles.ExportaXPS(xamDataGridConsulta);
            else if (TabControlGrids.SelectedItem.Equals(TabLineas))
                ExtensoresUtiles.ExportaXPS(xamDataGridConsultaLineas);
            else if (TabControlGrids.SelectedItem.Equals(TabLineasTiquetsYAlbs))
                ExtensoresUtiles.ExportaXPS(DataGridLineasTiquetsYAlbs);
            else if (TabControlGrids.SelectedItem.Equals(TabLineasVentas))
                ExtensoresUtiles.ExportaXPS(DataGridLineasVentas);
            else if (TabControlGrids.SelectedItem.Equals(TabAlbaranes))
                ExtensoresUtiles.ExportaXPS(DataGridPrincipal);
            else if (TabControlGrids.SelectedItem.Equals(TabPrePedidos))
                ExtensoresUtiles.ExportaXPS(DataGridPrePedidos);
        }
        /// <summary>
        /// Same tab-to-grid mapping, sending the grid to the printer.
        /// </summary>
        public void ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        {
            if (TabControlGrids.SelectedItem.Equals(TabCabeceras))
                xamDataGridConsulta.ImprimirGrid();
            else if (TabControlGrids.SelectedItem.Equals(TabLineas))
                xamDataGridConsultaLineas.ImprimirGrid();
            else if (TabControlGrids.SelectedItem.Equals(TabLineasTiquetsYAlbs))
                DataGridLineasTiquetsYAlbs.ImprimirGrid();
            else if (TabControlGrids.SelectedItem.Equals(TabLineasVentas))
                DataGridLineasVentas.ImprimirGrid();
            else if (TabControlGrids.SelectedItem.Equals(TabAlbaranes))
                DataGridPrincipal.ImprimirGrid();
            else if (TabControlGrids.SelectedItem.Equals(TabPrePedidos))
                DataGridPrePedidos.ImprimirGrid();
        }

        /// <summary>
        /// Called when the screen's data start; it puts focus in the article selector.
        /// </summary>
        public void IniciaDatos()
        {
            ArticuloDescripcion.Focus();
        }

        /// <summary>
        /// Re-announces the current state when the control is activated, so the main window
        /// refreshes its toolbar from ESTADO.
        /// </summary>
        public void ControlActivado()
        {
            ESTADO.EstadoCambiado();
        }

        /// <summary>
        /// Releases the five collections and the three messenger registrations, then the view
        /// model. The first two collections are closed without a null check, so this must run only
        /// once. After it, viewModel is null.
        /// </summary>
        public void OnClose()
        {
            colDatosV_AlbaranesVentaModel.OnClose();
            colDatosV_AlbaranesVentaModel = null;
            colDatosModel.OnClose();
            colDatosModel = null;
            colDatosLineasModel?.OnClose();
            colDatosLineasModel = null;
            colDatosLineasTiquetsAlbsTpvModel?.OnClose();
            colDatosLineasTiquetsAlbsTpvModel = null;
            colDatosLineasVentasModel?.OnClose();
            colDatosLineasVentasModel = null;
            // The unregister calls use the same token and handlers as the constructor; this must
            // happen before viewModel is set to null, because the token comes from it.
            Messenger.Default.Unregister<SetFocusMessage>(this, viewModel.FocusToken, SetFocusControl);
            Messenger.Default.Unregister<ConfirmationMessage>(this, viewModel.FocusToken, ConfirmationEndMessage);
            Messenger.Default.Unregister<AccionTPVEnum>(this, viewModel.FocusToken, DoActionTPV);
            viewModel.OnClose();
            viewModel = null;
        }

        public void Abono(object sender, ExecutedRoutedEventArgs e)
        {
            // The refund is saved as a new document: the state is NUEVO from the start (Editar
            // switches it to EDITANDO, and the method ends in NUEVO again).
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.NUEVO;
            // Cargando makes cboTarifa_SelectionChanged ignore the tariff changes caused while the
            // document loads.
            viewModel.Cargando = true;
            if (!TabControlGrids.SelectedItem.Equals(TabAlbaranes))
            {
                // Abonar una FS
                Editar(sender, e);
                // Editar has just loaded the active ticket, and NewFacturaDevolución then turns it
                // into its refund.
                viewModel.NewFacturaDevolución();
            }
            else
            {
                // Abonar un albaran que a su vez crea una FS
                if (DataGridPrincipal.ActiveRecord == null)
                {
                    return;
                }
                if (DataGridPrincipal.ActiveRecord is DataRecord)
                {
                    var ent = (DataGridPrincipal.ActiveRecord as DataRecord).DataItem as V_AlbaranesVentaDto;

                    if (ent != null)
                    {
                        // Switches to main tab index 3 before building the refund of the delivery
                        // note from its serie, number and date.
                        TabControl.SelectedIndex = 3;
                        viewModel.NewAlbaranDevolución(ent.Serie, Convert.ToInt64(ent.Numero), ent.Fecha_hora);
                    }
                }
            }
            // Set again because Editar moves the state to EDITANDO along the way.
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.NUEVO;
            viewModel.Cargando = false;
        }

        public void SetBBValue(bool estaBuscando)
        {
        }

        public void SetVisibilityBB(int nPags, ushort nPag)
        {
        }

        /// <summary>
        /// Builds the search filter from BB.Filtro. When the user filter applies, it restricts the
        /// filter to the user's sales representative. It then refreshes only the collection behind
        /// the selected tab, passing 15000, the grid and the filter. Pre-orders use only the date
        /// range and replace the list completely.
        /// </summary>
        public void Busqueda()
        {
            var filtro = BB.Filtro.ToFiltroBusquedaServicio();
            if (OAS.Usuari.FiltroRepresentante)
            {
                filtro.Fk_representante1 = OAS.Usuari.CodigoRepresentante;
            }

            if (TabControlGrids.SelectedItem.Equals(TabCabeceras))
            {
                colDatosModel.RefreshColDatosByPeriod(15000, xamDataGridConsulta, filtro);
            }
            else if (TabControlGrids.SelectedItem.Equals(TabLineas))
            {
                colDatosLineasModel.RefreshColDatosByPeriod(15000, xamDataGridConsultaLineas, filtro);
            }
            else if (TabControlGrids.SelectedItem.Equals(TabLineasTiquetsYAlbs))
            {
                colDatosLineasTiquetsAlbsTpvModel.RefreshColDatosByPeriod(15000, DataGridLineasTiquetsYAlbs, filtro);
            }
            else if (TabControlGrids.SelectedItem.Equals(TabLineasVentas))
            {
                colDatosLineasVentasModel.RefreshColDatosByPeriod(15000, DataGridLineasVentas, filtro);
            }
            else if (TabControlGrids.SelectedItem.Equals(TabAlbaranes))
            {
                colDatosV_AlbaranesVentaModel.RefreshColDatosByPeriod(15000, DataGridPrincipal, filtro);
            }
            else if (TabControlGrids.SelectedItem.Equals(TabPrePedidos))
            {
                // Pre-orders get a separate filter with only the start and end dates, so the
                // representative restriction does not apply to them.
                var filtroPrevios = new FiltroBusquedaServicio();
                filtroPrevios.FechaInicio = BB.Filtro.FechaInicio.ToDateTimeNullable();
                filtroPrevios.FechaFin = BB.Filtro.FechaFin.ToDateTimeNullable();

                // The list is cleared before adding, so results of an earlier search do not pile
                // up.
                viewModel.ColDatosPedVentaPrevio.Clear();

                viewModel.ColDatosPedVentaPrevio.AddRange(OAS.Uow.OperacionesEspeciales.Ped_venta_previo_GetByCondicionIncludeLineas(filtroPrevios));
            }
        }

        public void ConfiguraBarraHerramientas()
        {
        }
        #endregion

        #region Eventos
        /// <summary>
        /// Messenger entry point; it forwards the requested control to setFocusControl.
        /// </summary>
        private void SetFocusControl(SetFocusMessage message)
        {
            setFocusControl(message.Control);
        }

        /// <summary>
        /// Calls Funciones.DoEvents first, then focuses the requested control. For ImprimirFactura,
        /// the button chosen depends on the ticket: invoice printing when delivery notes are off,
        /// otherwise delivery note plus invoice or delivery note alone, following the active
        /// payment method's default.
        /// </summary>
        private void setFocusControl(FacturaSimplificadaFocusControlEnum control)
        {
            Funciones.DoEvents();
            switch (control)
            {
                case FacturaSimplificadaFocusControlEnum.Articulo:
                    // The lines pane is brought into view and activated first, so the article
                    // selector inside it can take focus.
                    paneLineas.BringIntoView();
                    paneLineas.Activate();
                    // PutFocusOnControl defers Focus to Input priority; autofoco is then called on
                    // the article selector right away.
                    PutFocusOnControl(ArticuloDescripcion);
                    ArticuloDescripcion.autofoco();
                    break;
                case FacturaSimplificadaFocusControlEnum.ImporteEntregado:
                    txtImporteEntregado.Foco();
                    break;
                case FacturaSimplificadaFocusControlEnum.ImprimirFactura:
                    if (!viewModel.IsAlbaranEnabled)
                        btnImprimirFactura.Foco();
                    else if (viewModel.ActiveFormaPago.Tpv_albaran_factura_defecto.ToBool())
                        btnAlbaranYFactura.Foco();
                    else
                        btnAlbaran.Foco();
                    break;
                case FacturaSimplificadaFocusControlEnum.GridFormasPago:
                    xamDataGridFormaPago.Foco();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Yes/No messages ask the user and, on Yes, run the follow-up for the message type.
        /// Answering No to GenerarAlbaran re-enables the delivery-note option. Any other message is
        /// shown as an error, a warning, a modal info (when ShowInfoInScreen is set) or a plain
        /// info.
        /// </summary>
        private void ConfirmationEndMessage(ConfirmationMessage message)
        {
            #region // Confirmation Messages

            if (message.TipoMensaje == TypeLiteralEnum.YesNo)
            {
                if (Dialogos.Pregunta(message.Message, "Confirmar"))
                {
                    switch (message.Tipo)
                    {
                        // Confirming negative-amount lines goes straight to the payment tab with
                        // focus on the delivered amount.
                        case ConfirmationMessageTipoEnum.LineasImporteNegativo:
                            viewModel.setSelectedTab(FacturaSimplificadaTabEnum.FormasPago);
                            setFocusControl(FacturaSimplificadaFocusControlEnum.ImporteEntregado);
                            break;
                        case ConfirmationMessageTipoEnum.BorrarLinea:
                            // The line removed is the grid's active record at the moment of the
                            // answer, not one carried in the message.
                            var row = xamDataGridLineas.ActiveRecord as DataRecord;
                            if (row != null && row.DataItem is Doc_lineasDto)
                            {
                                var entity = row.DataItem as Doc_lineasDto;
                                viewModel.BorrarLinea(entity.Id);
                            }
                            break;
                        case ConfirmationMessageTipoEnum.GenerarAlbaran:
                            viewModel.GenerarAlbaran(false);
                            break;
                    }
                }
                else
                {
                    if (message.Tipo == ConfirmationMessageTipoEnum.GenerarAlbaran)
                    {
                        viewModel.IsAlbaranEnabled = true;
                    }
                }
                return;
            }

            #endregion// confirmation

            var resultado = new Resultado();
            if (message.TipoMensaje == TypeLiteralEnum.Error)
            {
                resultado.Error(message.Message);
            }
            else if (message.TipoMensaje == TypeLiteralEnum.Warning)
            {
                resultado.Aviso(message.Message);
            }
            else if (message.ShowInfoInScreen)
            {
                resultado.Add(Aplicacion.Mensajes.Mensaje.InfoModal(message.Message));
            }
            else
            {
                resultado.Info(message.Message);
            }
            Dialogos.Mostrar(resultado);
        }

        /// <summary>
        /// Messenger entry point for actions the view model asks the view to perform; other actions
        /// are ignored.
        /// </summary>
        private void DoActionTPV(AccionTPVEnum accion)
        {
            switch (accion)
            {
                case AccionTPVEnum.RefreshBarraBusqueda:
                    SetBBValue();
                    break;

                case AccionTPVEnum.BuscaLotesManual:
                    SeleccionarLote();
                    break;

                case AccionTPVEnum.AddLoteManual:
                    AddLoteManual();
                    break;
            }
        }

        /// <summary>
        /// Manual lot selection applies when the view model's LM flag is set, or when the article
        /// is set for manual lot selection in TPV. In manual mode, a lot label typed by the user is
        /// added as a cloned line in the PC's TPV warehouse. Otherwise the chosen lots are applied.
        /// The user is told when no lot was chosen.
        /// </summary>
        private void SeleccionarLote()
        {
            frmConsultaEstocCheck frm = new frmConsultaEstocCheck();
            frm.Cantidad = viewModel.LineaActiva.Cantidad ?? 0;
            List<ArticuloLoteCantidadDTO> lotes;
            bool lm = false;
            if (viewModel.LM)
            {
                lm = true;
            }
            else
            {
                var articulo = OAS.colArticulos.FirstOrDefault(x => x.Codigo == viewModel.LineaActiva.Fk_articulo);
                if (articulo != null)
                {
                    lm = articulo.Seleccion_lotes_tpv == (byte)TipoSeleccionLotesEnum.Manual;
                }
            }

            // Lots are looked up for the simplified-invoice series type, the current user, the
            // active line's article and the ticket's centre; lm tells the form whether manual
            // entry is allowed.
            lotes = frm.ConsultaLoteTemporal(TipoSerie.SERIE_FACT_SIMPL, OAS.Usuari.Id_usuario, "", viewModel.LineaActiva.Fk_articulo, viewModel.Entitat.Fk_centro, false, lm);

            // Reset before deciding, so a line does not keep the manual flag from an earlier
            // choice.
            viewModel.LineaActiva.FS_Lote_manual = false;
            if (lm && frm.ReturnOk && frm.LoteEtiqueta != "")
            {
                viewModel.LineaActiva.FS_Lote_manual = true;
                viewModel.AddClonedLineaActivaCantidadLote(frm.LoteEtiqueta, OAS.ParametrosGeneralesPorPC.TPV_almacen, true);
            }
            else
            {
                if (lotes != null && frm.ReturnOk)
                {
                    if (lotes.Count() == 1)
                    {
                        // A single chosen lot is capped at the requested quantity. For example,
                        // lot 5 with 8 requested uses 5, and lot 10 with 8 requested uses 8.
                        lotes[0].CantidadUtilizada = lotes[0].Cantidad >= viewModel.Cantidad ? viewModel.Cantidad : lotes[0].Cantidad ?? 0;
                    }

                    // Lots with no quantity are dropped before they are applied to the active
                    // line.
                    viewModel.AddLotesSelectedToLineaActiva(lotes.Where(x => x.Cantidad > 0).ToList());
                }
                else
                {
                    Dialogos.Informacion("No ha escogido lote. La línea no se ha añadido", "Lote");
                }
            }
        }

        /// <summary>
        /// Only a non-blank lot typed in the dialog is applied; whitespace alone counts as no lot,
        /// and the user is told the line was not added.
        /// </summary>
        private void AddLoteManual()
        {
            // Popup donde se pone un lote manual a la linea activa y se añade
            var form = new frmAddLoteManual();
            form.ShowDialog();
            string lote = form.Lote;
            if (form.DialogResult == true && !string.IsNullOrEmpty(lote) && !string.IsNullOrEmpty(lote.Trim()))
            {
                viewModel.AddLotesSelectedToLineaActiva(new List<ArticuloLoteCantidadDTO>()
                {
                    new ArticuloLoteCantidadDTO()
                    {
                        // The single lot covers the whole quantity of the active line, or 0 when
                        // it has none.
                        Cantidad = viewModel.LineaActiva.Cantidad,
                        CantidadUtilizada = viewModel.LineaActiva.Cantidad ?? 0,
                        Lote = lote
                    }
                });
            }
            else
            {
                Dialogos.Informacion("No ha escogido lote. La línea no se ha añadido", "Lote");
            }
        }

        /// <summary>
        /// Opens a lookup on V_PersonasDirecciones limited to the ticket's person and to active
        /// addresses. Single quotes in the person code are doubled before the code goes into the
        /// query condition. The first returned column, Codigo, is converted to a Guid and set as
        /// the delivery address.
        /// </summary>
        private void btnCambiarDireccionEnvio_Click(object sender, RoutedEventArgs e)
        {
            if (viewModel == null || !viewModel.Entitat.Codigo_persona.HasValue()) return;
            var form = new frmConsulta();
            var datosDireccion = form.consulta(
                new string[] { "Codigo", "Descripcion", "Direccion", "Numero", "Bloque", "Escalera", "Piso", "Puerta", "Codigo_postal", "Municipio", "Provincia", "Telefono", "email", },
                new string[] { "Codigo", "Descripción", "Dirección", "Número", "Bloque", "Escalera", "Piso", "Puerta", "C.P.", "Municipio", "Provincia", "Teléfono", "Email", },
                new string[] { "Codigo" },
                "V_PersonasDirecciones", "AND Codigo_persona='" + viewModel.Entitat.Codigo_persona.ToString().Replace("'", "''") + "' AND Inactiva=0");

            if (datosDireccion != null && datosDireccion.Length > 0 && !string.IsNullOrEmpty(datosDireccion[0]))
            {
                viewModel.SetDireccionEnvio(datosDireccion[0].ToGuid());
            }
        }

        /// <summary>
        /// The mask is recomputed at Background priority after load, so the PVP field exists by the
        /// time ActualizarMascaraPvpGrid looks for it.
        /// </summary>
        private void xamDataGridLineas_Loaded(object sender, RoutedEventArgs e)
        {
            Dispatcher.BeginInvoke(new Action(ActualizarMascaraPvpGrid), DispatcherPriority.Background);
        }

        /// <summary>
        /// True while the cost-sharing control is being filled from a line, so
        /// RepartosControl_AlgunCambioReparto ignores the change events that loading raises.
        /// </summary>
        private bool _cargandoRepartos;
        /// <summary>
        /// Reloads the cost-sharing control from the selected line, giving each reparto the line's
        /// base amount as its total. The flag is reset in finally, which also covers the early
        /// return when no line is selected.
        /// </summary>
        private void CargaRepartosLineaSeleccionada()
        {
            _cargandoRepartos = true;
            try
            {
                RepartosControl.Resetea();

                var linea = viewModel?.SelectedLinea;
                if (linea == null) return;

                decimal importe = linea.Importe_base.ToDecimal();

                var lista = linea.Docs_repartos
                    .Select(r => new RepartosPorcentajeMultiple(
                        r.id,
                        r.importe,
                        importe,
                        r.fk_codigo_reparto,
                        r.Porcentaje ?? 0m))
                    .ToList();

                RepartosControl.CargaListaRepartos(lista, importe);
            }
            finally
            {
                _cargandoRepartos = false;
            }
        }

        /// <summary>
        /// Writes the control's repartos back to the selected line only when there are none or they
        /// are complete; a partial edit leaves the line as it was. The list is rebuilt with new
        /// ids, and the amounts are then recomputed from the percentages.
        /// </summary>
        private void RepartosControl_AlgunCambioReparto(object sender, EventArgs e)
        {
            if (_cargandoRepartos) return;

            var linea = viewModel?.SelectedLinea;
            if (linea == null) return;

            if (RepartosControl.TieneAlgunReparto() && !RepartosControl.TieneRepartosCompletos())
                return;

            linea.Docs_repartos.Clear();

            foreach (var reparto in RepartosControl.returnList)
            {
                linea.Docs_repartos.Add(new Doc_repartosDto
                {
                    id = Guid.NewGuid(),
                    fk_linea = linea.Id,
                    fk_codigo_reparto = reparto.fk_codigo_reparto,
                    importe = reparto.importe,
                    Porcentaje = reparto.porcentajeValor,
                });
            }

            linea.ActualizaImporteRepartosSegunPorcentaje();
        }

        /// <summary>
        /// Creates a new address for the ticket's person and, if one comes back, makes it the
        /// delivery address.
        /// </summary>
        private void btnNuevaDireccionEnvio_Click(object sender, RoutedEventArgs e)
        {
            if (viewModel == null || !viewModel.Entitat.Codigo_persona.HasValue()) return;

            var frm = new frmPersonaDireccion();
            if (frm.NuevaDireccion(viewModel.Entitat.Codigo_persona, out Personas_direcciones dirEnt, true)
                && dirEnt!=null)
            {
                viewModel.SetDireccionEnvio(dirEnt.Codigo);
            }
        }

        /// <summary>
        /// The outcome of marking the usual delivery address is reported to the user either way.
        /// </summary>
        private void btnMarcarDireccionEnvioHabitual_Click(object sender, RoutedEventArgs e)
        {
            if (viewModel == null) return;

            if (viewModel.MarcarDireccionEnvioHabitual())
            {
                Dialogos.Ok("La dirección se ha marcado como dirección de envío habitual del cliente.");
            }
            else
            {
                Dialogos.Aviso("No se ha podido marcar la dirección como envío habitual.", "Dirección de envío");
            }
        }
        /// <summary>
        /// A double click on a line makes it the view model's active data item.
        /// </summary>
        private void xamDataGridLineas_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            var row = xamDataGridLineas.ActiveRecord as DataRecord;
            if (row != null && row.DataItem is Doc_lineasDto )
            {
                viewModel.ActiveDataItem = ((Doc_lineasDto)row.DataItem);
            }
        }

        /// <summary>
        /// Keyboard shortcuts for the ticket. Escape on the summary goes back; elsewhere it closes
        /// the statistics popup and finishes the ticket, or offers to start a new ticket. Ctrl+F11
        /// toggles the customer, and plain F11 opens the customer lookup. F8, F2, F6, Delete and
        /// Down act only on the entries tab. F4 opens the cash drawer and F7 reprints the last
        /// ticket.
        /// </summary>
        private void UserControl_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape && TabControl.SelectedItem.Equals(ResumenTicket))
            {
                viewModel.Volver();
            }
            else if (e.Key == Key.Escape && !TabControl.SelectedItem.Equals(ResumenTicket))
            {
                if (PopupEstadisticas.IsOpen)
                {
                    PopupEstadisticas.IsOpen = false;
                    viewModel.FinFacturaSimplificada();
                }
                else
                {
                    if (Dialogos.Pregunta("¿Está seguro de limpiar la pantalla y comenzar un tiquet nuevo?", "Nuevo Tiquet"))
                    {
                        Nuevo();
                    }
                }
            }
            else if(e.Key == Key.F11 && Keyboard.Modifiers.HasFlag(ModifierKeys.Control))
            {
                e.Handled = true;
                viewModel.ToggleCustomer();
            }
            else if (e.Key == Key.F11)
            {
                e.Handled = true;
                UCCliente.btnConsultaPersona_Click(this, new RoutedEventArgs());
            }
            else if (e.Key == Key.F8 && viewModel.SelectedTab == (int)FacturaSimplificadaTabEnum.Entradas)
            {
                e.Handled = true;
                // Commits any editor still in edit mode first, so the line is added with the value
                // typed rather than the previous one.
                CommitActiveEditor(Keyboard.FocusedElement);
                viewModel.SetArticuloTarifaenLinea();
                viewModel.AddLinea();
                e.Handled = true;
                PutFocusOnControl(ArticuloDescripcion);
                ArticuloDescripcion.autofoco();
            }
            else if (e.Key == Key.Down && viewModel.SelectedTab == (int)FacturaSimplificadaTabEnum.Entradas
                && xamDataGridLineas.Records.Any() && ! xamDataGridLineas.IsFocused && ! ArticuloDescripcion.IsFocused)
            {
                xamDataGridLineas.Focus();
                xamDataGridLineas.ActiveRecord = xamDataGridLineas.Records.First();
            }
            else if ((e.Key == Key.F2) && viewModel.SelectedTab == (int)FacturaSimplificadaTabEnum.Entradas)
            {
                FinFactura();
            }
            else if (e.Key == Key.F6 && viewModel.SelectedTab == (int)FacturaSimplificadaTabEnum.Entradas && viewModel.SelectedLinea != null)
            {
                viewModel.EditarSelectedLinea();
            }
            else if (e.Key == Key.Delete && viewModel.SelectedTab == (int)FacturaSimplificadaTabEnum.Entradas && viewModel.SelectedLinea != null)
            {
                // BorrarLineaClick ignores its arguments and works on the grid's active record.
                BorrarLineaClick(null, null);
            }
            else if (e.Key == Key.F4)
            {
                e.Handled = true;
                viewModel.AbrirCajon();
            }
            else if (e.Key == Key.F7)
            {
                e.Handled = true;
                viewModel.ImprimirUltimoTicket();
            }
        }

        /// <summary>
        /// Moves focus to the Fin button first. An empty ticket or a failed auto-consumption check
        /// stops here. With statistics enabled, the popup opens and the ticket is finished when the
        /// popup is closed; otherwise it is finished at once. Phyto and transport validations are
        /// reloaded in both cases.
        /// </summary>
        private void FinFactura()
        {
            btnFin.Focus();

            if (!viewModel.Entitat.Docs_lineas.Any()) return;

            if (!viewModel.ValidarAutoConsumoClienteGenerico())
            {
                return;
            }

            if (OAS.ParametrosGenerales.Estadisticas.GetValueOrDefault())
            {
                PopupEstadisticas.IsOpen = true;
                CPTicket.Foco();
            }
            else
            {
                viewModel.FinFacturaSimplificada();
            }
            viewModel.reloadValidarDatosFito();
            viewModel.reloadValidarDatosTrans();

        }

        /// <summary>
        /// Fills each payment row's DescFormaPago column from the payment-method list; unknown
        /// codes leave it empty.
        /// </summary>
        private void xamDataGridVencimientos_InitializeRecord(object sender, InitializeRecordEventArgs e)
        {
            var row = e.Record as DataRecord;
            if (row == null) return;

            var fp = row.DataItem as Doc_FormasPagoDto;
            if (fp == null) return;

            var codigo = fp.Fk_forma_pago;
            var forma = OAS.colFormasPago.FirstOrDefault(x => x.Codigo == codigo);

            if (forma != null)
            {
                row.Cells["DescFormaPago"].Value = forma.Descripcion;
            }
        }
        /// <summary>
        /// Public entry point for reader text; the view model decides what the text means.
        /// </summary>
        public void TratarTextoPistola(string texto)
        {
            viewModel.TratarTextoPistola(texto);
        }
        private void LecturaPistolaTerminada(object sender, StringEventArgs e)
        {
            TratarTextoPistola(e.Content);
        }
        /// <summary>
        /// Every typed character passes through the reader first; the event is passed by ref, so
        /// the reader can change it.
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
        /// Ignores keys while the main window's reader is reading. Enter adds the line. '*' after a
        /// number typed in the article box takes that number as the quantity; for example, typing 3
        /// then * sets quantity 3 and clears the box.
        /// </summary>
        private void cboArticulo_KeyDown(object sender, KeyEventArgs e)
        {
            // Si la pistola esta leyendo, ignorar la pulsacion.
            if (OASView.principal.Pistola.IsReading)
            {
                e.Handled = true;
                return;
            }

            // Si da a enter, lo añadimos
            if (e.Key == Key.Enter)
            {
                AddLineaFromCodigo();
            }

            // Controlamos el modo granel.
            // Si da a Asterisco y en la caja escribió un numero, guardamos el numero como cantidad.
            if (e.Key == Key.Multiply && decimal.TryParse(ArticuloDescripcion.ArticuloCodigo, out decimal modoGranel))
            {
                viewModel.Cantidad = modoGranel;
                ArticuloDescripcion.ArticuloCodigo = string.Empty;
                e.Handled = true;
            }
        }

        /// <summary>
        /// Without a GTIN, the typed article code is sent as it is. With a GTIN, the barcode table
        /// is searched for that code; an unknown GTIN gives null, and nothing is added.
        /// </summary>
        private void AddLineaFromCodigo()
        {
            // Instanciamos artículo codigo de barras con el artículo y el código escritos
            Articulos_codigos_barrasDto artCodBarras = new Articulos_codigos_barrasDto()
            {
                Fk_articulo = ArticuloDescripcion.ArticuloCodigo,
                Codigo = ArticuloDescripcion.Gtin
            };

            if (ArticuloDescripcion.Gtin.HasValue())
            {
                artCodBarras = OAS.colArticulosCodigosBarras.FirstOrDefault(x => x.Codigo == artCodBarras.Codigo);
            }

            if (artCodBarras != null)
            {
                viewModel.AddLineaFromCodigoBarras(artCodBarras);
            }
        }

        /// <summary>
        /// A double click on a header row opens it through Editar, which reads the selected tab.
        /// </summary>
        private void XamDataGridExtension_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (xamDataGridConsulta.ActiveRecord is DataRecord)
            {
                e.Handled = true;
                Editar(sender, null);
            }
        }

        /// <summary>
        /// Enables the main toolbar buttons through OAS.BotonesBarraPrincipal. The second flag,
        /// which allows modify and delete, is false when the ticket's series is rectificative. A
        /// record that is not a data record disables editing.
        /// </summary>
        private void XamDataGridExtension_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
            if (xamDataGridConsulta.ActiveRecord == null)
            {
                return;
            }

            if (xamDataGridConsulta.ActiveRecord is DataRecord)
            {
                var factura = (xamDataGridConsulta.ActiveRecord as DataRecord).DataItem as V_FacturasSimplCabeceraDto;

                if (factura != null)
                {
                    OAS.BotonesBarraPrincipal(true, !EsFSAbono(factura.Serie), true);
                }
            }
            else
            {
                ESTADO.PuedeEditar(false);
            }
        }

        /// <summary>
        /// A series is a refund series when it is a simplified-invoice series marked rectificative;
        /// empty or unknown series are not.
        /// </summary>
        private bool EsFSAbono(string serie)
        {
            if (string.IsNullOrEmpty(serie)) return false;
            var resultado = OAS.colSeriesFactVentaSimpl.FirstOrDefault(x => x.Serie == serie);
            return resultado != null && resultado.Serie_rectificativa;
        }
        private void BB_BusquedaClick(object sender, EventArgs e)
        {
            Busqueda();
        }
        /// <summary>
        /// While a search runs, the header count is shown as progress. Once the search ends, the
        /// bar shows "N registros" and the grid is re-sorted.
        /// </summary>
        private void SetBBValue()
        {
            int nReg = xamDataGridConsulta.Records.Count();
            string strReg = nReg.ToString() + " registros";

            if (viewModel == null) return;
            if (viewModel.EstaBuscando)
            {
                BB.PB.Value = nReg;
                BB.SetStringEstado(nReg);
            }
            else
            {
                BB.SetValueZero(strReg);
                xamDataGridConsulta.Records.RefreshSort(); // para recolocar la fila actual en caso de que el sort_index de uno de los registros haya cambiado
            }
        }

        /// <summary>
        /// Lines tab version: no searching state is tracked, so the final count is always shown.
        /// </summary>
        private void SetBBValueLineas()
        {
            if (viewModel == null) return;
            int nReg = xamDataGridConsultaLineas.Records.Count();
            string strReg = nReg.ToString() + " registros";

            BB.SetValueZero(strReg);
            xamDataGridConsultaLineas.Records.RefreshSort(); // para recolocar la fila actual en caso de que el sort_index de uno de los registros haya cambiado
        }

        /// <summary>
        /// Same logic as SetBBValue, but reading the searching flag of the ticket and delivery-note
        /// lines model.
        /// </summary>
        private void SetBBValueLineasTiquetsAlbsTpv()
        {
            if (viewModel == null) return;
            int nReg = DataGridLineasTiquetsYAlbs.Records.Count();
            string strReg = nReg.ToString() + " registros";

            if (viewModel.ModelLineasTiquetsAlbsTpv.EstaBuscando)
            {
                BB.PB.Value = nReg;
                BB.SetStringEstado(nReg);
            }
            else
            {
                BB.SetValueZero(strReg);
                DataGridLineasTiquetsYAlbs.Records.RefreshSort(); // para recolocar la fila actual en caso de que el sort_index de uno de los registros haya cambiado
            }
        }

        /// <summary>
        /// Delivery-note tab version; like the lines tab, it always shows the final count.
        /// </summary>
        private void SetBBValueAlbaranes()
        {
            int nReg = DataGridPrincipal.Records.Count();
            string strReg = nReg.ToString() + " registros";

            BB.SetValueZero(strReg);
            DataGridPrincipal.Records.RefreshSort(); // para recolocar la fila actual en caso de que el sort_index de uno de los registros haya cambiado
        }

        /// <summary>
        /// The sender carries a bool. True sends the entry through AddLineaFromCodigo. False
        /// applies the tariff price to the line before adding it. Focus returns to the article box
        /// in both cases.
        /// </summary>
        private void ArticuloDescripcion_OnEnterEnArticulo(object sender, EventArgs e)
        {
            if ((bool)sender)
            {
                AddLineaFromCodigo();
            }
            else
            {
                // Focus moves to the add button first; both focus moves are queued, so the article
                // box receives focus last.
                PutFocusOnControl(btnAddLinea);
                viewModel.SetArticuloTarifaenLinea();
                viewModel.AddLinea();
            }
            PutFocusOnControl(ArticuloDescripcion);
            ArticuloDescripcion.autofoco();
        }

        /// <summary>
        /// Defers Focus through the dispatcher at Input priority, so it runs after the current
        /// event has finished; a null control is ignored.
        /// </summary>
        private void PutFocusOnControl(Control element)
        {
            if (element != null)
            {
                Dispatcher.BeginInvoke(DispatcherPriority.Input, new ThreadStart(
                            delegate
                            {
                                element.Focus();
                            }));
            }
        }

        private void BtnFiRepeatOnClick(object sender, RoutedEventArgs e)
        {
            viewModel.ImprimirUltimoTicket();
        }

        private void BtnRepetirAcOnClick(object sender, RoutedEventArgs e)
        {
            viewModel.RepetirDocumentosAc();
        }

        private void BtnRaeeOnClick(object sender, RoutedEventArgs e)
        {
            viewModel.CrearDocumentoRaee();
        }

        /// <summary>
        /// The return-reason list is refreshed each time the combo gets focus, so reasons added
        /// elsewhere appear.
        /// </summary>
        private void cboMotivoDevolucion_GotFocus(object sender, RoutedEventArgs e)
        {
            OAS.colMotivosDevolucion.Refresh();
            cboMotivoDevolucion.ItemsSource = OAS.colMotivosDevolucion;
        }

        /// <summary>
        /// Toggles the main window between a borderless, maximized full screen with the ribbon
        /// minimized, and a normal bordered window with the ribbon restored. The icons swap to show
        /// the next action. Hide followed by Show displays the window again with its new style.
        /// </summary>
        private void BtnToggleScreen(object sender, RoutedEventArgs e)
        {
            if (OASView.principal != null)
            {
                switch (OASView.principal.WindowStyle)
                {
                    case WindowStyle.None:
                        {
                            OASView.principal.WindowStyle = WindowStyle.SingleBorderWindow;
                            ImageCollapse.Visibility = Visibility.Collapsed;
                            ImageExpand.Visibility = Visibility.Visible;
                            OASView.principal.Menu.IsMinimized = false;
                            break;
                        }
                    case WindowStyle.ThreeDBorderWindow:
                    case WindowStyle.SingleBorderWindow:
                    case WindowStyle.ToolWindow:
                        {
                            OASView.principal.WindowState = WindowState.Maximized;
                            ImageCollapse.Visibility = Visibility.Visible;
                            ImageExpand.Visibility = Visibility.Collapsed;
                            OASView.principal.WindowStyle = WindowStyle.None;
                            OASView.principal.Menu.IsMinimized = true;
                            break;
                        }
                    default:
                        // WindowStyle has only the four values handled above, so this is reached
                        // only with an undefined value.
                        throw new ArgumentOutOfRangeException();
                }

                OASView.principal.Hide();
                OASView.principal.Show();
            }
        }
        /// <summary>
        /// Closes the return-reason popup opened by BtnRectiOnClick.
        /// </summary>
        private void ClosePopupBtnClick(object sender, RoutedEventArgs e)
        {
            PopupMotivo.IsOpen = false;
        }

        /// <summary>
        /// Same toolbar logic as the header grid, for line rows.
        /// </summary>
        private void xamDataGridConsultaLineasRecordActivated(object sender, RecordActivatedEventArgs e)
        {
            if (xamDataGridConsultaLineas.ActiveRecord == null)
            {
                return;
            }

            if (OAS.EsDataRecord(xamDataGridConsultaLineas.ActiveRecord))
            {
                var factura = (xamDataGridConsultaLineas.ActiveRecord as DataRecord).DataItem as V_FacturasSimplLineasDto;

                OAS.BotonesBarraPrincipal(true, !EsFSAbono(factura.Serie), true);
            }
            else
            {
                ESTADO.PuedeEditar(false);
            }
        }

        /// <summary>
        /// A double click on a line row opens its ticket through Editar.
        /// </summary>
        private void xamDataGridConsultaLineasMouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (xamDataGridConsultaLineas.ActiveRecord is DataRecord)
            {
                e.Handled = true;
                Editar(sender, null);
            }
        }

        private void ArticuloDescripcionOnArticuloChangued(object sender, EventArgs e)
        {
            // The quantity, price and unit fields below all write through to the active line, so
            // there is nothing to do until a line has been started.
            if (viewModel?.LineaActiva == null) return;

            // Matches a number followed by '*', for example "10*", "2.5*" or ".5*".
            Regex regexArtCantidad = new Regex(@"\d+(\.\d*)?\*|\.\d+\*$");

            // SI el campo es "10*", ponemos la cantidad a 10 y el campo codigo a ""
            if (ArticuloDescripcion.ArticuloCodigo != null && regexArtCantidad.IsMatch(ArticuloDescripcion.ArticuloCodigo))
            {
                // The dot is replaced by a comma before conversion, so "2.5*" reaches ToDecimal as
                // "2,5". The code box and the line's article are then cleared.
                decimal cantidad = ArticuloDescripcion.ArticuloCodigo.Replace("*", "").Replace(".", ",").ToDecimal();
                ArticuloDescripcion.ArticuloCodigo = string.Empty;
                if (viewModel.LineaActiva != null)
                {
                    viewModel.LineaActiva.Fk_articulo = string.Empty;
                }
                viewModel.Cantidad = cantidad;
            }

            // With no article code, the line returns to quantity 1 and all its price, VAT,
            // discount and total values are cleared.
            if (ArticuloDescripcion.ArticuloCodigo == null)
            {
                if (viewModel.LineaActiva != null)
                {
                    viewModel.LineaActiva.Fk_articulo = null;
                }
                viewModel.Cantidad = 1M;
                viewModel.Precio_bruto = null;
                viewModel.LineaActiva.Valor_iva = null;
                viewModel.PVP = null;
                viewModel.Valor_dto1 = null;
                viewModel.LineaActiva.Importe_total_linea = null;
            }

            // The unit shown next to the quantity follows the current article;
            // BuscarEstocLineaActiva then refreshes its stock.
            viewModel.UnidadArtDesc = Funciones.NullOff(OAS.colArticulos.FirstOrDefault(x => x.Codigo == viewModel.Fk_articulo)?.Desc_unidad_breve);
            viewModel?.BuscarEstocLineaActiva();
        }
        /// <summary>
        /// Opens the return-reason popup, keeps it open, and turns the current ticket into its
        /// refund.
        /// </summary>
        private void BtnRectiOnClick(object sender, RoutedEventArgs e)
        {
            PopupMotivo.IsOpen = true;
            PopupMotivo.StaysOpen = true;
            viewModel.NewFacturaDevolución();
        }

        /// <summary>
        /// Sets the start date only on the first load, so a date chosen by the user survives later
        /// reloads.
        /// </summary>
        private void BBOnLoaded(object sender, RoutedEventArgs e)
        {
            if (!fechaIniSet)
            {
                BB.Filtro.FechaInicio = DateTime.Now;
                fechaIniSet = true;
            }
        }
        /// <summary>
        /// Asks for confirmation showing the article, description and quantity, then deletes the
        /// line by id.
        /// </summary>
        private void BorrarLineaClick(object sender, RoutedEventArgs e)
        {
            var row = xamDataGridLineas.ActiveRecord as DataRecord;
            if (row != null && row.DataItem is Doc_lineasDto)
            {
                var entity = row.DataItem as Doc_lineasDto;
                if (Dialogos.Preguntar("Confirmar",
                                            string.Format("¿ Está segur@ que quiere eliminar la línea {0}-{1} Cantidad:{2} ?", entity.Fk_articulo, entity.Articulo_descripcion, entity.Cantidad),
                                            OpcionPregunta.Rojo("Eliminar"), OpcionPregunta.Gris("No")) == MessageBoxResult.Yes)
                {
                    viewModel.BorrarLinea(entity.Id);
                }
            }
        }
        /// <summary>
        /// Auto-consumption is toggled by the view model.
        /// </summary>
        private void BtnAutoconsumoOnClick(object sender, RoutedEventArgs e)
        {
            viewModel.ToggleAutoconsumo();
        }

        /// <summary>
        /// The tariff price is applied when the article code loses focus or when an article is
        /// picked in the lookup, so the line shows its price before being added.
        /// </summary>
        private void ArticuloDescripcion_OnCodigoArticuloLostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            viewModel?.SetArticuloTarifaenLinea();
        }
        private void ArticuloDescripcion_OnArticuloSeleccionadoEnConsulta(object sender, EventArgs e)
        {
            viewModel?.SetArticuloTarifaenLinea();
        }
        /// <summary>
        /// Enter in the article box adds the current line as it is.
        /// </summary>
        private void ArticuloDescripcion_IntroEnArticuloPressed(object sender, EventArgs e)
        {
            viewModel.AddLinea();
        }

        /// <summary>
        /// For a header, a line or the current ticket, it asks for confirmation, generates a sales
        /// invoice from the stored ticket and returns null; tipoDestino is not consulted on that
        /// path. For a delivery note, it returns the document converted to a sales invoice or a
        /// purchase delivery note, or null for any other target or when the note cannot be loaded.
        /// </summary>
        public object Convertir(TipoDocumentoEnum tipoDestino)
        {
            SerieNumero fila = null;

            if (TabControl.SelectedIndex == 0)
            {
                if (TabControlGrids.SelectedItem == TabCabeceras)
                {
                    if (xamDataGridConsulta.ActiveRecord is DataRecord)
                    {
                        var ent = (xamDataGridConsulta.ActiveRecord as DataRecord).DataItem as V_FacturasSimplCabeceraDto;

                        if (ent != null)
                        {
                            fila = new SerieNumero { Serie = ent.Serie, Numero = ent.Numero, CodigoPersona = ent.Fk_cliente, Auxiliar = ent.NombreCompleto };
                        }
                    }
                }
                else if (TabControlGrids.SelectedItem == TabLineas)
                {
                    if (xamDataGridConsultaLineas.ActiveRecord is DataRecord)
                    {
                        var ent = (xamDataGridConsultaLineas.ActiveRecord as DataRecord).DataItem as V_FacturasSimplLineasDto;

                        if (ent != null)
                        {
                            fila = new SerieNumero { Serie = ent.Serie, Numero = ent.Numero, CodigoPersona = ent.Fk_cliente, Auxiliar = ent.NombreCompleto };
                        }
                    }
                }
                else if (TabControlGrids.SelectedItem == TabAlbaranes)
                {
                    if (DataGridPrincipal.ActiveRecord is DataRecord)
                    {
                        var alb = (DataGridPrincipal.ActiveRecord as DataRecord).DataItem as V_AlbaranesVentaDto;
                        // The delivery note is read from the server and converted by the
                        // document conversion rules (invoice or purchase delivery note).
                        TipoDoc? destino = tipoDestino == TipoDocumentoEnum.FacturaVenta ? TipoDoc.Facturas_venta
                            : tipoDestino == TipoDocumentoEnum.AlbaranCompra ? TipoDoc.Albaranes_compra : (TipoDoc?)null;
                        DocModel aux = new DocModel();
                        if (destino == null || !aux.LoadDoc(TipoDoc.Albaranes_venta, alb.Serie, alb.Numero.ToLong())) return null;
                        return ConversorDocumentos.Convertir(aux.doc, destino.Value);
                    }
                }
            }
            else if (TabControl.SelectedItem == TPVDock)
            {
                var ent = viewModel.Entitat;

                if (ent != null)
                {
                    fila = new SerieNumero { Serie = ent.Serie, Numero = ent.Numero, CodigoPersona = ent.Codigo_persona, Auxiliar = ent.Fiscal_razon_social };
                }
            }

            if (fila != null)
            {
                if (!Dialogos.Pregunta($"¿Está seguro de facturar el tiquet {fila.Serie}-{fila.Numero} de {fila.CodigoPersona}-{fila.Auxiliar}?", "Confirmación"))
                {
                    return null;
                }

                // The stored ticket is read from the server as JSON and deserialized into a DocDto
                // before the invoice is generated from it.
                var doc = System.Text.Json.JsonSerializer.Deserialize<DocDto>(OAS.Uow.Docs.GetDoc(TipoDoc.Factura_simplificada, fila.Serie, fila.Numero).JsonObject);
                // FirmaFSConfigurada tells the invoice generation whether digital signing is
                // configured.
                viewModel.GeneraFacVentaFromTicket(doc, viewModel.FirmaFSConfigurada());
            }

            return null;
        }

        /// <summary>
        /// Enter in the customer box jumps to the article selector instead of moving to the next
        /// field.
        /// </summary>
        private void UCClientePreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                setFocusControl(FacturaSimplificadaFocusControlEnum.Articulo);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Enter in a currency editor commits the typed value and adds the line, so the value is
        /// not left uncommitted.
        /// </summary>
        private void XamCurrencyEditorPreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                e.Handled = true;
                CommitActiveEditor(sender);
                viewModel.AddLinea();
            }
        }

        /// <summary>
        /// Walks up the visual tree from the element to the nearest ValueEditor; any element that
        /// is not visual ends the walk. EndEditMode(true, true) accepts the typed value and forces
        /// the editor out of edit mode.
        /// </summary>
        private static void CommitActiveEditor(object origen)
        {
            // Hace Commit de la entrada activa para evitar que el NumericInput conserve
            // un valor amarillo (texto temporal) al hacer scroll y cause error al añadir.
            DependencyObject dep = origen as DependencyObject;
            while (dep != null && !(dep is ValueEditor))
            {
                dep = dep is Visual ? VisualTreeHelper.GetParent(dep) : null;
            }
            if (dep is ValueEditor ve && ve.IsInEditMode)
            {
                ve.EndEditMode(true, true);
            }
        }
        /// <summary>
        /// Closing the statistics popup finishes the ticket, just as FinFactura does when
        /// statistics are off.
        /// </summary>
        private void ClosePopupEstadisticasBtnClick(object sender, RoutedEventArgs e)
        {
            PopupEstadisticas.IsOpen = false;
            viewModel.FinFacturaSimplificada();
        }
        /// <summary>
        /// These three handlers move through the statistics popup on Return, ending on its OK
        /// button.
        /// </summary>
        private void CPTicketPreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return) EmailTicket.Foco();
        }
        private void cboArticuloKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return) NotasTicket.Foco();
        }
        private void NotasTicketPreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return) OkEstadisticas.Foco();
        }

        /// <summary>
        /// The Fin button runs the same end-of-ticket flow as F2 and Guardar.
        /// </summary>
        private void btnFinClick(object sender, RoutedEventArgs e)
        {
            FinFactura();
        }

        /// <summary>
        /// Vuelve a llamar al proceso de búsqueda de precio y descuentos para todas las líneas de la factura actual,
        /// con la tarifa seleccionada en la cabecera de la factura. Los cambios manuales se perderán.
        /// </summary>
        private void ActualizarPrecios_Click(object sender, RoutedEventArgs e)
        {
            if (!Dialogos.Pregunta("Se volverán a buscar el precio y los descuentos de todas las líneas con la tarifa actual, "
                                   + "y se perderán los que se hayan cambiado a mano. ¿Continuar?", "Actualizar precios"))
            {
                return;
            }

            viewModel.ActualizarPrecios();
        }

        /// <summary>
        /// Pone todos los precios de las líneas a cero.
        /// </summary>
        private void ActualizarPrecioCero_Click(object sender, RoutedEventArgs e)
        {
            // Sets the price of every line to zero, without the confirmation
            // ActualizarPrecios_Click asks for.
            viewModel.ActualizarPrecioTodoACero();
        }

        /// <summary>
        /// Delivery notes with a negative invoice total are treated as refunds, so modify and
        /// delete are not allowed for them.
        /// </summary>
        private void DataGridPrincipal_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
            if (DataGridPrincipal.ActiveRecord == null)
            {
                return;
            }

            if (DataGridPrincipal.ActiveRecord is DataRecord)
            {
                var fila = (DataGridPrincipal.ActiveRecord as DataRecord).DataItem as V_AlbaranesVentaDto;

                // Permitir Modificar y Borrar solo si la factura no es abono
                if (fila != null)
                {
                    OAS.BotonesBarraPrincipal(true, !(fila.Total_factura.HasValue && fila.Total_factura.Value < 0), true);
                }
            }
            else
            {
                ESTADO.PuedeEditar(false);
            }
        }
        private void DataGridPrincipal_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {

        }
        private void BtnAbrirCajon_Click(object sender, RoutedEventArgs e)
        {
            viewModel.AbrirCajon();
        }
        #endregion

        /// <summary>
        /// Opens the cube analysis for the headers, lines or delivery-note grid, with its filtered
        /// rows or all rows; other tabs do nothing.
        /// </summary>
        public void ExportarCubo(object sender, ExecutedRoutedEventArgs e)
        {
            if (TabControlGrids.SelectedItem.Equals(TabCabeceras))
            {
                new WindowCubo(TipoCuboEnum.Facturas_simpl, xamDataGridConsulta.ListaEnumerableConOSinFiltro());
            }
            else if (TabControlGrids.SelectedItem.Equals(TabLineas))
            {
                new WindowCubo(TipoCuboEnum.Facturas_simpl, xamDataGridConsultaLineas.ListaEnumerableConOSinFiltro());
            }
            else if (TabControlGrids.SelectedItem.Equals(TabAlbaranes))
            {
                new WindowCubo(TipoCuboEnum.Ventas, DataGridPrincipal.ListaEnumerableConOSinFiltro());
            }
        }

        /// <summary>
        /// Focus moves to the delivered-amount box when it is visible. The terminal selector, its
        /// label and the manual-charge box appear only for a payment method with the Monedero flag
        /// on an integrated terminal.
        /// </summary>
        private void FormasPago_SelectionChanged(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs e)
        {
            if (txtImporteEntregado != null && txtImporteEntregado.IsVisible)
            {
                txtImporteEntregado.Foco();
            }

            if (e.AddedItems?.Count > 0 && e.AddedItems[0] is Formas_de_pagoDto formaPago)
            {
                bool show = formaPago.Monedero.ToBool();
                cboTpvSeleccionado.Visibility      = show && tpvIntegrado ? Visibility.Visible : Visibility.Collapsed;
                cboTpvSeleccionadoLabel.Visibility = show && tpvIntegrado ? Visibility.Visible : Visibility.Collapsed;
                chkCobroManual.Visibility          = show && tpvIntegrado ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Escape in the article box starts a new ticket directly, without the confirmation asked
        /// by the control-level Escape handler.
        /// </summary>
        private void ArticuloDescripcion_EscapePressed(object sender, KeyEventArgs e)
        {
            Nuevo();
        }

        /// <summary>
        /// Signs the active header row with the digital tablet, passing its type, serie, número,
        /// total and tax data. The using declaration disposes the signing control when the block
        /// ends. Any other case asks the user to select a header row.
        /// </summary>
        public void FirmarDigitalmente(object sender, ExecutedRoutedEventArgs e)
        {
            if (OAS.EsDataRecord(xamDataGridConsulta.ActiveRecord))
            {
                var fila = (xamDataGridConsulta.ActiveRecord as DataRecord).DataItem as V_FacturasSimplCabeceraDto;
                if (fila != null)
                {
                    using var ctlFirma = OAS.FirmaDigitalmenteDocumento(
                        mostrarMensajes: true,
                        tipoDoc: "FS",
                        serieDoc: fila.Serie,
                        numeroDoc: fila.Numero,
                        totalDoc: fila.Total_factura,
                        fiscalId: fila.Fiscal_identificacion,
                        denomSocial: fila.Fiscal_razon_social,
                        cerrarTransactionScope: true);
                    return;
                }
            }
            Dialogos.Informacion("Seleccione una fila de la consulta de facturas para firmar con la tableta digital.", "Firma digital");
        }

        /// <summary>
        /// The search bar counter is refreshed for the tab now showing; other tabs keep the bar as
        /// it was.
        /// </summary>
        private void TabControlGrids_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            if (TabControlGrids.SelectedItem == TabCabeceras)
            {
                SetBBValue();
            }
            else if (TabControlGrids.SelectedItem == TabLineas)
            {
                SetBBValueLineas();
            }
            else if (TabControlGrids.SelectedItem == TabAlbaranes)
            {
                SetBBValueAlbaranes();
            }
        }

        /// <summary>
        /// The delivery-note series list is assigned each time the combo gets focus.
        /// </summary>
        private void cboSerieAlbaran_GotFocus(object sender, RoutedEventArgs e)
        {
            cboSerieAlbaran.ItemsSource = OAS.colSeriesAlbaranesVenta;
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            #region doc.info
            // https://ervc.agricultura.gencat.cat/eRVC/sector/ext/cellers
            #endregion
            var client = new RestClient(new Uri("https://ervc.agricultura.gencat.cat/eRVC/sector/ext/cellers"));

            var request = new RestRequest("consultaSaldosCellers", Method.Post);

            var data = new
            {
                usuari = "a3",
                rope = "a3",
                CSN = "CSN",
                Nifs = new List<string>() { "11223344H" },
                Cellers = new List<string>() { "IA088" }
            };

            request.AddJsonBody(data);

            var response = client.Execute(request);
        }

        /// <summary>
        /// Closing the screen is never blocked.
        /// </summary>
        public bool PuedeCerrarFormulario()
        {
            return true;
        }

        #region CARGAR TIQUETS TEMPORALS

        /// <summary>
        /// A double click on a temporary ticket loads it back into the view model.
        /// </summary>
        private void DataGridTemporales_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            var row = DataGridTemporales.ActiveRecord as DataRecord;
            if (row != null && row.DataItem is Objetos_temporalesDto)
            {
                viewModel.RecuperaTicketTemporal((Objetos_temporalesDto)row.DataItem);
            }
        }

        /// <summary>
        /// The temporary ticket deleted is the grid's active item; nothing happens without one.
        /// </summary>
        private void btnBorrarTiquetTemporal_Click(object sender, RoutedEventArgs e)
        {
            if (DataGridTemporales.ActiveDataItem is Objetos_temporalesDto)
            {
                var tiquet = DataGridTemporales.ActiveDataItem as Objetos_temporalesDto;

                viewModel.BorrarTiquetTemporal(tiquet);
            }
        }

        private void btnCargarTiquetTemporal_Click(object sender, RoutedEventArgs e)
        {
            if (DataGridTemporales.ActiveDataItem is Objetos_temporalesDto)
            {
                var tiquet = DataGridTemporales.ActiveDataItem as Objetos_temporalesDto;

                viewModel.RecuperaTicketTemporal(tiquet);
            }
        }
        /// <summary>
        /// The context menu is placed relative to the whole control rather than the button, then
        /// opened.
        /// </summary>
        private void btnMenuOpciones_Click(object sender, RoutedEventArgs e)
        {
            var button = sender as Button;

            button.ContextMenu.PlacementTarget = this;
            button.ContextMenu.IsOpen = true;
        }
        #endregion

        /// <summary>
        /// FS rows are refunds when their series is rectificative; delivery-note rows are refunds
        /// when the line total is negative, and a null total counts as positive. The result sets
        /// whether modify and delete are allowed.
        /// </summary>
        private void ModelLineasTiquetsAlbsTpvsRecordActivated(object sender, RecordActivatedEventArgs e)
        {
            if (DataGridLineasTiquetsYAlbs.ActiveRecord == null)
            {
                return;
            }

            if (OAS.EsDataRecord(DataGridLineasTiquetsYAlbs.ActiveRecord))
            {
                var factura = (DataGridLineasTiquetsYAlbs.ActiveRecord as DataRecord).DataItem as V_LineasTiquetsAlbsTpvDto;

                bool esAbono = factura.SerieTipoDoc == "FS" ? EsFSAbono(factura.Serie) : factura.Importe_total_linea is < 0;

                OAS.BotonesBarraPrincipal(true, !esAbono, true);
            }
            else
            {
                ESTADO.PuedeEditar(false);
            }
        }

        /// <summary>
        /// A double click on a row of the mixed tab opens it through Editar, which checks
        /// SerieTipoDoc.
        /// </summary>
        private void ModelLineasTiquetsAlbsTpvMouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (DataGridLineasTiquetsYAlbs.ActiveRecord is DataRecord)
            {
                e.Handled = true;
                Editar(sender, null);
            }
        }

        /// <summary>
        /// The edit button for pre-orders goes through Editar, which turns an Estado 0 pre-order
        /// into a new ticket.
        /// </summary>
        private void BotonEditar_Click(object sender, RoutedEventArgs e)
        {
            if (DataGridPrePedidos.ActiveDataItem is PedVentaPrevioDto)
            {
                e.Handled = true;
                Editar(sender, null);
            }
        }

        /// <summary>
        /// Two overloads, so both plain and routed change events of the transport fields reload the
        /// transport validation.
        /// </summary>
        private void Datos_transporte_Changued(object sender, EventArgs e)
        {
            viewModel.reloadValidarDatosTrans();
        }
        private void Datos_transporte_Changued(object sender, RoutedEventArgs e)
        {
            viewModel.reloadValidarDatosTrans();
        }

        /// <summary>
        /// Changes to the phyto data reload the phyto validation.
        /// </summary>
        private void DadesRopo_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            viewModel.reloadValidarDatosFito();
        }

        /// <summary>
        /// The tariff list is assigned each time the combo gets focus.
        /// </summary>
        private void cboTarifa_GotFocus(object sender, RoutedEventArgs e)
        {
            cboTarifa.ItemsSource = OAS.colTarifasDesc;
        }

        #region DOCK
        /// <summary>
        /// Takes the first selected consultation row; without one, only RegistroVerifactu
        /// continues. The main window's SetAction runs only when showOpcion ends true: for
        /// signed-document printing when a signed copy was found, and for VeriFactu when a serie
        /// and a positive number were resolved. The other options act directly.
        /// </summary>
        public void GetAction(OpcionAccesoDirectoEnum tipoAccion)
        {
            var fila = GetSerieNumeroGridSelectedSegunTab()?.FirstOrDefault();
            if (fila == null && tipoAccion != OpcionAccesoDirectoEnum.RegistroVerifactu)
            {
                Dialogos.Informacion("Seleccione un documento");
                return;
            }

            // Solo se seleccionan los datos principales, el resto de funciones usará el TabActivo
            var resultado = new FiltroAccesoDirecto {
                Persona = fila?.Persona,                
            };
            bool showOpcion = false;

            switch (tipoAccion)
            {
                case OpcionAccesoDirectoEnum.CartaPortesFitosanitarios:
                    var docCabecera1 = new SerieNumeroDTO
                    {
                        Serie = fila.Serie,
                        Numero= fila.Numero
                    };
                    // The transport note for phytosanitary products is printed for the selected
                    // ticket.
                    DocPrinter.ImprimirCartaPortesFitosanitarios("FS", docCabecera1, null, null);
                    break;

                case OpcionAccesoDirectoEnum.ImpresionFactura:
                    #region ImpresionFactura                    
                    if (!LiteralManager.HasErrors())
                    {
                        var v_FacturasSimplCabeceraDto = colDatosModel.ColDatos.First(e => e.Numero == fila.Numero && e.Serie == fila.Serie);
                    
                        if (string.IsNullOrEmpty(v_FacturasSimplCabeceraDto.Serie_factura) || !v_FacturasSimplCabeceraDto.Numero_factura.HasValue)
                        {
                            Dialogos.Error("Esta factura simplificada no tiene una factura associada", "Imprimir factura");
                        }       
                        
                        // If a signed copy of the linked sales invoice exists, it is opened, and
                        // the normal printing is skipped.
                        if(OAS.LanzaDocFirmadoDigitalmente("FV", v_FacturasSimplCabeceraDto.Serie_factura, v_FacturasSimplCabeceraDto.Numero_factura.GetValueOrDefault()))
                        {
                            break;
                        }

                        // Prints the linked sales invoice, not the ticket itself.
                        ImpresionDocumento.Imprimir(TipoDoc.Facturas_venta, v_FacturasSimplCabeceraDto.Serie_factura, v_FacturasSimplCabeceraDto.Numero_factura.GetValueOrDefault(),
                            new OpcionesImpresionDocumento { ObviarNoImprimir = false}, this.ToString());
                    }
                    else Dialogos.MostrarLegado(null);
                    #endregion
                    break;

                case OpcionAccesoDirectoEnum.Imprimir_documento_firmado:
                    if (fila != null)
                    {
                        if (!OAS.LanzaDocFirmadoDigitalmente("FS", fila.Serie, fila.Numero))
                        {
                            Dialogos.Informacion("Este documento no está firmado", "Documento firmado");
                            showOpcion = false;
                        }
                        else
                        {
                            showOpcion = true;
                        }
                    }
                    break;

                case OpcionAccesoDirectoEnum.RegistroVerifactu:
                    resultado.SerieTipoDoc = "FS";
                    // preferimos la selección del grid (fila)
                    //... de lo contrario la llamada desde el grid lineas
                    //... y finalmente la FS de la cabecera en edicion
                    if (fila != null)
                    {
                        resultado.Serie = fila.Serie;
                        resultado.Numero = fila.Numero;
                    }
                    else if (TabControlGrids.SelectedItem == TabLineasTiquetsYAlbs
                             && DataGridLineasTiquetsYAlbs.ActiveRecord is DataRecord dtRecord 
                             && dtRecord.DataItem is V_LineasTiquetsAlbsTpvDto tpvRow
                             && tpvRow.SerieTipoDoc != "AV")
                    {
                        resultado.Serie = tpvRow.Serie;
                        resultado.Numero = tpvRow.Numero;
                    }
                    else
                    {
                        resultado.Serie = viewModel?.Entitat?.Serie;
                        resultado.Numero = viewModel?.Entitat?.Numero ?? default;
                    }

                    showOpcion = !string.IsNullOrEmpty(resultado.Serie) && resultado.Numero>0;
                    break;
            }

            if (showOpcion)
            {
                OASView.principal.SetAction(tipoAccion, resultado);
            }
        }

        #endregion DOCK

        /// <summary>
        /// After the loading case, a null selection restores the general customer's tariff. A
        /// tariff different from the current one reloads the person data and tariff and checks the
        /// line again. Picking the same tariff again does nothing.
        /// </summary>
        private void cboTarifa_SelectionChanged(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs e)
        {
            var combo = cboTarifa.SelectedItem as ColCombo;
            // Si estamos cargando las tarifas internamente, en la carga del documento, no hay que hacer nada.
            if(viewModel.Cargando || viewModel.EsTarifaDocumentoCargado(combo?.byteCodigo))
            {
                // Al mover un ticket de compra a venta, la tarifa no queda seleccionada en el combo y aparece vacia:
                // el ticket de venta mantiene la tarifa del ticket de compra
                if (combo != null && combo.byteCodigo != null)
                {
                    viewModel.TarifaTPVCliente = combo.byteCodigo.Value;
                }
                viewModel.IsFacturaIvaIncluido = viewModel.Entitat.Tarifa_iva_incluido;
                return;
            }

            // Si estamos intentando cargar un combo vacío, cargar la tarifa del cliente general
            if (combo == null)
            {
                viewModel.SetDatosPersonaAndTarifaTPV();
                viewModel.CheckInformationForAddingLine(true);
            }
            else if (combo.byteCodigo != viewModel.TarifaTPVCliente)
            {
                viewModel.SetDatosPersonaAndTarifaTPV(combo.byteCodigo);
                viewModel.CheckInformationForAddingLine(true);
            }
        }

        /// <summary>
        /// A new warehouse means the stock of the active line must be looked up again.
        /// </summary>
        private void txtAlmacen_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            viewModel?.BuscarEstocLineaActiva();
        }

        /// <summary>
        /// Takes the warehouse chosen in the stock grid only if it belongs to the TPV's centre,
        /// then focuses the warehouse box; otherwise the user is warned.
        /// </summary>
        private void BtnSelAl_Click(object sender, RoutedEventArgs e)
        {
            if (DataGridEstocAlmacenes.ActiveDataItem is EstocAlmacenTpvDto almacenTpv)
            {
                if (almacenTpv.Fk_centro == viewModel.TPV_centro)
                {
                    viewModel.Fk_almacen = almacenTpv.Almacen;
                    txtAlmacen.Foco();
                }
                else
                {
                    Dialogos.Aviso("El almacén seleccionado no pertenece al centro asignado al TPV.", "Atención");
                }
            }
        }
    }
}
