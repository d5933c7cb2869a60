/*
 * Runs a two-step wizard that turns delivery-note records into sales invoices. On the first tab
 * the user sets filters and options, which are checked by validateCamposPantalla and passed to
 * Model.GetFacturaciones. Finish then shows the resulting Model.ListFacturas on the second tab
 * with totals, and enables saving only when every line has an IVA code. btnFinalizar_Click saves
 * the invoices one by one through a service proxy and collects the saved numbers in
 * Model.ListFacturasGeneradas. If any save fails, it deletes the ones already saved; otherwise it
 * can print them. Errors and notices are gathered in LiteralManager and shown together through
 * MyAppCommands.ShowAllMessages.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using BelteFen;
using CalreNix;
using Aplicacion.Extensions;
using Aplicacion.Interfaces;
using Aplicacion.Views.Impresion;
using Globales;
using GlobalesClientes.Controles;
using Infragistics.Controls.Editors;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors;
namespace Aplicacion.Views
{
    /// <summary>
    /// Lógica de interacción para ctlfacalbobjdoc.xaml
    /// </summary>
    public partial class ctlFacAlbObjDoc : UserControl, IImportacionesIncidencias, IImportaciones, IFormControl, IFormControlBarraPrincipal
    {
        /// <summary>
        /// Backing field for MenuName. Assigning it through the property also notifies ESTADO.
        /// </summary>
        private string _menuName;
        private Aplicacion.Model.FacturacionAlbaranesObjDocModel Model;


        public string MenuName
        {
            get
            {
                return _menuName;
            }
            set
            {
                _menuName = value;
                // Every assignment, even of the same value, makes ESTADO re-evaluate its state.
                ESTADO.EstadoCambiado();
            }
        }

        /// <summary>
        /// Stores the menu name first, which fires EstadoCambiado, and then applies that menu's
        /// security to ESTADO.
        /// </summary>
        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }

        /// <summary>
        /// Holds the maintenance state flag that MenuName and AplicaSeguridad update.
        /// </summary>
        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento();
        public ctlFacAlbObjDoc()
        {
            // The model is created and its progress events are subscribed before
            // InitializeComponent, so Model is never null while the XAML loads.
            Model = new Aplicacion.Model.FacturacionAlbaranesObjDocModel();
            Model.ProgressChanged += _model_ProgressChanged;
            Model.ProgressFinished += _model_ProgressFinished;
            InitializeComponent();
        }


        #region IFormcontrol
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
        /// Fills the series and payment combos and sets the payment date to today. It caps heights
        /// from ActualHeight, so it only gives useful limits after the control has been laid out.
        /// </summary>
        public void IniciaDatos()
        {
            cboSerieAlbaran.ItemsSource = OAS.colSeriesAlbaranesVentaActivas;
            cboFormaPago.ItemsSource = OAS.colFormasPago;
            dateFechaPago.Fecha = DateTime.Today;
            MaxHeight = ActualHeight;

            grdLiquidaciones.MaxHeight = ActualHeight;
            // The lines grid is capped 165 units below the control's height; for example,
            // ActualHeight 800 gives a MaxHeight of 635.
            grdLineasLiquidacion.MaxHeight = ActualHeight - 165;
            MyAppCommands.ConfiguraBarraHerramientas(this);




        }

        public void ControlActivado()
        {
            // Passes false for all six main toolbar buttons, because this wizard uses its own
            // buttons instead.
            OAS.BotonesBarraPrincipal(false, false, false, false, false, false);
        }

        /// <summary>
        /// Drops the binding and the model. Handlers that dereference Model cannot run after this.
        /// </summary>
        public void OnClose()
        {
            DataContext = null;
            Model = null;
        }
        #endregion

        /// <summary>
        /// Sets the bar to valor. An empty string leaves the previous caption in place.
        /// </summary>
        public void SetProgressValue(long valor, string toString)
        {
            PBProgreso.Value = valor;
            if (toString != "")
            {
                PBText.Content = toString;
            }
        }


        /// <summary>
        /// Resets the progress display and then either moves to the results tab or lists the
        /// model's invoicing errors.
        /// </summary>
        public void Finish()
        {


            PBProgreso.Value = 0;
            PBText.Content = string.Empty;
            if (!Model.FacturacionHasErrors())
            {

                TabControl1.SelectedIndex = 1;
                xamDataGridLiquidaciones.DataContext = Model.ListFacturas;
                grdTotalPagos.DataContext = getImportesTotal();
                // Results are shown even when validation fails, but saving stays disabled until
                // every line has an IVA code.
                if (ValidateFacturas())
                {
                    btnFinalizar.IsEnabled = true;
                }

            }
            else
            {
                MyAppCommands.ShowAllMessages(Model.GetErroresFacturacion());
            }


        }


        /// <summary>
        /// Flattens all lines of all generated invoices and keeps those whose Codigo_iva is null.
        /// The message has one row per such line, so a delivery note with three lines missing IVA
        /// appears three times.
        /// </summary>
        private bool ValidateFacturas()
        {
            var errores = Model.ListFacturas.SelectMany(x => x.Facturas_venta_lineas).Where(x => x.Codigo_iva == null).ToList();
            if (errores.Any())
            {
                string msj = "Los siguientes albaranes tienen lineas sin Ivas.El proceso de facturación busca de nuevo según configuración de IVA Cliente-Articulo.\nRevise la configuración de IVAS o modifique los siguientes albaranes:\n";

                foreach (Facturas_venta_lineas factura in errores)
                {
                    msj += "Albarán " + factura.SerieNumero_doc_asociado + " (" + factura.Facturas_venta.Persona.NombreCompletoRazonSocial + " )\n";
                }

                MessageBox.Show(msj, "Errores", MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }

            return true;
        }


        #region Navegacion Paso a Paso

        /// <summary>
        /// Index 0 of the search result is the series and index 1 its description. An empty result
        /// clears both boxes.
        /// </summary>
        private void btnBuscarSerie_Click(object sender, RoutedEventArgs e)
        {
            string[] Serie = BuscarSerie();
            txtSerie.Text = Serie.Count() > 0 ? Serie[0] : string.Empty;
            txtSerieDesc.Text = Serie.Count() > 1 ? Serie[1] : string.Empty;
            cboFormaPago.Focus();
        }

        private string[] BuscarSerie()
        {
            var c = new frmConsulta();
            // Queries Series_facturas_venta for the Serie and Descripcion columns with the given
            // headers, excluding series whose Cerrada flag is set to a nonzero value.
            return c.consulta(new[]
            {
                "Serie", "Descripcion"
            }, new[]
            {
                "Serie", "Descripción"
            }, "Series_facturas_venta", " AND (Cerrada IS NULL OR cerrada=0)");


        }

        private void txtSerie_KeyDown(object sender, KeyEventArgs e)
        {
            // F12 opens the same series search as the button.
            if (e.Key == Key.F12)
                btnBuscarSerie_Click(sender, e);
        }

        private void txtSerie_TextChanged(object sender, RoutedPropertyChangedEventArgs<string> e)
        {
            if (!string.IsNullOrEmpty(txtSerie.Text))
            {
                // A series not found in OAS.colSeriesFacturasVenta gives an empty description
                // rather than keeping the old one.
                var desc = OAS.colSeriesFacturasVenta.Any(x => x.Serie == txtSerie.Text)
              ? OAS.colSeriesFacturasVenta.Where(x => x.Serie == txtSerie.Text).Select(x => x.Descripcion).FirstOrDefault()
              : string.Empty;
                txtSerieDesc.Text = desc;
            }
            else
            {
                txtSerieDesc.Text = string.Empty;
            }
        }



        private void _model_ProgressFinished(object sender, EventArgs e)
        {
        }

        private void _model_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
        }

        private void btnSiguiente_Click(object sender, RoutedEventArgs e)
        {

            // Clears the previous results before recomputing, so stale invoices and totals are not
            // left bound if validation fails.
            xamDataGridLineas.DataContext = null;
            grdTotalPagos.DataContext = null;
            xamDataGridLiquidaciones.DataContext = null;
            if (validateCamposPantalla())
            {

                List<string> listSeriesAlbaranes = new List<string>();
                // Only selected items that are Series_albaranes_venta contribute their Serie;
                // other items are skipped.
                foreach (object item in cboSerieAlbaran.SelectedItems)
                {
                    var x = item as Series_albaranes_venta;
                    if (x != null)
                    {
                        listSeriesAlbaranes.Add(x.Serie);
                    }
                }

                // Empty text means no special discount, and so does a value that is not a decimal;
                // either case gives null.
                decimal? dtoesp = string.IsNullOrEmpty(txtDtoesp.Text)
               ? (decimal?)null
               : txtDtoesp.Value != null && txtDtoesp.Value != DBNull.Value && txtDtoesp.Value is decimal
                     ? (decimal?)txtDtoesp.Value
                     : null;


                // The prompt-payment discount follows the same rule: empty text or a non-decimal
                // value gives null.
                decimal? dtopp = string.IsNullOrEmpty(txtDtopp.Text)
                                     ? (decimal?)null
                                     : txtDtopp.Value != null && txtDtopp.Value != DBNull.Value && txtDtopp.Value is decimal
                                           ? (decimal?)txtDtopp.Value
                                           : null;


                var numeracion = cboNumeracion.SelectedItem as ColCombo;
                var numeroDoc = default(NumeracionFacturacionEnum);
                if (numeracion != null)
                {
                    // With no numbering selected the enum keeps its default. A null byteCodigo is
                    // read as 0.
                    numeroDoc = (NumeracionFacturacionEnum)numeracion.byteCodigo.GetValueOrDefault(0);
                }
                // Empty bounds become an open range: numbers 0 to long.MaxValue, dates
                // DateTime.MinValue to DateTime.MaxValue. For example, only Hasta = 500 filters
                // numbers 0 through 500.
                var numDesde = lngNumeroDesde.Value == null ? 0 : lngNumeroDesde.Value.ToLong();
                var numHasta = lngNumeroHasta.Value == null ? long.MaxValue : lngNumeroHasta.Value.ToLong();
                var fechaDesde = dateFechaDesde.Fecha != null && dateFechaDesde.Fecha.HasValue && dateFechaDesde.Fecha is DateTime
                                 ? dateFechaDesde.Fecha.Value
                                 : DateTime.MinValue;
                var fechaHasta = dateFechaHasta.Fecha != null && dateFechaHasta.Fecha.HasValue && dateFechaHasta.Fecha is DateTime
                                 ? dateFechaHasta.Fecha.Value
                                 : DateTime.MaxValue;
                // Reading Value directly relies on validateCamposPantalla having already required
                // a payment date.
                var fechaPago = dateFechaPago.Fecha.Value;

                // Payment method and campaign are optional and are passed as null when not chosen.
                int? codigoFormaPago = null;
                if (cboFormaPago.SelectedItem is Formas_de_pago)
                {
                    var fPago = (Formas_de_pago)cboFormaPago.SelectedItem;
                    codigoFormaPago = fPago.Codigo;
                }
                int? codigoCampaña = null;
                if (cboCampaña.SelectedItem != null)
                {
                    codigoCampaña = ((Campañas)cboCampaña.SelectedItem).Codigo;
                }

                // The model builds the invoices into ListFacturas, which Finish later binds and
                // validates.
                Model.GetFacturaciones(listSeriesAlbaranes,
                                UCTags.ListCodigosPersona,
                                numDesde,
                                numHasta, fechaDesde,
                                fechaHasta,
                                fechaPago,
                                txtSerie.Text,
                                codigoFormaPago,
                                dtopp,
                                dtoesp,
                                numeroDoc,
                                codigoCampaña,
                                chkFacturacionAutoconsumos.IsChecked.ToBool(),
                                chkRebuscarDescuentos.IsChecked.ToBool(),
                                UCArticulosTags.ListCodigosArticulo,
                                chkRebuscarIvas.IsChecked.ToBool());
            }
            else
            {
                // Shows every error added by validateCamposPantalla at once.
                MyAppCommands.ShowAllMessages();

            }
        }

        /// <summary>
        /// Checks every rule without stopping at the first failure, so the user sees all problems
        /// together. The result depends on whether LiteralManager holds errors.
        /// </summary>
        private bool validateCamposPantalla()
        {
            //validamos que la fecha de facturacion es correcta
            if (!Funciones.IsDate(dateFechaPago.Fecha) || !dateFechaPago.Fecha.HasValue)
            {
                LiteralManager.LiteralList.AddError("Seleccione una fecha de facturación");
            }
            if (cboSerieAlbaran.SelectedItems.Count <= 0)
            {
                LiteralManager.LiteralList.AddError("Indique al menos una serie de albaranes a facturar");
            }

            // The default invoice series must be filled in and must exist in
            // OAS.colSeriesFacturasVenta. Unknown text is rejected even if it is not empty.
            if (string.IsNullOrEmpty(txtSerie.Text) || OAS.colSeriesFacturasVenta.All(x => x.Serie != txtSerie.Text))
            {
                LiteralManager.LiteralList.AddError("Indique una serie por defecto para las facturas a ganerar");
            }
            // Self-consumption invoicing requires a harvest campaign, which is later passed to the
            // model as codigoCampaña.
            if (chkFacturacionAutoconsumos.IsChecked.ToBool() && cboCampaña.SelectedItem == null)
            {
                LiteralManager.LiteralList.AddError(
                                                "Para facturar autoconsumos debe indicar la campaña de las entradas de cosecha");
            }

            return !LiteralManager.HasErrors();
        }

        private ImportesResumen getImportesTotal()
        {
            // Totals cover all lines of all invoices together, not per invoice.
            var Lineas = Model.ListFacturas.SelectMany(x => x.Facturas_venta_lineas);

            return getImportesFactura(Lineas);

        }
        /// <summary>
        /// Null amounts count as 0. The net total comes from Importe_total_linea.
        /// </summary>
        private ImportesResumen getImportesFactura(IEnumerable<Facturas_venta_lineas> listLineas)
        {
            var resumenimporte = new ImportesResumen
            {
                Importe_base = listLineas.Sum(x => x.Importe_base.GetValueOrDefault(0)),
                Importe_irpf = listLineas.Sum(x => x.Importe_irpf.GetValueOrDefault(0)),
                Importe_iva = listLineas.Sum(X => X.Importe_iva.GetValueOrDefault(0)),
                Importe_neto = listLineas.Sum(X => X.Importe_total_linea.GetValueOrDefault(0))
            };
            return resumenimporte;
        }

        private void btnAnterior_Click(object sender, RoutedEventArgs e)
        {
            // Only switches tabs. The computed invoices stay in the model until Siguiente is
            // pressed again.
            TabControl1.SelectedIndex = 0;
        }

        private void btnFinalizar_Click(object sender, RoutedEventArgs e)
        {
            var sf = new Aplicacion.Model.ServicioClase();
            Model.ListFacturasGeneradas.Clear();

            // Stops in an attached debugger when any invoice has no currency. Without a debugger,
            // nothing happens here.
            if (Model.ListFacturas.FirstOrDefault(x => !x.Divisa.HasValue) != null && System.Diagnostics.Debugger.IsAttached)
            {
                System.Diagnostics.Debugger.Break();
            }

            PB.Maximum = Model.ListFacturas.Count();
            PB.Value = 0;
            // Each invoice is sent in its own UpdateAll call, so one failure records an error and
            // the loop still tries the remaining invoices. The progress bar advances by one for
            // each invoice.
            foreach (Facturas_venta x in Model.ListFacturas)
            {
                PB.Value += 1;
                List<Facturas_venta> Update = new List<Facturas_venta>();
                Update.Add(x);

                var XRS = sf.Proxi.Facturas_venta_UpdateAll(Update);
                if (!XRS.Estado)
                    LiteralManager.LiteralList.AddError(string.Format("Ha habido un error al guardar las facturas de venta - {0}", XRS.Mensaje));
                else
                {
                    // XRS.Tag holds what the service returned for the saved invoice; these values
                    // are later used as the Numero list for the rollback delete and for printing.
                    Model.ListFacturasGeneradas.AddRange(XRS.Tag);
                }

                // Lets the UI repaint the progress bar between the blocking service calls.
                Funciones.DoEvents();

            }

            if (LiteralManager.HasErrors())
            {

                // On any failure, the invoices already saved are removed, so a run is either fully
                // saved or rolled back by series and number.
                if (Model.ListFacturasGeneradas.Any())
                {
                    // Single quotes in the series are doubled to keep the SQL literal intact; for
                    // example, A'B becomes A''B.
                    var Sql = "DELETE FROM Facturas_venta WHERE Serie='" + (txtSerie.Text ?? string.Empty).Replace("'", "''") + "' AND Numero IN(" + Funciones.GetAggregateListSql(Model.ListFacturasGeneradas, false) + ")";
                    sf.ProxiEjecutarSql(Sql);

                }

                MyAppCommands.ShowAllMessages();

                // The finish button stays enabled, so the user can retry after the messages.
                return;
            }
            else
            {
                LiteralManager.LiteralList.Add("Facturación realizada. Emita informe de revisión de precios para su seguridad.");
                // Disabling the button after success prevents the same invoices from being saved
                // twice.
                btnFinalizar.IsEnabled = false;
                MyAppCommands.ShowAllMessages(true);


                // Printing happens only when the box is explicitly checked; an indeterminate state
                // counts as not checked.
                if (chkImprimir.IsChecked.HasValue)
                {
                    if (chkImprimir.IsChecked.Value)
                    {
                        ImprimirFacturasGeneradas();
                    }
                }
            }
        }

        private void ImprimirFacturasGeneradas()

        {

            // Builds the print dictionary from the model's generated series and the saved invoice
            // numbers, using the normal sales invoice report type.
            var imp = new ImpresorDocumentos(TipoImpresionBehaviorEnum.Facturacion, ImpresionFacturaBehavior.GetDictionary(Model.SerieGenerada, Model.ListFacturasGeneradas, TipoInformeFacVenta.Normal));
            imp.Imprimir(false, false, "");
        }

        private void chkFacturacionAucontumos_Changued(object sender, RoutedEventArgs e)
        {
            // Self-consumption invoicing swaps the delivery-note series list to the
            // self-consumption series; unchecking restores the active series.
            if (chkFacturacionAutoconsumos.IsChecked.ToBool())
            {
                cboSerieAlbaran.ItemsSource = OAS.colSeriesAlbaranesVentaAutoconsumo;
            }
            else
            {
                cboSerieAlbaran.ItemsSource = OAS.colSeriesAlbaranesVentaActivas;
            }
        }
        #endregion



    }
}
