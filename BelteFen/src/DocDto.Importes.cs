using System;
using System.Collections.Generic;
using System.Linq;
using BelteFen;
using System.Diagnostics.CodeAnalysis;

namespace BelteFen
{
	public partial class DocDto : DtoBase, IDocumentoConDirecciones, IDocumentoConFito, IDocumentoConFechasFito
	{
		/// <summary>
		/// Descarga los equivalentes entidad de los ficheros padre.
		/// La divisa también, porque el cálculo de importes la necesita.
		/// </summary>
		/// <param name="lin"></param>
		/// <param name="datos"></param>
		public void HidrataLinea(Doc_lineasDto lin, IDocDatos datos)
		{
			if (datos == null || lin == null)
			{
				return;
			}
			if (lin.NecesitaHidratar())
			{
				// The previous article is kept so the non-stock flag can be carried over from it
				// once the new record is loaded.
				ArticuloDocDto art_ant = lin.ArticuloEty;
				lin.ArticuloEty = datos.GetArticulo(lin.Fk_articulo);
				lin.Articulos_impuestosEty = datos.GetImpuestosArticulo(lin.Fk_articulo).ToList();
				lin.AplicaNoInventariableDeFicha(art_ant);
			}
			else
			{
				lin.AplicaNoInventariableDeFicha(null);
			}
			lin.HidrataImpuestosDeLinea(datos);
			// Only splits whose loaded record is missing or belongs to another code are fetched,
			// each code once.
			List<short> codigos = lin.Docs_repartos
				.Where(r => r.RepartoEty == null || r.RepartoEty.Codigo != r.fk_codigo_reparto)
				.Select(r => r.fk_codigo_reparto)
				.Distinct()
				.ToList();
			if (codigos.Count > 0)
			{
				IDictionary<short, RepartoDocDto> repartos = datos.GetRepartos(codigos);
				foreach (Doc_repartosDto r in lin.Docs_repartos)
				{
					RepartoDocDto rep;
					// A code the data source does not return leaves that split's record as it was.
					if (repartos.TryGetValue(r.fk_codigo_reparto, out rep))
					{
						r.RepartoEty = rep;
					}
				}
			}
			// The currency is reloaded only when its code changed. If the lookup yields null, the
			// default decimals (6 for price, 2 elsewhere) are used, so amount rounding always has
			// decimals.
			if (DivisaEty == null || DivisaEty.Codigo != Divisa)
			{
				DivisaEty = datos.GetDivisa(Divisa) ?? DivisaPorDefecto();
			}
			// Other taxes are resolved before the VAT data is loaded for this line.
			ResuelveIvasOtrosImpuestos(datos, lin);
			HidrataIvas(datos, lin);
		}

		public void RecalculaImportes()
		{
			ActualizaImportesLineas();
			ActualizaTotales(false);
		}

		public void ActualizaTotales(bool noCalcularOtrosImpuestos = false)
		{
			// Other taxes are totalled before VAT, whose footer totals come next.
			ActualizaTotalesOtrosImpuestos(noCalcularOtrosImpuestos);
			ActualizaTotalesIvasImpuestos(false);
		}

		// Un impuesto repercute en el total del documento cuando lo marca su ficha; sin dato en la ficha,
		// manda el impuesto del mismo código en el documento.

		private bool RepercuteAlTotal(Doc_lineas_impuestosDto i)
		{
			bool? ficha = i.ImpuestoEty?.Repercutir_total_documento;
			// A value on the tax record wins, even when it is false. Only with no record value
			// does the document tax of the same code decide, and with neither it does not pass on.
			return ficha ?? (Docs_impuestos.FirstOrDefault(d => d.Codigo_impuesto == i.Codigo_impuesto)?.Repercutir_total_documento ?? false);
		}

		private IEnumerable<Doc_lineas_impuestosDto> ImpuestosQueRepercuten()
		{
			return Docs_lineas.SelectMany(l => l.Docs_lineas_impuestos).Where(RepercuteAlTotal);
		}

