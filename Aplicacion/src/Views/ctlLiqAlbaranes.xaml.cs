/*
 * Turns the settlement parameters entered on this screen into a generation run and shows the
 * result for review. btnSiguiente_Click first discards the previous generator and clears every
 * bound grid. It then validates the screen and copies each control value into
 * Model.Generator.GeneratorDTO. For the Rectificativa class it loads the settlements the user
 * selected; for any other class it generates new ones. Generator errors stop the run, and albaran
 * lines without parameters send the user to a third tab. Otherwise the results tab shows the
 * settlement list and three totals panels, and btnFinalizar is enabled, so finishing can only
 * follow a clean run. getImportesTotal and getPenalizacionesTotales derive summary data from
 * Model.ListLiquidaciones.
 */
using Aplicacion.Controls;
using Aplicacion.Extensions;
using Aplicacion.Formularios;
using Aplicacion.Model;
using CalreNix;
using BelteFen;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using static Aplicacion.Controls.BarraPrincipalButtons;
using Infragistics.Windows.DataPresenter;
using GlobalesClientes;
using Aplicacion.Services;
using Aplicacion.Utils;
using Globales;
using Infragistics.Windows.Editors;
using OAS;
using Extensores = Globales.Extensores;
using AutoMapper.Execution;
using DocumentFormat.OpenXml.Bibliography;
using OAS.CustomControls;
using Infragistics.Windows.Helpers;
using AutoMapper;
using Globales.Reglas;

