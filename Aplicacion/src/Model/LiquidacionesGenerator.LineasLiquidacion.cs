/*
 * Builds the lines, VAT groups, withholdings and totals of one liquidation from its delivery-note
 * partitions and pending self-consumption records, writing everything into the liquidation entity
 * passed in. Each partition becomes a line that gets copied and default parameters, template
 * changes, a price, optional division into several lines, penalty/bonus percentages and
 * repartition, and is then renumbered and appended. Self-consumption records then add negative
 * lines, plus a positive counterpart at self-consumption price for class 2. Lines are grouped by
 * VAT code, withholdings before taxes are spread over the groups, taxes are computed per group and
 * summed onto the liquidation, and withholdings after taxes and linked payments settle the amount
 * to pay. Flags, the template, parameter registries and the error list are shared through
 * GeneratorDTO; data problems go to GeneratorDTO.ErrorList without duplicates, while an unknown
 * withholding value type throws.
 */
using Aplicacion.Properties;
using Globales;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using DraveFen;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Editors;
using Infragistics.Windows.Ribbon;
using Infragistics.Windows.Data;
using Infragistics.Controls.Schedules;
using Infragistics.Documents;
using Infragistics.Documents.Excel;
using Infragistics.Windows.Controls;
using Infragistics.Windows.Documents.Container;
using Aplicacion.Model;
using Globales.Configuration;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Windows.Controls;
using System.Windows.Input;
using ClosedXML.Excel;
using WPFToolkit.Extended.Controls;
using Infragistics.Controls.Menus;
using Aplicacion.DataManagerService;
using Globales.ClasesGlobales.Msg;
using Globales.ClasesGlobales.Msg.ViewModel;
using System.IO;
using BelteFen;
using System.Runtime.InteropServices;
using System.Runtime.Remoting.Messaging;
using Globales.ClasesGlobales.Config.ViewModel;
using System.Data.SqlTypes;
using Newtonsoft.Json;
using CalreNix;
using System.Dynamic;

using Aplicacion.DataManagerAPI;
using Interop.WIA;
using Microsoft.Practices.ServiceLocation;
using System.Web.Services.Description;
using Google.Apis.Gmail.v1.Data;
using Google.Apis.Gmail.v1;
using Google.Apis.Auth.OAuth2;
using Google.Apis.Services;
using Data = System.Data;
using File = System.IO.File;
using Google.Apis.Util.Store;
using MimeKit;
using MailKit.Net.Smtp;
using MailKit.Security;
using System.Net.Http;

using Globales.Reporting;

using System.ComponentModel.DataAnnotations;

using GalaSoft.MvvmLight;
using System.Net.NetworkInformation;
using Newtonsoft.Json.Linq;
using Globales.Models;
using BelteFen.UOW;
using System.Xaml;
using Globales.ClasesGlobales.Vencimientos;


