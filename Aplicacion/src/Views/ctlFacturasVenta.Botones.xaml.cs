/*
 * Holds the command and event handlers of the sales-invoice control: toolbar actions such as Word
 * merge, mailing, Power BI export and digital signing, plus grid and editor reactions. Most
 * handlers first check which tab of TabCons is selected and then read the grid on that tab. The
 * active invoice (_DatoActivo), the active line (_LineaActiva), Model and the search conditions in
 * cond are shared by the handlers. The numeric masks for price and quantity are rebuilt from the
 * selected currency and the active line's article, and each rebuild replaces the shared
 * "MascaraPrecio" style resource.
 */
using BelteFen;
using CalreNix;
using SolrelorUOWCore;
using Aplicacion.Controls;
using Aplicacion.Extensions;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using Aplicacion.Util;
using Globales;
using GlobalesClientes;
using GlobalesClientes.Controls;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.DockManager;
using Infragistics.Windows.Editors;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Resources;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Threading;

namespace Aplicacion.Views
{
    /// <summary>
    /// Lógica de interacción para ctlfacturasventa.xaml
    /// </summary>
    public partial class ctlFacturasVenta : UserControl, IFacturas, IFormDatos, IBotonExportarCombinarWord, IMailing, IBotonPowerBI, IFirmarDigitalmente, IGuardarContinuar
    {
        /// <summary>
        /// Points the previous/next navigation bar at the grid of the selected tab. Tabs not listed
        /// here, such as the lots and various tabs, leave the bar on whatever grid it had before.
        /// </summary>
        private void SetGrid()
        {
            if (TabCons.SelectedItem == tabFactVenta)
            {
                this.BarraAnteriorSiguiente.GridDatos = DataGridPrincipal;
                BarraAnteriorSiguiente.control = this;
            }
            else if (TabCons.SelectedItem == tabFactVentaLinsShort)
            {
                this.BarraAnteriorSiguiente.GridDatos = DataGridLineasShort;
                BarraAnteriorSiguiente.control = this;
            }
            else if (TabCons.SelectedItem == tabFactVentaLinsExt)
            {
                this.BarraAnteriorSiguiente.GridDatos = DataGridPrincipalLineas;
                BarraAnteriorSiguiente.control = this;
            }
            else if (TabCons.SelectedItem == tabFactVentaRepartos)
            {
                this.BarraAnteriorSiguiente.GridDatos = DataGridPrincipalRepartos;
                BarraAnteriorSiguiente.control = this;
            }
        }
        private void DataGridPrincipalLineas_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
            this.ComprobarRegistroGrid();
        }
        /// <summary>
        /// Runs on every layout pass, so the masks follow the selected currency. The format is
        /// "{double:-15.N}". For example, Decimales_precio 4 gives "{double:-15.4}" on
        /// dblPrecioBruto. When no currency is selected, nothing changes.
        /// </summary>
        private void XamDataGridLineas_OnLayoutUpdated(object sender, EventArgs e)
        {
            if (cboDivisa.SelectedItem != null)
            {
                if (cboDivisa.SelectedItem is BelteFen.DivisasDto dt)
                {
                    dblPrecioBruto.Mask = "{double:-15." + dt.Decimales_precio.ToInt().ToString() + "}";
                    dblPVP.Mask = "{double:-15." + dt.Decimales_pvp.ToInt().ToString() + "}";
                    // Removing the key first is required because ResourceDictionary.Add throws
                    // when the key already exists.
                    this.Resources.Remove("MascaraPrecio");
                    Style estiloMascara = new Style(typeof(XamNumericEditor));
                    // In this branch the Precio_neto column style takes the pvp decimals, not the
                    // price decimals used for dblPrecioBruto.
                    estiloMascara.Setters.Add(new Setter(XamMaskedEditor.MaskProperty, "{double:-15." + dt.Decimales_pvp.ToInt().ToString() + "}"));
                    this.Resources.Add("MascaraPrecio", estiloMascara);
                    // The column is only configured once the lines grid has generated its fields.
                    if (this.xamDataGridLineas.FieldLayouts[0].Fields.Any())
                    {
                        this.xamDataGridLineas.Campo("Precio_neto", 0).Settings.EditorType = typeof(XamNumericEditor);
                        this.xamDataGridLineas.Campo("Precio_neto", 0).Settings.EditAsType = typeof(double);
                        this.xamDataGridLineas.Campo("Precio_neto", 0).Settings.EditorStyle = estiloMascara;
                    }
                }
                else
                {
                    // A selected item that is not a DivisasDto falls back to 6 price decimals and
                    // 2 pvp decimals.
                    dblPrecioBruto.Mask = "{double:-15.6}";
                    dblPVP.Mask = "{double:-15.2}";
                    this.Resources.Remove("MascaraPrecio");
                    Style estiloMascara = new Style(typeof(XamNumericEditor));
                    estiloMascara.Setters.Add(new Setter(XamMaskedEditor.MaskProperty, "{double:-15.6}"));
                    this.Resources.Add("MascaraPrecio", estiloMascara);
                    this.xamDataGridLineas.Campo("Precio_neto", 0).Settings.EditorType = typeof(XamNumericEditor);
                    this.xamDataGridLineas.Campo("Precio_neto", 0).Settings.EditAsType = typeof(double);
                    this.xamDataGridLineas.Campo("Precio_neto", 0).Settings.EditorStyle = estiloMascara;
                }
            }
        }
        private void txtDescripcion_Copy1_KeyDown(object sender, KeyEventArgs e)
        {
            // Tab without Shift jumps to the discounts pane. Shift+Tab keeps the normal backward
            // navigation.
            if (e.Key == Key.Tab && e.KeyboardDevice.Modifiers != ModifierKeys.Shift)
            {
                this.SaltosEntrePaneles(this.paneDescuentos.Name);
            }
        }
        /// <summary>
        /// Only acts on the various tab. It totals the base amount and the VAT-included amount per
        /// client, and also per series when ConSerie is set, so each client and series gets its own
        /// row. The totals cover the dates in cond and only clients listed in that grid, and the
        /// result goes to a Word merge.
        /// </summary>
        public void ExportarCombinarWord(object sender, ExecutedRoutedEventArgs e)
        {
            if (TabCons.SelectedItem == tabFactVentaVarios)
            {
                // CondSerie is added to both the select list and the group by, so both stay
                // consistent.
                string CondSerie = cond.ConSerie.GetValueOrDefault() ? ", Serie" : "";
                List<string> codClientes = DataGridVarios.GetFieldValueList("Codigo_cliente");
                // A date that is not valid adds no condition, so leaving both dates empty totals
                // all dates.
                string fechaInicio = this.cond.FechaInicio.EsFechaValida() ? " AND Fecha_hora>=" + Funciones.DTSqlServerHoraMin(this.cond.FechaInicio.ToDateTime()) : "";
                string fechaFin = this.cond.FechaFin.EsFechaValida() ? " AND Fecha_hora<=" + Funciones.DTSqlServerHoraMax(this.cond.FechaFin.ToDateTime()) : "";

                string sql = $"SELECT * FROM V_Personas INNER JOIN\r\n                            " +
                    $"(select  sum(Importe_base) as Importe_base , sum(Total_factura) as Importe_iva_incluido {CondSerie} " +
                    $",  Codigo_cliente from FacturasVenta  \r\n                            " +
                    $"INNER JOIN V_Personas ON V_Personas.Codigo = FacturasVenta.Codigo_cliente " +
                    $"WHERE 1=1 {fechaInicio} {fechaFin}\r\n                             " +
                    $"group by Codigo_cliente {CondSerie})" +
                    $" as TOTAL on TOTAL.Codigo_cliente = V_Personas.Codigo\r\n                             " +
                    $"WHERE V_Personas.Codigo IN {Funciones.GetAggregateListSql(codClientes, true, false)}";

                XamDataGridExtensores.ExportarCombinarWord(OAS.Uow.BasesDeDatos.GetDataSet(sql));
            }
        }

