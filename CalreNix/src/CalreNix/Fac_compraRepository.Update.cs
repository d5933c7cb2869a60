/*
 * Validates a purchase invoice before it is saved and routes updates to the save routine.
 * ValidaObjeto runs a long series of checks against the database: digital signature, closing date,
 * duplicate supplier references, integration and SII state, collected or closed due dates,
 * required fields, series and company match, VAT codes, articles, accounts and analytic splits. It
 * gathers every message in one ObjGlobal rather than stopping at the first problem. It can also
 * fill in the invoice's company from its series before serializing the invoice into the result.
 * Update deserializes the incoming ObjGlobal into a Fac_compra and hands it to GuardaFactura.
 */
using Globales;
using System;
using System.Linq;
using Mapster;
using static Globales.Funciones;
using static Globales.Extensores;
using System.Data.Entity;
using log4net;
using System.Transactions;
using System.Data;

namespace CalreNix
{
	public partial class Fac_compraRepository : Repository<Fac_compra>
	{
		/// <summary>
		/// Duplicate-reference notices are added with Add, while the other problems use AddError;
		/// only HasErrors at the end decides Estado, and any exception is turned into a failed
		/// result instead of propagating.
		/// </summary>
		public Globales.ObjGlobal ValidaObjeto(Fac_compra obj)
		{
			Globales.ObjGlobal rdo = new Globales.ObjGlobal();
			try
			{
				rdo.Estado = true;
				// A signed document returns at once with just this error, skipping all other
				// checks and the Serializa call made on the normal path.
				if (dataManager.DocIsSigned("FC", obj.Serie, obj.Numero))
				{
					rdo.Estado = false;
					rdo.LiteralList.AddError("Este documento está firmado digitalmente, no se puede modificar ni borrar.");
					return rdo;
				}
				// The due dates are loaded up front and used further down to block changes once
				// any of them is collected or closed.
				var rdocartera = new cartera_vencimientosRepository(this.db, variablesConexion).GetVencimientosBySerieTipoDocSerieNumero("FC", obj.Serie, obj.Numero);
				//Cierre
				DateTime fechaCierre = dataManager.Parametros_Get_Cierre_fact_recibidas();
				DateTime? admitidaRecepcion = obj.Fecha_recepcion.FechaConHoraMaxima();
				// The test is <=, so a reception date equal to the closing date is also rejected:
				// closing 31/03 and reception 31/03 gives an error.
				if (admitidaRecepcion <= fechaCierre) rdo.LiteralList.AddError("Fecha de recepción del documento " + ((DateTime?)admitidaRecepcion).ToDateTime().ToShortDateString() + " inferior a la fecha de cierre " + ((DateTime)fechaCierre).ToShortDateString());

				//Comprobar que si la fecha de recepción es diferente que la original, no se pueda modificar teniendo en cuenta cierre. Si la fecha original tenía o no, en cierre, no es relevante
				if (obj.ChangeTracker.State != ObjectState.Added)
				{
					// First throws when no stored row matches Serie and Numero; the catch block
					// then turns that into a failed result with the exception text.
					DateTime? origRecibida = db.Fac_compra.First(x => x.Serie == obj.Serie && x.Numero == obj.Numero).Fecha_recepcion;
					// The adjusted new reception date is compared with the raw stored one, and the
					// error only fires when the stored date lay in the closed period.
					if (admitidaRecepcion != origRecibida)
					{
						if (origRecibida <= fechaCierre) rdo.LiteralList.AddError("Fecha de recepción original del documento " + ((DateTime?)origRecibida).ToDateTime().ToShortDateString() + " estaba en un periodo cerrado (" + ((DateTime)fechaCierre).ToShortDateString() + "). No se puede modificar.");
					}
				}

				// When an SII reference is present, duplicates are sought only by it; the supplier
				// series plus number check below runs only otherwise.
				if (obj.Serie_numero_factura_sii.HasValue())
				{
					if (obj.ChangeTracker.State == ObjectState.Added)
					{
						// A new invoice conflicts with any invoice of the same supplier; an edited
						// one excludes itself by Serie and Numero, as in the Modified branch.
						var yaexiste = this.db.Fac_compra.Where(x => x.Codigo_persona == obj.Codigo_persona && (x.Serie_numero_factura_sii ?? "") == (obj.Serie_numero_factura_sii ?? ""));
						if (yaexiste.Any()) foreach (var factura in yaexiste) rdo.LiteralList.Add("La referencia SII del proveedor ya existe en la factura " + factura.Serie + "-" + factura.Numero + " del " + ((DateTime)factura.Fecha_hora).ToString("dd/MM/yyyy") + ".");
					}
					else if (obj.ChangeTracker.State == ObjectState.Modified)
					{
						var yaexiste = this.db.Fac_compra.Where(x => (x.Serie != obj.Serie || x.Numero != obj.Numero) && x.Codigo_persona == obj.Codigo_persona && (x.Serie_numero_factura_sii ?? "") == (obj.Serie_numero_factura_sii ?? ""));
						if (yaexiste.Any()) foreach (var factura in yaexiste) rdo.LiteralList.Add("La referencia del proveedor ya existe en la factura " + factura.Serie + "-" + factura.Numero + " del " + ((DateTime)factura.Fecha_hora).ToString("dd/MM/yyyy") + ".");
					}
				}
				else
				{
					String series = obj.Serie_fac_proveedor;
					Decimal? numero_fac_proveedor = obj.Numero_fac_proveedor;
					// Concatenation turns nulls into empty text, so the duplicate search is
					// skipped only when both series and number are missing or empty.
					String full = series + numero_fac_proveedor;
					if (full != "")
					{

						if (obj.ChangeTracker.State == ObjectState.Added)
							{
							// A null supplier series is compared as empty text on both sides, so
							// two invoices with no series and the same number still match.
							var yaexiste = this.db.Fac_compra.Where(x => x.Codigo_persona == obj.Codigo_persona && (x.Serie_fac_proveedor ?? "") == (obj.Serie_fac_proveedor ?? "") && x.Numero_fac_proveedor == obj.Numero_fac_proveedor);
							if (yaexiste.Any()) foreach (var factura in yaexiste) rdo.LiteralList.Add("La referencia del proveedor ya existe en la factura " + factura.Serie + "-" + factura.Numero + " del " + ((DateTime)factura.Fecha_hora).ToString("dd/MM/yyyy") + ".");
						}
						else if (obj.ChangeTracker.State == ObjectState.Modified)
							{
							var yaexiste = this.db.Fac_compra.Where(x => (x.Serie != obj.Serie || x.Numero != obj.Numero) && x.Codigo_persona == obj.Codigo_persona && (x.Serie_fac_proveedor ?? "") == (obj.Serie_fac_proveedor ?? "") && x.Numero_fac_proveedor == obj.Numero_fac_proveedor);
							if (yaexiste.Any()) foreach (var factura in yaexiste) rdo.LiteralList.Add("La referencia del proveedor ya existe en la factura " + factura.Serie + "-" + factura.Numero + " del " + ((DateTime)factura.Fecha_hora).ToString("dd/MM/yyyy") + ".");
						}
					}
				}


				if (!obj.Fecha_hora.EsFechaValida()) rdo.LiteralList.AddError("Fecha del documento incorrecta");

				// Only edits are blocked by an integration date; a newly added invoice is not
				// checked here.
				if (obj.ChangeTracker.State == ObjectState.Modified)
				{
					if (obj.Fecha_integracion != null)
					{
						rdo.LiteralList.AddError("La factura está integrada. No se puede modificar.");
					}
				}


				if (obj.ChangeTracker.State != ObjectState.Added)
				{
					// MotivoDatoClaveSII returns null when nothing blocks the change, otherwise
					// the message to show.
					string stsii = MotivoDatoClaveSII(obj);
					if (stsii != null)
					{
						rdo.LiteralList.AddError(stsii);
					}
				}


				// A due date with importe_cobrado of null or 0 counts as uncollected; any other
				// amount, or a closed one, blocks the invoice.
				if (rdocartera.Any(x => x.importe_cobrado != 0 && x.importe_cobrado != null) || rdocartera.Any(x => x.Cerrado))
				{
					rdo.LiteralList.AddError("La factura ya está gestionada(Tiene vencimientos cobrados y/o cerrados). No se puede modificar");
				}
				if (obj.Numero == 0) rdo.LiteralList.AddError("El número de factura no puede ser 0");
				if (string.IsNullOrEmpty(obj.Serie)) rdo.LiteralList.AddError("Indique una serie");
				if (!obj.Fecha_hora.IsDate()) rdo.LiteralList.AddError("Indique una fecha");
				if (!obj.Fecha_recepcion.IsDate()) rdo.LiteralList.AddError("Indique una fecha de recepción");
				if (!obj.Fecha_recepcion.IsDate()) rdo.LiteralList.AddError("Indique una fecha de recepción");

				if (obj.Numero_fac_proveedor == null) rdo.LiteralList.AddError("Indique un numero de factura de proveedor");
				if (obj.Fk_centro == 0) rdo.LiteralList.AddError("Indique un centro");
				if (obj.Forma_pago == null) rdo.LiteralList.AddError("Indique una forma de pago");
				if (String.IsNullOrEmpty(obj.Codigo_persona)) rdo.LiteralList.AddError("Indique un proveedor");
				else
				{
					// A supplier code not found in Personas raises no error here; only an existing
					// person with Estado_codigo 1 is flagged.
					Persona codper = this.db.Personas.FirstOrDefault(x => x.Codigo == obj.Codigo_persona); ;
					if (codper != null)
					{
						if (codper.Estado_codigo == 1) rdo.LiteralList.AddError("La persona está inactiva");
					}
				}
				// The currency must be set and present in Divisas.
				if (obj.Divisa == null || !this.db.Divisas.Any(x => x.Codigo == obj.Divisa.Value)) rdo.LiteralList.AddError("Indique una divisa");
				var param = this.db.Parametros.FirstOrDefault();

				// The series' default company fills Fk_empresa only when the invoice has none,
				// changing obj; the change reaches the result through Serializa.
				var serie = SeriesSql.GetSerieEmpresa(db, "Series_facturas_compra", obj.Serie);
				int? fkEmpresaHabitual = serie?.Fk_empresa_habitual;
				if (!fkEmpresaHabitual.HasValue)
				{
					rdo.LiteralList.AddError("La serie " + obj.Serie + " no tiene empresa. Indíquela en el mantenimiento de series de facturas de compra para poder usarla.");
				}
				else
				{
					if (!obj.Fk_empresa.HasValue)
					{
						obj.Fk_empresa = fkEmpresaHabitual;
					}
				}
				if (obj.Fk_empresa.HasValue)
				{
					// An explicit company on the invoice is checked again against the series'
					// default company, and a mismatch is reported.
					Series_facturas_compra sfc = db.Series_facturas_compra.FirstOrDefault(x => x.Serie == obj.Serie);
					if (sfc != null)
					{
						if (sfc.Fk_empresa_habitual.HasValue)
						{
							if (sfc.Fk_empresa_habitual != obj.Fk_empresa)
							{
								rdo.LiteralList.AddError($"La serie {obj.Serie} - {sfc.Descripcion} no es válida para la empresa {obj.Fk_empresa} - {db.Empresas.FirstOrDefault(x => x.Codigo == obj.Fk_empresa)?.Descripcion}.");
							}
						}
					}
				}

				if (obj.Fac_compra_lineas.Count() == 0) rdo.LiteralList.AddError("La factura debe tener al menos una línea");
				// With no due dates the sum is 0, so the total must also be 0; a total of 100 with
				// due dates of 60 and 40 passes.
				decimal? ImporteLineas = obj.Vencimientos.Any() ? obj.Vencimientos.Sum(x => x.importe_vencimiento) : 0;
				if (obj.Total_cobrar_pagar != ImporteLineas) rdo.LiteralList.AddError("El total a cobrar es diferente de la suma de sus vencimientos");
				// Allowed VAT codes are active ones with Clase_iva up to 12; text lines are
				// skipped, and a code that converts to 0 gets the missing-VAT message.
				var tiposIVA = db.Ivas.Where(x => x.Clase_iva <= 12 && x.Activo).Select(x => x.Codigo).ToList();
				foreach (Fac_compra_lineas linea in obj.Fac_compra_lineas.Where(x => x.EsTexto == false))
				{
					var iva = linea.Codigo_iva.ToShort();
					if (!tiposIVA.Contains(iva))
					{
						rdo.LiteralList.AddError(iva == 0 ? $"Línea {linea.Linea}: falta el IVA" : $"Línea {linea.Linea}: el IVA {iva} no es de tipo soportado o recibido");
					}
				}
				// Each non-text line must name an existing article whose Estado is 0 or 2, plus a
				// tax code and an accounting account.
				foreach (Fac_compra_lineas linea in obj.Fac_compra_lineas)
				{
					if (linea.EsTexto == false)
					{
						var art = this.db.Articulos.FirstOrDefault(x => x.Codigo == linea.Fk_articulo);
						if (art == null)
							{
							rdo.LiteralList.AddError(($"Linea {linea.Linea}: Debe especificar artículo"));
							}
						else if (art.Estado != 0 && art.Estado != 2)
						{
							rdo.LiteralList.AddError(($"Linea {linea.Linea}: Artículo {art.Codigo}-{art.Descripcion} inactivo para entradas."));
						}
						if (linea.Codigo_iva == null)
						{
							rdo.LiteralList.AddError(($"Linea {linea.Linea}: Debe especificar un Impuesto"));
						}
						if (linea.Fk_cuenta_contable == null)
						{
							rdo.LiteralList.AddError(($"Linea {linea.Linea}: Debe especificar una cuenta contable"));
						}
						// The analytic split checks only run when the line's account exists in
						// Asientos_cuentas_contables.
						Asientos_cuentas_contables rdoc = this.db.Asientos_cuentas_contables.FirstOrDefault(x => x.Codigo == linea.Fk_cuenta_contable);
							if (rdoc != null)
							{
							foreach (var reparto in linea.Fac_compra_repartos)
							{
								// Each split's reparto code is loaded from the database first,
								// because the grouping below reads its fk_tipo_reparto.
								reparto.Asientos_codigos_reparto = this.db.Asientos_codigos_reparto.FirstOrDefault(x => x.codigo == reparto.fk_codigo_reparto);
							}

                            // Within each split type, the amounts rounded to 2 decimals must equal
                            // the line base: 33.333 + 33.333 + 33.334 = 100.000 matches a base of
                            // 100.00.
                            var reparproped = linea.Fac_compra_repartos.GroupBy(x => x.Asientos_codigos_reparto.fk_tipo_reparto).ToList();
                            if (reparproped.Any())
                            {
                                foreach (var grupo in reparproped)
                                {
                                    var tipoReparto = this.db.Asientos_tipo_reparto.FirstOrDefault(x => x.codigo == grupo.Key);
                                    if (Math.Round(grupo.Sum(x => x.importe), 2) != Math.Round(linea.Importe_base.ToDecimal(), 2)) rdo.LiteralList.AddError("Linea nº " + linea.Linea + ": El tipo de reparto " + tipoReparto.descripcion + " no suma el importe de la linea");
                                }
                            }
                            // Accounts marked Reparto_obligatorio require at least one split on
                            // the line.
                            if (!reparproped.Any() && rdoc.Reparto_obligatorio)
							{
								rdo.LiteralList.AddError("Linea nº " + linea.Linea + ": Debe tener obligatoriamente un reparto analítico.");
							}
						}
					}
				}
				// The invoice, including any company filled in above, travels back to the caller
				// inside the result.
				rdo.Serializa(obj);
				if (rdo.LiteralList.HasErrors()) rdo.Estado = false;
				return rdo;
			}
			catch (Exception ex)
			{
				rdo.Estado = false;
				// The inner exception message is appended after a carriage return, and the same
				// text goes into both Mensaje and the error list.
				rdo.Mensaje = ex.Message + "\r" + ex.InnerException?.Message;
				rdo.LiteralList.AddError(ex.Message + "\r" + ex.InnerException?.Message);
				rdo.Serializa(obj);
				return rdo;
			}
		}


		/// <summary>
		/// The ObjGlobal argument carries the serialized invoice; the outcome returned is whatever
		/// GuardaFactura produces.
		/// </summary>
		public override Globales.ObjGlobal Update(Globales.ObjGlobal obj)
		{
			var v = ((Globales.ObjGlobal)obj).DeSerializa<Fac_compra>();
			return this.GuardaFactura(v);
		}



	}
}
