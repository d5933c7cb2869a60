/*
 * Prints the inventory report picked by the control's radio buttons. It reads the option controls
 * into an InventarioParametros object, takes the report lines held by Model, and turns both into a
 * dictionary with ImpresionInventarioBehavior. An ImpresorDocumentos built from that dictionary
 * prints it. The branches are tried in order: situation, inventory (weights, full or simple),
 * movements, lots, stock detail per warehouse, and finally the extract. Each condition also
 * requires lines, so a report with no lines falls through to the later tests, and the final branch
 * prints the extract whenever ExtractoLineas has lines. When the grid hides rows, the user picks
 * Yes for only the visible rows, No for all of them, or Cancel to print nothing.
 */
using Aplicacion.Clases;
using Aplicacion.Model;
using Aplicacion.Views.Impresion;
using BelteFen;
using CalreNix;
using Globales;
using Infragistics.Documents.Excel;
using Infragistics.Windows.Editors;
using Infragistics.Windows.Reporting;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Controls.Charts;
using Infragistics.Windows.DockManager.Events;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Documents;

namespace Aplicacion.Views
{
    /// <summary>
    /// Lógica de interacción para ctlInformesInventario.xaml
    /// </summary>
    public partial class ctlInformesInventario : UserControl, IFormControlBarraPrincipal, GlobalesClientes.IMenuAccesosDirectos
    {

