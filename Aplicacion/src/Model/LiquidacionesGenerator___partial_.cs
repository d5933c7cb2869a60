/*
 * Works out the settlement of one line by applying the template's penalties and bonuses in a fixed
 * order of stages, each reading the quantities the stage before it left behind. Gross-stage items
 * (code 4) adjust the gross and give the original net. Net-stage items (code 0) give the final
 * net. Price items (application 7) change the base price, which then sets the base amount. Items
 * on gross, net and amount (codes 6, 1, 2, 5) are summed into penalty and bonus amounts and the
 * withholding base. The section, campaign and article configuration fetched at the start caps the
 * gross and net percentage stages.
 */
namespace Aplicacion.Model {

    using BelteFen;

    using CalreNix;

    using Globales;

    using System;

    using System.Collections.Generic;

    using System.Linq;



    public partial class LiquidacionesGenerator : BaseModel {

        /// <summary>
        /// Mutates linea in place and returns nothing. It reads the line's analysis values in
        /// Liquidaciones_lineas_param, adds result rows to Liquidaciones_parametros, and rewrites
        /// its quantities, price and amounts. Calling it twice on the same line would treat the
        /// already adjusted Cantidad_bruta as the original.
        /// </summary>
        public void PenalizacionesQueNoSonDivisiones(Liquidaciones_lineas linea, List<Liq_plantillas_lineas> linPlantillas, int? seccion, int? campaña) {
            // Auxiliares para el cálculo de los netos
            int depBonifi = 1;   // Disminución por bonificación
            // Divisor that turns a percentage Tipo_valor into a fraction. For example, 1000 kg at
            // 3 gives 1000 * 3 / 100 = 30.00.
            int incrPenali = 100;// Incremento por penalización, se ha subido 100 por calibre

            /// se almacena en este parámetro la cantidad bruta original, porque la cantidad bruta original
            /// se sobrescribe con la cantidad que viene en el documento.
            linea.Cantidad_bruta_original = linea.Cantidad_bruta;

            // Running totals, reused across stages. Penal_bonif 0 rows are summed as penalties
            // (subtracted) and Penal_bonif 1 rows as bonuses (added).
            decimal? acumParPenalBonif = 0;
            decimal? acumParQuiliosPenalBonif = 0;
            decimal? acumParPenalBonifNetas = 0;
            decimal? acumParQuiliosPenalBonifNetas = 0;

            // Configuración seccion_campaña_articulos
            Config_sec_camp_art dato = new Config_sec_camp_art() {
                Fk_seccion = seccion,
                Fk_campaña = campaña,
                Fk_articulo = linea.Fk_articulo
            };
            // If the lookup fails, dato keeps only the three keys set above, so the cap checks
            // below see an unfilled configuration.
            Globales.ObjGlobal respuesta2 = serv.ProxiOperacionesEspeciales(Globales.OperacionEspecial.SeleccionarSeccionCampanyaArticulo, new Globales.ObjGlobal(dato));
            if (respuesta2.Estado) {
                dato = respuesta2.DeSerializa<Config_sec_camp_art>();
            }

            // Stage 4 works on the original gross before any net is computed. Its results shrink
            // or grow Cantidad_bruta further down.
            foreach (Liq_plantillas_lineas linPenal in linPlantillas.Where(x => x.Quilos_importe == 4 && x.Fk_articulo == linea.Fk_articulo).ToList()) {

                // A template line is used only when this check passes and the line carries an
                // analysis value for that template's parameter; otherwise it is skipped silently.
                if (ComprobaciónAplicarPorOtroParametro(linea.Liquidaciones_lineas_param.ToList(), linPenal)) {
                    Liquidaciones_lineas_param linParamDiv = linea.Liquidaciones_lineas_param.FirstOrDefault(x => x.Parametro == linPenal.Fk_parametro);
                    if (linParamDiv != null) {
                        Liquidaciones_parametros linParam = ValorAAplicarParametroPlantillaLiquidacion(linParamDiv, linPenal);

                        // Valor a aplicar del parámetro en importe
                        if (linParam.Tipo_valor == 0) {
                            // Tipo_valor 0 is a fixed amount taken as is. In this stage it is a
                            // quantity of kilos, not a per-kilo rate.
                            linParam.Quilos_importe_penal_bonif = linParam.Valor_penal_bonif.ToDecimal();
                        }

                        if (linParam.Tipo_valor == 1) {
                            // Tipo_valor 1 is a percentage of the original gross. For example,
                            // 1000 kg at 2.5 gives 25.00 kg.
                            linParam.Quilos_importe_penal_bonif = decimal.Round(linea.Cantidad_bruta_original.ToDecimal() * linParam.Valor_penal_bonif.ToDecimal() / 100, 2);
                        }
                        // Zero-valued results are not recorded, so they never appear in the sums
                        // below.
                        if (linParam.Valor_penal_bonif != 0) {
                            linParam.Fk_liquidacion = linea.Fk_liquidacion;
                            AñadeLiqLinParam(linea, linParam);
                        }
                    }
                }




            }

            // Miramos si supera el límite, en este caso se añade la diferencia del valor superado
            if (dato != null && dato.Pc_penal_maxima.ToDecimal() > 0) {
                // The cap needs both a positive maximum percentage and a corrective parameter.
                // Without the parameter no correction row can be created, so nothing is capped.
                if (dato.Fk_param_correc_penal_maxima != null) {
                    // Only percentage rows (Tipo_valor 1) of this stage count toward the cap;
                    // fixed amounts are ignored.
                    decimal tpenal = linea.Liquidaciones_parametros.Where(x => x.Penal_bonif == 0 && x.Quilos_importe == 4 && x.Tipo_valor == 1).Sum(x => x.Valor_penal_bonif).ToDecimal();
                    decimal tbonif = linea.Liquidaciones_parametros.Where(x => x.Penal_bonif == 1 && x.Quilos_importe == 4 && x.Tipo_valor == 1).Sum(x => x.Valor_penal_bonif).ToDecimal();
                    // Example: penalties 12 and bonuses 2 give a net 10 against a maximum of 8. A
                    // bonus row of 2 is added, which on 1000 kg original gross is 20.00 kg back.
                    if (tpenal - tbonif > dato.Pc_penal_maxima.ToDecimal()) {
                        Liquidaciones_parametros linParam = new Liquidaciones_parametros();
                        linParam.Id = Guid.NewGuid();
                        linParam.Fk_liquidacion = linea.Fk_liquidacion;
                        linParam.Linea = linea.Linea;
                        // Added as a bonus (Penal_bonif 1) so that it offsets the excess penalty
                        // in the sums that follow.
                        linParam.Penal_bonif = 1;
                        linParam.Quilos_importe = 4;
                        linParam.Tipo_valor = 1;
                        linParam.Valor_penal_bonif = (tpenal - tbonif) - dato.Pc_penal_maxima.ToDecimal();
                        linParam.Quilos_importe_penal_bonif = decimal.Round(linea.Cantidad_bruta_original.ToDecimal() * linParam.Valor_penal_bonif.ToDecimal() / 100, 2);
                        linParam.Coef_corrector = depBonifi;
                        linParam.Fk_parametro = dato.Fk_param_correc_penal_maxima.ToInt();
                        linParam.Descripcion = OAS.colParametrosAnalisis.FirstOrDefault(x => x.Codigo == linParam.Fk_parametro)?.Descripcion;
                        linParam.Tipo_aplicacion = 0;
                        linea.Liquidaciones_parametros.Add(linParam);
                    }
                }
            }

            //// Se aplican al final tanto penalizaciones como bonificaciones a partir de este punto
            //// Cálculo en neta original y en neta recalculada sobre la bruta original
            acumParPenalBonif = linea.Liquidaciones_parametros.Where(x => x.Quilos_importe == 4 && x.Penal_bonif == 0).Sum(x => x.Quilos_importe_penal_bonif);
            // Both sums include any cap correction row just added, so the cap takes effect in the
            // gross adjustment.
            acumParQuiliosPenalBonif = linea.Liquidaciones_parametros.Where(x => x.Quilos_importe == 4 && x.Penal_bonif == 1).Sum(x => x.Quilos_importe_penal_bonif);

            // Example: 1000 original, 50 penalised, 20 bonus gives a gross of 970.
            linea.Cantidad_bruta = (linea.Cantidad_bruta_original - acumParPenalBonif + acumParQuiliosPenalBonif);
            // Net computed on the untouched original gross, kept apart from the net on the
            // adjusted gross in the next line. Both are truncated, not rounded, to two decimals.
            linea.Aux_Cantidad_neta_recalculada_sobre_bruta_original = (OAS.GetCalculaNetosLiq(linea.Cantidad_bruta_original.ToDecimal(), linea.Fk_articulo, linea.Liquidaciones_lineas_param.ToList(), seccion, campaña)).Truncar2decimales();
            // This net on the adjusted gross is the base that stage 0 percentages use below.
            linea.Cantidad_neta_original = (OAS.GetCalculaNetosLiq(linea.Cantidad_bruta.ToDecimal(), linea.Fk_articulo, linea.Liquidaciones_lineas_param.ToList(), seccion, campaña)).Truncar2decimales();

            //// Cálculo en neta y en bruta
            acumParPenalBonif = 0;
            // Reset so stage 0 totals do not mix with stage 4 totals.
            acumParQuiliosPenalBonif = 0;

            // Stage 0 acts on the original net from the step above. It must therefore run after
            // Cantidad_neta_original is set; it reads .Value, so that quantity must not be null
            // here.
            foreach (Liq_plantillas_lineas linPenal in linPlantillas.Where(x => x.Quilos_importe == 0 && x.Fk_articulo == linea.Fk_articulo).ToList()) {

                if (ComprobaciónAplicarPorOtroParametro(linea.Liquidaciones_lineas_param.ToList(), linPenal)) {
                    Liquidaciones_lineas_param linParamDiv = linea.Liquidaciones_lineas_param.FirstOrDefault(x => x.Parametro == linPenal.Fk_parametro);
                    if (linParamDiv != null) {
                        Liquidaciones_parametros linParam = ValorAAplicarParametroPlantillaLiquidacion(linParamDiv, linPenal);

                        // Valor a aplicar del parámetro en importe
                        if (linParam.Tipo_valor == 0) {
                            // Here the fixed value is taken directly as kilos of net.
                            linParam.Quilos_importe_penal_bonif = linParam.Valor_penal_bonif;
                        }
                        if (linParam.Tipo_valor == 1) {
                            // Example: original net 950 at 4 gives 38.00 kg.
                            linParam.Quilos_importe_penal_bonif = decimal.Round((linea.Cantidad_neta_original.Value * linParam.Valor_penal_bonif.Value) / incrPenali, 2);
                        }
                        if (linParam.Valor_penal_bonif != 0) {
                            linParam.Fk_liquidacion = linea.Fk_liquidacion;
                            AñadeLiqLinParam(linea, linParam);
                        }
                    }
                }

            }

            // Miramos si supera el límite, en este caso se añade la diferencia del valor superado
            if (dato != null && dato.Pc_penal_maxima.ToDecimal() > 0) {
                // Same cap as the gross stage but over stage 0 rows. The excess is converted to
                // kilos on the original net instead of the original gross.
                if (dato.Fk_param_correc_penal_maxima != null) {
                    decimal tpenal = linea.Liquidaciones_parametros.Where(x => x.Penal_bonif == 0 && x.Quilos_importe == 0 && x.Tipo_valor == 1).Sum(x => x.Valor_penal_bonif).ToDecimal();
                    decimal tbonif = linea.Liquidaciones_parametros.Where(x => x.Penal_bonif == 1 && x.Quilos_importe == 0 && x.Tipo_valor == 1).Sum(x => x.Valor_penal_bonif).ToDecimal();
                    if (tpenal - tbonif > dato.Pc_penal_maxima.ToDecimal()) {
                        Liquidaciones_parametros linParam = new Liquidaciones_parametros();
                        linParam.Id = Guid.NewGuid();
                        linParam.Fk_liquidacion = linea.Fk_liquidacion;
                        linParam.Linea = linea.Linea;
                        linParam.Penal_bonif = 1;
                        linParam.Quilos_importe = 0;
                        linParam.Tipo_valor = 1;
                        linParam.Valor_penal_bonif = (tpenal - tbonif) - dato.Pc_penal_maxima.ToDecimal();
                        linParam.Quilos_importe_penal_bonif = decimal.Round(linea.Cantidad_neta_original.ToDecimal() * linParam.Valor_penal_bonif.ToDecimal() / 100, 2);
                        linParam.Coef_corrector = depBonifi;
                        linParam.Fk_parametro = dato.Fk_param_correc_penal_maxima.ToInt();
                        linParam.Descripcion = OAS.colParametrosAnalisis.FirstOrDefault(x => x.Codigo == linParam.Fk_parametro)?.Descripcion;
                        linParam.Tipo_aplicacion = 0;
                        linea.Liquidaciones_parametros.Add(linParam);
                    }
                }
            }

            // Cálculo
            acumParPenalBonif = linea.Liquidaciones_parametros.Where(x => x.Quilos_importe == 0 && x.Penal_bonif == 0).Sum(x => x.Quilos_importe_penal_bonif);
            // These totals are computed before the price stage, which adds no rows with
            // Quilos_importe 0. They are used afterwards to set Cantidad_neta.
            acumParQuiliosPenalBonif = linea.Liquidaciones_parametros.Where(x => x.Quilos_importe == 0 && x.Penal_bonif == 1).Sum(x => x.Quilos_importe_penal_bonif);

            bool aplicarAlPrecio = true;
            // When price comes from the delivery note and that note carried a non-zero price, the
            // template's price adjustments are skipped so that price stays unchanged.
            if ((Globales.TipoCalculoPrecioLiqEnum)GeneratorDTO.TipoCalculoPrecio == Globales.TipoCalculoPrecioLiqEnum.PorElAlbaran && linea.Aux_precio_original_albaran.ToDecimal() != 0) {
                aplicarAlPrecio = false;
            }

            // Se aplica a precio, tanto sobre neta como sobre bruta
            if (aplicarAlPrecio) {
                // Ordered by Orden because each percentage compounds on the price already
                // adjusted. For example, 0.50 +10% gives 0.55, then +10% gives 0.605.
                foreach (Liq_plantillas_lineas linPenal in linPlantillas.Where(x => x.Tipo_aplicacion == 7 && x.Fk_articulo == linea.Fk_articulo).OrderBy(x => x.Orden).ToList()) {

                    if (ComprobaciónAplicarPorOtroParametro(linea.Liquidaciones_lineas_param.ToList(), linPenal)) {
                        Liquidaciones_lineas_param linParamDiv = linea.Liquidaciones_lineas_param.FirstOrDefault(x => x.Parametro == linPenal.Fk_parametro);
                        if (linParamDiv != null) {
                            Liquidaciones_parametros linParam = ValorAAplicarParametroPlantillaLiquidacion(linParamDiv, linPenal);

                            // Valor a aplicar del parámetro en importe
                            if (linParam.Tipo_valor == 0) {
                                // The value is added as is, so its sign decides whether the price
                                // rises or falls.
                                linea.Precio_base_linea = linea.Precio_base_linea + linParam.Valor_penal_bonif.ToDecimal();
                            }

                            if (linParam.Tipo_valor == 1) {
                                // Percentage of the current base price, rounded to six decimals to
                                // keep unit-price precision.
                                linea.Precio_base_linea = linea.Precio_base_linea + Math.Round(linea.Precio_base_linea.ToDecimal() * linParam.Valor_penal_bonif.ToDecimal() / 100, 6);
                            }

                            if (linParam.Valor_penal_bonif != 0) {

                                linParam.Fk_liquidacion = linea.Fk_liquidacion;
                                AñadeLiqLinParam(linea, linParam);
                            }
                        }
                    }

                }
            }

            ////// Se añaden los valores a toda la cantidad bruta, porque se supone que estos ya se han aplicado sobre el importe, por lo tanto se aplican sobre toda la bruta original
            linea.Cantidad_neta = (linea.Cantidad_neta_original - acumParPenalBonif + acumParQuiliosPenalBonif);

            // The article must be in colArticulos with this setting filled; otherwise .Value
            // throws.
            byte tipoPrecioSobreCantidad = (OAS.colArticulos.FirstOrDefault(x => x.Codigo == linea.Fk_articulo)?.Tipo_precio_sobre_cantidad_liq).Value;
            // Setting 0 follows the generator's global TipoPrecioLiq (1 prices on net, anything
            // else on gross). Setting 2 forces net and setting 1 forces gross, and both store the
            // choice in Tipo_precio_liq. Any other setting leaves Importe_base_penal and
            // Tipo_precio_liq untouched.
            if (tipoPrecioSobreCantidad == 0) {
                linea.Tipo_precio_liq = GeneratorDTO.TipoPrecioLiq;
                if (GeneratorDTO.TipoPrecioLiq == 1) {
                    // Example: price 0.40 on a net of 920 gives 368.00.
                    linea.Importe_base_penal = Math.Round(linea.Precio_base_linea.ToDecimal() * linea.Cantidad_neta.ToDecimal(), 2);
                } else {
                    linea.Importe_base_penal = Math.Round(linea.Precio_base_linea.ToDecimal() * linea.Cantidad_bruta.ToDecimal(), 2);
                }
            } else if (tipoPrecioSobreCantidad == 2) {
                linea.Importe_base_penal = Math.Round(linea.Precio_base_linea.ToDecimal() * linea.Cantidad_neta.ToDecimal(), 2);
                linea.Tipo_precio_liq = (byte)1;

            } else if (tipoPrecioSobreCantidad == 1) {
                linea.Importe_base_penal = Math.Round(linea.Precio_base_linea.ToDecimal() * linea.Cantidad_bruta.ToDecimal(), 2);
                linea.Tipo_precio_liq = (byte)0;
            }

            // Penalzaciones, tanto sobre bruta como sobre neta
            acumParPenalBonifNetas = 0;
            // Totals for stages 6, 1, 2 and 5, which change only the amount and no longer the
            // quantities.
            acumParQuiliosPenalBonifNetas = 0;

            // Stage 6 works on the original gross, ignoring the stage 4 adjustments.
            foreach (Liq_plantillas_lineas linPenal in linPlantillas.Where(x => x.Quilos_importe == 6 && x.Fk_articulo == linea.Fk_articulo).ToList()) {

                if (ComprobaciónAplicarPorOtroParametro(linea.Liquidaciones_lineas_param.ToList(), linPenal)) {
                    Liquidaciones_lineas_param linParamDiv = linea.Liquidaciones_lineas_param.FirstOrDefault(x => x.Parametro == linPenal.Fk_parametro);
                    if (linParamDiv != null) {
                        Liquidaciones_parametros linParam = ValorAAplicarParametroPlantillaLiquidacion(linParamDiv, linPenal);

                        // Valor a aplicar del parámetro en importe
                        if (linParam.Tipo_valor == 0) {
                            // Here a fixed value is a rate per kilo. For example, 1000 kg at 0.02
                            // gives 20.00.
                            linParam.Quilos_importe_penal_bonif = decimal.Round(linea.Cantidad_bruta_original.Value * linParam.Valor_penal_bonif.Value, 2); ;
                        }

                        if (linParam.Tipo_valor == 1) {
                            linParam.Quilos_importe_penal_bonif = decimal.Round((linea.Cantidad_bruta_original.Value * linParam.Valor_penal_bonif.Value) / incrPenali, 2);
                        }
                        if (linParam.Valor_penal_bonif != 0) {

                            linParam.Fk_liquidacion = linea.Fk_liquidacion;
                            AñadeLiqLinParam(linea, linParam);
                        }
                    }
                }


            }

            // Se aplican los parámetros en base a la Cantidad bruta
            foreach (Liq_plantillas_lineas linPenal in linPlantillas.Where(x => x.Quilos_importe == 1 && x.Fk_articulo == linea.Fk_articulo).ToList()) {

                if (ComprobaciónAplicarPorOtroParametro(linea.Liquidaciones_lineas_param.ToList(), linPenal)) {
                    Liquidaciones_lineas_param linParamDiv = linea.Liquidaciones_lineas_param.FirstOrDefault(x => x.Parametro == linPenal.Fk_parametro);
                    if (linParamDiv != null) {
                        Liquidaciones_parametros linParam = ValorAAplicarParametroPlantillaLiquidacion(linParamDiv, linPenal);

                        // Valor a aplicar del parámetro en importe
                        if (linParam.Tipo_valor == 0) {
                            // Fixed value per kilo of the adjusted gross. For example, 970 kg at
                            // 0.01 gives 9.70.
                            linParam.Quilos_importe_penal_bonif = decimal.Round(linea.Cantidad_bruta.Value * linParam.Valor_penal_bonif.Value, 2);
                        }

                        if (linParam.Tipo_valor == 1) {
                            linParam.Quilos_importe_penal_bonif = decimal.Round((linea.Cantidad_bruta.Value * linParam.Valor_penal_bonif.Value) / incrPenali, 2);
                        }
                        if (linParam.Valor_penal_bonif != 0) {

                            linParam.Fk_liquidacion = linea.Fk_liquidacion;
                            AñadeLiqLinParam(linea, linParam);
                        }
                    }
                }


            }

            // Se aplican los parámetros en base a la Cantidad neta (la que se encuentra guardada antes de calcular el importe)
            foreach (Liq_plantillas_lineas linPenal in linPlantillas.Where(x => x.Quilos_importe == 2 && x.Fk_articulo == linea.Fk_articulo).ToList()) {

                // Stage 2 uses the final net set above, including the stage 0 adjustments.
                if (ComprobaciónAplicarPorOtroParametro(linea.Liquidaciones_lineas_param.ToList(), linPenal)) {
                    Liquidaciones_lineas_param linParamDiv = linea.Liquidaciones_lineas_param.FirstOrDefault(x => x.Parametro == linPenal.Fk_parametro);
                    if (linParamDiv != null) {
                        Liquidaciones_parametros linParam = ValorAAplicarParametroPlantillaLiquidacion(linParamDiv, linPenal);

                        // Valor a aplicar del parámetro en importe
                        if (linParam.Tipo_valor == 0) {
                            // Fixed value per kilo of final net. For example, 920 kg at 0.01 gives
                            // 9.20.
                            linParam.Quilos_importe_penal_bonif = decimal.Round(linea.Cantidad_neta.Value * linParam.Valor_penal_bonif.ToDecimal(), 2); ;
                        }

                        if (linParam.Tipo_valor == 1) {
                            linParam.Quilos_importe_penal_bonif = decimal.Round((linea.Cantidad_neta.Value * linParam.Valor_penal_bonif.ToDecimal()) / incrPenali, 2);
                        }
                        if (linParam.Valor_penal_bonif != 0) {

                            linParam.Fk_liquidacion = linea.Fk_liquidacion;
                            AñadeLiqLinParam(linea, linParam);
                        }
                    }
                }


            }

            // Se aplican los parámetros en base a la Cantidad importe (la que se encuentra guardada antes de calcular el importe) y sobre los parámetros no
            foreach (Liq_plantillas_lineas linPenal in linPlantillas.Where(x => x.Quilos_importe == 5 && x.Fk_articulo == linea.Fk_articulo).ToList()) {

                // Stage 5 works on the base amount, so it has to run after Importe_base_penal is
                // set.
                if (ComprobaciónAplicarPorOtroParametro(linea.Liquidaciones_lineas_param.ToList(), linPenal)) {
                    Liquidaciones_lineas_param linParamDiv = linea.Liquidaciones_lineas_param.FirstOrDefault(x => x.Parametro == linPenal.Fk_parametro);
                    if (linParamDiv != null) {
                        Liquidaciones_parametros linParam = ValorAAplicarParametroPlantillaLiquidacion(linParamDiv, linPenal);

                        // Valor a aplicar del parámetro en importe
                        if (linParam.Tipo_valor == 0) {
                            // A fixed value here is already an amount and is only rounded.
                            linParam.Quilos_importe_penal_bonif = decimal.Round(linParam.Valor_penal_bonif.ToDecimal(), 2);
                        }

                        if (linParam.Tipo_valor == 1) {
                            // Example: base amount 368.00 at 5 gives 18.40.
                            linParam.Quilos_importe_penal_bonif = decimal.Round((linea.Importe_base_penal.Value * linParam.Valor_penal_bonif.ToDecimal()) / incrPenali, 2);
                        }
                        if (linParam.Valor_penal_bonif != 0) {

                            linParam.Fk_liquidacion = linea.Fk_liquidacion;
                            AñadeLiqLinParam(linea, linParam);
                        }
                    }
                }


            }

            // These sums run over Liquidaciones_parametros, where the stage rows above are
            // recorded. Stages 4 and 0 are excluded because they already acted on the quantities.
            acumParPenalBonifNetas = linea.Liquidaciones_parametros.Where(x => x.Penal_bonif == 0 && (x.Quilos_importe == 1 || x.Quilos_importe == 2 || x.Quilos_importe == 6 || x.Quilos_importe == 5)).Sum(x => x.Quilos_importe_penal_bonif);
            acumParQuiliosPenalBonifNetas = linea.Liquidaciones_parametros.Where(x => x.Penal_bonif == 1 && (x.Quilos_importe == 1 || x.Quilos_importe == 2 || x.Quilos_importe == 6 || x.Quilos_importe == 5)).Sum(x => x.Quilos_importe_penal_bonif);

            linea.Importe_penal = acumParPenalBonifNetas;
            linea.Importe_bonif = acumParQuiliosPenalBonifNetas;

            // Example: base 368.00 minus penalties 18.40 plus bonuses 9.20 gives a withholding
            // base of 358.80.
            linea.Importe_base_ret = linea.Importe_base_penal - linea.Importe_penal + linea.Importe_bonif;
        }
    }
}
