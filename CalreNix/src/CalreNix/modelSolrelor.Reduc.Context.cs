/*
 * Recalculates a sales invoice's derived amounts: the per-line and header "other taxes", the
 * invoice totals, and the payment due dates. ActualizaSubTotalesTotalesYVencimientos sets the
 * required order. It first rebuilds the other taxes, then runs ActualizaTotalesIvasImpuestos, then
 * reads the Facturas_venta_ivas and Facturas_venta_impuestos rows into the totals. Last, it builds
 * due dates from Total_cobrar_pagar. Header rows are kept in step with line rows by marking saved
 * rows deleted and detaching unsaved ones with tracking paused.
 */
namespace CalreNix
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.Common.CommandTrees;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Versioning;
    using Mapster;
    using BelteFen;
	using System.Collections.Generic;
	using IsolationLevel = System.Data.IsolationLevel;
	using System.Data;
	using System.Linq;
	using Globales;

    
public partial class Facturas_venta : IObjectWithChangeTracker, INotifyPropertyChanged, IDocumentoConDirecciones, IDocumentoConFito
{
	public void ActualizaSubTotalesTotalesYVencimientos(V_PersonasNombreDto personaNombre = null)
	{
		ActualizaTotalesOtrosImpuestos();
		ActualizaTotalesIvasImpuestos(false);
		ActualizaTotalesFactura();
		// Runs last because the due dates are built from Total_cobrar_pagar, which
		// ActualizaTotalesFactura has just set.
		ActualizaVencimientos(personaNombre);
	}

	/// <summary>
	/// Takes the flag from the line's own tax entity first, then from the header tax row with the
	/// same code, and is false when neither is found.
	/// </summary>
	private bool RepercuteAlTotal(Facturas_venta_lineas_impuestos i) => i.Impuesto?.Repercutir_total_documento ?? Facturas_venta_impuestos.FirstOrDefault(h => h.Codigo_impuesto == i.Codigo_impuesto)?.Repercutir_total_documento ?? false;

	/// <summary>
	/// Adds up the base amounts of line taxes that pass to the document total and carry a VAT code.
	/// </summary>
	public decimal ImporteOtrosImpuestosEnPies() =>
		Facturas_venta_lineas
			.SelectMany(l => l.Facturas_venta_lineas_impuestos)
			.Where(i => RepercuteAlTotal(i) && i.Codigo_iva != null)
			.Sum(i => i.Importe_base ?? 0m);

	/// <summary>
	/// Handles the opposite case: taxes that pass to the total but have no VAT code. It yields one
	/// message per tax code, using the first row's description.
	/// </summary>
	public List<string> ErroresOtrosImpuestos() =>
		[.. Facturas_venta_lineas
			.SelectMany(l => l.Facturas_venta_lineas_impuestos)
			.Where(i => RepercuteAlTotal(i) && i.Codigo_iva == null)
			.GroupBy(i => i.Codigo_impuesto)
			.Select(g => OtrosImpuestosResolver.MensajeSinIva(
				g.Key,
				g.First().Impuesto?.Descripcion,
				Codigo_cliente,
				compra: false))];

	public void ActualizaTotalesFactura()
	{
		Total_factura = 0;
		Total_factura += Facturas_venta_ivas.Select(v => v.Importe_total).Sum() ?? 0;
		// For example, a total of 121 with 21 paid on account leaves 100 to collect.
		Total_cobrar_pagar = Total_factura.ToDecimal() - Importe_entrega_cuenta.ToDecimal();
		Total_base = Facturas_venta_ivas.Select(v => v.Importe_base).Sum();
		Total_irpf = Facturas_venta_ivas.Select(v => v.Importe_irpf).Sum();
		Total_recargo = Facturas_venta_ivas.Select(v => v.Importe_recargo).Sum();
		Total_iva = Facturas_venta_ivas.Select(v => v.Importe_iva).Sum();
		Total_impuestos = Facturas_venta_impuestos.Select(v => v.Importe_total).Sum();
	}
	
	public void CuadreAsientoAlralia()
	{
		decimal aux_c = Facturas_venta_ivas.Sum(x => x.Importe_iva).ToDecimal();
		decimal aux_r = Facturas_venta_ivas.Sum(x => x.Importe_recargo).ToDecimal();
		decimal aux_irpf = Facturas_venta_ivas.Sum(x => x.Importe_irpf).ToDecimal();
		// Checks that total plus withholding equals line bases plus VAT plus surcharge. For
		// example, a total of 121.01 against bases of 100 and VAT of 21 gives a difference of
		// 0.01.
		var dif = (Total_factura + aux_irpf) - (Facturas_venta_lineas.Sum(x => x.Importe_base) + aux_c + aux_r);
		if (dif != 0)
		{
			// The whole difference goes onto the first non-text line, and onto its first cost
			// split when it has one, so the entry balances.
			var linea = Facturas_venta_lineas.FirstOrDefault(x => !x.EsTexto);
			if (linea.Facturas_venta_repartos.Any())
			{
				linea.Facturas_venta_repartos.FirstOrDefault().importe += dif.ToDecimal();
			}
			linea.Importe_base += dif;
		}
	}

