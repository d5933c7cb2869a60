/*
 * Supports production orders (Op): checking whether a closure may be deleted, marking an order
 * closed, proposing component lots, re-chaining priorities and dates of launched orders, and
 * summing closed quantities. Each method except the last reports its outcome in an ObjGlobal
 * (Estado, Mensaje, LiteralList, serialized entity); the last returns a decimal. All of them read
 * and write through the partial class's shared db context and dataManager. The lot-proposal
 * methods only edit the Op's self-tracking collections in memory and never save.
 * Op_anular_restante and ActualizarPrioridades write to the database themselves.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.Metadata.Edm;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq.Expressions;
using System.Linq;
using System.Xml.Linq;
using System.Transactions;
using BelteFen;
using Globales;

namespace CalreNix
{
    public partial class OpRepository : Repository<Op>
    {
        /// <summary>
        /// Valida que el cierre pasado por parámetro se pueda borrar
        /// </summary>
        /// <param name="idCierre"></param>
        /// <returns></returns>
        public ObjGlobal ValidarCierreParaBorrar(Guid idCierre)
        {
            ObjGlobal resultado = new ObjGlobal();
            resultado.Estado = true; //Estado por defecto true. Si tenemos algún error pondremos estado a false
            bool loteSeHaUtilizado = false;
            LiteralList literalList = new LiteralList();

            // Only the first Parametros row is read. Its opt-out flag and control date drive the
            // checks below.
            Parametro param = db.Parametros.FirstOrDefault();

            // miram si el cierre conté lots i no es pot esborrar

            var opCierre = db.Op_cierres
                .Include("Op")
                .FirstOrDefault(x => x.Id == idCierre);

            // The null-conditional makes fechaCierre null when no closure matches idCierre. A
            // lifted <= against null is false, so the control-date check is then skipped.
            DateTime? fechaCierre = opCierre?.Fecha;

            // The used-lot check runs unless the parameter opts out. It asks whether this lot was
            // used later, by centre, warehouse, article and closure date.
            if (!param.No_validar_lote_utilizado.ToBool())
            {
                loteSeHaUtilizado = dataManager.ElLoteSeHaUtilizado(opCierre.Op.Fk_centro, opCierre.Op.Fk_almacen, opCierre.Op.Fk_articulo, opCierre.Lote, opCierre.Fecha.ToDateTime());
                if (loteSeHaUtilizado)
                {
                    // Errors added here do not touch Estado directly; the final count check turns
                    // them into a refusal.
                    resultado.LiteralList.AddError("El lote " + opCierre.Lote + " del artículo " + opCierre.Op.Fk_articulo + " ya se ha utilizado con posterioridad");
                }
            }

            if (param.Fecha_control_cierre_movimientos != null && fechaCierre <= param.Fecha_control_cierre_movimientos)
            {
                resultado.LiteralList.AddError(string.Format("Fecha del cierre inferior a la fecha de cierre {0}.", param.Fecha_control_cierre_movimientos));
            }

            // The literals from the inventory-closing date validation are copied in, so its
            // messages reach the caller along with the local ones.
            var objValidaFechaCierre = dataManager.ValidaFechaCierreInventario(fechaCierre);
            if (!objValidaFechaCierre.Estado)
            {
                resultado.Estado = false;
                resultado.LiteralList.AddList(objValidaFechaCierre.LiteralList);
            }

            // Any literal in the list, whichever check added it, makes this a refusal: a final
            // error is appended and Estado becomes false. With no findings, Estado stays true and
            // the list stays empty.
            if (resultado.LiteralList.Count > 0)
            {
                resultado.LiteralList.AddError("No se puede borrar");
                resultado.Estado = false;
            }

            return resultado;
        }

        /// <summary>
        /// Cerrar una Op arreglandola dejandola con sus cantidades cerradas
        /// </summary>
        /// <param name="obj">La op a cerrar</param>
        /// <returns></returns>
        public ObjGlobal Op_anular_restante(Op obj)
        {
            var resultado = new ObjGlobal();
            // The status update and the audit call run inside a TransactionScope. If either
            // throws, Complete is never reached, and disposing the scope rolls the ambient
            // transaction back.
            using (var ts = new TransactionScope())
            {
                try
                {
                    // Estado 3 is set on the object and written to the OP row by a direct store
                    // command. That command bypasses change tracking, so only that column is
                    // updated.
                    obj.Estado = 3;
                    db.ExecuteStoreCommand("UPDATE OP SET Estado={0} WHERE Id={1}", obj.Estado, obj.Id);
                    this.dataManager.Auditoria_Insertar(DateTime.Now, variablesConexion.UsuarioApp,  AuditoriaTipoProcesoEnum.Generico, TipoObjeto.Op.ToString(), AuditoriaTipoAccion.Modificar, $"Anular Op(marcar cerrada) {obj.Fk_serie}-{obj.Numero}", "");

                    ts.Complete();

                    resultado.Estado = true;
                    resultado.Mensaje = "Op cerrada correctamente";
                    resultado.Serializa(obj);
                    return resultado;
                }
                catch (Exception ex)
                {
                    resultado.Estado = false;
                    resultado.Mensaje = ex.Message;
                    // When an inner exception exists, its message is appended after a carriage
                    // return, so store errors wrapped by the outer exception still reach the
                    // caller.
                    resultado.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? ("\r" + ex.InnerException.Message) : string.Empty;
                    resultado.AddException(ex);
                    // On failure obj is still serialized, carrying the Estado 3 already set in
                    // memory.
                    resultado.Serializa(obj);
                    return resultado;
                }
            }
        }



        /// <summary>
        /// Actualiza los lotes para los componentes de la OP.
        /// </summary>
        /// <param name="Entitat">OP</param>
        public ObjGlobal CrearPreseleccionLotes_OLD(Op Entitat) // OLD
        {
            // Lots are re-proposed only while the order is neither launched nor closed. Otherwise
            // the entity comes back unchanged with Estado true.
            if (Entitat.Estado != (int)EstadoOpEnum.Lanzada && Entitat.Estado != (int)EstadoOpEnum.Cerrada)
            {
                // Walking from the end keeps the indexes of unvisited rows valid when a row is
                // removed from the collection.
                for (int i = Entitat.Op_componentes_lotes.Count - 1; i >= 0; i--)
                {
                    // Persisted rows lose their Articulo navigation and are marked deleted, so a
                    // delete is sent on save. Rows added in this session have nothing stored, so
                    // they are just dropped from the collection.
                    if (Entitat.Op_componentes_lotes[i].ChangeTracker.State != ObjectState.Added) // En caso de ser un elemento nuevo habremos de decrementar el índice
                    {
                        Entitat.Op_componentes_lotes[i].Articulo = null;
                        Entitat.Op_componentes_lotes[i].MarkAsDeleted();
                    }
                    else
                    {
                        Entitat.Op_componentes_lotes.Remove(Entitat.Op_componentes_lotes[i]);
                    }
                }

                // Proposals are made only for a non-zero order quantity. Components with zero or
                // negative Cantidad get no row at all.
                if (Entitat.Cantidad != 0 && Entitat.Op_Componentes.Any())
                {
                    foreach (var comp in Entitat.Op_Componentes)
                    {
                        if (comp.Cantidad > 0)
                        {
                            // Busquem els articles defecte
                            LineaLoteGenerica art_desc = new LineaLoteGenerica();
                            art_desc.Almacen = null;
                            art_desc.Articulo = comp.Fk_articulo_componente;
                            art_desc.Cantidad = comp.Cantidad.ToDecimal();
                            art_desc.Lote = null;
                            art_desc.Lote_etiqueta = null;
                            art_desc.Centro = Entitat.Fk_centro;
                            // The search is keyed by article, full component quantity and centre,
                            // with no warehouse or lot fixed.
                            ClsEstado<List<LineaLoteGenerica>> lotes_defecto = this.dataManager.BuscaLotes(TipoSerie.SERIE_OP, variablesConexion.UsuarioApp, BuscarLotesEnum.PorLiniasPropuestaParaVincular, art_desc);
                            if (lotes_defecto.Tag.Count > 0)
                            {
                                // One row is added per proposed lot, taking the lot's quantity,
                                // label, warehouse and date; price is left null.
                                foreach (var lot in lotes_defecto.Tag)
                                {
                                    var compLot = new Op_componentes_lotes();
                                    compLot.Id = Guid.NewGuid();
                                    compLot.Fk_op_componentes = comp.Id;
                                    compLot.Fk_op = Entitat.Id;
                                    compLot.Fk_articulo_componente = comp.Fk_articulo_componente;
                                    // Each row looks up its article in Articulos on its own, one
                                    // query per row.
                                    compLot.Articulo = db.Articulos.FirstOrDefault(x => x.Codigo == compLot.Fk_articulo_componente);
                                    compLot.Cantidad = lot.Cantidad;
                                    compLot.Lote = lot.Lote;
                                    compLot.Lote_etiqueta = lot.Lote_etiqueta;
                                    compLot.Fk_almacen = lot.Almacen;
                                    compLot.Fecha = lot.FechaLote;
                                    compLot.Precio = null;
                                    compLot.Orden = comp.Orden;
                                    Entitat.Op_componentes_lotes.Add(compLot);
                                }
                            }
                            else
                            { // No hem trobat lots defecte utilitzem els de l'article
                                // When no lot is proposed, a single lot-less row covers the whole
                                // component quantity.
                                var compLot = new Op_componentes_lotes();
                                compLot.Id = Guid.NewGuid();
                                compLot.Fk_op_componentes = comp.Id;
                                compLot.Fk_op = Entitat.Id;
                                compLot.Fk_articulo_componente = comp.Fk_articulo_componente;
                                compLot.Articulo = db.Articulos.FirstOrDefault(x => x.Codigo == compLot.Fk_articulo_componente);
                                compLot.Cantidad = comp.Cantidad.ToDecimal();
                                compLot.Lote = null;
                                compLot.Lote_etiqueta = null;
                                compLot.Fk_almacen = null;
                                compLot.Fecha = null;
                                compLot.Precio = null;
                                compLot.Orden = comp.Orden;
                                Entitat.Op_componentes_lotes.Add(compLot);
                            }
                        }
                    }
                }
            }

            var result = new ObjGlobal { Estado = true };
            result.Serializa(Entitat);
            return result;
        }
        /// <summary>
        /// Actualiza los lotes para los componentes de la OP.
        /// </summary>
        /// <param name="Entitat">OP</param>
        public ObjGlobal CrearPreseleccionLotes(Op Entitat, bool No_mat_prima_ni_eno = false) 
        {
            // Collects messages about lots left out. They are returned as Warning literals and
            // never change Estado.
            var erroresAciertos = new List<string>();

            if (Entitat.Estado != (int)EstadoOpEnum.Lanzada && Entitat.Estado != (int)EstadoOpEnum.Cerrada)
            {
                for (int i = Entitat.Op_componentes_lotes.Count - 1; i >= 0; i--)
                {
                    var aux = Entitat.Op_componentes_lotes[i].Fk_articulo_componente;
                    var art = db.Articulos.FirstOrDefault(x => x.Codigo == aux);
                    // With No_mat_prima_ni_eno set, existing rows whose article type is 11, 12, 17
                    // or 4 are kept as they are. Rows whose article is missing from Articulos are
                    // cleared regardless of the flag.
                    if (No_mat_prima_ni_eno && art != null)
                    {
                        if (art.Fk_articulo_tipo == 11) continue;
                        if (art.Fk_articulo_tipo == 12) continue;
                        if (art.Fk_articulo_tipo == 17) continue;
                        if (art.Fk_articulo_tipo == 04) continue;// tipo 04 MP envasado
                    }

                    // Same clearing rule as the earlier method: persisted rows are marked deleted,
                    // and rows new in this session are removed.
                    if (Entitat.Op_componentes_lotes[i].ChangeTracker.State != ObjectState.Added) // En caso de ser un elemento nuevo habremos de decrementar el índice
                    {
                        Entitat.Op_componentes_lotes[i].Articulo = null;
                        Entitat.Op_componentes_lotes[i].MarkAsDeleted();
                    }
                    else
                    {
                        Entitat.Op_componentes_lotes.Remove(Entitat.Op_componentes_lotes[i]);
                    }
                }

                if (Entitat.Cantidad != 0 && Entitat.Op_Componentes.Any())
                {
                    // Every component article code of the order is passed to the stock query along
                    // with the user and centre. The returned lines are the candidate lots that
                    // BuscaLotes picks from below.
                    var articulosIgnorados = Entitat.Op_Componentes.Select(x => x.Fk_articulo_componente).ToList();
                    var lineasConsulta = this.dataManager.GetLineaConsultaLoteConsultaValidaEstoc(variablesConexion.UsuarioApp, articulosIgnorados, Entitat.Fk_centro);

                    // The warehouses among the candidate lines that lie outside the order's centre
                    // are gathered once, so lots stored there can be reported and then dropped.
                    var almacenesFueraCentro = this.dataManager.AlmacenesFueraDelCentro(db, Entitat.Fk_centro, lineasConsulta.Select(x => x.Almacen));

                    // Only lines with positive quantity produce a warning. A null warehouse is
                    // compared as an empty string.
                    foreach (var lin in lineasConsulta.Where(x => almacenesFueraCentro.Contains(x.Almacen ?? "") && x.Cantidad > 0))
                    {
                        erroresAciertos.Add($"No se ha propuesto el lote {lin.Lote} del artículo {lin.Articulo}: tiene {lin.Cantidad} apuntados a este centro en el almacén {lin.Almacen}, que no es del centro de la OP.");
                    }

                    // Every line in an outside warehouse is dropped, zero-quantity ones included,
                    // so BuscaLotes never proposes them.
                    lineasConsulta = lineasConsulta.Where(x => !almacenesFueraCentro.Contains(x.Almacen ?? "")).ToList();
                    

                    foreach (var comp in Entitat.Op_Componentes)
                    {
                        // Busquem els articles defecte
                        LineaLoteGenerica art_desc = new LineaLoteGenerica();
                        // aux2 holds what remains to be covered for this component, starting at
                        // its full Cantidad.
                        decimal aux2 = comp.Cantidad.ToDecimal();
                        if (Entitat.Op_componentes_lotes.Any(x => x.Fk_articulo_componente == comp.Fk_articulo_componente))
                        {
                            // Rows for the same article are consumed largest first. Example: a
                            // need of 100 with rows of 60, 50 and 30: 60 leaves 40, the 50 row is
                            // trimmed to 40 and aux2 reaches 0, and the 30 row is deleted. ToList
                            // takes a copy, so removals from the collection do not disturb the
                            // loop.
                            foreach (var actual in Entitat.Op_componentes_lotes.Where(x => x.Fk_articulo_componente == comp.Fk_articulo_componente).OrderByDescending(x => x.Cantidad).ToList())
                            {
                                // Once the need is covered, each surplus row is deleted or dropped
                                // under the same rule as the clearing loop.
                                if (aux2 == 0) {
                                    if (actual.ChangeTracker.State != ObjectState.Added)
                                    {
                                        actual.Articulo = null;
                                        actual.MarkAsDeleted();    
                                    }
                                    else
                                    {
                                        Entitat.Op_componentes_lotes.Remove(actual);
                                    }

                                    continue;
                                }
                                if (actual.Cantidad >= aux2)
                                {
                                    actual.Cantidad = aux2;
                                    aux2 = 0;
                                }
                                else
                                {
                                    aux2 -= actual.Cantidad;
                                }
                            }
                        }



                        art_desc.Almacen = null;
                        art_desc.Articulo = comp.Fk_articulo_componente;
                        // The search asks only for the quantity still uncovered, not the
                        // component's full Cantidad.
                        art_desc.Cantidad = aux2;
                        art_desc.Lote = null;
                        art_desc.Lote_etiqueta = null;
                        art_desc.Centro = Entitat.Fk_centro;
                        ClsEstado<List<LineaLoteGenerica>> lotes_defecto = new ClsEstado<List<LineaLoteGenerica>>();
                        // The lot search runs only for a positive component quantity. Otherwise
                        // lotes_defecto stays a freshly constructed ClsEstado.
                        if (comp.Cantidad > 0)
                        {
                            lotes_defecto = this.dataManager.BuscaLotes(lineasConsulta, TipoSerie.SERIE_OP, variablesConexion.UsuarioApp, BuscarLotesEnum.PorLiniasPropuestaParaVincular, art_desc);
                        }
                        // aux2 is tested first. When kept rows already cover the need, the search
                        // result is not read and the fallback branch runs.
                        if (aux2 > 0 && lotes_defecto.Tag.Count > 0)
                        {
                            foreach (var lot in lotes_defecto.Tag)
                            {
                                var compLot = new Op_componentes_lotes();
                                compLot.Id = Guid.NewGuid();
                                compLot.Fk_op_componentes = comp.Id;
                                compLot.Fk_op = Entitat.Id;
                                compLot.Fk_articulo_componente = comp.Fk_articulo_componente;
                                compLot.Articulo = db.Articulos.FirstOrDefault(x => x.Codigo == compLot.Fk_articulo_componente);
                                compLot.Cantidad = lot.Cantidad;
                                aux2 -= lot.Cantidad;
                                compLot.Lote = lot.Lote;
                                compLot.Lote_etiqueta = lot.Lote_etiqueta;
                                compLot.Fk_almacen = lot.Almacen;
                                compLot.Fecha = lot.FechaLote;
                                compLot.Precio = null;
                                compLot.Orden = comp.Orden;
                                Entitat.Op_componentes_lotes.Add(compLot);
                            }
                        }
                        else
                        { // No hem trobat lots defecte utilitzem els de l'article
                            // The fallback row has no lot, warehouse or date and takes whatever
                            // aux2 holds. When kept rows fully covered the component, this adds a
                            // row with Cantidad 0.
                            var compLot = new Op_componentes_lotes();
                            compLot.Id = Guid.NewGuid();
                            compLot.Fk_op_componentes = comp.Id;
                            compLot.Fk_op = Entitat.Id;
                            compLot.Fk_articulo_componente = comp.Fk_articulo_componente;
                            compLot.Articulo = db.Articulos.FirstOrDefault(x => x.Codigo == compLot.Fk_articulo_componente);
                            compLot.Cantidad = aux2;
                            compLot.Lote = null;
                            compLot.Lote_etiqueta = null;
                            compLot.Fk_almacen = null;
                            compLot.Fecha = null;
                            compLot.Precio = null;
                            compLot.Orden = comp.Orden;
                            Entitat.Op_componentes_lotes.Add(compLot);
                        }
                    }
                }
            }

            var result = new ObjGlobal { Estado = true };
            // Each collected message becomes a Warning literal; Estado stays true.
            foreach (var msg in erroresAciertos)
            {
                result.LiteralList.Add(new Literal(msg, TypeLiteralEnum.Warning));
            }
            result.Serializa(Entitat);
            return result;
        }
        /// <summary>
        /// Actualiza las prioridades para todas las op
        /// </summary>
        /// <param name="op">La op con la prioridad actualizada</param>
        public ObjGlobal ActualizarPrioridades(Op op)
        {
            var result = new ObjGlobal();

            try
            {
                // The order is located by series and number, not by Id. The passed op only
                // supplies the new priority and dates.
                Op opOriginal = db.Ops.FirstOrDefault(x => x.Fk_serie == op.Fk_serie && x.Numero == op.Numero);
                if (opOriginal != null)
                {
                    // flagMayorIgual is the step every affected order moves by: 1 if another
                    // launched order of the same centre already holds the requested priority, else
                    // 0. Example: requesting 3 with others at 3, 4 and 6 makes them 4, 5 and 7;
                    // requesting 3 with others at 4 and 6 leaves them as they are.
                    byte flagMayorIgual = 0;
                    //sirve para saber si todos los ops afectados por el cambio se mueven para adelante(+1) en las prioridaes o hay alguna excepcion(+0) por premiso de (igual o mayor)
                    if (db.Ops.AsQueryable().Where(x => x.Estado == (int)EstadoOpEnum.Lanzada && x.Fk_centro == opOriginal.Fk_centro && x.Prioridad >= op.Prioridad && x.Id != opOriginal.Id).AsQueryable().Any(x => x.Prioridad == op.Prioridad))
                    {
                        flagMayorIgual = 1;
                    }

                    // Affected orders are the other launched orders of the centre with priority at
                    // or above the requested one, sorted by priority. The moved order is excluded,
                    // so its former priority is simply vacated.
                    var ops = db.Ops.Where(x => x.Estado == (int)EstadoOpEnum.Lanzada && x.Fk_centro == opOriginal.Fk_centro && x.Prioridad >= op.Prioridad && x.Id != opOriginal.Id).OrderBy(x => x.Prioridad).ToList();
                    //pasamos los ops afectadas 1 para adelante(la + 0 en caso de tener prioridad a otra op el la misma prioridad)
                    foreach (Op x in ops)
                    {
                        x.Prioridad += flagMayorIgual;
                    }

                    //luego pasamos la op de sitio y le metemos la prioridad entrada por parámetro
                    opOriginal.Prioridad = op.Prioridad;
                    // The moved order takes its new start and end straight from the passed op;
                    // only the affected orders are re-chained.
                    opOriginal.Fecha_inicio = op.Fecha_inicio;
                    opOriginal.Fecha_fin = op.Fecha_fin;

                    int diasHastaFin = 0;
                    // The chain starts at the real start date of the order passed in and not at
                    // its planned start; without it, at the end date of the moved order.
                    DateTime? fechaPrev = op.Fecha_inicio_real ?? opOriginal.Fecha_fin;
                    //Aqui controlamos las fechas i su prioridad 
                    for (int i = 0; i < ops.Count(); i++)
                    {
                        int diasExcedidos = 0;
                        Op opNueva = new Op();
                        Op opActual = ops[i];
                        // The next order by priority is needed to measure the gap after the
                        // current one. The last order has no next order, so its gap stays 0. Every
                        // affected order shifted by the same step, so re-sorting keeps the
                        // sequence of ops.
                        if (ops.Count > i + 1)
                        {
                            opNueva = ops.OrderBy(x => x.Prioridad).ToList()[i + 1];
                        }
                        else
                        {
                            opNueva = null;
                        }

                        // The duration comes from the stored dates before Fecha_inicio is
                        // overwritten on the next line. Swapping these steps would measure from
                        // the new start.
                        diasHastaFin = Funciones.GetWorkingDays(Funciones.FechaConHoraMinima(opActual.Fecha_inicio.ToDateTime()), Funciones.FechaConHoraMinima(opActual.Fecha_fin.ToDateTime()));
                        opActual.Fecha_inicio = fechaPrev;
                        if (opNueva != null)
                        {
                            // The gap runs from the current order's old end to the next order's
                            // old start, so it must be taken before Fecha_fin is rewritten.
                            diasExcedidos = Funciones.GetWorkingDays(Funciones.FechaConHoraMinima((object)opActual.Fecha_fin.ToDateTime()), (Funciones.FechaConHoraMinima((object)opNueva.Fecha_inicio.ToDateTime())));
                        };

                        // Each order keeps its working-day length and its gap to the next order
                        // while being re-chained. Example: a 3-day order followed 2 days later by
                        // the next one, given chain date D, ends at D plus 3 business days and
                        // hands D plus 5 business days on to the next order.
                        opActual.Fecha_fin = Funciones.AddBusinessDays(opActual.Fecha_inicio.ToDateTime(), diasHastaFin);
                        fechaPrev = Funciones.AddBusinessDays(opActual.Fecha_fin.ToDateTime(), diasExcedidos);

                        // ApplyChanges only registers each altered order with the context; nothing
                        // is stored until SaveChanges.
                        db.Ops.ApplyChanges(opActual);
                    }

                    db.Ops.ApplyChanges(opOriginal);
                    // A single SaveChanges stores all the shifted orders and the moved one
                    // together.
                    db.SaveChanges();

                    result.Estado = true;
                    result.Mensaje = "Las prioridades se han recalculado correctamente";
                }
                else
                {
                    result.Estado = false;
                    result.Mensaje = "La op a la que se le quiere cambiar la prioridad no existe";
                }
            }
            catch (Exception ex)
            {
                // An exception before or during SaveChanges leaves the priorities and dates
                // unsaved, and the message is returned with Estado false.
                result.Estado = false;
                result.Mensaje = ex.Message;
                result.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? ("\r" + ex.InnerException.Message) : string.Empty;
                result.AddException(ex);
                return result;
            }

            return result;
        }
        /// <summary>
        /// Sums the Cantidad of every closure of order Id in the store, and any exception yields 0.
        /// In Entity Framework, a sum over no rows comes back null and cannot convert to decimal,
        /// so an order without closures also returns 0 through the catch.
        /// </summary>
        public decimal CantidadCerradaSumaCierres(Guid Id)
        {
            try
            {
                return db.Op_cierres.Where(x => x.Fk_op == Id).Sum(y => y.Cantidad);
            }
            catch (Exception)
            {
                return 0;
            }
        }
    }
}
