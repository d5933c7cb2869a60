/*
 * Saves sales invoices and their dependent rows. GuardaFactura validates, opens a transaction
 * scope and calls GuardarFacturaInterna. That method stamps audit fields and fixes currency and
 * numbering. It generates credit invoices for advance payments and rebuilds the due-date rows. It
 * updates linked delivery-note, quote and order lines, saves, then links simplified invoices and
 * can rewrite delivery-note prices. CrearFacturaVentaConInserts and InsertarFacturaVenta insert an
 * invoice row by row on a context the caller supplies. Results come back as ObjGlobal or
 * ClsEstado, with Estado and Mensaje filled from caught exceptions.
 */
using BelteFen;
using Aplicacion;
using Globales;
using Mapster;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace CalreNix
{
    public partial class Facturas_ventaRepository : Repository<Facturas_venta>
    {
        /// <summary>
        /// Actualiza la fecha de última impresión de la factura
        /// </summary>
        /// <param name="Serie"></param>
        /// <param name="Numero"></param>
        /// <param name="fecha"></param>
        /// <returns></returns>
        public ClsEstado<DateTime> Fecha_impresion_update(string Serie, long Numero, DateTime fecha)
        {
            // Tag carries the requested date back on every path: success, invoice not found, and
            // exception.
            var Res = new ClsEstado<DateTime>();
            try
            {
                var data = db.Facturas_venta.FirstOrDefault(x => x.Serie == Serie && x.Numero == Numero);
                // An invoice that does not exist is reported as Estado false with a message, not
                // thrown.
                if (data == null)
                {
                    Res.Estado = false;
                    Res.Mensaje = "No se actualizó la fecha";
                    Res.Tag = fecha;
                    return Res;
                }
                data.Ultima_fecha_impresion = fecha;
                db.Facturas_venta.ApplyChanges(data);
                // The date is written immediately on the repository's current context, outside any
                // transaction opened here.
                db.SaveChanges();
                Res.Estado = true;
                Res.Mensaje = "Actualizado correctamente";
                Res.Tag = fecha;
                return Res;
            }
            catch (Exception ex)
            {
                Res.Estado = false;
                Res.Mensaje = ex.Message;
                // The inner exception message is appended after a carriage return so the caller
                // also sees the underlying database error.
                Res.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                Res.AddException(ex);
                Res.Tag = fecha;
                return Res;
            }
        }
        /// <summary>
        /// Updates deserialize the payload and go through GuardaFactura, so they receive the same
        /// validation, transaction and side effects as a full save.
        /// </summary>
        public override ObjGlobal Update(ObjGlobal obj)
        {
            Facturas_venta fac = obj.DeSerializa<Facturas_venta>();
            return GuardaFactura(fac);
        }

        /// <summary>
        /// Inserts the header first, then each line followed by its taxes, distributions and lots,
        /// then header VAT, taxes and due dates. Each row goes through
        /// dataManager.HacerInsertAutomatico on the given context.
        /// </summary>
        public ObjGlobal InsertarFacturaVenta(Entities db, Facturas_venta factura)
        {
            ObjGlobal res = new ObjGlobal() { Estado = false };
            try
            {
                //Actualizar FKs dependientes sobre el propio registro
                factura.Fk_empresa = SeriesSql.EmpresaSerie(db, "Series_facturas_venta", (string)factura.Serie);
                if (factura.Fk_empresa == null)
                {
                    res.Mensaje = "La serie de facturas de venta " + factura.Serie + " no tiene empresa. Indíquela en la ficha de la serie.";
                    return res;
                }
                this.dataManager.HacerInsertAutomatico(db, factura, "Facturas_venta");
                foreach (Facturas_venta_lineas lin in factura.Facturas_venta_lineas)
                {
                    // Lines take series and number from the header; their nested taxes,
                    // distributions and lots keep whatever values they already carry.
                    lin.Serie = factura.Serie;
                    lin.Numero = factura.Numero;
                    this.dataManager.HacerInsertAutomatico(db, lin, "Facturas_venta_lineas");
                    foreach (Facturas_venta_lineas_impuestos linim in lin.Facturas_venta_lineas_impuestos)
                    {
                        this.dataManager.HacerInsertAutomatico(db, linim, "Facturas_venta_lineas_impuestos");
                    }
                    foreach (Facturas_venta_repartos linre in lin.Facturas_venta_repartos)
                    {
                        this.dataManager.HacerInsertAutomatico(db, linre, "Facturas_venta_repartos");
                    }
                    foreach (Facturas_venta_lineas_lotes linLo in lin.Facturas_venta_lineas_lotes)
                    {
                        this.dataManager.HacerInsertAutomatico(db, linLo, "Facturas_venta_lineas_lotes");
                    }
                }
                foreach (Facturas_venta_ivas iv in factura.Facturas_venta_ivas)
                {
                    this.dataManager.HacerInsertAutomatico(db, iv, "Facturas_venta_ivas");
                }
                foreach (Facturas_venta_impuestos im in factura.Facturas_venta_impuestos)
                {
                    this.dataManager.HacerInsertAutomatico(db, im, "Facturas_venta_impuestos");
                }
                foreach (cartera_vencimientos ven in factura.Vencimientos)
                {
                    // Due dates inherit the company resolved from the series above.
                    ven.Fk_empresa = factura.Fk_empresa;
                    this.dataManager.HacerInsertAutomatico(db, ven, "Cartera_vencimientos");
                }
                res.Estado = true;
                return res;
            }
            catch (Exception ex)
            {
                // On failure the payload is set to false instead of the invoice.
                res.Serializa(false);
                res.Estado = false;
                res.Mensaje = ex.Message;
                res.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                res.AddException(ex);
            }
            return res;
        }

        /// <summary>
        /// Insert-based creation on a caller-supplied context. It stamps creation data for new
        /// invoices, copies the cash-accounting VAT flag, inserts through InsertarFacturaVenta,
        /// then marks the grouped simplified invoices as invoiced.
        /// </summary>
        public ObjGlobal CrearFacturaVentaConInserts(Entities db, Facturas_venta obj)
        {
            var res = new ObjGlobal();
            try
            {
                var par = db.Parametros.FirstOrDefault();
                // Only entities in the Added state receive creation stamps; their modification
                // fields are cleared.
                if (obj.ChangeTracker.State == ObjectState.Added)
                {
                    obj.Usuario_creacion = this.variablesConexion.UsuarioApp;
                    obj.Fecha_creacion = DateTime.Now;
                    obj.Usuario_modificacion = null;
                    obj.Fecha_modificacion = null;
                }
                // No Parametros row, or a null flag in it, both give Iva_criterio_caja false.
                if (par == null)
                {
                    obj.Iva_criterio_caja = false;
                }
                else
                {
                    obj.Iva_criterio_caja = par.Iva_criterio_caja ?? false;

                } 
                ObjGlobal estado = InsertarFacturaVenta(db, obj);
                // An insert failure passes on only its message; no invoice is serialized into the
                // result.
                if (estado.Estado == false)
                {
                    res.Estado = false;
                    res.Mensaje = estado.Mensaje;
                    return res;
                }
                // Each simplified invoice in ListFactSimplCab is pointed at this invoice and
                // flagged Facturado=1. For example, invoice A/15 grouping T/3 and T/4 issues two
                // UPDATEs, both setting Serie_factura A and Numero_factura 15.
                foreach (var sn in obj.ListFactSimplCab)
                {
                    db.ExecuteStoreCommand(@"UPDATE Facturas_simpl_cabecera
                                                        SET Serie_factura={0}, Numero_factura={1}, Facturado=1
                                                        FROM Facturas_simpl_cabecera 
                                                        WHERE Serie={2}
                                                        AND Numero={3}", obj.Serie, obj.Numero, sn.Serie, sn.Numero);
                }

                res.Estado = true;
                res.Mensaje = "Actualizado correctamente";
                res.Serializa(obj);
                return res;
            }
            catch (Exception ex)
            {
                res.Estado = false;
                res.Mensaje = ex.Message;
                res.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                res.AddException(ex);
                res.Serializa(obj);
                return res;
            }
        }

        /// <summary>
        /// Works on the repository's db field with a 600-second command timeout and has no try
        /// block. Exceptions propagate to GuardaFactura so its transaction scope is not completed.
        /// </summary>
        public void GuardarFacturaInterna(Facturas_venta obj, Entities dbInterno)
        {
            this.db.CommandTimeout = 600;
            this.db.Facturas_venta.Context.CommandTimeout = 600;
            //Actualizar fecha integracion fiscal
            if (!obj.Fecha_integracion.HasValue)
            {
                obj.Fecha_validar_integracion = null;
            }
            // A missing currency falls back to the one in Parametros.
            if (obj.Divisa == null)
                obj.Divisa = db.Parametros.FirstOrDefault().Divisa;
            Persona per = null;
            //Actualizar divisa y cambio de divisa después de haberse definido el cliente
            if (obj.Codigo_cliente.HasValue())
            {
                per = db.Personas.Include("Divisa1").FirstOrDefault(x => x.Codigo == obj.Codigo_cliente);
                if (per != null)
                {
                    if (per.Divisa != null)
                    {
                        // Takes one row (TOP 1) of rates from the invoice currency to the client
                        // currency with Desde_fecha not after the invoice date. The date is built
                        // by DTSqlServerHoraMax and concatenated into the SQL; the currencies are
                        // passed as parameters.
                        var cambio = db.ExecuteStoreQuery<Divisas_cambios>(@"select TOP 1 * from Divisas_cambios where Fk_divisa_origen={0} AND Fk_divisa_destino={1} AND Desde_fecha<=" + obj.Fecha_hora.ToDateTime().DTSqlServerHoraMax(), obj.Divisa, per.Divisa).FirstOrDefault();
                        // When no rate is found, the client currency and exchange-rate fields are
                        // left as they were.
                        if (cambio != null)
                        {
                            obj.Fk_divisa_cliente = per.Divisa;
                            obj.Cambio_divisa_cliente = cambio.Cambio;
                        }
                    }
                }
            }
            if (obj.ChangeTracker.State == ObjectState.Added)
            {
                // A new invoice whose series and number already exist is given the next free
                // number. The cascade and due-date updates then carry the new number into every
                // child row.
                if (Existe(obj.Serie, obj.Numero))
                {
                    obj.Numero = GetNumeroLibreReal(obj.Serie);
                    obj.ActualizaSerieNumeroCascada();
                    obj.ActualizaNumeroVencimientos();
                }

                obj.Usuario_creacion = this.variablesConexion.UsuarioApp;
                obj.Fecha_creacion = DateTime.Now;
                obj.Usuario_modificacion = null;
                obj.Fecha_modificacion = null;
            }

            // Modified invoices get only the modification stamp; creation data is not touched.
            if (obj.ChangeTracker.State == ObjectState.Modified)
            {
                obj.Usuario_modificacion = this.variablesConexion.UsuarioApp;
                obj.Fecha_modificacion = DateTime.Now;
            }

            var par = db.Parametros.FirstOrDefault();
            if (par == null)
            {
                obj.Iva_criterio_caja = false;
            }
            else
            {
                obj.Iva_criterio_caja = par.Iva_criterio_caja ?? false;
            }

            // Attaches the invoice graph to the context; nothing is written until SaveChanges
            // below.
            ActualizaObjetoEnContextoParaGuardar(db, obj);

            // Runs after any renumbering, so the series' last number reflects the number actually
            // saved.
            this.dataManager.Series_ActualizaUltimoNumero(TipoSerie.SERIE_FACTURA_VENTA, obj.Serie, obj.Numero);

            // The credit invoices are applied to the same context and are committed by the single
            // SaveChanges below.
            GeneraFacturasPagoAvanzado(obj);
            var par1 = db.Parametros.FirstOrDefault();
            // Reciprocal closing applies only when there are advance invoices, a Parametros row
            // exists and No_cerrar_venc_reciprocos is not true.
            if (obj.ListFacturasAvanzadas != null && obj.ListFacturasAvanzadas.Any() && par1 != null && par1.No_cerrar_venc_reciprocos.ToBool() != true)
            {
                decimal? total = obj.ListFacturasAvanzadas.Sum(x => x.Importe_total_factura);
                // When the advances cover the invoice exactly, every due date is closed as fully
                // collected on the invoice date.
                if (total == obj.Total_factura)
                {
                    foreach (var ven in obj.Vencimientos)
                    {
                        ven.Cerrado = true;
                        ven.importe_cobrado = ven.importe_vencimiento;
                        ven.Fecha_cobro_pago = obj.Fecha_hora;
                    }

                }
                else
                {
                    // Otherwise every due date is closed and a copy of the first one holds the
                    // difference as open. Example: total 1000 and advances 600 give dif 400, an
                    // open due date of 400 with 0 collected. Advances of 1200 would give -200.
                    decimal? dif = obj.Total_factura - total;
                    foreach (var ven in obj.Vencimientos)
                    {
                        ven.Cerrado = true;
                        ven.importe_cobrado = ven.importe_vencimiento;
                        ven.Fecha_cobro_pago = obj.Fecha_hora;
                    }
                    var add = obj.Vencimientos.FirstOrDefault().Adapt<cartera_vencimientos>(MapsterConfigClass.MC_Olds);
                    add.importe_vencimiento = dif;
                    add.Cerrado = false;
                    add.importe_cobrado = 0;
                    // A fresh id keeps the copied due date from colliding with the one it was
                    // cloned from.
                    add.id = Guid.NewGuid();
                    obj.Vencimientos.Add(add);

                }
            }
            cartera_vencimientosRepository cvRepo = new cartera_vencimientosRepository(db, this.dataManager.Variables);
            // Deletes the stored FV due dates for this series and number, then re-adds every one
            // in the list. The set is replaced, not merged.
            cvRepo.BorraVencimientosPorSerieTipoDoc(db, "FV", obj.Serie, obj.Numero);
            foreach (cartera_vencimientos ven in obj.Vencimientos)
            {
                // A due date whose client account is null or empty takes the client's
                // Cuenta_contable_cliente, but only when the client was found.
                if (ven.Fk_cc_cliente.NullOff() == "" && per != null)
                {
                    ven.Fk_cc_cliente = per.Cuenta_contable_cliente;
                }
                db.cartera_vencimientos.AddObject(ven);
            }

            // Each anular method returns source-document lines to update; they are applied to the
            // context so they are saved together with the invoice.
            var listAlbAnulados = anularLineasAlbaranes(db, obj);
            var listPresAnulados = anularLineasPresVenta(db, obj);
            var listPedAnulados = anularLineasPedVenta(db, obj);
            if (listAlbAnulados != null && listAlbAnulados.Count > 0)
            {
                foreach (var a in listAlbAnulados)
                {
                    db.Alb_venta_lineas.ApplyChanges(a);
                }
            }
            if (listPresAnulados != null && listPresAnulados.Count > 0)
            {
                foreach (var a in listPresAnulados)
                {
                    db.Pres_venta_lineas.ApplyChanges(a);
                }
            }
            if (listPedAnulados != null && listPedAnulados.Count > 0)
            {
                foreach (var a in listPedAnulados)
                {
                    db.Ped_venta_lineas.ApplyChanges(a);
                }
            }

            // One SaveChanges writes the header, credit invoices, due dates and source-document
            // lines under the caller's transaction scope.
            db.SaveChanges();
            // Runs after SaveChanges so the simplified invoices receive the final series and
            // number.
            foreach (var sn in obj.ListFactSimplCab)
            {
                db.ExecuteStoreCommand(@"UPDATE Facturas_simpl_cabecera
                                                        SET Serie_factura={0}, Numero_factura={1}, Facturado=1
                                                        FROM Facturas_simpl_cabecera 
                                                        WHERE Serie={2}
                                                        AND Numero={3}", obj.Serie, obj.Numero, sn.Serie, sn.Numero);
            }
            //Regrabar precios en albaran, antes de actualizar cabeceras ya que se tiene que poder estar preparado para más de un albarán por factura
            var par2 = db.Parametros.FirstOrDefault();
            // Delivery-note prices are rewritten only when regrabar_precios_alb_venta_con_fact is
            // set in Parametros.
            if (par2.regrabar_precios_alb_venta_con_fact.ToBool())
            {
                List<SerieNumero> albaranesActualizados = new List<SerieNumero>();
                foreach (var lin in obj.Facturas_venta_lineas)
                {
                    // Only invoice lines linked to a delivery note (type "AV") with an associated
                    // id qualify.
                    if (lin.Id_doc_asociado != null && lin.Tipo_doc_asociado == "AV")
                    {
                        // Null prices are sent as DBNull so the command receives SQL NULL rather
                        // than a missing parameter.
                        object precioBruto = (object)lin.Precio_bruto ?? DBNull.Value;
                        object precioNeto = (object)lin.Precio_neto ?? DBNull.Value;
                        object pvp = (object)lin.PVP ?? DBNull.Value;
                        // The UPDATE changes the row only when a price differs, returning 1. Each
                        // delivery note is recorded once; two changed lines from B/7 add B/7 a
                        // single time.
                        if (db.ExecuteStoreCommand(@"UPDATE Alb_venta_lineas
                                                        SET Precio_bruto={0}, Precio_neto={1}, PVP={2}
                                                        WHERE Id={3}
                                                        AND (Precio_bruto<>{0} or Precio_neto<>{1} or PVP<>{2})", precioBruto, precioNeto, pvp, lin.Id_doc_asociado) == 1 
                            && albaranesActualizados.Exists(x => x.Serie == lin.Serie_doc_asociado && x.Numero == lin.Numero_doc_asociado) == false)
                        {
                            albaranesActualizados.Add(new SerieNumero {Serie=lin.Serie_doc_asociado, Numero=lin.Numero_doc_asociado.ToLong()});
                        }
                    }
                }
                foreach (var sn in albaranesActualizados)
                {
                    // Each changed delivery note is reloaded through a new context so it reflects
                    // the prices just written. Every part is marked modified, its totals are
                    // recomputed, and it is applied to db and saved.
                    Alb_ventaRepository albRepo = new Alb_ventaRepository(new Entities(variablesConexion.CadenaConexio), this.dataManager.Variables);
                    var alb = albRepo.Alb_venta_GetByIdIncludeLineas(sn.Serie, sn.Numero);
                    alb.MarkAsModified();
                    foreach (var lin in alb.Alb_venta_lineas)
                    {
                        lin.MarkAsModified();
                    }
                    foreach (var imp in alb.Alb_venta_impuestos)
                    {
                        imp.MarkAsModified();
                    }
                    foreach (var iva in alb.Alb_venta_ivas)
                    {
                        iva.MarkAsModified();
                    }
                    alb.ActualizaTotalesFactura();
                    // The Enganchar scope on db wraps the recalculation of line amounts, other
                    // taxes and subtotals and is disposed right after.
                    using (OtrosImpuestosResolver.Enganchar(db))
                    {
                        foreach (var fl in alb.Alb_venta_lineas)
                        {
                            fl.ActualizaImportes(alb.Dto_pp, alb.Dto_esp, alb.Divisa1);
                            fl.ActualizaOtrosImpuestos(alb.Codigo_cliente);
                        }
                        alb.ActualizaSubTotalesYTotales();
                    }
                    alb.AceptaFKs();
                    db.Alb_venta.ApplyChanges(alb);
                    db.SaveChanges();
                }
            }
        }

        /// <summary>
        /// Entry point for a full save. Each call replaces db with a new context. A non-null
        /// validation result means rejection and is returned before any transaction opens.
        /// </summary>
        public ObjGlobal GuardaFactura(Facturas_venta obj)
        {
            this.db = new Entities(variablesConexion.CadenaConexio);
            this.db.CommandTimeout = 600;
            ObjGlobal valResultado = db.ValidarAlGuardar(() => ValidaObjeto(obj));
            if (valResultado != null) return valResultado;

            ObjGlobal res = new ObjGlobal();
            using (System.Transactions.TransactionScope transaction = new System.Transactions.TransactionScope())
            {
                try
                {
                    GuardarFacturaInterna(obj, db);

                    // Complete is reached only after GuardarFacturaInterna returns. An exception
                    // leaves the scope uncompleted, so its work is rolled back on dispose.
                    transaction.Complete();
                    // string1 and string2 return the saved series and number, which can differ
                    // from those submitted after renumbering.
                    res.string1 = obj.Serie;
                    res.string2 = obj.Numero.ToString();
                    res.Estado = true;
                    res.Mensaje = "Actualizado correctamente";
                    res.Serializa(obj);
                    return res;
                }
                catch (Exception ex)
                {
                    res.Estado = false;
                    res.Mensaje = ex.Message;
                    res.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                    res.AddException(ex);
                    res.Serializa(obj);
                    return res;
                }
            }
        }

        /// <summary>
        /// Genera factura abono con columna Factura_cobro_anticipado
        /// </summary>
        /// <param name="fac"></param>
        private void GeneraFacturasPagoAvanzado(Facturas_venta fac)
        {
            // Each advance invoice becomes a credit invoice in the
            // Serie_facturas_cobros_anticipados series, numbered consecutively from the first free
            // number. For example, free number 50 and three advances give 50, 51 and 52. Nothing
            // happens when the series is empty or there are no advances.
            string serie_factura_cobro = db.Parametros.FirstOrDefault().Serie_facturas_cobros_anticipados;
            if (!string.IsNullOrEmpty(serie_factura_cobro) && fac.ListFacturasAvanzadas != null && fac.ListFacturasAvanzadas.Any())
            {
                long consecutivo = GetNumeroLibreReal(serie_factura_cobro);
                foreach (var facCob in fac.ListFacturasAvanzadas)
                {

                    Facturas_venta origen = Facturas_venta_GetByIdOnlyTablasFactura(facCob.Serie, facCob.Numero);
                    // The clone is built from the stored advance invoice, not from the summary
                    // object in the list.
                    Facturas_venta clon = this.CopiarFactura(origen);
                    clon.Factura_cobro_anticipado = false;
                    // Quantities and distribution amounts are negated before the totals are
                    // recomputed below.
                    SetCantidadesAbono(clon);
                    clon.Serie = serie_factura_cobro;
                    clon.Numero = consecutivo;
                    // The Dev fields point the credit invoice back to the advance invoice it
                    // cancels.
                    clon.Dev_serie = facCob.Serie;
                    clon.Dev_fecha = facCob.Fecha_hora;
                    clon.Dev_numero = facCob.Numero.ToString();
                    clon.Fecha_hora = DateTime.Now;
                    // Numbers are checked and amounts, subtotals and due dates recalculated before
                    // the series and number are cascaded to the clone's child rows.
                    ComprobarSeriesNumeros(clon);
                    clon.ActualizaImportesLineas();
                    clon.ActualizaSubTotalesTotalesYVencimientos(null);
                    clon.ActualizaSerieNumeroCascada();
                    clon.ActualizaNumeroVencimientos();
                    clon.AceptaFKs(false);
                    db.Facturas_venta.ApplyChanges(clon);
                    var par = db.Parametros.FirstOrDefault();
                    // The same reciprocal-closing rule used for the final invoice closes the
                    // credit invoice's due dates on the final invoice's date.
                    if (fac.ListFacturasAvanzadas != null && fac.ListFacturasAvanzadas.Any() && par != null && par.No_cerrar_venc_reciprocos.ToBool() != true)
                    {
                        foreach (var ven in clon.Vencimientos)
                        {
                            ven.Cerrado = true;
                            ven.importe_cobrado = ven.importe_vencimiento;
                            ven.Fecha_cobro_pago = fac.Fecha_hora;
                        }
                    }
                    ActualizaVencimientosFactura(clon);
                    // The advance invoice is linked to the final invoice; fac.Numero is already
                    // final because renumbering happens before this method runs.
                    origen.Serie_factura_final = fac.Serie;
                    origen.Numero_factura_final = fac.Numero;
                    db.Facturas_venta.ApplyChanges(origen);
                    // Moves to the next number so that no two credit invoices generated in one
                    // call share a number.
                    consecutivo++;
                }
            }
        }

        /// <summary>
        /// Negates line quantities, lot quantities and distribution amounts, so 3 becomes -3;
        /// header totals come from the recalculation done by the caller.
        /// </summary>
        private void SetCantidadesAbono (Facturas_venta fac)
        {
            foreach (var lin in fac.Facturas_venta_lineas)
            {
                lin.Cantidad = -lin.Cantidad;
                foreach (var linLot in lin.Facturas_venta_lineas_lotes)
                {
                    linLot.Cantidad = -linLot.Cantidad;
                }
                foreach (var linRep in lin.Facturas_venta_repartos)
                {
                    linRep.importe = -linRep.importe;
                }
            }
        }

    }
}
