/*
 * Reconfigures the production report options form whenever the selected report changes. A single
 * handler reads which report radio button is checked and shows or hides the filter panels, tag
 * selectors and grouping controls for that report. Each call first resets shared state: it
 * unchecks and disables the envase ordering option and restores the OP start-date captions. It
 * then applies the layout of the checked option. Most branches return once their layout is set, so
 * the order of the checks decides which layout ends up applied if more than one tested option
 * reads as checked. The daily production report branch also fills both date fields with the
 * previous working day.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Infragistics.Documents.Excel;
using Infragistics.Documents.Excel.Serialization;
using Solrelor.UOWClient.Interfaces;
using CalreNix;
using Solrelor.Globals;
using Solrelor.Client.ClientManual;
using CalreNix.DTOs;
using Infragistics.Windows.Editors;
using System.Windows.Markup;
using Solrelor.Domain.Services;
using Solrelor.Domain.Models;
using System.Collections.Generic;
using Solrelor.Domain.Entities;
using Solrelor.Globals.Contratos.Interfases;
using Solrelor.Domain.Models.Remesas;
using Solrelor.Domain.Queries;
using Solrelor.Domain.Utils;
using Solrelor.Exceptions;
using System.ServiceModel;
using Aplicacion.Domain.ContratosDominio;
using System.Windows.Media.TextFormatting;
using Solrelor.Globals.Interfaces;
using Application = System.Windows.Application;
using Solrelor.Domain.Queries.Eventos;
using Infragistics.Controls.Editors;
using Aplicacion.Controls;
using Globales;


namespace Aplicacion.Views
{
    /// <summary>
    /// Interaction logic for ctlInformesProduccion.xaml
    /// </summary>
    public partial class ctlInformesProduccion : UserControl, IFormControl, IFormControlBarraPrincipal
    {
        /// <summary>
        /// Has the RoutedEventHandler shape, but neither sender nor e is read. Any call therefore
        /// rebuilds the layout purely from the current IsChecked states of the radio buttons, so it
        /// can be run again at any time to bring the panels in line with the selection.
        /// </summary>
        private void RefrescaOpcionCheckeada(object sender, RoutedEventArgs e)
        {
            // grpGruposArticulos serves as a readiness check: while it is still null the whole
            // method does nothing. WPF can raise Checked for a radio button declared as checked in
            // XAML while InitializeComponent is still running, before later named fields are
            // assigned, and the handler would otherwise reach null controls.
            if (this.grpGruposArticulos != null)
            {
                // Runs on every call before any branch. The envase ordering option is unchecked
                // and disabled, and only the rbSellosUtilizados branch enables it again, so it
                // cannot stay selected once another report is chosen.
                this.rbOrdenEnvase.IsChecked = false;
                this.rbOrdenEnvase.IsEnabled = false;
                // The OP start-date captions are restored here on every call because the
                // rbInformeProduccionDiario branch replaces them with generic ones. Without this
                // reset, switching from that report to any other would keep the generic captions.
                this.grpFechasInicioPrev.Header = "Fechas inicio OP";
                this.lblFechaDesde.Content = "Desde fecha inicio";
                this.lblFechaHasta.Content = "Hasta fecha inicio";
                // rbInformeProduccionDiario layout: only the start-date group is shown, and both
                // ends of its range are prefilled with one day. This branch does not return, so
                // the checks below still run; they change nothing further unless one of their
                // options also reads as checked.
                if (this.rbInformeProduccionDiario.IsChecked.ToBool())
                {
                    // The default day is derived from the current local date and time. The time of
                    // day is kept, not cleared to midnight, in the value handed to both date
                    // editors.
                    DateTime lastWorkDay = DateTime.Now;

                    // Si es lunes (1), retrocede 3 días (viernes)
                    // Si es domingo (0) o cualquier otro día, retrocede 1 día
                    if (lastWorkDay.DayOfWeek == DayOfWeek.Monday)
                    {
                        // Worked example: on a Monday, subtracting three days gives the previous
                        // Friday, so Saturday and Sunday are skipped.
                        lastWorkDay = lastWorkDay.AddDays(-3);
                    }
                    else
                    {
                        // Every other day steps back exactly one: Tuesday gives Monday, Saturday
                        // gives Friday and Sunday gives Saturday. Only Monday gets the weekend
                        // skip.
                        lastWorkDay = DateTime.Now.AddDays(-1);
                    }
                    // Both ends of the range receive the same value, so the default range covers a
                    // single day.
                    this.txtFechaDesde.Value = lastWorkDay;
                    this.txtFechaHasta.Value = lastWorkDay;
                    // Hidden rather than Collapsed is used throughout. In WPF a Hidden element
                    // still reserves its layout space, so the remaining panels keep their
                    // positions when options change.
                    this.grpAgrupacion.Visibility = Visibility.Hidden;
                    this.chkDetalleVisible.Visibility = Visibility.Hidden;
                    this.grpCentros.Visibility = Visibility.Hidden;
                    this.grpGruposArticulos.Visibility = Visibility.Hidden;
                    // Overrides the OP start-date captions set above with plain date captions, so
                    // in this report the single visible date group reads as a general date range.
                    this.grpFechasInicioPrev.Header = "Fechas ";
                    this.lblFechaDesde.Content = "Desde fecha";
                    this.lblFechaHasta.Content = "Hasta fecha";
                    this.grpCentros.Visibility = Visibility.Hidden;
                    this.grpDOs.Visibility = Visibility.Hidden;
                    this.grpGruposArticulos.Visibility = Visibility.Hidden;
                    this.grpExcelProduccion.Visibility = Visibility.Hidden;
                    this.grpFechaListado.Visibility = Visibility.Hidden;
                    this.grpOperarios.Visibility = Visibility.Hidden;
                    // Of all the elements this branch sets, the start-date group is the only one
                    // left visible. Every other group, the detail check box and both tag selectors
                    // are hidden.
                    this.grpFechasInicioPrev.Visibility = Visibility.Visible;
                    this.grpFechasFinPrev.Visibility = Visibility.Hidden;
                    this.grpFechasFinReal.Visibility = Visibility.Hidden;
                    this.grpFechasOperaciones.Visibility = Visibility.Hidden;
                    this.grpSeries.Visibility = Visibility.Hidden;
                    this.grpDocumentos.Visibility = Visibility.Hidden;
                    this.grpOrden.Visibility = Visibility.Hidden;
                    this.grpAgrupacion.Visibility = Visibility.Hidden;
                    this.chkDetalleVisible.Visibility = Visibility.Hidden;
                    this.grpMeses.Visibility = Visibility.Hidden;
                    this.grpEstadosOperaciones.Visibility = Visibility.Hidden;
                    this.UCArticulosTags.Visibility = Visibility.Hidden;
                    this.UCPersonasTags.Visibility= Visibility.Hidden;
                }
                // rbDiarioProduccion layout: it shows centres, DOs, article groups, the three OP
                // date groups, series, documents, ordering, grouping, the detail check box and
                // both tag selectors. This branch has no return either, so control falls through
                // to the remaining checks.
                if (this.rbDiarioProduccion.IsChecked.GetValueOrDefault())
                {
                    this.grpCentros.Visibility = Visibility.Visible;
                    this.grpDOs.Visibility = Visibility.Visible;
                    this.grpGruposArticulos.Visibility = Visibility.Visible;
                    this.grpExcelProduccion.Visibility = Visibility.Hidden;
                    this.grpFechaListado.Visibility = Visibility.Hidden;
                    this.grpOperarios.Visibility = Visibility.Hidden;
                    this.grpFechasInicioPrev.Visibility = Visibility.Visible;
                    this.grpFechasFinPrev.Visibility = Visibility.Visible;
                    this.grpFechasFinReal.Visibility = Visibility.Visible;
                    this.grpFechasOperaciones.Visibility = Visibility.Hidden;
                    this.grpSeries.Visibility = Visibility.Visible;
                    this.grpDocumentos.Visibility = Visibility.Visible;
                    this.grpOrden.Visibility = Visibility.Visible;
                    this.grpAgrupacion.Visibility = Visibility.Visible;
                    this.chkDetalleVisible.Visibility = Visibility.Visible;
                    this.grpMeses.Visibility = Visibility.Hidden;
                    this.grpEstadosOperaciones.Visibility = Visibility.Hidden;
                    this.UCArticulosTags.Visibility = Visibility.Visible;
                    this.UCPersonasTags.Visibility = Visibility.Visible;
                }
                // rbSellosUtilizados shows the same panel set as rbDiarioProduccion. The one
                // difference is that the envase ordering option, disabled at the top of every
                // call, is enabled again here.
                if (this.rbSellosUtilizados.IsChecked.GetValueOrDefault())
                {
                    // The option is only enabled, not checked, so choosing envase ordering is left
                    // to the user.
                    rbOrdenEnvase.IsEnabled = true;
                    this.grpCentros.Visibility = Visibility.Visible;
                    this.grpDOs.Visibility = Visibility.Visible;
                    this.grpGruposArticulos.Visibility = Visibility.Visible;
                    this.grpExcelProduccion.Visibility = Visibility.Hidden;
                    this.grpFechaListado.Visibility = Visibility.Hidden;
                    this.grpOperarios.Visibility = Visibility.Hidden;
                    this.grpFechasInicioPrev.Visibility = Visibility.Visible;
                    this.grpFechasFinPrev.Visibility = Visibility.Visible;
                    this.grpFechasFinReal.Visibility = Visibility.Visible;
                    this.grpFechasOperaciones.Visibility = Visibility.Hidden;
                    this.grpSeries.Visibility = Visibility.Visible;
                    this.grpDocumentos.Visibility = Visibility.Visible;
                    this.grpOrden.Visibility = Visibility.Visible;
                    this.grpAgrupacion.Visibility = Visibility.Visible;
                    this.chkDetalleVisible.Visibility = Visibility.Visible;
                    this.grpMeses.Visibility = Visibility.Hidden;
                    this.grpEstadosOperaciones.Visibility = Visibility.Hidden;
                    this.UCArticulosTags.Visibility = Visibility.Visible;
                    this.UCPersonasTags.Visibility = Visibility.Visible;
                    // Returning here ends the chain, so none of the later option checks can
                    // overwrite this layout. The returns in the following branches work the same
                    // way.
                    return;
                }

                // rbDiarioTraspasos uses the rbDiarioProduccion panel set, except that the DOs
                // group is hidden.
                if (this.rbDiarioTraspasos.IsChecked.GetValueOrDefault())
                {
                    this.grpCentros.Visibility = Visibility.Visible;
                    this.grpDOs.Visibility = Visibility.Hidden;
                    this.grpGruposArticulos.Visibility = Visibility.Visible;
                    this.grpExcelProduccion.Visibility = Visibility.Hidden;
                    this.grpFechaListado.Visibility = Visibility.Hidden;
                    this.grpOperarios.Visibility = Visibility.Hidden;
                    this.grpFechasInicioPrev.Visibility = Visibility.Visible;
                    this.grpFechasFinPrev.Visibility = Visibility.Visible;
                    this.grpFechasFinReal.Visibility = Visibility.Visible;
                    this.grpFechasOperaciones.Visibility = Visibility.Hidden;
                    this.grpSeries.Visibility = Visibility.Visible;
                    this.grpDocumentos.Visibility = Visibility.Visible;
                    this.grpOrden.Visibility = Visibility.Visible;
                    this.grpAgrupacion.Visibility = Visibility.Visible;
                    this.chkDetalleVisible.Visibility = Visibility.Visible;
                    this.grpMeses.Visibility = Visibility.Hidden;
                    this.grpEstadosOperaciones.Visibility = Visibility.Hidden;
                    this.UCArticulosTags.Visibility = Visibility.Visible;
                    this.UCPersonasTags.Visibility = Visibility.Visible;
                    return;
                }
                // rbFichasOP keeps the rbDiarioProduccion filters, but hides ordering, grouping
                // and the detail check box.
                if (this.rbFichasOP.IsChecked.GetValueOrDefault())
                {
                 
                    this.grpCentros.Visibility = Visibility.Visible;
                    this.grpDOs.Visibility = Visibility.Visible;
                    this.grpGruposArticulos.Visibility = Visibility.Visible;
                    this.grpExcelProduccion.Visibility = Visibility.Hidden;
                    this.grpFechaListado.Visibility = Visibility.Hidden;
                    this.grpOperarios.Visibility = Visibility.Hidden;
                    this.grpFechasInicioPrev.Visibility = Visibility.Visible;
                    this.grpFechasFinPrev.Visibility = Visibility.Visible;
                    this.grpFechasFinReal.Visibility = Visibility.Visible;
                    this.grpFechasOperaciones.Visibility = Visibility.Hidden;
                    this.grpSeries.Visibility = Visibility.Visible;
                    this.grpDocumentos.Visibility = Visibility.Visible;
                    this.grpOrden.Visibility = Visibility.Hidden;
                    this.grpAgrupacion.Visibility = Visibility.Hidden;
                    this.chkDetalleVisible.Visibility = Visibility.Hidden;
                    this.grpMeses.Visibility = Visibility.Hidden;
                    this.grpEstadosOperaciones.Visibility = Visibility.Hidden;
                    this.UCArticulosTags.Visibility = Visibility.Visible;
                    this.UCPersonasTags.Visibility = Visibility.Visible;
                    return;
                }
                // The two cost options return without touching any visibility, so the panels stay
                // as the previously applied layout left them. Only the reset at the top takes
                // effect: envase ordering is disabled and the OP start-date captions are restored.
                if (this.rbDiarioGestionCostes.IsChecked.GetValueOrDefault())
                {
                    return;
                }
                // Same behaviour as rbDiarioGestionCostes: the earlier layout is left in place.
                if (this.rbFichasCostesOP.IsChecked.GetValueOrDefault())
                {
                    return;
                }
                // rbMuestrasPesos hides every filter except the start-date group. That group shows
                // the OP start-date captions, because the reset at the top undoes the relabelling
                // done by the daily report branch.
                if (this.rbMuestrasPesos.IsChecked.GetValueOrDefault())
                {
                    this.grpCentros.Visibility = Visibility.Hidden;
                    this.grpDOs.Visibility = Visibility.Hidden;
                    this.grpGruposArticulos.Visibility = Visibility.Hidden;
                    this.grpExcelProduccion.Visibility = Visibility.Hidden;
                    this.grpFechaListado.Visibility = Visibility.Hidden;
                    this.grpOperarios.Visibility = Visibility.Hidden;
                    this.grpFechasInicioPrev.Visibility = Visibility.Visible;
                    this.grpFechasFinPrev.Visibility = Visibility.Hidden;
                    this.grpFechasFinReal.Visibility = Visibility.Hidden;
                    this.grpFechasOperaciones.Visibility = Visibility.Hidden;
                    this.grpSeries.Visibility = Visibility.Hidden;
                    this.grpDocumentos.Visibility = Visibility.Hidden;
                    this.grpOrden.Visibility = Visibility.Hidden;
                    this.grpAgrupacion.Visibility = Visibility.Hidden;
                    this.chkDetalleVisible.Visibility = Visibility.Hidden;
                    this.grpMeses.Visibility = Visibility.Hidden;
                    this.grpEstadosOperaciones.Visibility = Visibility.Hidden;
                    this.UCArticulosTags.Visibility = Visibility.Hidden;
                    this.UCPersonasTags.Visibility = Visibility.Hidden;
                    return;
                }
                // rbPesos applies exactly the same layout as rbMuestrasPesos.
                if (this.rbPesos.IsChecked.GetValueOrDefault())
                {
                    this.grpCentros.Visibility = Visibility.Hidden;
                    this.grpDOs.Visibility = Visibility.Hidden;
                    this.grpGruposArticulos.Visibility = Visibility.Hidden;
                    this.grpExcelProduccion.Visibility = Visibility.Hidden;
                    this.grpFechaListado.Visibility = Visibility.Hidden;
                    this.grpOperarios.Visibility = Visibility.Hidden;
                    this.grpFechasInicioPrev.Visibility = Visibility.Visible;
                    this.grpFechasFinPrev.Visibility = Visibility.Hidden;
                    this.grpFechasFinReal.Visibility = Visibility.Hidden;
                    this.grpFechasOperaciones.Visibility = Visibility.Hidden;
                    this.grpSeries.Visibility = Visibility.Hidden;
                    this.grpDocumentos.Visibility = Visibility.Hidden;
                    this.grpOrden.Visibility = Visibility.Hidden;
                    this.grpAgrupacion.Visibility = Visibility.Hidden;
                    this.chkDetalleVisible.Visibility = Visibility.Hidden;
                    this.grpMeses.Visibility = Visibility.Hidden;
                    this.grpEstadosOperaciones.Visibility = Visibility.Hidden;
                    this.UCArticulosTags.Visibility = Visibility.Hidden;
                    this.UCPersonasTags.Visibility = Visibility.Hidden;
                    return;
                }
                // rbExcelProd shows no date group at all. The Excel production panel appears
                // together with centres, article groups, ordering, grouping and the detail check
                // box, while both tag selectors are hidden.
                if (this.rbExcelProd.IsChecked.GetValueOrDefault())
                {
                    this.grpCentros.Visibility = Visibility.Visible;
                    this.grpDOs.Visibility = Visibility.Hidden;
                    this.grpGruposArticulos.Visibility = Visibility.Visible;
                    // grpExcelProduccion is made visible only in this branch; every other branch
                    // hides it.
                    this.grpExcelProduccion.Visibility = Visibility.Visible;
                    this.grpFechaListado.Visibility = Visibility.Hidden;
                    this.grpOperarios.Visibility = Visibility.Hidden;
                    this.grpFechasInicioPrev.Visibility = Visibility.Hidden;
                    this.grpFechasFinPrev.Visibility = Visibility.Hidden;
                    this.grpFechasFinReal.Visibility = Visibility.Hidden;
                    this.grpFechasOperaciones.Visibility = Visibility.Hidden;
                    this.grpSeries.Visibility = Visibility.Hidden;
                    this.grpDocumentos.Visibility = Visibility.Hidden;
                    this.grpOrden.Visibility = Visibility.Visible;
                    this.grpAgrupacion.Visibility = Visibility.Visible;
                    this.chkDetalleVisible.Visibility = Visibility.Visible;
                    this.grpMeses.Visibility = Visibility.Hidden;
                    this.grpEstadosOperaciones.Visibility = Visibility.Hidden;
                    this.UCArticulosTags.Visibility = Visibility.Hidden;
                    this.UCPersonasTags.Visibility = Visibility.Hidden;
                    return;
                }
                // rbParteTrabajoPendiente swaps the OP date groups for the listing-date and
                // operations-date groups. The operator group is the only other visible filter.
                if (this.rbParteTrabajoPendiente.IsChecked.GetValueOrDefault())
                {
                    this.grpCentros.Visibility = Visibility.Hidden;
                    this.grpDOs.Visibility = Visibility.Hidden;
                    this.grpGruposArticulos.Visibility = Visibility.Hidden;
                    this.grpExcelProduccion.Visibility = Visibility.Hidden;
                    // grpFechaListado is shown only by this branch; all other branches hide it.
                    this.grpFechaListado.Visibility = Visibility.Visible;
                    this.grpOperarios.Visibility = Visibility.Visible;
                    this.grpFechasInicioPrev.Visibility = Visibility.Hidden;
                    this.grpFechasFinPrev.Visibility = Visibility.Hidden;
                    this.grpFechasFinReal.Visibility = Visibility.Hidden;
                    this.grpFechasOperaciones.Visibility = Visibility.Visible;
                    this.grpSeries.Visibility = Visibility.Hidden;
                    this.grpDocumentos.Visibility = Visibility.Hidden;
                    this.grpOrden.Visibility = Visibility.Hidden;
                    this.grpAgrupacion.Visibility = Visibility.Hidden;
                    this.chkDetalleVisible.Visibility = Visibility.Hidden;
                    this.grpMeses.Visibility = Visibility.Hidden;
                    this.grpEstadosOperaciones.Visibility = Visibility.Hidden;
                    this.UCArticulosTags.Visibility = Visibility.Hidden;
                    this.UCPersonasTags.Visibility= Visibility.Hidden;
                    return;
                }
                // rbDiarioProduccionOperaciones shows the same panel set as rbDiarioProduccion,
                // but unlike that branch it returns, so no later check runs.
                if (this.rbDiarioProduccionOperaciones.IsChecked.GetValueOrDefault())
                {
                    this.grpCentros.Visibility = Visibility.Visible;
                    this.grpDOs.Visibility = Visibility.Visible;
                    this.grpGruposArticulos.Visibility = Visibility.Visible;
                    this.grpExcelProduccion.Visibility = Visibility.Hidden;
                    this.grpFechaListado.Visibility = Visibility.Hidden;
                    this.grpOperarios.Visibility = Visibility.Hidden;
                    this.grpFechasInicioPrev.Visibility = Visibility.Visible;
                    this.grpFechasFinPrev.Visibility = Visibility.Visible;
                    this.grpFechasFinReal.Visibility = Visibility.Visible;
                    this.grpFechasOperaciones.Visibility = Visibility.Hidden;
                    this.grpSeries.Visibility = Visibility.Visible;
                    this.grpDocumentos.Visibility = Visibility.Visible;
                    this.grpOrden.Visibility = Visibility.Visible;
                    this.grpAgrupacion.Visibility = Visibility.Visible;
                    this.chkDetalleVisible.Visibility = Visibility.Visible;
                    this.grpMeses.Visibility = Visibility.Hidden;
                    this.grpEstadosOperaciones.Visibility = Visibility.Hidden;
                    this.UCArticulosTags.Visibility = Visibility.Visible;
                    this.UCPersonasTags.Visibility = Visibility.Visible;
                    return;
                }
                // rbFichaMarcajesOperario has the widest layout. Besides the rbDiarioProduccion
                // filters it shows operators, the operations-date group and the operation-states
                // group, but it hides ordering, grouping and the detail check box.
                if (this.rbFichaMarcajesOperario.IsChecked.GetValueOrDefault())
                {
                    this.grpCentros.Visibility = Visibility.Visible;
                    this.grpDOs.Visibility = Visibility.Visible;
                    this.grpGruposArticulos.Visibility = Visibility.Visible;
                    this.grpExcelProduccion.Visibility = Visibility.Hidden;
                    this.grpFechaListado.Visibility = Visibility.Hidden;
                    this.grpOperarios.Visibility = Visibility.Visible;
                    this.grpFechasInicioPrev.Visibility = Visibility.Visible;
                    this.grpFechasFinPrev.Visibility = Visibility.Visible;
                    this.grpFechasFinReal.Visibility = Visibility.Visible;
                    this.grpFechasOperaciones.Visibility = Visibility.Visible;
                    this.grpSeries.Visibility = Visibility.Visible;
                    this.grpDocumentos.Visibility = Visibility.Visible;
                    this.grpOrden.Visibility = Visibility.Hidden;
                    this.grpAgrupacion.Visibility = Visibility.Hidden;
                    this.chkDetalleVisible.Visibility = Visibility.Hidden;
                    this.grpMeses.Visibility = Visibility.Hidden;
                    // This is the only branch that shows grpEstadosOperaciones; every other
                    // branch, the daily report included, hides it.
                    this.grpEstadosOperaciones.Visibility = Visibility.Visible;
                    this.UCArticulosTags.Visibility = Visibility.Visible;
                    this.UCPersonasTags.Visibility= Visibility.Visible;
                    return;
                }
                // rbHojaMensualOperario filters by centre, operator and month only. No date-range
                // group is shown, and grpMeses takes their place.
                if (this.rbHojaMensualOperario.IsChecked.GetValueOrDefault())
                {
                    this.grpCentros.Visibility = Visibility.Visible;
                    this.grpDOs.Visibility = Visibility.Hidden;
                    this.grpGruposArticulos.Visibility = Visibility.Hidden;
                    this.grpExcelProduccion.Visibility = Visibility.Hidden;
                    this.grpFechaListado.Visibility = Visibility.Hidden;
                    this.grpOperarios.Visibility = Visibility.Visible;
                    this.grpFechasInicioPrev.Visibility = Visibility.Hidden;
                    this.grpFechasFinPrev.Visibility = Visibility.Hidden;
                    this.grpFechasFinReal.Visibility = Visibility.Hidden;
                    this.grpFechasOperaciones.Visibility = Visibility.Hidden;
                    this.grpSeries.Visibility = Visibility.Hidden;
                    this.grpDocumentos.Visibility = Visibility.Hidden;
                    this.grpOrden.Visibility = Visibility.Hidden;
                    this.grpAgrupacion.Visibility = Visibility.Hidden;
                    this.chkDetalleVisible.Visibility = Visibility.Hidden;
                    // This is the only branch that makes grpMeses visible.
                    this.grpMeses.Visibility = Visibility.Visible;
                    this.grpEstadosOperaciones.Visibility = Visibility.Hidden;
                    this.UCArticulosTags.Visibility = Visibility.Hidden;
                    this.UCPersonasTags.Visibility = Visibility.Hidden;
                    return;
                }
                // rbFichatecnicaPesosOP repeats the rbPesos layout. As the last check it needs no
                // return. If it is not checked and no earlier branch returned, the method ends
                // with whatever layout the earlier checks set.
                if (this.rbFichatecnicaPesosOP.IsChecked.GetValueOrDefault())
                {
                    this.grpCentros.Visibility = Visibility.Hidden;
                    this.grpDOs.Visibility = Visibility.Hidden;
                    this.grpGruposArticulos.Visibility = Visibility.Hidden;
                    this.grpExcelProduccion.Visibility = Visibility.Hidden;
                    this.grpFechaListado.Visibility = Visibility.Hidden;
                    this.grpOperarios.Visibility = Visibility.Hidden;
                    this.grpFechasInicioPrev.Visibility = Visibility.Visible;
                    this.grpFechasFinPrev.Visibility = Visibility.Hidden;
                    this.grpFechasFinReal.Visibility = Visibility.Hidden;
                    this.grpFechasOperaciones.Visibility = Visibility.Hidden;
                    this.grpSeries.Visibility = Visibility.Hidden;
                    this.grpDocumentos.Visibility = Visibility.Hidden;
                    this.grpOrden.Visibility = Visibility.Hidden;
                    this.grpAgrupacion.Visibility = Visibility.Hidden;
                    this.chkDetalleVisible.Visibility = Visibility.Hidden;
                    this.grpMeses.Visibility = Visibility.Hidden;
                    this.grpEstadosOperaciones.Visibility = Visibility.Hidden;
                    this.UCArticulosTags.Visibility = Visibility.Hidden;
                    this.UCPersonasTags.Visibility = Visibility.Hidden;
                }
         }
        }
    }
}
