/*
 * Builds a batch of new settlements from the settlements returned by special operation 572, then
 * hands them to the generator for recalculation and display. The handler first checks the payment
 * date and clears the previous results. It then fetches the source settlements and reserves the
 * next free number for each distinct series and book. After filling the generator's DTO from the
 * form options, it turns each source settlement into one new settlement dated on the payment date.
 * Each new settlement holds two copies of every source line: the first with quantities and amounts
 * negated, the second restating the original quantities. Results are bound to the grids only if
 * the model reports no errors.
 */
using Aplicacion.Model;
using Aplicacion.ViewModel;
using BelteFen;
using CalreNix;
using GlobalesClientes;
using Globales;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Aplicacion.Views
{
    public partial class ctlLiqAlbaranes : UserControl, IFormControlBarraPrincipal, IFormControl, GlobalesClientes.IMenuAccesosDirectos
    {
        /// <summary>
        /// Each click replaces Model.Generator and clears the bound grids, so nothing from a
        /// previous run survives, whether or not this run succeeds.
        /// </summary>
        private void btnProcesoEspecial_Click(object sender, RoutedEventArgs e)
        {
            // Multiplier used only on the first copy of each line. With -1, every quantity and
            // amount in that copy, and each distribution amount, takes the opposite sign: a net
            // quantity of 500 becomes -500.
            int factor = -1;

            // Checked before anything is cleared, so a missing date leaves the grids and the
            // current generator exactly as they were.
            if (dateFechaPago.Value == null)
            {
                MessageBox.Show("Debe indicar la fecha de pago.");
                return;
            }

            // --------------------------------------
            Model.Generator = new LiquidacionesGenerator();

            // --------------------------------------
            xamDataGridLineas.DataContext = null;
            // The grids are unbound here and rebound only on the success path at the end. If the
            // service reports failure, they stay empty and no message is shown.
            grdTotales.DataContext = null;
            grdTotalLiquidacion.DataContext = null;
            grdTotalesRectificativas.DataContext = null;
            grdTotalesValoracionesCampaña.DataContext = null;

            xamDataGridLiquidaciones.DataContext = null;
            DataGridLineasAlbaranSinParametros.DataContext = null;
            // Emptied here because results are appended to this list only after the whole batch
            // has passed the error check.
            Model.Generator.GeneratorDTO.ListLiquidaciones.Clear();
            // Obtenemos el proceso especial CREADO !
            var resultado = new ServicioClase().ProxiOperacionesEspeciales(Globales.OperacionEspecial.OperacionEspecial572, null);
            // A false Estado ends the handler silently. No generator setup or numbering is done.
            if (resultado.Estado)
            {
                // Each element of this list is one source settlement and produces exactly one new
                // settlement in the loop below.
                var lista = resultado.DeSerializa<List<CalreNix.Liquidacione>>();

                // One entry per source settlement, in list order. A person with several
                // settlements appears several times.
                var personas = lista.Select(x => x.Fk_persona).ToList();

                // Obtener los RANGOS para esta Persona/Serie RECORRIENDO Albaranes y llamar a "ProxiGetNumeroLibreSeries"

                var dictRangosSeries = new Dictionary<string, long>();
                var dictLibroOrden = new Dictionary<string, long>();

                // Numbers are reserved once per distinct series before the loop. Every series in
                // the list therefore has a key, and the lookups at the header step always find
                // one.
                foreach (var serie in lista.Select(x => x.Serie).Distinct().ToList())
                {
                    var numero = OAS.Servicio.ProxiGetNumeroLibreSeries(serie, TipoSerie.LIQUIDACIONES); // SE HACE UNA VEZ POR SERIE

                    dictRangosSeries[serie] = numero;
                }

                foreach (var libro in lista.Select(x => x.Fk_libro).Distinct().ToList())
                {
                    // Same reservation per distinct book, asking for the next free order in the
                    // invoice register book. It later feeds Libro_orden.
                    var numero = OAS.Servicio.ProxiGetNumeroLibreSeries(libro, TipoSerie.LIBROS_REG_FACTURAS); // SE HACE UNA VEZ POR LIBRO

                    dictLibroOrden[libro] = numero;
                }

                var seccionSeleccionada = cboSeccion.SelectedItem;
                var seccion = Seccion;
                var car = cboCampaña.SelectedItem;

                Campaña1.ToInt();
                // Both range dates are optional and may stay null. Only the payment date is forced
                // to a value.
                DateTime? FechaDesde = dateFechaDesde.Value.ToDateTimeNullable();
                DateTime? FechaHasta = dateFechaHasta.Value.ToDateTimeNullable();
                // An empty payment date is rejected at the start of the handler. It is required because it
                // becomes both the generator payment date and the date of every new settlement.
                DateTime FechaPago = (DateTime)dateFechaPago.Value;


                // The filter text is passed to the generator as typed, without trimming or
                // validation.
                var idFiltro = txtIdFiltro.Text;
                // A null IsChecked (indeterminate state) counts as unchecked, as it does for the
                // two flags that follow.
                var usar_serie_cliente = chkSeriesSocio.IsChecked.HasValue && chkSeriesSocio.IsChecked.Value;
                var Aplicar_retenciones = chkAplicarRetencionesAProvisionales.IsChecked.HasValue && chkAplicarRetencionesAProvisionales.IsChecked.Value;
                var Descontar_Autoconsumos = chkDescontarAutoconumos.IsChecked.HasValue && chkDescontarAutoconumos.IsChecked.Value;
                var noGenerarIrpf = chkNoGenerarIRPF.IsChecked.ToBool();
                var sistemaHibrido = chkSistemaHibrido.IsChecked.ToBool();
                var noLiquidarPreciosCero = chkNoLiquidarPreciosCero.IsChecked.ToBool();
                var noLiquidarCantidadNetaCero = chkNoLiquidarCantidadNetaCero.IsChecked.ToBool();
                // The code of the selected company bank account, or null when nothing of that type
                // is selected, through the as-cast and ?. chain.
                var CuentaEmpresa = (cboCuentaEmpresa.SelectedItem as BelteFen.Cuentas_banco_empresaDto)?.Codigo;
                // NUEVO
                int? numPagos = lngNumPagos.Value.ToIntNullable();
                var porcentajePago = (cboCuentaEmpresa.SelectedItem as BelteFen.Cuentas_banco_empresaDto)?.Codigo;
                decimal? pcPagos = dblPorcentajePago.Value.ToDecimalNullable();                
                // The price checkboxes are tested in a fixed order, and the first checked one
                // wins. Base prices beat final prices, which beat base-price-only-for-calculation.
                // With none checked, the default of prices and quantities stays.
                var tipoCalcPrecio = Globales.TipoCalculoPrecioLiqEnum.PreciosYCantidades;
                if (chkPrecioBase.IsChecked.HasValue && chkPrecioBase.IsChecked.Value)
                {
                    tipoCalcPrecio = Globales.TipoCalculoPrecioLiqEnum.SoloPreciosBase;
                }
                else if (chkPrecioFinal.IsChecked.HasValue && chkPrecioFinal.IsChecked.Value)
                {
                    tipoCalcPrecio = Globales.TipoCalculoPrecioLiqEnum.SoloPreciosFinales;
                }
                else if (chkPrecioBaseNoModifPrecio.IsChecked.ToBool())
                {
                    tipoCalcPrecio = Globales.TipoCalculoPrecioLiqEnum.PreciosYCantidadesPrecioBaseSoloCalc;
                }

                // Transport price type: 1 when the net radio button is checked, otherwise 0.
                // Stored later in TipoPrecioLiq.
                byte tipoCalcPrecioTransporte = 0;
                if (rbNeta.IsChecked.ToBool()) tipoCalcPrecioTransporte = 1;

                // Null when no template is selected or the selected item is not a Liq_plantillas.
                var plan = cboPlantillaLiq.SelectedItem as CalreNix.Liq_plantillas;
                // Utilizo el generador

                Model.Generator.PB = PB;
                Model.Generator.ctlEstadoPB = txtEstadoPB;

                // Last self-invoice numbers are looked up for the persons of the source
                // settlements.
                Model.Generator.GeneratorDTO.DictPersonasContadorAutoFactura = OAS.Uow.Personas.GetUltimoNumAutofactura(personas);
                Model.Generator.GeneratorDTO.ListPersonas = personas;
                Model.Generator.GeneratorDTO.FechaInicio = FechaDesde;
                Model.Generator.GeneratorDTO.ListSeriesAlbaranes = GetSeries();
                Model.Generator.GeneratorDTO.FechaFin = FechaHasta;                
                Model.Generator.GeneratorDTO.FechaPago = FechaPago;

                // The section is fixed to code 2 from OAS.colSecciones, whatever the section combo
                // shows. FirstOrDefault leaves null if no section has that code.
                Model.Generator.GeneratorDTO.Seccion = OAS.colSecciones.FirstOrDefault(x => x.Codigo == 2); // POR DEFECTO SIEMPRE
                // The campaign is a fixed value and is not read from cboCampaña.
                Model.Generator.GeneratorDTO.Campaña = 21;

                Model.Generator.GeneratorDTO.Centro = Centro;
                Model.Generator.GeneratorDTO.Empresa = Empresa;

                // Default and rectifying series for the general and agrarian regimes come from the
                // control's own properties, not from the source settlements.
                Model.Generator.GeneratorDTO.SerieDefecto = SerieRegGeneral;
                Model.Generator.GeneratorDTO.SerieRectificadas = SerieRectifRegGeneral;

                Model.Generator.GeneratorDTO.SerieDefectoAgraria = SerieRegAgrario;
                Model.Generator.GeneratorDTO.SerieRectificadasAgraria = SerieRectifRegAgrario;

                Model.Generator.GeneratorDTO.TipoCalculoPrecio = tipoCalcPrecio;
                Model.Generator.GeneratorDTO.Usar_Serie_cliente = usar_serie_cliente;
                Model.Generator.GeneratorDTO.DescontarAutoconsumos = Descontar_Autoconsumos;
                Model.Generator.GeneratorDTO.NoGenerarIRPF = noGenerarIrpf;
                Model.Generator.GeneratorDTO.NumPagos = numPagos;
                Model.Generator.GeneratorDTO.SistemaHibrido = sistemaHibrido;
                Model.Generator.GeneratorDTO.CuentaBancoEmpresa = CuentaEmpresa;
                Model.Generator.GeneratorDTO.PcPagos = pcPagos;
                Model.Generator.GeneratorDTO.Texto = txtTexto.Text;
                Model.Generator.GeneratorDTO.LiqPlantilla = plan;
                Model.Generator.GeneratorDTO.FormaPago = FormaPago;
                Model.Generator.GeneratorDTO.AplicarRetencionesAProvisionales = Aplicar_retenciones;                

                // Both amount limits go in as nullable decimals read straight from their editors.
                Model.Generator.GeneratorDTO.ImporteLimiteMenorIgual = dblLimiteImporteMenorIgual.Value.ToDecimalNullable();
                Model.Generator.GeneratorDTO.ImporteLimiteMayorIgual = dblLimiteImporteMayorIgual.Value.ToDecimalNullable();

                // These are the same dictionary instances the loop advances. After the loop, the
                // generator therefore sees each counter moved past the numbers this batch
                // assigned.
                Model.Generator.GeneratorDTO.DictSeriesNumeroPantalla = dictRangosSeries;
                Model.Generator.GeneratorDTO.DictLibrosNumeroPantalla = dictLibroOrden;

                Model.Generator.GeneratorDTO.NoLiquidarPreciosCero = noLiquidarPreciosCero;
                Model.Generator.GeneratorDTO.NoLiquidarCantidadNetaCero = noLiquidarCantidadNetaCero;

                Model.Generator.GeneratorDTO.IdFiltro = idFiltro;

                Model.Generator.GeneratorDTO.LibroRegAgrario = LibroRegAgrario;
                Model.Generator.GeneratorDTO.LibroRegGeneral = LibroRegGeneral;

                // The 0/1 transport price type computed from rbNeta above.
                Model.Generator.GeneratorDTO.TipoPrecioLiq = tipoCalcPrecioTransporte;

                // The rectification and repeat options are copied as plain booleans. How they are
                // applied is left to the generator.
                Model.Generator.GeneratorDTO.RepetirYaLiquidados = chkRepetirLiquidados.IsChecked.ToBool();
                Model.Generator.GeneratorDTO.NoAgruparRectificativas = chkNoAgruparRectificativas.IsChecked.ToBool();
                Model.Generator.GeneratorDTO.RectificarValoracionCampaña = chkRectificarValoracion.IsChecked.ToBool();

                Model.Generator.GeneratorDTO.NoGenerarVencimientosRectificativas = chkNoGenerarVencimientosRectificativas.IsChecked.ToBool();
                Model.Generator.GeneratorDTO.RectificativasSinRetendcionesDespuesImpuestos = chkRectificativasSinRetendcionesDespuesImpuestos.IsChecked.ToBool();

                // Collects the new settlements. They reach the generator's list only if the final
                // error check passes.
                var results = new List<Liquidacione>();

                // One progress step per source settlement, starting from zero.
                PB.Maximum = lista.Count();
                PB.Value = 0;


                // New settlements are built in source order, so numbers within a series are handed
                // out in that same order.
                foreach (var liquidacion in lista)
                {
                    // The bar advances before each settlement is built. Funciones.DoEvents is
                    // called on every step while this loop runs inside the click handler.
                    PB.Value = PB.Value + 1;
                    Funciones.DoEvents();

                    // Header fields are copied from the source settlement, except the number, the
                    // book order and the date, which come from the counters and the payment date.
                    var nuevaCabecera = new CalreNix.Liquidacione();
                    nuevaCabecera.Serie = liquidacion.Serie;
                    nuevaCabecera.Numero = liquidacion.Numero;
                    // The series counter decides the final number. Its current value is used and
                    // then advanced by one. With a reserved start of 100, three settlements in the
                    // same series get 100, 101 and 102.
                    nuevaCabecera.Numero = dictRangosSeries[liquidacion.Serie];
                    dictRangosSeries[liquidacion.Serie] = dictRangosSeries[liquidacion.Serie] + 1;

                    // Book order follows the same use-then-increment rule, per book rather than
                    // per series.
                    nuevaCabecera.Libro_orden = dictLibroOrden[liquidacion.Fk_libro];
                    dictLibroOrden[liquidacion.Fk_libro] = dictLibroOrden[liquidacion.Fk_libro] + 1;

                    // Every new settlement is dated on the chosen payment date, whatever the
                    // source date was.
                    nuevaCabecera.Fecha = FechaPago;
                    // The remaining header values, amounts included, are copied as they stand from
                    // the source settlement.
                    nuevaCabecera.Fk_divisa = liquidacion.Fk_divisa;
                    nuevaCabecera.Importe_final = liquidacion.Importe_final;
                    nuevaCabecera.Fk_persona = liquidacion.Fk_persona;
                    nuevaCabecera.Tipo_liquidacion = liquidacion.Tipo_liquidacion;
                    nuevaCabecera.Fk_Seccion = liquidacion.Fk_Seccion;
                    nuevaCabecera.Fk_Campaña = liquidacion.Fk_Campaña;
                    nuevaCabecera.Numero_factura_socio = liquidacion.Numero_factura_socio;
                    nuevaCabecera.Clase_liquidacion = liquidacion.Clase_liquidacion;
                    nuevaCabecera.Texto = liquidacion.Texto;
                    nuevaCabecera.Importe_pagar = liquidacion.Importe_pagar;
                    nuevaCabecera.Importe_iva = liquidacion.Importe_iva;
                    nuevaCabecera.Importe_irpf = liquidacion.Importe_irpf;
                    nuevaCabecera.Importe_base = liquidacion.Importe_base;
                    nuevaCabecera.Fecha_integracion = liquidacion.Fecha_integracion;
                    nuevaCabecera.Fk_c_contable_integrada = liquidacion.Fk_c_contable_integrada;
                    nuevaCabecera.Contador = liquidacion.Contador;
                    nuevaCabecera.Fk_cuenta_banco_empresa = liquidacion.Fk_cuenta_banco_empresa;
                    nuevaCabecera.Importe_ret_antes_imp = liquidacion.Importe_ret_antes_imp;
                    nuevaCabecera.Importe_ret_despues_imp = liquidacion.Importe_ret_despues_imp;
                    nuevaCabecera.Importe_bruto = liquidacion.Importe_bruto;
                    nuevaCabecera.Importe_recargo = liquidacion.Importe_recargo;
                    nuevaCabecera.Importe_imp_incluidos = liquidacion.Importe_imp_incluidos;
                    nuevaCabecera.Importe_antes_penal = liquidacion.Importe_antes_penal;
                    nuevaCabecera.Importe_bonif = liquidacion.Importe_bonif;
                    nuevaCabecera.Importe_penal = liquidacion.Importe_penal;
                    nuevaCabecera.Fk_direccion_fiscal = liquidacion.Fk_direccion_fiscal;
                    nuevaCabecera.Fk_direccion_envio = liquidacion.Fk_direccion_envio;
                    nuevaCabecera.Fk_forma_pago = liquidacion.Fk_forma_pago;
                    nuevaCabecera.Ivas_modificados = liquidacion.Ivas_modificados;
                    nuevaCabecera.Regimen_ss = liquidacion.Regimen_ss;
                    nuevaCabecera.Num_liq_importada = liquidacion.Num_liq_importada;
                    nuevaCabecera.Fecha_recepcion = liquidacion.Fecha_recepcion;
                    nuevaCabecera.Dev_serie = liquidacion.Dev_serie;
                    nuevaCabecera.Dev_numero = liquidacion.Dev_numero;
                    nuevaCabecera.Dev_descripcion = liquidacion.Dev_descripcion;
                    nuevaCabecera.Fk_mot_devolucion = liquidacion.Fk_mot_devolucion;
                    nuevaCabecera.Dev_fecha = liquidacion.Dev_fecha;
                    nuevaCabecera.Fecha_cerrado = liquidacion.Fecha_cerrado;
                    nuevaCabecera.No_calcular_irpf = liquidacion.No_calcular_irpf;
                    nuevaCabecera.Fk_cuenta_banco_cliente = liquidacion.Fk_cuenta_banco_cliente;
                    nuevaCabecera.Codigo_transportista = liquidacion.Codigo_transportista;
                    nuevaCabecera.Matricula = liquidacion.Matricula;
                    nuevaCabecera.Notas_internas = liquidacion.Notas_internas;
                    nuevaCabecera.Notas_factura = liquidacion.Notas_factura;
                    nuevaCabecera.Porte = liquidacion.Porte;
                    nuevaCabecera.Forma_envio = liquidacion.Forma_envio;
                    nuevaCabecera.Observaciones = liquidacion.Observaciones;
                    nuevaCabecera.Observaciones_internas = liquidacion.Observaciones_internas;
                    nuevaCabecera.Serie_liq_rectificada = liquidacion.Serie_liq_rectificada;
                    nuevaCabecera.Id_liq_rectificada = liquidacion.Id_liq_rectificada;
                    nuevaCabecera.Numero_liq_rectificada = liquidacion.Numero_liq_rectificada;
                    nuevaCabecera.Fecha_liq_rectificada = liquidacion.Fecha_liq_rectificada;
                    nuevaCabecera.Importe_pagos_cuenta = liquidacion.Importe_pagos_cuenta;
                    nuevaCabecera.Numero_autofactura_persona = liquidacion.Numero_autofactura_persona;
                    nuevaCabecera.Fk_buzon_documentos = liquidacion.Fk_buzon_documentos;
                    nuevaCabecera.Num_asiento = liquidacion.Num_asiento;
                    nuevaCabecera.Sistema_liquidaciones = liquidacion.Sistema_liquidaciones;
                    nuevaCabecera.numero_remesa = liquidacion.numero_remesa;
                    nuevaCabecera.Gen_irpf_negativos = liquidacion.Gen_irpf_negativos;
                    nuevaCabecera.No_gen_venc_rect_y_borrar_pend_prov = liquidacion.No_gen_venc_rect_y_borrar_pend_prov;
                    nuevaCabecera.Fk_empresa = liquidacion.Fk_empresa;
                    nuevaCabecera.Fk_centro = liquidacion.Fk_centro;
                    nuevaCabecera.Fecha_creacion = liquidacion.Fecha_creacion;
                    nuevaCabecera.Fecha_modificacion = liquidacion.Fecha_modificacion;
                    nuevaCabecera.Usuario_creacion = liquidacion.Usuario_creacion;
                    nuevaCabecera.Usuario_modificacion = liquidacion.Usuario_modificacion;
                    nuevaCabecera.Tipo_precio_liq_trans = liquidacion.Tipo_precio_liq_trans;
                    nuevaCabecera.Fecha_operacion = liquidacion.Fecha_operacion;
                    nuevaCabecera.Su_referencia = liquidacion.Su_referencia;
                    nuevaCabecera.Serie_fac_proveedor = liquidacion.Serie_fac_proveedor;
                    nuevaCabecera.Numero_fac_proveedor = liquidacion.Numero_fac_proveedor;
                    nuevaCabecera.Id_filtro = liquidacion.Id_filtro;



                    var limiteres = new List<Liquidaciones_lineas>();

                    int contador = 0;

                    // First pass: one negated copy of each source line.
                    foreach (var lineaLiq in liquidacion.Liquidaciones_lineas)
                    {
                        contador++;
                        var liquiletra = new CalreNix.Liquidaciones_lineas();

                        // Lines are renumbered from 1 inside the new settlement rather than
                        // keeping the source line numbers.
                        liquiletra.Linea = contador;

                        liquiletra.Aux_Cantidad_neta_recalculada_sobre_bruta_original = lineaLiq.Aux_Cantidad_neta_recalculada_sobre_bruta_original;
                        liquiletra.Aux_precio_original_albaran = lineaLiq.Aux_precio_original_albaran;

                        liquiletra.Albaran_numero = lineaLiq.Albaran_numero;
                        liquiletra.Albaran_linea = lineaLiq.Albaran_linea;
                        liquiletra.Albaran_serie = lineaLiq.Albaran_serie;
                        liquiletra.Precio_final_linea = lineaLiq.Precio_final_linea;
                        liquiletra.Valor_iva = lineaLiq.Valor_iva;
                        liquiletra.Valor_irpf = lineaLiq.Valor_irpf;
                        liquiletra.Fk_articulo = lineaLiq.Fk_articulo;
                        liquiletra.Precio_base_linea = lineaLiq.Precio_base_linea;
                        liquiletra.Cantidad_bruta = lineaLiq.Cantidad_bruta;
                        liquiletra.Cantidad_neta = lineaLiq.Cantidad_neta;
                        liquiletra.Cantidad_bruta_original = lineaLiq.Cantidad_bruta_original;
                        liquiletra.Cantidad_neta_original = lineaLiq.Cantidad_neta_original;
                        liquiletra.Importe_penal = lineaLiq.Importe_penal;
                        liquiletra.Importe_base_penal = lineaLiq.Importe_base_penal;
                        liquiletra.Importe_base_ret = lineaLiq.Importe_base_ret;
                        liquiletra.Importe_bonif = lineaLiq.Importe_bonif;
                        liquiletra.Fk_calibre = lineaLiq.Fk_calibre;
                        liquiletra.Codigo_iva = lineaLiq.Codigo_iva;
                        liquiletra.Fk_centro = lineaLiq.Fk_centro;
                        liquiletra.Fk_cuenta_contable = lineaLiq.Fk_cuenta_contable;
                        liquiletra.Observaciones = lineaLiq.Observaciones;
                        liquiletra.Pc_correccion = lineaLiq.Pc_correccion;
                        liquiletra.Pc_correccion_importe = lineaLiq.Pc_correccion_importe;
                        liquiletra.Albaran_fecha = lineaLiq.Albaran_fecha;

                        liquiletra.Autoconsumo = lineaLiq.Autoconsumo;

                        // Parameter rows are copied with a fresh Guid each. They point to the new
                        // header's Id and the new line number instead of the source ones.
                        foreach (var itemParam in lineaLiq.Liquidaciones_parametros)
                        {
                            var ss = new CalreNix.Liquidaciones_parametros();

                            ss.Id = Guid.NewGuid();

                            // Takes the Id the new header holds at this moment, since the handler
                            // never assigns one.
                            ss.Fk_liquidacion = nuevaCabecera.Id;
                            ss.Linea = liquiletra.Linea;

                            ss.Fk_parametro = itemParam.Fk_parametro;
                            ss.Valor_precio = itemParam.Valor_precio;
                            ss.Valor = itemParam.Valor;
                            ss.Descripcion = itemParam.Descripcion;
                            ss.Penal_bonif = itemParam.Penal_bonif;
                            ss.Quilos_importe = itemParam.Quilos_importe;
                            ss.Tipo_valor = itemParam.Tipo_valor;
                            ss.Tipo_aplicacion = itemParam.Tipo_aplicacion;
                            ss.Param_desde = itemParam.Param_desde;
                            ss.Param_hasta = itemParam.Param_hasta;
                            ss.Quilos_importe_penal_bonif = itemParam.Quilos_importe_penal_bonif;
                            ss.Valor_penal_bonif = itemParam.Valor_penal_bonif;
                            ss.Limite = itemParam.Limite;
                            ss.Coef_corrector = itemParam.Coef_corrector;
                            ss.Param_texto = itemParam.Param_texto;

                            liquiletra.Liquidaciones_parametros.Add(ss);
                        }

                        // Line parameters are copied and re-pointed to the new header and line.
                        // Unlike the rows above, they get no new Id here.
                        foreach (var itemParam in lineaLiq.Liquidaciones_lineas_param)
                        {
                            var ss = new CalreNix.Liquidaciones_lineas_param();

                            ss.Parametro = itemParam.Parametro;
                            ss.Valor = itemParam.Valor;
                            ss.Valor_original = itemParam.Valor_original;

                            ss.Fk_liquidacion = nuevaCabecera.Id;
                            ss.Linea = liquiletra.Linea;

                            liquiletra.Liquidaciones_lineas_param.Add(ss);
                        }

                        // These overwrite the values copied a few lines above with negated ones.
                        // Only quantities and penalty, bonus and base amounts change sign. Prices,
                        // VAT and IRPF values keep their source values.
                        liquiletra.Cantidad_bruta = lineaLiq.Cantidad_bruta * factor;
                        liquiletra.Cantidad_neta = lineaLiq.Cantidad_neta * factor;
                        liquiletra.Cantidad_bruta_original = lineaLiq.Cantidad_bruta_original * factor;
                        liquiletra.Cantidad_neta_original = lineaLiq.Cantidad_neta_original * factor;
                        liquiletra.Importe_penal = lineaLiq.Importe_penal * factor;
                        liquiletra.Importe_base_penal = lineaLiq.Importe_base_penal * factor;
                        liquiletra.Importe_base_ret = lineaLiq.Importe_base_ret * factor;
                        liquiletra.Importe_bonif = lineaLiq.Importe_bonif * factor;

                        // AHORA LOS REPARTOS ES 1 CON LA LINEA ORIGINAL !
                        foreach (var itemRep in lineaLiq.Liquidaciones_lineas_repartos)
                        {
                            // Distributions are copied one for one with the source line, each with
                            // a fresh Guid and linked to the new line number.
                            var repa = new CalreNix.Liquidaciones_lineas_repartos();

                            repa.id = Guid.NewGuid();

                            repa.fk_codigo_reparto = itemRep.fk_codigo_reparto;
                            repa.Fk_liquidacion = nuevaCabecera.Id;
                            repa.fk_linea = liquiletra.Linea;
                            repa.Porcentaje = itemRep.Porcentaje;
                            // The distribution amount is negated like the line, so 25.50 becomes
                            // -25.50.
                            repa.importe = itemRep.importe * factor;

                            liquiletra.Liquidaciones_lineas_repartos.Add(repa);
                        }

                        // Only first-pass lines get this flag set to true. Second-pass lines leave
                        // it at whatever the new object starts with.
                        liquiletra.Aux_no_recalcularPenalizacionesniPrecios = true;

                        nuevaCabecera.Liquidaciones_lineas.Add(liquiletra);
                    }

                    // SEGUNDA PARTE. --> QUE DEVUELVEN 

                    foreach (var lineaLiq in liquidacion.Liquidaciones_lineas)
                    {
                        // Second pass: another copy of each source line, numbered after the first
                        // pass.
                        contador++;
                        var liquiletra = new CalreNix.Liquidaciones_lineas();

                        // Takes the running counter value, so it never repeats a first-pass line
                        // number.
                        liquiletra.Linea = contador;
                        liquiletra.Aux_Cantidad_neta_recalculada_sobre_bruta_original = lineaLiq.Aux_Cantidad_neta_recalculada_sobre_bruta_original;
                        liquiletra.Aux_precio_original_albaran = lineaLiq.Aux_precio_original_albaran;

                        liquiletra.Albaran_numero = lineaLiq.Albaran_numero;
                        liquiletra.Albaran_linea = lineaLiq.Albaran_linea;
                        liquiletra.Albaran_serie = lineaLiq.Albaran_serie;
                        liquiletra.Precio_final_linea = lineaLiq.Precio_final_linea;
                        liquiletra.Valor_iva = lineaLiq.Valor_iva;
                        liquiletra.Valor_irpf = lineaLiq.Valor_irpf;
                        liquiletra.Fk_articulo = lineaLiq.Fk_articulo;
                        liquiletra.Precio_base_linea = lineaLiq.Precio_base_linea;
                        // Quantities are reset from the original values, not the current ones. A
                        // source line with net 480 and original net 500 gives -480 in the first
                        // pass and 500 here.
                        liquiletra.Cantidad_bruta = lineaLiq.Cantidad_bruta_original;
                        liquiletra.Cantidad_neta = lineaLiq.Cantidad_neta_original;
                        liquiletra.Cantidad_bruta_original = lineaLiq.Cantidad_bruta_original;
                        liquiletra.Cantidad_neta_original = lineaLiq.Cantidad_neta_original;
                        // Penalty, bonus and base amounts keep the source sign and value here. No
                        // factor is applied in this pass.
                        liquiletra.Importe_penal = lineaLiq.Importe_penal;
                        liquiletra.Importe_base_penal = lineaLiq.Importe_base_penal;
                        liquiletra.Importe_base_ret = lineaLiq.Importe_base_ret;
                        liquiletra.Importe_bonif = lineaLiq.Importe_bonif;
                        liquiletra.Fk_calibre = lineaLiq.Fk_calibre;
                        liquiletra.Codigo_iva = lineaLiq.Codigo_iva;
                        liquiletra.Fk_centro = lineaLiq.Fk_centro;
                        liquiletra.Fk_cuenta_contable = lineaLiq.Fk_cuenta_contable;
                        liquiletra.Observaciones = lineaLiq.Observaciones;
                        liquiletra.Pc_correccion = lineaLiq.Pc_correccion;
                        liquiletra.Pc_correccion_importe = lineaLiq.Pc_correccion_importe;
                        liquiletra.Albaran_fecha = lineaLiq.Albaran_fecha;

                        liquiletra.Autoconsumo = lineaLiq.Autoconsumo;

                        // Only line parameters are copied for second-pass lines. Neither
                        // Liquidaciones_parametros nor distributions are copied for them.
                        foreach (var itemParam in lineaLiq.Liquidaciones_lineas_param)
                        {
                            var ss = new CalreNix.Liquidaciones_lineas_param();



                            ss.Parametro = itemParam.Parametro;
                            ss.Valor = itemParam.Valor;
                            ss.Valor_original = itemParam.Valor_original;

                            ss.Fk_liquidacion = nuevaCabecera.Id;
                            ss.Linea = liquiletra.Linea;

                            liquiletra.Liquidaciones_lineas_param.Add(ss);
                        }

                        // Second-pass lines follow all first-pass lines in the new settlement's
                        // line list.
                        nuevaCabecera.Liquidaciones_lineas.Add(liquiletra);
                    }




                    // Recalculation runs once per settlement, after both passes, on the full
                    // doubled line set. The DTO is filled before the loop, so it is already
                    // complete here.
                    Model.Generator.RecalcularLineasLiquidacion(nuevaCabecera);

                    // Added to the local list only. It reaches the generator list after the error
                    // check.
                    results.Add(nuevaCabecera);
                }

                // Errors are checked once, after every settlement is built. On errors, none of
                // this batch is kept, and the grids stay cleared.
                if (!Model.LiquidacionesHasErrors())
                {
                    // The batch is appended to the list emptied at the start of the handler.
                    Model.Generator.GeneratorDTO.ListLiquidaciones.AddRange(results);

                    // Switches to the second tab and binds the settlements grid and the three
                    // totals panels.
                    TabControl1.SelectedIndex = 1;
                    xamDataGridLiquidaciones.DataContext = Model.ListLiquidaciones;
                    grdTotales.DataContext = getImportesTotal();
                    grdTotalesRectificativas.DataContext = getImportesTotalRectificativas();
                    grdTotalesValoracionesCampaña.DataContext = getImportesTotalValoracionesCampaña();
                    // Finalizar is enabled only on this success path.
                    btnFinalizar.IsEnabled = true;
                }
                else
                {
                    // Shows the model's settlement errors together. The new settlements are
                    // discarded.
                    MyAppCommands.ShowAllMessages(Model.GetErroresLiquidacion());
                }
            }
        }
    }
}
