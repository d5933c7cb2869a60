/*
 * Maintenance utilities on the partial DataManager, all working through the shared `db` context.
 * They cover releasing lot reservations, recomputing IBAN and BIC on personal bank accounts, bulk
 * SQL updates of default lots and operation costs, removing duplicate fincas, regenerating
 * purchase-invoice due dates, and copying sales representatives onto invoices. Each method returns
 * an ObjGlobal whose Estado reports success and whose Mensaje carries the error text; exceptions
 * raised inside the try are caught and stored with AddException instead of propagating. Several
 * methods wrap their work in a TransactionScope and call SaveChanges before Complete.
 * CalculaIbanPersonas, RegeneraVencimientosFacCompra and ActualizaRepresentantesFacVenta open no
 * scope of their own.
 */
using System;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Linq;
using Mapster;
using Globales;
using dm = BelteFen;
using System.Transactions;
using BelteFen;

namespace CalreNix
{
    public partial class DataManager
    {
        #region Utilidades y funciones paroía

        #region UTiliadesdes en Cartera Lotes
        /// <summary>
        /// Releases every reservation of one article and lot. When SerieNumeroDoc is null, it
        /// clears sales-order, load-sheet, operation and transfer uses across all documents.
        /// Otherwise SerieTipoDoc ("PV", "HC", "OP" or "TC") picks one branch, and Serie plus
        /// Numero narrow it to a single document.
        /// </summary>
        public ObjGlobal LiberarLoteReservado(LoteDTO loteDto)
        {
            ObjGlobal ok = new ObjGlobal();
            // Estado starts false and becomes true only after the transaction commits.
            ok.Estado = false;

            // Required joins any ambient transaction, so the raw DELETE and SaveChanges commit or
            // roll back together; leaving the scope without Complete rolls back both.
            using (var scope = new TransactionScope(TransactionScopeOption.Required))
            {
                try
                {
                    // The null test comes first, so SerieTipoDoc is read only when a document was
                    // given.
                    if (loteDto.SerieNumeroDoc == null || loteDto.SerieNumeroDoc.SerieTipoDoc == "PV")
                    {
                        // The query matches article and lot across all orders, and the Include
                        // makes the parent line available for the Serie/Numero test in the loop.
                        foreach (Ped_venta_lineas_lotes linLote in db.Ped_venta_lineas_lotes.Include("Ped_venta_lineas")
                                                                .Where(x => x.Ped_venta_lineas.Fk_articulo == loteDto.Fk_articulo
                                                                            && x.Lote == loteDto.Lote))
                        {
                            if (loteDto.SerieNumeroDoc == null || (linLote.Ped_venta_lineas.Serie == loteDto.SerieNumeroDoc.Serie && linLote.Ped_venta_lineas.Numero == loteDto.SerieNumeroDoc.Numero))
                            {
                                // Self-tracking entity: MarkAsDeleted plus ApplyChanges only
                                // queues the delete, and the row is removed at SaveChanges.
                                linLote.MarkAsDeleted();
                                db.Ped_venta_lineas_lotes.ApplyChanges(linLote);
                            }
                        }
                    }

                    // With NoHC set, load sheets are skipped even when no document was given.
                    if (!loteDto.NoHC)
                    {
                        if (loteDto.SerieNumeroDoc == null || loteDto.SerieNumeroDoc.SerieTipoDoc == "HC")
                        {
                            // Only load sheets whose header has Estado 0 are touched.
                            foreach (Hoja_carga_linea linHoja in db.Hoja_carga_linea.Include("Hoja_carga_cabecera")
                                                                                    .Where(x => x.Hoja_carga_cabecera.Estado == 0
                                                                                            && x.Fk_articulo == loteDto.Fk_articulo
                                                                                            && x.Lote == loteDto.Lote))
                            {
                                if (loteDto.SerieNumeroDoc == null || (linHoja.Hoja_carga_cabecera.Serie == loteDto.SerieNumeroDoc.Serie && linHoja.Hoja_carga_cabecera.Numero == loteDto.SerieNumeroDoc.Numero))
                                {
                                    // Load-sheet lines are kept and only lose their lot and
                                    // warehouse, unlike sales-order lots and transfer lines, which
                                    // are deleted.
                                    linHoja.Lote = null;
                                    linHoja.Fk_almacen = null;

                                    db.Hoja_carga_linea.ApplyChanges(linHoja);
                                }
                            }
                        }
                    }

                    if (loteDto.SerieNumeroDoc == null || loteDto.SerieNumeroDoc.SerieTipoDoc == "OP")
                    {
                        // Operations in Estado 2 are never released. They only set a warning, and
                        // this check ignores Serie/Numero, so a call that succeeds can still
                        // return Estado true with this Mensaje.
                        if (db.Op_componentes_lotes.Include("Op").Where(x => x.Op.Estado == 2
                         && x.Fk_articulo_componente == loteDto.Fk_articulo
                         && x.Lote == loteDto.Lote).Any())
                        {
                            ok.Mensaje = "Hay Lotes en Ops cerradas parciales. La parte pendiente de esas Ops no se han liberado";
                        }

                        // Only operations in Estado 0 or 1 have their component lots cleared.
                        foreach (Op_componentes_lotes linOp in db.Op_componentes_lotes.Include("Op").Where(x => ((x.Op.Estado == 0 || x.Op.Estado == 1)
                         && x.Fk_articulo_componente == loteDto.Fk_articulo
                         && x.Lote == loteDto.Lote)))
                        {
                            // Operations are matched by Fk_serie rather than by a Serie column.
                            if (loteDto.SerieNumeroDoc == null || (linOp.Op.Fk_serie == loteDto.SerieNumeroDoc.Serie && linOp.Op.Numero == loteDto.SerieNumeroDoc.Numero))
                            {
                                linOp.Lote = null;
                                linOp.Fk_almacen = null;
                                db.Op_componentes_lotes.ApplyChanges(linOp);
                            }
                        }
                    }

                    if (loteDto.SerieNumeroDoc == null || loteDto.SerieNumeroDoc.SerieTipoDoc == "TC")
                    {
                        // Transfers in Estado 0 or 1 are matched on Fk_lote and their lines are
                        // deleted outright.
                        foreach (Traspasos_lineas linTrapaso in db.Traspasos_lineas.Include("Traspaso")
                                                                                   .Where(x => (x.Traspaso.Estado == 1 || x.Traspaso.Estado == 0)
                                                                                            && x.Fk_articulo == loteDto.Fk_articulo
                                                                                            && x.Fk_lote == loteDto.Lote))
                        {
                            if (loteDto.SerieNumeroDoc == null || (linTrapaso.Traspaso.Fk_serie == loteDto.SerieNumeroDoc.Serie && linTrapaso.Traspaso.Numero == loteDto.SerieNumeroDoc.Numero))
                            {
                                linTrapaso.MarkAsDeleted();
                                db.Traspasos_lineas.ApplyChanges(linTrapaso);
                            }
                        }
                    }

                    //Eliminamos los movimientos temporales, ya que si se liberan los lotes no puede haberlos
                    db.ExecuteStoreCommand("DELETE FROM Movimientos_temporales WHERE Lote={0} AND Articulo={1}", loteDto.Lote ?? string.Empty, loteDto.Fk_articulo ?? string.Empty);

                    // Flushes every queued ApplyChanges. The temporary-movement DELETE has already
                    // run inside the same transaction.
                    db.SaveChanges();
                    scope.Complete();

                    ok.Estado = true;

                    return ok;
                }
                catch (Exception ex)
                {
                    // Disposing without Complete rolls back the queued entity changes and the raw
                    // DELETE alike.
                    scope.Dispose();
                    ok.Estado = false;
                    ok.Mensaje = "Error en la liberacion de lotes: " + ex.Message;
                    // The inner exception's message is appended after a carriage return so the
                    // caller sees both levels.
                    ok.Mensaje += (ex.InnerException != null) ? "\r" + ex.InnerException.Message : string.Empty;

                    ok.AddException(ex);

                    return ok;
                }
            }
        }
        #endregion
        #region utilidades