namespace Aplicacion.Views
{
    /// <summary>
    /// Lógica de interacción para ctlLiqAlbaranes.xaml
    /// </summary>
    public partial class ctlLiqAlbaranes : UserControl, IFormControlBarraPrincipal, GlobalesClientes.IMenuAccesosDirectos
    {
        /// <summary>
        /// Handles the step from parameters to results, and every exit path leaves the screen in a
        /// consistent state. A successful run ends on tab 1 with btnFinalizar enabled. Generator
        /// errors or invalid fields return with all result grids empty and btnFinalizar disabled.
        /// Missing albaran parameters end on tab 2, showing only the lines that lack parameters.
        /// </summary>
        private void btnSiguiente_Click(object sender, RoutedEventArgs e)
        {
            //Antes de proceder limpiamos el model
            Model.Generator = new LiquidacionesGenerator();
            // The generator was replaced just above, so these bindings are cleared too; otherwise
            // a failed or interrupted run would still show grids and totals from the previous run
            // next to the new, empty generator.
            xamDataGridLineas.DataContext = null;
            grdTotales.DataContext = null;
            grdTotalLiquidacion.DataContext = null;
            grdTotalesRectificativas.DataContext = null;
            grdTotalesValoracionesCampaña.DataContext = null;
            xamDataGridLiquidaciones.DataContext = null;
            DataGridLineasAlbaranSinParametros.DataContext = null;
            // Stays disabled unless one of the two success paths below re-enables it, so an early
            // return can never leave finishing available on stale results.
            btnFinalizar.IsEnabled = false;
            // When validation fails, control falls to the final else, which only shows the
            // messages already collected.
            if (validateCamposPantalla())
            {
                // Only a Provisional run with the simple-payment checkbox unticked triggers the
                // question. Answering Yes ticks the box; answering No does not cancel, and
                // generation continues either way.
                if ((GetClaseLiquidacion() == ClaseLiquidacionEnum.Provisional) && !chkAbrirPantallaPagoSimple.IsChecked.ToBool())
                {
                    var resultMessage = MessageBox.Show("No ha marcado Abrir la pantalla de pagos simples al finalizar la liquidación provisional. ¿Quiere realizar el pago simple una vez finalice la liquidación ?", "Pregunta", MessageBoxButton.YesNo, MessageBoxImage.Question);
                    if (resultMessage == MessageBoxResult.Yes)
                        chkAbrirPantallaPagoSimple.IsChecked = true;
                }
                //Parametros Generacion
                var seccionDto = cboSeccion.SelectedItem as SeccionesDto;
                var seccion = Seccion;
                var campaña = cboCampaña.SelectedItem as CampañasDto;

                int? campaña1 = Campaña1;
                // The nullable campaign value is converted here, and this int is what
                // GeneratorDTO.Campaña receives below.
                var campaña1_ = campaña1.ToInt();
                var tipoLiquidacionDto = cboTipoLiquidacion.SelectedItem as ColCombo;
                var claselLiquidacion = GetClaseLiquidacion();
                // shortCodigo is read as a nullable value, and its .Value is taken when it is
                // copied into GeneratorDTO.TipoLiquidacion, so the selected item must carry a
                // code.
                var tipoLiquidacion = tipoLiquidacionDto.shortCodigo;
                var claselLiquidacionShort = (short)claselLiquidacion;
                var fechaInicio = dateFechaDesde.Value.ToDateTimeNullable();
                var fechaFin = dateFechaHasta.Value.ToDateTimeNullable();
                // The direct cast requires dateFechaPago to hold a DateTime at this point, unlike
                // the two range dates, which are converted as nullable.
                var fechapago = (DateTime)dateFechaPago.Value;
                var idFiltro = txtIdFiltro.Text;

                var usarSerieSocio = chkSeriesSocio.IsChecked ?? false;
                var aplicarRetencionesAProvisionales = chkAplicarRetencionesAProvisionales.IsChecked ?? false;
                var descontarAutoconsumos = chkDescontarAutoconumos.IsChecked ?? false;
                var noGenerarIRPF = chkNoGenerarIRPF.IsChecked.ToBool();
                var sistemaHibrido = chkSistemaHibrido.IsChecked.ToBool();
                var noLiquidarPreciosCero = chkNoLiquidarPreciosCero.IsChecked.ToBool();
                var noLiquidarCantidadNetaCero = chkNoLiquidarCantidadNetaCero.IsChecked.ToBool();


                var cuantaEmpresa = cboCuentaEmpresa.SelectedItem as Cuentas_banco_empresaDto;
                string codigoCuantaEmpresa = cuantaEmpresa?.Codigo;
                var numPagos = lngNumPagos.Value.ToIntNullable();
                var cuentaEmpresa = cuantaEmpresa?.Codigo;
                var porPagos = dblPorcentajePago.Value.ToDecimalNullable();
                // PrecioEntrada is the default, and the checkboxes are tested in a fixed priority.
                // For example, if chkPrecioBase and chkPrecioFinal are both ticked, the result is
                // PrecioBase, because the else-if chain stops at the first true box.
                TipoCalculoPrecioLiqEnum tipoPrecioLiq = TipoCalculoPrecioLiqEnum.PrecioEntrada;
                if (chkPrecioBase.IsChecked == true)
                {
                    tipoPrecioLiq = TipoCalculoPrecioLiqEnum.PrecioBase;
                }
                else if (chkPrecioFinal.IsChecked == true)
                {
                    tipoPrecioLiq = TipoCalculoPrecioLiqEnum.PrecioFinal;
                }
                else if (chkPrecioBaseNoModifPrecio.IsChecked.ToBool(false))
                {
                    tipoPrecioLiq = TipoCalculoPrecioLiqEnum.PrecioBaseNoModifPrecio;
                }

                // A second, independent price setting stored as a byte: 0 unless rbNeta is
                // checked, then 1. It reaches GeneratorDTO.TipoPrecioLiq.
                byte tipoPrecioLiq1 = 0;
                if (rbNeta.IsChecked.ToBool())
                {
                    tipoPrecioLiq1 = 1;
                }


                // Maps each configured series code to the number typed on screen. A null series is
                // skipped, so its number is never sent. If two series share a code, the later
                // assignment wins; for example, if SerieRegGeneral and SerieRectifRegGeneral are
                // both "A", key "A" holds the rectifying general number.
                var SerieRegAgrario_NumPantalla = new Dictionary<string, long>();
                if (SerieRegGeneral != null) SerieRegAgrario_NumPantalla[SerieRegGeneral] = lngNumSerieLiqRegGeneral.Value.ToLong();
                if (SerieRegAgrario != null) SerieRegAgrario_NumPantalla[SerieRegAgrario] = lngNumSerieLiqRegAgrario.Value.ToLong();
                if (SerieRectifRegGeneral != null) SerieRegAgrario_NumPantalla[SerieRectifRegGeneral] = lngNumSerieRectifLiqRegGeneral.Value.ToLong();
                if (SerieRectifRegAgrario != null) SerieRegAgrario_NumPantalla[SerieRectifRegAgrario] = lngNumSerieRectifLiqRegAgrario.Value.ToLong();


                // Same mapping for the two books. A null book adds no entry, and equal book codes
                // overwrite in the same way.
                var LibroRegAgrario_NumPantalla = new Dictionary<string, long>();
                if (LibroRegGeneral != null) LibroRegAgrario_NumPantalla[LibroRegGeneral] = lngNumLibroRegGeneral.Value.ToLong();
                if (LibroRegAgrario != null) LibroRegAgrario_NumPantalla[LibroRegAgrario] = lngNumLibroRegAgrario.Value.ToLong();

                // The same person list drives both the autofactura counter lookup and
                // GeneratorDTO.ListPersonas, so both refer to exactly the selected persons.
                var listPersonas = this.GetPersonasSelected();
                var plantillaLiq = cboPlantillaLiq.SelectedItem as Liq_plantillas;

                // The generator receives the PB control and the txtEstadoPB text box of this
                // screen rather than its own.
                Model.Generator.PB = this.PB;
                Model.Generator.ctlEstadoPB = this.txtEstadoPB;
                // The last autofactura number per person is fetched from Uow before generation,
                // based on the selection made above.
                Model.Generator.GeneratorDTO.DictPersonasContadorAutoFactura = Uow.Personas.GetUltimoNumAutofactura(listPersonas);
                Model.Generator.GeneratorDTO.ListPersonas = listPersonas;
                Model.Generator.GeneratorDTO.FechaInicio = fechaInicio;
                Model.Generator.GeneratorDTO.ListSeriesAlbaranes = GetSeries();
                Model.Generator.GeneratorDTO.FechaFin = fechaFin;
                Model.Generator.GeneratorDTO.FechaPago = fechapago;
                Model.Generator.GeneratorDTO.TipoLiquidacion = tipoLiquidacion.Value;
                Model.Generator.GeneratorDTO.ClaseLiquidacion = claselLiquidacionShort;
                Model.Generator.GeneratorDTO.Seccion = seccionDto;
                Model.Generator.GeneratorDTO.Campaña = campaña1_;
                Model.Generator.GeneratorDTO.Centro = Centro;
                Model.Generator.GeneratorDTO.Empresa = Empresa;
                Model.Generator.GeneratorDTO.SerieDefecto = SerieRegGeneral;
                Model.Generator.GeneratorDTO.SerieRectificadas = SerieRectifRegGeneral;
                Model.Generator.GeneratorDTO.SerieDefectoAgraria = SerieRegAgrario;
                Model.Generator.GeneratorDTO.SerieRectificadasAgraria = SerieRectifRegAgrario;
                Model.Generator.GeneratorDTO.TipoCalculoPrecio = tipoPrecioLiq;
                Model.Generator.GeneratorDTO.Usar_Serie_cliente = usarSerieSocio;
                Model.Generator.GeneratorDTO.DescontarAutoconsumos = descontarAutoconsumos;
                Model.Generator.GeneratorDTO.NoGenerarIRPF = noGenerarIRPF;
                Model.Generator.GeneratorDTO.NumPagos = numPagos;
                Model.Generator.GeneratorDTO.SistemaHibrido = sistemaHibrido;
                Model.Generator.GeneratorDTO.CuentaBancoEmpresa = cuentaEmpresa;
                Model.Generator.GeneratorDTO.PcPagos = porPagos;
                Model.Generator.GeneratorDTO.Texto = txtTexto.Text;
                Model.Generator.GeneratorDTO.LiqPlantilla = plantillaLiq;
                Model.Generator.GeneratorDTO.FormaPago = FormaPago;
                Model.Generator.GeneratorDTO.AplicarRetencionesAProvisionales = aplicarRetencionesAProvisionales;
                Model.Generator.GeneratorDTO.ImporteLimiteMenorIgual = dblLimiteImporteMenorIgual.Value.ToDecimalNullable();
                Model.Generator.GeneratorDTO.ImporteLimiteMayorIgual = dblLimiteImporteMayorIgual.Value.ToDecimalNullable();
                Model.Generator.GeneratorDTO.DictSeriesNumeroPantalla = SerieRegAgrario_NumPantalla;
                Model.Generator.GeneratorDTO.DictLibrosNumeroPantalla = LibroRegAgrario_NumPantalla;
                Model.Generator.GeneratorDTO.NoLiquidarPreciosCero = noLiquidarPreciosCero;
                Model.Generator.GeneratorDTO.NoLiquidarCantidadNetaCero = noLiquidarCantidadNetaCero;
                Model.Generator.GeneratorDTO.IdFiltro = idFiltro;
                Model.Generator.GeneratorDTO.LibroRegAgrario = LibroRegAgrario;
                Model.Generator.GeneratorDTO.LibroRegGeneral = LibroRegGeneral;
                Model.Generator.GeneratorDTO.TipoPrecioLiq = tipoPrecioLiq1;
                Model.Generator.GeneratorDTO.RepetirYaLiquidados = chkRepetirLiquidados.IsChecked.ToBool();
                Model.Generator.GeneratorDTO.NoAgruparRectificativas = chkNoAgruparRectificativas.IsChecked.ToBool();


                //nuevos parametros de rectificacion
                Model.Generator.GeneratorDTO.RectificarValoracionCampaña = chkRectificarValoracion.IsChecked.ToBool();
                Model.Generator.GeneratorDTO.NoGenerarVencimientosRectificativas = chkNoGenerarVencimientosRectificativas.IsChecked.ToBool();
                Model.Generator.GeneratorDTO.RectificativasSinRetendcionesDespuesImpuestos = chkRectificativasSinRetendcionesDespuesImpuestos.IsChecked.ToBool();


                // Every class except Rectificativa generates settlements from the parameters.
                // Rectificativa works from existing settlements picked in the screen.
                if (claselLiquidacion != ClaseLiquidacionEnum.Rectificativa)
                {
                    // Generation runs first, and its errors are checked before the
                    // missing-parameter list, so an erroneous run never reaches tab 2.
                    Model.Generator.GenerateLiquidaciones();

                    if (Model.LiquidacionesHasErrors())
                    {
                        // Returning here leaves the grids cleared at the start and btnFinalizar
                        // disabled.
                        MyAppCommands.ShowAllMessages(Model.GetErroresLiquidacion());
                        return;
                    }

                    // Lines whose parameters were not entered are listed on tab 2, and the run
                    // stops without showing settlements or enabling finishing.
                    if (Model.Generator.GeneratorDTO.ListaParametrosAlbaranNoEntrados.Any())
                    {
                        DataGridLineasAlbaranSinParametros.DataContext = Model.Generator.GeneratorDTO.ListaParametrosAlbaranNoEntrados;
                        TabControl1.SelectedIndex = 2;
                        return;
                    }
                    

                    // Success path: switch to the results tab, bind the list, and compute the
                    // three totals from the same Model.ListLiquidaciones.
                    this.TabControl1.SelectedIndex = 1;
                    xamDataGridLiquidaciones.DataContext = Model.ListLiquidaciones;
                    this.grdTotales.DataContext = getImportesTotal();
                    this.grdTotalesRectificativas.DataContext = getImportesTotalRectificativas();
                    this.grdTotalesValoracionesCampaña.DataContext = getImportesTotalValoracionesCampaña();
                    btnFinalizar.IsEnabled = true;
                }
                else
                {
                    // The rectifying path calls Model.GetLiquidaciones with the selection, the
                    // general series, the series-per-member flag and PB. It then applies the same
                    // error, missing-parameter and success handling as the generating branch.
                    var liquidialsiones = GetLiquidacionesSelected();
                    if (liquidialsiones.Count > 0)
                    {
                        Model.GetLiquidaciones(liquidialsiones, SerieRegGeneral, usarSerieSocio, PB);
                        if (Model.LiquidacionesHasErrors())
                        {
                            MyAppCommands.ShowAllMessages(Model.GetErroresLiquidacion());
                            return;
                        }

                        // This reads the list from the generator created at the start of the
                        // click, so it only reflects what GetLiquidaciones placed there.
                        if (Model.Generator.GeneratorDTO.ListaParametrosAlbaranNoEntrados.Any())
                        {
                            DataGridLineasAlbaranSinParametros.DataContext = Model.Generator.GeneratorDTO.ListaParametrosAlbaranNoEntrados;
                            TabControl1.SelectedIndex = 2;
                            return;
                        }
                        TabControl1.SelectedIndex = 1;
                        xamDataGridLiquidaciones.DataContext = Model.ListLiquidaciones;
                        this.grdTotales.DataContext = getImportesTotal();
                        this.grdTotalesRectificativas.DataContext = getImportesTotalRectificativas();
                        this.grdTotalesValoracionesCampaña.DataContext = getImportesTotalValoracionesCampaña();
                        btnFinalizar.IsEnabled = true;
                    }
                    else
                    {
                        // An empty selection is reported through the shared LiteralManager list,
                        // which ShowAllMessages then displays.
                        LiteralManager.LiteralList.AddError("Debe seleccionar al menos una liquidación a rectificar");
                        MyAppCommands.ShowAllMessages();
                        return;
                    }
                }
            }
            else
                MyAppCommands.ShowAllMessages();
        }