        public void Mailing(object sender, ExecutedRoutedEventArgs e)
        {
            // Only the two client-based query types of the various tab support mailing. Any other
            // query type returns without opening the form.
            if (TabCons.SelectedItem == tabFactVentaVarios)
            {
                XamDataGridExtension gridResultados = null;
                gridResultados = this.DataGridVarios;
                string campoCodigo;
                switch ((TipoConsultaGridFacturas)(cboConsultaVarios.SelectedItem as ColCombo).byteCodigo.Value)
                {
                    case TipoConsultaGridFacturas.ClientesVentaMasImporteMenosImporteVentas:
                    case TipoConsultaGridFacturas.ClienteVentasMasImporte:
                        campoCodigo = "Codigo_cliente";
                        break;
                    default:
                        return;
                }
                // ViewableRecords passes only the rows left visible by the grid's filters.
                var fEmailMasivo = new frmEmailMasivo(gridResultados.ViewableRecords, campoCodigo);
                fEmailMasivo.Show();
            }
        }
        /// <summary>
        /// Quantity masks use the article's Numero_decimales, or 2 by default. The price decimals
        /// (dObj, default 6) come from the currency's Decimales_precio. The pvp decimals (dCalc,
        /// default 2) come from the currency's Decimales_pvp, and the article's Decimales_pvp
        /// overrides them. Example: currency 4/2 and article pvp 3 give "{double:-15.4}" for the
        /// gross price and "{double:-15.3}" for PVP.
        /// </summary>
        private void ComprobarMascarasDecimales()
        {
            int dObj = 6; int dCalc = 2;
            // Comprobamos las mascaras de las cantidades
            byte decimales = (byte)2;
            string mask = "";
            if (_LineaActiva?.Articulo1?.Numero_decimales != null)
                decimales = _LineaActiva.Articulo1.Numero_decimales.ToByte();
            mask = "{double:-15." + decimales.ToString() + "}";
            dblCantidad.Mask = mask;
            dblCantidadLote.Mask = mask;
            this.Resources.Remove("MascaraCantidad");
            Style estiloMascara;

            if (cboDivisa.SelectedItem != null)
            {
                // The invoice's currency entity is reloaded from its Divisa code whenever a
                // currency is selected.
                _DatoActivo.Divisa1 = OAS.GetDivisaEntity(_DatoActivo.Divisa);
                if (cboDivisa.SelectedItem is DivisasDto dt)
                {
                    if (dt.Decimales_precio.ToIntNullable().HasValue)
                    {
                        dObj = dt.Decimales_precio.ToInt();
                    }
                    if (dt.Decimales_pvp.ToIntNullable().HasValue)
                    {
                        dCalc = dt.Decimales_pvp.ToInt();
                    }
                }
            }
            // The article value takes precedence over the currency's pvp decimals, even when the
            // currency defines them.
            if (_LineaActiva?.Articulo1?.Decimales_pvp != null)
                dCalc = _LineaActiva.Articulo1.Decimales_pvp.ToInt();

            dblPrecioBruto.Mask = "{double:-15." + dObj.ToInt().ToString() + "}";
            dblPVP.Mask = "{double:-15." + dCalc.ToInt().ToString() + "}";
            this.Resources.Remove("MascaraPrecio");
            estiloMascara = new Style(typeof(XamNumericEditor));
            estiloMascara.Setters.Add(new Setter(XamMaskedEditor.MaskProperty, "{double:-15." + dObj.ToInt().ToString() + "}"));
            this.Resources.Add("MascaraPrecio", estiloMascara);
            this.xamDataGridLineas.Campo("Precio_neto", 0).Settings.EditorType = typeof(XamNumericEditor);
            this.xamDataGridLineas.Campo("Precio_neto", 0).Settings.EditAsType = typeof(double);
            this.xamDataGridLineas.Campo("Precio_neto", 0).Settings.EditorStyle = estiloMascara;
        }
        private void BotonEditarLinea_Click(object sender, RoutedEventArgs e)
        {
            // The button sits inside a grid cell, so its DataContext is the DataRecord, and the
            // line itself is the record's DataItem.
            Facturas_venta_lineas registro = (Facturas_venta_lineas)((sender as FrameworkElement).DataContext as DataRecord).DataItem;
            this.EditarLinea(registro.Id);
        }
        private void PaneLineasGrid_MouseEnter(object sender, MouseEventArgs e)
        {
            // Bringing the pane into view and focusing it sends mouse-wheel and keyboard input to
            // the lines grid.
            paneLineasGrid.BringIntoView();
            paneLineasGrid.Focus();
        }
        /// <summary>
        /// A line that is loaded with an article in the line editor blocks in-grid edits.
        /// AcceptChanges false discards the cell edit and a message is shown. A line with no
        /// article edits normally.
        /// </summary>
        private void XamDataGridLineas_EditModeEnding(object sender, EditModeEndingEventArgs e)
        {
            if (!Extensores.HasValue(_LineaActiva.Articulo))
                return;
            e.AcceptChanges = false;
            System.Windows.MessageBox.Show("Quite la linea activa para poder editar los precios.", "Edición de lineas", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Information);
            // Processes pending UI messages after the modal box closes.
            Funciones.DoEvents();
        }
        /// <summary>
        /// Collects invoice Ids from the selected tab. The header grid gives Id. The two line grids
        /// give Id_cabecera, so an invoice with several lines appears more than once, which is
        /// harmless inside IN. The repartos, lots and various tabs show a message and stop. Any
        /// other tab leaves the list empty.
        /// </summary>
        void IBotonPowerBI.PowerBI(object sender, ExecutedRoutedEventArgs e)
        {
            List<Guid> facturasIds = new List<Guid>();
            if (TabCons.SelectedItem == tabFactVenta)
            {
                facturasIds = this.DataGridPrincipal.ViewableRecords.OfType<DataRecord>().Select(dataRecord => dataRecord.DataItem).OfType<FacturasVentaDto>().Select(x => x.Id).ToList();
            }
            else if (TabCons.SelectedItem == tabFactVentaLinsShort)
            {
                facturasIds = this.DataGridLineasShort.ViewableRecords.OfType<DataRecord>().Select(dataRecord => dataRecord.DataItem).OfType<FacturasVentaLineasShortDto>().Select(x => x.Id_cabecera.ToGuid()).ToList();
            }
            else if (TabCons.SelectedItem == tabFactVentaLinsExt)
            {
                facturasIds = this.DataGridPrincipalLineas.ViewableRecords.OfType<DataRecord>().Select(dataRecord => dataRecord.DataItem).OfType<FacturasVentaLineasDto>().Select(x => x.Id_cabecera.ToGuid()).ToList();
            }
            else if (TabCons.SelectedItem == tabFactVentaRepartos)
            {
                System.Windows.MessageBox.Show("Power BI habilitado unicamente en Cabeceras y lineas");
                return;
            }
            else if (TabCons.SelectedItem == tabFactVentaLotes)
            {
                System.Windows.MessageBox.Show("Power BI habilitado unicamente en Cabeceras y lineas");
                return;
            }
            else if (TabCons.SelectedItem == tabFactVentaVarios)
            {
                System.Windows.MessageBox.Show("Power BI habilitado unicamente en Cabeceras y lineas");
                return;
            }

            // Each Guid is quoted, for example "'<id1>','<id2>'". An empty list gives null, and
            // then both queries run without WHERE and export every invoice and line.
            string filtroFacturas = facturasIds != null && facturasIds.Any() ? string.Join(",", facturasIds.Select(x => $"'{x}'")) : null;

            // One batch returns two tables: the headers first, then the lines.
            DataSet dsResultado = OAS.Uow.BasesDeDatos.GetDataSet($"SELECT * FROM FacturasVenta{(filtroFacturas != null ? $" WHERE Id IN ({filtroFacturas})" : "")}; SELECT * FROM FacturasVentaLineas{(filtroFacturas != null ? $" WHERE Id_cabecera IN ({filtroFacturas})" : "")}");
            dsResultado.Tables[0].TableName = "FacturasVenta";
            DataSet ds = new DataSet();
            // Each table is copied into its own DataSet so each workbook holds a single sheet. The
            // copy is needed because a DataTable can belong to only one DataSet.
            ds.Tables.Add(dsResultado.Tables[0].Copy());
            DataSet ds2 = new DataSet();
            ds2.Tables.Add(dsResultado.Tables[1].Copy());
            dsResultado = null;
            OAS.CrearExelTmpGenericos();
            Globales.CreateExcelFile.CreateExcelDocument(ds, Funciones.PathAplicacion() + @"Temp\FacturasVenta.xlsx");

            Globales.CreateExcelFile.CreateExcelDocument(ds2, Funciones.PathAplicacion() + @"Temp\FacturasVentaLineas.xlsx");

            // The article and person grouping views are exported in full, whatever the filter.
            dsResultado = OAS.Uow.BasesDeDatos.GetDataSet("SELECT * FROM V_ArticulosAgrupaciones");
            Globales.CreateExcelFile.CreateExcelDocument(dsResultado, Funciones.PathAplicacion() + @"Temp\GruposArticulos.xlsx");

            dsResultado = OAS.Uow.BasesDeDatos.GetDataSet("SELECT * FROM V_PersonasAgrupaciones");
            Globales.CreateExcelFile.CreateExcelDocument(dsResultado, Funciones.PathAplicacion() + @"Temp\GruposPersonas.xlsx");
            // Loads the Power BI report only after all four workbooks are written under Temp.
            OAS.CargarBI("FacturasVenta");

        }
        public void FirmarDigitalmente(object sender, ExecutedRoutedEventArgs e)
        {
            // Signs only the first selected row of the current tab.
            var row = GetSerieNumeroGridSelectedSegunTab()?.FirstOrDefault();
            if (row != null)
            {
                // Reloads the invoice by series and number, so the signature uses the stored
                // totals and tax data rather than the screen values.
                Model.RefreshEntitatById(row.Serie, row.Numero);
                // The object returned by the signing call is disposed at once.
                OAS.FirmaDigitalmenteDocumento(true, "FV", Model.Entitat.Serie, Model.Entitat.Numero, Model.Entitat.Total_factura, Model.Entitat.Fiscal_identificacion, Model.Entitat.Fiscal_razon_social).Dispose();
            }
            else
            {
                System.Windows.MessageBox.Show("Seleccione una fila para firmar con la tableta digital.", "Firma digital", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Information);
            }
        }
        /// <summary>
        /// Links a document, chosen in a dialog, to the line active in the lines grid. Only the
        /// first document selected in the dialog is used.
        /// </summary>
        private void botonAñadirDocumentoALineaSeleccionada_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            if (this.xamDataGridLineas.ActiveDataItem is CalreNix.Facturas_venta_lineas lin)
            {
                FrmAñadirDocumento frm = new FrmAñadirDocumento(UCCliente.PersonaCodigo, "FV", _DatoActivo.Fk_centro, lin.Articulo);
                frm.ShowDialog();
                DocumentoEstadoLinea r = frm.ListLinDocsSelected.FirstOrDefault();
                if (r != null)
                {
                    bool estado = true;
                    /// El documento está en proceso de añadir, así que no guardamos los cambios en pantalla. Guardamos directamente en la linea
                    if (_DatoActivo.ChangeTracker.State != ObjectState.Added)
                    {
                        /// Validamos
                        estado = this.Model.ValidaFactura().Estado;
                    }
                    // A new invoice skips validation, so estado stays true. On this path the
                    // fields are set in memory and are saved with the rest of the form.
                    if (estado)
                    {
                        lin.Id_doc_asociado = r.Id;
                        lin.Tipo_doc_asociado = r.TipoDocumento;
                        lin.Serie_doc_asociado = r.Serie;
                        lin.Numero_doc_asociado = r.Numero.ToLongNullable();
                        // Reassigning DataContext makes the grid show the new link fields.
                        this.xamDataGridLineas.DataContext = _DatoActivo.Facturas_venta_lineas;
                    }
                    else
                    {
                        // When validation fails, the link is written straight to the database.
                        // Doubling single quotes keeps text values inside their SQL literals.
                        StringBuilder sb = new StringBuilder();
                        sb.AppendLine("UPDATE Facturas_venta_lineas");
                        sb.AppendLine($"SET Id_doc_asociado = '{r.Id}'");
                        sb.AppendLine($", Tipo_doc_asociado = '{r.TipoDocumento?.Replace("'", "''")}'");
                        sb.AppendLine($", Serie_doc_asociado = '{r.Serie?.Replace("'", "''")}'");
                        sb.AppendLine($", Numero_doc_asociado = {r.Numero.ToLongNullable()}");
                        sb.AppendLine($"WHERE Id = '{lin.Id}'");
                        // Success means exactly one row was updated. The document is then reloaded
                        // by series and number, and changes on screen that were not saved are
                        // lost.
                        if (OAS.Uow.BasesDeDatos.ExecuteSql(sb.ToString()) == 1)
                        {
                            System.Windows.MessageBox.Show("La linea ha sido actualizada. A continuación se recargará el documento.", "Atención", MessageBoxButton.OK, MessageBoxImage.Information);
                            this.EditarObjeto(lin.Serie, lin.Numero.ToLong());
                        }
                        else
                        {
                            System.Windows.MessageBox.Show("La linea del documento no se ha podido actualizar.", "Atención", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                        }
                    }
                }
                // OnClose runs whether or not a document was chosen.
                frm.OnClose();
            }
        }
        private void cboSerie_GotKeyboardFocus(object sender, System.Windows.Input.KeyboardFocusChangedEventArgs e)
        {
            // The series list is swapped only when keyboard focus is inside the combo. A new or
            // missing invoice gets the active series. An existing invoice gets the full list,
            // which can include series that are not in the active list.
            if (cboSerie.IsKeyboardFocusWithin)
            {
                if (_DatoActivo == null || _DatoActivo.ChangeTracker.State == ObjectState.Added)
                {
                    cboSerie.ItemsSource = OAS.colSeriesFacturasVentaActivas;
                }
                else
                {
                    cboSerie.ItemsSource = OAS.colSeriesFacturasVenta;
                }
            }
        }
        private void btnAñadirFormaPago_Click(object sender, RoutedEventArgs e)
        {
        }
        private void DataGridLineasShort_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
            this.ComprobarRegistroGrid();
        }
        private void DataGridLineaShort_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Header and group rows are ignored. Handled stops the double-click from being
            // processed further, and Editar opens the active record.
            if (DataGridLineasShort.ActiveRecord.EsDataRecord())
            {
                e.Handled = true;
                Editar(sender, null);
            }
        }

