/*
 * Repository for Op orders: it checks whether an order's closures may be deleted, registers
 * pallets, books a dated closure with its stock movements and component consumption, and lists the
 * orders that match sets of filters as a DataSet. The two pallet methods take an ObjGlobal whose
 * main payload is a SerieNumero and whose aux payload is a pallet list. Each runs inside one
 * TransactionScope and answers with an ObjGlobal: Estado true with the updated pallets, or Estado
 * false with error literals or the exception text, plus the request serialized back. Warehouse
 * checks run before any closure, movement or pallet row is written. SSCCHelper.BloqueaRaizGs1 is
 * called on the whole pallet list before any pallet is given an SSCC, and AvanzaContadorGs1 is
 * called after each pallet is applied to the context.
 */
using BelteFen;
using Globales;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Transactions;

namespace CalreNix
{
    public partial class OpRepository : Repository<Op>
    {
        public DataManager _dataManager;

        #region propiedades
        private Entities _db;


        #endregion

        /// <summary>
        /// Recopila códigos de almacén de cabecera y líneas (previstos y reales) y valida que existan en el centro. Devuelve los literales de error.
        /// </summary>
        private List<string> ErroresAlmacenesOp(Entities ctx, int? centro, string almacenCabecera, IEnumerable<Op_componentes_lotes> previstos, IEnumerable<Op_componentes_lotes_real> reales = null)
        {
            // The header warehouse always comes first, then one entry per planned line and one per
            // real line. A null code is passed on as an empty string. Example: header "A1" with
            // planned lines of order 1 and 2 gives three (code, label) pairs, labelled "Almacén de
            // la OP", "Componente orden 1" and "Componente orden 2".
            var series = new List<(string Serie, string Descripcion)> { (almacenCabecera ?? "", "Almacén de la OP") };
            if (previstos != null)
                series.AddRange(previstos.Select(x => (x.Fk_almacen ?? "", string.Format("Componente orden {0}", x.Orden))));
            if (reales != null)
                series.AddRange(reales.Select(x => (x.Fk_almacen ?? "", string.Format("Componente orden {0}", x.Orden))));
            // Returns dataManager's error literals unchanged; whether they stop the operation is
            // decided by RechazoAlmacenesOp.
            return dataManager.ValidaAlmacenesDelCentro(ctx, centro, series);
        }

        /// <summary>
        /// Returns null when there is nothing to reject, so callers go on only on null. Otherwise
        /// it builds a failed reply: the errors joined with "\r" as Mensaje and each one added to
        /// LiteralList.
        /// </summary>
        private static ObjGlobal RechazoAlmacenesOp(List<string> errores, object obj)
        {
            if (errores == null || !errores.Any()) return null;
            var r = new ObjGlobal { Estado = false, Mensaje = string.Join("\r", errores) };
            foreach (var e in errores) r.LiteralList.AddError(e);
            // The request object is serialized into the reply, as the catch blocks of the pallet
            // methods also do.
            r.Serializa(obj);
            return r;
        }

        #region base
        //tiene que estar este método en todos los repositorios porque ya se me ha olvidado "es la validación previa de db.tabla.remove(obj) que no sé por qué no funciona bien con lo de mke no sé qué
        public override ObjGlobal ValidaObjetoBorrar(ObjGlobal obj)
        {
            // Unwraps the Op from the generic payload and delegates to the typed overload.
            Op aux = obj.DeSerializa<Op>();
            return ValidaObjetoBorrar(aux);
        }

