/*
 * Validates a sales invoice before it is saved or deleted and collects the problems it finds into
 * an ObjGlobal result, without stopping at the first one. A digitally signed document is the only
 * case that returns at once. Otherwise the checks cover the header (closing date, series, company,
 * client, currency, payment method), the stored due-date instalments and each non-text line (tax
 * code, article, ledger account, analytic distributions). For an invoice that is not newly added,
 * the stored row with the same series and number is read back to compare its original date and
 * company. Any exception is caught and turned into an error.
 */
#pragma warning disable CS0472

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Transactions;
using System.Data.Entity.Infrastructure;
using System.Linq.Expressions;
using System.Text.Json;
using Globales;

namespace CalreNix
{
	public partial class Facturas_ventaRepository : Repository<Facturas_venta>
	{
        public Globales.ObjGlobal ValidaObjeto(Facturas_venta obj)
        {
            Globales.ObjGlobal resultado = new Globales.ObjGlobal();
            try
            {
                // Estado starts true and becomes false only in three places: the signed check, the
                // final HasErrors check or the catch block.
                resultado.Estado = true;
                // This early return skips Serializa, so a signed document comes back without the
                // serialized object.
                if (dataManager.DocIsSigned("FV", obj.Serie, obj.Numero))
                {
                    resultado.Estado = false;
                    resultado.LiteralList.AddError("Este documento está firmado digitalmente, no se puede modificar ni borrar.");
                    return resultado;
                }
                // These are the stored instalments for document type "FV" with this series and
                // number. They are used further down to refuse invoices whose instalments were
                // already collected or closed.
                List<cartera_vencimientos> vencimientos = new cartera_vencimientosRepository(db, this.variablesConexion).GetVencimientosBySerieTipoDocSerieNumero("FV", obj.Serie, obj.Numero);

                DateTime fechaCierre = this.dataManager.Parametros_Get_Cierre_fact_emitidas();

                DateTime? fecha = obj.Fecha_hora;
                // A date equal to the closing date counts as closed. A null date makes this lifted
                // comparison false, so no error is added here.
                if (fecha <= fechaCierre)
                {
                    resultado.LiteralList.AddError(String.Format("Fecha del documento {0} inferior a la fecha de cierre {1}", fecha, fechaCierre));
                }

                if (obj.ChangeTracker.State != ObjectState.Added)
                {
                    // First throws if no stored row matches, and the catch then reports it. The
                    // check below stops a closed-period invoice from being moved out: if the
                    // original date is 10 Dec, the closing date is 31 Dec and the new date is 5
                    // Jan, the check above passes but this one fails.
                    DateTime? fechaDocOriginal = db.Facturas_venta.First(x => x.Serie == obj.Serie && x.Numero == obj.Numero).Fecha_hora;
                    /// La siguiente validación es para permitir el cambio NO RETROACTIVO de la fecha del documento
                    if (fecha != fechaDocOriginal)
                    {
                        if (fechaDocOriginal <= fechaCierre)
                        {
                            resultado.LiteralList.AddError(String.Format("Fecha original del documento {0} inferior a la fecha de cierre {1}", fechaDocOriginal, fechaCierre));
                        }
                    }

                }
                // Any payment-form row blocks the invoice, whatever its state.
                if (obj.Facturas_venta_fp.Any())
				{
                    resultado.LiteralList.AddError("La factura tiene multiples formas de pago. No se puede modificar");
                }
                if (!obj.Fecha_hora.EsFechaValida()) {
					resultado.LiteralList.AddError("Fecha del documento incorrecta");
				}
				if (obj.Numero == 0) {
					resultado.LiteralList.AddError("El numero de factura no puede ser 0");
				}
				// The integration check runs only for Modified, so a deleted invoice with
				// Fecha_integracion set passes this step.
				if (obj.ChangeTracker.State == ObjectState.Modified)
				{
					if (obj.Fecha_integracion != null) {
						resultado.LiteralList.AddError("La factura está integrada. No se puede modificar.");
					}
				}
                // An instalment counts as managed when its collected amount is neither zero nor
                // null, or when it is flagged Cerrado.
                if (vencimientos.Any(x => x.importe_cobrado != 0 && x.importe_cobrado != null) || vencimientos.Any(x => x.Cerrado))
                {
                    resultado.LiteralList.AddError("La factura ya está gestionada(Tiene vencimientos cobrados y/o cerrados). No se puede modificar");
                }
                if (String.IsNullOrEmpty(obj.Serie)) {
					resultado.LiteralList.AddError("Indique una serie");
				}
				else {
					// First throws into the catch when the series is missing from
					// Series_facturas_venta. A null Cerrada is treated as open.
					Boolean serieCerrada = db.Series_facturas_venta.First(x => x.Serie == obj.Serie).Cerrada??false;
					if (serieCerrada) {
						resultado.LiteralList.AddError(string.Format("La serie {0} está cerrada, no se pueden guardar ni modificar pedidos con esta serie. Indique otra serie.", obj.Serie));
					}
				}
				if (obj.Fk_centro == 0) {
					resultado.LiteralList.AddError("Indique un centro");
				}
                if (obj.Forma_pago == null)
                {
                    resultado.LiteralList.AddError("Indique una forma de pago");
                }
                if (String.IsNullOrEmpty(obj.Codigo_cliente))
                {
                    resultado.LiteralList.AddError("Indique un cliente");
                }
                else
                {
                    // Only Estado_codigo equal to 1 is reported as inactive. A client code that
                    // matches no person adds no error here.
                    var per = db.Personas.FirstOrDefault(x => x.Codigo == obj.Codigo_cliente);
                    if (per != null)
                    {
                        if (((Byte?)per.Estado_codigo ?? 0) == 1)
                        {
                            resultado.LiteralList.AddError("La persona está inactiva");
                        }
                    }
                }
                // ipr is the stored copy's client and fiscal fields, and it is null when no row is
                // stored yet. The helper gets three things: whether a stored row exists, its
                // client code, and whether that row already holds a fiscal block. It returns null
                // when the fiscal address is acceptable.
                var aux = db.Facturas_venta.Where(x => x.Serie == obj.Serie && x.Numero == obj.Numero);
                var ipr = aux.Select(x => new { x.Codigo_cliente, x.Fiscal_identificacion, x.Fiscal_direccion, x.Fiscal_municipio, x.Fiscal_fk_pais }).FirstOrDefault();
                string errorDir = DireccionFiscalObligatoriaWcf.Valida(db, obj, obj.Codigo_cliente,
                    ipr != null,
                    ipr?.Codigo_cliente,
                    ipr != null && BelteFen.DireccionFiscalObligatoria.TieneBloqueFiscal(
                        ipr.Fiscal_identificacion, ipr.Fiscal_direccion, ipr.Fiscal_municipio, ipr.Fiscal_fk_pais));
                if (errorDir != null) { resultado.LiteralList.AddError(errorDir); }

                // The currency must be set and must also exist in Divisas.
                if ((obj.Divisa == null) || !db.Divisas.Any(x => x.Codigo == obj.Divisa.Value))
                {
                    resultado.LiteralList.AddError("Indique una divisa");
                }
                // empresaDocOriginal is the company saved on the stored invoice. It stays null for
                // a new one.
                int? empresaSerie = SeriesSql.EmpresaSerie(db, "Series_facturas_venta", obj.Serie);
                int? empresaDocOriginal = obj.ChangeTracker.State != ObjectState.Added
                    ? db.Facturas_venta.Where(x => x.Serie == obj.Serie && x.Numero == obj.Numero).Select(x => x.Fk_empresa).FirstOrDefault()
                    : (int?)null;
                // This fills in a missing company from the series by changing obj itself, so the
                // caller's object keeps the change even if validation fails.
                if (obj.Fk_empresa == null && empresaSerie != null) {
                    obj.Fk_empresa = empresaSerie;
                }
                // Company consistency is checked only for new invoices or when the company
                // changed. For example, if the stored company is 2, the series company is 2 and
                // obj has 3, the mismatch error is added. An unchanged mismatch is left alone.
                if (obj.ChangeTracker.State == ObjectState.Added || obj.Fk_empresa != empresaDocOriginal) {
                    if (empresaSerie == null) {
                        resultado.LiteralList.AddError("La serie " + obj.Serie + " no tiene empresa. Indíquela en el mantenimiento de series de facturas de venta para poder usarla.");
                    } else if (obj.Fk_empresa != empresaSerie) {
                        resultado.LiteralList.AddError(String.Format("La serie {0} es de la empresa {1} y la factura, de la {2}.", obj.Serie, empresaSerie, obj.Fk_empresa));
                    }
                }
                if (obj.Facturas_venta_lineas.Count == 0)
                {
                    resultado.LiteralList.AddError("La factura debe tener al menos una línea");
                }
                // This compares against the object's own Vencimientos, not the stored list. With
                // no instalments the total must be 0. Sum skips null amounts.
                decimal? TotalLineas = obj.Vencimientos.Any() ? obj.Vencimientos.Sum(x => x.importe_vencimiento) : 0;
                if (obj.Total_cobrar_pagar != TotalLineas)
                {
                    resultado.LiteralList.AddError("El total a cobrar es diferente de la suma de sus vencimientos");
                }
                // A line's tax code must be in both sets: a class of 30 or more and active. Text
                // lines are exempt.
                List<short> Ivas = db.Ivas.Where(x => x.Clase_iva >= 30).Select(x => x.Codigo).ToList();
                List<short> IvasActivos = db.Ivas.Where(x => x.Activo).Select(x => x.Codigo).ToList();
                foreach (Facturas_venta_lineas linea in obj.Facturas_venta_lineas)
                {
                    if (!linea.EsTexto)
                    {
                        if (!Ivas.Contains(linea.Codigo_iva.ToShort()))
                        {
                            resultado.LiteralList.AddError(string.Format("Linea {0}: El IVA de esta linea no es Expedido.", linea.Linea));
                        }
                        if (!IvasActivos.Contains(linea.Codigo_iva.ToShort()))
                        {
                            resultado.LiteralList.AddError(string.Format("Linea {0}: El IVA de esta linea no está activo.", linea.Linea));
                        }
                    }
                }
                /// <summary>
                /// Validación ROPO. Se ejecuta por lista distinta de (Articulo + tipo ropo), no por línea,
                /// para no lanzar varios errores idénticos cuando un mismo producto aparece en varias líneas.
                /// </summary>
                if (obj.Facturas_venta_lineas.Distinct().Select(x => new { x.Articulo }).Join(
                        db.V_ArticulosFito,
                        lins => lins.Articulo,
                        art => art.Codigo,
                        (lins, art) => new { lins, art })
                    .Where(a => a.art.Carnet_aplicador)
                    .Select(a => new { a.lins.Articulo, a.art.Codigo, a.art.Carnet_aplicador })
                    .Any())
                {
                    // ROPO validation runs once for the whole invoice when any line's article is a
                    // plant-protection article that needs an applicator card. Its messages are
                    // added unchanged.
                    foreach (string error in BelteFen.ValidacionRopo.Validar(obj, obj.Fecha_hora, "Esta factura", false))
                    {
                        resultado.LiteralList.AddError(error);
                    }
                }
                foreach (Facturas_venta_lineas linea in obj.Facturas_venta_lineas)
                {
                    if (!linea.EsTexto)
                    {
                        // Only article states 0 and 1 are accepted for outgoing lines. A missing
                        // article gets its own error instead.
                        var articulo = db.Articulos.FirstOrDefault(x => x.Codigo == linea.Articulo);
                        if (articulo == null)
                        {
                            resultado.LiteralList.AddError(String.Format("Linea {0}: Debe especificar artículo", linea.Linea));

                        }
                        else if (articulo.Estado != 0 && articulo.Estado != 1)
                        {
                            resultado.LiteralList.AddError(String.Format("Linea {0}: Artículo {1}-{2} inactivo para salidas."
                                , linea.Linea, articulo.Codigo, articulo.Descripcion));
                        }
                        if (linea.Codigo_iva == null)
                        {
                            resultado.LiteralList.AddError(String.Format("Linea {0}: Debe especificar un Impuesto", linea.Linea));
                        }
                        if (linea.Fk_cuenta_contable == null)
                        {
                            resultado.LiteralList.AddError(String.Format("Linea {0}: Debe especificar una cuenta contable", linea.Linea));
                        }
                        // When no ledger account matches, including when the line has none, all
                        // distribution checks for the line are skipped.
                        var ViewOpcionesCtaContable = db.Asientos_cuentas_contables.FirstOrDefault(x => x.Codigo == linea.Fk_cuenta_contable);

                        if (ViewOpcionesCtaContable != null)
                        {
                            Boolean reparto_obligatorio = (ViewOpcionesCtaContable as Asientos_cuentas_contables).Reparto_obligatorio;

                            foreach (var reparto in linea.Facturas_venta_repartos)
                            {
                                // The reparto code entity is attached so the grouping below can
                                // read its distribution type. A code with no match leaves it null,
                                // and the grouping would then throw into the catch.
                                reparto.Asientos_codigos_reparto = db.Asientos_codigos_reparto.FirstOrDefault(x => x.codigo == reparto.fk_codigo_reparto);
                            }

                            var grupos = linea.Facturas_venta_repartos.GroupBy(x => x.Asientos_codigos_reparto.fk_tipo_reparto).ToList();
                            if (grupos.Any())
                            {
                                foreach (var grupo in grupos)
                                {
                                    Asientos_tipo_reparto tiporeparto = db.Asientos_tipo_reparto.FirstOrDefault(x => x.codigo == grupo.Key);
                                    // Each distribution type must add up on its own to the line's
                                    // base amount. With a base of 100, type A rows of 60 and 40
                                    // pass, while a type B row of 50 alone fails.
                                    if (grupo.Sum(x => x.importe).ToDecimal() != linea.Importe_base.ToDecimal())
                                    {
                                        resultado.LiteralList.AddError("Linea nº " + linea.Linea + ": El tipo de reparto " + tiporeparto.descripcion + " no suma el importe de la linea");
                                    }
                                }
                            }
                            // The account's Reparto_obligatorio flag requires at least one
                            // distribution group on the line.
                            if (reparto_obligatorio && !grupos.Any())
                            {
                                resultado.LiteralList.AddError("Linea nº " + linea.Linea + ": Debe tener obligatoriamente un reparto analítico.");
                            }
                        }
                    }
                }

                // On the normal path the object is serialized into the result whether or not
                // errors were found.
                resultado.Serializa<Facturas_venta>(obj);
                if (resultado.LiteralList.HasErrors())
				{
					resultado.Estado = false;
				}
			}
			catch (Exception e)
			{
				// The exception message and any inner message, joined by "\r", go both into
				// Mensaje and into the error list, and the object is still serialized.
				resultado.Estado = false;
				resultado.Mensaje = e.Message + "\r" + e.InnerException?.Message;

				resultado.LiteralList.AddError(e.Message + "\r" + e.InnerException?.Message);
				resultado.Serializa<Facturas_venta>(obj);
			}
			return resultado;
		}

		}
}