        private void cboEmpresa_SelectionChanged(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs e)
        {
            // While searching, a company change only affects the filter, and no invoice data is
            // touched.
            if (this.ESTADO.Flag != EnumFlagsEstadoMantenimiento.Buscando)
            {
                // The payment method is reset and reloaded before the bank account lookup, because
                // that lookup receives Forma_pago together with the client and the new company.
                _DatoActivo.Forma_pago = null;
                this.Model.CargaFormaPago();
                // The early-payment discount is applied again only when CargaDtoPp reports a
                // change.
                if (this.Model.CargaDtoPp())
                    CambioDtoEspDtoPP();

                /// Forçamos o recalculo da conta de contrapartida
                GetCuentaBancoDocVentaResponseDto ccb = OAS.Uow.CuentasBancoEmpresa.GetCuentaBancoDocVenta(_DatoActivo.Codigo_cliente, _DatoActivo.Fk_empresa, _DatoActivo.Forma_pago);
                // A null response clears both the bank account and the counterpart account.
                _DatoActivo.Fk_cuenta_banco_empresa = ccb?.Fk_cuenta_banco_empresa;
                _DatoActivo.Fk_cc_contrapartida = ccb?.Fk_cc_contrapartida;
                // Whether other taxes are calculated is decided again for the new company and
                // client before totals are recalculated.
                _DatoActivo.Aux_calcular_otros_impuestos = OAS.Uow.OperacionesEspeciales.OTROS_IMPUESTOS_DEBE_CALCULAR_POR_EMPRESA_PERSONA(_DatoActivo.Fk_empresa.ToInt(), _DatoActivo.Codigo_cliente);
                /// Calculamos
                _DatoActivo.ActualizaSubTotalesTotalesYVencimientos((BelteFen.V_PersonasNombreDto)null);
                // Commissions are recalculated last, after totals and due dates have been updated.
                RefrescaValoresComisiones(true, true);
            }
        }
    }
}
