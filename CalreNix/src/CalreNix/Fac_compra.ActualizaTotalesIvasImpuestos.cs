/*
 * Recomputes a purchase invoice's per-VAT-code summary rows (Fac_compra_ivas) from its lines and
 * from the levies attached to those lines. Earlier rows are first marked deleted or dropped. Lines
 * are then grouped by VAT code, and each group fills one row with base, header discounts, VAT,
 * accounting VAT, surcharge, IRPF withholding and total. The formulas differ depending on whether
 * prices include tax. Codes that appear only on levies get rows of their own, and rows whose code
 * no longer occurs are removed.
 */
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using Mapster;
using System.Runtime.Serialization;
using System.Data.Entity.Core.Objects;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Diagnostics.Contracts;
using System.Data.Entity.Core.Metadata.Edm;
using Globales;
using BelteFen;

namespace CalreNix
{
        [KnownType(typeof(Activo))]
        [KnownType(typeof(Asientos_cuentas_contables))]
        [KnownType(typeof(buzon_documento))]
        [KnownType(typeof(Campañas))]
        [KnownType(typeof(Cuentas_banco_empresa))]
        [KnownType(typeof(Divisa))]
        [KnownType(typeof(Seccione))]
        [KnownType(typeof(Formas_de_pago))]
        [KnownType(typeof(Formas_envio))]
        [KnownType(typeof(Fac_compra_impuestos))]
        [KnownType(typeof(Fac_compra_ivas))]
        [KnownType(typeof(Fac_compra_lineas))]
        [KnownType(typeof(Motivos_devolucion))]
        [KnownType(typeof(Porte))]
        [KnownType(typeof(Series_facturas_compra))]
        [KnownType(typeof(Empresa))]
        [KnownType(typeof(Centro))]
        [KnownType(typeof(Persona))]
        public partial class Fac_compra : IObjectWithChangeTracker, INotifyPropertyChanged, IDocumentoConDirecciones
    {
        