        /// <summary>
        /// Walks every personal bank account. It rebuilds Iban from the four domestic parts when
        /// all are present and fills a missing Bic from the linked bank, then saves everything with
        /// one SaveChanges and no transaction scope.
        /// </summary>
        public ObjGlobal CalculaIbanPersonas()
        {   ObjGlobal ok = new ObjGlobal();
            ok.opEspecial = OperacionEspecial.CALCULA_IBAN_PERSONAS;
            try
            {
                
                // The Include loads the bank entity read by the Bic step below.
                foreach (var cuenta in db.Personas_cuentas.Include("Entidades_bancarias"))
                {
                    // All four parts must have a value. For example, "1234" + "5678" + "90" +
                    // "1234567890" gives the 20-character string "12345678901234567890", which is
                    // passed to CalcularIban.
                    if(cuenta.Entidad.HasValue() && cuenta.Oficina.HasValue() && cuenta.Dc.HasValue() && cuenta.Cuenta.HasValue())
                    {
                        var iban = Funciones.CalcularIban(cuenta.Entidad + cuenta.Oficina + cuenta.Dc + cuenta.Cuenta);
                        // An empty or whitespace result leaves the stored Iban as it was.
                        if (!string.IsNullOrWhiteSpace(iban))
                        {
                            cuenta.Iban=iban;
                        }

                    }
                    // An existing Bic is never overwritten; only a blank one takes the bank's Bic.
                    if (!(cuenta.Bic.HasValue()) && cuenta.Entidades_bancarias.Bic.HasValue())
                    {
                        cuenta.Bic = cuenta.Entidades_bancarias.Bic ;
                    }
                    // Every account is applied, changed or not, so the single SaveChanges sees
                    // them all.
                    db.Personas_cuentas.ApplyChanges(cuenta);
                    
                }
                db.SaveChanges();

                ok.Estado = true;
                return ok;
            }
            catch (Exception ex)
            {
                ok.Estado = false;
                ok.Mensaje = "Error en la actualizacion del IBAN: " + ex.Message;
                ok.Mensaje += (ex.InnerException != null) ? "\r" + ex.InnerException.Message : string.Empty;

                ok.AddException(ex);

                return ok;
            }
        }

