	/*
	 * Rebuilds the document's footer rows in Docs_ivas, one per tax code, from its lines and from
	 * the taxes returned by ImpuestosQueRepercuten, then recomputes the invoice totals. The
	 * existing rows' accounting values are captured first, and then the list is cleared. Each tax
	 * code found on the lines produces a row through one of four strategies: manual line amounts
	 * copied as they are, line tax amounts kept, tax-included prices split back into base and VAT,
	 * or tax-exclusive net amounts with discounts applied. Codes that appear only among the
	 * repercussion taxes get their rows afterwards, the captured accounting values are reapplied,
	 * and ActualizaTotalesFactura runs last.
	 */
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Text.Json.Serialization;

	namespace BelteFen
	{
		public partial class DocDto : DtoBase, IDocumentoConDirecciones, IDocumentoConFito, IDocumentoConFechasFito
		{
#pragma warning disable CS1591

			/// <summary>
			/// NoRecalcular is only consulted when Importes_linea_manuales is false; it selects the
			/// branch that keeps the lines' tax amounts.
			/// </summary>
			public void ActualizaTotalesIvasImpuestos(bool NoRecalcular = false)
			{
				// axo and axp form the 1 + rate / 100 divisor that strips VAT from tax-included
				// amounts, and axp is also the divisor for percentages; at 21%, 121 / (1 + 21 /
				// 100) = 100.
				int axo = 1;
				int axp = 100;
				{
				// Como todas las operaciones de la entidad concreta con sus ivas asociados
				// y los importes totales, modifican esta entidad, no vale la pena actualizar
				// ningun ID ni ningun serie, aunque en doc_ops si que tocaría hacerlo mediante
				// los métodos creados
				// Actualizaremos la lista de ivas de la entidad en cuestión, primero
				// borramos todos de la lista para sobreescribirlos con las líneas actualizadas (vacuum)
				Doc_ivasDto ivabase = new Doc_ivasDto();
				// The accounting VAT value and counterpart account are captured per code before
				// the list is cleared, so AplicaIvaContable can reapply them to the rebuilt rows;
				// when two rows share a code, the first row's values are kept.
				Dictionary<short, (decimal? Valor_iva, string Fk_cc_contrapartida)> ivabasecomptable = Docs_ivas.GroupBy(v => v.Codigo_iva).ToDictionary(g => g.Key, g => (g.First().Valor_iva_contable, g.First().Fk_cc_contrapartida));
				Docs_ivas.Clear();

				Ivas_modificados = false;

				// Without a currency, a default with 2 decimals for amounts and 6 for prices is
				// used, so every rounding below has a precision.
				if (DivisaEty == null)
				{
					DivisaEty = new DivisasDto
					{
						Decimales_precio = 6,
						Decimales_importes = 2,
						Decimales_total_doc = 2
					};
				}
				// Agrupamos por codigo_iva y recalculamos
				var ivasAgrupados = Docs_lineas.GroupBy(a => a.Codigo_iva).Select(a => new { codigo_iva = a.Key, Importe_base = a.Sum(v => v.Importe_base), Importe_neto = a.Sum(v => v.Importe_neto), Importe_dto1 = a.Sum(v => v.Importe_dto1), Importe_dto2 = a.Sum(v => v.Importe_dto2), Imp_dto_pp = a.Sum(v => v.Imp_dto_pp), Imp_dto_esp = a.Sum(v => v.Imp_dto_esp), Valor_iva = a.Max(v => v.Valor_iva), Valor_recargo = a.Max(v => v.Valor_recargo), Valor_irpf = a.Max(v => v.Valor_irpf), Aplicacion_irpf = a.Select(v => v.Aplicacion_irpf).FirstOrDefault(), Importe_iva_incluido = a.Sum(v => v.Importe_impuestos_incluidos), Importe_total_linea = a.Sum(v => v.Importe_total_linea), Importe_iva = a.Sum(v => v.Importe_iva), Importe_recargo = a.Sum(v => v.Importe_recargo), Importe_irpf = a.Sum(v => v.Importe_irpf) }).OrderBy(a => a.codigo_iva).Where(x => x.codigo_iva != null).ToList();
				// ivasAgrupados holds one entry per non-null line tax code, in ascending order,
				// with amounts summed and rates taken as the maximum; the repercussion taxes are
				// folded the same way into PieImpuestos keyed by code, with null amounts counted
				// as zero.
				var ivasImpuestos = ImpuestosQueRepercuten().Where(i => i.Codigo_iva != null).GroupBy(i => i.Codigo_iva.Value).ToDictionary(g => g.Key, g => new PieImpuestos
				{
					Base = g.Sum(x => x.Importe_base ?? 0m),
					Iva = g.Sum(x => x.Importe_iva ?? 0m),
					Recargo = g.Sum(x => x.Importe_recargo ?? 0m),
					Irpf = g.Sum(x => x.Importe_irpf ?? 0m),
					Total = g.Sum(x => x.Importe_total ?? 0m),
					Valor_iva = g.Max(x => x.Valor_iva),
					Valor_recargo = g.Max(x => x.Valor_recargo),
					Valor_irpf = g.Max(x => x.Valor_irpf),
					Aplicacion_irpf = g.Select(x => x.Aplicacion_irpf).FirstOrDefault()
				});
				if (ivasAgrupados.Count > 0)
				{
					// Manual line amounts: the row is the plain sum of the lines plus this code's
					// repercussion taxes, with nothing recalculated.
					if (Importes_linea_manuales)
					{
						foreach (var item in ivasAgrupados)
						{
							ivabase = new Doc_ivasDto { Id = Guid.NewGuid(), Serie = Serie, Numero = Numero, Codigo_iva = item.codigo_iva.Value };
							Docs_ivas.Add(ivabase);
							ivabase.Valor_iva = item.Valor_iva;
							ivabase.Valor_recargo = item.Valor_recargo;
							ivabase.Valor_irpf = item.Valor_irpf;
							ivabase.Importe_neto = item.Importe_neto ?? 0m;
							ivabase.Importe_base = item.Importe_base ?? 0m;
							ivabase.Imp_dto_esp = item.Imp_dto_esp ?? 0m;
							ivabase.Imp_dto_pp = item.Imp_dto_pp ?? 0m;
							ivabase.Importe_iva = item.Importe_iva ?? 0m;
							ivabase.Importe_recargo = item.Importe_recargo ?? 0m;
							ivabase.Importe_irpf = item.Importe_irpf ?? 0m;
							ivabase.Importe_total = item.Importe_total_linea ?? 0m;

							if (ivasImpuestos.TryGetValue(ivabase.Codigo_iva, out var imp))
							{
								ivabase.Importe_neto += imp.Base;
								ivabase.Importe_base += imp.Base;
								ivabase.Importe_iva += imp.Iva;
								ivabase.Importe_recargo += imp.Recargo;
								ivabase.Importe_irpf += imp.Irpf;
								ivabase.Importe_total += imp.Total;
							}
							// The IRPF base is set only when the rate is non-zero; Aplicacion_irpf
							// 1 uses the base alone, and any other value adds VAT to it.
							if (ivabase.Valor_irpf.GetValueOrDefault() != 0)
							{
								ivabase.Importe_base_irpf = item.Aplicacion_irpf == 1 ? ivabase.Importe_base : ivabase.Importe_base + ivabase.Importe_iva;
							}
						}
					}
					else if (NoRecalcular)
					{
						// Kept amounts: only the base is derived, as the tax-included sum minus
						// all four discounts divided by 1 + VAT / 100; VAT, surcharge, IRPF and
						// total are the line sums.
						foreach (var item in ivasAgrupados)
						{
							ivabase = Docs_ivas.Where(v => v.Codigo_iva == item.codigo_iva).FirstOrDefault();
							if (ivabase == null)
							{
								ivabase = new Doc_ivasDto { Id = Guid.NewGuid(), Serie = Serie, Numero = Numero, Codigo_iva = item.codigo_iva.Value };
								Docs_ivas.Add(ivabase);
							}
							ivabase.Valor_iva = item.Valor_iva;
							ivabase.Valor_recargo = item.Valor_recargo;
							ivabase.Valor_irpf = item.Valor_irpf;
							decimal? importe = item.Importe_iva_incluido - (item.Importe_dto1 ?? 0m) - (item.Importe_dto2 ?? 0m) - (item.Imp_dto_pp ?? 0m) - (item.Imp_dto_esp ?? 0m);
							ivabase.Importe_neto = ivabase.Importe_base = ExtensoresDto.Extensores.Round(importe / (axo + ivabase.Valor_iva / axp), ExtensoresDto.Extensores.ToByte(DivisaEty.Decimales_importes));
							importe = item.Importe_iva_incluido - item.Importe_dto1 - item.Importe_dto2;
							// The special discount is truncated on the tax-included amount after
							// the first two discounts, and the prompt-payment discount is
							// truncated on what remains, so the two compound.
							ivabase.Imp_dto_esp = ExtensoresDto.Extensores.TruncateDecimal(importe * Dto_esp / axp, ExtensoresDto.Extensores.ToByte(DivisaEty.Decimales_importes));
							importe = ExtensoresDto.Extensores.TruncateDecimal(importe - ivabase.Imp_dto_esp, ExtensoresDto.Extensores.ToByte(DivisaEty.Decimales_importes));
							ivabase.Imp_dto_pp = ExtensoresDto.Extensores.TruncateDecimal(importe * Dto_pp / axp, ExtensoresDto.Extensores.ToByte(DivisaEty.Decimales_importes));
							ivabase.Importe_iva = item.Importe_iva;
							ivabase.Importe_irpf = item.Importe_irpf;
							ivabase.Importe_recargo = item.Importe_recargo;
							ivabase.Importe_total = item.Importe_total_linea;
							if (ivasImpuestos.TryGetValue(ivabase.Codigo_iva, out var imp))
							{
								ivabase.Importe_neto += imp.Base;
								ivabase.Importe_base += imp.Base;
								ivabase.Importe_iva += imp.Iva;
								ivabase.Importe_recargo += imp.Recargo;
								ivabase.Importe_irpf += imp.Irpf;
								ivabase.Importe_total += imp.Total;
							}
						}
					}
					else if (Tarifa_iva_incluido)
					{
						// Tax-included prices: the base is the amount after line discounts divided
						// by 1 + VAT / 100, and VAT is the remainder, so base plus VAT equals that
						// amount exactly; for example, 121 at 21% with no discounts gives base 100
						// and VAT 21.
						foreach (var item in ivasAgrupados)
						{
							ivabase = Docs_ivas.Where(v => v.Codigo_iva == item.codigo_iva).FirstOrDefault();
							if (ivabase == null)
							{
								ivabase = new Doc_ivasDto { Id = Guid.NewGuid(), Serie = Serie, Numero = Numero, Codigo_iva = item.codigo_iva.Value };
								Docs_ivas.Add(ivabase);
							}
							ivabase.Valor_iva = item.Valor_iva;
							ivabase.Valor_recargo = item.Valor_recargo;
							ivabase.Valor_irpf = item.Valor_irpf;
							decimal? importe = item.Importe_iva_incluido - (item.Importe_dto1 ?? 0m) - (item.Importe_dto2 ?? 0m);
							ivabase.Imp_dto_esp = ExtensoresDto.Extensores.TruncateDecimal(importe * Dto_esp / axp, ExtensoresDto.Extensores.ToByte(DivisaEty.Decimales_importes));
							importe = ExtensoresDto.Extensores.TruncateDecimal(importe - ivabase.Imp_dto_esp, ExtensoresDto.Extensores.ToByte(DivisaEty.Decimales_importes));
							ivabase.Imp_dto_pp = ExtensoresDto.Extensores.TruncateDecimal(importe * Dto_pp / axp, ExtensoresDto.Extensores.ToByte(DivisaEty.Decimales_importes));

							importe = item.Importe_iva_incluido - item.Importe_dto1 - item.Importe_dto2 - item.Imp_dto_esp - item.Imp_dto_pp;
							ivabase.Importe_neto = ivabase.Importe_base = ExtensoresDto.Extensores.Round(importe / (axo + ivabase.Valor_iva / axp), ExtensoresDto.Extensores.ToByte(DivisaEty.Decimales_importes));
							ivabase.Importe_iva = importe - ivabase.Importe_base;

							// Base and VAT are saved before the repercussion taxes are added,
							// because the line adjustment further down must compare only figures
							// that come from the lines.
							decimal? importebase = ivabase.Importe_base, importeiva = ivabase.Importe_iva;
							decimal base_ = 0m, iva = 0m;
							if (ivasImpuestos.TryGetValue(ivabase.Codigo_iva, out var imp))
							{
								base_ = imp.Base;
								// VAT on the repercussion base is computed at the row's rate and
								// rounded half away from zero.
								iva = Math.Round((base_ * ExtensoresDto.Extensores.ToDecimal(ivabase.Valor_iva) / 100), ExtensoresDto.Extensores.ToInt(DivisaEty.Decimales_importes), MidpointRounding.AwayFromZero);
								ivabase.Importe_neto += base_;
								ivabase.Importe_base += base_;
								ivabase.Importe_iva += iva;
							}

							if (item.Aplicacion_irpf == 1)
							{
								ivabase.Importe_irpf = ExtensoresDto.Extensores.Round(ivabase.Importe_base * ivabase.Valor_irpf / axp, ExtensoresDto.Extensores.ToInt(DivisaEty.Decimales_importes));
								ivabase.Importe_base_irpf = ivabase.Importe_base;
							}
							else
							{
								ivabase.Importe_irpf = ExtensoresDto.Extensores.Round((ivabase.Importe_base + ivabase.Importe_iva) * ivabase.Valor_irpf / axp, ExtensoresDto.Extensores.ToInt(DivisaEty.Decimales_importes));
								ivabase.Importe_base_irpf = ivabase.Importe_base + ivabase.Importe_iva;
							}

							ivabase.Importe_recargo = ExtensoresDto.Extensores.Round(ivabase.Importe_base * ivabase.Valor_recargo / axp, ExtensoresDto.Extensores.ToInt(DivisaEty.Decimales_importes));
							// importe is reused for the surcharge on the line-only base, which is
							// the figure the lines are adjusted to.
							importe = ExtensoresDto.Extensores.Round(importebase * ivabase.Valor_recargo / axp, ExtensoresDto.Extensores.ToInt(DivisaEty.Decimales_importes));

							ivabase.Importe_total = ExtensoresDto.Extensores.Round(item.Importe_iva_incluido - item.Importe_dto1 - item.Importe_dto2 - ivabase.Imp_dto_esp - ivabase.Imp_dto_pp + base_ + iva + ivabase.Importe_recargo - ivabase.Importe_irpf, ExtensoresDto.Extensores.ToInt(DivisaEty.Decimales_importes));
							// The line with the largest base for this code absorbs the rounding
							// gap between the row and the summed lines; such a line always exists
							// because the group was built from Docs_lineas. If the lines sum to
							// base 99.99 and VAT 21.01 while the row gives 100 and 21, that line
							// gains 0.01 of base and loses 0.01 of VAT.
							var linea = Docs_lineas.Where(x => x.Codigo_iva == ivabase.Codigo_iva).OrderByDescending(x => x.Importe_base).FirstOrDefault();
							decimal? difbase = importebase - item.Importe_base, difiva = importeiva - item.Importe_iva, difrecargo = importe - item.Importe_recargo;
							linea.Importe_base += difbase; linea.Importe_neto += importebase - item.Importe_neto; linea.Importe_iva += difiva; linea.Importe_recargo += difrecargo;
							linea.Importe_impuestos_incluidos += difbase + difiva + difrecargo; linea.Importe_total_linea += difbase + difiva + difrecargo;
							// The adjusted line's distribution amounts are refreshed from their
							// percentages before the lines are reconciled with the row.
							linea.ActualizaImporteRepartosSegunPorcentaje();
							CuadraLineasConPie(ivabase, null, true);
						}
					}
					else
					{
						// Tax-exclusive prices: the row starts from the summed line net, the two
						// discounts are truncated in sequence on it, and VAT, surcharge and IRPF
						// are rounded on the resulting base.
						foreach (var item in ivasAgrupados)
						{
							ivabase = Docs_ivas.Where(v => v.Codigo_iva == item.codigo_iva).FirstOrDefault();
							if (ivabase == null)
							{
								ivabase = new Doc_ivasDto { Id = Guid.NewGuid(), Serie = Serie, Numero = Numero, Codigo_iva = item.codigo_iva.Value };
								Docs_ivas.Add(ivabase);
							}
							ivabase.Importe_neto = item.Importe_neto;
							ivabase.Valor_iva = item.Valor_iva;
							ivabase.Valor_recargo = item.Valor_recargo;
							ivabase.Valor_irpf = item.Valor_irpf;
							if (DivisaEty != null)
							{
								decimal? importe = ivabase.Importe_neto;
								if (Dto_esp != null)
								{
									ivabase.Imp_dto_esp = ExtensoresDto.Extensores.TruncateDecimal(importe * Dto_esp / axp, ExtensoresDto.Extensores.ToByte(DivisaEty.Decimales_importes));
								}
								else
								{
									ivabase.Imp_dto_esp = 0;
								}
								importe = ExtensoresDto.Extensores.TruncateDecimal(importe - ivabase.Imp_dto_esp, ExtensoresDto.Extensores.ToByte(DivisaEty.Decimales_importes));
								if (Dto_pp != null)
								{
									ivabase.Imp_dto_pp = ExtensoresDto.Extensores.TruncateDecimal(importe * Dto_pp / axp, ExtensoresDto.Extensores.ToByte(DivisaEty.Decimales_importes));
								}
								else
								{
									ivabase.Imp_dto_pp = 0;
								}

								// The repercussion base is added to the net after the discounts
								// are computed, so it is never discounted. Example: net 100 with
								// special 5% and prompt payment 2% gives 5.00, then 1.90 on 95.00,
								// a base of 93.10 and VAT at 21% of 19.55.
								if (ivasImpuestos.TryGetValue(ivabase.Codigo_iva, out var imp))
								{
									ivabase.Importe_neto += imp.Base;
								}
								ivabase.Importe_base = ivabase.Importe_neto - ivabase.Imp_dto_esp - ivabase.Imp_dto_pp;
								ivabase.Importe_iva = ExtensoresDto.Extensores.Round((ivabase.Importe_base * ivabase.Valor_iva) / axp, ExtensoresDto.Extensores.ToInt(DivisaEty.Decimales_importes));

								if (item.Aplicacion_irpf == 1)
								{
									ivabase.Importe_irpf = ExtensoresDto.Extensores.Round((ivabase.Importe_base * ivabase.Valor_irpf) / axp, ExtensoresDto.Extensores.ToInt(DivisaEty.Decimales_importes));
								}
								else
								{
									ivabase.Importe_irpf = ExtensoresDto.Extensores.Round(((ivabase.Importe_base + ivabase.Importe_iva) * ivabase.Valor_irpf) / axp, ExtensoresDto.Extensores.ToInt(DivisaEty.Decimales_importes));
								}
								ivabase.Importe_recargo = ExtensoresDto.Extensores.Round((ivabase.Importe_base * ivabase.Valor_recargo) / axp, ExtensoresDto.Extensores.ToInt(DivisaEty.Decimales_importes));
								ivabase.Importe_total = ExtensoresDto.Extensores.ToDecimal(ivabase.Importe_base) + ExtensoresDto.Extensores.ToDecimal(ivabase.Importe_iva) +
												ExtensoresDto.Extensores.ToDecimal(ivabase.Importe_recargo) - ExtensoresDto.Extensores.ToDecimal(ivabase.Importe_irpf);

								// CuadraLineasConPie receives this code's repercussion taxes, or
								// null when there are none.
								CuadraLineasConPie(ivabase, ivasImpuestos.TryGetValue(ivabase.Codigo_iva, out var pie) ? pie : null, false);
							}
						}
					}
				}

				// Codes that appear only among the repercussion taxes, with no line carrying them,
				// get a row built from those taxes alone, with no discounts.
				foreach (var k in ivasImpuestos.Where(k => !Docs_ivas.Any(v => v.Codigo_iva == k.Key)).ToList())
				{
					var imp = k.Value;
					int decimales_importes_imp = ExtensoresDto.Extensores.ToInt(DivisaEty.Decimales_importes);
					var ivabase_int = new Doc_ivasDto
					{
						Id = Guid.NewGuid(),
						Serie = Serie,
						Numero = Numero,
						Codigo_iva = k.Key,
						Valor_iva = imp.Valor_iva,
						Valor_recargo = imp.Valor_recargo,
						Valor_irpf = imp.Valor_irpf,
						Importe_neto = imp.Base,
						Importe_base = imp.Base,
						Imp_dto_esp = 0,
						Imp_dto_pp = 0,
						Importe_iva = imp.Base * imp.Valor_iva / axp,
						Importe_recargo = imp.Base * imp.Valor_recargo / axp
					};
					ivabase_int.Importe_iva = ExtensoresDto.Extensores.Round(ivabase_int.Importe_iva, decimales_importes_imp);
					ivabase_int.Importe_recargo = ExtensoresDto.Extensores.Round(ivabase_int.Importe_recargo, decimales_importes_imp);
					// As in the other branches, Aplicacion_irpf 1 takes IRPF on the base alone,
					// and any other value takes it on base plus VAT.
					if (imp.Aplicacion_irpf == 1)
					{
						ivabase_int.Importe_irpf = imp.Base * imp.Valor_irpf / 100;
						ivabase_int.Importe_irpf = ExtensoresDto.Extensores.Round(ivabase_int.Importe_irpf, decimales_importes_imp);
						ivabase_int.Importe_base_irpf = imp.Base;
					}
					else
					{
						ivabase_int.Importe_irpf = (ivabase_int.Importe_base + ivabase_int.Importe_iva) * ivabase_int.Valor_irpf / 100;
						ivabase_int.Importe_irpf = ExtensoresDto.Extensores.Round(ivabase_int.Importe_irpf, decimales_importes_imp);
						ivabase_int.Importe_base_irpf = ivabase_int.Importe_base + ivabase_int.Importe_iva;
					}
					// The total is base plus VAT plus surcharge, minus the withheld IRPF.
					ivabase_int.Importe_total = ExtensoresDto.Extensores.ToDecimal(ivabase_int.Importe_base) + ExtensoresDto.Extensores.ToDecimal(ivabase_int.Importe_iva) + ExtensoresDto.Extensores.ToDecimal(ivabase_int.Importe_recargo) - ExtensoresDto.Extensores.ToDecimal(ivabase_int.Importe_irpf);

					Docs_ivas.Add(ivabase_int);
				}

				// The accounting values captured before the list was cleared are passed back once
				// every row exists.
				AplicaIvaContable(ivabasecomptable);
				}
				// Invoice totals are recomputed last, after Docs_ivas has been fully rebuilt.
				ActualizaTotalesFactura();
			}
#pragma warning restore CS1591
		}
	}