	public void ActualizaTotalesOtrosImpuestos()
	{
		// With the flag set, each line recomputes its own other taxes for the invoice's customer.
		if (!Aux_calcular_otros_impuestos)
		{
			//Cuando no hay que calcular los otros impuestos debe limpiar los otros impuestos
			foreach (var l in Facturas_venta_lineas)
			{
				// Takes item 0 until the collection is empty, so each branch must take that item
				// out of the collection for the loop to end.
				while (l.Facturas_venta_lineas_impuestos.Count() > 0)
				{
					var r = l.Facturas_venta_lineas_impuestos[0];
					if (r.ChangeTracker.State != ObjectState.Added)
					{
						r.MarkAsDeleted();
					}
					else
					{
						// A row still in Added state is removed with tracking paused on the
						// invoice, rather than being marked deleted.
						this.StopTracking();
						l.Facturas_venta_lineas_impuestos.Remove(r);
						this.StartTracking();
					}
				}
			}
		}
		else
		{
			foreach (var l in Facturas_venta_lineas)
			{
				l.ActualizaOtrosImpuestos(Codigo_cliente);
			}
		}

		// Header rows are emptied before the rebuild, so the lookup below only finds rows created
		// in this pass and the sums start from zero.
		while (Facturas_venta_impuestos.Count() > 0)
		{
			var p = Facturas_venta_impuestos[0];
			if (p.ChangeTracker.State != ObjectState.Added)
			{
				p.MarkAsDeleted();
			}
			else
			{
				this.StopTracking();
				Facturas_venta_impuestos.Remove(p);
				this.StartTracking();
			}
		}

		foreach (var l in Facturas_venta_lineas)
		{
			foreach (var ii in l.Facturas_venta_lineas_impuestos)
			{
				var it = ii;
				// Line taxes are grouped by tax code. A missing header row is created with a new
				// Id and the invoice's series and number.
				Facturas_venta_impuestos it2 = Facturas_venta_impuestos.Where(a => a.Codigo_impuesto == it.Codigo_impuesto).FirstOrDefault();
				if (it2 == null)
				{
					it2 = new Facturas_venta_impuestos();
					it2.MarkAsAdded();
					it2.Id = Guid.NewGuid();
					it2.Serie = Serie;
					it2.Numero = Numero;
					it2.Codigo_impuesto = it.Codigo_impuesto;
					Facturas_venta_impuestos.Add(it2);
				}
				// The amounts accumulate. Two lines with the same code and bases of 10 and 20 give
				// a header base of 30, while the rate and the pass-to-total flag come from the
				// last line read.
				it2.Importe_base = it2.Importe_base.ValidaDecimal() + it.Importe_base.ValidaDecimal();
				it2.Valor_iva = it.Valor_iva.ValidaDecimal();
				it2.Importe_iva = it2.Importe_iva.ValidaDecimal() + it.Importe_iva.ValidaDecimal();
				it2.Importe_total = it2.Importe_total.ValidaDecimal() + it.Importe_total.ValidaDecimal();
				it2.Repercutir_total_documento = (it.Impuesto?.Repercutir_total_documento).ToBool();
			}
		}
		// Drops header rows whose code no longer appears on any line. The list is copied first
		// because the loop changes the collection.
		foreach (var it in Facturas_venta_impuestos.Where(i => !Facturas_venta_lineas.Any(l => l.Facturas_venta_lineas_impuestos.Any(s => s.Codigo_impuesto == i.Codigo_impuesto))).ToList())
		{
			if (it.ChangeTracker.State != ObjectState.Added)
			{
				it.MarkAsDeleted();
			}
			Facturas_venta_impuestos.Remove(it);
		}
	}

	/// <summary>
	/// This overload is only reached from a call with just personaNombre: C# prefers the overload
	/// that needs no default values filled in.
	/// </summary>
	private VencimientoGenerarDTO generarDTOParaVencimientos(V_PersonasNombreDto personaNombre = null)
	{
		VencimientoGenerarDTO vencimientoGenerarDTO = new VencimientoGenerarDTO();
		// Marks the due dates as belonging to a sales invoice ("FV") and as collections from a
		// customer.
		vencimientoGenerarDTO.SerieTipoDoc = "FV";
		vencimientoGenerarDTO.Serie_documento = Serie;
		vencimientoGenerarDTO.Numero_documento = Numero;
		vencimientoGenerarDTO.Fecha_hora = Fecha_hora;
		vencimientoGenerarDTO.Fk_persona = Codigo_cliente;
		vencimientoGenerarDTO.Total_cobrar_pagar = Total_cobrar_pagar;
		vencimientoGenerarDTO.Fk_divisa = Divisa;
		vencimientoGenerarDTO.Fk_forma_pago = Forma_pago;
		vencimientoGenerarDTO.TipoVencimiento = TipoVencimientoCobroPagoEnum.Cobro;
		vencimientoGenerarDTO.IsCliente = true;
		vencimientoGenerarDTO.PersonaEntidad = Persona;
		vencimientoGenerarDTO.PersonaNombre = personaNombre;
		vencimientoGenerarDTO.FormaPagoEntidad = Formas_de_pago;
		vencimientoGenerarDTO.Fk_representante = this.Representante1;
		vencimientoGenerarDTO.Fk_representante2 = this.Representante2;
		if (Persona != null
		&& Persona.Personas_cuentas != null)
		{
			// Uses the customer's default bank account, or the first one when none is marked
			// default.
			var aux = Persona.Personas_cuentas.FirstOrDefault(x => x.Predeterminada) ?? Persona.Personas_cuentas.FirstOrDefault();
			if (aux != null)
			{
				vencimientoGenerarDTO.Fk_cuenta_banco_cliente = aux.Codigo;
			}
		}
		if (personaNombre != null)
		{
			// An account given on personaNombre overrides the one taken from the customer record.
			if (personaNombre.Fk_cuenta_cliente != null)
			{
				vencimientoGenerarDTO.Fk_cuenta_banco_cliente = personaNombre.Fk_cuenta_cliente;
			}
		}
		return vencimientoGenerarDTO;
	}