        /// <summary>
        /// Builds the main totals panel from the generated settlements only. Rectificativa and
        /// ValoracionCampaña settlements are left out here because they have their own totals
        /// methods. Quantities come from the lines and amounts from the settlement headers.
        /// Numero_albaranes counts distinct series-number keys: two lines from series "A", number
        /// 15, both give "A-15" and count once.
        /// </summary>
        private Globales.ImportesResumen getImportesTotal()
        {
            // Materialised once with ToList, because every summed field below enumerates this
            // filtered list again.
            List<Liquidacione> liquidacionesSinRect = Model.ListLiquidaciones.Where(x => x.Clase_liquidacion != (int)ClaseLiquidacionEnum.Rectificativa && x.Clase_liquidacion != (int)ClaseLiquidacionEnum.ValoracionCampaña).ToList();
            var importesResumen = new Globales.ImportesResumen
            {
                //Valores cantidad
                Cantidad_bruta = liquidacionesSinRect.SelectMany(x => x.Liquidaciones_lineas).Sum(x => x.Cantidad_bruta_original).ToDecimal(),
                Cantidad_neta = liquidacionesSinRect.SelectMany(x => x.Liquidaciones_lineas).Sum(x => x.Cantidad_neta_original).ToDecimal(),
                //Valores corregidos
                Cantidad_bruta_corregida = liquidacionesSinRect.SelectMany(x => x.Liquidaciones_lineas).Sum(x => x.Cantidad_bruta).ToDecimal(),
                Cantidad_neta_corregida = liquidacionesSinRect.SelectMany(x => x.Liquidaciones_lineas).Sum(x => x.Cantidad_neta).ToDecimal(),
                //Albaranes
                Numero_albaranes = liquidacionesSinRect.SelectMany(x => x.Liquidaciones_lineas).Select(x => x.Albaran_serie + '-' + x.Albaran_numero.ToString()).Distinct().Count(),
                Importe_antes_penal = liquidacionesSinRect.Sum(x => x.Importe_antes_penal).ToDecimal(),
                Importe_bonif = liquidacionesSinRect.Sum(x => x.Importe_bonif).ToDecimal(),
                Importe_penal = liquidacionesSinRect.Sum(x => x.Importe_penal).ToDecimal(),
                Importe_bruto = liquidacionesSinRect.Sum(x => x.Importe_bruto).ToDecimal(),
                Importe_ret_antes_imp = liquidacionesSinRect.Sum(x => x.Importe_ret_antes_imp).ToDecimal(),
                Importe_base = liquidacionesSinRect.Sum(x => x.Importe_base).ToDecimal(),
                Importe_irpf = liquidacionesSinRect.Sum(x => x.Importe_irpf),
                Importe_iva = liquidacionesSinRect.Sum(x => x.Importe_iva),
                Importe_recargo = liquidacionesSinRect.Sum(x => x.Importe_recargo).ToDecimal(),
                Importe_imp_incluidos = liquidacionesSinRect.Sum(x => x.Importe_imp_incluidos).ToDecimal(),
                Importe_ret_despues_imp = liquidacionesSinRect.Sum(x => x.Importe_ret_despues_imp).ToDecimal(),
                Importe_final = liquidacionesSinRect.Sum(x => x.Importe_final).ToDecimal(),
                Importe_pagos_cuenta = liquidacionesSinRect.Sum(x => x.Importe_pagos_cuenta).ToDecimal(),
                Total_a_pagar = liquidacionesSinRect.Sum(x => x.Importe_pagar).ToDecimal(),
            };
            return importesResumen;
        }