		/// <summary>Si la factura no admite importes manuales, la razón. Null si sí.</summary>
		public string MotivoSinImportesManuales()
		{
			// A null discount counts as zero.
			if ((Dto_esp ?? 0) != 0m)
				return "La factura lleva descuento especial: con importes de línea manuales no puede llevar descuento especial.";
			if (Tarifa_iva_incluido)
				return "La factura va con tarifa con IVA incluido: con importes de línea manuales tiene que ir sin IVA incluido.";
			return null;
		}

		/// <summary>Si una línea no admite importes manuales, la razón. Null si sí.</summary>
		public string MotivoLineaSinImportesManuales(Doc_lineasDto lin)
		{
			if (lin.EsTexto)
				return "Es una línea de texto: no lleva importes.";
			if ((lin.Valor_dto1 ?? 0) != 0m || (lin.Valor_dto2 ?? 0) != 0m || (lin.Importe_dto1 ?? 0) != 0m || (lin.Importe_dto2 ?? 0) != 0m)
				return "La línea lleva descuentos: quítelos para teclear sus importes.";
			return null;
		}

		public decimal ImporteOtrosImpuestosEnPies()
		{
			return (from i in ImpuestosQueRepercuten()
					where i.Codigo_iva.HasValue
					select i.Importe_base ?? 0m).Sum();
		}

		/// <summary>Base de estas líneas agrupada por el IVA que luce.</summary>
		public Dictionary<short, decimal> BasesOtrosImpuestosEnPiesPorIva()
		{
			return (from i in ImpuestosQueRepercuten()
					where i.Codigo_iva.HasValue
					group i by i.Codigo_iva.Value).ToDictionary(g => g.Key, g => g.Sum(i => i.Importe_base ?? 0m));
		}

		/// <summary>Mensajes de los impuestos sin IVA asociado que repercuten en el total. Un mensaje por impuesto.</summary>
		public IEnumerable<string> ErroresOtrosImpuestos()
		{
			List<Doc_lineas_impuestosDto> sin_iva = ImpuestosQueRepercuten().Where(i => !i.Codigo_iva.HasValue).ToList();
			string quien = EsCompra ? "el proveedor" : "el cliente";
			string lado = EsCompra ? "compras" : "ventas";
			// One message per tax code, using the first line's description for that code.
			return sin_iva.GroupBy(i => i.Codigo_impuesto).Select(g => $"El impuesto {g.Key} {g.First().ImpuestoEty?.Descripcion} repercute en el total del documento y no tiene IVA para {quien} {Codigo_persona}: configure el grupo de IVA de {lado} del impuesto y su cruce con el grupo de IVA de la persona.").ToList();
		}

		// A falta de divisa, los decimales por defecto.
		private static DivisasDto DivisaPorDefecto()
		{
			return new DivisasDto { Decimales_precio = 6, Decimales_importes = 2, Decimales_total_doc = 2, Decimales_pvp = 2 };
		}

