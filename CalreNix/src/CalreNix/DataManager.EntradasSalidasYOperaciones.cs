/*
 * Looks up stock movements for lot traceability, runs maintenance batches and serves small queries
 * against the entity context db, which every method here shares. The three trace lookups take an
 * ItemTrazabilidad and read V_Movimientos. They pick the matching outputs ("S") or inputs ("E")
 * either within the same document movement or, for later outputs, by the same lot, article,
 * warehouse and centre. Most methods return an ObjGlobal that carries Estado, an error Mensaje
 * with the exception attached, and a serialized payload. The batch methods rewrite tariffs,
 * movement timestamps and analytic splits. Any method that calls SaveChanges also saves whatever
 * else the shared context is tracking at that moment.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using Globales;
using System.Data;
using System.Data.Entity;
using System.Transactions;
using System.Text.Json;
using BelteFen;

namespace CalreNix
{
    public partial class DataManager
    {
        /// <summary>
        /// Returns the other output movements recorded under the same document movement as mov,
        /// which is identified by SerieTipoDoc, serie_tipo_mov and Num_movimiento. The Id check
        /// leaves mov itself out. The list goes back serialized in the ObjGlobal.
        /// </summary>
        public ObjGlobal GetSalidasBottomUp(ItemTrazabilidad mov)
        {
            ObjGlobal resul = new ObjGlobal();
            try
            {
                // Starts empty, so an "AV" item succeeds with Estado true and an empty list rather
                // than failing.
                List<V_Movimientos> ret = new List<V_Movimientos>();
                //Si por ejemplo es un albaran de venta con serie_documento AV, su origen es el propio AV.
                //Por esta razón no debe buscar origen
                if (mov.SerieTipoDoc != "AV")
                {
                    // For these three document types one movement can hold several articles and
                    // lots, so the match is narrowed to mov's own article and lot.
                    if (mov.SerieTipoDoc == "CPRE" || mov.SerieTipoDoc == "AI" || mov.SerieTipoDoc == "TC")
                    {
                        ret = db.V_Movimientos.Where(x => x.Id != mov.Id
                                    && x.SerieTipoDoc == mov.SerieTipoDoc
                                    && x.Serie_tipo_mov == mov.serie_tipo_mov
                                    && x.Num_movimiento == mov.Num_movimiento
                                    && x.Articulo == mov.Fk_articulo
                                    && x.Lote == mov.Lote
                                    && x.E_S_N == "S")
                                    .ToList<V_Movimientos>();
                    }
                    else
                    {
                        // When the item belongs to a closing operation, only outputs of that same
                        // operation count. Without it, every output of the movement is returned.
                        if(mov.Fk_op_cierre!=null)
                        {
                            ret = db.V_Movimientos.Where(x => x.Id != mov.Id
                                                          && x.SerieTipoDoc == mov.SerieTipoDoc
                                                          && x.Serie_tipo_mov == mov.serie_tipo_mov
                                                          && x.Num_movimiento == mov.Num_movimiento
                                                          && x.Fk_op_cierre==mov.Fk_op_cierre
                                                          && x.E_S_N == "S")
                                                          .ToList<V_Movimientos>();
                        }
                        else
                        {
                            ret = db.V_Movimientos.Where(x => x.Id != mov.Id
                                      && x.SerieTipoDoc == mov.SerieTipoDoc
                                      && x.Serie_tipo_mov == mov.serie_tipo_mov
                                      && x.Num_movimiento == mov.Num_movimiento
                                      && x.E_S_N == "S")
                                      .ToList<V_Movimientos>();
                        }
                        
                    }


                }

                // Estado is set before serializing. A failure inside Serializa still reaches the
                // catch, which sets Estado back to false.
                resul.Estado = true;
                resul.Serializa<List<V_Movimientos>>(ret);
                return resul;
            }
            catch (Exception ex)
            {
                // Same error shape in all three trace lookups: the method name, then the exception
                // message, plus the inner message on a new line when there is one. The exception
                // is also attached.
                resul.Estado = false;
                resul.Mensaje = "Error en GetSalidasBottomUp: " + ex.Message;
                resul.Mensaje += (ex.InnerException != null) ? "\r" + ex.InnerException.Message : string.Empty;
                resul.AddException(ex);
                return resul;
            }
        }


        /// <summary>
        /// Finds outputs that took place after mov, strictly later than mov.Fecha, for the same
        /// lot, article, warehouse and centre, and leaves out mov and every "CPRE" document. This
        /// follows the lot forward in time instead of staying inside one document.
        /// </summary>
        public ObjGlobal GetSalidasTopDown(ItemTrazabilidad mov)
        {
            ObjGlobal resul = new ObjGlobal();
            try
            {
                List<V_Movimientos> ret = new List<V_Movimientos>();

                // Both branches filter on the same lot, article, warehouse, centre, later date,
                // output flag and "CPRE" exclusion.
                if (mov.SerieTipoDoc == "TC")
                {
                    ret = db.V_Movimientos.Where(x => x.Id != mov.Id
                                && x.Lote == mov.Lote
                                && x.Almacen == mov.Fk_almacen
                                && x.Fk_centro == mov.Fk_centro
                                && x.Articulo == mov.Fk_articulo
                                && x.E_S_N == "S"
                                && x.Fecha_hora > mov.Fecha
                                && x.Articulo == mov.Fk_articulo
                                && x.Lote == mov.Lote
                                && x.SerieTipoDoc != "CPRE")
                                .ToList<V_Movimientos>();
                }
                else
                {
                    ret = db.V_Movimientos.Where(x => x.Id != mov.Id
                   && x.Lote == mov.Lote
                   && x.Almacen == mov.Fk_almacen
                   && x.Fk_centro == mov.Fk_centro
                   && x.Articulo == mov.Fk_articulo
                   && x.Fecha_hora > mov.Fecha
                   && x.E_S_N == "S"
                   && x.SerieTipoDoc != "CPRE")
                   .ToList<V_Movimientos>();

                }


                resul.Estado = true;
                resul.Serializa<List<V_Movimientos>>(ret);
                return resul;
            }
            catch (Exception ex)
            {
                resul.Estado = false;
                resul.Mensaje = "Error en GetSalidasTopDown: " + ex.Message;
                resul.Mensaje += (ex.InnerException != null) ? "\r" + ex.InnerException.Message : string.Empty;
                resul.AddException(ex);
                return resul;
            }
        }


        /// <summary>
        /// Returns the input movements ("E") of the same document movement as mov, leaving mov out.
        /// It mirrors GetSalidasBottomUp but looks at the inputs.
        /// </summary>
        public ObjGlobal GetEntradasTopDown(ItemTrazabilidad mov)
        {
            ObjGlobal resul = new ObjGlobal();
            try
            {
                List<V_Movimientos> ret = new List<V_Movimientos>();
                // A "TC" movement is narrowed to mov's article and lot, as GetSalidasBottomUp does
                // for that type.
                if (mov.SerieTipoDoc == "TC")
                {
                     ret = db.V_Movimientos.Where(x => x.Id != mov.Id
                               && x.SerieTipoDoc == mov.SerieTipoDoc
                               && x.Serie_tipo_mov == mov.serie_tipo_mov
                               && x.Num_movimiento == mov.Num_movimiento
                               && x.E_S_N == "E"
                               && x.Articulo == mov.Fk_articulo
                               && x.Lote == mov.Lote
                               && x.SerieTipoDoc != "CPRE")
                               .ToList<V_Movimientos>();
                }
                else
                {
                    // A set Fk_op_cierre limits the inputs to the same closing operation.
                    // Otherwise every input of the movement is returned.
                    if(mov.Fk_op_cierre!=null)
                    {
                        ret = db.V_Movimientos.Where(x => x.Id != mov.Id
                                                       && x.SerieTipoDoc == mov.SerieTipoDoc
                                                       && x.Serie_tipo_mov == mov.serie_tipo_mov
                                                       && x.Num_movimiento == mov.Num_movimiento
                                                       && x.E_S_N == "E"
                                                       && x.SerieTipoDoc != "CPRE"
                                                       && x.Fk_op_cierre==mov.Fk_op_cierre)
                                                       .ToList<V_Movimientos>();
                    }
                    else
                    {
                        ret = db.V_Movimientos.Where(x => x.Id != mov.Id
                    && x.SerieTipoDoc == mov.SerieTipoDoc
                    && x.Serie_tipo_mov == mov.serie_tipo_mov
                    && x.Num_movimiento == mov.Num_movimiento
                    && x.E_S_N == "E"
                    && x.SerieTipoDoc != "CPRE")
                    .ToList<V_Movimientos>();
                    }

                   

                }

                resul.Estado = true;
                resul.Serializa<List<V_Movimientos>>(ret);
                return resul;
            }
            catch (Exception ex)
            {
                resul.Estado = false;
                resul.Mensaje = "Error en GetEntradasTopDown: " + ex.Message;
                resul.Mensaje += (ex.InnerException != null) ? "\r" + ex.InnerException.Message : string.Empty;
                resul.AddException(ex);
                return resul;
            }
        }
        /// <summary>
        /// Rebuilds the tariff rows of type 1 from purchase delivery notes, giving one price per
        /// supplier and article taken from the most recent note. The delete and the insert share
        /// one TransactionScope, so the old tariffs disappear only if the new ones are written too.
        /// </summary>
        public ObjGlobal ActualizaTarifasCompra()
        {
            //Las transacciones en paralelo no son posibles porque
            //el object context no soporta multithreaded
            using (var tran = new TransactionScope())
            {
                ObjGlobal retorno = new ObjGlobal();
                retorno.opEspecial = OperacionEspecial.ACTUALIZA_TARIFAS_COMPRA;
                try
                {
                     // All type 1 tariffs are cleared first. Rows of any other tipo_tarifa are
                     // left alone.
                     db.ExecuteStoreCommand("DELETE FROM Tarifas_articulo_persona WHERE tipo_tarifa=1");

                    // The inner query finds, for each supplier and article, the latest Fecha_hora
                    // among lines with a non-zero gross price. The outer join then copies every
                    // line with that supplier, article and timestamp, so two lines on the same
                    // latest note give two rows. Each new row gets a fresh NEWID and Precio_bruto
                    // as the price.
                    string sql = @"INSERT INTO Tarifas_articulo_persona 
SELECT NEWID() as Id, Alb_compra_lineas.Fk_articulo,
Alb_compra.Codigo_persona as Fk_persona,
NULL AS Fk_representante,
CAST('01-01-2014' as date) as Fecha_desde,
CAST('31-12-2020' as date) as Fecha_hasta,
Alb_compra_lineas.Precio_bruto as Precio ,
CAST(1 as tinyint) as Tipo_tarifa
from Alb_compra INNER JOIN Alb_compra_lineas ON Alb_compra_lineas.Serie=Alb_compra.Serie
AND Alb_compra_lineas.Numero=Alb_compra.Numero
INNER JOIN(
select Alb_compra.Codigo_persona,Alb_compra_lineas.Fk_articulo,MAX(Fecha_hora) as Fecha from Alb_compra INNER JOIN Alb_compra_lineas ON Alb_compra_lineas.Serie=Alb_compra.Serie
AND Alb_compra_lineas.Numero=Alb_compra.Numero
WHERE Precio_bruto<>0
group by Alb_compra.Codigo_persona,Alb_compra_lineas.Fk_articulo
) A 
ON Alb_compra.Codigo_persona=A.Codigo_persona 
AND Alb_compra.Fecha_hora=A.Fecha
AND Alb_compra_lineas.Fk_articulo=A.Fk_articulo";

                     // Runs inside the ambient transaction opened above, together with the delete.
                     db.ExecuteStoreCommand(sql);
                    // Complete is called only after both commands succeed. An exception before it
                    // leaves the scope uncompleted, which rolls back the delete.
                    tran.Complete();
                    retorno.Estado = true;
                    return retorno;
                }
                catch (Exception ex)
                {
                    tran.Dispose();
                    retorno.Estado = false;
                    retorno.Mensaje = "Error en la actualizacion de tarifas: " + ex.Message;
                    retorno.Mensaje += (ex.InnerException != null) ? "\r" + ex.InnerException.Message : string.Empty;
                    retorno.AddException(ex);
                    return retorno;
                }

            }
        }
        /// <summary>
        /// Writes every open movement's Fecha_hora back to itself, after running it through
        /// Funciones.DTSqlServer, one UPDATE per row. A movement counts as open when it has neither
        /// an inventory close date nor a consolidation date.
        /// </summary>
        public ObjGlobal ReorganizarFechaHoraDiaLoteMovsNoCerrados()
        {
            ObjGlobal retorno = new ObjGlobal();
            retorno.opEspecial = OperacionEspecial.REORGANIZAR_FECHA_HORA_DIA_LOTE_MOVS_NO_CERRADOS;
            // Rows are read in calendar-day order, so the updates go through the days from oldest
            // to newest.
            try
            {
                //Obtener todos los movimientos no cerrados
                using (SqlDataReader dr = TornaDataReaderConsulta(@"SELECT Id,Fecha_hora  FROM Solrelor69.dbo.Movimientos WHERE Fecha_cierre_inv IS NULL AND Fecha_consolidacion_inventario IS NULL order by  CAST(Fecha_hora as date)"))
                {
                    // Each row gets its own UPDATE with no surrounding transaction, so a failure
                    // partway leaves the earlier rows already changed.
                    while (dr.Read())
                    {
                        // The reader stays open while each UPDATE runs, so the connection from
                        // TornaDataReaderConsulta has to allow this next to the context's command.
                        // Closing the reader also closes that connection.
                        db.ExecuteStoreCommand("UPDATE Movimientos SET Fecha_hora=" + Funciones.DTSqlServer(dr["Fecha_hora"].ToDateTime()) + " WHERE Id={0}", dr["Id"].ToString());
                    }
                }

                // Estado stays true only when the whole reader was consumed without an exception.
                retorno.Estado = true;
            }
            catch (Exception ex)
            {
                retorno.Estado = false;
                retorno.Mensaje = ex.Message;
                retorno.Mensaje += (ex.InnerException != null)  ? ex.Message + "\r" + ex.InnerException.Message : ex.Message;
                retorno.AddException(ex);
                
            }
            return retorno;
        }
        /// <summary>
        /// Creates analytic split rows for sales and then purchase invoices that are not yet
        /// integrated and whose lines have no split at all. Each line is split by the templates of
        /// its accounting account or, failing those, of the invoice's centre. There is no
        /// try/catch, so errors reach the caller as exceptions instead of an ObjGlobal with Estado
        /// false.
        /// </summary>
        public ObjGlobal GenerarRepartosAnaliticosFacVentaFacCompra()
        {
            ObjGlobal retorno = new ObjGlobal();
            retorno.opEspecial = OperacionEspecial.GENERA_REPARTOS_FAC_COMPRA_VENTA;
            // The LEFT JOIN plus HAVING COUNT(R.id)=0 keeps only invoices where no line has a
            // split. An invoice with even one split line is skipped as a whole.
            string sql = @"select DISTINCT L.Serie,L.Numero from Facturas_venta F INNER JOIN Facturas_venta_lineas L ON F.Serie=L.Serie AND F.Numero=L.Numero
					LEFT OUTER JOIN Facturas_venta_repartos R ON L.Id=R.fk_linea 
					WHERE F.Fecha_integracion IS NULL
					GROUP BY L.Serie,L.Numero
					HAVING COUNT(R.id)=0";

            // Sales invoices are processed and saved first. A failure in the purchase half does
            // not undo the sales splits already saved.
            List<SerieNumero> series = db.ExecuteStoreQuery<SerieNumero>(sql).ToList<SerieNumero>();
            if(series.Any())
            {
                foreach (var s in series)
                {
                    foreach (var lin in db.Facturas_venta_lineas.Include("Facturas_venta_repartos")
                                                                .Include("Asientos_cuentas_contables")
                                                                .Include("Facturas_venta")
                                                                .Where(x => x.Serie == s.Serie 
                                                                           && x.Numero == s.Numero).ToList<Facturas_venta_lineas>())
                    {
                        // Template codes come from the line's accounting account. A line without
                        // an account gets no splits.
                        short? plant1 = null, plant2 = null;
                        if (lin.Asientos_cuentas_contables != null)
                        {
                            plant1 = lin.Asientos_cuentas_contables.fk_plantilla1;
                            plant2 = lin.Asientos_cuentas_contables.fk_plantilla2;
                            // The centre's templates are used only when the account names neither
                            // template and has Asignar_plantilla_centro set.
                            if (plant1 == null && plant2 == null)
                            {
                                if (lin.Asientos_cuentas_contables.Asignar_plantilla_centro.ToBool())
                                {
                                    var centro = db.Centros.FirstOrDefault(x => x.Codigo == lin.Facturas_venta.Fk_centro);
                                    plant1 = centro.Fk_plantilla1;
                                    plant2 = centro.Fk_plantilla2;
                                }

                            }

                            // With no template found, the line is left without splits and will be
                            // picked up again on the next run.
                            if (plant1 != null || plant2 != null)
                            {
                                // Each returned template yields its own set of split rows on the
                                // same line.
                                var plantillas = Plantillas_reparto_GetBy2PlantillasIncludes(plant1, plant2);
                                if (plantillas != null)
                                {
                                    foreach (var p in plantillas)
                                    {
                                        // The breakdown lines are sorted by percentage. The
                                        // amounts below are then built from that same sorted list,
                                        // so importes[j] belongs to pdessorted[j].
                                        List<Plantilla_repartos_desglose> pdessorted = db.Plantilla_repartos_desglose.Where(x => x.Fk_plantilla == p.Codigo).OrderBy(x => x.Porcentaje).ToList<Plantilla_repartos_desglose>();
                                        // Computes one amount per percentage from the line's
                                        // Importe_base, passing 2 as the last argument. The result
                                        // array is indexed in step with pdessorted.
                                        decimal[] importes = RepartosCalculo.CalcularImportes(lin.Importe_base.ToDecimal(), pdessorted.Select(x => (decimal)x.Porcentaje).ToList(), 2);

                                        // Each split takes its reparto code and percentage from
                                        // the breakdown line and its amount from the matching
                                        // importes entry, and is marked as added so ApplyChanges
                                        // inserts it.
                                        for (int j = 0; j <= pdessorted.Count - 1; j++)
                                        {
                                            var rep = new Facturas_venta_repartos();
                                            rep.id = Guid.NewGuid();
                                            rep.fk_codigo_reparto = pdessorted[j].Fk_reparto;
                                            rep.fk_linea = lin.Id;
                                            rep.importe = importes[j];
                                            rep.Porcentaje = (decimal)pdessorted[j].Porcentaje;
                                            rep.MarkAsAdded();
                                            lin.Facturas_venta_repartos.Add(rep);

                                        }
                                        // Attaches the line together with its newly added splits
                                        // to the context. Nothing reaches the database until
                                        // SaveChanges.
                                        db.Facturas_venta_lineas.ApplyChanges(lin);

                                    }
                                }

                            }
                        }

                    }
                }

                // One SaveChanges covers every sales invoice found. It runs only when the query
                // returned at least one invoice.
                db.SaveChanges();
            }

            // Same selection for purchase invoices. The loop below repeats the sales logic with
            // the Fac_compra entities.
            sql = @"select DISTINCT L.Serie,L.Numero from Fac_compra F INNER JOIN Fac_compra_lineas L ON F.Serie=L.Serie AND F.Numero=L.Numero
					LEFT OUTER JOIN Fac_compra_repartos R ON L.Id=R.fk_linea 
					WHERE F.Fecha_integracion IS NULL
					GROUP BY L.Serie,L.Numero
					HAVING COUNT(R.id)=0";
            series= db.ExecuteStoreQuery<SerieNumero>(sql).ToList<SerieNumero>();
            if(series.Any())
            {
                foreach (var s in series)
                {
                    foreach (var lin in db.Fac_compra_lineas.Include("Fac_compra_repartos")
                                                            .Include("Asientos_cuentas_contables")
                                                            .Include("Fac_compra")
                                                            .Where(x => x.Serie == s.Serie 
                                                                        && x.Numero == s.Numero).ToList<Fac_compra_lineas>())
                    {
                        short? plant1 = null, plant2 = null;
                        if (lin.Asientos_cuentas_contables != null)
                        {
                            plant1 = lin.Asientos_cuentas_contables.fk_plantilla1;
                            plant2 = lin.Asientos_cuentas_contables.fk_plantilla2;
                            if (plant1 == null && plant2 == null)
                            {
                                if (lin.Asientos_cuentas_contables.Asignar_plantilla_centro.ToBool())
                                {
                                    var centro = db.Centros.FirstOrDefault(x => x.Codigo == lin.Fac_compra.Fk_centro);
                                    plant1 = centro.Fk_plantilla1;
                                    plant2 = centro.Fk_plantilla2;
                                }
                            }

                            if (plant1 != null || plant2 != null)
                            {
                                var plantillas = Plantillas_reparto_GetBy2PlantillasIncludes(plant1, plant2);
                                if (plantillas != null)
                                {
                                    foreach (var p in plantillas)
                                    {
                                        List<Plantilla_repartos_desglose> pdessorted = db.Plantilla_repartos_desglose.Where(x => x.Fk_plantilla == p.Codigo).OrderBy(x => x.Porcentaje).ToList<Plantilla_repartos_desglose>();
                                        decimal[] importes = RepartosCalculo.CalcularImportes(lin.Importe_base.ToDecimal(), pdessorted.Select(x => (decimal)x.Porcentaje).ToList(), 2);
                                        for (int j = 0; j <= pdessorted.Count - 1; j++)
                                        {
                                            var rep = new Fac_compra_repartos();
                                            rep.id = Guid.NewGuid();
                                            rep.fk_codigo_reparto = pdessorted[j].Fk_reparto;
                                            rep.fk_linea = lin.Id;
                                            rep.importe = importes[j];
                                            rep.Porcentaje = (decimal)pdessorted[j].Porcentaje;
                                            rep.MarkAsAdded();
                                            lin.Fac_compra_repartos.Add(rep);

                                        }
                                        db.Fac_compra_lineas.ApplyChanges(lin);
                                    }
                                }

                            }

                        }
                    }
                }

                db.SaveChanges();
            }
            // Reached only when both halves finished without an exception, since this method has
            // no catch.
            retorno.Estado = true;
            return retorno;
        }

        /// <summary>
        /// Returns the state row of one document line, matched by document type, series, number and
        /// line number, or null when there is none.
        /// </summary>
        public V_DocLinEstados GetEstadoLineaDocumento(string serieTipoDoc, string serieDoc, long numeroDoc, short numeroLinDoc)
        {
            return db.V_DocLinEstados
                      .Where(x => x.Tipo_doc == serieTipoDoc 
                                && x.Serie == serieDoc 
                                && x.Numero == numeroDoc 
                                && x.Linea == numeroLinDoc)
                      .Select(x => x)
                      .FirstOrDefault<V_DocLinEstados>();
        }

        /// <summary>
        /// Finds the settlement template, with its lines loaded, for a section, a campaign and a
        /// person price-template code. A stored null code is compared as an empty string.
        /// </summary>
        public Liq_plantillas GetPlantillaLiqPorCodigoPlantSocio(DTOGetPlantillaLiqRend pc)
        {
            // Overwrites the code on the caller's DTO with the result of Funciones.NullOff before
            // the comparison, so the caller sees the changed value.
            pc.Codigo_plantilla_precios_persona = Funciones.NullOff(pc.Codigo_plantilla_precios_persona);
            return db.Liq_plantillas.Include("Liq_plantillas_lineas")
                .Where(x => x.Fk_seccion == pc.seccion
                    && x.Fk_campaña == pc.campaña
                    && (x.Codigo_plantilla_precios_persona == null ? "" : x.Codigo_plantilla_precios_persona) == pc.Codigo_plantilla_precios_persona)
                .FirstOrDefault();
        }
        /// <summary>
        /// Obtener Huellas del tipo indicado
        /// </summary>
        public IEnumerable<Huellas_dactilares> GetHuellasPorTipo(TipoHuella tipo)
        {
            // The enum is compared by its byte value. The list is materialised here, so the result
            // no longer depends on the context.
            return db.Huellas_dactilares.Where(x => x.Tipo == (byte)tipo).ToList<Huellas_dactilares>();
        }

        /// <summary>
        /// Closes every visit that entered on filtro.Fecha and still has no exit time, optionally
        /// only for one centre. The exit time is set to today at 00:00:00.
        /// </summary>
        public void CerrarVisitasDia(FiltroVisitas filtro)
        {
            IQueryable<Visita> visitas;
            // Assumes Fecha is at midnight. From 00:00:00 the window ends at 23:59:59 the same
            // day, and a later start time would push the end into the next day.
            DateTime fechaFi = filtro.Fecha.AddHours(23).AddMinutes(59).AddSeconds(59);
            visitas = db.Visitas
                            .Where(v => v.Fecha_entrada >= filtro.Fecha && v.Fecha_entrada <= fechaFi && v.Fecha_salida == null);

            // A null or zero centre means visits from every centre are closed.
            if (filtro.Centro != null && filtro.Centro != 0)
            {
                visitas = visitas.Where(x => x.Fk_centro == filtro.Centro);
            }
            foreach (Visita v in visitas)
            {
                // Sets the exit to the start of the current day, whatever day the visit was on.
                v.Fecha_salida = DateTime.Now.Date.AddHours(0).AddMinutes(0).AddSeconds(0);
                db.Visitas.ApplyChanges(v);
            }
            // Saves all the closed visits in one call, and anything else tracked by the shared
            // context too.
            db.SaveChanges();
        }

        /// <summary>
        /// Copies only the two observation fields from the view row onto the stored Safata with the
        /// same Codigo, then saves.
        /// </summary>
        public void UpdateComentariosSafata(V_Safata vSafata)
        {
            // First throws InvalidOperationException when no Safata has that code, so nothing is
            // saved in that case.
            Safata safata = db.Safatas.First(x => x.Codigo == vSafata.Codigo);
            safata.Observaciones = vSafata.Observaciones;
            safata.Observaciones_internas = vSafata.Observaciones_internas;
            db.Safatas.ApplyChanges(safata);
            db.SaveChanges();
        }

        /// <summary>
        /// Obtengo Listado de Operaciones pendientes abiertas y Procesadas
        /// </summary>
        public ObjGlobal OpOperacionesPendientes_GET_ALL()
        {
            // Loads the whole view with no filter and wraps the list in a new ObjGlobal.
            return new ObjGlobal(db.V_OpOperacionesPendientes.ToList());
        }

        /// <summary>
        /// Obtengo Listado de Operaciones pendientes de Operarios
        /// </summary>
        public ObjGlobal OpOperacionesOperariosPendientes_GET_ALL()
        {
            return new ObjGlobal(db.V_OpOperacionesOperariosPendientes.ToList());
        }

        /// <summary>
        /// Obtengo los operarios que pueden realizar cada operación
        /// </summary>
        public ObjGlobal OpOperacionesPermitidasOperario_GET_ALL()
        {
            return new ObjGlobal(db.Operarios_operaciones.ToList());
        }

        /// <summary>
        /// Obtener Consulta de Controles
        /// </summary>
        public ObjGlobal ConsultaCalidad(ConsultaPlantillasDTO dto)
        {
            // Builds a pivot of quality readings with one row per parameter and one column per
            // reading time, newest first. The query is assembled as dynamic SQL and run through
            // TornaDataSetConsulta.
            ObjGlobal retorno = new ObjGlobal();
            DataSet ds = new DataSet();
            try
            {
                string sql = "";
                string filtros = "";
                // Text filters refer to T-SQL variables, not inline values. The variables are
                // declared below from LiteralUnicodeSql, so each filter and its variable must be
                // added together.
                if (dto.Fk_plantilla.HasValue()) filtros += " AND Fk_plantilla=@Fk_plantilla";
                if (dto.Fk_almacen.HasValue()) filtros += @" AND  Fk_almacen=@Fk_almacen";
                if (dto.Fk_articulo.HasValue()) filtros += @" AND  Fk_articulo=@Fk_articulo";
                if (dto.Lote.HasValue()) filtros += @" AND  Lote=@Lote";
                // Date filters are inlined as literals and cut to the minute, matching the
                // minute-level column headings.
                if (dto.FechaDesde.EsFechaValida()) filtros += @" AND  fecha_hora>=" + Funciones.DTSqlServerHoraMin(dto.FechaDesde.ToDateTime());
                if (dto.FechaHasta.EsFechaValida()) filtros += @" AND  fecha_hora<=" + Funciones.DTSqlServerHoraMin(dto.FechaHasta.ToDateTime());


                // @cols collects the distinct minute timestamps as bracketed names, for example
                // [yyyy/MM/dd HH:mm], joined with commas. STUFF strips the leading comma. The
                // filters run once directly here and once inside @query, where the quotes of the
                // date literals are doubled because the text sits inside an N'...' string.
                sql = @"DECLARE @cols AS NVARCHAR(MAX),
                                    @query  AS NVARCHAR(MAX);
                                DECLARE @Fk_plantilla NVARCHAR(MAX) = " + LiteralUnicodeSql(dto.Fk_plantilla) + @";
                                DECLARE @Fk_almacen NVARCHAR(MAX) = " + LiteralUnicodeSql(dto.Fk_almacen) + @";
                                DECLARE @Fk_articulo NVARCHAR(MAX) = " + LiteralUnicodeSql(dto.Fk_articulo) + @";
                                DECLARE @Lote NVARCHAR(MAX) = " + LiteralUnicodeSql(dto.Lote) + @";

                                SET @cols = STUFF((SELECT  ',' + QUOTENAME(FORMAT(c.Fecha_hora,'yyyy/MM/dd HH:mm'))
                                            FROM V_CalidadLineas c WHERE 1=1 " + filtros
                                              + @" group by QUOTENAME(FORMAT(c.Fecha_hora,'yyyy/MM/dd HH:mm')) 
                                            order by QUOTENAME(FORMAT(c.Fecha_hora,'yyyy/MM/dd HH:mm')) desc
                                            FOR XML PATH(''), TYPE
                                            ).value('.', 'NVARCHAR(MAX)') 
                                        ,1,1,'') 

                                set @query = N'SELECT Fk_parametro,Desc_parametro,Desc_breve_unidad as Unidad, ' + @cols + N' from 
                                            (
                                                select Fk_parametro
                                                    , Desc_parametro,Desc_breve_unidad
					                                ,FORMAT(Fecha_hora,''yyyy/MM/dd HH:mm'') as fecha_hora
                                                    , ValorFormateado
                                                from V_CalidadLineas WHERE 1=1 " + filtros.Replace("'", "''") + @"
                                           ) x
                                            pivot 
                                            (
                                                 max(ValorFormateado)
                                                for fecha_hora in (' + @cols + N')
                                            ) p '
                                --select @cols
                                --			select @query
                                EXEC sp_executesql @query,
                                    N'@Fk_plantilla NVARCHAR(MAX), @Fk_almacen NVARCHAR(MAX), @Fk_articulo NVARCHAR(MAX), @Lote NVARCHAR(MAX)',
                                    @Fk_plantilla, @Fk_almacen, @Fk_articulo, @Lote";

                // The DataSet carries the pivot table with Fk_parametro, Desc_parametro, Unidad
                // and then one column per timestamp.
                ds = TornaDataSetConsulta(sql);
                retorno.Estado = true;
                retorno.Serializa<DataSet>(ds);
                return retorno;
            }
            catch (Exception ex)
            {
                // On failure the message holds the exception and, when present, the inner message
                // on a new line.
                retorno.Estado = false;
                retorno.Mensaje = ex.Message;
                retorno.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;
                retorno.AddException(ex);
                // The DataSet serialized on failure is the one created at the start, or whatever
                // TornaDataSetConsulta had returned before the error.
                retorno.Serializa<DataSet>(ds);
                return retorno;
            }

        }

        /// <summary>
        /// Turns a value into an N'...' Unicode literal with its single quotes doubled, so "a'b"
        /// becomes N'a''b'. A value without content becomes the keyword NULL, which leaves the
        /// matching variable null in ConsultaCalidad.
        /// </summary>
        private static string LiteralUnicodeSql(string valor)
        {
            return valor.HasValue() ? "N'" + valor.Replace("'", "''") + "'" : "NULL";
        }


    }
}
