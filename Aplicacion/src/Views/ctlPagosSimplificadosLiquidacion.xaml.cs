/*
 * Drives a tabbed wizard that turns either grouped liquidaciones ("LIQ") or purchase contracts
 * ("CC") into payments on account. In the first step Buscar loads candidates through the Model,
 * and each press of btnSiguiente validates the current step, calls the Model and moves one tab
 * forward. The LIQ path goes from the search to a list of people and then to the generated
 * payments; the CC path goes from the search to article prices and then to the generated payments.
 * The last press saves. ActualVisibility and PreviousVisibility hold the step, while validation
 * messages build up in LiteralManager and MyAppCommands.ShowAllMessages shows them.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using Aplicacion;
using Aplicacion.Extensions;
using BelteFen;
using Globales;
using CalreNix;
using Infragistics.Controls.Schedules;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Microsoft.Win32;
using Infragistics.Windows.Editors;
using Aplicacion.Controls;
using Aplicacion.Model;
using System.Windows.Markup;

using System.Runtime.CompilerServices;
using GlobalesClientes;

namespace Aplicacion.Views
{
    /// <summary>
    /// Lógica de interacción para ctlPagosSimplificadosLiquidacion.xaml
    /// </summary>
    public partial class ctlPagosSimplificadosLiquidacion : UserControl, IFormControl
    {
        #region EstadoMantenimiento

        /// <summary>
        /// Flags de estado de pantalla
        /// </summary>
        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento();
        private string _menuName;
        public string MenuName
        {
            // The setter also tells ESTADO that the screen state changed, so assigning MenuName is
            // not a plain store.
            get { return _menuName; }
            set
            {
                _menuName = value;
                ESTADO.EstadoCambiado();
            }
        }



        /// <summary>
        /// Stores the menu name first, which fires ESTADO.EstadoCambiado, and then has ESTADO apply
        /// the security rules for that menu.
        /// </summary>
        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);

        }
        #endregion
        #region Variables/propiedades
        /// <summary>
        /// Holds the search results, the generated payments and the saving logic. Every step of the
        /// wizard reads or writes it, and OnClose sets it to null.
        /// </summary>
        public PagosCuentaEspecialModel Model;
        /// <summary>
        /// People offered in the Personas step. GetListPersonas refills it, and their IsChecked
        /// flags decide who gets a payment.
        /// </summary>
        private ObservableCollection<V_PersonasNombreDto> ColPersonas = new ObservableCollection<V_PersonasNombreDto>();
        /// <summary>
        /// Passes through to the Model's list, so it reflects whatever
        /// BuscarArticulosContratosCompra last loaded.
        /// </summary>
        public List<ArticuloLoteCantidadPreciosDTO> ListArticulosPrecios { get { return this.Model.ListArticulosPrecios; } }

        /// <summary>
        /// Only one step back is kept. SetPreviousVisibility resets this to Campos, so a second
        /// Atrás always lands on the first step.
        /// </summary>
        private PagosSimplificadosVisibility PreviousVisibility;
        /// <summary>
        /// Current wizard step. SetVisibility uses its numeric value as the TabControl index, so
        /// the enum order must match the tab order.
        /// </summary>
        private PagosSimplificadosVisibility ActualVisibility;
        #endregion
        #region Constructor::
        public ctlPagosSimplificadosLiquidacion()
        {
            InitializeComponent();

            this.Model = new PagosCuentaEspecialModel();
            // Only the LIQ and CC document types are offered. The same filter is applied again in
            // cboTipoDoc_GotKeyboardFocus.
            this.cboTipoDoc.ItemsSource = EnumColecciones.colTipoDocumento.Where(x => x.strCodigo == "LIQ" || x.strCodigo == "CC").ToList();
            // No type is selected yet, so this sets up the LIQ layout: the liquidaciones grid is
            // shown and the contracts grid is hidden.
            ComprobarVisiblesTipoDoc();
        }
        #endregion
        #region Métodos
        #region IFormControl methods

        /// <summary>
        /// The shared toolbar commands are left empty here; the wizard's own buttons do all the
        /// work.
        /// </summary>
        void IFormControl.Guardar(object sender, ExecutedRoutedEventArgs e)
        {

        }

        void IFormControl.Cancelar(object sender, ExecutedRoutedEventArgs e)
        {
        }

        void IFormControl.Nuevo(object sender, ExecutedRoutedEventArgs e)
        {
        }

        void IFormControl.Duplicar(object sender, ExecutedRoutedEventArgs e)
        {
        }

        void IFormControl.Editar(object sender, ExecutedRoutedEventArgs e)
        {
        }

        void IFormControl.Borrar(object sender, ExecutedRoutedEventArgs e)
        {

        }

        void IFormControl.Imprimir(object sender, ExecutedRoutedEventArgs e)
        {

        }

        void IFormControl.ExportarExcel(object sender, ExecutedRoutedEventArgs e)
        {

        }

        void IFormControl.ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        {

        }

        void IFormControl.ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        {

        }

        void IFormControl.IniciaDatos()
        {

            // Sets today's date as the default payment date. txtFechaPago_LostFocus also copies
            // this date into the due-date limit when that limit is empty.
            this.txtFechaPago.Value = DateTime.Today;
        }


        void IFormControl.ControlActivado()
        {
            // Passes false for all six main bar buttons when this control becomes active.
            OAS.BotonesBarraPrincipal(false, false, false, false, false, false);
        }

        void IFormControl.OnClose()
        {
            // Lets the Model release its resources first, then drops the grid settings and data
            // contexts so the controls no longer reference the data. Model is null afterwards.
            this.Model.OnClose();
            this.xamDataGridLiquidaciones.ViewSettings = null;
            this.xamDataGridLiquidaciones.DataContext = null;
            this.xamDataGridContratosCompra.ViewSettings = null;
            this.xamDataGridContratosCompra.DataContext = null;
            this.grdCampos.DataContext = null;
            this.DataContext = null;
            this.Model = null;
        }
        /// <summary>
        /// Método para buscar movimientos
        /// </summary>
        /// <returns>
        /// void
        /// </returns>
        public void Buscar()
        {
            // Nothing is searched until a document type is chosen; with no selection the method
            // does nothing.
            var selected = this.cboTipoDoc.SelectedItem as BelteFen.ColCombo;

            if (selected != null)
            {
                // Each filter is set only when its control has a value, so empty combos and
                // invalid dates leave that criterion unset.
                CosechasCondicion condicion = new CosechasCondicion();

                if (this.cboSeccion.SelectedItem != null)
                {
                    condicion.seccion = (this.cboSeccion.SelectedItem as SeccionesDto).Codigo;
                }
                if (this.cboCampaña.SelectedItem != null)
                {
                    condicion.campaña = (this.cboCampaña.SelectedItem as CampañasDto).Codigo;
                }
                if (Extensores.EsFechaValida(this.dteFechaDesdeDoc.Value.ToDateTimeNullable()))
                {
                    condicion.FechaInicio = this.dteFechaDesdeDoc.Value.ToDateTimeNullable();
                }
                if (Extensores.EsFechaValida(this.dteFechaHastaDoc.Value.ToDateTimeNullable()))
                {
                    condicion.FechaFin = this.dteFechaHastaDoc.Value.ToDateTimeNullable();
                }

                if (this.cboTipoLiq.SelectedItem!= null)
                {
                    condicion.TipoLiquidacion = (this.cboTipoLiq.SelectedItem as ColCombo).shortCodigo;
                }

                // For contracts the document date range is kept, and the method returns before the
                // payment-date override below.
                if (selected.strCodigo == "CC")
                {
                    this.Model.BuscarContratosCompra(condicion);

                    //comprobamos error
                    if (!LiteralManager.HasErrors())
                    {
                        // Clearing the DataContext first makes the grid rebind even when the Model
                        // hands back the same list instance.
                        this.xamDataGridContratosCompra.DataContext = null;
                        this.xamDataGridContratosCompra.DataContext = this.Model.ListContratosCompra;
                        // Siguiente is enabled only when the search returned at least one
                        // contract.
                        btnSiguiente.IsEnabled = this.Model.ListContratosCompra.Any();
                    }
                    else
                    {
                        MyAppCommands.ShowAllMessages();
                    }

                    // Shows the contracts grid even after an error, so the user stays on the
                    // contract view.
                    this.grpGridContratosCompra.Visibility = Visibility.Visible;
                    this.grpGridLiquidaciones.Visibility = Visibility.Collapsed;
                    return;
                }

                // For liquidaciones the payment date replaces both ends of the range. For example,
                // a payment date one day after the last document date searches that single day,
                // not the document range entered above.
                condicion.FechaInicio = this.txtFechaPago.Value.ToDateTimeNullable();
                condicion.FechaFin = this.txtFechaPago.Value.ToDateTimeNullable();

                this.Model.BuscarLiquidaciones(condicion);



                //comprobamos error
                if (!LiteralManager.HasErrors())
                {
                    // Rebinds through null for the same reason as in the contracts branch.
                    this.xamDataGridLiquidaciones.DataContext = null;
                    this.xamDataGridLiquidaciones.DataContext = this.Model.LiquidacionesAgrupadas;
                    // An empty result leaves Siguiente disabled, so the wizard cannot move on with
                    // nothing to pay.
                    btnSiguiente.IsEnabled = this.Model.LiquidacionesAgrupadas.Any();
                }
                else
                {
                    MyAppCommands.ShowAllMessages();
                }

                this.grpGridContratosCompra.Visibility = Visibility.Collapsed;
                this.grpGridLiquidaciones.Visibility = Visibility.Visible;
            }
        }

        private void btnBuscar_Click_1(object sender, RoutedEventArgs e)
        {
            Buscar();
        }
        #endregion
        #region PagosSimplificados

        private void btnSiguiente_Click(object sender, RoutedEventArgs e)
        {
            //limpiando grids
            this.DataGridLineas.DataContext = null;
            // Totals and lines from an earlier pass are cleared before any step runs, so stale
            // figures are not shown if the step fails.
            this.grdTotalPagos.DataContext = null;
            this.grdTotalLiquidacion.DataContext = null;

            // The first step branches on the document type. Later steps branch on which step is
            // current.
            if (ActualVisibility == PagosSimplificadosVisibility.Campos)
            {
                var selected = this.cboTipoDoc.SelectedItem as BelteFen.ColCombo;

                if (selected != null)
                {


                    var seccion = this.cboSeccion.SelectedItem as BelteFen.SeccionesDto;
                    if (selected.strCodigo == "CC")
                    {
                        // A rendimiento medio is required only when the chosen section has type
                        // "FS", which is the same rule that shows stackRendMedio in
                        // cboSeccion_LostKeyboardFocus.
                        if (this.dblRendimientoMedio.Value.ToDecimal() == 0 && seccion != null && seccion.Tipo_seccion == "FS")
                        {
                            LiteralManager.LiteralList.AddError("Debe indicar un rendimiento medio");
                        }

                        if (this.cboTipoLiq.SelectedItem == null)
                        {
                            LiteralManager.LiteralList.AddError("Debe indicar un tipo de liquidación para guardarlo en el pago.");
                        }


                        if (this.cboSeccion.SelectedItem == null)
                        {
                            LiteralManager.LiteralList.AddError("Debe indicar una sección para guardarla en el pago.");
                        }


                        if (this.cboCampaña.SelectedItem == null)
                        {
                            LiteralManager.LiteralList.AddError("Debe indicar una campaña para guardarla en el pago.");
                        }

                        // All four checks run before this test, so the user sees every missing
                        // field at once.
                        if (LiteralManager.HasErrors())
                        {
                            MyAppCommands.ShowAllMessages();
                            return;
                        }

                        var list = GetSelectedContratosCompraList();

                        // Only the series and number of each checked contract are sent to load the
                        // articles whose prices are entered in the next tab.
                        Model.BuscarArticulosContratosCompra(list.Select(x => new SerieNumero
                        {
                            Serie = x.Serie,
                            Numero = x.Numero
                        }).ToList());
                        this.DataGridPreciosArticulos.DataContext = this.Model.ListArticulosPrecios;

                        SetNextVisibility();

                        return;
                    }

                    // For LIQ the move to the next step happens inside GetListPersonas, and only
                    // when its validation passes.
                    GetListPersonas();
                }
            }
            else
            {
                if (ActualVisibility == PagosSimplificadosVisibility.Personas)
                {
                    // The totals are computed from whatever the Model's generated list holds at
                    // this point, even when no person was selected.
                    GeneratePagosFromPersonas();
                    this.grdTotalPagos.DataContext = getImportesTotal();
                    this.grdLiquidaciones.DataContext = Model.PagosDTO.ListPagosGenerados;
                }
                else if (ActualVisibility == PagosSimplificadosVisibility.PreciosContratos)
                {
                    // Uses the same totals and bindings as the Personas branch, but the payments
                    // come from the fixed prices entered per article.
                    GeneratePagosFromContratosCompraPreciosFijos();
                    this.grdTotalPagos.DataContext = getImportesTotal();
                    this.grdLiquidaciones.DataContext = Model.PagosDTO.ListPagosGenerados;
                }
                else //PagosFinales
                {
                    // On the PagosFinales step the button reads "Guardar", and pressing it saves.
                    GuardarPagos();
                }
            }

        }


        private void GetListPersonas()
        {
            var listContabilizar = GetSelectedList();
            // DateTime.MinValue stands for "no valid date", and validateData turns it into the
            // "Seleccione una fecha" error.
            var fechaPago = (this.txtFechaPago.Value != null &&
              this.txtFechaPago.Value != System.DBNull.Value && this.txtFechaPago.Value is DateTime) ?
              (DateTime)this.txtFechaPago.Value : DateTime.MinValue;
            // Stays null unless the control holds a valid date, and Model.GetPersonas receives
            // that null as is.
            DateTime? pDteFechaHastaVencimientos = null;
            if (Extensores.EsFechaValida(this.dteFechaHastaVencimientos.Value.ToDateTimeNullable()))
            {
                pDteFechaHastaVencimientos = this.dteFechaHastaVencimientos.Value.ToDateTime();
            }
            // An empty or non-decimal input counts as 0. A value of 0 in the chosen option is
            // rejected by validateData unless Último pago is checked.
            var numPagos = !string.IsNullOrEmpty(this.txtNumeroPagos.Text) && (this.txtNumeroPagos.Value != null &&
          this.txtNumeroPagos.Value != System.DBNull.Value && this.txtNumeroPagos.Value is decimal) ?
          (decimal)this.txtNumeroPagos.Value : 0;

            var Porcentaje = !string.IsNullOrEmpty(this.txtPorcentaje.Text) && (this.txtPorcentaje.Value != null &&
          this.txtPorcentaje.Value != System.DBNull.Value && this.txtPorcentaje.Value is decimal) ?
          (decimal)this.txtPorcentaje.Value : 0;
            var porcentajeIvaIncluido = !string.IsNullOrEmpty(this.txtPorcentajeIvaIncluido.Text) && (this.txtPorcentajeIvaIncluido.Value != null &&
            this.txtPorcentajeIvaIncluido.Value != System.DBNull.Value && this.txtPorcentajeIvaIncluido.Value is decimal) ?
            this.txtPorcentajeIvaIncluido.Value.ToDecimal() : 0;
            // A null (indeterminate) checkbox counts as unchecked.
            var ultimoPago = this.chkUltimoPago.IsChecked.HasValue ? this.chkUltimoPago.IsChecked.Value : false;
            if (validateData(listContabilizar, fechaPago, numPagos, Porcentaje, ultimoPago, porcentajeIvaIncluido))
            {
                var seriesRegGeneral = this.cboSerieRegGeneral.SelectedItem as Series_documentos_pagoDto;
                var seriesRegAgrario = this.cboSerieRegAgrario.SelectedItem as Series_documentos_pagoDto;

                // If no radio button is checked and Último pago is off, UltimoPago is kept as the
                // fallback. When several radios are checked, the last test that matches wins.
                TipoCalculoPagoSimplificado tipoPago = TipoCalculoPagoSimplificado.UltimoPago;
                if (ultimoPago)
                {
                    tipoPago = TipoCalculoPagoSimplificado.UltimoPago;
                }
                else
                {
                    if (this.rbNumeroPagos.IsChecked.ToBool())
                    {
                        tipoPago = TipoCalculoPagoSimplificado.NumeroPagos;
                    }

                    if (this.rbPorcentajePago.IsChecked.ToBool())
                    {
                        tipoPago = TipoCalculoPagoSimplificado.PorcentajePago;
                    }
                    if (this.rbPorcentajePagoIvaIncluido.IsChecked.ToBool())
                    {
                        tipoPago = TipoCalculoPagoSimplificado.PorcentajePago_IRPF_IvaIncluido;
                    }
                }
                // Picks the input that belongs to the chosen option. For example, with
                // rbPorcentajePago checked and 25 in txtPorcentaje, tipoPago is PorcentajePago and
                // valorTexto is 25. With Último pago checked it is 0 whatever was typed.
                var valorTexto = ultimoPago ? 0 : (tipoPago == TipoCalculoPagoSimplificado.NumeroPagos) ? numPagos :
                    (tipoPago == TipoCalculoPagoSimplificado.PorcentajePago_IRPF_IvaIncluido) ? porcentajeIvaIncluido : Porcentaje; //En caso de último pago dejamos 0.

                int? seccion = null, campaña = null;
                if (this.cboSeccion.SelectedItem != null)
                {
                    seccion = (this.cboSeccion.SelectedItem as BelteFen.SeccionesDto).Codigo;
                }
                if (this.cboCampaña.SelectedItem != null)
                {
                    campaña = (this.cboCampaña.SelectedItem as BelteFen.CampañasDto).Codigo;
                }

                var texto = this.txtDescripcion.Text;
                var listSeriefacVenta = GetSeriesFacVenta();
                // The grid is detached while the collection is cleared and refilled, and attached
                // again afterwards.
                this.DataGridPersonas.DataContext = null;
                ColPersonas.Clear();
                // The series are read through .Serie without a null check; validateData has
                // already added an error when either combo has no selection.
                ColPersonas.AddRange(this.Model.GetPersonas(listContabilizar, fechaPago, tipoPago,
                    valorTexto, texto, seriesRegGeneral.Serie, seriesRegAgrario.Serie, listSeriefacVenta,
                    pDteFechaHastaVencimientos, lngNumSerieLiqRegGeneral.Value.ToLong(),
                    lngNumSerieLiqRegAgrario.Value.ToLong(), chkPermitirYaPagados.IsChecked.ToBool(),
                    seccion, campaña, this.dblRendimientoMedio.Value.ToDecimal(), this.dteFechaLiqProv.Value.ToDateTimeNullable(),
                    (this.cboTipoLiq.SelectedItem as ColCombo)?.shortCodigo));
                this.DataGridPersonas.DataContext = ColPersonas;

                // Updates the count of checked people and reapplies the grid filters to the new
                // rows.
                RefrescaTotalesMarcados_GridPersonas();

                SetNextVisibility();

            }
            else
            {
                MyAppCommands.ShowAllMessages();
            }
        }

        /// <summary>
        /// Returns the Serie of each selected sales-invoice series in cboSeries and skips items of
        /// any other type. It returns an empty list when none is selected.
        /// </summary>
        private List<string> GetSeriesFacVenta()
        {
            var list = new List<string>();
            foreach (var item in this.cboSeries.SelectedItems)
            {
                if (item is Series_facturas_ventaDto)
                {
                    var serie = item as Series_facturas_ventaDto;
                    if (serie != null)
                    {
                        list.Add(serie.Serie);
                    }
                }
            }
            return list;
        }
        /// <summary>
        /// Only the groups the user ticked in the liquidaciones grid take part.
        /// </summary>
        private List<LiquidacionAgrupadaDTO> GetSelectedList()
        {
            return this.Model.LiquidacionesAgrupadas.Where(x => x.IsChecked).ToList();
        }
        private List<ContratosCompraDto> GetSelectedContratosCompraList()
        {
            return this.Model.ListContratosCompra.Where(x => x.IsChecked.ToBool()).ToList();
        }
        /// <summary>
        /// Adds one error per broken rule instead of stopping at the first one. The result is false
        /// whenever LiteralManager holds any error, including ones added before this call.
        /// </summary>
        private bool validateData(List<LiquidacionAgrupadaDTO> listContabilizar, DateTime fechaPago, decimal numPagos, decimal Porcentaje, bool ultimoPago, decimal porcentajeIvaIncluido)
        {
            // Reads the value of the checked option. With no radio checked it falls back to
            // Porcentaje, so a blank percentage then fails the check below.
            var valorElegido = this.rbPorcentajePagoIvaIncluido.IsChecked.ToBool() ? porcentajeIvaIncluido :
                this.rbPorcentajePago.IsChecked.ToBool() ? Porcentaje :
                this.rbNumeroPagos.IsChecked.ToBool() ? numPagos : Porcentaje;
            // Zero or a negative value is refused unless Último pago is checked, which needs no
            // amount.
            if (ultimoPago == false && valorElegido <= 0)
            {
                LiteralManager.LiteralList.AddError("Indique un numero de pagos o porcentaje de pagos");
            }

            if (this.cboSerieRegGeneral.SelectedItem == null)
            {
                LiteralManager.LiteralList.AddError("Indique una serie de regimen general correcta");
            }
            if (this.cboSerieRegAgrario.SelectedItem == null)
            {
                LiteralManager.LiteralList.AddError("Indique una serie de regimen agrario correcta");
            }

            if (!listContabilizar.Any())
            {
                LiteralManager.LiteralList.AddError("Seleccione al menos una liquidación");
            }

            if (fechaPago != DateTime.MinValue)
            {
                // Looks at every liquidación inside the selected groups. For example, one
                // liquidación dated a day after the payment date is enough to block the step.
                if (listContabilizar.SelectMany(x => x.Liquidaciones).Any(x => x.Fecha > fechaPago))
                {
                    LiteralManager.LiteralList.AddError("Hay liquidaciones con fecha superior a la fecha del pago. Modifique la fecha");
                }
            }
            else
            {
                LiteralManager.LiteralList.AddError("Seleccione una fecha");
            }

            return !LiteralManager.HasErrors();
        }
        private void GeneratePagosFromPersonas()
        {
            //from personas selected create lineas
            var listPermitidosRecolectar = GetSelectedListPersonas();
            // At least one checked person is needed. Otherwise the error is shown and the wizard
            // stays on the Personas step.
            if (listPermitidosRecolectar.Count > 0)
            {
                // Only the person codes are passed; the Model builds the payments for those people
                // and stores them in PagosDTO.ListPagosGenerados.
                this.Model.GenerarPagosFromPersonas(listPermitidosRecolectar);
                this.xamDataGridPagos.DataContext = this.Model.PagosDTO.ListPagosGenerados;

                SetNextVisibility();
            }
            else
            {
                LiteralManager.LiteralList.AddError("Seleccione por lo menos una persona");
                MyAppCommands.ShowAllMessages();
            }
        }
        /// <summary>
        /// Builds a new Model.PagosDTO from the header controls and replaces any earlier one. It
        /// derives the payment type and amount the same way GetListPersonas does, but it does no
        /// validation and uses null-safe access for the series combos.
        /// </summary>
        public void CargaPagoDto()
        {
            var fechaPago = (this.txtFechaPago.Value != null &&
                  this.txtFechaPago.Value != System.DBNull.Value && this.txtFechaPago.Value is DateTime) ?
                  (DateTime)this.txtFechaPago.Value : DateTime.MinValue;
            DateTime? pDteFechaHastaVencimientos = null;
            if (Extensores.EsFechaValida(this.dteFechaHastaVencimientos.Value.ToDateTimeNullable()))
            {
                pDteFechaHastaVencimientos = this.dteFechaHastaVencimientos.Value.ToDateTime();
            }

            int? seccion = null, campaña = null;
            if (this.cboSeccion.SelectedItem != null)
            {
                seccion = (this.cboSeccion.SelectedItem as BelteFen.SeccionesDto).Codigo;
            }
            if (this.cboCampaña.SelectedItem != null)
            {
                campaña = (this.cboCampaña.SelectedItem as BelteFen.CampañasDto).Codigo;
            }

            var numPagos = !string.IsNullOrEmpty(this.txtNumeroPagos.Text) && (this.txtNumeroPagos.Value != null &&
          this.txtNumeroPagos.Value != System.DBNull.Value && this.txtNumeroPagos.Value is decimal) ?
          (decimal)this.txtNumeroPagos.Value : 0;

            var Porcentaje = !string.IsNullOrEmpty(this.txtPorcentaje.Text) && (this.txtPorcentaje.Value != null &&
          this.txtPorcentaje.Value != System.DBNull.Value && this.txtPorcentaje.Value is decimal) ?
          (decimal)this.txtPorcentaje.Value : 0;
            var porcentajeIvaIncluido = !string.IsNullOrEmpty(this.txtPorcentajeIvaIncluido.Text) && (this.txtPorcentajeIvaIncluido.Value != null &&
            this.txtPorcentajeIvaIncluido.Value != System.DBNull.Value && this.txtPorcentajeIvaIncluido.Value is decimal) ?
            this.txtPorcentajeIvaIncluido.Value.ToDecimal() : 0;
            var ultimoPago = this.chkUltimoPago.IsChecked.HasValue ? this.chkUltimoPago.IsChecked.Value : false;
            var seriesRegGeneral = this.cboSerieRegGeneral.SelectedItem as Series_documentos_pagoDto;
            var seriesRegAgrario = this.cboSerieRegAgrario.SelectedItem as Series_documentos_pagoDto;

            TipoCalculoPagoSimplificado tipoPago = TipoCalculoPagoSimplificado.UltimoPago;
            if (ultimoPago)
            {
                tipoPago = TipoCalculoPagoSimplificado.UltimoPago;
            }
            else
            {
                if (this.rbNumeroPagos.IsChecked.ToBool())
                {
                    tipoPago = TipoCalculoPagoSimplificado.NumeroPagos;
                }
                if (this.rbPorcentajePago.IsChecked.ToBool())
                {
                    tipoPago = TipoCalculoPagoSimplificado.PorcentajePago;
                }
                if (this.rbPorcentajePagoIvaIncluido.IsChecked.ToBool())
                {
                    tipoPago = TipoCalculoPagoSimplificado.PorcentajePago_IRPF_IvaIncluido;
                }
            }
            // Same choice as in GetListPersonas: 0 for Último pago, otherwise the value of the
            // selected option, with the plain percentage as the fallback.
            decimal valorTexto;
            if (ultimoPago) { valorTexto = 0; } //En caso de último pago dejamos 0.
            else if (tipoPago == TipoCalculoPagoSimplificado.NumeroPagos) { valorTexto = numPagos; }
            else if (tipoPago == TipoCalculoPagoSimplificado.PorcentajePago_IRPF_IvaIncluido) { valorTexto = porcentajeIvaIncluido; }
            else { valorTexto = Porcentaje; }

            var texto = this.txtDescripcion.Text;
            var listSeriefacVenta = GetSeriesFacVenta();
            // Unlike GetListPersonas, this also carries the flag for ignoring liquidation limits
            // and the rendimiento medio as a nullable value.
            this.Model.PagosDTO = new PagosCuentaContabilizarDTO
            {
                FechaPago = this.txtFechaPago.Value.ToDateTime(),
                TipoPago = tipoPago,
                Valor = valorTexto,
                Texto = texto,
                SerieRegGeneral = seriesRegGeneral?.Serie,
                SerieRegAgrario = seriesRegAgrario?.Serie,
                SeriesFacVentaADescontar = listSeriefacVenta,
                FechaHastaVencimientos = pDteFechaHastaVencimientos.ToDateTime(),
                NumSerieRegGeneral = this.lngNumSerieLiqRegGeneral.Value.ToLong(),
                NumSerieRegAgrario = this.lngNumSerieLiqRegAgrario.Value.ToLong(),
                PermitirYaPagados = chkPermitirYaPagados.IsChecked.ToBool(),
                Fk_seccion = seccion,
                Fk_campaña= campaña,
                FechaLimiteLiqProvisional=this.dteFechaLiqProv.Value.ToDateTimeNullable(),
                RendimientoMedio=this.dblRendimientoMedio.Value.ToDecimalNullable(),
                NoTenerEnCuentaGarantiaLiquidacion = this.chkNoTenerEnCuentaLimites.IsChecked.ToBool(),
                Tipo_liquidacion=(this.cboTipoLiq.SelectedItem as ColCombo)?.shortCodigo
            };
        }
        private void GeneratePagosFromContratosCompraPreciosFijos()
        {
            // The DTO must be loaded before generation, because the Model generates the payments
            // from PagosDTO's settings.
            CargaPagoDto();

            if (ValidaPreciosContratosCompra())
            {
                this.Model.GeneratePagosFromContratosCompraPreciosFijos();
                // When the Model reports errors, the wizard stays on the prices step and the
                // payments grid is not rebound.
                if (LiteralManager.LiteralList.HasErrors())
                {
                    MyAppCommands.ShowAllMessages();
                    return;
                }
                this.xamDataGridPagos.DataContext = this.Model.PagosDTO.ListPagosGenerados;

                SetNextVisibility();
            }
        }

        private bool ValidaPreciosContratosCompra()
        {
            // Every article needs a price other than zero; one article at 0 blocks generation for
            // all of them.
            if (this.Model.ListArticulosPrecios.Any(x => x.Precio.ToDecimal() == 0))
            {
                LiteralManager.LiteralList.AddError("Introduzca precios a todos los artículos");
                MyAppCommands.ShowAllMessages();
                return false;
            }
            return true;
        }
        private List<string> GetSelectedListPersonas()
        {
            // Returns the codes of the checked people only, in collection order.
            return ColPersonas.Where(x => x.IsChecked).Select(x => x.Codigo).ToList();
        }

        private void GuardarPagos()
        {
            this.Model.GuardarPagos();

            if (!LiteralManager.HasErrors())
            {
                // After a successful save Siguiente is disabled, so the same payments cannot be
                // saved twice from this screen. Atrás and a new search are still possible.
                this.btnSiguiente.IsEnabled = false;
            }
            // Runs whether or not the save failed, so any messages the Model added are shown
            // either way.
            MyAppCommands.ShowAllMessages();
        }
        #endregion
        #region DataGrid
        private void xamDataGridPersonas_InitializeRecord_1(object sender, InitializeRecordEventArgs e)
        {
            var dataRecord = e.Record as DataRecord;
            // New person rows start checked, so by default every person found gets a payment.
            changeValueCheckBox(dataRecord, previous: null, next: true);
        }

        private void xamDataGridLiquidaciones_InitializeRecord_1(object sender, InitializeRecordEventArgs e)
        {
            var dataRecord = e.Record as DataRecord;
            // New liquidación rows start unchecked, so the user has to pick them.
            changeValueCheckBox(dataRecord, previous: null, next: false);
        }

        /// <summary>
        /// Writes next into the record's "CheckCell" field only when its current value equals
        /// previous. Records without that field are left alone.
        /// </summary>
        private static void changeValueCheckBox(DataRecord dataRecord, object previous, bool next)
        {
            if (dataRecord == null)
                return;

            if (dataRecord.Cells.FirstOrDefault(x => x.Field.Name == "CheckCell") == null)
                return;

            // Here == compares object references. With previous null this only fills cells that
            // have no value yet and keeps values the user already set.
            if (dataRecord.Cells["CheckCell"].Value == previous)
                dataRecord.Cells["CheckCell"].Value = next;
        }
        #endregion
        #region radiobuttons
        private void rbNumeroPagos_Checked_1(object sender, RoutedEventArgs e)
        {
            // The controls are checked for null because this handler can run while the XAML is
            // still loading, before the later fields are assigned.
            if (this.txtNumeroPagos != null)
            {
                this.txtNumeroPagos.IsEnabled = true;
            }
            if (this.txtPorcentaje != null)
            {
                this.txtPorcentaje.IsEnabled = false;
                // Clears the percentage so a value typed earlier is not mixed with the number of
                // payments. The IVA-included box is only disabled, not cleared.
                this.txtPorcentaje.Text = "";
            }

            if (this.txtPorcentajeIvaIncluido != null)
            {
                this.txtPorcentajeIvaIncluido.IsEnabled = false;
            }
        }

        private void rbPorcentajePago_Checked_1(object sender, RoutedEventArgs e)
        {
            if (this.txtPorcentaje != null)
            {
                this.txtPorcentaje.IsEnabled = true;
            }

            if (this.txtNumeroPagos != null)
            {
                this.txtNumeroPagos.IsEnabled = false;
                // Clears the number of payments when switching to a percentage. The IVA-included
                // box is disabled but keeps its text.
                this.txtNumeroPagos.Text = "";
            }
            if (this.txtPorcentajeIvaIncluido != null)
            {
                this.txtPorcentajeIvaIncluido.IsEnabled = false;
            }
        }

        private void rbPorcentajePagoIvaIncluido_Checked_1(object sender, RoutedEventArgs e)
        {
            if (this.txtPorcentajeIvaIncluido != null)
            {
                this.txtPorcentajeIvaIncluido.IsEnabled = true;
            }

            if (this.txtNumeroPagos != null)
            {
                this.txtNumeroPagos.IsEnabled = false;
                // Only the number-of-payments text is cleared; the plain percentage is disabled
                // but keeps its text.
                this.txtNumeroPagos.Text = "";
            }
            if (this.txtPorcentaje != null)
            {
                this.txtPorcentaje.IsEnabled = false;
            }
        }

        #endregion
        #region checkbox último pago
        private void chkUltimoPago_Checked_1(object sender, RoutedEventArgs e)
        {
            // Último pago needs no amount, so both inputs are emptied and all three options are
            // locked. The IVA-included box itself is not disabled here.
            this.txtPorcentaje.Text = this.txtNumeroPagos.Text = "";
            this.txtPorcentaje.IsEnabled = this.txtNumeroPagos.IsEnabled = this.rbNumeroPagos.IsEnabled =
                this.rbPorcentajePago.IsEnabled = this.rbPorcentajePagoIvaIncluido.IsEnabled = false;
        }

        private void chkUltimoPago_Unchecked_1(object sender, RoutedEventArgs e)
        {
            // Unlocks the options and then checks rbNumeroPagos. That fires its Checked handler,
            // which disables the percentage boxes again.
            this.rbPorcentajePagoIvaIncluido.IsEnabled = this.txtNumeroPagos.IsEnabled
                = this.rbPorcentajePago.IsEnabled = this.rbNumeroPagos.IsEnabled = true;
            this.rbNumeroPagos.IsChecked = true;
        }
        #endregion
        #region Botón volver
        private void btnAtras_Click(object sender, RoutedEventArgs e)
        {
            // Goes back exactly one remembered step; see PreviousVisibility.
            SetPreviousVisibility();
        }
        #endregion
        #region Tabcontrol
        /// <summary>
        /// From Campos, CC goes to PreciosContratos and LIQ goes to Personas. From any other step
        /// both go to PagosFinales, and the step being left is remembered for Atrás.
        /// </summary>
        private void SetNextVisibility()
        {
            var selected = this.cboTipoDoc.SelectedItem as BelteFen.ColCombo;

            if (selected != null)
            {
              if ( selected.strCodigo == "CC")
                {
                    //Aqui los pasos son dferentes
                    PreviousVisibility = ActualVisibility;
                    ActualVisibility = (ActualVisibility == PagosSimplificadosVisibility.Campos) ? PagosSimplificadosVisibility.PreciosContratos : PagosSimplificadosVisibility.PagosFinales;
                    SetVisibility(ActualVisibility);
                    return;
                }
                PreviousVisibility = ActualVisibility;
                ActualVisibility = (ActualVisibility == PagosSimplificadosVisibility.Campos) ? PagosSimplificadosVisibility.Personas : PagosSimplificadosVisibility.PagosFinales;
                SetVisibility(ActualVisibility);
            }
           
        }
        private void SetPreviousVisibility()
        {
            // For example, from PagosFinales (previous Personas) one Atrás gives Personas with
            // previous Campos, and a second Atrás returns to Campos.
            ActualVisibility = PreviousVisibility;
            PreviousVisibility = PagosSimplificadosVisibility.Campos;
            SetVisibility(ActualVisibility);
        }

        private void SetVisibility(PagosSimplificadosVisibility tipo)
        {
            // Also stores the step, so it stays correct even when it is called with a value other
            // than ActualVisibility.
            ActualVisibility = tipo;
            this.TabControl1.SelectedIndex = (int)tipo;
            // Searching is possible only in the first step, so results cannot change under a
            // payment being built.
            this.btnBuscar.IsEnabled = tipo == PagosSimplificadosVisibility.Campos;

            this.btnAtras.IsEnabled = (tipo == PagosSimplificadosVisibility.PagosFinales || tipo == PagosSimplificadosVisibility.Personas || tipo == PagosSimplificadosVisibility.PreciosContratos);
            // The label is "Guardar" only on PagosFinales, where btnSiguiente_Click saves.
            this.btnSiguiente.Content = (tipo == PagosSimplificadosVisibility.Personas || tipo == PagosSimplificadosVisibility.Campos || tipo == PagosSimplificadosVisibility.PreciosContratos) ? "Siguiente" : "Guardar";

            if (tipo == PagosSimplificadosVisibility.Campos)
            {
                // Coming back to the first step reloads the next free numbers, which may have
                // moved after a save.
                RefrescaNumeracionesSeries();

            }
        }

        #endregion
        #region GridPersonas
        void DataGridPersonas_CellUpdated(object sender, Infragistics.Windows.DataPresenter.Events.CellUpdatedEventArgs e)
        {
            RefrescaTotalesMarcados_GridPersonas();
        }
        private void RefrescaTotalesMarcados_GridPersonas()
        {
            // Counts the checked people. The text box name refers to contracts, but it shows the
            // count for the people grid.
            this.txtContratosCompraNumMarcadosGrid.Text = (ColPersonas == null) ? "0" : ColPersonas.Count(x => x.IsChecked).ToString();

            // Reapplies the filters so the "only checked" filter from
            // DataGridActivos_ComprobarCheck takes check changes into account. This assumes the
            // grid has at least one field layout.
            this.DataGridPersonas.FieldLayouts[0].RecordFilters.Refresh();
        }

        private void DataGridPersonas_MarcarFiltrados(object sender, RoutedEventArgs e)
        {
            // Only rows that pass the current grid filters are checked; hidden rows keep their
            // state.
            foreach (DataRecord row in this.DataGridPersonas.RecordManager.GetFilteredInDataRecords())
            {
                ((V_PersonasNombreDto)row.DataItem).IsChecked = true;
            }

            RefrescaTotalesMarcados_GridPersonas();
        }

        private void DataGridPersonas_DesMarcarFiltrados(object sender, RoutedEventArgs e)
        {
            // Only the rows that pass the filters are unchecked, the same as in MarcarFiltrados.
            foreach (DataRecord row in this.DataGridPersonas.RecordManager.GetFilteredInDataRecords())
            {
                ((V_PersonasNombreDto)row.DataItem).IsChecked = false;
            }

            RefrescaTotalesMarcados_GridPersonas();
        }

        private void DataGridActivos_ComprobarCheck(object sender, RoutedEventArgs e)
        {
            // Adds an IsChecked = "True" column filter to show only checked people, and removes it
            // when the box is cleared.
            if (this.chkVerContratosCompra.IsChecked.ToBool())
            {
                this.DataGridPersonas.AddFiltroColumna("IsChecked", Infragistics.Windows.Controls.ComparisonOperator.Equals, "True",
                    false, Infragistics.Windows.Controls.LogicalOperator.And);
            }
            else
            {
                this.DataGridPersonas.EliminarFiltrosColumna("IsChecked");
            }
        }
        #endregion
        #region Cabecera
        private void txtFechaPago_LostFocus(object sender, RoutedEventArgs e)
        {
            // LostFocus bubbles up from the editor's inner parts, so the code acts only once focus
            // has really left the whole date editor.
            if (!this.txtFechaPago.IsKeyboardFocusWithin)
            {
                // Fills the due-date limit with the payment date only when the user has not
                // entered a valid one.
                if (!Extensores.EsFechaValida(this.dteFechaHastaVencimientos.Value.ToDateTimeNullable()))
                {
                    this.dteFechaHastaVencimientos.Value = this.txtFechaPago.Value.ToDateTime();
                }
            }
        }
        #endregion

        #region Pagos generados
        /// <summary>
        /// Sums each amount over all generated payments for the totals panel. Nullable sums go
        /// through ToDecimal.
        /// </summary>
        private ImportesResumen getImportesTotal()
        {
            var pagos = Model.PagosDTO.ListPagosGenerados.ToList();
            return new ImportesResumen()
            {
                Importe_base = pagos.Sum(x => x.Importe_base).ToDecimal(),
                Importe_irpf = pagos.Sum(x => x.Importe_irpf),
                Importe_base_irpf = pagos.Sum(x => x.Importe_base_irpf.ToDecimal()),
                Importe_ret_despues_imp = pagos.Sum(x => x.Importe_ret_despues_imp.ToDecimal()),
                Importe_iva = pagos.Sum(x => x.Importe_iva).ToDecimal(),
                Importe_final = pagos.Sum(x => x.Importe_total).ToDecimal(),
                Total_a_pagar = pagos.Sum(x => x.Importe_pagar).ToDecimal()
            };
        }
        private void XamDataGridPagosGenerados_OnRecordActivated(object sender, RecordActivatedEventArgs e)
        {
            // Acts only when the active record is a data row holding a Pagos_cuenta. Header rows
            // and other items are ignored.
            if (this.xamDataGridPagos.ActiveRecord is DataRecord && ((DataRecord)this.xamDataGridPagos.ActiveRecord).DataItem is Pagos_cuenta)
            {
                var pagoGenerado = (Pagos_cuenta)((DataRecord)this.xamDataGridPagos.ActiveRecord).DataItem;

                this.grdTotalLiquidacion.DataContext = pagoGenerado;
                var persona = OAS.GetNombrePersona(pagoGenerado.Fk_persona);

                // Shows the lines of the selected payment under its header.
                this.DataGridLineas.DataContext = pagoGenerado.Pagos_cuenta_lineas;
            }
        }
        #endregion
        #region Combos
        private void cboSerieRegAgrario_SelectionChanged(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs e)
        {
            // A different agrario series has its own next free number, so both numbers are fetched
            // again.
            RefrescaNumeracionesSeries();
        }

        private void cboSerieRegGeneral_SelectionChanged(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs e)
        {

        }

        public void RefrescaNumeracionesSeries()
        {
            // Both numbers are cleared first, so a combo without a selection is left empty instead
            // of showing an old number.
            lngNumSerieLiqRegGeneral.Value = null;
            lngNumSerieLiqRegAgrario.Value = null;

            var series = (this.cboSerieRegGeneral.SelectedItem as Series_documentos_pagoDto);
            if (series != null)
            {
                // Asks the service for the next free number of the selected series, read as a
                // SERIE_PAGO_A_CUENTA series.
                lngNumSerieLiqRegGeneral.Value = OAS.Servicio.ProxiGetNumeroLibreSeries(series.Serie, TipoSerie.SERIE_PAGO_A_CUENTA);
            }
            series = (this.cboSerieRegAgrario.SelectedItem as Series_documentos_pagoDto);
            if (series != null)
            {
                lngNumSerieLiqRegAgrario.Value = OAS.Servicio.ProxiGetNumeroLibreSeries(series.Serie, TipoSerie.SERIE_PAGO_A_CUENTA);
            }
        }
        #endregion
        #region cboGrupo
        private void cboSerieRegGeneral_GotKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
        }
        private void cboTipoDoc_GotKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            if (this.cboTipoDoc.IsKeyboardFocusWithin)
            {
                // Reloads the filtered LIQ/CC list each time the combo really takes focus.
                this.cboTipoDoc.ItemsSource = EnumColecciones.colTipoDocumento.Where(x => x.strCodigo == "LIQ" || x.strCodigo == "CC").ToList();
            }
        }

        private void cboTipoDoc_SelectionChanged(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs e)
        {
            ComprobarVisiblesTipoDoc();
        }

        /// <summary>
        /// Resets every panel to the LIQ layout and then switches to the CC panels only when CC is
        /// selected, so no mix of both layouts can remain.
        /// </summary>
        private void ComprobarVisiblesTipoDoc()
        {
            this.grpGridLiquidaciones.Visibility = Visibility.Visible;
            this.grpGridContratosCompra.Visibility = Visibility.Collapsed;
            this.stackDatosSobreLiq.Visibility = Visibility.Visible;
            this.stackDatosSobreDoc.Visibility = Visibility.Collapsed;
            this.grpTipoPagosLiq.Visibility = Visibility.Visible;
            this.stackfechaLiqProv.Visibility = Visibility.Collapsed;

            var selected = this.cboTipoDoc.SelectedItem as ColCombo;

            if (selected!=null && selected.strCodigo == "CC")
            {
                this.grpGridLiquidaciones.Visibility = Visibility.Collapsed;
                this.grpGridContratosCompra.Visibility = Visibility.Visible;
                this.stackDatosSobreLiq.Visibility = Visibility.Collapsed;
                this.stackDatosSobreDoc.Visibility = Visibility.Visible;

                this.grpTipoPagosLiq.Visibility = Visibility.Collapsed;
                this.stackfechaLiqProv.Visibility = Visibility.Visible;
            }
        }
        #endregion
        #region Gridcontratoscompra

        private void xamDataGridContratosCompra_InitializeRecord_1(object sender, InitializeRecordEventArgs e)
        {
        }

        void DataGridContratosCompra_DesMarcarFiltrados(object sender, RoutedEventArgs e)
        {
            foreach (DataRecord row in this.xamDataGridContratosCompra.RecordManager.GetFilteredInDataRecords())
            {
                ((ContratosCompraDto)row.DataItem).IsChecked = false;
            }

            RefrescaTotalesMarcados();
        }

        private void DataGridContratosCompra_ComprobarCheck(object sender, RoutedEventArgs e)
        {
            if (this.chkVer.IsChecked.ToBool())
            {
                // When chkVer is checked the grid is bound to a LINQ query of checked contracts,
                // which is evaluated when the grid reads it. Otherwise it gets a copy of the full
                // list.
                this.xamDataGridContratosCompra.DataContext = Model.ListContratosCompra.Where(x => x.IsChecked);
            }
            else
            {
                this.xamDataGridContratosCompra.DataContext = Model.ListContratosCompra.ToList();
            }

            RefrescaTotalesMarcados();
        }

        private void DataGridContratosCompra_MarcarFiltrados(object sender, RoutedEventArgs e)
        {
            foreach (DataRecord row in this.xamDataGridContratosCompra.RecordManager.GetFilteredInDataRecords())
            {
                ((ContratosCompraDto)row.DataItem).IsChecked = true;
            }

            RefrescaTotalesMarcados();
        }

        private void RefrescaTotalesMarcados()
        {
            // Counts the checked contracts, and shows "0" when no search has loaded a list yet.
            this.txtNumMarcadosGrid.Text = (Model.ListContratosCompra == null) ? "0" : Model.ListContratosCompra.Count(x => x.IsChecked).ToString();

        }

        private void DataGridPreciosArticulos_CellUpdated(object sender, Infragistics.Windows.DataPresenter.Events.CellUpdatedEventArgs e)
        {

        }

        #endregion

        private void xamDataGridContratosCompra_CellUpdated(object sender, Infragistics.Windows.DataPresenter.Events.CellUpdatedEventArgs e)
        {
            // Recounts after the edited value is committed, so the total includes the latest
            // change.
            RefrescaTotalesMarcados();

        }

        private void xamDataGridContratosCompra_CellUpdating(object sender, Infragistics.Windows.DataPresenter.Events.CellUpdatingEventArgs e)
        {
            // At this point the new value may not be committed yet. The recount in CellUpdated
            // brings the total up to date.
            RefrescaTotalesMarcados();

        }

        private void cboSeccion_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            var seccion = this.cboSeccion.SelectedItem as SeccionesDto;
            // Shows the rendimiento medio field only for sections of type "FS", which are the only
            // ones where btnSiguiente_Click requires it.
            if (seccion != null && seccion.Tipo_seccion == "FS")
            {
                this.stackRendMedio.Visibility = Visibility.Visible;
            }
            else
            {
                this.stackRendMedio.Visibility = Visibility.Collapsed;
            }
        }
        #endregion

       
    }
}
