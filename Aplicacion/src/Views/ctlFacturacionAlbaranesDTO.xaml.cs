/*
 * A WPF control that turns delivery notes into sales invoices in two steps, driven by its own
 * buttons. On the first tab the user picks delivery-note series, discounts, numbering, ranges,
 * dates, payment method and campaign. Siguiente checks these, packs them into a
 * DTO_Filtro_Facturacion_Albaranes and passes it to Presenter.HacerFacturacion. SetProgressValue
 * moves the progress bar, and Finish shows Presenter.ListFacturas with their totals on the second
 * tab. Finalizar saves each invoice, collecting the returned numbers in
 * Presenter.ListFacturasGeneradas; if any save fails it deletes the saved ones, otherwise it can
 * print them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using BelteFen;
using CalreNix;
using Globales;
using Infragistics.Controls.Editors;
using Infragistics.Windows.Editors;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using System.Windows.Controls.Primitives;
using Aplicacion.Presenters;
using GlobalesClientes.Controles;
using Aplicacion.Controls;
using Aplicacion.Views.Impresion;
using Aplicacion.Interfaces;
using System.Windows.Documents;
using System.Windows.Media.Effects;
using System.Windows.Media.TextFormatting;
using System.Diagnostics;
using Infragistics.Controls.Charts;
using Aplicacion.Extensions;
using Aplicacion.Helpers;
using Aplicacion.Model;
using ClosedXML.Excel;
using Globales.Interfaces;
using Globales.Recursos;
using GlobalesClientes;
using GlobalesClientes.Interface;
using GlobalesClientes.Seguridad;
using Winforms = System.Windows.Forms;
using Infragistics.Documents.RichText;
using Infragistics.Windows.Controls;
using Infragistics.Windows.Reporting;
namespace Aplicacion.Views
{
    /// <summary>
    /// Interaction logic for ctlFacturacionAlbaranesDTO.xaml
    /// </summary>
    public partial class ctlFacturacionAlbaranesDTO : UserControl, IImportacionesIncidencias,IFormControl,IFormControlBarraPrincipal
    {
        /// <summary>
        /// Security and state flag for the toolbar; it is told of every MenuName change and given
        /// the menu name in AplicaSeguridad.
        /// </summary>
        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento();

        private string _menuName;
        /// <summary>
        /// Created in the constructor with this control and set to null in OnClose, so every
        /// handler below that uses it must run before OnClose.
        /// </summary>
        private FacturacionAlbaranesPresenter Presenter;
        /// <summary>
        /// The invoice series in txtSerie when Siguiente last ran; Finalizar uses it to delete
        /// saved invoices, so later edits to txtSerie do not change which series is rolled back.
        /// </summary>
        private string _serieFacturacion;

        public string MenuName
        {
            get { return _menuName; }
            set
            {
                _menuName = value;
                ESTADO.EstadoCambiado();
            }
        }
        public void AplicaSeguridad(string menuName)
        {
            this.MenuName = menuName;
            this.ESTADO.AplicaSeguridad(menuName);
        }

        public ctlFacturacionAlbaranesDTO()
        {
            Presenter = new FacturacionAlbaranesPresenter(this);
            this.InitializeComponent();
            // Loads each shared collection this control reads later, but only when it is empty.
            // colSeriesFacturasVenta is used by series validation and the description lookup, and
            // colFormasPago is bound in IniciaDatos.
            OAS.CargaColeccionSiEstaVacia(TipoObjeto.SeriesAlbaranesVenta);
            OAS.CargaColeccionSiEstaVacia(TipoObjeto.colSeriesFacturasVenta);
            OAS.CargaColeccionSiEstaVacia(TipoObjeto.FormasPago);
            OAS.CargaColeccionSiEstaVacia(TipoObjeto.colNumeracionFacturacion);
        }

        #region implementacion IFormControl

        /// <summary>
        /// The IFormControl toolbar commands have empty bodies here; ControlActivado switches the
        /// new, edit, delete, save and cancel buttons off, and the process runs through Siguiente,
        /// Anterior and Finalizar.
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

        #endregion

        #region Implementación IFormControlCajones

        public void Enfoca()
        {
        }

        /// <summary>
        /// Reads ActualHeight, so it needs the control to be laid out first. With ActualHeight 700,
        /// both the control and grdLiquidaciones get MaxHeight 700 and grdLineasLiquidacion gets
        /// 535.
        /// </summary>
        public void IniciaDatos()
        {
            cboSerieAlbaran.ItemsSource = OAS.colSeriesAlbaranesVentaActivas;
            cboFormaPago.ItemsSource = OAS.colFormasPago;
            // The invoice date defaults to today; btnSiguiente_Click copies this field into
            // filtro.FechaFacura.
            this.dateFechaPago.Fecha = DateTime.Today;
            this.MaxHeight = ActualHeight;
            this.grdLiquidaciones.MaxHeight = ActualHeight;
            this.grdLineasLiquidacion.MaxHeight = ActualHeight - 165;
            MyAppCommands.ConfiguraBarraHerramientas(this);
        }

        public void ControlActivado()
        {
            OAS.BotonesBarraPrincipal(nuevo : false, editar : false, borrar : false, grabar : false, cancelar : false, marca : false);
        }

        #endregion


        #region Implementación IImportaciones

        /// <summary>
        /// Releases the bound data and the presenter; Finish, Siguiente and Finalizar read
        /// Presenter and cannot run after this.
        /// </summary>
        public void OnClose()
        {
            this.DataContext = null;
            this.Presenter = null;
        }

        /// <summary>
        /// An empty label keeps the previous text, but null is not equal to "" and so clears it.
        /// ("", 5) leaves the label as it was, while (null, 5) blanks it.
        /// </summary>
        public void SetProgressValue(long valor, string toString)
        {
            this.PBProgreso.Value = valor;
            this.PBText.Content = (toString == "") ? PBText.Content : toString;
        }

        /// <summary>
        /// Resets the progress bar whatever the outcome. With no errors it moves to the second tab
        /// (index 1), binds the generated invoices and the grand totals, and enables Finalizar only
        /// if ValidateFacturas passes. With errors it shows the presenter's messages and leaves
        /// btnFinalizar as it was.
        /// </summary>
        public void Finish()
        {
            this.PBProgreso.Value = 0;
            this.PBText.Content = String.Empty;

            if (!this.Presenter.FacturacionHasErrors())
            {
                this.TabControl1.SelectedIndex = 1;
                this.xamDataGridLiquidaciones.DataContext = this.Presenter.ListFacturas;
                this.grdTotalPagos.DataContext = getImportesTotal();
                if (ValidateFacturas())
                {
                    btnFinalizar.IsEnabled = true;    
                }
                
            }
            else
            {
                MyAppCommands.ShowAllMessages(this.Presenter.GetErroresFacturacion());
            }
        }

        /// <summary>
        /// Flattens the lines of every invoice and picks those with no VAT code. The message has
        /// one entry per such line, so a delivery note with two of them is listed twice. With no
        /// invoices or no such lines it returns true.
        /// </summary>
        private bool ValidateFacturas()
        {
            List<Facturas_venta_lineas> lineasSinIvas = Presenter.ListFacturas.SelectMany(x => x.Facturas_venta_lineas).Where(x => !x.Codigo_iva.HasValue).ToList();

            if (lineasSinIvas.Any())
            {
                string menssage = "Los siguientes albaranes tienen lineas sin Ivas.El proceso de facturación busca de nuevo según configuración de IVA Cliente-Articulo.\nRevise la configuración de IVAS o modifique los siguientes albaranes:\n";
                foreach (var item in lineasSinIvas)
                {
                    menssage += "Albarán " + item.SerieNumero_doc_asociado +" ("+item.Facturas_venta.Persona.NombreCompletoRazonSocial+" )\n";
                }

                System.Windows.MessageBox.Show(menssage, "Errores", MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }

            return true;
        }

        #endregion


        #region eventos
        /// <summary>
        /// The lookup returns the picked row in the order of its columns: index 0 is the series and
        /// index 1 its description. Shorter results leave the fields empty, and focus then moves to
        /// the payment method.
        /// </summary>
        private void btnBuscarSerie_Click(object sender, RoutedEventArgs e)
        {
            string[] ser = this.BuscarSerie();
            
            this.txtSerie.Text = ser.Count() > 0 ? ser[0] : String.Empty;
            this.txtSerieDesc.Text = ser.Count() > 1 ? ser[1] : String.Empty;

            this.cboFormaPago.Focus();
        }
        private string[] BuscarSerie()
        {
            string[] ser = null;
            frmConsulta consulta = new frmConsulta();

            // The last argument is appended as an extra SQL condition, which is why it starts with
            // AND; it limits the list to series whose Cerrada is null or 0.
            ser = consulta.consulta(new string[] { "Serie", "Descripcion" },
                                    new string[] { "Serie", "Descripción" },
                                    "Series_facturas_venta",
                                    " AND (Cerrada IS NULL OR cerrada=0)");
            return ser;
        }
        /// <summary>
        /// F12 opens the same series lookup as the search button.
        /// </summary>
        private void txtSerie_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.F12)
            {
                this.btnBuscarSerie_Click(sender, e);
            }
        }

        private void txtSerie_TextChanged(object sender, RoutedPropertyChangedEventArgs<string> e)
        {
            if (!String.IsNullOrEmpty(this.txtSerie.Text))
            {
                // A series that is not in colSeriesFacturasVenta gets an empty description rather
                // than a stale one.
                String strDescripcionSerie = OAS.colSeriesFacturasVenta.Any(x => x.Serie == this.txtSerie.Text) ? OAS.colSeriesFacturasVenta.Where(x => x.Serie == this.txtSerie.Text).Select(x => x.Descripcion).FirstOrDefault() 
                                                                                                                 : String.Empty;
                this.txtSerieDesc.Text = strDescripcionSerie;
            }
            else
            {
                this.txtSerieDesc.Text = String.Empty;
            }
        }

        private void btnSiguiente_Click(object sender, RoutedEventArgs e)
        {
            // Clears the previous run's grids and totals first, so a run that fails validation or
            // finds nothing shows no old invoices.
            this.xamDataGridLineas.DataContext = null;
            this.grdTotalPagos.DataContext = null;
            this.xamDataGridLiquidaciones.DataContext = null;

            if (this.validateCamposPantalla())
            {
                 Globales.DTO_Filtro_Facturacion_Albaranes filtro = new DTO_Filtro_Facturacion_Albaranes();

                 // Only items that are Series_albaranes_venta add their code to the filter; any
                 // other selected item is skipped.
                 foreach (Object serie in cboSerieAlbaran.SelectedItems)
                 {
                     Series_albaranes_venta objSerie = serie as Series_albaranes_venta;
                     if (objSerie != null)
                     {
                         filtro.Series.Add(objSerie.Serie);
                     }
                 }

                 // A discount is sent only when the editor holds a real decimal. Empty text, null,
                 // DBNull or any other type becomes null, so "" gives null and 5.5m gives 5.5.
                 filtro.DtoEsp = String.IsNullOrEmpty(this.txtDtoesp.Text) || this.txtDtoesp.Value == null || this.txtDtoesp.Value == DBNull.Value || (!(this.txtDtoesp.Value is decimal)) ? (decimal?)null : (decimal?)this.txtDtoesp.Value;
                 filtro.DtoPP = String.IsNullOrEmpty(this.txtDtopp.Text) || this.txtDtopp.Value == null || this.txtDtopp.Value == DBNull.Value || (!(this.txtDtopp.Value is decimal)) ? (decimal?)null : (decimal?)this.txtDtopp.Value;
                 var numeracionSeleted = cboNumeracion.SelectedItem as ColCombo;
                 // Ninguna is the default when nothing is selected; a selected item with a null
                 // byteCodigo maps to enum value 0.
                 filtro.NumeracionFacturacion = NumeracionFacturacionEnum.Ninguna;
                 if (numeracionSeleted != null)
                 {
                     filtro.NumeracionFacturacion = (NumeracionFacturacionEnum)(numeracionSeleted.byteCodigo ?? 0);
                 }


                 filtro.NumeroInicio = this.lngNumeroDesde.Value.ToLongNullable();
                 filtro.NumeroFin = this.lngNumeroHasta.Value.ToLongNullable();
                 filtro.FechaInicio = this.dateFechaDesde.Fecha;
                 filtro.FechaFin = this.dateFechaHasta.Fecha;
                 filtro.FechaFacura = this.dateFechaPago.Fecha;

                // The payment method and the campaign are optional and stay unset when no matching
                // item is selected.
                if (cboFormaPago.SelectedItem is Formas_de_pago)
                 {
                     Formas_de_pago forma = cboFormaPago.SelectedItem as Formas_de_pago;
                     filtro.FormaPago = forma.Codigo;
                 }

                if (this.cboCampaña.SelectedItem != null)
                {
                    filtro.Campaña = (this.cboCampaña.SelectedItem as Campañas).Codigo;
                }


                 // Captured before the call so Finalizar deletes under the series the invoices
                 // were built for.
                 this._serieFacturacion = this.txtSerie.Text;
                 Presenter.HacerFacturacion(filtro);
            }
            else
            {
                // Shows the errors that validateCamposPantalla queued in LiteralManager.
                MyAppCommands.ShowAllMessages();
            }
        }

        /// <summary>
        /// Queues every failed check instead of stopping at the first, so the user sees all
        /// problems at once; the result is false whenever LiteralManager reports errors.
        /// </summary>
        private bool validateCamposPantalla()
        {
            if (!Globales.Funciones.IsDate(this.dateFechaPago.Fecha) || !this.dateFechaPago.Fecha.HasValue || !(this.dateFechaPago.Fecha is DateTime))
            {
                LiteralManager.LiteralList.AddError("Seleccione una fecha de facturación");
            }
            if (this.cboSerieAlbaran.SelectedItems.Count <= 0)
            {
                LiteralManager.LiteralList.AddError("Indique al menos una serie de albaranes a facturar");
            }

            // The default invoice series must match a Serie in colSeriesFacturasVenta exactly;
            // free text that is not in the list is rejected.
            if (String.IsNullOrEmpty(this.txtSerie.Text) || OAS.colSeriesFacturasVenta.All(x => x.Serie != this.txtSerie.Text))
            {
                LiteralManager.LiteralList.AddError("Indique una serie por defecto para las facturas a ganerar");
            }

            // A campaign is required only when self-consumption invoicing is checked.
            if (chkFacturacionAutoconsumos.IsChecked.ToBool() && cboCampaña.SelectedItem == null)
            {
                LiteralManager.LiteralList.AddError("Para facturar autoconsumos debe indicar la campaña de las entradas de cosecha");
            }
            
            return !LiteralManager.HasErrors();
        }

        /// <summary>
        /// Shows the totals of the activated invoice, binds its lines to xamDataGridLineas and
        /// builds an upper-case header; Serie "a", Numero 12 and name "x" give "A 12 - X".
        /// </summary>
        private void xamDataGridLiquidaciones_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
            if (xamDataGridLiquidaciones.ActiveRecord is DataRecord && ((DataRecord)xamDataGridLiquidaciones.ActiveRecord).DataItem is Facturas_venta)
            {
                var dataRecord = (Facturas_venta)((DataRecord)xamDataGridLiquidaciones.ActiveRecord).DataItem;
                this.grdTotalLiquidacion.DataContext = getImportesFactura(dataRecord.Facturas_venta_lineas);
                var nombrePersona = dataRecord.Codigo_cliente.HasValue() ? OAS.GetNombrePersona(dataRecord.Codigo_cliente) : String.Empty;
                this.grpTotalLiquidacion.Header = string.Format("{0} {1} - {2}", dataRecord.Serie, dataRecord.Numero, nombrePersona).ToUpper();
                this.xamDataGridLineas.DataContext = dataRecord.Facturas_venta_lineas; 
            }
        }

        /// <summary>
        /// Grand totals add up the lines of every invoice in Presenter.ListFacturas.
        /// </summary>
        private ImportesResumen getImportesTotal()
        {
            IEnumerable<Facturas_venta_lineas> listLineas = this.Presenter.ListFacturas.SelectMany(x => x.Facturas_venta_lineas);
            
            return getImportesFactura(listLineas);
        }

        /// <summary>
        /// Null amounts count as zero and the net total comes from Importe_total_linea; an empty
        /// sequence gives zero for all four amounts.
        /// </summary>
        private ImportesResumen getImportesFactura(IEnumerable<Facturas_venta_lineas> listLineas)
        {
            return new ImportesResumen()
            {
                Importe_base = listLineas.Sum(x => x.Importe_base.GetValueOrDefault(Decimal.Zero)),
                Importe_irpf = listLineas.Sum(x => x.Importe_irpf.GetValueOrDefault(Decimal.Zero)),
                Importe_iva = listLineas.Sum(x => x.Importe_iva.GetValueOrDefault(Decimal.Zero)),
                Importe_neto = listLineas.Sum(x => x.Importe_total_linea.GetValueOrDefault(Decimal.Zero))

            };
        }
    

        /// <summary>
        /// Fills the display cells of each invoice row: the customer name, the customer code and
        /// the series and number combined, so Serie "A" and Numero 7 show as "A - 7".
        /// </summary>
        private void xamDataGridLiquidaciones_InitializeRecord(object sender, InitializeRecordEventArgs e)
        {
            DataRecord record = e.Record as DataRecord;
            if (record != null && record.DataItem != null && record.DataItem is Facturas_venta)
            {
                var record2 = (record.DataItem as Facturas_venta);
                var codPersona = (record.DataItem as Facturas_venta).Codigo_cliente;
                var nombrePersona = codPersona.HasValue()? OAS.GetNombrePersona(codPersona) : codPersona.ToString();
                record.Cells["Persona"].Value =  nombrePersona;
                record.Cells["Codigo_cliente"].Value = codPersona;
                record.Cells["Serie"].Value = string.Format("{0} - {1}", record2.Serie, record2.Numero);
            }
        }

        #endregion

        /// <summary>
        /// Returns to the filter tab without clearing the results, so the user can go back to them
        /// until Siguiente runs again.
        /// </summary>
        private void btnAnterior_Click(object sender, RoutedEventArgs e)
        {
            this.TabControl1.SelectedIndex = 0;
        }

        /// <summary>
        /// Fills each line's display cells with the article name, the source delivery note as
        /// "Serie - Numero" and the discount fields below added up and rounded to 2 decimals.
        /// </summary>
        private void xamDataGridLineas_InitializeRecord(object sender, InitializeRecordEventArgs e)
        {
            DataRecord record = e.Record as DataRecord;
            if (record != null && record.DataItem != null && record.DataItem is Facturas_venta_lineas)
            {
                var factura_venta_linea = (record.DataItem as Facturas_venta_lineas);
                var codArticulo = (record.DataItem as Facturas_venta_lineas).Articulo;
                var nombreArticulo = codArticulo.HasValue() ? OAS.GetNombreArticulo(codArticulo) : string.Empty;

                var descuento = (factura_venta_linea.Importe_dto1.GetValueOrDefault(Decimal.Zero) +
                                 factura_venta_linea.Importe_dto1.GetValueOrDefault(Decimal.Zero) +
                                 factura_venta_linea.Imp_dto_esp.GetValueOrDefault(Decimal.Zero) +
                                 factura_venta_linea.Imp_dto_pp.GetValueOrDefault(Decimal.Zero));

                // Guards the indexed cell writes for a record that has no cells yet.
                if (record.Cells.Count > 0)
                {
                    record.Cells["Articulo"].Value = nombreArticulo;
                    record.Cells["Albaran"].Value = string.Format("{0} - {1}", factura_venta_linea.Serie_doc_asociado, factura_venta_linea.Numero_doc_asociado);
                    record.Cells["Descuento"].Value = decimal.Round(descuento,2);
                }
            }
        }

        /// <summary>
        /// Starts from an empty list of generated numbers, so a retry after a failed run records
        /// only the invoices it saves itself.
        /// </summary>
        private void btnFinalizar_Click(object sender, RoutedEventArgs e)
        {
            this.Presenter.ListFacturasGeneradas.Clear();

            Facturas_venta errorfactura = Presenter.ListFacturas.FirstOrDefault(x => x.Divisa.HasValue == false);

            if (errorfactura != null)
            {
                System.Diagnostics.Debugger.Break();
            }

            // Disabled before the loop so the button cannot start a second save while DoEvents
            // lets the UI run.
            btnFinalizar.IsEnabled = false;

            this.PB.Maximum = this.Presenter.ListFacturas.Count();
            this.PB.Value = 0;
            // Each invoice is saved in its own service call through a one-item list. A failure
            // then only queues an error for that invoice, and the loop goes on with the rest.
            foreach (Facturas_venta factura in this.Presenter.ListFacturas)
            {
                this.PB.Value = this.PB.Value + 1;

                ServicioClase servicio = new ServicioClase();
                List<Facturas_venta> list = new List<Facturas_venta>();
                list.Add(factura);
                var result = servicio.Proxi.Facturas_venta_UpdateAll(list);
                if (!result.Estado)
                {
                    LiteralManager.LiteralList.AddError(string.Format("Ha habido un error al guardar las facturas de venta - {0}", result.Mensaje));
                }
                else
                {
                    // Tag holds what the save returned; it is added to the generated list, which
                    // feeds both the delete on failure and printing.
                    this.Presenter.ListFacturasGeneradas.AddRange(result.Tag);
                }
                
                list.Clear();
                list = null;

                // Lets the window repaint so the progress bar moves between service calls.
                Funciones.DoEvents();
            }

            if (LiteralManager.HasErrors())
            {
                // If any invoice failed, the ones already saved in this run are deleted, so a
                // failure leaves no saved invoices from that run.
                if (this.Presenter.ListFacturasGeneradas.Any())
                {
                    ServicioClase servicio = new ServicioClase();
                    string serie = (this._serieFacturacion ?? String.Empty).Replace("'", "''");
                    // Deletes by the series in txtSerie when Siguiente ran plus the returned numbers. Invoices
                    // saved under another series are not matched by this statement. The single
                    // quotes in the series were doubled above so they stay inside the SQL literal.
                    string sql = "DELETE FROM Facturas_venta WHERE Serie='" + serie + "' AND Numero IN(" + Funciones.GetAggregateListSql(this.Presenter.ListFacturasGeneradas, false) + ")";
                    servicio.ProxiEjecutarSql(sql);
                }

                // Enabled again so the user can retry after reading the errors.
                btnFinalizar.IsEnabled = true;
                MyAppCommands.ShowAllMessages();
            }
            else
            {
                
                LiteralManager.LiteralList.Add("Facturación realizada. Emita informe de revisión de precios para su seguridad.");
                // Kept disabled after success so the same invoices are not saved twice.
                btnFinalizar.IsEnabled = false;
                MyAppCommands.ShowAllMessages(true);
                // An indeterminate (null) check box is treated as unchecked, so nothing is
                // printed.
                if (this.chkImprimir.IsChecked != null)
                {
                    if (this.chkImprimir.IsChecked.Value)
                    {
                        ImprimirFacturasGeneradas();
                    }
                }
            }
        }

        /// <summary>
        /// Builds the print request from the presenter's default series and the numbers saved in
        /// this run, then prints with both options set to false.
        /// </summary>
        private void ImprimirFacturasGeneradas()
        {
            ImpresorDocumentos documento = new ImpresorDocumentos(TipoImpresionBehaviorEnum.Facturacion,
                                                                  ImpresionFacturaBehavior.GetDictionary(this.Presenter.SerieDefecto, this.Presenter.ListFacturasGeneradas));


            documento.Imprimir(false, false);
        }

        /// <summary>
        /// Switches the delivery-note series list between the self-consumption series and the
        /// active series as the check box changes; validateCamposPantalla also uses the same box to
        /// require a campaign.
        /// </summary>
        private void chkFacturacionAucontumos_Changued(object sender, RoutedEventArgs e)
        {

            if (this.chkFacturacionAutoconsumos.IsChecked.ToBool())
            {
                this.cboSerieAlbaran.ItemsSource = OAS.colSeriesAlbaranesVentaAutoconsumo;
            }
            else
            {
                this.cboSerieAlbaran.ItemsSource = OAS.colSeriesAlbaranesVentaActivas;
            }

        }
    }
}