        /// <summary>
        /// Collects every blocking reason for every closure instead of stopping at the first one,
        /// so a single closure can add two errors. Only obj.Id is used; the closures are reloaded
        /// from the database.
        /// </summary>
        public ObjGlobal ValidaObjetoBorrar(Op obj) 
        {
            // The first Parametros row supplies the closing cutoff date checked below.
            Parametro parametros = db.Parametros.FirstOrDefault();
            ObjGlobal objGlobal = new ObjGlobal();
            objGlobal.Estado = true;
            // The closures and their real component lines are eager-loaded so that the loop works
            // on the stored state of the order.
            var aux = db.Ops.Include("Op_cierres").Include("Op_cierres.Op_componentes_lotes_real").FirstOrDefault(x => x.Id == obj.Id);

            foreach (Op_cierres cierre in aux.Op_cierres)
            {
                //no puedes borrar el cierre si el lote del cierre se ha utilizado ya en otro cierre
                if (dataManager.ElLoteSeHaUtilizado(cierre.Op.Fk_centro,cierre.Op.Fk_almacen,cierre.Op.Fk_articulo,cierre.Lote,cierre.Fecha))
                {
                    objGlobal.LiteralList.AddError(string.Format("El lote {0} del cierre nº{1} ya se ha utilizado con posterioridad",cierre.Lote,cierre.Aux_num_cierre));
                }

                //no puedes borrar  si la fecha del cierre es inferior a la tabla Parametros.Fecha_control_cierre_movimientos;
                if (parametros.Fecha_control_cierre_movimientos!=null && cierre.Fecha <= parametros.Fecha_control_cierre_movimientos) 
                {
                    objGlobal.LiteralList.AddError(string.Format("Fecha del cierre inferior a la fecha de cierre {0}. No se puede borrar", cierre.Aux_num_cierre));

                }
            }

            // Estado stays true only when neither check fired for any closure.
            if (objGlobal.LiteralList.Count > 0)
            {
                objGlobal.Estado = false;

            }

            return objGlobal;
        }
        #endregion

        #region Tactil marcajes
        //Registra palets y se pone una fecha de registro en la tabla palets
        public ObjGlobal Tactil_marcajes_RegistraPaletSinCierreParcial(ObjGlobal obj)
        {
            // Registers the pallets of the aux list with the date of the SerieNumero payload; no
            // closure or movement is written.
            ObjGlobal ret = new ObjGlobal();
            Guid idCierreGenerado = Guid.NewGuid();
            // The pallet saves and counter advances commit together only when ts.Complete is
            // reached; returning earlier leaves none of them committed.
            using (var ts = new TransactionScope())
            {
                try
                {
                    SerieNumero aux = obj.DeSerializa<SerieNumero>();
                    var auxcierres = obj.DeSerializaAux<List<Palet>>();
                    {
                        // Each pallet's warehouse is checked against that pallet's own centre,
                        // labelled with its SSCC. The errors of all pallets are merged, so one
                        // reply lists every bad pallet.
                        ObjGlobal almRechazo = RechazoAlmacenesOp(
                            auxcierres.SelectMany(p => dataManager.ValidaAlmacenesDelCentro(db, p.Fk_centro, new[] { (p.Fk_almacen ?? "", "Palet " + p.SSCC) })).ToList(), obj);
                        if (almRechazo != null) return almRechazo;
                    }
                    SSCCHelper.BloqueaRaizGs1(db, auxcierres);
                    foreach (Palet item in auxcierres)
                    {
                        // Every pallet, new or existing, gets the same registration timestamp.
                        item.Fecha_hora_registrada = aux.Fecha;

                        Centro centroCab = db.Centros.FirstOrDefault(x => x.Codigo == item.Fk_centro);

                        // Only new pallets whose centre code is found get a free SSCC and
                        // recalculated barcodes; existing pallets keep their SSCC.
                        if (centroCab != null && item.ChangeTracker.State == ObjectState.Added)
                        {
                            SSCCHelper.AsignaSSCCLibreYRecalculaCodigosBarras(db, item, centroCab);

                        }

                        db.Palets.ApplyChanges(item);
                        // Called for every pallet with its SSCC after it is applied, whether or
                        // not an SSCC was assigned above.
                        SSCCHelper.AvanzaContadorGs1(db, centroCab, item.SSCC);
                        // Saving one pallet at a time means each later pallet is processed after
                        // the previous one is already in the context's store.
                        db.SaveChanges();
                        // Marks the pallet as unchanged, so the list sent back no longer reports
                        // it as added.
                        item.ChangeTracker.AcceptChanges();
                    }

                    ts.Complete();

                    ret.Estado = true;
                    // The reply carries the pallets with their registration date and any newly
                    // assigned SSCC.
                    ret.SerializaAux(auxcierres);
                }
                catch (Exception ex)
                {
                    ts.Dispose();
                    // The reply text is the exception message, plus the inner exception's message
                    // after "\r" when there is one.
                    ret.Estado = false;
                    ret.Mensaje = ex.Message;
                    ret.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;

                    ret.AddException(ex);
                    ret.Serializa(obj);
                    return ret;
                }
            }
            return ret;
        }

