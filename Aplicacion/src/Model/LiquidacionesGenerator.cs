/*
 * Builds rectifying liquidations that cancel the amounts of a list of existing ones and appends
 * them to GeneratorDTO.ListLiquidaciones. With NoAgrupar it produces one negated copy per source
 * liquidation; otherwise it produces one aggregated document per Fk_persona and Regimen_ss pair,
 * with its IVA, retenciones, lines and repartos grouped and summed. GeneratorDTO holds the state
 * shared across calls: per-series and per-book counters, per-person autofactura counters, the
 * series and regime maps, the default series and books, and FechaPago. A number is fetched from
 * the server only the first time a series appears, and the local counter then hands out
 * consecutive numbers.
 */
namespace Aplicacion.Model
{

	using CalreNix;
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Windows;


	public partial class LiquidacionesGenerator : BaseModel
	{
		/// <summary>
		/// Fills GeneratorDTO.ListLiquidaciones with new documents, all marked as added and stamped
		/// with claseLiquidacionParametro. When RectificativasSinRetencionesDespuesDeImpuestos is
		/// set, retenciones with Tipo_aplicacion 1 are left out and their amount is folded back
		/// into Importe_final and Importe_pagar.
		/// </summary>
		public void GenerateLiquidaciones(List<Liquidacione> listLiqTotal, bool clear, short claseLiquidacionParametro, bool NoAgrupar = false, bool noGenerarVencimientosRectificativas = false, bool RectificativasSinRetencionesDespuesDeImpuestos = false)
		{

			// Without clear, new documents are appended after those from earlier calls.
			// DictSeriesNumeroPantalla, DictLibrosNumeroPantalla and
			// DictPersonasContadorAutoFactura are not reset here, so their numbering carries on
			// from one call to the next.
			if (clear)
			{
				GeneratorDTO.DictSeriesNumeroLibre.Clear();

				GeneratorDTO.ErrorList.Clear();
				GeneratorDTO.ListLiquidaciones.Clear();

			}

			if (GeneratorDTO.Usar_Serie_cliente)
			{
				// This per-person series map is read only in the NoAgrupar branch; the grouped
				// branch keeps the series of the first liquidation in each group.
				GeneratorDTO.DictPersonasSeries = serv.Proxi.Liquidaciones_GetSeriesPersonas(GeneratorDTO.ListPersonas);
			}


			// Runs this special server operation on ListPersonas before any document is built in
			// either branch.
			serv.ProxiOperacionesEspeciales(Globales.OperacionEspecial.RechazarNuevoSocioEdi, new Globales.ObjGlobal(GeneratorDTO.ListPersonas));




			if (NoAgrupar)
			{
				foreach (var Item in listLiqTotal)
				{
					// Marking the result as added makes it save as a new record. The original
					// Serie, Id, Numero and Fecha are copied into the *_liq_rectificada fields
					// before they are overwritten below.
					var NuevaLiq = Globales.Funciones.Clone(Item);
					NuevaLiq.MarkAsAdded();
					NuevaLiq.Serie_liq_rectificada = NuevaLiq.Serie;
					NuevaLiq.Id_liq_rectificada = NuevaLiq.Id;
					NuevaLiq.Numero_liq_rectificada = NuevaLiq.Numero;
					NuevaLiq.Fecha_liq_rectificada = NuevaLiq.Fecha;
					NuevaLiq.Id = 0;
					NuevaLiq.Fecha_integracion = null;

					// All four dates of the new document take FechaPago, whatever the dates of the
					// source were.
					NuevaLiq.Fecha = GeneratorDTO.FechaPago;
					NuevaLiq.Fecha_recepcion = NuevaLiq.Fecha;
					NuevaLiq.Fecha_operacion = NuevaLiq.Fecha;
					NuevaLiq.Fecha_registro = NuevaLiq.Fecha;

					NuevaLiq.Aux_no_generar_vencimientos = noGenerarVencimientosRectificativas;
					// Remesa, autofactura number and both asiento numbers start empty, so nothing
					// is carried over from the source document.
					NuevaLiq.numero_remesa = null;
					NuevaLiq.Numero_autofactura_persona = null;
					NuevaLiq.Num_asiento = null;
					NuevaLiq.Num_asiento2 = null;

					// Only persons already in the counter map get an autofactura number. For
					// example, a stored counter of 7 becomes 8 and is assigned here, and the next
					// document for that person gets 9.
					if (GeneratorDTO.DictPersonasContadorAutoFactura.ContainsKey(Item.Fk_persona))
					{


						GeneratorDTO.DictPersonasContadorAutoFactura[Item.Fk_persona] += 1;
						NuevaLiq.Numero_autofactura_persona = GeneratorDTO.DictPersonasContadorAutoFactura[Item.Fk_persona];
					}



					// Series priority: the person's own series when Usar_Serie_cliente is on,
					// which also fills an empty Fk_libro by regime; then the Regimen_ss map; then
					// SerieDefecto, keeping the book from the clone.
					if (GeneratorDTO.Usar_Serie_cliente && GeneratorDTO.DictPersonasSeries.ContainsKey(NuevaLiq.Fk_persona))
					{
						NuevaLiq.Serie = GeneratorDTO.DictPersonasSeries[NuevaLiq.Fk_persona];
						if (NuevaLiq.Fk_libro.IsNullOrEmptyOrWhiteSpace())
						{
							NuevaLiq.Fk_libro = GetLibroPorRegimen(NuevaLiq.Regimen_ss);
						}
					}
					else if (GeneratorDTO.DictPersonasRegimenSS.ContainsKey(NuevaLiq.Fk_persona))
					{
						// A null regime makes ?.ToInt() null, which is not equal to 1, so it falls
						// to the general series and book.
						if (GeneratorDTO.DictPersonasRegimenSS[NuevaLiq.Fk_persona]?.ToInt() == 1)
						{
							NuevaLiq.Serie = GeneratorDTO.SerieDefectoAgraria;
							NuevaLiq.Fk_libro = GeneratorDTO.LibroRegAgrario;
						}
						else
						{
							NuevaLiq.Serie = GeneratorDTO.SerieDefecto;
							NuevaLiq.Fk_libro = GeneratorDTO.LibroRegGeneral;
						}
					}
					else
					{
						NuevaLiq.Serie = GeneratorDTO.SerieDefecto;
					}




					// Example: the first document in series "A" gets the server's next free
					// number, say 57, and the counter is stored as 58. The next document in "A"
					// then gets 58 without calling the server.
					NuevaLiq.Numero = GeneratorDTO.DictSeriesNumeroPantalla.ContainsKey(NuevaLiq.Serie) ? GeneratorDTO.DictSeriesNumeroPantalla[NuevaLiq.Serie] : serv.ProxiGetNumeroLibreSeries(NuevaLiq.Serie, BelteFen.TipoSerie.Liquidaciones);
					GeneratorDTO.DictSeriesNumeroPantalla[NuevaLiq.Serie] = NuevaLiq.Numero + 1;

					// A book missing from the map keeps the Libro_orden copied from the source. A
					// book found in the map takes the stored value and advances it by one.
					if (GeneratorDTO.DictLibrosNumeroPantalla.ContainsKey(NuevaLiq.Fk_libro))
					{
						NuevaLiq.Libro_orden = GeneratorDTO.DictLibrosNumeroPantalla[NuevaLiq.Fk_libro];
						GeneratorDTO.DictLibrosNumeroPantalla[NuevaLiq.Fk_libro] = NuevaLiq.Libro_orden.ToLong() + 1;
					}


					// Each header amount is negated so the new document offsets the source. For
					// example, Importe_final 250 becomes -250.
					NuevaLiq.Importe_final = -NuevaLiq.Importe_final;
					NuevaLiq.Importe_pagar = -NuevaLiq.Importe_pagar;
					NuevaLiq.Importe_irpf = -NuevaLiq.Importe_irpf;
					NuevaLiq.Importe_iva = -NuevaLiq.Importe_iva;
					NuevaLiq.Importe_base = -NuevaLiq.Importe_base;
					NuevaLiq.Importe_antes_penal = -NuevaLiq.Importe_antes_penal;
					NuevaLiq.Importe_bruto = -NuevaLiq.Importe_bruto;
					NuevaLiq.Importe_bonif = -NuevaLiq.Importe_bonif;
					NuevaLiq.Importe_imp_incluidos = -NuevaLiq.Importe_imp_incluidos;
					NuevaLiq.Importe_penal = -NuevaLiq.Importe_penal;
					NuevaLiq.Importe_recargo = -NuevaLiq.Importe_recargo;
					NuevaLiq.Importe_ret_antes_imp = -NuevaLiq.Importe_ret_antes_imp;
					NuevaLiq.Importe_ret_despues_imp = -NuevaLiq.Importe_ret_despues_imp;
					NuevaLiq.Clase_liquidacion = claseLiquidacionParametro;
					foreach (var linea in NuevaLiq.Liquidaciones_lineas)
					{
						linea.MarkAsAdded();
						// NuevaLiq.Id was set to 0 above, so lines and their parameters carry 0
						// here.
						linea.Fk_liquidacion = NuevaLiq.Id;
						linea.Cantidad_bruta = -linea.Cantidad_bruta;
						linea.Cantidad_bruta_original = -linea.Cantidad_bruta_original;
						linea.Cantidad_neta = -linea.Cantidad_neta;
						linea.Cantidad_neta_original = -linea.Cantidad_neta_original;
						linea.Importe_base_penal = -linea.Importe_base_penal;
						linea.Importe_base_ret = -linea.Importe_base_ret;
						linea.Importe_bonif = -linea.Importe_bonif;
						linea.Importe_penal = -linea.Importe_penal;


						foreach (var linParam in linea.Liquidaciones_parametros)
						{
							linParam.MarkAsAdded();
							linParam.Fk_liquidacion = linea.Fk_liquidacion;
							linParam.Id = Guid.NewGuid();
						}

						foreach (var linParam in linea.Liquidaciones_lineas_param)
						{
							linParam.MarkAsAdded();
						}

						// By this point Importe_base_ret is already negated and the repartos are
						// not, so the two are compared by absolute value. A base that was 100 is
						// now -100, and repartos summing 100 still count as a match.
						if (linea.Importe_base_ret.ToDecimal() != 0m)
						{
							if (Math.Abs(linea.Liquidaciones_lineas_repartos.Sum(x => x.importe).ToDecimal()) !=
								  Math.Abs(linea.Importe_base_ret.ToDecimal()))
							{
								// On a mismatch the repartos are rebuilt from the template for the
								// negated line, and continue skips the negation loop below for
								// this line.
								linea.Liquidaciones_lineas_repartos.Clear();
								DocumentosGenerator.CompruebaPlantillaRepartos(linea, GeneratorDTO.Centro.ToInt(), new DateTime());
								continue;
							}

						}

						foreach (var reparto in linea.Liquidaciones_lineas_repartos)
						{
							reparto.MarkAsAdded();
							reparto.id = Guid.NewGuid();
							reparto.importe = -reparto.importe;
							// The percentage is recomputed from the negated importe and the
							// negated retention base, so both values have the same sign.
							reparto.Porcentaje = GetPorcentajeReparto(reparto.Porcentaje, reparto.importe.ToDecimal(), linea.Importe_base_ret.ToDecimal());

						}

					}


					foreach (var iva in NuevaLiq.Liquidaciones_ivas)
					{
						iva.MarkAsAdded();
						iva.Id = Guid.NewGuid();//de nuevo
						iva.Cantidad_neta = -iva.Cantidad_neta;
						iva.Cantidad_bruta = -iva.Cantidad_bruta;
						iva.Importe_base = -iva.Importe_base;
						iva.Importe_base_irpf = -iva.Importe_base_irpf;
						iva.Importe_bruto = -iva.Importe_bruto;
						iva.Importe_final = -iva.Importe_final;
						iva.Importe_imp_incluidos = -iva.Importe_imp_incluidos;
						iva.Importe_irpf = -iva.Importe_irpf;
						iva.Importe_iva = -iva.Importe_iva;
						iva.Importe_recargo = -iva.Importe_recargo;
						iva.Importe_ret_antes_imp = -iva.Importe_ret_antes_imp;
						// When the flag is set, the IVA rows keep the original sign of
						// Importe_ret_despues_imp, while every other amount is negated.
						if (!RectificativasSinRetencionesDespuesDeImpuestos)
						{
							iva.Importe_ret_despues_imp = -iva.Importe_ret_despues_imp;
						}
					}

					foreach (var ret in NuevaLiq.Liquidaciones_retenciones)
					{
						ret.MarkAsAdded();
						ret.Id = Guid.NewGuid();
						ret.Importe_retencion = -ret.Importe_retencion;
					}

					if (RectificativasSinRetencionesDespuesDeImpuestos)
					{
						List<Liquidaciones_retenciones> listRetenciones = NuevaLiq.Liquidaciones_retenciones.Where(x => x.Tipo_aplicacion == 1).ToList();

						// Change tracking is paused while the Tipo_aplicacion 1 retenciones are
						// removed, so the change tracker does not record these removals on the new
						// document.
						NuevaLiq.StopTracking();

						foreach (Liquidaciones_retenciones ret in listRetenciones)
						{
							NuevaLiq.Liquidaciones_retenciones.Remove(ret);
						}

						NuevaLiq.StartTracking();

						// Folds the already-negated amount back into the totals. For example,
						// Importe_final -900 with Importe_ret_despues_imp -100 gives -1000, and
						// the retention field then becomes 0.
						NuevaLiq.Importe_final = NuevaLiq.Importe_final.ToDecimal() + NuevaLiq.Importe_ret_despues_imp.ToDecimal();
						NuevaLiq.Importe_pagar = NuevaLiq.Importe_pagar.ToDecimal() + NuevaLiq.Importe_ret_despues_imp.ToDecimal();

						NuevaLiq.Importe_ret_despues_imp = 0m;
					}




					GeneratorDTO.ListLiquidaciones.Add(NuevaLiq);
				}

			}
			else
			{
				// Each Fk_persona and Regimen_ss pair yields one aggregated document. A person
				// with liquidations under two regimes therefore gets two documents.
				foreach (var GrupoPersona in listLiqTotal.GroupBy(x => new { x.Fk_persona, x.Regimen_ss }))
				{
					var Liqs = GrupoPersona.ToList();
					var LiqBase = Liqs.FirstOrDefault();
					var Agr = new Liquidacione();
					// The static AutoMapper configuration is reset and rebuilt for every group.
					// Ignoring ChangeTracker and the child collections means Agr receives only the
					// header values of LiqBase, and its collections are filled below from the
					// whole group.
					AutoMapper.Mapper.Reset();
					AutoMapper.Mapper.CreateMap<Liquidacione, Liquidacione>()
						.ForMember(dest => dest.ChangeTracker, opt => opt.Ignore())
						.ForMember(x => x.Liquidaciones_ivas, opt => opt.Ignore())
						.ForMember(x => x.Liquidaciones_lineas, opt => opt.Ignore())
						.ForMember(x => x.Liquidaciones_pagos_asociados, opt => opt.Ignore())
						.ForMember(x => x.Liquidaciones_retenciones, opt => opt.Ignore());

					// Groups are never empty, so LiqBase is never null here.
					AutoMapper.Mapper.Map<Liquidacione, Liquidacione>(LiqBase, Agr);

					Agr.MarkAsAdded();
					Agr.Serie_liq_rectificada = Agr.Serie;
					Agr.Id_liq_rectificada = Agr.Id;
					Agr.Numero_liq_rectificada = Agr.Numero;
					Agr.Fecha_liq_rectificada = Agr.Fecha;
					Agr.Id = 0;
					Agr.Fecha_integracion = null;

					Agr.Fecha = GeneratorDTO.FechaPago;
					Agr.Fecha_recepcion = Agr.Fecha;
					Agr.Fecha_operacion = Agr.Fecha;
					Agr.Fecha_registro = Agr.Fecha;

					Agr.Aux_no_generar_vencimientos = noGenerarVencimientosRectificativas;

					// The series comes from the first liquidation of the group. The per-person
					// series and regime maps used in the other branch play no part here.
					Agr.Serie = LiqBase.Serie;
					Agr.Numero = GeneratorDTO.DictSeriesNumeroPantalla.ContainsKey(Agr.Serie) ? GeneratorDTO.DictSeriesNumeroPantalla[Agr.Serie] : serv.ProxiGetNumeroLibreSeries(Agr.Serie, BelteFen.TipoSerie.Liquidaciones);
					GeneratorDTO.DictSeriesNumeroPantalla[Agr.Serie] = Agr.Numero + 1;

					// Only when the book is empty is it chosen by the group's Regimen_ss.
					// Libro_orden is then cleared, and this branch never draws it from
					// DictLibrosNumeroPantalla.
					if (Agr.Fk_libro.IsNullOrEmptyOrWhiteSpace())
					{
						Agr.Fk_libro = GetLibroPorRegimen(GrupoPersona.Key.Regimen_ss);
						Agr.Libro_orden = null;
					}

					// Totals are the negated sums over the group. For example, two liquidations
					// with Importe_final 100 and 50 give -150.
					Agr.Importe_final = -Liqs.Sum(x => x.Importe_final);
					Agr.Importe_pagar = -Liqs.Sum(x => x.Importe_pagar);
					Agr.Importe_irpf = -Liqs.Sum(x => x.Importe_irpf);
					Agr.Importe_iva = -Liqs.Sum(x => x.Importe_iva);
					Agr.Importe_base = -Liqs.Sum(x => x.Importe_base);
					Agr.Importe_antes_penal = -Liqs.Sum(x => x.Importe_antes_penal);
					Agr.Importe_bruto = -Liqs.Sum(x => x.Importe_bruto);
					Agr.Importe_bonif = -Liqs.Sum(x => x.Importe_bonif);
					Agr.Importe_imp_incluidos = -Liqs.Sum(x => x.Importe_imp_incluidos);
					Agr.Importe_penal = -Liqs.Sum(x => x.Importe_penal);
					Agr.Importe_recargo = -Liqs.Sum(x => x.Importe_recargo);
					Agr.Importe_ret_antes_imp = -Liqs.Sum(x => x.Importe_ret_antes_imp);
					Agr.Importe_ret_despues_imp = -Liqs.Sum(x => x.Importe_ret_despues_imp);
					if (RectificativasSinRetencionesDespuesDeImpuestos)
					{
						Agr.Importe_final = Agr.Importe_final.ToDecimal() + Agr.Importe_ret_despues_imp.ToDecimal();
						Agr.Importe_pagar = Agr.Importe_pagar.ToDecimal() + Agr.Importe_ret_despues_imp.ToDecimal();

						Agr.Importe_ret_despues_imp = 0m;
					}
					Agr.Clase_liquidacion = claseLiquidacionParametro;
					#region IVA

					// IVA rows are merged per Codigo_iva. The rates and the IRPF application are
					// taken from the first row of each group, and the amounts are summed and
					// negated.
					foreach (var item in Liqs.SelectMany(x => x.Liquidaciones_ivas).GroupBy(y => y.Codigo_iva))
					{
						Liquidaciones_ivas nuevoIva = new Liquidaciones_ivas();
						nuevoIva.MarkAsAdded();
						nuevoIva.Id = Guid.NewGuid();
						nuevoIva.Codigo_iva = item.First().Codigo_iva;
						nuevoIva.Aplicacion_irpf = item.First().Aplicacion_irpf;
						nuevoIva.Valor_irpf = item.First().Valor_irpf;
						nuevoIva.Valor_iva = item.First().Valor_iva;
						nuevoIva.Valor_recargo = item.First().Valor_recargo;
						nuevoIva.Cantidad_neta = -item.Sum(x => x.Cantidad_neta);
						nuevoIva.Cantidad_bruta = -item.Sum(x => x.Cantidad_bruta);
						nuevoIva.Importe_base = -item.Sum(x => x.Importe_base);
						nuevoIva.Importe_base_irpf = -item.Sum(x => x.Importe_base_irpf);
						nuevoIva.Importe_bruto = -item.Sum(x => x.Importe_bruto);
						nuevoIva.Importe_final = -item.Sum(x => x.Importe_final);
						nuevoIva.Importe_imp_incluidos = -item.Sum(x => x.Importe_imp_incluidos);
						nuevoIva.Importe_irpf = -item.Sum(x => x.Importe_irpf);
						nuevoIva.Importe_iva = -item.Sum(x => x.Importe_iva);
						nuevoIva.Importe_recargo = -item.Sum(x => x.Importe_recargo);
						nuevoIva.Importe_ret_antes_imp = -item.Sum(x => x.Importe_ret_antes_imp);
						nuevoIva.Importe_ret_despues_imp = -item.Sum(x => x.Importe_ret_despues_imp);
						Agr.Liquidaciones_ivas.Add(nuevoIva);
					}


					#endregion IVA

					#region RETENCIONES
					// Retenciones are merged per Fk_retencion. With the flag set, a group is
					// dropped when its first entry has Tipo_aplicacion 1, which matches the totals
					// adjusted just above.
					foreach (var item in Liqs.SelectMany(x => x.Liquidaciones_retenciones).GroupBy(y => y.Fk_retencion))
					{
						if (!RectificativasSinRetencionesDespuesDeImpuestos || item.First().Tipo_aplicacion != 1)
						{
							Liquidaciones_retenciones nuevoIva = new Liquidaciones_retenciones();
							nuevoIva.MarkAsAdded();
							nuevoIva.Id = Guid.NewGuid();
							nuevoIva.Fk_retencion = item.First().Fk_retencion;
							nuevoIva.Descripcion = item.First().Descripcion;
							if (nuevoIva.Descripcion.IsNullOrEmptyOrWhiteSpace())
								nuevoIva.Descripcion = "Sin Descripción";
							nuevoIva.Fk_cuenta_contable = item.First().Fk_cuenta_contable;
							nuevoIva.Tipo_aplicacion = item.First().Tipo_aplicacion;
							nuevoIva.Tipo_valor = item.First().Tipo_valor;
							nuevoIva.Valor = item.First().Valor;
							nuevoIva.Capital_social = item.First().Capital_social;
							nuevoIva.Codigo_retencion = item.First().Codigo_retencion;
							nuevoIva.Importe_retencion = -item.Sum(x => x.Importe_retencion);
							Agr.Liquidaciones_retenciones.Add(nuevoIva);
						}
					}
					#endregion RETENCIONES

					#region LINEAS LIQUIDACION
					AutoMapper.Mapper.CreateMap<Liquidaciones_lineas, Liquidaciones_lineas>()
						.ForMember(dest => dest.ChangeTracker, opt => opt.Ignore());

					// Lines are numbered from 1 in the order each Fk_articulo, Fk_cuenta_contable
					// and Codigo_iva combination first appears. The repartos refer to a line
					// through this number.
					int linea = 0;
					foreach (var item in Liqs.SelectMany(x => x.Liquidaciones_lineas).GroupBy(y => new { y.Fk_articulo, y.Fk_cuenta_contable, y.Codigo_iva }).ToList())
					{
						linea++;
						Liquidaciones_lineas nLinea = new Liquidaciones_lineas();
						nLinea.MarkAsAdded();
						nLinea.Linea = linea;
						nLinea.Fk_liquidacion = Agr.Id;
						nLinea.Fk_articulo = item.First().Fk_articulo;
						nLinea.Codigo_iva = item.First().Codigo_iva;
						nLinea.Fk_centro = item.First().Fk_centro;
						nLinea.Fk_cuenta_contable = item.First().Fk_cuenta_contable;
						nLinea.Cantidad_bruta = -item.Sum(x => x.Cantidad_bruta);
						nLinea.Cantidad_bruta_original = -item.Sum(x => x.Cantidad_bruta_original);
						nLinea.Cantidad_neta = -item.Sum(x => x.Cantidad_neta);
						nLinea.Cantidad_neta_original = -item.Sum(x => x.Cantidad_neta_original);
						nLinea.Importe_base_penal = -item.Sum(x => x.Importe_base_penal);
						nLinea.Importe_base_ret = -item.Sum(x => x.Importe_base_ret);
						nLinea.Importe_bonif = -item.Sum(x => x.Importe_bonif);
						nLinea.Importe_penal = -item.Sum(x => x.Importe_penal);
						// For CakND the price is Importe_base_penal divided by Cantidad_bruta,
						// rounded to 6 decimals. For example, -120 / -40 gives 3. A zero quantity
						// leaves the price unset, which avoids a division by zero.
						if (GeneratorDTO.TipoPrecioLiq == BelteFen.TipoPrecioLiq.CakND && nLinea.Cantidad_bruta.ToDecimal() != 0)
						{
							nLinea.Precio_final_linea = nLinea.Precio_base_linea = DraveFen.CoopFunciones.Redondear(BelteFen.RedondeoEnum.aN, nLinea.Importe_base_penal.ToDecimal() / nLinea.Cantidad_bruta.ToDecimal(), 6);
						}

						// CandND works the same way but divides by Cantidad_neta.
						if (GeneratorDTO.TipoPrecioLiq == BelteFen.TipoPrecioLiq.CandND && nLinea.Cantidad_neta.ToDecimal() != 0)
						{
							nLinea.Precio_final_linea = nLinea.Precio_base_linea = DraveFen.CoopFunciones.Redondear(BelteFen.RedondeoEnum.aN, nLinea.Importe_base_penal.ToDecimal() / nLinea.Cantidad_neta.ToDecimal(), 6);
						}
						#region LINEAS REPARTOS
						var sumaimportecomprobacion = item.ToList().SelectMany(x => x.Liquidaciones_lineas_repartos).Sum(x => x.importe).ToDecimal();
						// The source repartos still hold their original sign, while the line base
						// is negated. For example, bases 60 and 40 give -100, and repartos summing
						// 100 match it. Any mismatch sends the line to the template instead.
						if (nLinea.Importe_base_ret == -sumaimportecomprobacion)
						{

							foreach (var reparto in item.ToList().SelectMany(x => x.Liquidaciones_lineas_repartos).GroupBy(y => y.fk_codigo_reparto).ToList())
							{
								Liquidaciones_lineas_repartos nReparto = new Liquidaciones_lineas_repartos();
								nReparto.MarkAsAdded();
								nReparto.id = Guid.NewGuid();
								nReparto.Fk_liquidacion = nLinea.Fk_liquidacion;
								// The reparto points to the new line by its Linea number and to
								// the header through the line's Fk_liquidacion, which is Agr.Id (0
								// at this point).
								nReparto.fk_linea = nLinea.Linea;
								nReparto.fk_codigo_reparto = reparto.Key;
								nReparto.importe = -reparto.Sum(x => x.importe);
								// Uses the first non-null Porcentaje among the merged repartos,
								// together with the negated importe and base.
								nReparto.Porcentaje =
									GetPorcentajeReparto
									(
									reparto.Select(x => x.Porcentaje).FirstOrDefault(p => p != null),
									nReparto.importe.ToDecimal(),
									nLinea.Importe_base_ret.ToDecimal());
								nLinea.Liquidaciones_lineas_repartos.Add(nReparto);
							}


						}
						else
						{

							// Fills the repartos for the merged line from the template, passing
							// GeneratorDTO.Centro and a default DateTime.
							DocumentosGenerator.CompruebaPlantillaRepartos(nLinea, GeneratorDTO.Centro.ToInt(), new DateTime());
						}
						#endregion LINEAS REPARTOS

						Agr.Liquidaciones_lineas.Add(nLinea);



					}


					#endregion LINEAS LIQUIDACION

					GeneratorDTO.ListLiquidaciones.Add(Agr);
				}
			}

		}
	}
}