		 /// <summary>
		 /// Takes no arguments and returns nothing. It reads Dto_esp, Dto_pp, Tarifa_iva_incluido,
		 /// Serie, Numero and Divisa1 from the header and rewrites Fac_compra_ivas in place.
		 /// </summary>
		 public void ActualizaTotalesIvasImpuestos()
		{


			// Walks backwards because added rows are removed during the loop. Rows that already
			// existed are only marked deleted, while rows added since are removed with tracking
			// paused around Remove and resumed afterwards.
			for (int i = Fac_compra_ivas.Count - 1; i >= 0; i--)
			{
				var ele = Fac_compra_ivas[i];
				if (ele.ChangeTracker.State != ObjectState.Added)
				{
					ele.MarkAsDeleted();
				}
				else
				{
					ele.StopTracking();
					Fac_compra_ivas.Remove(ele);
					ele.StartTracking();
				}
			}
			// Without a currency, amounts round to 2 decimals; divisa is never null after this
			// line.
			var divisa = this.Divisa1 ?? new Divisa { Decimales_precio=6,Decimales_importes=2,Decimales_total_doc=2};
			int cien = 100;
			int uno = 1;
			// One entry per VAT code. Rates and the Iva reference come from the group's first
			// line, and amounts are summed. Lines without a VAT code are grouped but then dropped
			// by the Where, and the result is ordered by code.
			var query = Fac_compra_lineas.GroupBy(it => it.Codigo_iva).
					Select(gr =>
							new
							{
								codigo_iva = gr.Key,
								Valor_iva = gr.FirstOrDefault().Valor_iva,
								Valor_recargo = gr.FirstOrDefault().Valor_recargo,
								Valor_irpf = gr.FirstOrDefault().Valor_irpf,
								Importe_iva_incluido = gr.Sum(a => a.Importe_impuestos_incluidos),
								Importe_neto = gr.Sum(a => a.Importe_neto),
								Importe_dto1 = gr.Sum(a => a.Importe_dto1),
								Importe_dto2 = gr.Sum(a => a.Importe_dto2),
								Imp_dto_pp = gr.Sum(a => a.Imp_dto_pp),
								Imp_dto_esp = gr.Sum(a => a.Imp_dto_esp),
								Aplicacion_irpf = gr.FirstOrDefault().Aplicacion_irpf,
								Iva = gr.FirstOrDefault().Iva,
							}
							).OrderBy(it=>it.codigo_iva).Where(it => it.codigo_iva != null).ToList()
							;
				// Levies on lines, grouped by their VAT code; the key is matched against VAT codes
				// below. Only levies with a VAT code and not marked deleted are counted.
				var listicos = Fac_compra_lineas.SelectMany(a => a.Fac_compra_lineas_impuestos).Where(it => it.ChangeTracker.State != ObjectState.Deleted && it.Codigo_iva.HasValue).GroupBy(it => it.Codigo_iva.Value).ToDictionary(gr => gr.Key, gr => new
				{
					Base= gr.Sum(a => a.Importe_base.GetValueOrDefault()),
					tasa_imp= gr.FirstOrDefault().Valor_impuesto,
					//imp_dto = gr.Sum(a => a.imp_dto),
					//imp_cargo = gr.Sum(a => a.imp_cargo),
					imp_cuota = gr.Sum(a => a.Importe_iva),
					Valor_iva = gr.FirstOrDefault().Valor_iva,
					Valor_recargo = gr.FirstOrDefault().Valor_recargo,
					Valor_irpf = gr.FirstOrDefault().Valor_irpf,
					Aplicacion_irpf = gr.FirstOrDefault().Aplicacion_irpf
				}
				);
			// If no line has a VAT code, the else branch clears every summary row, even when
			// levies carry VAT codes.
			if (query.Count > 0)
			{
				// Prices include tax here, so the taxable base is backed out of the gross line
				// amounts.
				if (this.Tarifa_iva_incluido)
				{

					foreach (var item in query)
					{
						// The first loop removes only added rows itself, so an earlier row for
						// this code may still be found here. It is then overwritten rather than
						// duplicated; otherwise a new row keyed by Serie, Numero and code is
						// created.
						var ele = Fac_compra_ivas.Where(d => d.Codigo_iva == item.codigo_iva).FirstOrDefault();

						if (ele == null)
						{
							ele = new Fac_compra_ivas();
							ele.MarkAsAdded();
							ele.Id = Guid.NewGuid();

							ele.Serie = this.Serie;
							ele.Numero = this.Numero;
							ele.Codigo_iva = item.codigo_iva.Value;
							this.Fac_compra_ivas.Add(ele);

						}


						ele.Valor_iva = item.Valor_iva;
						ele.Valor_recargo =item.Valor_recargo;
						ele.Valor_irpf = item.Valor_irpf;
						// Null discount sums count as zero. Example: gross 121, no discounts and
						// VAT 21 give 121 / 1.21 = 100.00 as both base and net.
						decimal? ImporteMenosDtos = item.Importe_iva_incluido - (item.Importe_dto1 ?? 0M) - (item.Importe_dto2 ?? 0M) - (item.Imp_dto_pp ?? 0M) - (item.Imp_dto_esp ?? 0M);

						ele.Importe_base = ele.Importe_neto = (ImporteMenosDtos / (uno + (ele.Valor_iva / cien))).Round(divisa.Decimales_importes.ToInt());

						// Lifted decimal? arithmetic: a null discount sum makes this value null,
						// and with it both header discounts derived from it.
						decimal? part_ImportePrecioNeto = item.Importe_iva_incluido - item.Importe_dto1 - item.Importe_dto2;
						// Header discounts are applied in cascade and truncated, not rounded.
						// Example: 200 with Dto_esp 2.5 gives 5.00, leaving 195.00, and Dto_pp 1
						// on that gives 1.95.
						ele.Imp_dto_esp = part_ImportePrecioNeto * Dto_esp / cien;
						ele.Imp_dto_esp = ele.Imp_dto_esp.TruncateDecimal(divisa.Decimales_importes.ToByte());
						decimal? importeMenosDistEsp = (part_ImportePrecioNeto - ele.Imp_dto_esp).TruncateDecimal(divisa.Decimales_importes.ToByte());
						ele.Imp_dto_pp = importeMenosDistEsp * Dto_pp / cien;
						ele.Imp_dto_pp = ele.Imp_dto_pp.TruncateDecimal(divisa.Decimales_importes.ToByte());
						ele.Valor_iva_contable = item.Iva?.Valor_iva_contable;
						ele.Fk_cc_contrapartida = item.Iva?.Fk_cc_contrapartida;

						decimal bimp = 0M;
						decimal imp = 0M;
						// Levies sharing this VAT code add their base to net and base, so the VAT
						// below is charged on it too. imp, the levy base's VAT rounded away from
						// zero, is used only in the total.
						if (listicos.ContainsKey(ele.Codigo_iva))
						{
							bimp = listicos[ele.Codigo_iva].Base;
							imp = System.Math.Round(bimp * ele.Valor_iva.ToDecimal() / 100, divisa.Decimales_importes.ToInt(), System.MidpointRounding.AwayFromZero);
							ele.Importe_neto = ele.Importe_neto + bimp;
							ele.Importe_base = ele.Importe_base + bimp;
						}



						ele.Importe_iva = (ele.Importe_base * ele.Valor_iva / cien).Round(divisa.Decimales_importes.ToInt());
						ele.Importe_iva_contable = (ele.Importe_base * ele.Valor_iva_contable / cien).Round(divisa.Decimales_importes.ToInt());
						var ap_irpf = item.Aplicacion_irpf;
						// Aplicacion_irpf 1 withholds on the base, and any other value withholds
						// on base plus VAT. Example: base 100, VAT 21 and IRPF 15 give 15.00 or
						// 18.15.
						if (ap_irpf == 1)
						{
							ele.Importe_irpf = (ele.Importe_base * ele.Valor_irpf / cien).Round(divisa.Decimales_importes.ToInt());
							ele.Importe_base_irpf = ele.Importe_base;
						}
						else
						{
							//el irpf se aplica a la base + iva
							ele.Importe_irpf = ((ele.Importe_base + ele.Importe_iva) * ele.Valor_irpf / cien).Round(divisa.Decimales_importes.ToInt());
							ele.Importe_base_irpf = ele.Importe_base + ele.Importe_iva;
						}
						
						ele.Importe_recargo = (ele.Importe_base * ele.Valor_recargo / cien).Round(divisa.Decimales_importes.ToInt());

						
						// The gross amount already holds the lines' VAT, so Importe_iva is not
						// added again. Only the levy base, levy VAT, surcharge and withholding
						// adjust it.
						var ImporteDto = item.Importe_iva_incluido - item.Importe_dto1 - item.Importe_dto2 - ele.Imp_dto_esp - ele.Imp_dto_pp;
						ele.Importe_total = (ImporteDto + bimp + imp + ele.Importe_recargo - ele.Importe_irpf).Round(divisa.Decimales_importes.ToInt());
					}

				}
				else
				{
					// Prices exclude tax, so the base is the summed line net less the header
					// discounts.
					foreach (var item in query)
					{
						var ele = Fac_compra_ivas.Where(d => d.Codigo_iva == item.codigo_iva).FirstOrDefault();
						int round_imp = divisa.Decimales_importes.ToInt();
						if (ele == null)
						{
							ele = new Fac_compra_ivas();
							ele.MarkAsAdded();
							ele.Id = Guid.NewGuid();
							ele.Serie = this.Serie;
							ele.Numero = this.Numero;
							ele.Codigo_iva = item.codigo_iva.Value;
							this.Fac_compra_ivas.Add(ele);
						}

						ele.Importe_neto = item.Importe_neto;
						ele.Valor_iva = item.Valor_iva;
						ele.Valor_recargo = item.Valor_recargo;
						ele.Valor_irpf = item.Valor_irpf;
						ele.Valor_iva_contable = item.Iva?.Valor_iva_contable;
						ele.Fk_cc_contrapartida = item.Iva?.Fk_cc_contrapartida;
						// Always true, given the fallback currency above.
						if (divisa != null)
						{
							// Example: net 1000 and Dto_esp 2 give 20.00, leaving 980.00; Dto_pp
							// 1.5 then gives 14.70, so the base is 965.30. A null percentage means
							// no discount.
							var impneto = ele.Importe_neto;
							if (Dto_esp != null)
							{
								ele.Imp_dto_esp = (impneto * Dto_esp / cien).TruncateDecimal(divisa.Decimales_importes.ToByte());
							}
							else
							{
								ele.Imp_dto_esp = 0M;
							}

							impneto = (impneto - ele.Imp_dto_esp).TruncateDecimal(divisa.Decimales_importes.ToByte());
							if (Dto_pp != null)
							{
								ele.Imp_dto_pp = (impneto * Dto_pp / cien).TruncateDecimal(divisa.Decimales_importes.ToByte());
							}
							else
							{
								ele.Imp_dto_pp = 0M;
							}
							ele.Importe_base = ele.Importe_neto - ele.Imp_dto_esp - ele.Imp_dto_pp;

							// Levy bases are added after the discounts, so header discounts never
							// reduce them.
							if (listicos.ContainsKey(ele.Codigo_iva))
							{
								ele.Importe_neto = ele.Importe_neto + listicos[ele.Codigo_iva].Base;
								ele.Importe_base = ele.Importe_base + listicos[ele.Codigo_iva].Base;
							}
							
							ele.Importe_iva = (ele.Importe_base * ele.Valor_iva / cien).Round(round_imp);
							ele.Importe_iva_contable = (ele.Importe_base * ele.Valor_iva_contable / cien).Round(round_imp);
							var ap_irpf = item.Aplicacion_irpf;
							if (ap_irpf == 1)
							{
								ele.Importe_irpf = (ele.Importe_base * ele.Valor_irpf / cien).Round(round_imp);
								ele.Importe_base_irpf = ele.Importe_base;
							}
							else
							{
								//el irpf se aplica a la base + iva
								ele.Importe_irpf = ((ele.Importe_base+ele.Importe_iva) * ele.Valor_irpf / cien).Round(round_imp);
								ele.Importe_base_irpf = ele.Importe_base + ele.Importe_iva;
							}
							ele.Importe_recargo = (ele.Importe_base * ele.Valor_recargo / cien).Round(round_imp);

							// Each part is already rounded, so the sum is not rounded again.
							ele.Importe_total = (ele.Importe_base + ele.Importe_iva + ele.Importe_recargo - ele.Importe_irpf);
						}
					}
				}

				// VAT codes used only by levies get a row built from levy data alone. That row
				// takes the levy base as net and base, has no discounts, and uses rates from the
				// group's first levy.
				foreach (var kv in listicos.Where(kv => !query.Any(q => q.codigo_iva == kv.Key)).ToList())
				{
					var op = kv.Value;
					int round_imp = divisa.Decimales_importes.ToInt();
					var ele = Fac_compra_ivas.FirstOrDefault(d => d.Codigo_iva == kv.Key);
					if (ele == null)
					{
						ele = new Fac_compra_ivas();
						ele.MarkAsAdded();
						ele.Id = Guid.NewGuid();
						ele.Serie = this.Serie;
						ele.Numero = this.Numero;
						ele.Codigo_iva = kv.Key;
						this.Fac_compra_ivas.Add(ele);
					}

					ele.Valor_iva = op.Valor_iva;
					ele.Valor_recargo = op.Valor_recargo;
					ele.Valor_irpf = op.Valor_irpf;
					ele.Importe_neto = op.Base;
					ele.Importe_base = op.Base;
					ele.Imp_dto_esp = 0M;
					ele.Imp_dto_pp = 0M;
					ele.Importe_iva = (op.Base * ele.Valor_iva / cien).Round(round_imp);
					ele.Importe_recargo = (op.Base * ele.Valor_recargo / cien).Round(round_imp);
					if (op.Aplicacion_irpf == 1)
					{
						ele.Importe_irpf = (op.Base * ele.Valor_irpf / cien).Round(round_imp);
						ele.Importe_base_irpf = op.Base;
					}
					else
					{
						//el irpf se aplica a la base + iva
						ele.Importe_irpf = ((op.Base + ele.Importe_iva) * ele.Valor_irpf / cien).Round(round_imp);
						ele.Importe_base_irpf = op.Base + ele.Importe_iva;
					}
					ele.Importe_total = ele.Importe_base.ToDecimal() + ele.Importe_iva.ToDecimal() + ele.Importe_recargo.ToDecimal() - ele.Importe_irpf.ToDecimal();
				}


				 // Codes still in use are those on lines plus those on levies.
				 var listCodigosLineas = Fac_compra_lineas.Where(a=>a.Codigo_iva!=null).Select(a => a.Codigo_iva.Value).Concat(listicos.Keys).Distinct().ToList();

				  
				// Codes are snapshotted with ToList so rows can be removed while iterating. Each
				// row whose code is no longer in use is removed, and it is marked deleted first
				// unless it was newly added.
				foreach (var codigo in this.Fac_compra_ivas.Select(a => a.Codigo_iva).Distinct().ToList().Where(f => !listCodigosLineas.Contains(f)).ToList())
				{
					var ele = this.Fac_compra_ivas.Where(a => a.Codigo_iva == codigo).ToList();
					for (int i = ele.Count - 1; i >= 0; i--)
					{
						var elemento = ele[i];
						if (elemento.ChangeTracker.State != ObjectState.Added)
						{
							elemento.MarkAsDeleted();
						}
						this.Fac_compra_ivas.Remove(elemento);
					}

				}

			}
			else
			{
				// The same cleanup is applied to every row when no line has a VAT code.
				for (int i = this.Fac_compra_ivas.Count - 1; i >= 0; i--)
				{
					var ele = this.Fac_compra_ivas[i];
					if (ele.ChangeTracker.State != ObjectState.Added)
					{
						ele.MarkAsDeleted();
					}
					this.Fac_compra_ivas.Remove(ele);
				}
			 }
		}

    }
}