        //Procedimiento del cierre que genera palets: crea el cierre de la fecha o incrementa el existente
        public ObjGlobal CierreParcialNuevoOIncremento_paletizar_tactil_marcajes(ObjGlobal obj)
        {
            // Books production on the closure of the SerieNumero date. It inserts the closure or
            // adds to it, posts the 'E' movement of the order's article, posts real component
            // lines and 'S' movements proportional to the quantity, and links the pallets to the
            // closure.
            ObjGlobal ret = new ObjGlobal();
            bool nuevoCierre = false;
            Guid idCierreGenerado = Guid.NewGuid();
            using (var ts = new TransactionScope())
            {
                try
                {
                    SerieNumero aux = obj.DeSerializa<SerieNumero>();
                    var auxcierres = obj.DeSerializaAux<List<Palet>>();
                    // As in the registration method, this call comes before any SSCC is assigned
                    // in the pallet loop at the end.
                    SSCCHelper.BloqueaRaizGs1(db, auxcierres);
                    int lNumeroLinea = db.ExecuteStoreQuery<int>("SELECT ISNULL(MAX(Linea),0) FROM Movimientos WHERE SerieTipoDoc={0} AND Tipo_movimiento={1} AND Movimiento={2}", "OP", aux.Serie, aux.Numero).FirstOrDefault();

                    Op datosCab = GetBySerieNumeroIncludes(aux.Serie, aux.Numero);

                    // The component warehouses and the header warehouse are checked together.
                    // Unlike the other rejections, this reply does not serialize the request back.
                    List<string> almacenesCierre = datosCab.Op_componentes_lotes.Select(x=> x.Fk_almacen).Distinct().ToList();
                    if (!almacenesCierre.Contains(datosCab.Fk_almacen)) almacenesCierre.Add(datosCab.Fk_almacen);
                    var bloqueados = db.Almacenes
                        .Where(x => almacenesCierre.Contains(x.Codigo) && x.Bloqueado == true);
                    var lista = bloqueados.Select(x => new { x.Codigo, x.Descripcion }).ToList();
                    if (lista.Any())
                    {
                        ret.Estado = false;
                        foreach (var a in lista) ret.LiteralList.AddError("El almacén " + a.Codigo + " - " + a.Descripcion + " está BLOQUEADO.");
                        return ret;
                    }
                    {
                        // Only planned component lines are checked here; real lines are passed as
                        // null.
                        ObjGlobal almRechazo = RechazoAlmacenesOp(
                            ErroresAlmacenesOp(db, datosCab.Fk_centro, datosCab.Fk_almacen, datosCab.Op_componentes_lotes, null), obj);
                        if (almRechazo != null) return almRechazo;
                    }

                    // Matches on the calendar day only, so two postings at different times on one
                    // day share one closure.
                    Op_cierres cierre = datosCab.Op_cierres.FirstOrDefault(x => x.Fecha.Date == aux.Fecha.Date);
                    //No existe cierre en la fecha elegida: se crea
                    if (cierre == null)
                    {
                        nuevoCierre = true;
                    }
                    //Se crea nuevo cierre
                    if (nuevoCierre)
                    {


                        // The new closure row copies Añada, Lote and Lote_etiqueta from the order
                        // and starts with the posted quantity.
                        db.ExecuteStoreCommand("INSERT INTO op_cierres(Id,Fk_op,Añada,Lote,Lote_etiqueta,Cantidad,Fecha) VALUES({0},{1},{2},{3},{4},{5},{6})", idCierreGenerado, datosCab.Id, datosCab.Añada, datosCab.Lote ?? "", datosCab.Lote_etiqueta ?? "", aux.Cantidad, aux.Fecha);
                        lNumeroLinea++;
                        // The 'E' movement for the order's article in the order's warehouse is
                        // linked to the closure by Fk_op_cierre. No_inventariable is 1 when the
                        // article's Estado_inventario is 1, and 0 otherwise or when the article is
                        // not found.
                        db.ExecuteStoreCommand(@"INSERT INTO [dbo].[Movimientos]
                                               ([Id]
                                               ,[E_S_N]
                                               ,[Fecha_hora]
                                               ,[Fecha_hora_real]
                                               ,[SerieTipoDoc]
                                               ,[Tipo_movimiento]
                                               ,[Movimiento]
                                               ,[Linea]
                                               ,[Articulo]
                                               ,[Articulo_descripcion]
                                               ,[Almacen]
                                               ,[Lote]
                                               ,[No_inventariable]
                                               ,[Cantidad]
                                               ,[Fk_centro]
                                               ,[Fk_op_cierre]
                                               ,[Lote_etiqueta]
                                               )
                                         VALUES
                                               ({0}
                                               ,'E'
                                               ,{1}
                                               ,{2}
                                               ,{3}
                                               ,{4}
                                               ,{5}
                                               ,{6}
                                                ,{7}
                                               ,NULL
                                               ,{8}
                                               ,{9}
                                               ,ISNULL((SELECT CASE WHEN Estado_inventario = 1 THEN 1 ELSE 0 END FROM Articulos WHERE Codigo = {10}), 0) --No_inventariable: la de la ficha
                                               ,{11}
                                               ,{12}
                                               ,{13}
                                               ,{14})
                                                ", Guid.NewGuid(), aux.Fecha, aux.Fecha, "OP", aux.Serie ?? "", aux.Numero, lNumeroLinea, datosCab.Fk_articulo ?? "", datosCab.Fk_almacen ?? "", datosCab.Lote ?? "", datosCab.Fk_articulo ?? "", aux.Cantidad, datosCab.Fk_centro, idCierreGenerado, datosCab.Lote_etiqueta ?? "");

                    }
                    //Existe cierre: se actualiza en la misma fecha
                    else
                    {
                        // The existing closure keeps its Id, so the real lines and pallets below
                        // attach to it.
                        idCierreGenerado = cierre.Id;
                        db.ExecuteStoreCommand("update OP_Cierres SET Cantidad=Cantidad + {0} WHERE Id={1}", aux.Cantidad, idCierreGenerado);
                        // Adds the quantity to every 'E' movement of the closure instead of
                        // inserting a new one, so the line counter is not advanced on this path.
                        db.ExecuteStoreCommand("update Movimientos SET Cantidad=Cantidad + {0} WHERE Fk_op_cierre={1} AND E_S_N='E'", aux.Cantidad, idCierreGenerado);
                    }

                    // Each posting gets a new closure number: the highest Num_cierre of the
                    // order's real lines plus one, or 1 when there are none. Real lines summed
                    // into an existing row keep their old number.
                    int numCierre = datosCab.Op_componentes_lotes_real.Max(x => x.Num_cierre).GetValueOrDefault() + 1;
                    foreach (Op_componentes_lotes item in datosCab.Op_componentes_lotes)
                    {
                        var ob = item.Cantidad;

                        //Le asignamos su parte proporcional
                        decimal cantidadProporcional = Math.Round((decimal)((ob * (aux.Cantidad / datosCab.Cantidad))), 2);

                        // This object is never saved itself. On the increment path its article,
                        // lot and quantities are matched and summed into an existing real line,
                        // while the INSERT below takes its values straight from item and
                        // cantidadProporcional.
                        Op_componentes_lotes_real compLotReal = new Op_componentes_lotes_real
                            {
                                Id = Guid.NewGuid(),
                                Fk_op_componentes = item.Fk_op_componentes,
                                Orden = item.Orden,
                                Fk_op = datosCab.Id,
                                Fk_cierre = idCierreGenerado,
                                Fk_articulo_componente = item.Fk_articulo_componente,
                                Num_cierre = numCierre.ToByteNullable()
                            };

                        // Same formula as cantidadProporcional. The theoretical quantity starts
                        // equal to the real one.
                        compLotReal.Cantidad = Math.Round((decimal)((item.Cantidad * (aux.Cantidad / datosCab.Cantidad))), 2);
                        compLotReal.Cantidad_teorica = (decimal?)compLotReal.Cantidad;

                        compLotReal.Lote = item.Lote;
                        compLotReal.Lote_etiqueta = item.Lote_etiqueta;
                        compLotReal.Fk_almacen = item.Fk_almacen;
                        compLotReal.Almacene = item.Almacene;
                        compLotReal.Fecha = item.Fecha;
                        compLotReal.Precio = null;
                        compLotReal.Orden = item.Orden;
                        compLotReal.Num_eti_desde = item.Num_eti_desde;
                        compLotReal.Num_eti_hasta = item.Num_eti_hasta;

                        // A new closure always inserts. An existing closure inserts only when it
                        // has no real line with the same component article and lot.
                        bool insertaReal = nuevoCierre;
                        if (!nuevoCierre)
                        {

                            //Si se da el caso le sumamos la cantidad
                            //puede ser que en un cierre no haya operado de un determinado componente y deba ser nuevo
                            Op_componentes_lotes_real regRealExiste = cierre.Op_componentes_lotes_real.FirstOrDefault(x=>x.Fk_articulo_componente == compLotReal.Fk_articulo_componente && x.Lote==compLotReal.Lote);
                            if (regRealExiste != null)
                            {
                                // Both quantities are summed and written by Id. Example: 10.00
                                // existing plus 5.00 posted gives 15.00 in both columns.
                                regRealExiste.Cantidad_teorica += compLotReal.Cantidad_teorica;
                                regRealExiste.Cantidad += compLotReal.Cantidad;
                                db.ExecuteStoreCommand("UPDATE Op_componentes_lotes_real SET Cantidad= {0},Cantidad_teorica={1} WHERE Id={2}", regRealExiste.Cantidad, regRealExiste.Cantidad_teorica, regRealExiste.Id);
                            }
                            else insertaReal = true;

                        }
                        if (insertaReal)
                        {
                            // Precio and Fk_do are left NULL. Fecha and Fecha_cierre both take the
                            // posting date, and Cantidad and Cantidad_teorica both take the
                            // proportional amount.
                            db.ExecuteStoreCommand(@"INSERT INTO [dbo].[Op_componentes_lotes_real]
                                                   ([Id]
                                                   ,[Fk_op_componentes]
                                                   ,[Fk_articulo_componente]
                                                   ,[Fk_almacen]
                                                   ,[Lote]
                                                   ,[Fecha]
                                                   ,[Cantidad]
                                                   ,[Precio]
                                                   ,[Orden]
                                                   ,[Num_cierre]
                                                   ,[Fecha_cierre]
                                                   ,[Fk_op]
                                                   ,[Fk_cierre]
                                                   ,[Num_eti_desde]
                                                   ,[Num_eti_hasta]
                                                   ,[Fk_do]
                                                   ,[Lote_etiqueta]
                                                   ,[Cantidad_teorica])
                                             VALUES
                                                   ({0}
                                                   ,{1}
                                                   ,{2}
                                                   ,{3}
                                                   ,{4}
                                                   ,{5}
                                                   ,{6}
                                                   ,NULL
                                                   ,{7}
                                                   ,{8}
                                                   ,{9}
                                                   ,{10}
                                                   ,{11}
                                                   ,{12}
                                                    ,{13}                                                   
                                                   ,NULL
                                                   ,{14}
                                                   ,{15})", Guid.NewGuid(), item.Fk_op_componentes, item.Fk_articulo_componente ?? "", item.Fk_almacen ?? "", item.Lote ?? "", aux.Fecha, cantidadProporcional, item.Orden, numCierre, aux.Fecha, datosCab.Id, idCierreGenerado, item.Num_eti_desde, item.Num_eti_hasta, item.Lote_etiqueta ?? "", cantidadProporcional);

                        }

                        // A new 'S' movement is posted for every planned component on every call,
                        // even when its real line was summed instead of inserted; the 'E'
                        // movement, by contrast, is updated in place.
                        lNumeroLinea++;

                        // Consumes the proportional quantity of the component from its warehouse
                        // and lot, linked to the same closure as the 'E' row.
                        db.ExecuteStoreCommand(@"INSERT INTO [dbo].[Movimientos]
                                               ([Id]
                                               ,[E_S_N]
                                               ,[Fecha_hora]
                                               ,[Fecha_hora_real]
                                               ,[SerieTipoDoc]
                                               ,[Tipo_movimiento]
                                               ,[Movimiento]
                                               ,[Linea]
                                               ,[Articulo]
                                               ,[Articulo_descripcion]
                                               ,[Almacen]
                                               ,[Lote]
                                               ,[No_inventariable]
                                               ,[Cantidad]
                                               ,[Fk_centro]
                                               ,[Fk_op_cierre]
                                               ,[Lote_etiqueta]
                                               )
                                         VALUES
                                               ({0}
                                               ,'S'
                                               ,{1}
                                               ,{2}
                                               ,{3}
                                               ,{4}
                                               ,{5}
                                               ,{6}
                                                ,{7}
                                               ,NULL
                                               ,{8}
                                               ,{9}
                                               ,ISNULL((SELECT CASE WHEN Estado_inventario = 1 THEN 1 ELSE 0 END FROM Articulos WHERE Codigo = {10}), 0) --No_inventariable: la de la ficha
                                               ,{11}
                                               ,{12}
                                               ,{13}
                                               ,{14})
                                                ", Guid.NewGuid(), aux.Fecha, aux.Fecha, "OP", aux.Serie ?? "", aux.Numero, lNumeroLinea, item.Fk_articulo_componente ?? "", item.Fk_almacen ?? "", item.Lote ?? "", item.Fk_articulo_componente ?? "", cantidadProporcional, datosCab.Fk_centro, idCierreGenerado, item.Lote_etiqueta ?? "");

                    }

                    //actualizo los palets pertenecientes a la OP si los hubiera
                    foreach (Palet item in auxcierres)
                    {
                    
                        Centro centroCab = db.Centros.FirstOrDefault(x => x.Codigo == item.Fk_centro);
                        // New pallets are saved through the change tracker, with a fresh SSCC
                        // when their centre exists.
                        // Pallets that already exist are linked by a direct update keyed on SSCC,
                        // and the copy returned to the caller is then updated to match.
                        if (item.ChangeTracker.State == ObjectState.Added)
                        {
                            // Unlike the registration method, a pallet whose centre is not found
                            // gets neither an SSCC nor a counter advance.
                            if (centroCab != null) SSCCHelper.AsignaSSCCLibreYRecalculaCodigosBarras(db, item, centroCab);
                            item.Fecha_hora_registrada = aux.Fecha;
                            item.Fk_cierre = idCierreGenerado;
                            // Only new pallets are saved through the context; they are saved one
                            // at a time, as in the registration method.
                            db.Palets.ApplyChanges(item);
                            if (centroCab != null) SSCCHelper.AvanzaContadorGs1(db, centroCab, item.SSCC);
                            db.SaveChanges();
                            item.ChangeTracker.AcceptChanges();
                        }
                        else
                        {
                            db.ExecuteStoreCommand("UPDATE Palets SET Fecha_hora_registrada={0},Fk_cierre={1} WHERE SSCC={2}", aux.Fecha, idCierreGenerado, item.SSCC ?? "");

                            
                            item.Fecha_hora_registrada = aux.Fecha;
                            item.Fk_cierre = idCierreGenerado;

                        }

                    }

                    // The closure, real lines, movements and pallets commit together here; an
                    // exception anywhere above leaves none of them committed.
                    ts.Complete();

                    ret.Estado = true;
                    ret.SerializaAux(auxcierres);
                }
                catch (Exception ex)
                {
                    ts.Dispose();
                    ret.Estado = false;
                    ret.Mensaje = ex.Message;
                    ret.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;

                    ret.AddException(ex);
                    ret.Serializa(obj);
                    return ret;
                }
            }
            return ret;
        }

        //Para obtener las OPs filtradas por condiciones
        public System.Data.DataSet Op_GetDatasetOpCerradasCondiciones(List<ProduccionCondicion> ListCondiciones)
        {
            // Each condition set is applied on its own and the resulting orders are merged, so the
            // sets act as alternatives and the filters within one set must all hold.
            System.Data.DataSet ds = new System.Data.DataSet();
            List<SerieNumero> ListSerieNumero = new List<SerieNumero>();
            foreach (ProduccionCondicion cond in ListCondiciones)
            {
                // An empty or null list means that filter is not applied.
                bool hasClientes = cond.ListClientes != null && cond.ListClientes.Any();
                bool hasSeries = cond.ListSeries != null && cond.ListSeries.Any();
                bool hasCentros = cond.ListCentros != null && cond.ListCentros.Any();
                bool hasDOs = cond.ListDOs != null && cond.ListDOs.Any();
                bool hasEstados = cond.ListEstados != null && cond.ListEstados.Any();
                bool hasArticulos = cond.ListArticulos != null && cond.ListArticulos.Any();
                var listclientes=cond.ListClientes;
                //consulta general, sin datos necesarios que luego se concretan con ds.GetXml
                var listnueva = db.Ops.Include("Articulo")
                    .Where(x =>
                        //fecha que empieza desde / hasta
                        (!cond.FechaInicio.HasValue || !x.Fecha_inicio.HasValue || (x.Fecha_inicio >= cond.FechaInicio && x.Fecha_inicio <= cond.FechaFin || x.Fecha_inicio >= cond.FechaInicio && !cond.FechaFin.HasValue))
                        && (!cond.FechaPrevistaFinDesde.HasValue || !x.Fecha.HasValue || (x.Fecha >= cond.FechaPrevistaFinDesde && (!cond.FechaPrevistaFinHasta.HasValue || x.Fecha <= cond.FechaPrevistaFinHasta)))
                        && (!cond.FechaRealFinDesde.HasValue || !x.Fecha_fin.HasValue || (x.Fecha_fin >= cond.FechaRealFinDesde && (!cond.FechaRealFinHasta.HasValue || x.Fecha_fin <= cond.FechaRealFinHasta)))
                         && (!(hasClientes) || (!string.IsNullOrEmpty(x.Fk_persona) && listclientes.Contains(x.Fk_persona)))
                        && ((!(hasSeries)) || (cond.ListSeries.Contains(x.Fk_serie)))
                        && ((!hasCentros) || cond.ListCentros.Contains(x.Fk_centro))
                        && ((!hasDOs) || (x.Articulo.Fk_do!=null && cond.ListDOs.Contains(x.Articulo.Fk_do.Value)))
                        && ((!hasEstados) || cond.ListEstados.Contains(x.Estado.Value))
                        && ((!hasArticulos) || cond.ListArticulos.Contains(x.Fk_articulo))
                        && (cond.NumeroDesde == long.MaxValue || cond.NumeroDesde == long.MinValue || x.Numero >= cond.NumeroDesde)
                        && (cond.NumeroHasta == long.MaxValue || cond.NumeroHasta == long.MinValue || x.Numero <= cond.NumeroHasta)
                       ).ToList()
                    .Select(x => new SerieNumero() { Serie = x.Fk_serie, Numero = x.Numero })
                        .Where(x => ListSerieNumero.All(y => !x.Equals(y)));
                        
                // Pairs for which SerieNumero.Equals reports a match with one already collected
                // are skipped before being added.
                ListSerieNumero.AddRange(listnueva);
            }
            // With no matching orders the query is skipped and an empty DataSet is returned.
            if (ListSerieNumero.Count>0) ds = GetDataSetConsulta(ListSerieNumero);
            return ds;
        }
        #endregion
    }
}
