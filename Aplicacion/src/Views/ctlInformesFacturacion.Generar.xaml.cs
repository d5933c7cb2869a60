/*
 * Handles the billing reports Generate action by turning the filter controls into report prints,
 * documents, files or a sheet. LiteralManager is checked for validation errors first. The handler
 * then reads dates, numbers, series, clients, groups and print options from the controls and calls
 * AñadirCodicion before any output is chosen, so that Presenter.FacturacionCondiciones carries the
 * criteria. Checked radio buttons pick the output: a report file through ReportLoader, a document
 * print through ImpresionDocumento, a behavior dictionary given to ImpresorDocumentos, gasoil
 * files, an electronic invoice send, or an Excel sheet. Most branches read the shared condition
 * list and several read or change its first element; afterwards, when the list is not empty, its
 * last element is removed and the bound conditions are refreshed.
 */
using Aplicacion.Extensions;
using Aplicacion.Helpers;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using Aplicacion.Views.Helpers;
using Aplicacion.Views.Impresion;
using BelteFen;
using CalreNix;
using MilaRo.Objects;
using Globales;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors.Events;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;

namespace Aplicacion.Views
{
    /// <summary>
    /// Lógica de interacción para ctlInformesFacturacion.xaml
    /// </summary>
    public partial class ctlInformesFacturacion : UserControl, IInformesFacturacion, IFormControl, IFormControlBarraPrincipal
    {
        #region Buttons

/// <summary>
/// Builds and prints the selected output. When LiteralManager reports errors, nothing is read or
/// printed and all messages are shown instead. The EMCS-by-colour report sits in its own if, so it
/// is tested before, and independently of, the else-if chain that follows. Its data failure is the
/// only path that returns early, and it does its own condition cleanup before returning.
/// </summary>
private void btnGenerar_Click(object sender, RoutedEventArgs e)
        {
            // Si no hay ningún error, se genera el informe
            if (!LiteralManager.HasErrors())
            {
                // val holds the selected item of the generic format combo; every diary branch and
                // the representative branch read its byteCodigo as their format code.
                var val = this.cboFormatoDiarioGenerico.SelectedItem as ColCombo;
                // Two periods are read. The first feeds the electronic invoice and client/article
                // branches directly; the second is used only by the client/article comparisons.
                // Each end date is passed through Funciones.FechaConHoraMaxima, while start dates
                // are used as read.
                DateTime fecha_desde = getFechaDesde();
                DateTime fecha_hasta = getFechaHasta();
                fecha_hasta = Funciones.FechaConHoraMaxima(fecha_hasta);
                DateTime fecha_desde2 = getFechaDesde2();
                DateTime fecha_hasta2 = getFechaHasta2();
                fecha_hasta2 = Funciones.FechaConHoraMaxima(fecha_hasta2);
                // The number range, payment methods, clients and series read here are used
                // directly only by the electronic invoice branch and by the condition built in the
                // client/article branches.
                long numero_factura_desde = getNumeroDesde();
                long numero_factura_hasta = getNumeroHasta();
                List<int> list_formas_pago = GetFormasPago();
                List<string> list_clientes = UCClientesTags.ListCodigosPersona;
                List<string> list_series = GetSeries();
                GetSeriesTipos();
                // The grouping editor's Value is used only when it is boxed as a byte; any other
                // value, including null, gives grouping 0. For example, a Value of (byte)2 gives
                // 2, but a boxed int 2 gives 0.
                byte tipoagrupacion = (((Infragistics.Windows.Editors.ValueEditor)this.cboTipoAgrupacionDiario).Value is byte) ? (byte)((
                    (Infragistics.Windows.Editors.ValueEditor)this.cboTipoAgrupacionDiario).Value) : (byte)0;
                // A nullable check box whose state is null counts as unchecked, so each flag read
                // here is false unless the box is definitely checked.
                bool saltohoja = this.chkSaltoHojaDiario.IsChecked ?? false;
                bool detallelineas = this.chkDetalleLineas.IsChecked ?? false;
                string titulo = this.txtTitulo.Text;
                bool imprimirusuario = this.chkImprimirUsuario.IsChecked ?? false;
                bool imprimirfecha = this.chkImprimirFecha.IsChecked ?? false;
                // The VAT list goes into every ABC and diary parameter set except the
                // representative one; the representative and article codes only go into the
                // condition built by the client/article branches.
                List<short> listivas = GetIvas();
                List<string> listrepres = UCPersonasTagsRepresentantes.ListCodigosPersona;
                List<string> listcodsarticulos = UCArticulosTags.ListCodigosArticulo;

                // Each list keeps only the selected items of one DTO type, chosen with OfType, and
                // converts their Codigo to a string. Items of any other type are skipped, so a
                // list can be empty even when the combo has selections.
                List<string> list_grupos_articulos_personas = this.cboGruposArticulo.SelectedItems.OfType<Articulos_gruposDto>().Select(grupo => Convert.ToString(grupo.Codigo)).ToList();
                List<string> list_grupos_personas = this.cboGruposPersona.SelectedItems.OfType<Personas_grupos>().Select(grupo => Convert.ToString(grupo.Codigo)).ToList();
                List<string> list_grupos_articulos = this.cboGruposArticulo.SelectedItems.OfType<Clases_grupos_articulosDto>().Select(grupo => Convert.ToString(grupo.Codigo)).ToList();
                List<string> list_grupos_personas_nuevos = this.cboGruposArticulo.SelectedItems.OfType<Clases_grupos_personaDto>().Select(grupo => Convert.ToString(grupo.Codigo)).ToList();

                // Añadir Condiciones adicionales
                AñadirCodicion();

                // This is evaluated after AñadirCodicion, so it is true whenever the list holds
                // any condition at this point. It later decides whether the last condition is
                // removed, both on the EMCS error path and after the chain.
                bool ExisteFacturacionCondicion = Presenter.FacturacionCondiciones.Any();

                // ToBool treats a null IsChecked as false.
                if (this.rbVentasEmcsColor.IsChecked.ToBool())
                {
                    DataSet Ds;
                    try
                    {
                        // Only ApplicationException is caught here; its message is shown in an
                        // error box titled for this report.
                        Ds = OAS.Uow.Impresion.GetDataSetVentasEmcsColor(Presenter.FacturacionCondiciones.ToList());
                    }
                    catch (ApplicationException ex)
                    {
                        MessageBox.Show(ex.Message, "Ventas por DO y color", MessageBoxButton.OK, MessageBoxImage.Error);
                        if (ExisteFacturacionCondicion)
                        {
                            // This is the same cleanup that runs at the end of the method. It is
                            // repeated here because the return below skips that shared cleanup.
                            Presenter.FacturacionCondiciones.Remove(Presenter.FacturacionCondiciones.Last());
                            setDataContextCondiciones();
                        }
                        return;
                    }



                    // The report is opened from Listados\Ventas_emcs_do.rpt under the application
                    // path, and it is given the dataset before any formulas or parameters are set.
                    ReportLoader rp = new Impresion.ReportLoader(this.ToString());
                    rp.OpenReport(Funciones.PathAplicacion() + "Listados\\Ventas_emcs_do.rpt");

                    rp.SetDataSource(Ds);

                    // TipoGrupo stays 0 when no grouping item is selected; otherwise the selected
                    // item's byteCodigo is passed to the formula in its text form.
                    byte? TipoGrupo = 0;
                    if (this.cboTipoAgrupacionDiario.SelectedItem != null)
                    {
                        TipoGrupo = ((ColCombo)this.cboTipoAgrupacionDiario.SelectedItem).byteCodigo;
                    }
                    rp.AddFormulaValue("TipoGrupo", TipoGrupo.ToString());


                    // At most four colour books with an EMCS sales column are taken, ordered by
                    // that column number, and they name formulas from Col1_nombre upward. With
                    // three such books, Col1_nombre to Col3_nombre get their descriptions and
                    // Col4_nombre is not set here.
                    List<Libros_colorDto> LibroColoreFacturacionEmcs = OAS.ColLibrosColor.Where(x => x.n_col_ventas_emcs != null).OrderBy(x => x.n_col_ventas_emcs ?? 0).Take(4).ToList();
                    int i;
                    for (i = 1; i <= LibroColoreFacturacionEmcs.Count(); i++)
                    {
                        rp.AddFormulaText("Col" + i + "_nombre", LibroColoreFacturacionEmcs[i - 1].Descripcion);
                    }

                    // The unit label comes from the first condition only, so the list must not be
                    // empty. A TipoCantidad outside the three cases leaves TUnid unset.
                    switch (Presenter.FacturacionCondiciones[0].TipoCantidad)
                    {
                        case TipoCantidadEnum.Cantidad:
                            rp.AddFormulaText("TUnid", "Cantidad");
                            break;
                        case TipoCantidadEnum.Litros:
                            rp.AddFormulaText("TUnid", "Litros");
                            break;
                        case TipoCantidadEnum.Kg:
                            rp.AddFormulaText("TUnid", "Kg");
                            break;
                    }


                    // comunes
                    rp.CargaParametrosYFormulasGenericas();
                    // The EMCS type combo's selected item is cast directly, so an item must be
                    // selected. Its code picks the suffix appended to the title, and any other
                    // code leaves the title unchanged.
                    var TipoFacEmcs = ((BelteFen.ColCombo)this.cboTipoEMCS.SelectedItem).byteCodigo;
                    switch ((BelteFen.TipoVentasEMCSEnum)TipoFacEmcs)
                    {
                        case TipoVentasEMCSEnum.VentasconEMCS:
                            titulo += "  VENTAS CON EMCS";
                            break;
                        case TipoVentasEMCSEnum.VentassinEMCS:
                            titulo += "  VENTAS SIN EMCS";
                            break;
                        case TipoVentasEMCSEnum.TodaslasVentas:
                            titulo += "  TODAS LAS VENTAS(CON EMCS Y SIN EMCS)";
                            break;
                    }
                    // The report dates come from the first shared condition, not from the date
                    // values read above.
                    rp.AddParameter("Titulo_opcional", titulo);
                    rp.AddParameter("FechaInicio", this.Presenter.FacturacionCondiciones[0].FechaInicio);
                    rp.AddParameter("FechaFin", this.Presenter.FacturacionCondiciones[0].FechaFin);

                    rp.Imprimir(false);
                }

                // Errors are checked again at this point, after the condition step and the EMCS
                // report. When there are errors, all messages are shown and nothing is printed for
                // this option.
                if (rbFacturas.IsChecked == true)
                {
                    if (!LiteralManager.HasErrors())
                    {
                        // Full invoices print with ObviarNoImprimir false and with the digit and
                        // standard-format options from their check boxes. TipoGrupo comes from the
                        // first condition, or is null when there is none.
                        Impresion.OpcionesImpresionDocumento OpcionesImpresion = new Impresion.OpcionesImpresionDocumento
                        {
                            ObviarNoImprimir = false,
                            NoRecortarDigitos = this.chkNoRecortarDigitos.IsChecked.ToBool(),
                            FormatoEstandar = this.chkFormatoEstandar.IsChecked.ToBool(),
                            TipoGrupo = Presenter.FacturacionCondiciones.FirstOrDefault()?.TipoGrupo

                        };

                        Aplicacion.Model.ImpresionDocumento.Imprimir(TipoDoc.Factura, Presenter.FacturacionCondiciones, OpcionesImpresion);
                    }
                    else
                    {
                        MyAppCommands.ShowAllMessages();
                    }
                }
                else if (rbFacturasResumida.IsChecked == true)
                {
                    if (!LiteralManager.HasErrors())
                    {
                        // This is the same print as the full invoice, but it sets
                        // TipoInformeFactura to Resumida and does not pass the standard-format
                        // option.
                        Impresion.OpcionesImpresionDocumento OpcionesImpresion = new Impresion.OpcionesImpresionDocumento
                        {
                            ObviarNoImprimir = false,
                            NoRecortarDigitos = this.chkNoRecortarDigitos.IsChecked.ToBool(),
                            TipoGrupo = Presenter.FacturacionCondiciones.FirstOrDefault()?.TipoGrupo,
                            TipoInformeFactura = TipoInformeFacVenta.Resumida
                        };

                        Aplicacion.Model.ImpresionDocumento.Imprimir(TipoDoc.Factura, Presenter.FacturacionCondiciones, OpcionesImpresion);
                    }
                    else
                    {
                        MyAppCommands.ShowAllMessages();
                    }
                }
                else if (rbAbcFacturasVentas.IsChecked.ToBool() || rbAbcAlbaranesVentas.IsChecked.ToBool())
                {
                    // These ABC options are written onto the first shared condition, which is then
                    // passed to GetDictionary together with ParamABC.
                    Presenter.FacturacionCondiciones[0].DetalleGrupo = this.chkDetalleLineas.IsChecked.ToBool();


                    Presenter.FacturacionCondiciones[0].ObviarMarcarNoIncluirPesosEnListados = this.chkIncluirPesosObviarMarcaArticulos.IsChecked.ToBool();
                    var valtipo = this.cboTipoAgrupacionDiario.SelectedItem as ColCombo;

                    // The title falls back in order: first the typed title, then the description
                    // of the selected grouping type, then "ABC Ventas". For example, with no typed
                    // title and no grouping selected, the title is "ABC Ventas".
                    titulo = titulo.HasValue() ? titulo : (valtipo != null) ? valtipo.Descripcion.ToString() : "ABC Ventas";

                    // TipoAbc uses the grouping type code, or 0 when nothing is selected. The
                    // forced tariff and amount type stay null when their combos have no selection,
                    // and the three decimal counts come from the numeric editors.
                    AbcVentasParametros ParamABC = new AbcVentasParametros
                    {
                        CompraVenta = VentaCompraEnum.Venta,
                        TipoAbc = (TipoAbcVentas)(valtipo?.byteCodigo ?? 0),
                        DetalleLineas = detallelineas,
                        SaltoHoja = saltohoja,
                        TipoGrupo = tipoagrupacion,
                        Titulo = titulo,
                        ImprimirFecha = imprimirfecha,
                        ImprimirUsuario = imprimirusuario,
                        ListIvas = listivas,
                        DetalleGrupos = this.chkDetalleLineas.IsChecked.ToBool(),
                        PeriodosABC = (this.cboPeriodosABC.SelectedItem as ColCombo).byteCodigo.ToByte(),
                        NoMostrarConCantidad0 = this.chkNoMostrarConCantidad0.IsChecked.ToBool(),
                        OrdenAbc = (TipoOrdenAbc)((this.cboAbcOrden.SelectedItem as ColCombo).byteCodigo).ToByte(),
                        NumTarifaParaForzarPrecios = (this.cboTarifaForzadaABC.SelectedItem as ColCombo)?.byteCodigo.ToByte(),

                        NumeroDecimalesImporte = this.lngNumDecimales.Value.ToInt(),
                        NumeroDecimalesPrecio = this.lngNumDecimalesPrecio.Value.ToInt(),
                        NumeroDecimalesCantidad = this.lngNumDecimalesCantidad.Value.ToInt(),
                        TipoImporte = (this.cboTipoImporte.SelectedItem as ColCombo)?.byteCodigo.ToByte(),
                        EstadoArticulos = (TiposEstadosConsultaArticulosEnum)((this.cboEstadoArticulos.SelectedItem as ColCombo)?.byteCodigo).ToByte(),
                    };


                    // Both radio buttons are tested separately, and only the checked one sets
                    // whether the ABC runs over invoices or delivery notes.
                    if (rbAbcFacturasVentas.IsChecked.ToBool())
                    {
                        ParamABC.TipoAbcFacturasOAlbaranes = TipoAbcAlbaranesOFacturas.AbcFacturacion;
                    }

                    if (rbAbcAlbaranesVentas.IsChecked.ToBool())
                    {
                        ParamABC.TipoAbcFacturasOAlbaranes = TipoAbcAlbaranesOFacturas.AbcAlbaranes;
                    }


                    // The behavior class turns the conditions and parameters into the dictionary
                    // that ImpresorDocumentos prints for AbcVentas. The diary, representative,
                    // analytic and phytosanitary branches use the same two-step pattern.
                    var Dic = ImpresionAbcVentasBehavior.GetDictionary(Presenter.FacturacionCondiciones, ParamABC);

                    var impresor = new ImpresorDocumentos(TipoImpresionBehaviorEnum.AbcVentas, Dic);

                    impresor.Imprimir(false);
                }
                else if (rbDiario.IsChecked == true)
                {
                    // The diary branches differ only in TipoDiario and in the default title used
                    // when none is typed; their format code comes from val.
                    titulo = titulo.HasValue() ? titulo : "DIARIO FACTURAS EMITIDAS";

                    var ParametrosDiario = new DiarioGenericoParametros
                    {
                        TipoDiario = TipoDiarioEnum.DiarioFacturasVenta,
                        FormatoDiarioGenerico = (FormatoDiarioGenericoEnum)val.byteCodigo,
                        DetalleLineas = detallelineas,
                        SaltoHoja = saltohoja,
                        TipoGrupo = tipoagrupacion,
                        Titulo = titulo,
                        ImprimirFecha = imprimirfecha,
                        ImprimirUsuario = imprimirusuario,
                        ListIvas = listivas
                    };

                    var Dic = ImpresionDiarioGenericoBehavior.GetDictionary(Presenter.FacturacionCondiciones, ParametrosDiario);

                    var impresor = new ImpresorDocumentos(TipoImpresionBehaviorEnum.DiarioGenerico, Dic);
                    impresor.Imprimir(false);
                }
                else if (rbDiarioFacturaSimplificada.IsChecked == true)
                {
                    // This branch uses the same parameter set as the issued-invoices diary, with
                    // the simplified-invoice diary type.
                    titulo = titulo.HasValue() ? titulo : "DIARIO FACTURAS SIMPLIFICADAS";

                    var ParametrosDiario = new DiarioGenericoParametros
                    {
                        TipoDiario = TipoDiarioEnum.DiarioFacturasSimplificadas,
                        FormatoDiarioGenerico = (FormatoDiarioGenericoEnum)val.byteCodigo,
                        DetalleLineas = detallelineas,
                        SaltoHoja = saltohoja,
                        TipoGrupo = tipoagrupacion,
                        Titulo = titulo,
                        ImprimirFecha = imprimirfecha,
                        ImprimirUsuario = imprimirusuario,
                        ListIvas = listivas
                    };


                    var Dic = ImpresionDiarioGenericoBehavior.GetDictionary(Presenter.FacturacionCondiciones, ParametrosDiario);

                    var impresor = new ImpresorDocumentos(TipoImpresionBehaviorEnum.DiarioGenerico, Dic);
                    impresor.Imprimir(false);
                }
                else if (rbDiarioPedidosVenta.IsChecked == true)
                {
                    // This is the sales-order diary, built and printed the same way as the other
                    // generic diaries.
                    titulo = titulo.HasValue() ? titulo : "DIARIO PEDIDOS VENTA";

                    var ParametrosDiario = new DiarioGenericoParametros
                    {
                        TipoDiario = TipoDiarioEnum.DiarioPedidosVenta,
                        FormatoDiarioGenerico = (FormatoDiarioGenericoEnum)val.byteCodigo,
                        DetalleLineas = detallelineas,
                        SaltoHoja = saltohoja,
                        TipoGrupo = tipoagrupacion,
                        Titulo = titulo,
                        ImprimirFecha = imprimirfecha,
                        ImprimirUsuario = imprimirusuario,
                        ListIvas = listivas
                    };


                    var Dic = ImpresionDiarioGenericoBehavior.GetDictionary(Presenter.FacturacionCondiciones, ParametrosDiario);

                    var impresor = new ImpresorDocumentos(TipoImpresionBehaviorEnum.DiarioGenerico, Dic);
                    impresor.Imprimir(false);
                }
                else if (rbPedidosVenta.IsChecked == true)
                {
                    // Orders, and quotes below, print as documents with only ObviarNoImprimir set;
                    // no digit, grouping or valuation options are passed.
                    ImpresionDocumento.Imprimir(TipoDoc.Pedido, Presenter.FacturacionCondiciones, new Impresion.OpcionesImpresionDocumento { ObviarNoImprimir = false });
                }
                else if (rbPresupuestosVenta.IsChecked == true)
                {
                    ImpresionDocumento.Imprimir(TipoDoc.Presupuesto, Presenter.FacturacionCondiciones, new Impresion.OpcionesImpresionDocumento { ObviarNoImprimir = false });
                }
                else if (rbDiarioContratosVenta.IsChecked == true)
                {
                    // The contracts diary follows the generic diary pattern with its own type and
                    // default title.
                    titulo = titulo.HasValue() ? titulo : "DIARIO CONTRATOS VENTA";

                    var ParametrosDiario = new DiarioGenericoParametros
                    {
                        TipoDiario = TipoDiarioEnum.DiarioContratosVenta,
                        FormatoDiarioGenerico = (FormatoDiarioGenericoEnum)val.byteCodigo,
                        DetalleLineas = detallelineas,
                        SaltoHoja = saltohoja,
                        TipoGrupo = tipoagrupacion,
                        Titulo = titulo,
                        ImprimirFecha = imprimirfecha,
                        ImprimirUsuario = imprimirusuario,
                        ListIvas = listivas
                    };


                    var Dic = ImpresionDiarioGenericoBehavior.GetDictionary(Presenter.FacturacionCondiciones, ParametrosDiario);

                    var impresor = new ImpresorDocumentos(TipoImpresionBehaviorEnum.DiarioGenerico, Dic);
                    impresor.Imprimir(false);
                }
                else if (rbDiarioPresVenta.IsChecked == true)
                {
                    // The quotes diary follows the generic diary pattern with its own type and
                    // default title.
                    titulo = titulo.HasValue() ? titulo : "DIARIO PRESUPUESTOS VENTA";

                    var ParametrosDiario = new DiarioGenericoParametros
                    {
                        TipoDiario = TipoDiarioEnum.DiarioPresupuestosVenta,
                        FormatoDiarioGenerico = (FormatoDiarioGenericoEnum)val.byteCodigo,
                        DetalleLineas = detallelineas,
                        SaltoHoja = saltohoja,
                        TipoGrupo = tipoagrupacion,
                        Titulo = titulo,
                        ImprimirFecha = imprimirfecha,
                        ImprimirUsuario = imprimirusuario,
                        ListIvas = listivas
                    };

                    var Dic = ImpresionDiarioGenericoBehavior.GetDictionary(Presenter.FacturacionCondiciones, ParametrosDiario);

                    var impresor = new ImpresorDocumentos(TipoImpresionBehaviorEnum.DiarioGenerico, Dic);
                    impresor.Imprimir(false);
                }
                else if (rbDiarioPrevisionesVenta.IsChecked == true)
                {
                    // This branch delegates entirely to ImprimirDiarioPrevisiones; no default
                    // title or parameter set is built here.
                    ImprimirDiarioPrevisiones();
                }
                else if (rbDiarioRepresentante.IsChecked == true)
                {
                    titulo = titulo.HasValue() ? titulo : "DIARIO FACTURAS VENTA X REPRESENTANTE";



                    // Here val's code is read as a FormatoDiarioRepresentanteEnum rather than as
                    // the generic format, and no diary type or VAT list is set.
                    DiarioGenericoParametros pr = new DiarioGenericoParametros
                    {
                        DetalleLineas = detallelineas,
                        ImprimirFecha = imprimirfecha,
                        ImprimirUsuario = imprimirusuario,
                        TipoGrupo = tipoagrupacion,
                        Titulo = titulo,
                        SaltoHoja = saltohoja,

                        formatoDiarioRepresentante = (FormatoDiarioRepresentanteEnum)val.byteCodigo
                    };


                    // The format is compared by its byte code, with a null code counting as 0.
                    // Only the detailed-by-article-and-supplier format marks the first condition
                    // as Detallado.
                    if (((cboFormatoDiarioGenerico.SelectedItem as ColCombo).byteCodigo ?? 0) == (byte)FormatoDiarioRepresentanteEnum.DetalladoPorArticuloProveedores)
                    {
                        // Si el informe es por representantes y articulos por fab, reservo los articulos del proveedor
                        Presenter.FacturacionCondiciones[0].Detallado = true;
                    }

                    // The representative behavior builds its own dictionary from the conditions
                    // and pr, and it prints under the DiarioRepresentante behavior.
                    var Dic = ImpresionDiarioRepresentanteBehavior.GetDictionary(Presenter.FacturacionCondiciones, pr);
                    var impresor = new ImpresorDocumentos(TipoImpresionBehaviorEnum.DiarioRepresentante, Dic);
                    impresor.Imprimir(false);

                }
                else if (rbDiarioAnalitico.IsChecked == true)
                {
                    // The analytic diary uses only the shared conditions; none of the title or
                    // option values read above reach it.
                    var Dic = ImpresionDiarioAnaliticoBehavior.GetDictionary(Presenter.FacturacionCondiciones);
                    var impresor = new ImpresorDocumentos(TipoImpresionBehaviorEnum.DiarioFacturacionAnalitico, Dic);
                    impresor.Imprimir(false);

                }
                else if (rbFacturaElectronica.IsChecked == true)
                {
                    // Sending is attempted only when ValidateCanSignAndSend passes. The invoice
                    // data and emails are then gathered from the values read from the controls,
                    // not from the shared conditions.
                    if (Presenter.ValidateCanSignAndSend())
                    {

                        getInfoFacturasAndEmails(fecha_desde, fecha_hasta, list_formas_pago,
                          list_clientes, list_series, numero_factura_desde, numero_factura_hasta);
                    }
                    else
                    {
                        MyAppCommands.ShowAllMessages();
                    }

                }
                else if (rbClienteArticulo.IsChecked == true)
                {
                    // A fresh condition with Id 1 is built from the control values and passed to
                    // the presenter, so the shared condition list does not feed this report.
                    BelteFen.FacturacionCondicion fac = new BelteFen.FacturacionCondicion
                    {
                        Id = 1,
                        FechaInicio = fecha_desde,
                        FechaFin = fecha_hasta,
                        FechaInicioPeriodo2 = fecha_desde2,
                        FechaFinPeriodo2 = fecha_hasta2,
                        ListClientes = list_clientes,
                        ListFormasPago = list_formas_pago,
                        ListSeries = list_series,
                        NumeroDesde = numero_factura_desde,
                        NumeroHasta = numero_factura_hasta,
                        ListRepresentantes = listrepres,
                        ListArticulos = listcodsarticulos
                    };
                    var List = Presenter.GetVentasClienteArticulo(fac);
                    // The same sales list is printed twice: first with the boolean argument true,
                    // then with false, each through its own dictionary and printer.
                    var Dic = ImpresionVentasClienteArticuloBehavior.GetDictionary(fecha_desde, fecha_hasta, fecha_desde2, fecha_hasta2, true, TipoInformeVentasClienteArticuloEnum.ClienteArticulo, List);
                    var impresor = new ImpresorDocumentos(TipoImpresionBehaviorEnum.VentasMesClienteArticulo, Dic);
                    impresor.Imprimir(false);
                    Dic = ImpresionVentasClienteArticuloBehavior.GetDictionary(fecha_desde, fecha_hasta, fecha_desde2, fecha_hasta2, false, TipoInformeVentasClienteArticuloEnum.ClienteArticulo, List);
                    impresor = new ImpresorDocumentos(TipoImpresionBehaviorEnum.VentasMesClienteArticulo, Dic);
                    impresor.Imprimir(false);


                }
                else if (rbArticuloCliente.IsChecked == true)
                {
                    // This works the same way as the client-by-article branch, but it prints the
                    // ArticuloCliente layout for both passes.
                    BelteFen.FacturacionCondicion fac = new BelteFen.FacturacionCondicion
                    {
                        Id = 1,
                        FechaInicio = fecha_desde,
                        FechaFin = fecha_hasta,
                        FechaInicioPeriodo2 = fecha_desde2,
                        FechaFinPeriodo2 = fecha_hasta2,
                        ListClientes = list_clientes,
                        ListFormasPago = list_formas_pago,
                        ListSeries = list_series,
                        NumeroDesde = numero_factura_desde,
                        NumeroHasta = numero_factura_hasta,
                        ListRepresentantes = listrepres,
                        ListArticulos = listcodsarticulos
                    };


                    var List = Presenter.GetVentasClienteArticulo(fac);
                    var Dic = ImpresionVentasClienteArticuloBehavior.GetDictionary(fecha_desde, fecha_hasta, fecha_desde2, fecha_hasta2, true, TipoInformeVentasClienteArticuloEnum.ArticuloCliente, List);

                    var impresor = new ImpresorDocumentos(TipoImpresionBehaviorEnum.VentasMesClienteArticulo, Dic);
                    impresor.Imprimir(false);
                    Dic = ImpresionVentasClienteArticuloBehavior.GetDictionary(fecha_desde, fecha_hasta, fecha_desde2, fecha_hasta2, false, TipoInformeVentasClienteArticuloEnum.ArticuloCliente, List);
                    impresor = new ImpresorDocumentos(TipoImpresionBehaviorEnum.VentasMesClienteArticulo, Dic);
                    impresor.Imprimir(false);
                }
                else if (rbDiarioAlbaranes.IsChecked == true)
                {
                    titulo = titulo.HasValue() ? titulo : "DIARIO ALBARANES VENTA";

                    // Only the delivery-note diary sets TipoDocumentoAsociado, taken from
                    // getTipoDocumentoAsociado.
                    var estado = getTipoDocumentoAsociado();
                    var ParametrosDiario = new DiarioGenericoParametros
                    {
                        TipoDiario = TipoDiarioEnum.DiarioAlbaranesVenta,
                        FormatoDiarioGenerico = (FormatoDiarioGenericoEnum)val.byteCodigo,
                        DetalleLineas = detallelineas,
                        SaltoHoja = saltohoja,
                        TipoGrupo = tipoagrupacion,
                        Titulo = titulo,
                        ImprimirFecha = imprimirfecha,
                        ImprimirUsuario = imprimirusuario,
                        TipoDocumentoAsociado = estado,
                        ListIvas = listivas
                    };



                    var Dic = ImpresionDiarioGenericoBehavior.GetDictionary(Presenter.FacturacionCondiciones, ParametrosDiario);

                    var impresor = new ImpresorDocumentos(TipoImpresionBehaviorEnum.DiarioGenerico, Dic);
                    impresor.Imprimir(false);

                }
                else if (rbAlbaranes.IsChecked == true)
                {

                    // The valuation comes from the selected valuation item, which must be set.
                    // SinDetalle is taken from the first condition, or is null when there is none.
                    ImpresionDocumento.Imprimir(TipoDoc.Albaran, Presenter.FacturacionCondiciones, new Impresion.OpcionesImpresionDocumento
                    {
                        ObviarNoImprimir = false,
                        Valoracion = (Globales.ValoracionDocumentoEnum)(this.cboValoracionDocumentos.SelectedItem as ColCombo).byteCodigo,
                        NoRecortarDigitos = this.chkNoRecortarDigitos.IsChecked.ToBool(),
                        SinDetalle = Presenter.FacturacionCondiciones.FirstOrDefault()?.AlbaranSinDetalles
                    });
                }
                else if (rbRegistroFitosanitarios.IsChecked == true)
                {

                    // The phytosanitary register is built from the shared conditions alone.
                    var Dic = ImpresionRegistroFitosanitariosBehavior.GetDictionary(Presenter.FacturacionCondiciones);
                    var impresor = new ImpresorDocumentos(TipoImpresionBehaviorEnum.RegistroFitosanitarios, Dic);
                    impresor.Imprimir(false);

                }
                else if (rbArchivoGasoil.IsChecked == true)
                {
                    // The gasoil file is written only when CheckDatosArchivoGasOil(true) passes;
                    // the regulatory listing below runs the same check with false.
                    if (CheckDatosArchivoGasOil(true))
                        GeneraArchivoGasOil();

                }

                else if (rbContabilidadReglamentariaGasoil.IsChecked.ToBool())
                {
                    if (CheckDatosArchivoGasOil(false))
                        GeneraListadoContabilidadReglamentariaGasOil();
                }
                else if (rbRemesaGasoilBBVA.IsChecked.ToBool())
                {
                    // The BBVA remittance and the gasoil refund each run their own check before
                    // anything is generated.
                    if (CheckDatosGasoilBBVA())
                        GeneraArchivoRemesaGasOilBBVA();
                }
                else if (rbDevolucionGasoil.IsChecked.ToBool())
                {
                    if (CheckDatosDevolucionGasoil())
                        GeneraArchivosDevolucionGasoil();


                }
                else if (rbExcelInca.IsChecked.ToBool())
                {
                    // The conditions are wrapped in an ObjGlobal and sent through the
                    // special-operation service for ExcelIncaVentas. When Estado is false, nothing
                    // is written or shown.
                    Globales.ObjGlobal Objeto = new Aplicacion.Model.ServicioClase().ProxiOperacionesEspeciales(Globales.OperacionEspecial.ExcelIncaVentas, new Globales.ObjGlobal(Presenter.FacturacionCondiciones));

                    if (Objeto.Estado)
                    {
                        List<Globales.DTO_Fac_venta_inca> ListFac_ventas = Objeto.DeSerializa<List<Globales.DTO_Fac_venta_inca>>();
                        // The rows are written to Fac_venta_inca.xlsx in the temp folder, and
                        // Process.Start then opens that file with the program the shell associates
                        // with it.
                        string Archivo = OAS.GetTempPath() + "\\Fac_venta_inca.xlsx";
                        Globales.CreateExcelFile.CreateExcelDocument(ListFac_ventas, Archivo);
                        Process.Start(Archivo);
                    }
                }

                // This shared cleanup runs after any branch: when the list held conditions, its
                // last one is removed and setDataContextCondiciones rebinds the view.
                if (ExisteFacturacionCondicion)
                {
                    Presenter.FacturacionCondiciones.Remove(Presenter.FacturacionCondiciones.Last());
                    setDataContextCondiciones();
                }
            }
            else
            {
                // This branch handles errors found before any control values were read.
                MyAppCommands.ShowAllMessages();
            }


        }
    }

        #endregion
}