        /// <summary>
        /// For articles with Seleccion_lotes_compras = 2 and a non-empty Lote_por_defecto_compras,
        /// overwrites the lot on sales and purchase delivery-note lot views, Movimientos,
        /// Facturas_simpl_lineas and Alb_liq_lin with that default, in one batch inside a
        /// transaction.
        /// </summary>
        public ObjGlobal ACTUALIZAR_LOTE_POR_DEFECTO_DESDE_ORIGENES_BY_FICHA_ARTICULO_COMPRAS_DEFECTO()
        {

            using (var scope = new TransactionScope(TransactionScopeOption.Required))
            {
                ObjGlobal ok = new ObjGlobal();
                ok.opEspecial = OperacionEspecial.ACTUALIZAR_LOTE_POR_DEFECTO_DESDE_ORIGENES_BY_FICHA_ARTICULO_COMPRAS_DEFECTO;
                try
                {
                    // The ISNULL(...,'')<>'' filter drops articles whose default is null or empty.
                    // Every joined row gets the default whatever lot it held before.
                    db.ExecuteStoreCommand(@"update L
                            SET L.Lote=A.Lote_por_defecto_compras
                            FROM V_AlbVentaLineasLotes L INNER JOIN (select codigo,Seleccion_lotes_compras,Lote_por_defecto_compras from Articulos where Seleccion_lotes_compras=2 and ISNULL(Lote_por_defecto_compras,'')<>'') A ON L.Fk_articulo=A.Codigo
                            ;
                            update L
                            SET L.Lote=A.Lote_por_defecto_compras
                            FROM V_AlbCompraLineasLotes L INNER JOIN (select codigo,Seleccion_lotes_compras,Lote_por_defecto_compras from Articulos where Seleccion_lotes_compras=2 and ISNULL(Lote_por_defecto_compras,'')<>'') A ON L.Fk_articulo=A.Codigo
                            ;
                            update L
                            SET L.Lote=A.Lote_por_defecto_compras
                            FROM Movimientos L INNER JOIN (select codigo,Seleccion_lotes_compras,Lote_por_defecto_compras from Articulos where Seleccion_lotes_compras=2 and ISNULL(Lote_por_defecto_compras,'')<>'') A ON L.Articulo=A.Codigo
                            ;
                            update L
                            SET L.Lote=A.Lote_por_defecto_compras
                            FROM Movimientos L INNER JOIN (select codigo,Seleccion_lotes_compras,Lote_por_defecto_compras from Articulos where Seleccion_lotes_compras=2 and ISNULL(Lote_por_defecto_compras,'')<>'') A ON L.Articulo=A.Codigo
                            ;
                            update L
                            SET L.Lote=A.Lote_por_defecto_compras
                            FROM Facturas_simpl_lineas L INNER JOIN (select codigo,Seleccion_lotes_compras,Lote_por_defecto_compras from Articulos where Seleccion_lotes_compras=2 and ISNULL(Lote_por_defecto_compras,'')<>'') A ON L.Fk_articulo=A.Codigo
                            ;
                            update L
                            SET L.Lote=A.Lote_por_defecto_compras
                            FROM Alb_liq_lin L INNER JOIN (select codigo,Seleccion_lotes_compras,Lote_por_defecto_compras from Articulos where Seleccion_lotes_compras=2 and ISNULL(Lote_por_defecto_compras,'')<>'') A ON L.Articulo=A.Codigo
");
                    // ExecuteStoreCommand has already run the SQL; SaveChanges only flushes
                    // whatever the context itself is tracking.
                    db.SaveChanges();

                    scope.Complete();

                    ok.Estado = true;
                    return ok;
                }
                catch (Exception ex)
                {
                    scope.Dispose();
                    ok.Estado = false;
                    ok.Mensaje = "Error en la actualizacion del lote por defecto: " + ex.Message;
                    ok.Mensaje += (ex.InnerException != null) ? "\r" + ex.InnerException.Message : string.Empty;

                    ok.AddException(ex);

                    return ok;
                }
            }

        }

        /// <summary>
        /// Sets Coste_minimo and Coste_maximo on every Op_cierres row from the operation's article,
        /// preferring the Articulos_centros value over the Articulos one. A zero or null value
        /// counts as absent, so AC = 0 and A = 3.5 gives 3.5, while both zero or null gives NULL.
        /// </summary>
        public ObjGlobal ACTUALIZAR_COSTES_MINIMOS_MAXIMOS_A_OP()
        {

            using (var scope = new TransactionScope(TransactionScopeOption.Required))
            {
                ObjGlobal ok = new ObjGlobal();
                ok.opEspecial = OperacionEspecial.ACTUALIZAR_COSTES_MINIMOS_MAXIMOS_A_OP;
                try
                {
                    db.ExecuteStoreCommand(@"update C
                                            set c.Coste_minimo=CASE WHEN ISNULL(AC.Coste_minimo,0)<>0 THEN AC.Coste_minimo WHEN ISNULL(A.Coste_minimo,0)<>0 THEN A.Coste_minimo ELSE NULL END 
                                            ,c.Coste_maximo=CASE WHEN ISNULL(AC.Coste_maximo,0)<>0 THEN AC.Coste_maximo WHEN ISNULL(A.Coste_maximo,0)<>0 THEN A.Coste_maximo ELSE NULL END 
                                            FROM Op_cierres c INNER JOIN Op ON C.Fk_op=Op.Id LEFT OUTER JOIN Articulos A ON Op.Fk_articulo=A.Codigo LEFT OUTER JOIN Articulos_centros AC ON A.Codigo=AC.Fk_articulo");
                    db.SaveChanges();

                    scope.Complete();

                    ok.Estado = true;
                    return ok;
                }
                catch (Exception ex)
                {
                    scope.Dispose();
                    ok.Estado = false;
                    ok.Mensaje = "Error en la actualizacion del coste mínimo y maximo a OP: " + ex.Message;
                    ok.Mensaje += (ex.InnerException != null) ? "\r" + ex.InnerException.Message : string.Empty;

                    ok.AddException(ex);

                    return ok;
                }
            }

        }

        /// <summary>
        /// Finds fincas sharing Sigpac, Id_finca and Sup_catastro more than once and deletes the
        /// lowest Codigo of each group. A group of three rows therefore loses one row per run and
        /// keeps two.
        /// </summary>
        public ObjGlobal Utilidades_Eliminar_duplicidades_fincas()
        {
            using (var scope = new TransactionScope(TransactionScopeOption.Required))
            {
                ObjGlobal ok = new ObjGlobal();
                ok.opEspecial = OperacionEspecial.UTILIDADES_ELIMINAR_DUPLICIDADES_FINCAS;
                try
                {
                    // The duplicate list is read in full before any delete runs, so the deletes do
                    // not change which groups are visited.
                    foreach(DataRow dr in TornaDataSetConsulta(@"select sigpac,Id_finca,Sup_catastro,min(codigo) as codigo,count(id_finca) as cuenta from fincas  
                                                        group by Sigpac,Id_finca,Sup_catastro having count(id_finca)>1").Tables[0].Rows)
                    {
                        // Codigo goes through ToInt before being formatted into the statement.
                        db.ExecuteStoreCommand(string.Format(@"DELETE FROM Fincas WHERE Codigo={0}", dr["Codigo"].ToInt()));
                    }
                    db.SaveChanges();

                    scope.Complete();

                    ok.Estado = true;
                    return ok;
                }
                catch (Exception ex)
                {
                    scope.Dispose();
                    ok.Estado = false;
                    ok.Mensaje = "Error en la actualizacion del IBAN: " + ex.Message;
                    ok.Mensaje += (ex.InnerException != null) ? "\r" + ex.InnerException.Message : string.Empty;

                    ok.AddException(ex);

                    return ok;
                }
            }

        }

        /// <summary>
        /// Rebuilds purchase-invoice ("FC") due dates in Cartera_vencimientos for a date range. It
        /// deletes the existing rows, then reloads each invoice with its lines, recalculates its
        /// Vencimientos and inserts them. The DELETE executes at once, while the inserts wait for
        /// SaveChanges.
        /// </summary>
        public ObjGlobal RegeneraVencimientosFacCompra(BelteFen.Condicion cond)
        {
            ObjGlobal ok = new ObjGlobal();
            ok.opEspecial = Globales.OperacionEspecial.UTILIDAD_REGENERA_VENC_FAC_COMPRA;
            try
            {
                // The delete filters on fecha_documento while the invoice query filters on
                // Fecha_hora. The start bound uses DTSqlServerHoraMin and the end bound
                // DTSqlServerHoraMax.
                var sql = @"DELETE FROM Cartera_vencimientos WHERE SerieTipoDoc='FC' ";
                // An invalid or missing start or end date drops that bound; with both missing,
                // every FC due date is deleted.
                if (cond.FechaInicio.EsFechaValida())
                    sql += " AND  fecha_documento>=" + cond.FechaInicio.ToDateTime().DTSqlServerHoraMin();
                if (cond.FechaFin.EsFechaValida())
                    sql += " AND  fecha_documento<=" + cond.FechaFin.ToDateTime().DTSqlServerHoraMax();
                db.ExecuteStoreCommand(sql);


                // Both repositories share this `db`, so loaded invoices and added due dates land
                // in the same context.
                var fcRepo = new Fac_compraRepository(db, Variables);
                var vencRepo = new cartera_vencimientosRepository(db, Variables);

                // "WHERE 1=1" lets each optional date bound be appended with a leading AND.
                sql = @"SELECT  Serie,Numero FROM Fac_compra WHERE 1=1";
                if (cond.FechaInicio.EsFechaValida())
                    sql += " AND  Fecha_hora>=" + cond.FechaInicio.ToDateTime().DTSqlServerHoraMin();
                if (cond.FechaFin.EsFechaValida())
                    sql += " AND  Fecha_hora<=" + cond.FechaFin.ToDateTime().DTSqlServerHoraMax();

                // ExecuteStoreQuery maps the Serie and Numero columns onto SerieNumero, and ToList
                // reads all keys before the per-invoice loads begin.
                foreach (SerieNumero item in db.ExecuteStoreQuery<dm.SerieNumero>(sql).ToList())
                {
                    var fc = fcRepo.GetByIdIncludeLineas(item.Serie, item.Numero);
                    // Regenerates fc.Vencimientos, which the next loop then queues for insertion.
                    fc.ActualizaVencimientos();
                    foreach (var venc in fc.Vencimientos)
                    {
                        db.cartera_vencimientos.AddObject(venc);
                    }
                }
                // All new due dates are inserted here in one SaveChanges.
                db.SaveChanges();
                ok.Estado = true;

                return ok;
            }
            catch (Exception ex)
            {
                ok.Estado = false;
                ok.Mensaje = "Error en la actualizacion de tarifas: " + ex.Message;
                ok.Mensaje += (ex.InnerException != null) ? "\r" + ex.InnerException.Message : string.Empty;
                ok.AddException(ex);

                return ok;
            }
        }


        /// <summary>
        /// Copies the customer's Fk_representante1/2 from Personas onto Representante1/2 of sales
        /// invoices in a date range. By default it fills only blank invoice representatives whose
        /// customer has one. With AuxBool true it overwrites every invoice, setting NULL where the
        /// customer has none.
        /// </summary>
        public ObjGlobal ActualizaRepresentantesFacVenta(BelteFen.Condicion cond)
        {
            ObjGlobal ok = new ObjGlobal();
            ok.opEspecial = Globales.OperacionEspecial.UTILIDAD_ACTUALIZA_REPRESENTANTES_FAC_VENTA;
            try
            {
                // The LEFT OUTER JOIN keeps invoices without a matching customer; their Fk columns
                // come back empty.
                string sql = @"select Id,Serie,Numero,Codigo_cliente as CodigoPersona,F.Representante1,F.Representante2,P.Fk_representante1,P.Fk_representante2 from Facturas_venta F LEFT OUTER JOIN Personas P ON F.Codigo_cliente=P.Codigo WHERE 1=1";
                if (cond.FechaInicio.EsFechaValida())
                {
                    sql += " AND  F.Fecha_hora>=" + cond.FechaInicio.ToDateTime().DTSqlServerHoraMin();
                }
                if (cond.FechaFin.EsFechaValida())
                {
                    sql += " AND  F.Fecha_hora<=" + cond.FechaFin.ToDateTime().DTSqlServerHoraMax();
                }
                DataSet DscConsulta = TornaDataSetConsulta(sql);
                // An empty range returns Estado false with a message rather than an exception.
                if (DscConsulta.Tables[0].Rows.Count == 0)
                {
                    ok.Estado = false;
                    ok.Mensaje = "No hay ningún registro para actualizar";
                    return ok;
                }
                //primero empezamos por los repres de la factura
                foreach (DataRow dr in DscConsulta.Tables[0].Rows)
                {
                    // Example: with AuxBool false, an invoice whose Representante1 is blank and
                    // whose customer has "R01" gets "R01", while one already holding "R02" is left
                    // alone.
                    if (cond.AuxBool.ToBool() || (!dr["Representante1"].ToString().HasValue() && dr["Fk_representante1"].ToString().HasValue()))
                    {
                        sql = @"UPDATE Facturas_venta SET Representante1={0} WHERE Serie={1} AND Numero={2}";
                        // Values go as {0} to {2} parameters; an empty customer representative
                        // becomes DBNull, so the column is set to NULL.
                        db.ExecuteStoreCommand(sql, dr["Fk_representante1"].ToString().IsNullOrEmptyOrWhiteSpace() ? (object)DBNull.Value : dr["Fk_representante1"].ToString(), dr["Serie"].ToString(), dr["Numero"].ToLong());
                    }
                    if (cond.AuxBool.ToBool() || (!dr["Representante2"].ToString().HasValue() && dr["Fk_representante2"].ToString().HasValue()))
                    {
                        sql = @"UPDATE Facturas_venta SET Representante2={0} WHERE Serie={1} AND Numero={2}";
                        db.ExecuteStoreCommand(sql, dr["Fk_representante2"].ToString().IsNullOrEmptyOrWhiteSpace() ? (object)DBNull.Value : dr["Fk_representante2"].ToString(), dr["Serie"].ToString(), dr["Numero"].ToLong());
                    }
                }
                // No scope is opened here, so each UPDATE is executed as the loop reaches it.
                DscConsulta = null;
                ok.Estado = true;
                return ok;
            }
            catch (Exception ex)
            {
                // Any failure sets Estado false, and Mensaje collects the exception's message and
                // its inner one, if any.
                ok.Estado = false;
                ok.Mensaje = "Error en la actualización de reprsentantes de facturas de venta: " + ex.Message;
                ok.Mensaje += (ex.InnerException != null) ? "\r" + ex.InnerException.Message : string.Empty;
                ok.AddException(ex);

                return ok;
            }
        }
        #endregion

        #endregion
    }
}
