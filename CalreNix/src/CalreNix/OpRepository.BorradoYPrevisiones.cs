/*
 * Removes production-order closures and whole orders, re-saves imported orders with their stock
 * movements, and builds daily and monthly production figures by article. BorrarCierre deletes one
 * closure with its movements and real component lots, recomputes the order's state and real
 * quantity, writes an audit entry and returns the reloaded order. Delete turns an ObjGlobal into
 * an Op for DeleteObjeto, which removes the order and its quality rows by series and number.
 * Op_GuardaMedianteImportacion calls DeleteObjeto inside its own TransactionScope, so both sets of
 * writes join one ambient transaction, then re-inserts the order and rebuilds movements for a
 * closure. Exceptions thrown inside each transaction are caught and reported through ObjGlobal's
 * Estado and Mensaje.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Globales;
using BelteFen;
using System.Text.Json;
using Mapster;
using System.Text.Json.Serialization;


namespace CalreNix
{
    public partial class OpRepository : Repository<Op>
    {
        /// <summary>
        /// Most rows are removed with direct SQL, and the state and quantity are written back with
        /// UPDATE statements. Nothing is committed unless every step reaches Complete; an exception
        /// leaves the scope incomplete, so disposing it rolls the work back.
        /// </summary>
        public ObjGlobal BorrarCierre(Guid idCierre)
        {
			ObjGlobal obj = new ObjGlobal();
            
            using (System.Transactions.TransactionScope transactionScope = new System.Transactions.TransactionScope())
            {
                try
                {
                    // If no closure has this id, ocBase is null and the next access to it throws,
                    // which the catch turns into a failed result.
                    var ocBase = db.Op_cierres.Include(nameof(Op_cierres.Op_componentes_lotes_real)).FirstOrDefault(x => x.Id == idCierre);

                    // The snapshot is taken before any delete so the audit entry keeps the removed
                    // state; Preserve lets the closure and its loaded lots serialize without
                    // failing on reference cycles.
                    var anterior = JsonSerializer.Serialize(ocBase, new JsonSerializerOptions
                    {
                        ReferenceHandler = ReferenceHandler.Preserve
                    });

                    // Op_cierres is loaded before the closure is deleted, so its count still
                    // includes the closure being removed.
                    var opBase = db.Ops.Include(nameof(Op.Op_cierres)).FirstOrDefault(x => x.Id == ocBase.Fk_op);
                    

                    // Subtracts the closure's quantity from the order's real quantity and never
                    // goes below zero: 10 and 4 give 6, while 3 and 5 give 0.
                    decimal cantidadReal = opBase.Cantidad_real.ToDecimal() - ocBase.Cantidad.ToDecimal() < 0
                                                ? 0
                                                : opBase.Cantidad_real.ToDecimal() - ocBase.Cantidad.ToDecimal();


                    // Rows that reference the closure by Fk_op_cierre or Fk_cierre are removed
                    // before the closure row itself.
                    db.ExecuteStoreCommand($"DELETE FROM Movimientos WHERE Fk_op_cierre='{idCierre}'");
                    db.ExecuteStoreCommand($"DELETE FROM Op_componentes_lotes_real WHERE Fk_cierre='{idCierre}'");
                    db.ExecuteStoreCommand($"DELETE FROM Op_cierres WHERE Id='{idCierre}'");
                    // This runs after the deletes in the same transaction, so it only finds
                    // movements from other documents that still use this lot of the article.
                    var existeMovimiento = db.V_Movimientos.Any(x =>  x.Lote== ocBase.Lote && x.Articulo== opBase.Fk_articulo) ;
                    // Null article and lot values become empty strings, and ISNULL makes a row
                    // with no label match an empty label.
                    if (!existeMovimiento)
                        db.ExecuteStoreCommand("DELETE FROM Lotes WHERE Fk_articulo={0} AND Lote={1} AND ISNULL(Lote_etiqueta,'')={2}", opBase.Fk_articulo ?? string.Empty, ocBase.Lote ?? string.Empty, ocBase.Lote_etiqueta.ToString());

                    db.SaveChanges();

                    // The count includes the deleted closure, so more than one means others
                    // remain. With 3 closures, 2 remain and the order becomes CerradaParcial; with
                    // only 1, it goes back to Lanzada.
                    if (opBase.Op_cierres.Count() > 1)
   						db.ExecuteStoreCommand($"UPDATE Op SET Estado={(byte)EstadoOpEnum.CerradaParcial} WHERE Id='{opBase.Id}'");
                    else
						db.ExecuteStoreCommand($"UPDATE Op SET Estado={(byte)EstadoOpEnum.Lanzada} WHERE Id='{opBase.Id}'");

					db.ExecuteStoreCommand($"UPDATE Op SET Cantidad_real={Funciones.DecimalSqlServer(cantidadReal)} WHERE Id='{opBase.Id}'");

                    // If the context still returns a lot for this article and lot number, it is
                    // marked deleted so the next SaveChanges removes it through the entity set as
                    // well.
                    if (!existeMovimiento)
                    {
                        var lote = db.Lotes.FirstOrDefault(x => x.Lote1 == ocBase.Lote && x.Fk_articulo == opBase.Fk_articulo);
                        if (lote != null)
                        {
                            lote.MarkAsDeleted();
                            db.Lotes.ApplyChanges(lote);
                        }
                    }

					db.SaveChanges();

                    dataManager.Auditoria_Insertar(DateTime.Now, variablesConexion.UsuarioApp, AuditoriaTipoProcesoEnum.Gestion, TipoObjeto.Op_cierres.ToString(), AuditoriaTipoAccion.BorradoObjeto, $"Eliminar cierre id:{ocBase.Id} de OP {opBase.Fk_serie}-{opBase.Numero}", "", anterior, null, null, null, null);

					// Reloaded by series and number because the SQL updates above bypass the
					// entity already held in opBase.
					opBase = OP_GetBySerieNumero(opBase.Fk_serie, opBase.Numero);
					var ope = new V_OpRepository(db, variablesConexion).GetById(opBase.Id);

					// The reloaded order and its V_OpRepository row both go back to the caller, in
					// the main and the auxiliary payload.
					obj.Serializa(opBase);
					obj.SerializaAux(ope);
					transactionScope.Complete();
					obj.Estado = true;
					obj.Mensaje = "Cierre eliminado correctamente";
					return obj;
				}
				catch (Exception ex)
				{
                    // The inner exception's message is appended after a carriage return so that a
                    // database error message is kept.
                    string mensaje = ex.Message + ((ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty);
					// A failure on this foreign key is replaced by a readable message saying the
					// order has time punches recorded.
					if (mensaje.Contains(@"FK_Marcajes_Op_operaciones_registro"))
                    {
						mensaje = "Hay marcajes realizados sobre la OP. No se puede eliminar.";
                    }

					obj.Estado = false;
					obj.Mensaje = mensaje;
					obj.AddException(ex);
					return obj;
				}
            }
        }

        public override ObjGlobal Delete(ObjGlobal obj)
		{
			Op Entity = obj.DeSerializa<Op>();
			return DeleteObjeto(Entity);
		}


		/// <summary>
		/// Rows are matched by series and number, not by Id, and passed as parameters; null series
		/// becomes an empty string.
		/// </summary>
		public ObjGlobal DeleteObjeto(Op obj)
		{
			ObjGlobal objret = new ObjGlobal();
			using (System.Transactions.TransactionScope transactionScope = new System.Transactions.TransactionScope())
			{
				try
				{	
                    db.ExecuteStoreCommand("DELETE FROM Op WHERE Fk_serie={0} AND numero={1}", obj.Fk_serie ?? string.Empty, obj.Numero);

                    // Quality records for the order are found through document type 'OP' together
                    // with the order's series and number.
                    db.ExecuteStoreCommand("DELETE FROM Calidad WHERE SerieTipoDoc='OP' AND SerieTipoMov={0} AND NumeroMov={1}", obj.Fk_serie ?? string.Empty, obj.Numero);

					// The audit snapshot is taken from an OpDto built with Mapster rather than
					// from the entity graph itself.
					var dto = obj.Adapt<OpDto>();
					var anterior = JsonSerializer.Serialize(dto, new JsonSerializerOptions { ReferenceHandler = ReferenceHandler.Preserve });
					dataManager.Auditoria_Insertar(DateTime.Now, variablesConexion.UsuarioApp, AuditoriaTipoProcesoEnum.Gestion, TipoObjeto.Op.ToString(), AuditoriaTipoAccion.BorradoObjeto, $"Eliminar OP {obj.Fk_serie}-{obj.Numero}", "", anterior, null, null, null, null);

					db.SaveChanges();

					transactionScope.Complete();

					objret.Estado = true;
					objret.Mensaje = "Op eliminada correctamente";

					objret.Serializa(obj);
					return objret;
				}
				catch (Exception ex)
				{
					string mensaje = ex.Message + ((ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty);
					if (mensaje.Contains(@"FK_Marcajes_Op_operaciones_registro"))
                    {
						mensaje = "Hay marcajes realizados sobre la OP. No se puede eliminar.";
                    }

					objret.Estado = false;
					objret.Mensaje = mensaje;
					objret.AddException(ex);
					// The failed result still carries the order so the caller can show what was
					// being deleted.
					objret.Serializa(obj);
					return objret;
				}
			}
		}
        
        /// <summary>
        /// The warehouse check runs before any transaction; a non-null result from
        /// RechazoAlmacenesOp is returned as is and nothing is written.
        /// </summary>
        public ObjGlobal Op_GuardaMedianteImportacion(Op obj)
        {
			//comprobamos almacenes

			var ResultadoErrorAlmacen = RechazoAlmacenesOp(ErroresAlmacenesOp(db, obj.Fk_centro,obj.Fk_almacen,
						obj.Op_componentes_lotes, obj.Op_componentes_lotes_real), obj);
			if(ResultadoErrorAlmacen != null)
				return ResultadoErrorAlmacen;



			ObjGlobal objret = new ObjGlobal();
            using (System.Transactions.TransactionScope transactionScope = new System.Transactions.TransactionScope())
            {
                try
                {
                    // Existing rows for this series and number are removed first, so ApplyChanges
                    // then stores the incoming graph in their place.
                    DeleteObjeto(obj);

                    db.Ops.ApplyChanges(obj);
                    db.SaveChanges();

                    // Only the first closure found for the order is used; with several, the query
                    // sets no order for which one it is.
                    var cierre = db.Op_cierres.FirstOrDefault(x => x.Fk_op == obj.Id );
                    if (cierre != null)
                    {
                        ObservableCollection<Op_componentes_lotes_real> lotesReales = obj.Op_componentes_lotes_real.ToObservableCollection();

						var mDevoluciones = db.Movimientos.Where(x => x.SerieTipoDoc == "OP" && x.Tipo_movimiento == obj.Fk_serie && x.Movimiento1 == obj.Numero).OrderByDescending(x => x.Linea).FirstOrDefault();                      
                        int linea = 0;
                        if (mDevoluciones != null)
                            linea = mDevoluciones.Linea.ToInt();

                        Movimiento mov = new Movimiento();

                        // An entry ("E") of the finished article is written only for a non-zero
                        // closure quantity, with the closure's lot, label and price.
                        if (cierre.Cantidad != 0)
                        {
                            mov.Id = System.Guid.NewGuid();
                            mov.E_S_N = "E";
                            mov.Fecha_hora = cierre.Fecha;
                            mov.Fecha_hora_real = DateTime.Now;
                            mov.SerieTipoDoc = "OP";
                            mov.Tipo_movimiento = obj.Fk_serie;
                            mov.Movimiento1 = obj.Numero;
                            mov.Precio = cierre.Precio;
                            linea++;
                            mov.Linea = linea;
                            mov.Articulo = obj.Fk_articulo;
                            mov.Almacen = obj.Fk_almacen;
                            mov.Lote = cierre.Lote;
                            mov.Lote_etiqueta = cierre.Lote_etiqueta;
                            mov.No_inventariable = false;
                            mov.Bultos = 0;
                            mov.Cantidad = cierre.Cantidad;
                            mov.Fk_centro = obj.Fk_centro;
                            mov.Fk_op_cierre = cierre.Id;
                            db.Movimientos.ApplyChanges(mov);
                        }

                        // Each real component lot with a non-zero quantity becomes an output ("S")
                        // movement. Every movement carries the closure's Id, which is what
                        // BorrarCierre later deletes by.
                        foreach (var lr in lotesReales)
                        {
                            if (lr.Cantidad != 0)
                            {
                                mov = new Movimiento();
                                mov.Id = System.Guid.NewGuid();
                                mov.E_S_N = "S";
                                mov.Fecha_hora = cierre.Fecha;
                                mov.Fecha_hora_real = DateTime.Now;
                                mov.SerieTipoDoc = "OP";
                                mov.Tipo_movimiento = obj.Fk_serie;
                                mov.Movimiento1 = obj.Numero;
                                mov.Precio = lr.Precio;
                                linea++;
                                mov.Linea = linea;
                                mov.Articulo = lr.Fk_articulo_componente;
                                mov.Almacen = lr.Fk_almacen;
                                mov.Lote = lr.Lote;
                                mov.No_inventariable = false;
                                mov.Bultos = 0;
                                mov.Cantidad = lr.Cantidad;
                                mov.Fk_centro = obj.Fk_centro;
                                mov.Fk_op_cierre = cierre.Id;
                                db.Movimientos.ApplyChanges(mov);
                            }
                        }

                        // The lot's data is updated from the closure's lot, label, vintage and
                        // date plus the order's expiry date.
                        LoteRepository lr1 = new LoteRepository(db, dataManager.Variables);
                        lr1.UpdateDatosByClaves(obj.Fk_articulo, cierre.Lote, cierre.Lote_etiqueta, cierre.Añada, obj.Fecha_caducidad,cierre.Fecha,true);
                        db.SaveChanges();
                        
                    }

                    transactionScope.Complete();
                    objret.Estado = true;
                    objret.Mensaje = "Actualizado correctamente";
                    objret.Serializa(obj);
                    return objret;
                }
                catch (Exception ex)
                {
                    objret.Estado = false;
                    objret.Mensaje = ex.Message;
                    objret.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;
                    objret.AddException(ex);
                    objret.Serializa(obj);
                    return objret;
                }
            }
        }

        /// <summary>
        /// Takes open orders (no Fecha_fin) that start in the window from fecha up to one month
        /// later, so 15 March covers up to, not including, 15 April. Their quantities are summed
        /// per article and calendar day.
        /// </summary>
        private List<ProduccionesPrevistasArticulo> GetPrevisionesByFecha(Entities db,DateTime fecha) 
        {
			DateTime finMes = fecha.AddMonths(1);
			return db.Ops.Where(x => x.Fecha_fin == null && x.Fecha_inicio != null && x.Fecha_inicio >= fecha && x.Fecha_inicio < finMes)
                .Select(x => new { Cantidad = x.Cantidad, Fk_articulo = x.Fk_articulo, Year = x.Fecha_inicio.Value.Year, Month = x.Fecha_inicio.Value.Month, Day = x.Fecha_inicio.Value.Day })
                .GroupBy(x => new { x.Fk_articulo, x.Year, x.Month, x.Day }).Select(x => new ProduccionesPrevistasArticulo
                {
                    Fk_articulo = x.Key.Fk_articulo,
                    Cantidad = x.Sum(y => y.Cantidad),
                    Year = x.Key.Year,
                    Month = x.Key.Month,
                    Day = x.Key.Day
                }).ToList();
        }

        /// <summary>
        /// Adds an entry with no quantity set for each day from fecha's date up to one month later
        /// on which an article has no entry, changing the list in place. Days match on month and
        /// day only, not year; from 1 February an article with one entry gains 27 or 28 more.
        /// </summary>
        private void SetAllMonthPrevisionByArticle(DateTime fecha, List<ProduccionesPrevistasArticulo> list) 
        {    
			List<ProduccionesPrevistasArticulo> list_nuevos = new List<ProduccionesPrevistasArticulo>();

			foreach (string codigoArticulo in list.Select(x => x.Fk_articulo).Distinct().ToList())
            {
                DateTime fechaIni = fecha.Date;
                while (fechaIni <fecha.AddMonths(1))
                {
                    if (!list.Any(x => x.Month == fechaIni.Month && x.Day == fechaIni.Day && x.Fk_articulo == codigoArticulo))
                        list_nuevos.Add(new ProduccionesPrevistasArticulo { Fk_articulo = codigoArticulo, Year = fechaIni.Year, Month = fechaIni.Month, Day = fechaIni.Day });
                    fechaIni = fechaIni.AddDays(1);
                }
            }

            // New entries are kept apart until the loops end, so the checks only see the original
            // entries.
            if (list_nuevos.Any())
                list.AddRange(list_nuevos);
        }

        /// <summary>
        /// Rows of the requested year are the ones returned and changed by the three helpers in
        /// this order; the year before is only read when passed in, and SetTAM receives every row
        /// from GetListProduccionesMesTotal.
        /// </summary>
        public List<ProduccionesMesArticulo> Op_GetProduccionesMesArticulo(int year) 
        {
            var listInfo = GetListProduccionesMesTotal(db, year);
            var listMenorYear = listInfo.Where(x => x.Year == year).ToList();
            IEnumerable<ProduccionesMesArticulo> listOp_up_anterior = listInfo.Where(x => x.Year == year -1);
            //actualizo cantidad real del año anterior
            SetPreviousQuantities(year, listMenorYear, listOp_up_anterior);
            //rellenar todos los meses por articulo
            SetAllMonthsByArticle(year, listMenorYear);            
			//añadir tam
			SetTAM(listInfo, listMenorYear);

			return listMenorYear;
        }
    }


}
