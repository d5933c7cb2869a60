/*
 * Updates the report-selection form whenever the chosen report changes. Each report type is a
 * radio button, and the one refresh handler sets which tabs, option rows, date ranges, combos and
 * document series the form offers. It works in two passes. First it puts the shared controls back
 * to neutral defaults. Then it runs a series of independent if blocks, one per report type or
 * group of types. Because the blocks are not else-if, one selection can fire several blocks in
 * source order, and the later block wins on any property they both set.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Ribbon;
using Aplicacion.BarMenu;
using Aplicacion.Controles;
using Aplicacion.Controles.RangeDate;
using Aplicacion.Interfaces;
using Aplicacion.Ventanas;
using Aplicacion.XmlEntidades;
using AplicacionBase.Views;
using AplicacionBase.Views.Helpers;
using AplicacionBase.Wrappers;
using Application.Datos;
using Application.Negocio;
using Application.Reports;
using Application.Reports.Crystal;
using DataDTO;
using Globales;
using Infragistics.Windows.Editors;
using Infragistics.Windows.Helpers;
using ObjectsDTO_Clientes;
using ObjectsDTO_Empresas;
using ObjectsDTO_Extractos;
using ObjectsDTO_Fiscal;
using ObjectsDTO_GasOil;
using ObjectsDTO_Genericos;
using ObjectsDTO_Informes;
using ObjectsDTO_Monedas;
using ObjectsDTO_Proveedores;
using ObjectsDTO_TiposIvas;
using UnidadesDTO_Extractos;
using UnidadesDTO_Repesajes;
using Application.Negocio.Report;
using ObjectsDTO_Transportistas;
using ObjectsDTO_Representantes;
using Application.Infragistics.AccesoFicheros;
using CrystalDecisions.CrystalReports.Engine;
using Infragistics;
using Infragistics.Controls.Editors;
using Infragistics.Documents.Excel;
using Infragistics.Windows.DataPresenter;
using AplicacionBase.Views.Controles;
using NordeLin.Globales;
using NordeLin.Helpers;
using Aplicacion.SAT.NEGOCIO;
using ExcelUG;
using ObjectsDTO_Almacen;
using ObjectsDTO_Articulos;
using ObjectsDTO_Aux;
using ObjectsDTO_Fabrica;
using ObjectsDTO_FondosExtractos;
using ObjectsDTO_Parcelas;
using ObjectsDTO_Riegos;
using ObjectsDTO_Socios;
using ObjectsDTO_Transportes;
using UnidadesDTO_Riegos;

namespace Aplicacion.Views
{
    /// <summary>
    /// Lógica de interacción para ctlInformesFacturacion.xaml
    /// </summary>
    public partial class ctlInformesFacturacion
    {
        #region Funciones    

        /// <summary>
        /// Handler shared by the report radio buttons and related options. It changes only the
        /// enabled state, visibility, content, selection and item sources of controls. It reads
        /// nothing back except the checked radio buttons, chkIncluirPrevisiones and the two ABC
        /// combo selections.
        /// </summary>
        private void RefrescaFormularioSeleccion(object sender, RoutedEventArgs e)
        {
            // WPF can raise Checked events while the XAML is still loading, before later named
            // elements are connected. Returning here while btnCondicion is still null stops the
            // handler from touching controls that don't exist yet.
            if (btnCondicion == null)
                return;

            // Resets series availability before any report block runs. Blocks further down call
            // setSeriesDisponibles again with the flag for their own document type.
            setSeriesDisponibles(false, true);
            cboIvas.IsEnabled = true;
            grpOpcionesAlbaranes.IsEnabled = true;
            // These defaults undo changes the ABC block makes. Otherwise, switching from an ABC
            // report to another report would leave the relabelled checkbox, the disabled VAT combo
            // and the enabled ABC combos behind.
            chkDetalleLineas.Content = "Incluir detalle lineas";
            cboPeriodosABC.IsEnabled = false;
            cboAbcOrden.IsEnabled = false;
            cboTarifaForzadaABC.IsEnabled = false;
            BoxGruposArticulos.IsEnabled = false;
            BoxGruposPersonas.IsEnabled = false;
            // BoxRepartos starts collapsed on every refresh. Only RefrescaVisibilidadBoxRepartos,
            // which the ABC block calls, can show it again.
            BoxRepartos.Visibility = Visibility.Collapsed;
            // The id filter and the articles-only filter start cleared and disabled. Only the
            // delivery-note blocks turn them back on.
            chkSoloArtFiltro.IsChecked = false;
            chkSoloArtFiltro.IsEnabled = false;
            txtIdFiltro.IsEnabled = false;

            // Rows 4 to 8 of the journal options grid are hidden here. Each report block shows
            // just the rows it needs: rows 4 to 6 for ABC, row 7 for EMCS colours, and row 8 for
            // journal-style reports.
            gridOpcionesDiario_fila4.Visibility = Visibility.Collapsed;
            gridOpcionesDiario_fila5.Visibility = Visibility.Collapsed;
            gridOpcionesDiario_fila6.Visibility = Visibility.Collapsed;
            gridOpcionesDiario_fila7.Visibility = Visibility.Collapsed;
            gridOpcionesDiario_fila8.Visibility = Visibility.Collapsed;

            TabGasoil.Visibility = Visibility.Collapsed;

            #region Facturas

            // The Options tab is shown and focused by default. A report block that does not touch
            // the tabs, such as EMCS or sales orders, keeps this plus whatever tab visibility an
            // earlier refresh left. Gasoil reports collapse this tab and focus Gasoil instead.
            TabOpciones.Visibility = Visibility.Visible;
            TabOpciones.Focus();
            // Restores the generic format list every time, because the sales-rep journal block
            // swaps in its own list.
            cboFormatoDiarioGenerico.ItemsSource = EnumColecciones.colFormatoDiarioGenerico;
            // The standard-format checkbox appears only for the invoices report and is hidden
            // again as soon as any other report is chosen.
            chkFormatoEstandar.Visibility = rbFacturas.IsChecked.ToBool()  ? Visibility.Visible : Visibility.Collapsed;

            // Standard document layout: customer, article, sales-rep and conditions tabs, no
            // supplier or Gasoil tab, both extra date ranges disabled, and the journal ordering
            // list for grouping. Most later blocks repeat this same set with small changes.
            if (rbFacturas.IsChecked == true)
            {
                TabOpciones.Visibility = TabArtículos.Visibility = TabClientes.Visibility = TabRepresentantes.Visibility = TabCondiciones.Visibility = btnCondicion.Visibility = Visibility.Visible;
                TabProveedores.Visibility = TabGasoil.Visibility = Visibility.Collapsed;
                TabOpciones.Focus();
                txtFechaDesde2.IsEnabled = txtFechaHasta2.IsEnabled = false;
                txtFechaDesde3.IsEnabled = txtFechaHasta3.IsEnabled = false;
                cboTipoAgrupacionDiario.ItemsSource = EnumColecciones.colDiarioTipoOrden;
                chkSaltoHojaDiario.Visibility = Visibility.Visible;
                // Hidden rather than Collapsed keeps the checkbox's layout space, so the form does
                // not shift. Setting IsChecked to false stops a forecast choice made in the ABC
                // report from carrying over.
                chkIncluirPrevisiones.Visibility = Visibility.Hidden;
                chkIncluirPrevisiones.IsChecked = false;
            }
            #endregion

            #region Diario

            // One block covers four journal variants. The variant-specific blocks that follow run
            // after this one and set the document series for each variant.
            if (rbDiario.IsChecked == true
                || rbDiarioFacturaSimplificada.IsChecked == true
                || rbDiarioPresVenta.IsChecked == true
                || rbDiarioPrevisionesVenta.IsChecked == true)
            {
                TabOpciones.Visibility = TabArtículos.Visibility = TabClientes.Visibility = TabRepresentantes.Visibility = TabCondiciones.Visibility = btnCondicion.Visibility = Visibility.Visible;
                TabProveedores.Visibility = TabGasoil.Visibility = Visibility.Collapsed;
                TabOpciones.Focus();
                txtFechaDesde2.IsEnabled = txtFechaHasta2.IsEnabled = false;
                txtFechaDesde3.IsEnabled = txtFechaHasta3.IsEnabled = false;
                cboTipoAgrupacionDiario.ItemsSource = EnumColecciones.colDiarioTipoOrden;
                chkSaltoHojaDiario.Visibility = Visibility.Visible;
                chkIncluirPrevisiones.Visibility = Visibility.Hidden;
                chkIncluirPrevisiones.IsChecked = false;
                gridOpcionesDiario_fila8.Visibility = Visibility.Visible;

            }
            // For this variant the journal block above has already run. This block only narrows
            // the series to simplified invoices.
            if (rbDiarioFacturaSimplificada.IsChecked == true)
            {
                setSeriesDisponibles(serieFacturaSimplificada: true);
                gridOpcionesDiario_fila8.Visibility = Visibility.Visible;
            }

            if (rbDiarioPresVenta.IsChecked == true)
            {
                setSeriesDisponibles(seriePresupuestoVenta: true);
                gridOpcionesDiario_fila8.Visibility = Visibility.Visible;
            }

            // Sales forecasts replace the date-range group with a forecast group and fill its
            // combos.
            if (rbDiarioPrevisionesVenta.IsChecked == true)
            {
                setSeriesDisponibles(seriePrevisionVenta: true);
                gridOpcionesDiario_fila8.Visibility = Visibility.Visible;
                grpDiarioPrevision.Visibility = Visibility.Visible;
                grpFechas.Visibility = Visibility.Collapsed;
                CargaCombosDiarioPrevision();
               
            }
            else
            {
                // This else runs for every other report, not just journals. It is the only place
                // that restores the date group and hides the forecast group after leaving the
                // forecasts journal.
                grpDiarioPrevision.Visibility = Visibility.Collapsed;
                grpFechas.Visibility = Visibility.Visible;
            }

            #endregion

            #region Facturas electrónicas

            // Electronic invoices use the standard layout without changing the series set at the
            // top.
            if (rbFacturaElectronica.IsChecked == true)
            {
                TabOpciones.Visibility = TabArtículos.Visibility = TabClientes.Visibility = TabRepresentantes.Visibility = TabCondiciones.Visibility = btnCondicion.Visibility = Visibility.Visible;
                TabProveedores.Visibility = TabGasoil.Visibility = Visibility.Collapsed;
                TabOpciones.Focus();
                txtFechaDesde2.IsEnabled = txtFechaHasta2.IsEnabled = false;
                txtFechaDesde3.IsEnabled = txtFechaHasta3.IsEnabled = false;
                cboTipoAgrupacionDiario.ItemsSource = EnumColecciones.colDiarioTipoOrden;
                chkSaltoHojaDiario.Visibility = Visibility.Visible;
                chkIncluirPrevisiones.Visibility = Visibility.Hidden;
                chkIncluirPrevisiones.IsChecked = false;
            }

            #endregion

            #region Diario analítico

            // The analytic journal uses the same standard layout and keeps the default series.
            if (rbDiarioAnalitico.IsChecked == true)
            {
                TabOpciones.Visibility = TabArtículos.Visibility = TabClientes.Visibility = TabRepresentantes.Visibility = TabCondiciones.Visibility = btnCondicion.Visibility = Visibility.Visible;
                TabProveedores.Visibility = TabGasoil.Visibility = Visibility.Collapsed;
                TabOpciones.Focus();
                txtFechaDesde2.IsEnabled = txtFechaHasta2.IsEnabled = false;
                txtFechaDesde3.IsEnabled = txtFechaHasta3.IsEnabled = false;
                cboTipoAgrupacionDiario.ItemsSource = EnumColecciones.colDiarioTipoOrden;
                chkSaltoHojaDiario.Visibility = Visibility.Visible;
                chkIncluirPrevisiones.Visibility = Visibility.Hidden;
                chkIncluirPrevisiones.IsChecked = false;
            }
            #endregion

            #region Cliente / artículo

            // Unlike the other standard layouts, customer/article hides the conditions tab and its
            // button. It also enables the second date range.
            if (rbClienteArticulo.IsChecked == true)
            {
                TabOpciones.Visibility = TabArtículos.Visibility = TabClientes.Visibility = TabRepresentantes.Visibility = Visibility.Visible;
                TabProveedores.Visibility = TabGasoil.Visibility = TabCondiciones.Visibility = btnCondicion.Visibility = Visibility.Collapsed;
                TabOpciones.Focus();
                txtFechaDesde2.IsEnabled = txtFechaHasta2.IsEnabled = true;
                txtFechaDesde3.IsEnabled = txtFechaHasta3.IsEnabled = false;
                cboTipoAgrupacionDiario.ItemsSource = EnumColecciones.colDiarioTipoOrden;
                chkSaltoHojaDiario.Visibility = Visibility.Visible;
                chkIncluirPrevisiones.Visibility = Visibility.Hidden;
                chkIncluirPrevisiones.IsChecked = false;
            }

            // Article/customer enables the second date range like customer/article, but keeps the
            // conditions tab and button visible.
            if (rbArticuloCliente.IsChecked == true)
            {
                TabOpciones.Visibility = TabArtículos.Visibility = TabClientes.Visibility = TabRepresentantes.Visibility = btnCondicion.Visibility = TabCondiciones.Visibility = Visibility.Visible;
                TabProveedores.Visibility = TabGasoil.Visibility = Visibility.Collapsed;
                TabOpciones.Focus();
                txtFechaDesde2.IsEnabled = txtFechaHasta2.IsEnabled = true;
                txtFechaDesde3.IsEnabled = txtFechaHasta3.IsEnabled = false;
                cboTipoAgrupacionDiario.ItemsSource = EnumColecciones.colDiarioTipoOrden;
                chkSaltoHojaDiario.Visibility = Visibility.Visible;
                chkIncluirPrevisiones.Visibility = Visibility.Hidden;
                chkIncluirPrevisiones.IsChecked = false;
            }

            #endregion

            #region Albaranes

            // Delivery notes enable the id filter and limit series to delivery notes. Row 8 and
            // the articles-only filter stay off here, unlike in the delivery-note journal.
            if (rbAlbaranes.IsChecked == true)
            {
                txtIdFiltro.IsEnabled = true;
                TabOpciones.Visibility = TabArtículos.Visibility = TabClientes.Visibility = TabRepresentantes.Visibility = TabCondiciones.Visibility = btnCondicion.Visibility = Visibility.Visible;
                TabProveedores.Visibility = TabGasoil.Visibility = Visibility.Collapsed;
                TabOpciones.Focus();
                txtFechaDesde2.IsEnabled = txtFechaHasta2.IsEnabled = false;
                txtFechaDesde3.IsEnabled = txtFechaHasta3.IsEnabled = false;
                cboTipoAgrupacionDiario.ItemsSource = EnumColecciones.colDiarioTipoOrden;
                chkSaltoHojaDiario.Visibility = Visibility.Visible;
                chkIncluirPrevisiones.Visibility = Visibility.Hidden;
                chkIncluirPrevisiones.IsChecked = false;
                setSeriesDisponibles(serieAlbaran:true);
            }

            #endregion

            #region Diario de albaranes

            // The delivery-note journal adds two things to the delivery-notes layout: the
            // articles-only filter, reset unchecked at the top, and journal row 8.
            if (rbDiarioAlbaranes.IsChecked == true)
            {
                txtIdFiltro.IsEnabled = true;
                TabOpciones.Visibility = TabArtículos.Visibility = TabClientes.Visibility = TabRepresentantes.Visibility = TabCondiciones.Visibility = btnCondicion.Visibility = Visibility.Visible;
                TabProveedores.Visibility = TabGasoil.Visibility = Visibility.Collapsed;
                TabOpciones.Focus();
                txtFechaDesde2.IsEnabled = txtFechaHasta2.IsEnabled = false;
                txtFechaDesde3.IsEnabled = txtFechaHasta3.IsEnabled = false;
                cboTipoAgrupacionDiario.ItemsSource = EnumColecciones.colDiarioTipoOrden;
                chkSaltoHojaDiario.Visibility = Visibility.Visible;
                chkIncluirPrevisiones.Visibility = Visibility.Hidden;
                chkIncluirPrevisiones.IsChecked = false;
                setSeriesDisponibles(serieAlbaran: true);
                chkSoloArtFiltro.IsEnabled = true;
                gridOpcionesDiario_fila8.Visibility = Visibility.Visible;
            }

            #endregion

            #region Análisis ABC de facturas

            // One block covers ABC analysis of sales invoices and of sales delivery notes. When
            // the delivery-note variant is chosen, the series block at the end of the handler runs
            // after this one and overrides its series.
            if (rbAbcFacturasVentas.IsChecked.ToBool() || rbAbcAlbaranesVentas.IsChecked.ToBool() )
            {
                gridOpcionesDiario_fila4.Visibility = Visibility.Visible;
                gridOpcionesDiario_fila5.Visibility = Visibility.Visible;
                gridOpcionesDiario_fila6.Visibility = Visibility.Visible;
                TabOpciones.Visibility = TabArtículos.Visibility = TabClientes.Visibility = TabRepresentantes.Visibility = TabCondiciones.Visibility = btnCondicion.Visibility = Visibility.Visible;
                TabProveedores.Visibility = TabGasoil.Visibility = Visibility.Collapsed;
                TabOpciones.Focus();
                txtFechaDesde2.IsEnabled = txtFechaHasta2.IsEnabled = true;
                // The third date range is enabled only while forecasts are not included. For
                // example, if the user ticked forecasts before this refresh, the range stays
                // disabled; untick it and the next refresh enables it. This depends on the handler
                // also running when that checkbox changes.
                txtFechaDesde3.IsEnabled = txtFechaHasta3.IsEnabled = !(chkIncluirPrevisiones.IsChecked.ToBool());
                // ABC reports group by the ABC sales types rather than the journal ordering list.
                cboTipoAgrupacionDiario.ItemsSource = EnumColecciones.colTipoAbcVentas;
                cboIvas.IsEnabled = false;
                grpOpcionesAlbaranes.IsEnabled = false;
                chkSaltoHojaDiario.Visibility = Visibility.Hidden;
                chkIncluirPrevisiones.Visibility = Visibility.Visible;

                // In ABC the same checkbox means group detail, not line detail, and it is ticked
                // by default. The top of the handler restores the label but not the tick.
                chkDetalleLineas.Content = "Incluir detalle grupo";
                chkDetalleLineas.IsChecked = true;

                BoxGruposArticulos.IsEnabled = true;
                BoxGruposPersonas.IsEnabled = true;
                cboPeriodosABC.IsEnabled = true;
                cboAbcOrden.IsEnabled = true;
                cboTarifaForzadaABC.IsEnabled = true;

                // Defaults the period and ordering combos to their first entry only when nothing
                // is selected. A choice the user already made survives the refresh.
                if (cboPeriodosABC.SelectedItem == null)
                {
                    cboPeriodosABC.SelectedIndex = 0;
                }
                if (cboAbcOrden.SelectedItem == null)
                {
                    cboAbcOrden.SelectedIndex = 0;
                }

                // Called after the grouping boxes are enabled, so the box that the reset collapsed
                // can be shown again when this report needs it.
                RefrescaVisibilidadBoxRepartos();
            }

            #endregion

            #region Ventas individuales por colores de la EMCS

            // EMCS colour sales only add row 7 and their own grouping list. Tabs and dates keep
            // whatever state the defaults and any earlier refresh left.
            if (rbVentasEmcsColor.IsChecked == true)
            {
                gridOpcionesDiario_fila7.Visibility = Visibility.Visible;
                cboTipoAgrupacionDiario.ItemsSource = EnumColecciones.colTipoOrdenGrupoVentasEMCS;

            }

            #endregion

            #region Registros fitosanitarios

            // The phytosanitary register uses the standard layout. Its series are set by the block
            // at the end of the handler.
            if (rbRegistroFitosanitarios.IsChecked.ToBool())
            {
                TabOpciones.Visibility = TabArtículos.Visibility = TabClientes.Visibility = TabRepresentantes.Visibility = TabCondiciones.Visibility = btnCondicion.Visibility = Visibility.Visible;
                TabProveedores.Visibility = TabGasoil.Visibility = Visibility.Collapsed;
                TabOpciones.Focus();
                txtFechaDesde2.IsEnabled = txtFechaHasta2.IsEnabled = false;
                txtFechaDesde3.IsEnabled = txtFechaHasta3.IsEnabled = false;
                cboTipoAgrupacionDiario.ItemsSource = EnumColecciones.colDiarioTipoOrden;
                chkSaltoHojaDiario.Visibility = Visibility.Visible;
                chkIncluirPrevisiones.Visibility = Visibility.Hidden;
                chkIncluirPrevisiones.IsChecked = false;
            }
            #endregion

            #region Diario de representante

            // The sales-rep journal is the only report that swaps the format combo to the
            // sales-rep formats and makes that combo visible.
            if (rbDiarioRepresentante.IsChecked == true)
            {
                TabOpciones.Visibility = TabArtículos.Visibility = TabClientes.Visibility = TabRepresentantes.Visibility = TabCondiciones.Visibility = btnCondicion.Visibility = Visibility.Visible;
                TabProveedores.Visibility = TabGasoil.Visibility = Visibility.Collapsed;
                TabOpciones.Focus();
                txtFechaDesde2.IsEnabled = txtFechaHasta2.IsEnabled = false;
                txtFechaDesde3.IsEnabled = txtFechaHasta3.IsEnabled = false;
                cboTipoAgrupacionDiario.ItemsSource = EnumColecciones.colDiarioTipoOrden;
                cboFormatoDiarioGenerico.ItemsSource = EnumColecciones.colFormatoDiarioRepresentante;
                cboFormatoDiarioGenerico.Visibility = Visibility.Visible;
                chkSaltoHojaDiario.Visibility = Visibility.Visible;
                chkIncluirPrevisiones.Visibility = Visibility.Hidden;
                chkIncluirPrevisiones.IsChecked = false;
                gridOpcionesDiario_fila8.Visibility = Visibility.Visible;

            }

            #endregion



            #region Diferencias de precio

            // Price differences use the standard layout with the default series.
            if (rbDiferenciasPrecio.IsChecked == true)
            {
                TabOpciones.Visibility = TabArtículos.Visibility = TabClientes.Visibility = TabRepresentantes.Visibility = TabCondiciones.Visibility = btnCondicion.Visibility = Visibility.Visible;
                TabProveedores.Visibility = TabGasoil.Visibility = Visibility.Collapsed;
                TabOpciones.Focus();
                txtFechaDesde2.IsEnabled = txtFechaHasta2.IsEnabled = false;
                txtFechaDesde3.IsEnabled = txtFechaHasta3.IsEnabled = false;
                cboTipoAgrupacionDiario.ItemsSource = EnumColecciones.colDiarioTipoOrden;
                chkSaltoHojaDiario.Visibility = Visibility.Visible;
                chkIncluirPrevisiones.Visibility = Visibility.Hidden;
                chkIncluirPrevisiones.IsChecked = false;

            }

            #endregion

            #region Gasoil

            // All four Gasoil reports show the Gasoil, supplier, customer and article tabs, and
            // focus the Gasoil tab. The Options, sales-rep and conditions tabs are collapsed, as
            // is the conditions button.
            if (rbArchivoGasoil.IsChecked.ToBool()
                 || rbRemesaGasoilBBVA.IsChecked.ToBool()
                 || rbContabilidadReglamentariaGasoil.IsChecked.ToBool()
                 || rbDevolucionGasoil.IsChecked.ToBool())
            {
                grpExistenciasGasOil.Visibility = Visibility.Visible;
                grpOpcionesRemesaBBVA.Visibility = Visibility.Visible;
                TabClientes.Visibility = TabProveedores.Visibility = TabGasoil.Visibility = TabArtículos.Visibility = Visibility.Visible;
                TabOpciones.Visibility = TabRepresentantes.Visibility = TabCondiciones.Visibility = btnCondicion.Visibility = Visibility.Collapsed;
                TabGasoil.Focus();
                txtFechaDesde2.IsEnabled = txtFechaHasta2.IsEnabled = false;
                txtFechaDesde3.IsEnabled = txtFechaHasta3.IsEnabled = false;
                cboTipoAgrupacionDiario.ItemsSource = EnumColecciones.colDiarioTipoOrden;
                chkSaltoHojaDiario.Visibility = Visibility.Visible;
                chkIncluirPrevisiones.Visibility = Visibility.Hidden;
                chkIncluirPrevisiones.IsChecked = false;

                // Refunds take the Gasoil layout above and then hide the stock group, the BBVA
                // remittance options and the supplier tab, so the order of these two steps
                // matters.
                if (rbDevolucionGasoil.IsChecked.ToBool())
                {
                    grpExistenciasGasOil.Visibility = Visibility.Collapsed;
                    grpOpcionesRemesaBBVA.Visibility = Visibility.Collapsed;
                    TabProveedores.Visibility = Visibility.Collapsed;
                }
            }

            #endregion

            #region PedidosVenta

            // Sales orders and sales quotes only change the available series. The rest of the form
            // keeps its defaults and any earlier state.
            if (rbPedidosVenta.IsChecked == true)
            {
                setSeriesDisponibles(seriePedidoVenta: true);
            }

            #endregion

            #region PresupuestosVenta

            if (rbPresupuestosVenta.IsChecked == true)
            {
                setSeriesDisponibles(seriePresupuestoVenta: true);
            }

            #endregion

            #region DiarioPedidosVenta

            // The sales-order journal also shows row 8, like the other journal-style reports.
            if (rbDiarioPedidosVenta.IsChecked == true)
            {
                setSeriesDisponibles(
                    seriePedidoVenta: true);
                gridOpcionesDiario_fila8.Visibility = Visibility.Visible;
            }

            #endregion

            #region DiarioContratosVenta


            // The sales-contract journal limits series to sales contracts and shows row 8.
            if (rbDiarioContratosVenta.IsChecked == true)
            {
                setSeriesDisponibles(serieContratoVenta: true);
                gridOpcionesDiario_fila8.Visibility = Visibility.Visible;
            }

            #endregion

            #region Series ABC de albaranes y fitosanitarios

            // This runs last, so for ABC delivery notes it replaces the series chosen by the ABC
            // block. The phytosanitary register gets its series here too.
            if (rbAbcAlbaranesVentas.IsChecked == true || rbRegistroFitosanitarios.IsChecked==true)
            {
                setSeriesDisponibles(true,false, true);
            }

            #endregion

            // Calls the lost-focus handlers of both date fields directly, with no sender or event
            // data. This reruns their date logic against the form as just reconfigured, without
            // needing a real focus change.
            TxtFechaDesde_OnLostFocus(null, null);
            TxtFechaHasta_OnLostFocus(null, null);
        }
        #endregion
    }
}
