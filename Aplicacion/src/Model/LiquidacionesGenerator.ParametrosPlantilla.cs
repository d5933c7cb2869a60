/*
 * Works out the penalty or bonus that one template line yields for one measured analysis parameter
 * of a settlement. The method looks up the parameter definition by code in
 * OAS.colParametrosAnalisis. It then copies the template line's rule settings into a new
 * Liquidaciones_parametros. According to the definition's value type, it checks whether the
 * measured value falls under that line: inside a numeric range, equal to a list code, or equal to
 * a text. Only on a match is Valor_penal_bonif computed from the line's application type;
 * otherwise it stays at zero.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using BelteFen;
using CalreNix;
using Globales;

#endregion

namespace Aplicacion.Model
{
    public partial class LiquidacionesGenerator : BaseModel
    {
        /// <summary>
        /// linParam carries the measured value of one parameter; linPenal is the template rule
        /// tested against it. A record is returned in every case, so callers never receive null.
        /// When no definition matches the code, every field of that record keeps its default value,
        /// including an empty Guid Id.
        /// </summary>
        public Liquidaciones_parametros ValorAAplicarParametroPlantillaLiquidacion(
            Liquidaciones_lineas_param linParam, Liq_plantillas_lineas linPenal)
        {
            var ret = new Liquidaciones_parametros();
            // Scratch difference reused by the application-type cases; each case that needs it
            // sets it again before use.
            decimal dif = 0;
            // FirstOrDefault means that with duplicate codes the first definition wins. It also
            // means an unknown code leaves par null and skips all the work below.
            Parametros_analisisDto par =
                OAS.colParametrosAnalisis.FirstOrDefault(x => x.Codigo == linParam.Parametro);
            if (par != null)
            {
                // A fresh Id is produced on each call, so two calls with the same inputs never
                // return records with equal Ids.
                ret.Id = Guid.NewGuid();
                ret.Fk_parametro = par.Codigo;
                ret.Valor = linPenal.Valor.ToDecimal();
                ret.Descripcion = linPenal.Descripcion;
                ret.Penal_bonif = linPenal.Penal_bonif;
                ret.Quilos_importe = linPenal.Quilos_importe;
                ret.Tipo_valor = linPenal.Tipo_valor;
                ret.Tipo_aplicacion = linPenal.Tipo_aplicacion;
                ret.Param_desde = linPenal.Param_desde;
                ret.Param_hasta = linPenal.Param_hasta;
                // Both computed amounts start at zero, so a value that does not match the line, or
                // an application type with no formula, yields zero rather than a leftover value.
                ret.Quilos_importe_penal_bonif = 0;
                ret.Limite = linPenal.Limite;
                ret.Coef_corrector = linPenal.Coef_corrector;
                ret.Param_texto = linPenal.Param_texto;
                ret.Valor_penal_bonif = 0;
                // The value type comes from the parameter definition, not from the template line,
                // so it decides how linParam.Valor is parsed and compared.
                switch ((TipoValorEnum)par.Tipo_valor)
                {
                    case TipoValorEnum.Numerico: //Numerico
                    case TipoValorEnum.Decimal: //Decimal
                        // The range is inclusive at both ends. Because the bounds are nullable, a
                        // line missing either bound compares false and never matches a numeric
                        // value. For example, with bounds 10 and 20, the values 10 and 20 both
                        // apply and 20.01 does not.
                        if (linParam.Valor.ToDecimal() >= linPenal.Param_desde &&
                            linParam.Valor.ToDecimal() <= linPenal.Param_hasta &&
                            linPenal.Tipo_aplicacion.HasValue)
                        {
                            // Only this switch assigns a non-zero Valor_penal_bonif for numeric
                            // parameters; the cases differ in which difference they scale.
                            switch ((TipoAplicacionPenalizacionPlantillaLiq)linPenal.Tipo_aplicacion.Value)
                            {
                                case TipoAplicacionPenalizacionPlantillaLiq.DescuentoBonificacion:
                                    // Flat amount: template value times corrector. For example, 2
                                    // × 1.5 gives 3, regardless of where the value lies in the
                                    // range.
                                    ret.Valor_penal_bonif =
                                        linPenal.Valor.ToDecimal() * linPenal.Coef_corrector.ToDecimal();
                                    break;
                                // Leaves the amount at zero.
                                case TipoAplicacionPenalizacionPlantillaLiq.TarifaProgresiva:
                                    break;
                                case TipoAplicacionPenalizacionPlantillaLiq.MerAntDia:
                                    // Counts only the excess over the lower bound, floored at
                                    // zero. For example, value 12, lower bound 10 and corrector
                                    // 0.5 give 2 × 0.5 = 1.
                                    if (linParam.Valor.ToDecimal() - linPenal.Param_desde.ToDecimal() > 0
                                       )
                                        dif = linParam.Valor.ToDecimal() - linPenal.Param_desde.ToDecimal();
                                    else dif = 0;
                                    ret.Valor_penal_bonif = dif * linPenal.Coef_corrector.ToDecimal();
                                    break;
                                case TipoAplicacionPenalizacionPlantillaLiq.MerAntQuilos:
                                    // The corrector is applied here and again on the next line, so
                                    // the result is value × corrector². For example, 10 with 0.5
                                    // gives 5, then 2.5.
                                    dif = linParam.Valor.ToDecimal() *
                                          linPenal.Coef_corrector.ToDecimal();
                                    ret.Valor_penal_bonif = dif * linPenal.Coef_corrector.ToDecimal();
                                    break;
                                case TipoAplicacionPenalizacionPlantillaLiq.MerAntPorcentaje:
                                    // The measured value plays no part here: the amount is always
                                    // 100 × corrector, so 0.2 gives 20.
                                    dif = 100;
                                    ret.Valor_penal_bonif = dif * linPenal.Coef_corrector.ToDecimal();
                                    break;
                                case TipoAplicacionPenalizacionPlantillaLiq.BonifIncremental:
                                    // Distance above the lower bound; the range check already
                                    // ensures it is not negative.
                                    dif = linParam.Valor.ToDecimal() -
                                          linPenal.Param_desde.ToDecimal();
                                    // A limit of null, zero or less means no cap. Only a positive
                                    // limit clamps the difference.
                                    if (linPenal.Limite.GetValueOrDefault() > 0)
                                    {
                                        if (dif > linPenal.Limite.GetValueOrDefault())
                                        {
                                            dif = linPenal.Limite.ToDecimal();
                                        }
                                    }

                                    // For example, value 15, lower bound 10 and limit 3 clamp the
                                    // difference to 3; with corrector 1 and template value 2 the
                                    // amount is 6.
                                    ret.Valor_penal_bonif = dif * linPenal.Coef_corrector.ToDecimal() *
                                                            linPenal.Valor;
                                    break;
                                case TipoAplicacionPenalizacionPlantillaLiq.PenalIncremental:
                                    // Mirror of the bonus case: the distance below the upper
                                    // bound, capped the same way. For example, upper bound 20 and
                                    // value 16 give 4 when there is no positive limit.
                                    dif = linPenal.Param_hasta.ToDecimal() - linParam.Valor.ToDecimal();
                                    if (linPenal.Limite.GetValueOrDefault() > 0)
                                    {
                                        if (dif > linPenal.Limite.GetValueOrDefault())
                                        {
                                            dif = linPenal.Limite.ToDecimal();
                                        }
                                    }

                                    ret.Valor_penal_bonif = dif * linPenal.Coef_corrector.ToDecimal() *
                                                            linPenal.Valor;
                                    break;
                                case TipoAplicacionPenalizacionPlantillaLiq.PrecioReferencia:
                                    // The capped difference is computed as in the penalty case,
                                    // but the amount set below does not use it.
                                    dif = linPenal.Param_hasta.ToDecimal() - linParam.Valor.ToDecimal();
                                    if (linPenal.Limite.GetValueOrDefault() > 0)
                                    {
                                        if (dif > linPenal.Limite.GetValueOrDefault())
                                        {
                                            dif = linPenal.Limite.ToDecimal();
                                        }
                                    }

                                    // The amount is the template line's value as it stands, with
                                    // no corrector applied.
                                    ret.Valor_penal_bonif = linPenal.Valor;
                                    break;
                                // Leaves the amount at zero.
                                case TipoAplicacionPenalizacionPlantillaLiq.BonifSinTramos:
                                    dif = 0;
                                    break;
                                // An application code outside the enum's named cases throws here.
                                // This only happens once the value has matched the range.
                                default:
                                    throw new ArgumentOutOfRangeException();
                            }
                        }

                        break;
                    // List parameters store a code. The measured value is read as an integer and
                    // compared with the lower bound cast to int, which truncates; for example, a
                    // bound of 3.0 matches the code 3.
                    case TipoValorEnum.Lista:
                        if (linParam.Valor.ToInt() == (int)linPenal.Param_desde.Value &&
                            linPenal.Tipo_aplicacion.HasValue)
                        {
                            // Same formulas as the numeric branch. Because a match needs the value
                            // to equal the lower bound, the range-based differences are measured
                            // from that single point.
                            switch ((TipoAplicacionPenalizacionPlantillaLiq)linPenal.Tipo_aplicacion.Value)
                            {
                                case TipoAplicacionPenalizacionPlantillaLiq.DescuentoBonificacion:
                                    ret.Valor_penal_bonif =
                                        linPenal.Valor.ToDecimal() * linPenal.Coef_corrector.ToDecimal();
                                    break;
                                case TipoAplicacionPenalizacionPlantillaLiq.TarifaProgresiva:
                                    break;
                                case TipoAplicacionPenalizacionPlantillaLiq.MerAntDia:
                                    if (linParam.Valor.ToDecimal() - linPenal.Param_desde.ToDecimal() > 0
                                       )
                                        dif = linParam.Valor.ToDecimal() - linPenal.Param_desde.ToDecimal();
                                    else dif = 0;
                                    ret.Valor_penal_bonif = dif * linPenal.Coef_corrector.ToDecimal();
                                    break;
                                case TipoAplicacionPenalizacionPlantillaLiq.MerAntQuilos:
                                    dif = linParam.Valor.ToDecimal() *
                                          linPenal.Coef_corrector.ToDecimal();
                                    ret.Valor_penal_bonif = dif * linPenal.Coef_corrector.ToDecimal();
                                    break;
                                case TipoAplicacionPenalizacionPlantillaLiq.MerAntPorcentaje:
                                    dif = 100;
                                    ret.Valor_penal_bonif = dif * linPenal.Coef_corrector.ToDecimal();
                                    break;
                                case TipoAplicacionPenalizacionPlantillaLiq.BonifIncremental:
                                    dif = linParam.Valor.ToDecimal() -
                                          linPenal.Param_desde.ToDecimal();
                                    if (linPenal.Limite.GetValueOrDefault() > 0)
                                    {
                                        if (dif > linPenal.Limite.GetValueOrDefault())
                                        {
                                            dif = linPenal.Limite.ToDecimal();
                                        }
                                    }

                                    ret.Valor_penal_bonif = dif * linPenal.Coef_corrector.ToDecimal() *
                                                            linPenal.Valor;
                                    break;
                                case TipoAplicacionPenalizacionPlantillaLiq.PenalIncremental:
                                    dif = linPenal.Param_hasta.ToDecimal() - linParam.Valor.ToDecimal();
                                    if (linPenal.Limite.GetValueOrDefault() > 0)
                                    {
                                        if (dif > linPenal.Limite.GetValueOrDefault())
                                        {
                                            dif = linPenal.Limite.ToDecimal();
                                        }
                                    }

                                    ret.Valor_penal_bonif = dif * linPenal.Coef_corrector.ToDecimal() *
                                                            linPenal.Valor;
                                    break;
                                case TipoAplicacionPenalizacionPlantillaLiq.PrecioReferencia:
                                    dif = linPenal.Param_hasta.ToDecimal() - linParam.Valor.ToDecimal();
                                    if (linPenal.Limite.GetValueOrDefault() > 0)
                                    {
                                        if (dif > linPenal.Limite.GetValueOrDefault())
                                        {
                                            dif = linPenal.Limite.ToDecimal();
                                        }
                                    }

                                    ret.Valor_penal_bonif = linPenal.Valor;
                                    break;
                                case TipoAplicacionPenalizacionPlantillaLiq.BonifSinTramos:
                                    dif = 0;
                                    break;
                                default:
                                    throw new ArgumentOutOfRangeException();
                            }
                        }

                        break;
                    case TipoValorEnum.Alfabetico:
                    case TipoValorEnum.Texto:
                        // The text must equal Param_texto exactly, using ordinal string equality.
                        // A null Param_texto matches only a null value.
                        if (linParam.Valor == linPenal.Param_texto && linPenal.Tipo_aplicacion.HasValue)
                        {
                            switch ((TipoAplicacionPenalizacionPlantillaLiq)linPenal.Tipo_aplicacion.Value)
                            {
                                // As in the other branches, the reference-price case takes the
                                // template value without the corrector.
                                case TipoAplicacionPenalizacionPlantillaLiq.PrecioReferencia:
                                    ret.Valor_penal_bonif = linPenal.Valor;
                                    break;
                                case TipoAplicacionPenalizacionPlantillaLiq.TarifaProgresiva:
                                    break;
                                // Any other application type, including codes with no named case,
                                // uses the flat value × corrector here instead of throwing as the
                                // numeric and list branches do.
                                default:
                                    ret.Valor_penal_bonif =
                                        linPenal.Valor.ToDecimal() * linPenal.Coef_corrector.ToDecimal();
                                    break;
                            }
                        }

                        break;
                    default:
                        // Value types with no branch leave both amounts at zero; the rule settings
                        // are still copied into the result.
                        dif = 0;
                        break;
                }
            }

            // The record is new on every call, so callers can keep or change it without affecting
            // the template line or the parameter.
            return ret;
        }
    }
}