        /// <summary>
        /// Returns one Liquidaciones_parametros per distinct parameter description found on the
        /// settlement lines. Only Descripcion is set on each result, so no amounts are summed here.
        /// </summary>
        private List<Liquidaciones_parametros> getPenalizacionesTotales()
        {
            //Solo las penalizaciones
            var listPenals = Model.ListLiquidaciones;
            var listPenalsLineas = listPenals.SelectMany(x => x.Liquidaciones_lineas).ToList();
            // Rectificativa settlements are filtered by navigating back from each parameter
            // through its line to the owning settlement. Unlike getImportesTotal,
            // ValoracionCampaña settlements are kept.
            var listPenalsLineasParametros = listPenalsLineas.SelectMany(x => x.Liquidaciones_parametros).Where(x => x.Liquidaciones_lineas.Liquidacione.Clase_liquidacion != (int)ClaseLiquidacionEnum.Rectificativa);
            // Grouping by Descripcion merges equal descriptions. For example, three parameters
            // named "Humedad" on different lines become a single group.
            var tipos = listPenalsLineasParametros.GroupBy(x => x.Descripcion).ToList();

            var listLiqParam = new List<Liquidaciones_parametros>();
            foreach (var itemGrupo in tipos)
            {
                var parametro = new Liquidaciones_parametros()
                {
                    Descripcion = itemGrupo.Key.ToString(),
                };
                // LINQ GroupBy yields groups in order of each description's first appearance, so
                // the list follows the order of the settlements and lines.
                listLiqParam.Add(parametro);
            }
            return listLiqParam;
        }

    }

}