        /// <summary>
        /// Handles the print command. Every branch except lots builds its parameters from the same
        /// shared option controls. Only the grid, the model list and the report type change between
        /// branches.
        /// </summary>
        public void Imprimir(object sender, ExecutedRoutedEventArgs e)
        {

            // Situation report, taken only when the option is checked and the model holds at least
            // one situation line. With no lines, control moves on to the next tests.
            if (rbInventarioSituación.IsChecked.GetValueOrDefault(false) && Model.InventarioSituacionLineas.Count > 0)
            {
                // The combo value is boxed, so only a boxed byte passes the check; any other
                // value, including null or a boxed int such as 2, gives grouping type 0.
                var tipoGrupo = (cboTipoAgrupacion.Value is byte ? (byte)cboTipoAgrupacion.Value : (byte)0);
                var saltoHoja = chkSaltoHojaCentro.IsChecked.GetValueOrDefault(false);
                var titulo = txtTitulo.Text;
                var imprimirUsuario = chkImprimirUsuario.IsChecked.GetValueOrDefault(false);
                var imprimirFecha = chkImprimirFecha.IsChecked.GetValueOrDefault(false);
                // Starts as the model's own list. It is only reassigned, never changed, when the
                // user asks for the filtered rows.
                var lineasInventarioSituacion = Model.InventarioSituacionLineas;

                // The valuation code comes from the ColCombo item selected in the valuation combo.
                var valoracionInventario = (cboInventarioValoracion.SelectedItem as BelteFen.ColCombo).byteCodigo;

                InventarioParametros paramsInform = new InventarioParametros { TipoGrupo = tipoGrupo
                                                                                , SaltoHoja = saltoHoja
                                                                                , Titulo = titulo
                                                                                , ImprimirUsuario = imprimirUsuario
                                                                                , ImprimirFecha = imprimirFecha
                                                                                , InventarioValoracion = valoracionInventario
                };


                // Fewer viewable records than model lines means a grid filter is hiding rows. For
                // example, with 120 lines and 45 visible rows, the user is asked which set to
                // print.
                if (xamDataGridInventarioSituacion.ViewableRecords.Count < Model.InventarioSituacionLineas.Count)
                {
                    var informeReducido = MessageBox.Show("¿Mostrar sólo la información filtrada en el grid?", "Información", MessageBoxButton.YesNoCancel);
                    if (informeReducido == MessageBoxResult.Cancel)
                    {
                        // Cancel leaves before any dictionary is built or anything is printed.
                        return;
                    }

                    if (informeReducido == MessageBoxResult.Yes)
                    {
                        // Keeps only DataRecord entries from the viewable records, then only data
                        // items of type V_estoc_articulo, and copies them into a new list.
                        lineasInventarioSituacion = xamDataGridInventarioSituacion.ViewableRecords.OfType<DataRecord>().Select(dataRecord => dataRecord.DataItem).OfType<V_estoc_articulo>().ToList();
                    }

                }


                // Turns the chosen lines and the parameters into the dictionary that the situation
                // print layout consumes.
                var dictTest = ImpresionInventarioBehavior.GetDictionaryInformeSituacion(
                                lineasInventarioSituacion,
                                paramsInform);

                // The behavior enum tells the printer which layout to use for the dictionary;
                // Imprimir then starts the print.
                var imp = new Impresion.ImpresorDocumentos(Impresion.TipoImpresionBehaviorEnum.InventarioSituacion, dictTest);
                imp.Imprimir();
            }
            else
            if ((rbInventarioPesos.IsChecked.GetValueOrDefault(false) || rbInventario.IsChecked.GetValueOrDefault(false) || rbInventarioSimple.IsChecked.ToBool()) && Model.InventarioCampos.Lineas.Count > 0)
            {
                // Shared branch for the weights, full and simple inventory reports. It is entered
                // when any of those three options is checked and InventarioCampos has lines.
                var campos = Model.InventarioCampos;
                // ToList takes a copy, so replacing it with the filtered rows later never touches
                // the model's collection.
                var lineas = Model.InventarioCampos.Lineas.ToList();
                // Flattens every line's ListEntradasSalidas into one list of lots. For example,
                // lines with 2, 0 and 4 entries give 6 lots.
                var listaLotes = Model.InventarioCampos.Lineas.Select(x => x.ListEntradasSalidas).SelectMany(x => x).ToList();

                var tipoGrupo = (cboTipoAgrupacion.Value is byte ? (byte)cboTipoAgrupacion.Value : (byte)0);
                var saltoHoja = chkSaltoHojaCentro.IsChecked.GetValueOrDefault(false);
                var titulo = txtTitulo.Text;
                var imprimirUsuario = chkImprimirUsuario.IsChecked.GetValueOrDefault(false);
                var imprimirFecha = chkImprimirFecha.IsChecked.GetValueOrDefault(false);
                var imprimirLotes = chkIncluirLotes.IsChecked.GetValueOrDefault(false);
                // Computed before any dialog, comparing visible rows against all inventory lines.
                var conSeleccion = xamDataGridInventario.ViewableRecords.Count < Model.InventarioCampos.Lineas.Count;
                // Defaults to No so that the level reprint further down treats the lines as
                // unfiltered when no dialog was shown.
                var informeReducido = MessageBoxResult.No;

                var valoracionInventario = (cboInventarioValoracion.SelectedItem as BelteFen.ColCombo).byteCodigo;



                // A start date equal to the SQL Server minimum date or DateTime.MinValue means no
                // lower bound and prints as an empty string. The end date is handled the same way
                // against the maximums. Any other date is formatted with ToShortDateString in the
                // current culture.
                InventarioParametros paramsInform = new InventarioParametros { TipoGrupo = tipoGrupo
                                                                                , SaltoHoja = saltoHoja
                                                                                , Titulo = titulo
                                                                                , ImprimirUsuario = imprimirUsuario
                                                                                , ImprimirFecha = imprimirFecha
                                                                                , FechaInicioString = campos.FechaInicio == System.Data.SqlTypes.SqlDateTime.MinValue.ToDateTime()
                                                                                                            || campos.FechaInicio == DateTime.MinValue ? ""
                                                                                                                        : campos.FechaInicio.ToShortDateString()
                                                                                , FechaFinString = campos.FechaFin == System.Data.SqlTypes.SqlDateTime.MaxValue.ToDateTime()
                                                                                                            || campos.FechaFin == DateTime.MaxValue ? ""
                                                                                                                        : campos.FechaFin.ToShortDateString()
                                                                                 , SaldoInicial = Model.SaldoInicial
                                                                                 , IncluirLotes = imprimirLotes
                                                                                 , InventarioValoracion = valoracionInventario
                                                                                 , MostrarNivel1 = chkNivel1.IsChecked.GetValueOrDefault()
                                                                                , MostrarNivel2 = chkNivel2.IsChecked.GetValueOrDefault()
                                                                                , MostrarNivel3 = chkNivel3.IsChecked.GetValueOrDefault()
                                                                                , MostrarNivel4 = chkNivel4.IsChecked.GetValueOrDefault()
                                                                                , MostrarNivel5 = chkNivel5.IsChecked.GetValueOrDefault()
                                                                                , MostrarNivelFinal = chkNivelfinal.IsChecked.ToBool()
                                                                                , NumeroDecimalesImporte = lngNumDecimales.Value.ToInt()
                                                                                , NumeroDecimalesPrecio = lngNumDecimalesPrecio.Value.ToInt()
                                                                                , NumeroDecimalesCantidad = lngNumDecimalesCantidad.Value.ToInt()
                };

                // At least one of these three options is checked, because the branch condition
                // required it. The first match sets the report type.
                if (rbInventario.IsChecked.GetValueOrDefault(false))
                {
                    paramsInform.TipoInforme = TipoInformeInventarioEnum.Inventario;
                }
                else if (rbInventarioPesos.IsChecked.GetValueOrDefault(false))
                {
                    paramsInform.TipoInforme = TipoInformeInventarioEnum.InventarioPesos;
                }
                else if (rbInventarioSimple.IsChecked.ToBool())
                {
                    paramsInform.TipoInforme = TipoInformeInventarioEnum.InventarioSimple;
                }


                // Passes on the alert message kept by the control, so the printed inventory can
                // carry it.
                paramsInform.MensajeAlerta = mensajeAlertaInventario;

                // The question is only asked when the grid hides rows; otherwise informeReducido
                // stays No.
                if (conSeleccion)
                {
                    informeReducido = MessageBox.Show("¿Mostrar sólo la información filtrada en el grid?", "Información", MessageBoxButton.YesNoCancel);
                    if (informeReducido == MessageBoxResult.Cancel)
                    {
                        return;
                    }

                    if (informeReducido == MessageBoxResult.Yes)
                    {
                        // Rebuilds the lines from the visible grid records that are
                        // InventarioLineaDto items.
                        lineas = xamDataGridInventario.ViewableRecords.OfType<DataRecord>().Select(dataRecord => dataRecord.DataItem).OfType<InventarioLineaDto>().ToList();

                        // Lots are rebuilt from the same visible lines only, so the printed lots
                        // match the printed rows instead of the full lot list built earlier.
                        listaLotes = xamDataGridInventario.ViewableRecords.OfType<DataRecord>().Select(dataRecord => dataRecord.DataItem).OfType<InventarioLineaDto>().ToList().Select(x => x.ListEntradasSalidas).SelectMany(x => x).ToList();
                    }

                }


                // First document: the inventory with the grouping chosen in the grouping combo.
                var imp = new Impresion.ImpresorDocumentos(Impresion.TipoImpresionBehaviorEnum.Inventario, ImpresionInventarioBehavior.GetDictionary(paramsInform, lineas, listaLotes));
                imp.Imprimir();

                // When article levels are selected, a second document is printed after the first
                // one. It reuses the same parameters object with TipoGrupo overwritten to 99.
                if (cboNivelesArticulo.SelectedItems.Any())
                {
                    paramsInform.TipoGrupo = 99;
                    // Collects the byteCodigo of each selected ColCombo, converted to byte, in
                    // selection order.
                    List<byte> niveles = new List<byte>();
                    foreach (var cat in cboNivelesArticulo.SelectedItems)
                    {
                        ColCombo cc = cat as ColCombo;
                        niveles.Add(cc.byteCodigo.ToByte());
                    }
                    // Only when the user chose the filtered rows does Model recalculate those
                    // lines for the selected levels before the second print. Otherwise the lines
                    // are passed on as they are.
                    if (informeReducido == MessageBoxResult.Yes)
                    {
                        Model.RecalculaLineasInventarioPorNivelSegunListaFiltrada(lineas, niveles);
                    }

                    // Builds a new dictionary from the changed parameters, and the lines when
                    // recalculated, for the second document.
                    var impresor = new Impresion.ImpresorDocumentos(Impresion.TipoImpresionBehaviorEnum.Inventario, ImpresionInventarioBehavior.GetDictionary(paramsInform, lineas, listaLotes));
                    impresor.Imprimir();
                }
            }
            else if (rbInventarioMovs.IsChecked.GetValueOrDefault(false) && Model.InventarioMovsLineas.Count > 0)
            {
                // Movements branch. Here lineas points straight at the model's list and is only
                // ever reassigned.
                var campos = Model.InventarioMovsCampos;
                var lineas = Model.InventarioMovsLineas;
                // Flattens the lots of all movement lines, as in the inventory branch.
                var listaLotes = Model.InventarioMovsLineas.Select(x => x.ListEntradasSalidas).SelectMany(x => x).ToList();

                var tipoGrupo = (cboTipoAgrupacion.Value is byte ? (byte)cboTipoAgrupacion.Value : (byte)0);
                var saltoHoja = chkSaltoHojaCentro.IsChecked.GetValueOrDefault(false);
                var titulo = txtTitulo.Text;
                var imprimirUsuario = chkImprimirUsuario.IsChecked.GetValueOrDefault(false);
                var imprimirFecha = chkImprimirFecha.IsChecked.GetValueOrDefault(false);
                var imprimirLotes = chkIncluirLotes.IsChecked.GetValueOrDefault(false);
                // True when the movements grid shows fewer records than the model has movement
                // lines.
                var conSeleccion = xamDataGridInventarioMovs.ViewableRecords.Count < Model.InventarioMovsLineas.Count;

                var valoracionInventario = (cboInventarioValoracion.SelectedItem as BelteFen.ColCombo).byteCodigo;

                // This branch has a single report kind, so TipoInforme is fixed to InventarioMovs
                // in the initializer. The date bounds follow the same empty-string rule as the
                // inventory branch.
                InventarioParametros paramsInform = new InventarioParametros
                {
                    TipoGrupo = tipoGrupo
                                                                                                    ,
                    SaltoHoja = saltoHoja
                                                                                                    ,
                    Titulo = titulo
                                                                                                    ,
                    ImprimirUsuario = imprimirUsuario
                                                                                                    ,
                    ImprimirFecha = imprimirFecha
                                                                                                    ,
                    FechaInicioString = campos.FechaInicio == System.Data.SqlTypes.SqlDateTime.MinValue.ToDateTime()
                                                                                                                            || campos.FechaInicio == DateTime.MinValue ? ""
                                                                                                                        : campos.FechaInicio.ToShortDateString()
                                                                                                    ,
                    FechaFinString = campos.FechaFin == System.Data.SqlTypes.SqlDateTime.MaxValue.ToDateTime()
                                                                                                                   || campos.FechaFin == DateTime.MaxValue ? ""
                                                                                                                        : campos.FechaFin.ToShortDateString()
                                                                                                    ,
                    SaldoInicial = Model.SaldoInicial
                                                                                                    ,
                    TipoInforme = TipoInformeInventarioEnum.InventarioMovs
                                                                                                    ,
                    IncluirLotes = imprimirLotes
                                                                                                    ,
                    InventarioValoracion = valoracionInventario
                                                                                                    ,
                    MostrarNivel1 = chkNivel1.IsChecked.GetValueOrDefault()
                                                                                                    ,
                    MostrarNivel2 = chkNivel2.IsChecked.GetValueOrDefault()
                                                                                                    ,
                    MostrarNivel3 = chkNivel3.IsChecked.GetValueOrDefault()
                                                                                                    ,
                    MostrarNivel4 = chkNivel4.IsChecked.GetValueOrDefault()
                                                                                                    ,
                    MostrarNivel5 = chkNivel5.IsChecked.GetValueOrDefault()
                                                                                                    ,
                    MostrarNivelFinal = chkNivelfinal.IsChecked.ToBool()
                };



                if (conSeleccion)
                {

                    // Same three-way question. Cancel aborts, and No keeps all movement lines and
                    // lots.
                    var informeReducido = MessageBox.Show("¿Mostrar sólo la información filtrada en el grid?", "Información", MessageBoxButton.YesNoCancel);
                    if (informeReducido == MessageBoxResult.Cancel)
                    {
                        return;
                    }

                    if (informeReducido == MessageBoxResult.Yes)
                    {
                        // Keeps the visible data records whose items are
                        // InventarioMovsLineaReport.
                        lineas = xamDataGridInventarioMovs.ViewableRecords.OfType<DataRecord>().Select(dataRecord => dataRecord.DataItem).OfType<InventarioMovsLineaReport>().ToList();

                        // Lots are rebuilt from the visible movement lines only, matching the
                        // filtered rows.
                        listaLotes = xamDataGridInventarioMovs.ViewableRecords.OfType<DataRecord>().Select(dataRecord => dataRecord.DataItem).OfType<InventarioMovsLineaReport>().ToList().Select(x => x.ListEntradasSalidas).SelectMany(x => x).ToList();
                    }
                }

                // The movements layout is picked through TipoImpresionBehaviorEnum.InventarioMovs.
                var imp = new Impresion.ImpresorDocumentos(Impresion.TipoImpresionBehaviorEnum.InventarioMovs, ImpresionInventarioBehavior.GetDictionary(paramsInform, lineas, listaLotes));
                imp.Imprimir();
            }
            else if (rbInventarioLotes.IsChecked.GetValueOrDefault(false) && Model.InventarioCamposLotes.Lineas.Count > 0)
            {

                // The lots report has its own printing method, which receives the report type.
                ImprimirInventarioLotes(TipoInformeInventarioEnum.InventarioLotes);

            }
            else if (rbDetalleEstocAlmacen.IsChecked.GetValueOrDefault(false))
            {
                // The date range comes from the helper getters rather than from a model criteria
                // object, as the other branches use.
                var fechaDesde = getFechaDesde();
                var fechaHasta = getFechaHasta();
                // Unlike the other branches, this one has no line-count check, so it prints even
                // when the detail list is empty.
                List<InventarioLineaReportDetalleEstocAlmacen> lineas = Model.InventarioLineasDetalleEstocAlmacen;
                var tipoGrupo = (cboTipoAgrupacion.Value is byte ? (byte)cboTipoAgrupacion.Value : (byte)0);
                var saltoHoja = chkSaltoHojaCentro.IsChecked.GetValueOrDefault(false);
                var titulo = txtTitulo.Text;
                var imprimirUsuario = chkImprimirUsuario.IsChecked.GetValueOrDefault(false);
                var imprimirFecha = chkImprimirFecha.IsChecked.GetValueOrDefault(false);
                var imprimirLotes = chkIncluirLotes.IsChecked.GetValueOrDefault(false);
                // Compares visible rows of the warehouse detail grid against the model's detail
                // lines.
                var conSeleccion = xamDataGridDetalleEstocAlmacen.ViewableRecords.Count < Model.InventarioLineasDetalleEstocAlmacen.Count;

                var valoracionInventario = (cboInventarioValoracion.SelectedItem as BelteFen.ColCombo).byteCodigo;

                // A start of DateTime.MinValue and an end of DateTime.MinValue or
                // DateTime.MaxValue print as empty strings.
                InventarioParametros paramsInform = new InventarioParametros {
                    TipoGrupo = tipoGrupo,

                    SaltoHoja = saltoHoja,

                    Titulo = titulo,

                    ImprimirUsuario = imprimirUsuario,

                    ImprimirFecha = imprimirFecha,

                    FechaInicioString = fechaDesde == DateTime.MinValue ? "" : fechaDesde.ToShortDateString(),

                    FechaFinString = fechaHasta == DateTime.MinValue || fechaHasta == DateTime.MaxValue ? "" : fechaHasta.ToShortDateString(),

                    SaldoInicial = Model.SaldoInicial,

                    TipoInforme = TipoInformeInventarioEnum.DetalleEstocAlmacen,

                    IncluirLotes = imprimirLotes,

                    InventarioValoracion = valoracionInventario
                };
                // Same filtered-or-all question as the other branches, with Cancel aborting the
                // print.
                if (conSeleccion)
                {

                    var informeReducido = MessageBox.Show("¿Mostrar sólo la información filtrada en el grid?", "Información", MessageBoxButton.YesNoCancel);
                    if (informeReducido == MessageBoxResult.Cancel)
                    {
                        return;
                    }

                    if (informeReducido == MessageBoxResult.Yes)
                    {
                        // Keeps the visible data records whose items are
                        // InventarioLineaReportDetalleEstocAlmacen.
                        lineas = xamDataGridDetalleEstocAlmacen.ViewableRecords.OfType<DataRecord>().Select(dataRecord => dataRecord.DataItem).OfType<InventarioLineaReportDetalleEstocAlmacen>().ToList();
                    }
                }

                // Uses the GetDictionary overload that takes no lot list.
                var imp = new Impresion.ImpresorDocumentos(Impresion.TipoImpresionBehaviorEnum.DetalleEstocAlmacen,
                ImpresionInventarioBehavior.GetDictionary(paramsInform, lineas));
                imp.Imprimir();
            }
            else
            {
                // Reached when none of the earlier conditions matched. Nothing is printed unless
                // the extract has lines.
                if (Model.ExtractoLineas.Count > 0)
                {



                    // ExtractoSimple is the default. ExtractoProduccion is tested last, so it
                    // prevails over ExtractoAmpliado.
                    TipoInformeInventarioEnum tipoInforme = TipoInformeInventarioEnum.ExtractoSimple;

                    if (rbExtractoAmpliado.IsChecked.ToBool())
                    {
                        tipoInforme = TipoInformeInventarioEnum.ExtractoAmpliado;
                    }

                    if (rbExtractoProduccion.IsChecked.ToBool())
                    {
                        tipoInforme = TipoInformeInventarioEnum.ExtractoProduccion;
                    }
                    // Starts as the model's extract lines; it is replaced only by the filtered
                    // set.
                    var lineasInforme = Model.ExtractoLineas;

                    // The simple extract is checked against the simple grid. The extended and
                    // production extracts share the extended grid, so both are measured against
                    // that grid's visible rows.
                    var conSeleccion = ((tipoInforme == TipoInformeInventarioEnum.ExtractoSimple)
                                            && xamDataGridExtractoSimple.ViewableRecords.Count < Model.ExtractoLineas.Count) ||
                                        ((tipoInforme == TipoInformeInventarioEnum.ExtractoAmpliado
                                        || tipoInforme == TipoInformeInventarioEnum.ExtractoProduccion) 
                                        && xamDataGridExtractoAmpliado.ViewableRecords.Count < Model.ExtractoLineas.Count);
                    

                    // A DateTime in the editor is used as is. Otherwise the earliest Fecha among
                    // all extract lines is used; Min cannot fail here because the list is known to
                    // be non-empty. The range is taken before any filtering, so a filtered print
                    // still shows the bounds of the full extract.
                    var fechaD = txtFechaDesde.Value is DateTime && txtFechaDesde.Value != null && txtFechaDesde.Value != DBNull.Value ? (DateTime)txtFechaDesde.Value
                                  : lineasInforme.Min(x => x.Fecha);
                    // Same rule for the end: the editor's DateTime, otherwise the latest Fecha
                    // among all extract lines.
                    var fechaH = txtFechaHasta.Value is DateTime && txtFechaHasta.Value != null && txtFechaHasta.Value != DBNull.Value ? (DateTime)txtFechaHasta.Value
                                  : lineasInforme.Max(x => x.Fecha);

                    // Only the dates, opening balance and report type are set. Grouping, title and
                    // the other print options keep the InventarioParametros defaults for extracts.
                    InventarioParametros paramsInform = new InventarioParametros
                    {
                        FechaInicioString = fechaD.ToShortDateString()
                                                                                                    ,
                        FechaFinString = fechaH.ToShortDateString()
                                                                                                    ,
                        SaldoInicial = Model.SaldoInicial
                                                                                                    ,
                        TipoInforme = tipoInforme
                    };

                    // Asks only when the grid that matches the chosen extract type is hiding rows.
                    if (conSeleccion)
                    {

                        var informeReducido = MessageBox.Show("¿Mostrar sólo la información filtrada en el grid?", "Información", MessageBoxButton.YesNoCancel);
                        if (informeReducido == MessageBoxResult.Cancel)
                        {
                            return;
                        }

                        if (informeReducido == MessageBoxResult.Yes)
                        {
                            // Reads the visible rows from the simple grid for the simple extract,
                            // and from the extended grid for the other two types.
                            lineasInforme = tipoInforme == TipoInformeInventarioEnum.ExtractoSimple ? xamDataGridExtractoSimple.ViewableRecords.OfType<DataRecord>().Select(dataRecord => dataRecord.DataItem).OfType<ExtractoLineas>().ToList() :
                                 xamDataGridExtractoAmpliado.ViewableRecords.OfType<DataRecord>().Select(dataRecord => dataRecord.DataItem).OfType<ExtractoLineas>().ToList();
                        }
                    }

                    // Printed with the Inventario behavior. The extract variant travels in
                    // paramsInform.TipoInforme.
                    var impresor = new Impresion.ImpresorDocumentos(Impresion.TipoImpresionBehaviorEnum.Inventario, ImpresionInventarioBehavior.GetDictionary(paramsInform, lineasInforme));
                    impresor.Imprimir();
                }

            }
        }
    }
}
