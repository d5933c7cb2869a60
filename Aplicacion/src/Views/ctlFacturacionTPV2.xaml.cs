/*
 * Turns the simplified TPV invoices (tickets) of chosen clients into full sales invoices. The
 * control has two tabs. On the first tab the user sets filters, and Siguiente validates them and
 * runs GeneraFacturaciones. That method loads the tickets from the service as a dictionary keyed
 * by client, groups each client's tickets by header fields and by day, week or month, and builds
 * Facturas_venta objects in memory with lines, lots and VAT totals, numbered per series. Finish
 * then either shows the result on the second tab or lists the collected errors. Finalizar saves
 * every invoice through the service, records each saved series and number in two parallel lists,
 * and uses those lists afterwards to roll back after a failure or to print by series.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using Aplicacion.Model;
using CalreNix;
using Globales;
using Aplicacion.Extensions;

using Aplicacion.Views.Impresion;
using Aplicacion.Controls;
using ControlesUsuario.Dialogs;
using Infragistics.Windows.DataPresenter;
using BelteFen;
using    Microsoft.Win32;

namespace Aplicacion.Views
{
    /// <summary>
    /// Lógica de interacción para ctlFacturacionTPV.xaml
    /// </summary>
    public partial class ctlFacturacionTPV2 : UserControl, Interfaces.IImportacionesIncidencias, Interfaces.IImportaciones, IFormControl, IFormControlBarraPrincipal
    {
        /// <summary>
        /// Builds the control from its XAML and gives the ticket series selector the keyboard
        /// focus.
        /// </summary>
        public ctlFacturacionTPV2()
        {
            InitializeComponent();
            this.cboSeriesFactura.Focus();

        }

        string _menuName;
        /// <summary>
        /// Setting the menu name also notifies the ESTADO flag, so code listening to that flag sees
        /// the change.
        /// </summary>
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
        /// Stores the menu name first, which already raises ESTADO.EstadoCambiado, and then applies
        /// that menu's security rules to ESTADO.
        /// </summary>
        public void AplicaSeguridad(string menuName)
        {

            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }

        /// <summary>
        /// The main toolbar commands from IFormControlBarraPrincipal have empty bodies here, and
        /// ControlActivado switches off the main bar buttons.
        /// </summary>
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
        }

        public void ExportarExcel(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void Enfoca()
        {
        }

        /// <summary>
        /// Loads the ticket series into the multi-select combo and fixes the heights of the control
        /// and grids from the current ActualHeight. This only works if the control has already been
        /// laid out; otherwise ActualHeight is 0.
        /// </summary>
        public void IniciaDatos()
        {
            cboSeriesFactura.ItemsSource = OAS.colSeriesFactVentaSimpl;
            this.MaxHeight = this.ActualHeight;
              
            grdLiquidaciones.MaxHeight = this.ActualHeight;
            // The lines grid is kept 165 units shorter than the control to leave room for the
            // controls around it.
            grdLineasLiquidacion.MaxHeight = this.ActualHeight - 165;

            MyAppCommands.ConfiguraBarraHerramientas(this);
        }

        public void ControlActivado()
        {
            // Passes six false flags, one per main bar button, because this screen does its work
            // through its own buttons.
            OAS.BotonesBarraPrincipal(false, false, false, false, false, false);

        }

        public void OnClose()
        {
            // Drops the DataContext on close so the bindings no longer hold the generated data.
            this.DataContext = null;
        }


        /// <summary>
        /// Set again for each client inside GeneraFacturaciones: the client's usual invoice series
        /// if the client has one and uses it for automatic invoices, otherwise the default series
        /// typed by the user.
        /// </summary>
        public string SerieCliente { get; set; }
        /// <summary>
        /// State flag that carries the menu name and the security applied to this control.
        /// </summary>
        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento();
        private ServicioClase serv = new ServicioClase();
        /// <summary>
        /// Numbers returned by the service for each saved invoice. Entry i belongs to the series in
        /// _listSeriesGeneradas at the same index, so both lists are always appended together.
        /// </summary>
        private List<long> _listFacturasGeneradas = new List<long>();
        /// <summary>
        /// Series of each saved invoice, in save order, kept in step with _listFacturasGeneradas.
        /// </summary>
        private List<string> _listSeriesGeneradas = new List<string>();
        /// <summary>
        /// Invoices built by GeneraFacturaciones and waiting on the review tab. They are cleared at
        /// the start of each generation and saved by GuardarFacturaciones.
        /// </summary>
        private List<Facturas_venta> ListaFacturasFinal = new List<Facturas_venta>();
        /// <summary>
        /// Error messages from the last generation. Finish reads it: any entry blocks Finalizar and
        /// the entries are shown to the user.
        /// </summary>
        private List<string> ErrorList = new List<string>();
        /// <summary>
        /// Addresses of the client being processed, replaced for each client and used to fill the
        /// shipping and fiscal address codes.
        /// </summary>
        List<Personas_direcciones> Direcciones = new List<Personas_direcciones>();
        protected ServicioClase Servicio = new ServicioClase();






        #region Barra Progreso
        /// <summary>
        /// Moves the progress bar one step forward. An empty text leaves the previous caption
        /// unchanged.
        /// </summary>
        public void IncProgressValue(string toString)
        {


            PBProgreso.Value++;
            if (toString != "")
            {
                PBText.Content = toString;
            }
        }

        /// <summary>
        /// Sets the bar to an absolute value. DoEvents runs before and after so the bar and caption
        /// redraw during the long loop on the UI thread; an empty text keeps the old caption.
        /// </summary>
        public void SetProgressValue(long valor, string toString)
        {
            Funciones.DoEvents();
            PBProgreso.Value = valor;
            if (toString != "")
            {
                PBText.Content = toString;
            }
            Funciones.DoEvents();
        }
        #endregion

        /// <summary>
        /// Runs after GeneraFacturaciones. It resets the bar and then either opens the review tab
        /// with the invoices and grand totals, or disables Finalizar and lists every error
        /// collected.
        /// </summary>
        public void Finish()
        {
            PBProgreso.Value = 0;
            PBText.Content = string.Empty;
            if (!FacturacionHasErrors())
            {
                // Tab index 1 is the review tab. xamDataGridLiquidaciones is bound to the
                // in-memory list, so nothing has been saved yet.
                this.TabControl1.SelectedIndex = 1;
                this.xamDataGridLiquidaciones.DataContext = ListaFacturasFinal;
                this.grdTotalPagos.DataContext = getImportesTotal();
                btnFinalizar.IsEnabled = true;
            }
            else
            {
                btnFinalizar.IsEnabled = false;
                MyAppCommands.ShowAllMessages(ErrorList);
            }
        }

        private bool FacturacionHasErrors()
        {

            return ErrorList.Count > 0;

        }

        /// <summary>
        /// Fills the series code and description from the lookup dialog. When fewer than two values
        /// come back, the missing fields are cleared, so a cancelled search (empty array) clears
        /// both.
        /// </summary>
        private void btnBuscarSerie_Click(object sender, RoutedEventArgs e)
        {

            string[] resultado = BuscarSerie();
            txtSerie.Text = resultado.Count() > 0 ? resultado[0] : string.Empty;
            txtSerieDesc.Text = resultado.Count() > 1 ? resultado[1] : string.Empty;
        }

        /// <summary>
        /// Opens the generic lookup on Series_facturas_venta and shows only series whose Cerrada
        /// flag is null or 0.
        /// </summary>
        private string[] BuscarSerie()
        {
            frmConsulta frm = new frmConsulta();
            string conditionSQL = " AND (Cerrada IS NULL OR cerrada=0)";
            return frm.consulta(new string[] { "Serie", "Descripcion" }, new string[] { "Serie", "Descripción" }, "Series_facturas_venta", conditionSQL);
        }

        /// <summary>
        /// F12 in the series box opens the same lookup as the search button.
        /// </summary>
        private void txtSerie_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.F12)
            {
                btnBuscarSerie_Click(sender, e);
            }

        }

        /// <summary>
        /// Shows the description of the typed series from the cached OAS list. An unknown code or
        /// an empty box clears the description.
        /// </summary>
        private void txtSerie_TextChanged(object sender, RoutedPropertyChangedEventArgs<string> e)
        {
            if (!string.IsNullOrEmpty(txtSerie.Text))
            {
                string descripcion = OAS.colSeriesFacturasVenta.Any(x => x.Serie == txtSerie.Text) ? OAS.colSeriesFacturasVenta.Where(x => x.Serie == txtSerie.Text).Select(x => x.Descripcion).FirstOrDefault() : string.Empty;
                txtSerieDesc.Text = descripcion;
            }
            else
            {
                txtSerieDesc.Text = string.Empty;
            }


        }

        /// <summary>
        /// Clears the review bindings first so results from a previous run are not shown. Then it
        /// validates, reads every filter from the screen, and runs generation with the Siguiente
        /// button disabled and a wait cursor. The button and cursor are restored only on the valid
        /// path.
        /// </summary>
        private void btnSiguiente_Click(object sender, RoutedEventArgs e)
        {

            this.xamDataGridLineas.DataContext = null;
            this.grdTotalPagos.DataContext = null;
            this.xamDataGridLiquidaciones.DataContext = null;

            if (validateCamposPantalla())
            {
                Funciones.DoEvents();
                btnSiguiente.IsEnabled = false;
                Mouse.OverrideCursor = Cursors.Wait;
                Funciones.DoEvents();
                // Serie values of all ticket series ticked in the multi-select combo.
                List<string> listSeries = cboSeriesFactura.SelectedItems.Cast<Series_facturas_venta_simpl>().Select(x => x.Serie).ToList();
                List<string> listPersonas = UCTags.ListCodigosPersona;
                DateTime? desdeFecha = dateFechaDesde.Fecha;
                DateTime? hastaFecha = dateFechaHasta.Fecha;
                int? desdeTerminal = lngTerminalDesde.Value.ToIntNullable();
                int? hastaTerminal = lngTerminalHasta.Value.ToIntNullable();
                int? desdeTiquet = lngNumeroDesde.Value.ToIntNullable();
                int? hastaTiquet = lngNumeroHasta.Value.ToIntNullable();
                bool repetir = chkRepetir.IsChecked.GetValueOrDefault();
                string serie = txtSerie.Text;
                DateTime? fechaFact = dateFechaFact.Fecha;
                // If no numbering option is selected, or its byteCodigo is null, the value 0 is
                // cast to NumeracionFacturacionEnum.
                NumeracionFacturacionEnum tipoNumeracion = (NumeracionFacturacionEnum)((ColCombo)cboNumeracion.SelectedItem ==null?0 :((ColCombo)cboNumeracion.SelectedItem).byteCodigo.GetValueOrDefault(0));
                // Option precedence: last ticket, then last day of month, and any other case maps
                // to a fixed date.
                TipoFechaFacturacionTpvEnum tipoFecha = optUltimoTiquet.IsChecked.GetValueOrDefault() ? TipoFechaFacturacionTpvEnum.Ultimotiquet : optUltimoDia.IsChecked.GetValueOrDefault() ? TipoFechaFacturacionTpvEnum.Ultimodia : TipoFechaFacturacionTpvEnum.Fecha;
                // Invoice date: the picker value, or the current time when no date is picked.
                DateTime fecha = dateFechaFact.Fecha.HasValue ? dateFechaFact.Fecha.Value : DateTime.Now;


                // Finish has to run after generation because it decides from ErrorList whether the
                // review tab opens.
                GeneraFacturaciones(listSeries, listPersonas, desdeFecha, hastaFecha, desdeTerminal, hastaTerminal, desdeTiquet, hastaTiquet, repetir, serie, tipoNumeracion, tipoFecha, fecha);
                Finish();
                Funciones.DoEvents();
                btnSiguiente.IsEnabled = true;
                Mouse.OverrideCursor = null;
                Funciones.DoEvents();
            }
            else
            {
                MyAppCommands.ShowAllMessages();
            }
        }

        /// <summary>
        /// Next invoice number to assign for each target series. A series is added the first time
        /// it is needed and goes up by one after each invoice created in it. Example: a series
        /// starting at 100 gives 100, 101, 102 to three invoices.
        /// </summary>
        private Dictionary<string, long> DictSeriesNumero = new Dictionary<string, long>();

        /// <summary>
        /// Resets all state for this run and asks the service for the matching tickets keyed by
        /// client. It gets the starting number of the default series, then for each client picks
        /// the target series, groups the tickets and builds one invoice per group. A failure for
        /// one client adds a message and moves on to the next client. A failure outside the client
        /// loop adds a general message. The proxy is closed in every case.
        /// </summary>
        public void GeneraFacturaciones(List<string> listSeries, List<string> listPersonas, DateTime? desdeFecha, DateTime? hastaFecha, int? desdeTerminal, int? hastaTerminal,
                                        int? desdeTiquet, int? hastaTiquet, bool repetir, string serie, NumeracionFacturacionEnum tipoNumeracion, TipoFechaFacturacionTpvEnum tipoFecha,
                                        DateTime? fecha)
        {
            try
            {
                SetProgressValue(0, "Recuperando facturas simplificadas.");
                ListaFacturasFinal.Clear();
                ErrorList.Clear();
                Direcciones.Clear();
                DictSeriesNumero.Clear();

                // The filter values go to the service unchanged; null bounds are passed on as
                // null.
                FacturacionCondicion facturacionCondicion = new FacturacionCondicion
                {
                    ListSeries = listSeries,
                    ListClientes = listPersonas,
                    FechaInicio = desdeFecha,
                    FechaFin = hastaFecha,
                    TerminalDesde = desdeTerminal,
                    TerminalHasta = hastaTerminal,
                    NumeroDesde = desdeTiquet,
                    NumeroHasta = hastaTiquet,
                    RepetirYaFacturados = repetir

                };

                var objGlobal = new ObjGlobal(facturacionCondicion);

                //genera directamente un diccionario con la entidad ya serializada.
                var dictListFacSimpl =
                    serv.ProxiOperacionesEspeciales(OperacionEspecial.CreaDictFacturacionTPV, objGlobal)
                        .DeSerializa<Dictionary<string, List<CalreNix.Facturas_simpl_cabecera>>>();
                serv.Proxi.Close();

                // The starting number stays 1 unless the numbering is Libre (the service's free
                // number for the series) or Consecutivo (the last counter plus one).
                long lngAutoNumero = 1;
                if (tipoNumeracion == NumeracionFacturacionEnum.Libre)
                {
                    lngAutoNumero = serv.ProxiGetNumeroLibreSeries(serie, TipoSerie.FacturasVenta); 
                }
                if (tipoNumeracion == NumeracionFacturacionEnum.Consecutivo)
                {
                    lngAutoNumero = serv.Proxi.GetUltimoContadorMasUnoSeries(serie, TipoSerie.FacturasVenta); 
                }
                serv.Proxi.Close();

                // The default series is always registered first, so clients that fall back to it
                // share one running sequence.
                DictSeriesNumero.Add(serie, lngAutoNumero);
                var nProgreso = 0;

                // The bar's maximum is the total count of ticket lines over all clients, because
                // progress advances once per line. Example: tickets with 3 and 2 lines give a
                // maximum of 5 and captions "1 de 5" to "5 de 5".
                PBProgreso.Minimum = 0;
                PBProgreso.Maximum = 0;
                foreach (var k in dictListFacSimpl.Keys)
                {
                    foreach (var fact in dictListFacSimpl[k])
                    {
                        PBProgreso.Maximum +=  fact.Facturas_simpl_lineas.Count;
                    }

                }



                // Each key is a client code. The tickets under it are invoiced together and then
                // split into groups.
                foreach (var keyCli in dictListFacSimpl.Keys)
                {
                    if (dictListFacSimpl.ContainsKey(keyCli))
                    {
                        try
                        {
                            //obtiene lista de facturas simplificadas
                            var listaFacSimpl = dictListFacSimpl[keyCli];

                            //obtiene la persona
                            var cli = serv.Proxi.Persona_GetById_AutoClose(keyCli);
                            // The proxy is closed after each call before the next call is made.
                            serv.Proxi.Close();

                            Direcciones = serv.Proxi.GetDireccionesPersona(keyCli, true);

                            //si es una serie distinta por cliente cargar las facturas en distintas series.
                            SerieCliente = !string.IsNullOrEmpty(cli.Fk_serie_fac_venta) && cli.Usar_serie_habitual_factura_aut ? cli.Fk_serie_fac_venta : serie;
                            // A client series seen for the first time gets its starting number
                            // once, using the same numbering rule. Later clients with the same
                            // series go on from the cached value and do not fetch it again.
                            if (!DictSeriesNumero.ContainsKey(SerieCliente))
                            {
                                lngAutoNumero = 1;
                                if (tipoNumeracion == NumeracionFacturacionEnum.Libre)
                                {
                                    lngAutoNumero = serv.ProxiGetNumeroLibreSeries(SerieCliente, TipoSerie.FacturasVenta);
                                }
                                if (tipoNumeracion == NumeracionFacturacionEnum.Consecutivo)
                                {
                                    lngAutoNumero = serv.Proxi.GetUltimoContadorMasUnoSeries(SerieCliente, TipoSerie.FacturasVenta);
                                }
                                serv.Proxi.Close();
                                DictSeriesNumero.Add(SerieCliente, lngAutoNumero);
                            }

                            // By default tickets share an invoice only when series, payment
                            // method, company, centre, client, both discounts, currency,
                            // VAT-included flag and ISO day of year all match. Tickets from two
                            // different source series therefore never share an invoice.
                            var t1 = listaFacSimpl.GroupBy(x => new
                                                                    {
                                                                        x.Serie,
                                                                        x.aux_FormaPago,
                                                                        x.Fk_empresa,
                                                                        x.Fk_centro,
                                                                        x.Fk_cliente,
                                                                        x.Dto_pp,
                                                                        x.Dto_esp,
                                                                        x.Fk_divisa,
                                                                        x.Iva_incluido,
                                                                        DiaN = x.Fecha_hora.GetISOYearDay()
                                                                    });

                            // The week and month options keep the same key and replace only the
                            // period part with ISO year-week or year-month. When the day option or
                            // neither is set, the day grouping above stays.
                            if (optSemana.IsChecked.GetValueOrDefault())
                                t1 = listaFacSimpl.GroupBy(x => new
                                                                    {
                                                                        x.Serie,
                                                                        x.aux_FormaPago,
                                                                        x.Fk_empresa,
                                                                        x.Fk_centro,
                                                                        x.Fk_cliente,
                                                                        x.Dto_pp,
                                                                        x.Dto_esp,
                                                                        x.Fk_divisa,
                                                                        x.Iva_incluido,
                                                                        DiaN = x.Fecha_hora.GetISOYearWeek()
                                                                    });

                            else if (optMes.IsChecked.GetValueOrDefault())
                                t1 = listaFacSimpl.GroupBy(x => new
                                                                    {
                                                                        x.Serie,
                                                                        x.aux_FormaPago,
                                                                        x.Fk_empresa,
                                                                        x.Fk_centro,
                                                                        x.Fk_cliente,
                                                                        x.Dto_pp,
                                                                        x.Dto_esp,
                                                                        x.Fk_divisa,
                                                                        x.Iva_incluido,
                                                                        DiaN = x.Fecha_hora.GetISOYearMonth()
                                                                    });


                            // Each group becomes one invoice with the next number of SerieCliente.
                            // The number is only used up if the group has lines.
                            foreach (var l in t1)
                            {
                                var factVenta = new Facturas_venta
                                {
                                    Serie = SerieCliente,
                                    Numero = DictSeriesNumero[SerieCliente],
                                    Fk_empresa = l.Key.Fk_empresa,
                                    Codigo_cliente = l.Key.Fk_cliente,
                                    Dto_esp = l.Key.Dto_esp,
                                    Dto_pp = l.Key.Dto_pp,
                                    Divisa = l.Key.Fk_divisa,
                                    Tarifa_iva_incluido = l.Key.Iva_incluido,
                                    Codigo_direccion_envio = OAS.GetDireccionEnvioPersona(Direcciones),
                                    Codigo_direccion_fiscal = OAS.GetDireccionFiscalPersona(Direcciones),
                                    Usuario_creacion = OAS.Usuario,
                                    Fecha_creacion = DateTime.Now,
                                    Usuario_modificacion = OAS.Usuario,
                                    Fk_centro = l.Key.Fk_centro,
                                    Id = Guid.NewGuid()
                                };

                                // The first ticket of the group supplies the header data that is
                                // copied into the invoice and the period shown in the notes.
                                var factA = l.First();
                                if (optDia.IsChecked.GetValueOrDefault())
                                {
                                    // Note text per period: the day note holds the first ticket's
                                    // date and time, the week note holds year/ISO week, and the
                                    // month note holds the month name and year. With none of the
                                    // three options checked, no note is set.
                                    factVenta.Notas_factura = string.Format("CONTADOS DIA {0}", factA.Fecha_hora);
                                }
                                else
                                {
                                    if (optSemana.IsChecked.GetValueOrDefault())
                                    {
                                        factVenta.Notas_factura = string.Format("CONTADOS SEMANA {0}/{1}", factA.Fecha_hora.GetValueOrDefault().Year, factA.Fecha_hora.GetISOWeek());
                                    }
                                    else
                                    {
                                        if (optMes.IsChecked.GetValueOrDefault())
                                        {
                                            factVenta.Notas_factura = string.Format("CONTADOS {0} {1}", factA.Fecha_hora.GetValueOrDefault().Month.GetDescripcionMes(), factA.Fecha_hora.GetValueOrDefault().Year);
                                        }

                                    }
                                }



                                // Invoice date by option: the picked date; the last calendar day
                                // of the first ticket's month (DaysInMonth handles leap years, so
                                // month 2 of a leap year gives day 29); or the date of the latest
                                // ticket in the group. If none is checked, Fecha_hora is left
                                // unset.
                                if (optFecha.IsChecked.GetValueOrDefault())
                                {
                                    factVenta.Fecha_hora = this.dateFechaFact.Fecha;
                                }
                                else if (optUltimoDia.IsChecked.GetValueOrDefault())
                                {
                                    DateTime facturaFecha = factA.Fecha_hora.GetValueOrDefault();
                                    factVenta.Fecha_hora = new DateTime(facturaFecha.Year, facturaFecha.Month, DateTime.DaysInMonth(facturaFecha.Year, facturaFecha.Month));
                                }
                                else if (optUltimoTiquet.IsChecked.GetValueOrDefault())
                                {
                                    var f2 = l.OrderByDescending(x => x.Fecha_hora).First();
                                    factVenta.Fecha_hora = f2.Fecha_hora;
                                }

                                factVenta.Persona = factA.Persona;
                                factVenta.Divisa1 = factA.Divisa;
                                factVenta.Fecha_hora_real = DateTime.Now;
                                // A payment method of -1 on the ticket is replaced by the general
                                // default for multiple payments. validateCamposPantalla requires
                                // that parameter before generation can start.
                                factVenta.Forma_pago = factA.aux_FormaPago == -1 ? OAS.ParametrosGenerales.Fk_tpv_fp_multiple : factA.aux_FormaPago;

                                factVenta.Representante1 = factA.Fk_representante1;
                                factVenta.Representante2 = factA.Fk_representante2;

                                factVenta.Ivas_modificados = factA.Ivas_modificados;
                                factVenta.Impuestos_modificados = factA.Impuestos_modificados;

                                factVenta.Tarifa = factA.Tarifa;
                                string clienteTipo;
                                // Prepares the header before any line is added. The client type it
                                // returns through clienteTipo is passed to every line update
                                // below.
                                DocumentosGenerator.ActualizaDocumentoParaFacturar_CabeceraInicial(factVenta,
                                                                                                   out clienteTipo);

                                // All lines of every ticket in the group, in group order,
                                // flattened into one list.
                                var lineasPagLiq =
                                    l.SelectMany(x => x.Facturas_simpl_lineas).ToList();

                                // A group with no lines creates no invoice and does not move the
                                // series counter.
                                if (lineasPagLiq.Any())
                                {
                                    // Line numbers restart at 1 for each invoice and go up by one
                                    // per copied ticket line.
                                    short lineaAlbaran = 0;

                                    foreach (var lPag in lineasPagLiq)
                                    {
                                        nProgreso++;
                                        // nProgreso counts lines over all clients, which matches
                                        // the maximum set before the loop.
                                        SetProgressValue(nProgreso, $"Linea factura simplificada {nProgreso} de {PBProgreso.Maximum}");

                                        Funciones.DoEvents();
                                        lineaAlbaran++;

                                        // Copies the ticket line's amounts, discounts, taxes and
                                        // accounting fields unchanged. It links back to the source
                                        // ticket through Serie_doc_asociado, Numero_doc_asociado
                                        // and Id_doc_asociado with type "FS", and the observation
                                        // text gives ticket series/number, date and terminal.
                                        var linV = new Facturas_venta_lineas
                                        {
                                            Serie = factVenta.Serie,
                                            Numero = factVenta.Numero,
                                            Id = Guid.NewGuid(),
                                            Serie_doc_asociado = lPag.Serie,
                                            Numero_doc_asociado = lPag.Numero,
                                            Id_doc_asociado = lPag.Id,
                                            Tipo_doc_asociado = "FS",
                                            Linea = lineaAlbaran,
                                            Articulo = lPag.Fk_articulo,
                                            Articulo1 = lPag.Articulo1,
                                            Articulo_descripcion = lPag.Articulo_descripcion,
                                            No_inventariable = lPag.No_inventariable,
                                            Articulo_kit = lPag.Fk_Articulo_kit,
                                            Linea_kit = lPag.Linea_kit,
                                            Precio_coste_articulo = lPag.Precio_coste_articulo,
                                            Precio_bruto = lPag.Precio_bruto,
                                            Precio_neto = lPag.Precio_neto,
                                            Bultos = lPag.Bultos.HasValue ? lPag.Bultos.Value : (decimal?)null,
                                            Cantidad = lPag.Cantidad,
                                            Importe_bruto = lPag.Importe_bruto,
                                            Imp_dto_pp = lPag.Imp_dto_pp,
                                            Imp_dto_esp = lPag.Imp_dto_esp,
                                            Tipo_calculo_dto1 = lPag.Tipo_calculo_dto1,
                                            Valor_dto1 = lPag.Valor_dto1,
                                            Importe_dto1 = lPag.Importe_dto1,
                                            Tipo_calculo_dto2 = lPag.Tipo_calculo_dto2,
                                            Aplicacion_dto2 = lPag.Aplicacion_dto2,
                                            Valor_dto2 = lPag.Valor_dto2,
                                            Importe_dto2 = lPag.Importe_dto2,
                                            Tipo_calculo_comisiones = lPag.Tipo_calculo_comisiones,
                                            Valor_comision1 = lPag.Valor_comision1,
                                            Importe_comision1 = lPag.Importe_comision1,
                                            Valor_comision2 = lPag.Valor_comision2,
                                            Importe_comision2 = lPag.Importe_comision2,
                                            Importe_base = lPag.Importe_base,
                                            Valor_iva = lPag.Valor_iva,
                                            Importe_iva = lPag.Importe_iva,
                                            Valor_recargo = lPag.Valor_recargo,
                                            Importe_recargo = lPag.Importe_recargo,
                                            Valor_irpf = lPag.Valor_irpf,
                                            Importe_irpf = lPag.Importe_irpf,
                                            Importe_otros_impuestos = lPag.Importe_otros_impuestos,
                                            Importe_total_linea = lPag.Importe_total_linea,
                                            Centro_analitico1 = lPag.Fk_centro_analitico1,
                                            Centro_analitico2 = lPag.Fk_centro_analitico2,
                                            Codigo_iva = lPag.Fk_codigo_iva,
                                            Aplicacion_irpf = lPag.Aplicacion_irpf,
                                            Cantidad_anulada = lPag.Cantidad_anulada,
                                            Anular_restante = lPag.Anular_restante,
                                            Fk_cuenta_contable = lPag.Fk_cuenta_contable,
                                            Orden = lPag.Orden,
                                            PVP = lPag.PVP,
                                            Importe_impuestos_incluidos = lPag.Importe_impuestos_incluidos,
                                            Importe_neto = lPag.Importe_neto,
                                            Tarifa_iva_incluido = lPag.Tarifa_iva_incluido.ToBool(),
                                            Observaciones = string.Format("Factura simplificada {0}/{1} del dia {2} terminal {3}",
                                                                          lPag.Serie, lPag.Numero,lPag.Facturas_simpl_cabecera.Fecha_hora.GetValueOrDefault().Date, lPag.Facturas_simpl_cabecera.Terminal)
                                        };

                                        // One lot row per line, carrying warehouse, lot and cost
                                        // data. Cantidad reads .Value, so a line with a null
                                        // quantity throws here, and the per-client catch turns
                                        // that into an error for the client.
                                        var lotesL = new Facturas_venta_lineas_lotes
                                        {
                                            Id = Guid.NewGuid(),
                                            fk_Id_linea = linV.Id,
                                            Almacen = lPag.Fk_almacen,
                                            Lote = lPag.Lote,
                                            Lote_etiqueta = lPag.Lote_etiqueta,
                                            Precio_coste_lote = lPag.Precio_coste_lote,
                                            Cantidad = lPag.Cantidad.Value,
                                            Pmp = lPag.Pmp,
                                            Pmp_lote = lPag.Pmp_lote
                                        };

                                        linV.Facturas_venta_lineas_lotes.Add(lotesL);


                                        // Adjusts the line against the header and client type
                                        // before it is added to the invoice.
                                        DocumentosGenerator.ActualizaDocumentoParaFacturar_Linea(linV, factVenta, clienteTipo, true, false, false, false);

                                        factVenta.Facturas_venta_lineas.Add(linV);
                                    }

                                     // The VAT rows of all tickets in the group are merged by VAT
                                     // code. Amounts are summed, rates take the largest value, and
                                     // Serie/Numero take the largest value from the ticket VAT
                                     // rows, not the new invoice's number. The result is sorted by
                                     // code.
                                     var ivasFsimpl = l.SelectMany(a => a.Facturas_simpl_ivas).ToList();

                                     var listIvas = ivasFsimpl.GroupBy(a => a.Codigo_iva).Select(a => new Facturas_venta_ivas
                                    {
                                        Id = Guid.NewGuid(),
                                        Codigo_iva = a.Key,
                                        Serie = a.Select(v => v.Serie).Max(),
                                        Numero = a.Select(v => v.Numero).Max(),
                                        Importe_neto = a.Select(v => v.Importe_neto).Sum(),
                                        Imp_dto_pp = a.Select(v => v.Imp_dto_pp).Sum(),
                                        Imp_dto_esp = a.Select(v => v.Imp_dto_esp).Sum(),
                                        Valor_iva = a.Select(v => v.Valor_iva).Max(),
                                        Valor_recargo = a.Select(v => v.Valor_recargo).Max(),
                                        Valor_irpf = a.Select(v => v.Valor_irpf).Max(),
                                        Iva = a.Select(v => v.Iva).FirstOrDefault(),
                                        Importe_base = a.Select(v => v.Importe_base).Sum(),
                                        Importe_irpf = a.Select(v => v.Importe_irpf).Sum(),
                                        Importe_iva = a.Select(v => v.Importe_iva).Sum(),
                                        Importe_recargo = a.Select(v => v.Importe_recargo).Sum(),
                                        Importe_total = a.Select(v => v.Importe_total).Sum()
                                    }).OrderBy(a => a.Codigo_iva).ToList();

                                    factVenta.Facturas_venta_ivas.AddRange(listIvas);



                                    // Keeps the series and number of every ticket that went into
                                    // this invoice.
                                    factVenta.ListFactSimplCab = l.Select(x => new SerieNumeroDTO()
                                    {
                                        Serie = x.Serie,
                                        Numero = x.Numero
                                    }).ToObservableCollection();

                                    // Totals and due dates are computed only after every line and
                                    // VAT row is attached.
                                    factVenta.ActualizaTotalesFactura();
                                    factVenta.ActualizaVencimientos(null);
                                    // Moves the series to its next number only after the invoice
                                    // is complete.
                                    DictSeriesNumero[SerieCliente]++;
                                    ListaFacturasFinal.Add(factVenta);

                                    Funciones.DoEvents();
                                }
                            }

                   

                            cli = null;
                        }
                        catch (Exception ex)
                        {

                            // A failing client adds one message with its name and the exception
                            // text. The other clients are still processed.
                            var nombreCli = OAS.GetNombrePersona(keyCli);
                            
                            ErrorList.Add(string.Format("Ha habido un error al generar la facturación para la persona: [{0}] - {1}",
                                                            nombreCli, ex.Message));
                        }
                    }
                }
                dictListFacSimpl = null;

            }
            catch (Exception ex)
            {

                ErrorList.Add("Ha habido un error inesperado generar la facturación: [" + ex.Message + "]");
            }
            finally
            {

                // Runs on success and on failure, so the proxy is always closed at the end.
                serv.Proxi.Close();//solo cerrar el servicio
            }

        }


        /// <summary>
        /// Adds one error per problem found to LiteralManager and then returns false if
        /// LiteralManager holds any error. The caller displays them with ShowAllMessages.
        /// </summary>
        private bool validateCamposPantalla()
        {
            if ((UCTags.ListCodigosPersona == null) || UCTags.ListCodigosPersona.Count == 0)
            {
                LiteralManager.LiteralList.AddError("Seleccione al menos un cliente contado a facurar.");
            }

            if (cboSeriesFactura.SelectedItems.Count <= 0)
            {
                LiteralManager.LiteralList.AddError("Indique al menos una serie de facturas simplificadas a facturar.");
            }

            // The default series must be typed and must also exist in the cached sales invoice
            // series list.
            if (string.IsNullOrEmpty(this.txtSerie.Text) || OAS.colSeriesFacturasVenta.All(x => x.Serie != this.txtSerie.Text))
            {
                LiteralManager.LiteralList.AddError("Indique una serie por defecto para las facturas a generar.");
            }

            // A fixed date is required only when the fixed-date option is checked.
            if ((optFecha.IsChecked.GetValueOrDefault()) && (!this.dateFechaFact.Fecha.IsDate()))
            {
                LiteralManager.LiteralList.AddError("Indique una fecha para generar las facturas.");
            }

            if (!OAS.ParametrosGenerales.Fk_tpv_fp_multiple.HasValue)
            {
                LiteralManager.LiteralList.AddError("Falta introducir en parámetros la forma de pago por defecto para casos de facturaciones con formas de pago múltiples.");
            }

            return !LiteralManager.HasErrors();

        }

        /// <summary>
        /// When a generated invoice is activated, the panel shows its VAT totals, the header shows
        /// series, number and client name in upper case, and the lines grid is bound to its lines.
        /// </summary>
        private void xamDataGridLiquidaciones_RecordActivated(object sender, Infragistics.Windows.DataPresenter.Events.RecordActivatedEventArgs e)
        {
            if (this.xamDataGridLiquidaciones.ActiveRecord is DataRecord && ((DataRecord)this.xamDataGridLiquidaciones.ActiveRecord).DataItem is Facturas_venta)
            {
                Facturas_venta vtaSel = (Facturas_venta)((DataRecord)this.xamDataGridLiquidaciones.ActiveRecord).DataItem;
                this.grdTotalLiquidacion.DataContext = getImportesFactura(vtaSel.Facturas_venta_ivas);
                string cliente1 = vtaSel.Codigo_cliente.HasValue() ? OAS.GetNombrePersona(vtaSel.Codigo_cliente) : string.Empty;
                grpTotalLiquidacion.Header = string.Format("{0} {1} - {2}", vtaSel.Serie, vtaSel.Numero, cliente1).ToUpper();
                this.xamDataGridLineas.DataContext = vtaSel.Facturas_venta_lineas;
            }

        }

        /// <summary>
        /// Grand totals over every generated invoice, built from all their VAT rows.
        /// </summary>
        private ImportesResumen getImportesTotal()
        {
            var ivasComp = this.ListaFacturasFinal.SelectMany(x => x.Facturas_venta_ivas);
            return getImportesFactura(ivasComp);
        }

        /// <summary>
        /// Sums each amount over the VAT rows and counts null as 0. An empty sequence gives all
        /// zeros.
        /// </summary>
        private ImportesResumen getImportesFactura(IEnumerable<Facturas_venta_ivas> listIvas)
        {
            return new ImportesResumen
            {
                Importe_base = listIvas.Sum(x => x.Importe_base.GetValueOrDefault()),
                Importe_irpf = listIvas.Sum(x => x.Importe_irpf.GetValueOrDefault()),
                Importe_iva = listIvas.Sum(x => x.Importe_iva.GetValueOrDefault()),
                Importe_final = listIvas.Sum(x => x.Importe_total.GetValueOrDefault()),
                Importe_dto_esp = listIvas.Sum(x => x.Imp_dto_esp.GetValueOrDefault()),
                Importe_dto_pp = listIvas.Sum(x => x.Imp_dto_pp.GetValueOrDefault())
            };
        }

        /// <summary>
        /// Fills display-only cells: client name from its code, the date, and "serie - número" in
        /// the Serie column. Example: series A, number 100 is shown as "A - 100".
        /// </summary>
        private void xamDataGridLiquidaciones_InitializeRecord(object sender, Infragistics.Windows.DataPresenter.Events.InitializeRecordEventArgs e)
        {
            DataRecord record = e.Record as DataRecord;
            if (record != null && record.DataItem != null && record.DataItem is Facturas_venta)
            {
                Facturas_venta fv = record.DataItem as Facturas_venta;
                string codigoPers = (record.DataItem as Facturas_venta).Codigo_cliente;
                string nombrePers = codigoPers.HasValue() ? OAS.GetNombrePersona(codigoPers) : codigoPers.ToString();
                record.Cells["Persona"].Value = nombrePers;
                record.Cells["Fecha_hora"].Value = fv.Fecha_hora;
                record.Cells["Serie"].Value = string.Format("{0} - {1}", fv.Serie, fv.Numero);
            }
        }

        /// <summary>
        /// Returns to the filter tab without discarding the generated list.
        /// </summary>
        private void btnAnterior_Click(object sender, RoutedEventArgs e)
        {
            this.TabControl1.SelectedIndex = 0;
        }

        /// <summary>
        /// Shows the article name, the source ticket as "serie - número" in the Albaran column, and
        /// the total discount. The total adds both line discounts plus the special and
        /// prompt-payment discounts, each null counting as 0.
        /// </summary>
        private void xamDataGridLineas_InitializeRecord(object sender, Infragistics.Windows.DataPresenter.Events.InitializeRecordEventArgs e)
        {
            DataRecord record = e.Record as DataRecord;
            if (record != null && record.DataItem!=null && record.DataItem is Facturas_venta_lineas)
            {
                Facturas_venta_lineas lin1 = record.DataItem as Facturas_venta_lineas;
                string codigoArt1 = (record.DataItem as Facturas_venta_lineas).Articulo;
                string nombreArt1 = codigoArt1.HasValue() ? OAS.GetNombreArticulo(codigoArt1) : string.Empty;

                decimal dto_en_piezas = lin1.Importe_dto1.GetValueOrDefault(decimal.Zero) + lin1.Importe_dto2.GetValueOrDefault(decimal.Zero)
                                        + lin1.Imp_dto_esp.GetValueOrDefault(decimal.Zero) + lin1.Imp_dto_pp.GetValueOrDefault(decimal.Zero);

                if (record.Cells.Count > 0)
                {
                    record.Cells["Articulo"].Value = nombreArt1;
                    record.Cells["Albaran"].Value = string.Format("{0} - {1}", lin1.Serie_doc_asociado, lin1.Numero_doc_asociado);
                    // decimal.Round with no mode rounds half to even, so 2.345 becomes 2.34 and
                    // 2.355 becomes 2.36.
                    record.Cells["Descuento"].Value = decimal.Round(dto_en_piezas, 2);
                }
            }
        }

        /// <summary>
        /// Saves only after the user confirms with OK.
        /// </summary>
        private void btnFinalizar_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("¿Desea guardar las facturas?", "Facturación", MessageBoxButton.OKCancel, MessageBoxImage.Question) == MessageBoxResult.OK)
            {
                GuardarFacturaciones();
            }
        }

        /// <summary>
        /// Saves the invoices one at a time through the service and records the series and returned
        /// number of each save that succeeds. After the loop, any error triggers the rollback
        /// below, while success shows a message and can print. Finalizar is re-enabled only after a
        /// failure.
        /// </summary>
        public void GuardarFacturaciones()
        {
            btnFinalizar.IsEnabled = false;
            Funciones.DoEvents();
            ServicioClase serv = new ServicioClase();
            this._listFacturasGeneradas.Clear();
            this._listSeriesGeneradas.Clear();

            // When a debugger is attached and any invoice has a null Divisa, execution pauses here
            // before saving.
            if (ListaFacturasFinal.FirstOrDefault(x => x.Divisa == null) != null && System.Diagnostics.Debugger.IsAttached)
            {
                System.Diagnostics.Debugger.Break();
            }

            // This bar counts saved invoices, one step per invoice.
            PB.Maximum = ListaFacturasFinal.Count();
            PB.Value = 0;

            foreach (var fv in ListaFacturasFinal)
            {
                Funciones.DoEvents();
                PB.Value = PB.Value + 1;
                Funciones.DoEvents();
                fv.AceptaFKs(false);

                // The result carries Estado for success, Mensaje for the error text, and string2
                // for the number that was saved.
                var objGl = OAS.Servicio.ProxiUpdateObjetoGlobal(TipoObjeto.Facturas_venta, new ObjGlobal(fv));

                if (!objGl.Estado)
                {
                    LiteralManager.LiteralList.AddError(string.Format("Ha habido un error al guardar las facturas de venta - {0}", objGl.Mensaje));
                }
                else
                {
                    _listSeriesGeneradas.Add(fv.Serie);
                    _listFacturasGeneradas.Add(objGl.string2.ToLong());
                }
                Funciones.DoEvents();
            }

            // If any invoice fails to save, the invoices already saved are undone. First their
            // receipts are unlinked from the invoice numbers, then the invoices are deleted. Both
            // statements filter on the series of each saved invoice and the numbers returned by
            // the save.
            if (LiteralManager.HasErrors())
            {
                foreach (string serieGen in _listSeriesGeneradas.Distinct().ToList())
                {
                    List<long> numerosSerie = NumerosGeneradosSerie(serieGen);
                    // Single quotes in the series are doubled so the value stays inside the SQL
                    // string literal.
                    string serieSql = (serieGen ?? string.Empty).Replace("'", "''");
                    string strSQLUpdate = "update Facturas_simpl_cabecera set serie_factura=null,numero_factura=null " +
                                          " WHERE Serie_factura='" + serieSql +
                                          "' AND Numero_factura IN(" + Funciones.GetAggregateListSql(numerosSerie, false) +
                                         ")";
                    OAS.Servicio.ProxiEjecutarSql(strSQLUpdate);


                    strSQLUpdate = "DELETE FROM Facturas_venta WHERE Serie='" + serieSql +
                                 "' AND Numero IN(" + Funciones.GetAggregateListSql(numerosSerie, false) + ")";

                    OAS.Servicio.ProxiEjecutarSql(strSQLUpdate);
                }

                MyAppCommands.ShowAllMessages();
                Funciones.DoEvents();
                btnFinalizar.IsEnabled = true;
            }
            else
            {
                // On success Finalizar stays disabled, so the same list cannot be saved twice
                // unless Siguiente regenerates it.
                LiteralManager.LiteralList.Add("Facturación realizada. Emita informe de revisión de precios para su seguridad.");

                Funciones.DoEvents();
                btnFinalizar.IsEnabled = false;
                MyAppCommands.ShowAllMessages(true);

                // Printing runs only when the box is checked; a null state counts as unchecked.
                if (chkImprimir.IsChecked != null)
                {
                    if (chkImprimir.IsChecked.Value)
                    {
                        ImprimirFacturasGeneradas();
                    }
                }
            }
        }


        /// <summary>
        /// Sends one print job per distinct saved series, with that series' saved numbers, as
        /// normal sales invoices and without further prompts.
        /// </summary>
        private void ImprimirFacturasGeneradas()
        {

            // The print dictionary is built per series of the saved invoices and their numbers.
            foreach (string serieGen in _listSeriesGeneradas.Distinct().ToList())
            {
                ImpresorDocumentos imp = new ImpresorDocumentos(TipoImpresionBehaviorEnum.Facturacion, ImpresionFacturaBehavior.GetDictionary(serieGen, NumerosGeneradosSerie(serieGen), TipoInformeFacVenta.Normal));
                imp.Imprimir(false,false,"");
            }
        }

        /// <summary>
        /// Uses the indexed Where to pair the two parallel lists. Example: series [A, B, A] with
        /// numbers [5, 7, 6] gives [5, 6] for A.
        /// </summary>
        private List<long> NumerosGeneradosSerie(string serie)
        {
            return _listFacturasGeneradas.Where((n, i) => _listSeriesGeneradas[i] == serie).ToList();
        }
    }

}