namespace Aplicacion.Model
{
    public partial class LiquidacionesGenerator : BaseModel
    { 
        /// <summary>
        /// Works only by mutating liq and GeneratorDTO; nothing is returned. listParticiones must
        /// hold at least one partition, because the latest-date lookup below dereferences the
        /// FirstOrDefault result. The line, VAT, withholding and linked-payment collections of liq
        /// are read and added to directly, so they must already exist. Lines already on liq are
        /// kept, and new line numbers continue after their highest number.
        /// </summary>
        private void generateLineasLiquidacion(Liquidacione liq, List<Alb_liq_lin_part> listParticiones, List<AutoConsumoDTO> listaAutoconsumos)
        {
            #region VARIABLES
            // Percentages are stored as whole numbers (21 means 21%), so tax amounts below are
            // rate times base divided by this value.
            int divisorPorcentaje = 100;

            //array de parametros de articulos a actualizar con la plantilla liquidaciones
            var listArtsToEvalLiqPlant =
                listParticiones.Select(x => x.Alb_liq_lin)
                    .Where(x => x.Numero == 1509)
                    .Select(x => x.Articulo)
                    .Distinct()
                    .ToList();

            // The price list is requested with this adjusted class rather than the liquidation's
            // own class.
            byte prom_claseLiq = liq.Clase_liquidacion.ToByte();
            // Class 4 is looked up with the prices of class 1; every other class is used as it is.
            // For example, a class 4 liquidation reads the class 1 price list.
            if (liq.Clase_liquidacion.ToByte() == 4)
            {
                prom_claseLiq = 1;
            }

            // Loaded once and reused by every SetPrecio call and by the class 2 self-consumption
            // price lookup further down.
            var listaPreciosBase = OAS.Uow.OperacionesEspeciales.GetPreciosSeccionCampanya(liq.Fk_Seccion,
                liq.Fk_Campaña, liq.Tipo_liquidacion, prom_claseLiq, null, false);

            // Calls the service proxy with the person and the distinct articles of partitions
            // whose delivery-note line has Numero 1509, before any line is built.
            serv.Proxi.Liquidaciones_Articulos_PorcentajesIvaByPersona(liq.Fk_persona, listArtsToEvalLiqPlant);

            // Loaded once; it is filtered twice below, by liq.Código_seccion for withholdings
            // before taxes and by GeneratorDTO.Seccion for those after taxes.
            var listaRetenciones = OAS.Uow.Retenciones.GetBySeccionTipoLiq(liq.Fk_Seccion.ToInt(), liq.Tipo_liquidacion, liq.Fk_Campaña);

            // Overwritten with each new line's number inside the loop and passed to
            // DivideyDevuelveTodas.
            int linea = 1;
            // Ordering by descending date and taking the first gives the most recent delivery-note
            // date among the partitions.
            DateTime? maxFechaAlbCollita = listParticiones.OrderByDescending(p => p.Alb_liq_lin.Alb_liq.Fecha).FirstOrDefault().Alb_liq_lin.Alb_liq.Fecha;

            #endregion

            #region RECORRO PARTICIONES SOLO ULTIMAS QUINCENAS DIVIDIDAS
            // Partitions are processed oldest first, so line numbers grow with the delivery-note
            // dates.
            foreach (var part in listParticiones.OrderBy(i => i.Alb_liq_lin.Alb_liq.Fecha))
            {
                Liquidaciones_lineas linLiq = new Liquidaciones_lineas();

                if (liq.Liquidaciones_lineas.Any())
                {
                   
                    linLiq.Linea = liq.Liquidaciones_lineas.Max(t => t.Linea) + 1;


                }
                else
                {
                    // The first line of an empty liquidation is numbered 1.
                    linLiq.Linea = 1;
                }
                linea = linLiq.Linea;
                // The entity is flagged as added and tracking started before any field is
                // assigned.
                linLiq.MarkAsAdded();
                linLiq.StartTracking();
                // The line points to its liquidation and to the delivery-note line, number,
                // series, date and centre of the partition it comes from.
                linLiq.Fk_liquidacion = liq.Id;
                linLiq.Albaran_linea = part.Alb_liq_lin.Linea;
                linLiq.Albaran_numero = part.Alb_liq_lin.Numero;
                linLiq.Albaran_serie = part.Alb_liq_lin.Serie;
                linLiq.Albaran_fecha = part.Alb_liq_lin.Alb_liq.Fecha;
                linLiq.Fk_articulo = part.Alb_liq_lin.Articulo;
                linLiq.Fk_centro = part.Alb_liq_lin.Alb_liq.Fk_centro;
                // Quantities come from the partition, not from the whole delivery-note line, and
                // the _original fields start equal to the current ones.
                linLiq.Cantidad_bruta = linLiq.Cantidad_bruta_original = part.Cantidad_bruta;
                linLiq.Cantidad_neta = linLiq.Cantidad_neta_original = part.Cantidad_neta;
                // The accounting account is taken from the article's purchase account only when it
                // has one; otherwise the field keeps its default.
                if (part.Alb_liq_lin.Articulo1.Fk_cuenta_compras.HasValue())
                {
                    linLiq.Fk_cuenta_contable = part.Alb_liq_lin.Articulo1.Fk_cuenta_compras;
                }

                // The VAT code comes from the crossing of the person's and the article's VAT
                // groups.
                IvasDto iva = OAS.Uow.Ivas.GetByGrupoIvaComprasPersonaArticulo(liq.Fk_persona, linLiq.Fk_articulo);

                if (iva != null)
                {
                    linLiq.Codigo_iva = iva.Codigo;
                }
                else
                {
                    // With no crossing, Codigo_iva stays unset and one error per article/person
                    // pair is recorded, since an identical message already in the list is not
                    // added again. The VAT stage below reports the same line again.
                    if (!GeneratorDTO.ErrorList.Any(p => p.Contains($"No hay Iva Configurado para el cruce del articulo {linLiq.Fk_articulo} y la persona {liq.Fk_persona}")))
                        GeneratorDTO.ErrorList.Add(
                               $"No hay Iva Configurado para el cruce del articulo {linLiq.Fk_articulo} y la persona {liq.Fk_persona}");
                }

                #region CARGO PLANTILLA DE LIQUIDACION POR ARTICULO SI EXISTE
                // Both template lists stay empty when no liquidation template is loaded, so the
                // steps that use them then do nothing.
                List<Liq_plantillas_lineas> liqPlantLineas = new();
                List<Liq_plantillas_lineas> penalsNoDivisiones = new();
                if (GeneratorDTO.LiqPlantilla != null && GeneratorDTO.LiqPlantilla.Liq_plantillas_lineas != null)
                {
                    // Matching uses string Contains, so any template line whose article field
                    // contains this article code applies to the line.
                    liqPlantLineas = GeneratorDTO.LiqPlantilla.Liq_plantillas_lineas.Where(p => p.Fk_articulo.Contains(linLiq.Fk_articulo)).ToList();
                    // Template lines with an empty article field are handed to the division step,
                    // not to the per-line penalties.
                    penalsNoDivisiones = GeneratorDTO.LiqPlantilla.Liq_plantillas_lineas.Where(p => p.Fk_articulo.Equals("")).ToList();
                }
                #endregion
                #region CARGAR PARAMETROS LINEA ALBARAN
                // Every parameter of the delivery-note line is copied onto the liquidation line
                // under the line's new number.
                foreach (Alb_liq_lin_param param in part.Alb_liq_lin.Alb_liq_lin_param)
                {
                    Liquidaciones_lineas_param add_param = new Liquidaciones_lineas_param();
                    add_param.Fk_liquidacion = liq.Id;
                    add_param.Linea = linLiq.Linea;
                    add_param.Parametro = param.Parametro;
                    // When starting from the previous recalculation value,
                    // RecalculoCantidadesReglas.ValorDePartida picks between the current value,
                    // the old value and the modifying user; otherwise the current value is used.
                    add_param.Valor = GeneratorDTO.PartirDeValorAnteriorDelRecalculo ? RecalculoCantidadesReglas.ValorDePartida(param.Valor, param.Valor_old, param.Usuario_modif, true):  param.Valor;
                    linLiq.Liquidaciones_lineas_param.Add(add_param);
                    // The user who last changed the parameter is registered (an empty string when
                    // none), keyed by series, number, delivery-note line and parameter. A later
                    // partition with the same key overwrites the entry.
                    if (GeneratorDTO.RegistrarParametrosAlbaran)
                        GeneratorDTO.ParametrosAlbaranCopiados[LiquidacionGeneratorDTO.ClaveParametroAlbaran(param.Serie, param.Numero, param.Linea, param.Parametro)] =
                            param.Usuario_modif ?? "";
                }
                #endregion
                //Relleno los parámetros válidos que no estén de la plantilla de liquidacion
                var parametrosPosiblesNoEntran = liqPlantLineas.Select(p => p.Fk_parametro).Distinct();
                // Codes already on the line and template codes still missing from it; section
                // parameters found in neither set are filled in below.
                List<int> parametrosExistentes = linLiq.Liquidaciones_lineas_param.Select(p => p.Parametro.ToInt()).ToList();
                List<int> parametrosQueNoEstan = parametrosPosiblesNoEntran.Where(p => !parametrosExistentes.Contains(p)).ToList();
                // Template parameters missing from the line are excluded here, so they are not
                // given defaults. For example, if the template uses 5, the line has 3 and the
                // section lists 3, 5 and 7, only 7 is considered.
                foreach (Param_analisis_seccionDto item in GeneratorDTO.ListParamAnalisisSeccion.Where(p => !parametrosQueNoEstan.Contains(p.Codigo_parametro) && !parametrosExistentes.Contains(p.Codigo_parametro)).ToList())
                {
                    // A parameter with an empty default is recorded as not entered, with the
                    // delivery-note series and number and the liquidation line number, and gets no
                    // line parameter.
                    if (item.Valor_por_defecto == "")
                    {
                        GeneratorDTO.ListaParametrosAlbaranNoEntrados.Add(new Alb_liq_lin_param()
                        {
                            Serie = linLiq.Albaran_serie,
                            Numero =  linLiq.Albaran_numero.ToLong(),
                            Linea = linLiq.Linea.ToShort(),
                            Parametro = item.Codigo_parametro
                        });
                        continue;
                    }
                    // Otherwise the section default becomes the line's value for that parameter.
                    Liquidaciones_lineas_param add_param_esp = new Liquidaciones_lineas_param();
                    add_param_esp.Fk_liquidacion = liq.Id;
                    add_param_esp.Linea = linLiq.Linea;
                    add_param_esp.Parametro = item.Codigo_parametro;
                    add_param_esp.Valor = item.Valor_por_defecto;
                    linLiq.Liquidaciones_lineas_param.Add(add_param_esp);
                }

                // Runs after copying and defaulting, so the full parameter set is on the line when
                // the template's value changes for this article are applied.
                AplicarModificacionesParametros(linLiq, LineasModificarValorParametro(liqPlantLineas, linLiq.Fk_articulo));

                //AQUI SETEAR PRECIO
                SetPrecio(part, linLiq, listaPreciosBase, false);

                #region COMPROBAMOS Y CREAMOS LINEAS DE LIQUIDACION
                // These two skips happen before the line is added to liq, so the next partition
                // gets the same line number and no gap is left.
                if ((linLiq.Precio_base_linea == 0) && GeneratorDTO.NoLiquidarPreciosCero) continue;
                if ((linLiq.Cantidad_neta.ToDecimal() == 0) && GeneratorDTO.NoLiquidarCantidadNetaCero) continue;

                List<Liquidaciones_lineas> liquidacionesLineas = new List<Liquidaciones_lineas>();

                // Without division the priced line is used as it is; otherwise
                // DivideyDevuelveTodas returns the line or the lines it is split into.
                if (GeneratorDTO.NoDividirLineas)
                {
                    liquidacionesLineas.Add(linLiq);
                }
                else
                {
                    var lineaAAplicarDivisiones = new List<Liquidaciones_lineas>()
                {
                    linLiq
                };
                    liquidacionesLineas = DivideyDevuelveTodas(lineaAAplicarDivisiones, linea, penalsNoDivisiones);

                    penalsNoDivisiones = null;
                }


                var li = liq.Liquidaciones_lineas.Any()
                    ? liq.Liquidaciones_lineas.Max(t => t.Linea)
                    : 0;
                foreach (var lLin in liquidacionesLineas)
                {
                    #region Comprobamos la plantilla por linea por penalizaciones/bonificaciones
                    //En la primera siempre se recargarla la plantilla de la liquidación, al ser la misma lploginea pero con la cantidad neta nueva
                    var itemsLliquidacionPlantillaPorArticulo = liqPlantLineas.OrderBy(p=>p.Consecutivo)
                        .Where(p => p.Fk_articulo.Contains(lLin.Fk_articulo)).ToList();

                    // Each line coming out of the division is priced again on its own with the
                    // same partition and base price list.
                    SetPrecio(part, lLin, listaPreciosBase, false);

                    // Each penalty/bonus parameter of the line is given a new Id before the
                    // template penalties are applied.
                    foreach (var parametro in lLin.Liquidaciones_parametros)
                    {
                        parametro.Id = Guid.NewGuid();
                    }
                    // Applies this article's template lines in Consecutivo order for the section
                    // and campaign of the liquidation.
                    PenalizacionesQueNoSonDivisiones(lLin, itemsLliquidacionPlantillaPorArticulo, liq.Fk_Seccion, liq.Fk_Campaña);


                    // Reset to zero before summing, so the percentage is rebuilt from the
                    // parameters on every call rather than accumulated.
                    lLin.Pc_correccion = 0;

                    // Parameters not flagged Ignorar_clase_liq add up into Pc_correccion:
                    // Penal_bonif 0 subtracts its value and any other value adds it. For example,
                    // values 2 and 1.5 with Penal_bonif 0 plus 0.5 with Penal_bonif 1 give -3.
                    foreach (var item in lLin.Liquidaciones_parametros.Where(c => c.Ignorar_clase_liq.ToBool() == false).ToList())
                    {
                        if (item.Penal_bonif == 0)
                        {
                            lLin.Pc_correccion -= item.Valor_penal_bonif.ToDecimal();
                        }
                        else
                        {
                            lLin.Pc_correccion += item.Valor_penal_bonif.ToDecimal();
                        }
                    }

                    // The same signed sum, over the parameters flagged Ignorar_clase_liq, goes to
                    // Pc_correccion_importe.
                    lLin.Pc_correccion_importe = 0;
                    foreach (var item in lLin.Liquidaciones_parametros.Where(c => c.Ignorar_clase_liq.ToBool() == true).ToList())
                    {
                        if (item.Penal_bonif == 0)
                            lLin.Pc_correccion_importe -= item.Valor_penal_bonif.ToDecimal();
                        else
                            lLin.Pc_correccion_importe += item.Valor_penal_bonif.ToDecimal();
                    }

                    #endregion

                    #region Comprobamos la plantilla de reparto de parámetros y lo aplicamos en la liquidación
                    // The repartition template is checked with the centre from GeneratorDTO and a
                    // default DateTime value.
                    DocumentosGenerator.CompruebaPlantillaRepartos(lLin, GeneratorDTO.Centro.ToInt(),new DateTime());
                    #endregion

                    // The final number is written to the line and to both of its child parameter
                    // collections, so the children stay keyed to the line that owns them.
                    li++;
                    lLin.Linea = li;
                    foreach (var param in lLin.Liquidaciones_parametros)
                    {
                        param.Linea = lLin.Linea;
                    }
                    foreach (var param in lLin.Liquidaciones_lineas_param)
                    {
                        param.Linea = lLin.Linea;
                    }
                    // The line is added only after all calculations, so the max-based numbering
                    // above does not see it until it is complete.
                    liq.Liquidaciones_lineas.Add(lLin);
                }
                linea++;
                #endregion         
            }

            #endregion

            #region RECORRO AUTOCONSUMOS YA EXISTENTES
            // Self-consumption lines are numbered after the highest line created so far, or from 1
            // when there are none.
            int lineaAutoC = 0;
            if (liq.Liquidaciones_lineas.Any())
            {
                lineaAutoC = liq.Liquidaciones_lineas.Max(p => p.Linea);
            }
            // Only records whose Liquida has no value are turned into lines.
            foreach (var linAutoConsumo in listaAutoconsumos.Where(p => (!p.Liquida.HasValue)))
            {
                //Esto es porque al liquidar la suelta esa , entra todo el bruto, pero en autoconsumos, el bruto que le debería 
                //corresponder es uno más de acuerdo a to cálculo por lo que el bruto será el neto
                decimal? cantidadNetaConsumida = linAutoConsumo.Cantidad_autoconsumo;
                // The consumed amount is capped at the amount that came in. For example, 120
                // consumed against 100 entered uses 100.
                if (Extensores.ToDecimal(linAutoConsumo.Cantidad_autoconsumo) > Extensores.ToDecimal(linAutoConsumo.Cantidad_entrada))
                {
                    cantidadNetaConsumida = Extensores.ToDecimal(linAutoConsumo.Cantidad_entrada);
                }
                // Source lines share the record's centre and either its article or the first three
                // characters of its article code, so article codes must be at least three
                // characters long.
                List<Liquidaciones_lineas> lineasADividirAAutoconsumo = liq.Liquidaciones_lineas
                    .Where(li => (li.Fk_articulo == linAutoConsumo.Fk_articulo && li.Fk_centro == linAutoConsumo.Fk_centro
                    || (li.Fk_centro == linAutoConsumo.Fk_centro && li.Fk_articulo.Substring(0, 3) == linAutoConsumo.Fk_articulo.Substring(0,3))))
                    .ToList();
                // Lines generated for this record are merged by article, VAT code, account and
                // final price, so sources with the same values feed one line.
                List<Liquidaciones_lineas> listaLineasDeAutoconsumoGeneradas = new();
                decimal? valorCantidadesDivididas = 0;
                foreach (var item in lineasADividirAAutoconsumo)
                {
                    // Stops taking source lines once the consumed amount is reached.
                    if (valorCantidadesDivididas >= cantidadNetaConsumida) { break; }
                    var lineaAAutoconsumo = listaLineasDeAutoconsumoGeneradas.FirstOrDefault(p =>
                        p.Fk_articulo == item.Fk_articulo && p.Codigo_iva == item.Codigo_iva
                                                          && p.Fk_cuenta_contable == item.Fk_cuenta_contable
                                                          && p.Precio_final_linea == item.Precio_final_linea);
                    if (lineaAAutoconsumo == null)
                    {
                        lineaAAutoconsumo = new Liquidaciones_lineas();
                        lineaAutoC++;
                        lineaAAutoconsumo.Linea = lineaAutoC;
                        lineaAAutoconsumo.MarkAsAdded();
                        lineaAAutoconsumo.StartTracking();
                        lineaAAutoconsumo.Fk_liquidacion = liq.Id;
                        lineaAAutoconsumo.Albaran_linea = null;
                        lineaAAutoconsumo.Albaran_numero = null;
                        lineaAAutoconsumo.Albaran_serie = null;
                        lineaAAutoconsumo.Fk_articulo = item.Fk_articulo;
                        lineaAAutoconsumo.Fk_centro = item.Fk_centro;
                        lineaAAutoconsumo.Fk_cuenta_contable = item.Fk_cuenta_contable;
                        lineaAAutoconsumo.Codigo_iva = item.Codigo_iva;
                        lineaAAutoconsumo.Precio_final_linea = item.Precio_final_linea;
                        lineaAAutoconsumo.Precio_base_linea = item.Precio_base_linea;
                        lineaAAutoconsumo.Autoconsumo = true;
                        listaLineasDeAutoconsumoGeneradas.Add(lineaAAutoconsumo);
                    }

                    // A source line is taken whole while it fits, and only the remaining
                    // difference once it would overshoot. For example, 100 consumed over source
                    // lines of 60 and 70 adds 60 and then 40.
                    if (valorCantidadesDivididas + item.Cantidad_neta > cantidadNetaConsumida)
                    {
                        var diferenciaADividir = cantidadNetaConsumida - valorCantidadesDivididas;
                        lineaAAutoconsumo.Cantidad_neta = lineaAAutoconsumo.Cantidad_neta.ToDecimal() + diferenciaADividir;
                        valorCantidadesDivididas += diferenciaADividir;
                    }
                    else
                    {
                        lineaAAutoconsumo.Cantidad_neta = lineaAAutoconsumo.Cantidad_neta.ToDecimal() + item.Cantidad_neta;
                        valorCantidadesDivididas += item.Cantidad_neta;
                    }

                    // Amounts are recomputed after every addition at the base price with no
                    // penalty or bonus, so the base for withholdings equals the base amount.
                    lineaAAutoconsumo.Importe_base_penal = Math.Round(lineaAAutoconsumo.Precio_base_linea
                                                                            .ToDecimal() *
                                                                        lineaAAutoconsumo.Cantidad_neta.ToDecimal(), 2);
                    lineaAAutoconsumo.Importe_penal = 0;
                    lineaAAutoconsumo.Importe_bonif = 0;
                    lineaAAutoconsumo.Importe_base_ret =
                        lineaAAutoconsumo.Importe_base_penal - lineaAAutoconsumo.Importe_penal +
                        lineaAAutoconsumo.Importe_bonif;
                }
              
                // Quantities are negated so these lines subtract from the liquidation, and the
                // amount is recomputed on the negative quantity. For example, 100 at a price of
                // 0.5 becomes -100 and -50.00.
                foreach (var item in listaLineasDeAutoconsumoGeneradas)
                {
                    item.Cantidad_bruta_original = -item.Cantidad_bruta_original;
                    item.Cantidad_bruta = -item.Cantidad_bruta;
                    item.Cantidad_neta_original = -item.Cantidad_neta_original;
                    item.Cantidad_neta = -item.Cantidad_neta;
                    item.Importe_base_penal = Math.Round(item.Precio_base_linea
                                                             .ToDecimal() *
                                                         item.Cantidad_neta.ToDecimal(), 2);
                    item.Importe_penal = 0;
                    item.Importe_bonif = 0;
                    item.Importe_base_ret =
                        item.Importe_base_penal - item.Importe_penal +
                        item.Importe_bonif;
                    liq.Liquidaciones_lineas.Add(item);
                }

                // For class 2, each negative line gets a counterpart with the opposite, positive
                // quantities priced at the self-consumption price.
                if(GeneratorDTO.ClaseLiquidacion == 2)
                {
                    foreach (Liquidaciones_lineas item in listaLineasDeAutoconsumoGeneradas)
                    {
                        // The price is matched by article and the Ecologico flag; when no match is
                        // found the counterpart is priced at 0.
                        Precios_campañas_lineasDto precioItem = listaPreciosBase.FirstOrDefault(p => (p.Fk_articulo == item.Fk_articulo && p.Ecologico == item.Ecologico));
                        Liquidaciones_lineas linAutoC = new Liquidaciones_lineas();
                        lineaAutoC++;
                        linAutoC.Linea = lineaAutoC;
                        linAutoC.MarkAsAdded();
                        linAutoC.StartTracking();
                        linAutoC.Fk_liquidacion = liq.Id;
                        linAutoC.Albaran_linea = null;
                        linAutoC.Albaran_numero = null;
                        linAutoC.Albaran_serie = null;
                        linAutoC.Autoconsumo = true;
                        linAutoC.Fk_articulo = item.Fk_articulo;
                        linAutoC.Fk_centro = item.Fk_centro;
                        linAutoC.Fk_cuenta_contable = item.Fk_cuenta_contable;
                        linAutoC.Codigo_iva = item.Codigo_iva;
                        linAutoC.Precio_base_linea = item.Precio_base_linea;
                        linAutoC.Cantidad_bruta_original = -item.Cantidad_bruta_original;
                        linAutoC.Cantidad_bruta = -item.Cantidad_bruta;
                        linAutoC.Cantidad_neta_original = -item.Cantidad_neta_original;
                        linAutoC.Cantidad_neta = -item.Cantidad_neta;
                        if(precioItem != null)
                        {
                            linAutoC.Precio_base_linea = precioItem.Precio_autoconsumo.ToDecimal();
                        }
                        else
                        {
                            linAutoC.Precio_base_linea = 0;
                        }
                        
                        // For example, +100 at a self-consumption price of 0.3 gives a base amount
                        // of 30.00, against the -50.00 of the negative line.
                        linAutoC.Importe_base_penal = Math.Round(linAutoC.Precio_base_linea
                                                                 .ToDecimal() *
                                                             linAutoC.Cantidad_neta.ToDecimal(), 2);
                        linAutoC.Importe_penal = 0;
                        linAutoC.Importe_bonif = 0;
                        linAutoC.Importe_base_ret =
                            linAutoC.Importe_base_penal - linAutoC.Importe_penal +
                            linAutoC.Importe_bonif;
                        liq.Liquidaciones_lineas.Add(linAutoC);
                    }
                }
            }
            #endregion

            #region GENERO IVAS LIQUIDACION
            // Every line is checked before any VAT group is built; one failing line blocks VAT
            // generation for the whole liquidation.
            bool hayIvaValido = true;
            foreach (var item in liq.Liquidaciones_lineas)
            {
                short codigoIvaLinea = item.Codigo_iva.ToShort();
                // An empty or zero code is reported once per distinct message and the table lookup
                // is skipped for that line.
                if (codigoIvaLinea == 0)
                {
                    string msgSinIva = $"La línea del artículo {item.Fk_articulo} (persona {liq.Fk_persona}) no tiene código de IVA. Revise el cruce Grupo persona / Grupo artículo o el IVA recibido del artículo y de la persona.";
                    if (!GeneratorDTO.ErrorList.Any(p => p.Contains(msgSinIva)))
                    {
                        GeneratorDTO.ErrorList.Add(msgSinIva);
                    }
                    hayIvaValido = false;
                    continue;
                }

                // A code that is present but not in the VAT table is also reported and marks the
                // liquidation as invalid.
                var ivaExistente = OAS.Uow.Ivas.Get(codigoIvaLinea);
                if (ivaExistente == null)
                {
                    string msgIvaInexistente = $"El código de IVA {codigoIvaLinea} del artículo {item.Fk_articulo} (persona {liq.Fk_persona}) no existe en la tabla de IVAs.";
                    if (!GeneratorDTO.ErrorList.Any(p => p.Contains(msgIvaInexistente)))
                    {
                        GeneratorDTO.ErrorList.Add(msgIvaInexistente);
                    }
                    hayIvaValido = false;
                }
            }

            // When any line failed, no VAT rows are created or updated, and the tax and total
            // calculations below work only on the VAT rows liq already has.
            if (hayIvaValido)
            {
            // Lines are grouped by VAT code, summing net and gross quantities and the base for
            // withholdings.
            var ivas = liq.Liquidaciones_lineas.OrderBy(p => p.Codigo_iva).GroupBy(t => t.Codigo_iva)
                .Select(g => new
                {
                    Codigo_iva = g.Key,
                    Cantidad_neta = g.Sum(x => x.Cantidad_neta),
                    Cantidad_bruta = g.Sum(x => x.Cantidad_bruta),
                    Importe_base_ret = g.Sum(y => y.Importe_base_ret)
                }).ToList();

            if (ivas.Count > 0)
            {
                foreach (var item in ivas)
                {
                    // An existing VAT row with the same code is reused and its amounts
                    // overwritten, not added to; otherwise a new row is created.
                    Liquidaciones_ivas linIva = liq.Liquidaciones_ivas.FirstOrDefault(p => p.Codigo_iva == item.Codigo_iva);

                    if (linIva == null)
                    {
                        linIva = new Liquidaciones_ivas();
                        linIva.MarkAsAdded();
                        linIva.Id = Guid.NewGuid();
                        linIva.Fk_liquidacion = liq.Id;
                        // The key is non-null here because every line passed the code check above.
                        linIva.Codigo_iva = item.Codigo_iva.Value;
                        liq.Liquidaciones_ivas.Add(linIva);
                    }

                    linIva.Cantidad_bruta = item.Cantidad_bruta;
                    linIva.Cantidad_neta = item.Cantidad_neta;
                    linIva.Importe_bruto = item.Importe_base_ret;

                    // Rates are read from the VAT table; IRPF fields are filled only when IRPF
                    // generation is on, otherwise they keep their current values.
                    var ivaDto = OAS.Uow.Ivas.Get(item.Codigo_iva.ToShort());
                    linIva.Codigo_iva = item.Codigo_iva.ToShort();
                    linIva.Valor_iva = ivaDto.Pc_iva;
                    linIva.Valor_recargo = ivaDto.Pc_re;
                    if (!GeneratorDTO.NoGenerarIRPF)
                    {
                        linIva.Aplicacion_irpf = ivaDto.Aplicacion_irpf;
                        linIva.Valor_irpf = ivaDto.Pc_irpf;
                    }
                }
            }
            }
           
            #endregion

            #region Retenciones liquidación

            // Withholdings before taxes are those whose code equals the liquidation's section
            // code.
            var retenciones = listaRetenciones.Where(p => p.Codigo_retencion == liq.Código_seccion).ToList();
            // Counts distinct accounting accounts over all lines, with an empty account counted as
            // one value.
            var cuentasContablesDiferentes = liq.Liquidaciones_lineas.Select(p => p.Fk_cuenta_contable).Distinct().Count();
            // Withholdings are applied for class 2, and for class 1 only when
            // AplicarRetencionesAProvisionales is set.
            if (liq.Clase_liquidacion == 2 ||
                (liq.Clase_liquidacion == 1 && GeneratorDTO.AplicarRetencionesAProvisionales == true))
            {
                if (retenciones.Any())
                {
                    // One withholding row is created per matching withholding, and its amount is
                    // the sum of its share in every VAT group.
                    foreach (RetencionesDto item in retenciones)
                    {
                        // The accumulators are reset for each withholding, so one withholding's
                        // remainder never carries over to the next.
                        decimal importeValorTipoTodos = 0;
                        decimal importeValorTipoCuenta = 0;
                        decimal valorProrrateadoTruncado = 0;
                        decimal ValorProrrateadoTruncadoSuma = 0;

                        Liquidaciones_retenciones linRetencion = new Liquidaciones_retenciones();
                        linRetencion.Id = Guid.NewGuid();
                        linRetencion.Fk_liquidacion = liq.Id;
                        linRetencion.Fk_retencion = item.Id;
                        linRetencion.Descripcion = item.Descripcion;
                        linRetencion.Tipo_valor = item.Tipo_valor;
                        linRetencion.Valor = item.Valor;
                        linRetencion.Tipo_aplicacion = item.Tipo_aplicacion;
                        linRetencion.Capital_social = item.Capital_social;
                        linRetencion.Fk_cuenta_contable = item.Fk_cuenta_contable;
                        linRetencion.Codigo_retencion= item.Codigo_retencion;                        

                        // Each VAT group gets its own share, computed from that group's quantities
                        // or gross amount.
                        foreach (var iva in liq.Liquidaciones_ivas)
                        {
                            switch (linRetencion.Tipo_valor)
                            {
                                case (int)Globales.TipoValorRetentionEnum.Cantidad_bruta_por_importe:
                                    importeValorTipoTodos = iva.Cantidad_bruta.ToDecimal() * item.Valor.ToDecimal();
                                    break;

                                case (int)Globales.TipoValorRetentionEnum.Cantidad_neta_por_importe:
                                    importeValorTipoTodos = iva.Cantidad_neta.ToDecimal() * item.Valor.ToDecimal();
                                    break;

                                case (int)Globales.TipoValorRetentionEnum.Porcentaje:
                                    // A percentage is applied to the group's gross amount and
                                    // rounded to two decimals.
                                    importeValorTipoTodos = Math.Round((iva.Importe_bruto
                                                                        .ToDecimal() *
                                                                        item.Valor.ToDecimal()) / 100, 2);
                                    break;

                                case (int)Globales.TipoValorRetentionEnum.Cantidad_inicial:
                                    // A fixed amount is split evenly over the VAT groups,
                                    // truncated to two decimals, and the remainder is kept apart.
                                    // For example, 100 over three groups gives 33.33 each and a
                                    // remainder of 0.01.
                                    valorProrrateadoTruncado =
                                        DraveFen.CoopFunciones.Redondear(RedondeoEnum.Truncar,
                                            item.Valor.ToDecimal() / liq.Liquidaciones_ivas.Count(), 2);
                                    ValorProrrateadoTruncadoSuma = (item.Valor.ToDecimal() -
                                                                    (liq.Liquidaciones_ivas.Count() *
                                                                     valorProrrateadoTruncado));
                                    importeValorTipoTodos = valorProrrateadoTruncado;
                                    break;

                                case (int)Globales.TipoValorRetentionEnum.Cantidad_inicial_por_nlineas:
                                    // The value times the number of distinct accounts is split
                                    // over the groups without truncation; only the rounding below
                                    // applies, and the remainder is worked out from the unrounded
                                    // share.
                                    valorProrrateadoTruncado = cuentasContablesDiferentes * (item.Valor.ToDecimal()) / liq.Liquidaciones_ivas.Count();
                                    ValorProrrateadoTruncadoSuma = (cuentasContablesDiferentes * item.Valor.ToDecimal()) - (liq.Liquidaciones_ivas.Count() * valorProrrateadoTruncado);
                                    importeValorTipoTodos = valorProrrateadoTruncado;
                                    break;
                                default:
                                    // Any other value type aborts the whole generation with an
                                    // exception.
                                    throw new ArgumentOutOfRangeException();
                            }

                            // Adds to the group's running total, so several withholdings
                            // accumulate in the same group.
                            iva.Importe_ret_antes_imp = iva.Importe_ret_antes_imp.ToDecimal() + Math.Round(importeValorTipoTodos, 2);
                            importeValorTipoCuenta += Math.Round(importeValorTipoTodos, 2);
                        }

                        // A positive remainder goes entirely to the first VAT group, so the shares
                        // add up to the full amount, as in 33.34 plus 33.33 plus 33.33.
                        if (ValorProrrateadoTruncadoSuma > 0)
                        {
                            liq.Liquidaciones_ivas[0].Importe_ret_antes_imp =
                                liq.Liquidaciones_ivas[0].Importe_ret_antes_imp.ToDecimal() +
                                ValorProrrateadoTruncadoSuma;
                            importeValorTipoCuenta += ValorProrrateadoTruncadoSuma;
                        }

                        linRetencion.Importe_retencion = importeValorTipoCuenta;
                        liq.Liquidaciones_retenciones.Add(linRetencion);
                    }
                }
            }

            // Taxes are computed per VAT group from the gross amount minus the withholdings before
            // taxes.
            foreach (var iva in liq.Liquidaciones_ivas)
            {
                iva.Importe_base = Extensores.ToDecimal(iva.Importe_bruto) - Extensores.ToDecimal(iva.Importe_ret_antes_imp);

                // Missing rates count as zero, so the products below never multiply by null.
                if (iva.Valor_iva == null) iva.Valor_iva = 0;
                if (iva.Valor_irpf == null) iva.Valor_irpf = 0;
                if (iva.Valor_recargo == null) iva.Valor_recargo = 0;

                //Cálculo de IVA
                iva.Importe_iva = Extensores.Round((decimal?)(iva.Importe_base * iva.Valor_iva) / divisorPorcentaje, 2);

                ////Cálculo de IRPF
                //Comprobamos si aplicacion_irpf es sobre el importe base

                if (iva.Aplicacion_irpf == 1)
                {
                    // When Aplicacion_irpf is 1, IRPF is taken on the base alone; any other value
                    // takes it on base plus VAT.
                    iva.Importe_irpf = Extensores.Round((decimal?)((iva.Importe_base * iva.Valor_irpf) / divisorPorcentaje), 2);
                    iva.Importe_base_irpf = iva.Importe_base;
                }
                else
                {
                    // For example, base 900, VAT 90 and IRPF 2% give 19.80 here, against 18.00
                    // when taken on the base.
                    iva.Importe_irpf = Extensores.Round(
                        ((decimal?)(iva.Importe_base.ToDecimal() + iva.Importe_iva.ToDecimal()) *
                         iva.Valor_irpf) / divisorPorcentaje, 2);
                    iva.Importe_base_irpf = iva.Importe_base.ToDecimal() + iva.Importe_iva.ToDecimal();
                }

                // Surcharge is a percentage of the base, rounded to two decimals like the other
                // taxes.
                if (iva.Valor_recargo != null)
                {
                    iva.Importe_recargo = Extensores.Round((decimal?)(iva.Importe_base * iva.Valor_recargo) / divisorPorcentaje, 2);
                }

                // Both totals start as base plus VAT minus IRPF plus surcharge. For example, gross
                // 1000, withholdings 100, VAT 10% and IRPF 2% on the base give 900 + 90 - 18 =
                // 972.
                iva.Importe_imp_incluidos = iva.Importe_base + iva.Importe_iva - iva.Importe_irpf +
                                            iva.Importe_recargo;
                iva.Importe_final = iva.Importe_base + iva.Importe_iva - iva.Importe_irpf +
                                    iva.Importe_recargo;
            }

            // The penalty and bonus totals are summed from the lines, while the tax totals below
            // are summed from the VAT groups.
            liq.Importe_antes_penal =
                Extensores.ToDecimal(liq.Liquidaciones_lineas.Sum(t => t.Importe_base_penal));
            liq.Importe_bonif = Extensores.ToDecimal(liq.Liquidaciones_lineas.Sum(t => t.Importe_bonif));
            liq.Importe_penal = Extensores.ToDecimal(liq.Liquidaciones_lineas.Sum(t => t.Importe_penal));

            // These sums depend on the VAT rows, so when VAT generation was skipped they reflect
            // only the rows liq already had.
            liq.Importe_base = Extensores.ToDecimal(liq.Liquidaciones_ivas.Sum(t => t.Importe_base));
            liq.Importe_bruto = Extensores.ToDecimal(liq.Liquidaciones_ivas.Sum(t => t.Importe_bruto));
            liq.Importe_ret_antes_imp = Extensores.ToDecimal(liq.Liquidaciones_ivas.Sum(t => t.Importe_ret_antes_imp));
            liq.Importe_iva = Extensores.ToDecimal(liq.Liquidaciones_ivas.Sum(t => t.Importe_iva));
            liq.Importe_irpf = Extensores.ToDecimal(liq.Liquidaciones_ivas.Sum(t => t.Importe_irpf));
            liq.Importe_recargo = Extensores.ToDecimal(liq.Liquidaciones_ivas.Sum(t => t.Importe_recargo));
            liq.Importe_imp_incluidos =
                Extensores.ToDecimal(liq.Liquidaciones_ivas.Sum(t => t.Importe_imp_incluidos));
            liq.Importe_final = Extensores.ToDecimal(liq.Liquidaciones_ivas.Sum(t => t.Importe_final));

            // Withholdings after taxes use the same class condition, but are filtered by
            // GeneratorDTO.Seccion and computed on whole-liquidation totals.
            if (liq.Clase_liquidacion == 2 ||
                (liq.Clase_liquidacion == 1 && GeneratorDTO.AplicarRetencionesAProvisionales == true))
            {
                retenciones = listaRetenciones.Where(p => p.Codigo_retencion == GeneratorDTO.Seccion).ToList();

                // Reset to zero so the total reflects only the withholdings computed in this pass.
                liq.Importe_ret_despues_imp = 0.0m;
                if (retenciones.Any())
                {
                    decimal totaldespuesimp = 0;
                    foreach (RetencionesDto item in retenciones)
                    {

                        Liquidaciones_retenciones linRetenciones = new Liquidaciones_retenciones();
                        linRetenciones.Id = Guid.NewGuid();
                        linRetenciones.Fk_liquidacion = liq.Id;
                        linRetenciones.Fk_retencion = item.Id;
                        linRetenciones.Descripcion = item.Descripcion;
                        linRetenciones.Tipo_valor = item.Tipo_valor;
                        linRetenciones.Valor = item.Valor;
                        linRetenciones.Tipo_aplicacion = item.Tipo_aplicacion;
                        linRetenciones.Capital_social = item.Capital_social;
                        linRetenciones.Fk_cuenta_contable = item.Fk_cuenta_contable;
                        linRetenciones.Codigo_retencion = item.Codigo_retencion;

                        switch (linRetenciones.Tipo_valor)
                        {
                            case (int)Globales.TipoValorRetentionEnum.Cantidad_bruta_por_importe:
                                linRetenciones.Importe_retencion = liq.Liquidaciones_lineas.Sum(t => t.Cantidad_bruta).ToDecimal() * item.Valor.ToDecimal();
                                break;

                            case (int)Globales.TipoValorRetentionEnum.Cantidad_neta_por_importe:
                                linRetenciones.Importe_retencion = liq.Liquidaciones_lineas.Sum(t => t.Cantidad_neta).ToDecimal() * item.Valor.ToDecimal();
                                break;

                            case (int)Globales.TipoValorRetentionEnum.Porcentaje:
                                // The percentage uses liq.Importe_base computed above, so it must
                                // run after the VAT group totals.
                                linRetenciones.Importe_retencion = liq.Importe_base.ToDecimal() * item.Valor.ToDecimal() / 100;
                                break;

                            case (int)Globales.TipoValorRetentionEnum.Cantidad_inicial:
                                linRetenciones.Importe_retencion = item.Valor.ToDecimal();
                                break;

                            case (int)Globales.TipoValorRetentionEnum.Cantidad_inicial_por_nlineas:
                                // A per-line amount is multiplied by the number of distinct
                                // accounts counted earlier.
                                linRetenciones.Importe_retencion = cuentasContablesDiferentes * item.Valor.ToDecimal();
                                break;
                            default:
                                throw new ArgumentOutOfRangeException();
                        }

                        // Each withholding is rounded on its own before being summed, so the total
                        // is a sum of rounded amounts.
                        linRetenciones.Importe_retencion = 
                            Math.Round( linRetenciones.Importe_retencion, 2);
                        totaldespuesimp += linRetenciones.Importe_retencion;

                        liq.Liquidaciones_retenciones.Add(linRetenciones);
                    }

                    liq.Importe_ret_despues_imp = Extensores.ToDecimal(totaldespuesimp);
                }
            }

            //Rellenaremos los pagos asociados de PCs
            if (liq.Clase_liquidacion == 2)
            {
                // For class 2, the payments linked to this liquidation in GeneratorDTO are copied
                // as associated payment rows.
                foreach (VencimientoLiquidacionDTO vencimientolLiqPC in GeneratorDTO.ListaPagosAsociadosAProvisionales.Where(p=>p.Id_liquidacion==liq.Id).ToList())
                {
                    Liquidaciones_pagos_asociados pago = new Liquidaciones_pagos_asociados();
                    pago.Id = Guid.NewGuid();
                    pago.Fk_vencimiento = vencimientolLiqPC.Id_vencimiento;
                    pago.Fk_liquidacion = vencimientolLiqPC.Id_liquidacion;
                    pago.Importe = vencimientolLiqPC.Importe;
                    pago.Importe_base = vencimientolLiqPC.Importe_base;
                    pago.Importe_base_irpf = vencimientolLiqPC.Importe_base_irpf;
                    pago.Importe_irpf = vencimientolLiqPC.Importe_irpf;
                    pago.Importe_iva = vencimientolLiqPC.Importe_iva;
                    pago.Serie_pago = vencimientolLiqPC.Serie_pago;
                    pago.Numero_pago = vencimientolLiqPC.Numero_pago;
                    pago.Fecha_pago = vencimientolLiqPC.Fecha_pago;
                    pago.Fk_pago = vencimientolLiqPC.Id_pago;
                    liq.Liquidaciones_pagos_asociados.Add(pago);
                }
            }

            // Replaces the final amount summed from the groups with taxes-included minus the
            // withholdings after taxes. For example, 972 minus 20 gives 952.
            liq.Importe_final = liq.Importe_imp_incluidos.ToDecimal() - liq.Importe_ret_despues_imp.ToDecimal();
          
            // When the payment collection is null, Importe_pagos_cuenta keeps its previous value.
            if(liq.Liquidaciones_pagos_asociados != null)
            {
                liq.Importe_pagos_cuenta =
                liq.Liquidaciones_pagos_asociados.Sum(x => x.Importe)
                    .ToDecimal();
            }
            // The amount to pay is what remains after payments on account. For example, 952 minus
            // 300 gives 652.
            liq.Importe_pagar =
                liq.Importe_final - liq.Importe_pagos_cuenta.ToDecimal();

            #endregion
        }
     
    }
}