		// Cuadra las líneas de un tipo de IVA con el pie del mismo código: la diferencia entre lo del pie
		// y la suma de las líneas se le carga a la línea de mayor base.
		/// <param name="soloDescuentos">Solo se cuadran los descuentos del pie; las bases y los impuestos de las líneas no se tocan.</param>
		/// <param name="otrosImpuestos">
		/// Con otros impuestos, el IVA y el recargo se calculan sobre la base de las líneas con el porcentaje del pie.
		/// </param>
		private void CuadraLineasConPie(Doc_ivasDto pie, PieImpuestos otrosImpuestos, bool soloDescuentos)
		{
			// Text lines carry no amounts, so only priced lines of this VAT code take part; with
			// none of them the footer is left as it is.
			List<Doc_lineasDto> lineas = Docs_lineas.Where(l => l.Codigo_iva == pie.Codigo_iva && !l.EsTexto).ToList();
			if (lineas.Count == 0) return;
			// Each difference is what the footer holds minus what the lines add up to, so it is
			// zero once they already match.
			decimal desc = (pie.Imp_dto_esp ?? 0m) - lineas.Sum(l => l.Imp_dto_esp ?? 0m);
			decimal pp = (pie.Imp_dto_pp ?? 0m) - lineas.Sum(l => l.Imp_dto_pp ?? 0m);
			decimal bases = 0m, iva = 0m, rec = 0m, irpf = 0m;
			if (!soloDescuentos)
			{
				// The footer base is taken as the lines' net amount less the footer's special and
				// prompt-payment discounts; bases is how far the lines' own bases fall short of
				// that.
				decimal base_lineas = lineas.Sum(l => l.Importe_neto ?? 0m) - (pie.Imp_dto_esp ?? 0m) - (pie.Imp_dto_pp ?? 0m);
				bases = base_lineas - lineas.Sum(l => l.Importe_base ?? 0m);
				if (otrosImpuestos == null)
				{
					// El IVA, el recargo y el IRPF del pie contra la suma de los de las líneas.
					iva = (pie.Importe_iva ?? 0m) - lineas.Sum(l => l.Importe_iva ?? 0m);
					rec = (pie.Importe_recargo ?? 0m) - lineas.Sum(l => l.Importe_recargo ?? 0m);
					irpf = (pie.Importe_irpf ?? 0m) - lineas.Sum(l => l.Importe_irpf ?? 0m);
				}
				else
				{
					// Con otros impuestos el IVA va aparte: sobre la base de las líneas, contra el % de IVA del pie.
					int dec_imp = ExtensoresDto.Extensores.ToInt((DivisaEty ?? DivisaPorDefecto()).Decimales_importes);
					// Rounded away from zero to the currency's amount decimals, falling back to 2
					// when there is no currency. Example: a base of 100.05 at 21% is 21.0105,
					// which rounds to 21.01.
					iva = Math.Round(base_lineas * (pie.Valor_iva ?? 0m) / 100m, dec_imp, MidpointRounding.AwayFromZero) - lineas.Sum(l => l.Importe_iva ?? 0m);
					rec = Math.Round(base_lineas * (pie.Valor_recargo ?? 0m) / 100m, dec_imp, MidpointRounding.AwayFromZero) - lineas.Sum(l => l.Importe_recargo ?? 0m);
				}
			}
			// When nothing differs, no line is touched, so a document that already balances keeps
			// its figures.
			if (desc == 0m && pp == 0m && bases == 0m && iva == 0m && rec == 0m && irpf == 0m) return;
			// The whole gap goes to the line with the largest base, where a cent moves its share
			// the least. On ties, the first such line in document order takes it.
			Doc_lineasDto lin = lineas.OrderByDescending(l => l.Importe_base ?? 0m).First();
			lin.Imp_dto_esp = (lin.Imp_dto_esp ?? 0m) + desc;
			lin.Imp_dto_pp = (lin.Imp_dto_pp ?? 0m) + pp;
			lin.Importe_base = (lin.Importe_base ?? 0m) + bases;
			lin.Importe_iva = (lin.Importe_iva ?? 0m) + iva;
			lin.Importe_recargo = (lin.Importe_recargo ?? 0m) + rec;
			lin.Importe_irpf = (lin.Importe_irpf ?? 0m) + irpf;
			// The tax-included amount takes only base and VAT. The line total also adds surcharge
			// and subtracts withholding, so they stay consistent with the adjusted parts.
			lin.Importe_impuestos_incluidos = (lin.Importe_impuestos_incluidos ?? 0m) + bases + iva;
			lin.Importe_total_linea = (lin.Importe_total_linea ?? 0m) + bases + iva + rec - irpf;
			// Y sus repartos de contabilidad analítica, según su porcentaje.
			if (bases != 0m)
			{
				// Cost splits hang off the base, so they are only recomputed when the base moved.
				lin.ActualizaImporteRepartosSegunPorcentaje();
			}
		}

	}
}