	public void ActualizaVencimientos(V_PersonasNombreDto personaNombre = null)
	{
		if (Vencimientos == null)
		{
			Vencimientos = new TrackableCollection<cartera_vencimientos>();
		}
		// Clears any existing due dates so that each call rebuilds them from scratch.
		Vencimientos.Clear();
		// With payment-method rows, each row yields its own due dates for its own amount;
		// otherwise a single set covers the whole amount to collect.
		if (this.Facturas_venta_fp != null && this.Facturas_venta_fp.Any())
		{
			foreach (var fp in this.Facturas_venta_fp)
			{
				var dto = generarDTOParaVencimientos(personaNombre, fp.Importe, fp.Fk_forma_pago, fp.Formas_de_pago);
				// A zero amount produces no due dates.
				if (dto.Total_cobrar_pagar != 0)
				{
					Vencimientos.AddRange(cartera_vencimientos.GetVencimientosFromDTOSinServicio(dto, this.Fk_cuenta_banco_empresa, Fk_cc_contrapartida));
				}
			}
		}
		else
		{
			var dto = generarDTOParaVencimientos(personaNombre);
			if (dto.Total_cobrar_pagar != 0)
			{
				Vencimientos.AddRange(cartera_vencimientos.GetVencimientosFromDTOSinServicio(dto, this.Fk_cuenta_banco_empresa, Fk_cc_contrapartida));
			}
		}
	}

	private VencimientoGenerarDTO generarDTOParaVencimientos(V_PersonasNombreDto personaNombre = null, decimal? ImporteFormaPago = null, int? Fk_forma_pago = null, Formas_de_pago fpEntidad = null)
	{
		VencimientoGenerarDTO vencimientoGenerarDTO = new VencimientoGenerarDTO();
		// Each argument left null falls back to the invoice's own value. The payment-method entity
		// follows the same choice as the method key.
		vencimientoGenerarDTO.Total_cobrar_pagar = ImporteFormaPago ?? Total_cobrar_pagar;
		vencimientoGenerarDTO.Fk_forma_pago = Fk_forma_pago ?? Forma_pago;
		vencimientoGenerarDTO.FormaPagoEntidad = Fk_forma_pago.HasValue ? fpEntidad : Formas_de_pago;
		vencimientoGenerarDTO.SerieTipoDoc = "FV";
		vencimientoGenerarDTO.Serie_documento = Serie;
		vencimientoGenerarDTO.Numero_documento = Numero;
		vencimientoGenerarDTO.Fecha_hora = Fecha_hora;
		vencimientoGenerarDTO.Fk_persona = Codigo_cliente;
		vencimientoGenerarDTO.Fk_divisa = Divisa;
		vencimientoGenerarDTO.TipoVencimiento = TipoVencimientoCobroPagoEnum.Cobro;
		vencimientoGenerarDTO.IsCliente = true;
		vencimientoGenerarDTO.PersonaEntidad = Persona;
		vencimientoGenerarDTO.PersonaNombre = personaNombre;
		vencimientoGenerarDTO.Fk_representante = this.Representante1;
		vencimientoGenerarDTO.Fk_representante2 = this.Representante2;
		if (Persona != null
		&& Persona.Personas_cuentas != null)
		{
			var aux = Persona.Personas_cuentas.FirstOrDefault(x => x.Predeterminada) ?? Persona.Personas_cuentas.FirstOrDefault();
			if (aux != null)
			{
				vencimientoGenerarDTO.Fk_cuenta_banco_cliente = aux.Codigo;
			}
		}
		if (personaNombre != null)
		{
			if (personaNombre.Fk_cuenta_cliente != null)
			{
				vencimientoGenerarDTO.Fk_cuenta_banco_cliente = personaNombre.Fk_cuenta_cliente;
			}
		}
		return vencimientoGenerarDTO;
	}
}
}
