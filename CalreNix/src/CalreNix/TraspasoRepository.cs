/*
 * Reads, pages, saves, deletes and checks transfer documents ("TC"), each keyed by series and
 * number and holding a set of lines. Most queries run on a lazily built Entities context from the
 * connection string; GetById alone uses the base class's ObjectSet. The ObjGlobal overloads unpack
 * the entity, call the typed overload, and return the result, the state flag, any messages and
 * exceptions packed back into an ObjGlobal. Update and DeleteObjeto take the document's stock
 * movements before changing anything, work inside a TransactionScope, and then pass the old
 * movements to SaldoLotesDatos so it can check lot balances.
 */
using BelteFen;
using Globales;
using Mapster;
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Transactions;

namespace CalreNix
{
    public class TraspasoRepository : Repository<Traspaso>
    {
        /// <summary>
        /// Replaced by the constructor argument. The connection string for db and the user name
        /// written on create and on audit both come from here.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();

        /// <summary>
        /// Overwritten on every read of dataManager, so a value set here or through the setter does
        /// not last past the next read.
        /// </summary>
        public DataManager _dataManager;
        private Entities _db;
        /// <summary>
        /// The context goes only to the base class. The db property builds its own Entities from
        /// variablesConexion, so ObjectSet and db are separate contexts.
        /// </summary>
        public TraspasoRepository(ObjectContext context, VariablesServicio aux) : base(context)
        {
            this.variablesConexion = aux;
        }

        /// <summary>
        /// Created on first read from variablesConexion.CadenaConexio and reused after that.
        /// Assigning null makes the next read build a new context.
        /// </summary>
        public Entities db
        {
            get
            {
                if (_db == null)
                {
                    return _db = new Entities(variablesConexion.CadenaConexio);
                }
                else
                {
                    return _db;
                }
            }
            set
            {
                _db = value;
            }
        }

        /// <summary>
        /// Each read builds a new DataManager from variablesConexion and stores it in _dataManager.
        /// Callers that read it twice get two different instances.
        /// </summary>
        public DataManager dataManager
        {
            get
            {
                return this._dataManager = new DataManager(this.variablesConexion);
            }
            set { this._dataManager = value; }
        }


        /// <summary>
        /// Goes through the base ObjectSet, not db, so the entity is tracked by the context passed
        /// to the constructor.
        /// </summary>
        public Traspaso GetById(Guid Id)
        {
            return this.ObjectSet.SingleOrDefault(e => e.Id == Id);
        }

        /// <summary>
        /// Used by Update to see whether a new document's series and number are already taken.
        /// </summary>
        public bool Existe(string Serie, long Numero)
        {
            return this.db.Traspasos.Any(e => e.Fk_serie == Serie && e.Numero == Numero);
        }

        public bool Existe(Guid Id)
        {
            return this.db.Traspasos.SingleOrDefault(e => e.Id == Id) != null;
        }

        /// <summary>
        /// Loads the lines, both centre navigations (Centro and Centro1) and Persona in one query.
        /// SingleOrDefault returns null when no match is found.
        /// </summary>
        public Traspaso GetByIdIncludes(Guid Id)
        {
            return this.db.Traspasos.Include("Traspasos_lineas").Include("Centro").Include("Centro1").Include("Persona").SingleOrDefault(e => e.Id == Id);
        }

        /// <summary>
        /// Returns the highest number in the series plus one: for numbers 1, 2 and 7 it gives 8. A
        /// blank series gives 1 without touching the database.
        /// </summary>
        public long GetNumeroLibreReal(string serie)
        {
            if (!string.IsNullOrWhiteSpace(serie))
                return this.db.Traspasos.Where(x => x.Fk_serie == serie).Max(x => x.Numero) + 1;
            else
                return 1;
        }

        /// <summary>
        /// Counts the rows with the same filters as GetPagFiltrado, but without its three-month
        /// window. Date filters are written as text in SQL Server style 103 (day/month/year), so
        /// the ToString output of the bounds has to use that order.
        /// </summary>
        public override int GetNumRegistrosFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                var time = new TimeSpan(23, 59, 59);
                object[] parametros = new object[0];
                // "1=1" lets every filter below be added as " AND ...", whichever ones are
                // present.
                string sql = "SELECT COUNT(Numero) as cuenta FROM Traspasos WHERE 1=1";
                if (filtro.FechaInicio.IsDate())
                {
                    sql = sql + " AND Fecha>=convert(datetime, '" + filtro.FechaInicio.FechaConHoraMinima().ToString() + "', 103)";
                }
                if (filtro.FechaFin.IsDate())
                {
                    sql = sql + " AND Fecha<=convert(datetime, '" + filtro.FechaFin.FechaConHoraMaxima().ToString() + "', 103)";
                }
                if (filtro.Centro != null)
                {
                    sql = sql + " AND Fk_centro_origen=" + filtro.Centro.ToString();
                }
                if (!string.IsNullOrWhiteSpace(filtro.SerieTraspaso))
                {
                    // The series is the only value passed as a store parameter. {0} matches the
                    // single element placed in parametros, and when there is no series the array
                    // stays empty and no placeholder is written.
                    sql = sql + " AND Fk_serie={0}";
                    parametros = new object[] { filtro.SerieTraspaso };
                }
                return this.db.ExecuteStoreQuery<int>(sql, parametros).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Returns one page of documents, newest first, limited to a three-month window. The
        /// window's end comes from the previous page's last date, or else from the latest stored
        /// date.
        /// </summary>
        public override ObjGlobal GetPagFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                DateTime fechaInicialCorte = System.Data.SqlTypes.SqlDateTime.MinValue.Value;
                DateTime fechafinalCorte = System.Data.SqlTypes.SqlDateTime.MinValue.Value;
                // When the client sends the date of the last page shown, the new window ends the
                // day before it, so the next call moves back in time. A last date on the 15th
                // gives an end on the 14th and a start three months before that.
                if (filtro.FechaUltimaPagina.IsDate())
                {
                    fechafinalCorte = filtro.FechaUltimaPagina.ToDateTime().AddDays(-1);
                }
                else
                {
                    // With no previous page, the end is the latest stored Fecha not after FechaFin
                    // at its maximum time, or the latest Fecha overall. An empty table falls back
                    // to DateTime.Now.
                    DateTime? fechaAux = filtro.FechaFin.FechaConHoraMaxima().ToDateTimeNullable();
                    if (filtro.FechaFin.IsDate())
                    {
                        fechafinalCorte = this.db.Traspasos.Select(x => x.Fecha).Where(fecha => fecha <= fechaAux).Max(x => x) ?? DateTime.Now;
                    }
                    else
                    {
                        fechafinalCorte = this.db.Traspasos.Select(x => x.Fecha).Max(x => x) ?? DateTime.Now;
                    }
                }
                // Keeps the window end from going past the requested end date.
                if (filtro.FechaFin.IsDate() && fechafinalCorte > filtro.FechaFin)
                {
                    fechafinalCorte = filtro.FechaFin.ToDateTime();
                }
                // Moves the start back three months only when that stays above
                // SqlDateTime.MinValue. Otherwise the start stays at that minimum, which SQL
                // Server's datetime can store.
                if (fechafinalCorte > System.Data.SqlTypes.SqlDateTime.MinValue.Value.AddMonths(3))
                {
                    fechaInicialCorte = fechafinalCorte.AddMonths(-3);
                }
                object[] parametros = new object[0];
                string sql = "SELECT * " + " FROM Traspasos WHERE 1=1";
                if (filtro.FechaInicio.IsDate())
                {
                    sql = sql + " AND Fecha>=convert(datetime, '" + filtro.FechaInicio.FechaConHoraMinima().ToString() + "', 103)";
                }
                if (filtro.FechaFin.IsDate())
                {
                    sql = sql + " AND Fecha<=convert(datetime, '" + filtro.FechaFin.FechaConHoraMaxima().ToString() + "', 103)";
                }
                if (filtro.Centro != null)
                {
                    sql = sql + " AND Fk_centro_origen=" + filtro.Centro.ToString();
                }
                if (!string.IsNullOrWhiteSpace(filtro.SerieTraspaso))
                {
                    sql = sql + " AND Fk_serie={0}";
                    parametros = new object[] { filtro.SerieTraspaso };
                }

                // The window bounds are stretched to the maximum and minimum time of their days,
                // so both boundary days are included.
                sql = sql + " AND Fecha <= convert(datetime, '" + fechafinalCorte.FechaConHoraMaxima().ToString() + "', 103) AND Fecha>=convert(datetime, '" + fechaInicialCorte.FechaConHoraMinima().ToString() + "', 103)";

                // The ORDER BY gives a stable order when several documents share a date.
                sql = sql + " ORDER BY Fecha DESC,Fk_serie DESC,Numero DESC";
                ObjectResult<Traspaso> result = this.db.ExecuteStoreQuery<Traspaso>(sql, parametros);
                ObjGlobal obj = new ObjGlobal();
                obj.Serializa(result.ToList());
                return obj;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public override ObjGlobal Update(ObjGlobal aux)
        {
            Traspaso obj = aux.DeSerializa<Traspaso>();
            return this.Update(obj);
        }
        /// <summary>
        /// Saves a new or changed document. It returns an ObjGlobal with Estado and Mensaje set
        /// instead of throwing, and it always serializes the object passed in.
        /// </summary>
        public ObjGlobal Update(Traspaso obj)
        {
            ObjGlobal result = new ObjGlobal();

            // Movements already saved for this document are read before any change, for the
            // balance check after saving. A new document has none, so an empty list is used and
            // that check is skipped.
            var movimientosOriginales = obj.ChangeTracker.State == ObjectState.Added ? new List<BelteFen.MovimientoSaldoDto>() : SaldoLotesDatos.MovimientosDocumento(this.db, "TC", obj.Fk_serie, obj.Numero);

            using (TransactionScope oTransaccion = new TransactionScope())
            {
                try
                {
                    // A new document whose series and number are taken gets the next free number
                    // for the series. The number the client sent can therefore change, and the
                    // returned object carries the final one.
                    if (obj.ChangeTracker.State == ObjectState.Added)
                    {
                        if (this.Existe(obj.Fk_serie, obj.Numero))
                        {
                            obj.Numero = this.GetNumeroLibreReal(obj.Fk_serie);
                        }
                        obj.Usuario_creacion = this.variablesConexion.UsuarioApp;
                        obj.Fecha_creacion = DateTime.Now;
                    }

                    // ApplyChanges reads the entity's ChangeTracker state (added, modified,
                    // deleted) to decide what SaveChanges writes. This save has to come before
                    // movements are built from the document.
                    this.db.Traspasos.ApplyChanges(obj);
                    this.db.SaveChanges();
                    result.Estado = true;

                    // Movements are generated only when EstadoNuevo is 2. MovimientoRepository is
                    // given this same db, so its work runs in the open transaction.
                    if (obj.EstadoNuevo == 2)
                    {
                        MovimientoRepository movimientorepo = new MovimientoRepository(this.db, this.dataManager.Variables);
                        movimientorepo.GeneraMovimientosTraspaso(db, obj);
                    }

                    // For each line that moves stock into a different lot, the destination lot for
                    // the same article is created if it is missing. A missing destination lot
                    // copies its attributes from the source lot, with Fecha_lote set to now.
                    // Rendimiento is copied even onto an existing destination lot. Lines whose
                    // source lot is not found are skipped.
                    foreach (var t in obj.Traspasos_lineas.Where(x => x.Fk_lote != x.Lote_destino).ToList())
                    {
                        var l = this.db.Lotes.FirstOrDefault(x => x.Fk_articulo == t.Fk_articulo && x.Lote1 == t.Fk_lote);
                        var ld = this.db.Lotes.FirstOrDefault(x => x.Fk_articulo == t.Fk_articulo && x.Lote1 == t.Lote_destino);

                        if (l != null)
                        {
                            if (ld == null)
                            {
                                ld = new Lote();
                                ld.Id = Guid.NewGuid();
                                ld.Fk_articulo = t.Fk_articulo;
                                ld.Lote1 = t.Lote_destino;
                                ld.Lote_etiqueta = t.Lote_etiqueta;
                                ld.Añada = l.Añada;
                                ld.Grado = l.Grado;
                                ld.Grado_oficial = l.Grado_oficial;
                                ld.Lote_granel = l.Lote_granel;
                                ld.Fecha_lote = DateTime.Now;
                                ld.Fecha_caducidad = l.Fecha_caducidad;
                                ld.Fecha_consumo_preferente = l.Fecha_consumo_preferente;
                                ld.Tipo_lote = l.Tipo_lote;
                            }

                            ld.Rendimiento = l.Rendimiento;

                            this.db.Lotes.ApplyChanges(ld);
                        }
                    }

                    // The second save writes the lot changes.
                    this.db.SaveChanges();

                    // Compares the balances before and after the save only for documents that
                    // already had movements. Any exception raised here lands in the catch and the
                    // transaction is not completed.
                    if (movimientosOriginales.Count > 0)
                    {
                        SaldoLotesDatos.ComprobarTrasGuardar(this.db, this.dataManager, "TC", obj.Fk_serie, obj.Numero, movimientosOriginales);
                    }

                    // Only this call commits. If it is not reached, disposing the scope rolls back
                    // both saves and any generated movements.
                    oTransaccion.Complete();

                    result.Mensaje = "Actualizado correctamente";
                    result.Serializa(obj);
                    return result;
                }
                catch (Exception ex)
                {
                    // Disposing the scope without Complete rolls the transaction back before the
                    // error result is built.
                    oTransaccion.Dispose();
                    result.Estado = false;
                    result.Mensaje = ex.Message;
                    // Adds the inner exception's message on a new line, so the cause from the
                    // provider appears alongside the outer message.
                    result.Mensaje += ((ex.InnerException != null && ex.InnerException.Message != null) ? ('\r' + ex.InnerException.Message) : string.Empty);
                    result.AddException(ex);
                    result.Serializa(obj);
                    return result;
                }
            }
        }
        public override ObjGlobal Delete(ObjGlobal obj)
        {
            Traspaso objDelete = obj.DeSerializa<Traspaso>();
            return this.DeleteObjeto(objDelete);
        }
        /// <summary>
        /// Deletes a document after two checks, neither of which touches data. If either check
        /// fails, errors are returned with Estado false and nothing is deleted.
        /// </summary>
        public ObjGlobal DeleteObjeto(Traspaso obj)
        {
            ObjGlobal result = new ObjGlobal();

            // For a document in state 2, every line is checked for whether its lot was used after
            // the arrival date. The check uses the destination centre, the line's Fk_almacen, the
            // article and the lot, and each used lot adds one error.
            if (obj.Estado == 2)
            {
                foreach (var l in obj.Traspasos_lineas)
                {
                    if ((dataManager.ElLoteSeHaUtilizado(l.Traspaso.Fk_centro_destino, l.Fk_almacen, l.Fk_articulo, l.Fk_lote, l.Traspaso.Fecha_llegada.ToDateTime())))
                    {
                        result.LiteralList.AddError($"El lote {l.Fk_lote} del artículo {l.Fk_articulo} ya se ha utilizado con posterioridad");
                    }
                }
                if (result.LiteralList.HasErrors())
                {
                    result.Estado = false;

                    return result;
                }
            }

            // The document's current movements are compared with an empty list of new movements.
            // This checks what removing all of them would do to the lot balances.
            var movimientosOriginales = SaldoLotesDatos.MovimientosDocumento(this.db, "TC", obj.Fk_serie, obj.Numero);
            var errores = SaldoLotesDatos.ErroresBlindaje(this.db, dataManager, "TC", obj.Fk_serie, obj.Numero, movimientosOriginales, new List<BelteFen.MovimientoSaldoDto>());

            foreach (var l in errores) result.LiteralList.AddError(l);
            if (result.LiteralList.HasErrors())
            {
                result.Estado = false;
                result.Mensaje = string.Join("\r", result.LiteralList.Select(l => l.LiteralMessage));
                return result;
            }

            using (TransactionScope oTransaccion = new TransactionScope())
            {
                try
                {
                    // Raw store commands bypass the context's change tracking. The document's
                    // series is matched against Tipo_movimiento and its number against movimiento,
                    // next to SerieTipoDoc 'TC'. Movements are removed before the header row.
                    this.db.ExecuteStoreCommand("DELETE FROM movimientos WHERE SerieTipoDoc='TC' AND  Tipo_movimiento={0}  AND movimiento={1}", obj.Fk_serie, obj.Numero);
                    this.db.ExecuteStoreCommand("DELETE FROM Traspasos WHERE fk_serie={0}  AND Numero={1}", obj.Fk_serie, obj.Numero);

                    // The deleted document is mapped to TraspasosDto and serialized with
                    // ReferenceHandler.Preserve. Shared or cyclic references are written as
                    // $id/$ref instead of failing. The JSON is stored in the audit entry.
                    var object_json = JsonSerializer.Serialize(obj.Adapt<TraspasosDto>(), new JsonSerializerOptions { ReferenceHandler = ReferenceHandler.Preserve });
                    this.dataManager.Auditoria_Insertar(DateTime.Now, this.variablesConexion.UsuarioApp, AuditoriaTipoProcesoEnum.API, TipoObjeto.Traspaso.ToString(), AuditoriaTipoAccion.Borrar, $"Eliminar traspaso {obj.Fk_serie} - {obj.Numero}", "", object_json);

                    this.db.SaveChanges();
                    // Commits the deletes and the audit entry together. On an exception Complete
                    // is skipped, and leaving the using block rolls the work back.
                    oTransaccion.Complete();
                    result.Estado = true;
                    result.Mensaje = "Traspaso eliminado correctamente";
                    result.Serializa(obj);
                    return result;
                }
                catch (Exception ex)
                {
                    result.Estado = false;
                    result.Mensaje = ex.Message;
                    result.Mensaje += ((ex.InnerException != null && ex.InnerException.Message != null) ? ('\r' + ex.InnerException.Message) : string.Empty);
                    result.AddException(ex);
                    result.Serializa(obj);
                    return result;
                }
            }
        }
        /// <summary>
        /// Looks a document up by series and number when both are given (non-empty series, number
        /// above zero), otherwise by Id. The lines and both centres are loaded, but not Persona.
        /// </summary>
        public override ObjGlobal GetByIdIncludesPersonalizadoGlobal(ObjGlobal obj)
        {
            Traspaso auxObj = obj.DeSerializa<Traspaso>();
            long aux_auxNumero;
            string aux_auxFkSerie;
            Traspaso aux;
            if (auxObj.Fk_serie.HasValue() && (auxObj.Numero > 0))
            {
                // Copies go into locals so the query compares against plain values, not members of
                // the deserialized object.
                aux_auxNumero = auxObj.Numero;
                aux_auxFkSerie = auxObj.Fk_serie;
                aux = this.db.Traspasos.Include("Traspasos_lineas").Include("Centro").Include("Centro1").SingleOrDefault(e => (e.Fk_serie == aux_auxFkSerie) && (e.Numero == aux_auxNumero));
            }
            else
            {
                Guid aux_auxId = auxObj.Id;
                aux = this.db.Traspasos.Include("Traspasos_lineas").Include("Centro").Include("Centro1").SingleOrDefault(e => e.Id == aux_auxId);
            }
            ObjGlobal result = new ObjGlobal();
            if (aux != null)
            {
                result.Estado = true;
                result.Serializa(aux);
                return result;
            }
            else
            {
                // A document that is not found returns Estado false with no message.
                result.Estado = false;
                return result;
            }
        }
        public override ObjGlobal ValidaObjeto(ObjGlobal obj)
        {
            Traspaso oraux = obj.DeSerializa<Traspaso>();
            return this.ValidaObjeto(oraux);
        }
        /// <summary>
        /// Runs every check and collects all errors instead of stopping at the first. Estado starts
        /// true and is set false at the end when any error was added.
        /// </summary>
        public ObjGlobal ValidaObjeto(Traspaso obj)
        {
            ObjGlobal result = new ObjGlobal();
            result.Estado = true;

            if (!Funciones.IsDate(obj.Fecha))
            {
                result.LiteralList.AddError("Indique una fecha de Traspaso");
            }
            if (string.IsNullOrEmpty(obj.Fk_serie))
            {
                result.LiteralList.AddError("Indique una serie");
            }
            if (obj.Fk_centro_origen == 0)
            {
                result.LiteralList.AddError("Indique un centro origen");
            }
            if (obj.Fk_centro_destino == 0)
            {
                result.LiteralList.AddError("Indique un centro destino");
            }
            if (obj.Numero <= 0)
            {
                result.LiteralList.AddError("Indique un Numero mayor que 0");
            }
            // The departure date is checked only in state 1 and the arrival date only in state 2.
            // Both comparisons go through ToDateTimeHora0, so only the day part of each date is
            // compared.
            if (obj.Estado == 1)
            {
                if (obj.Fecha_salida != null)
                {
                    if (obj.Fecha_salida.ToDateTime().ToDateTimeHora0() < obj.Fecha.ToDateTime().ToDateTimeHora0())
                    {
                        result.LiteralList.AddError("La fecha de salida no puede ser anterior a la propuesta");
                    }
                }
            }
            if (obj.Estado == 2)
            {
                if (obj.Fecha_llegada != null)
                {
                    if (obj.Fecha_llegada.ToDateTime().ToDateTimeHora0() < obj.Fecha_salida.ToDateTime().ToDateTimeHora0())
                    {
                        result.LiteralList.AddError("La fecha de llegada no puede ser anterior a la de salida");
                    }
                }
            }
            if (obj.Traspasos_lineas.Count == 0)
            {
                result.LiteralList.AddError("El traspaso debe tener al menos una línea");
            }


            //Validaciones comunes para todos los documentos
            var fechaCerrado = this.db.Traspasos.FirstOrDefault(x => x.Fk_serie == obj.Fk_serie && x.Numero == obj.Numero)?.Fecha_llegada;
            var fechaCerradoExcepciones = this.dataManager.ValidaFechaCierreInventario(fechaCerrado, obj.Fecha_llegada);
            if (!fechaCerradoExcepciones.Estado)
            {
                result.Estado = false;
                result.LiteralList.AddList(fechaCerradoExcepciones.LiteralList);
            };

            // Lines without a lot are rejected only when the new state is 1 or 2.
            if (obj.EstadoNuevo == 1 || obj.EstadoNuevo == 2)
            {
                if (obj.Traspasos_lineas.Any(x => x.Fk_lote.IsNullOrEmptyOrWhiteSpace()))
                    result.LiteralList.AddError("Hay lineas sin lote asignado.");
            }

            // Origin and destination warehouse codes are merged, blanks are dropped and duplicates
            // removed, so each blocked warehouse is reported once.
            var almacenesTraspaso = obj.Traspasos_lineas.Select(x => x.Fk_almacen).Union(obj.Traspasos_lineas.Select(x => x.Fk_almacen_destino)).Where(x => !x.IsNullOrEmptyOrWhiteSpace()).Distinct().ToList();
            if (almacenesTraspaso.Any())
            {
                var almacenesBloqueados = this.db.Almacenes.Where(x => almacenesTraspaso.Contains(x.Codigo) && x.Bloqueado == true);
                foreach (var almacen in almacenesBloqueados.Select(x => new { x.Codigo, x.Descripcion }).ToList())
                {
                    result.LiteralList.AddError($"El almacén {almacen.Codigo} - {almacen.Descripcion} está BLOQUEADO.");
                }
            }

            // Lines with a warehouse and a lot are grouped by article, warehouse and lot, and
            // their quantities summed. Two lines of 5 and 3 for the same key give one item of 8.
            // Groups whose total is zero or below are left out of the stock check.
            var items = obj.Traspasos_lineas.Where(x => !x.Fk_almacen.IsNullOrEmptyOrWhiteSpace() && !x.Fk_lote.IsNullOrEmptyOrWhiteSpace()).GroupBy(x => new { x.Fk_articulo, x.Fk_almacen, x.Fk_lote })
                                .Select(x => new BelteFen.ArticuloLoteCantidadDTO() { Articulo = x.Key.Fk_articulo, Almacen = x.Key.Fk_almacen, Lote = x.Key.Fk_lote, Cantidad = x.Sum(y => y.Cantidad) })
                                .Where(x => x.Cantidad > 0).ToList();
            // Stock is checked on the most advanced date present: arrival over departure over
            // document date.
            DateTime? fechaUtilizar = obj.Fecha;
            if (obj.Fecha_salida.EsFechaValida())
            {
                fechaUtilizar = obj.Fecha_salida;
            }
            if (obj.Fecha_llegada.EsFechaValida())
            {
                fechaUtilizar = obj.Fecha_llegada;
            }
            // The document is identified as "TC-series/number" and passed with an empty list of
            // series-number pairs.
            var comprobarStock = dataManager.ValidaEstocCualquierDocumento($"TC-{obj.Fk_serie}/{obj.Numero}", new List<BelteFen.SerieNumero>(), fechaUtilizar.ToDateTime(), items);
            if (!comprobarStock.Estado)
            {
                result.LiteralList.AddList(comprobarStock.LiteralList);
            }
            if (result.LiteralList.Count > 0)
            {
                result.Estado = false;
            }

            return result;
        }
        /// <summary>
        /// Returns how many pages GetWPag can serve for the same filter. The count is rounded up:
        /// with a page size of 10, 25 rows give 3 pages and 20 rows give 2.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string sql = "";
            List<ObjectParameter> parametros = new List<ObjectParameter>();
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    // The search text is wrapped in % and passed as the @busqueda parameter, so
                    // each LIKE matches it anywhere in the field.
                    parametros.Add(new ObjectParameter("busqueda", "%" + sqlWhere + "%"));
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // sqlAnd gets the Entity SQL alias "it." in front, so it must begin with a
                        // property name. When a search term is present, sqlAnd is ANDed with the
                        // whole group of OR conditions, and the closing "))" is added below.
                        sql = sql + "(it." + sqlAnd + " AND (";
                    }
                    // In Entity SQL "||" is OR. Numeric and Guid columns are cast to System.String
                    // so LIKE can be applied to them.
                    sql = sql + "  CAST( it.Id AS System.String) LIKE @busqueda";
                    sql = sql + "  ||  it.Fk_serie LIKE @busqueda";
                    sql = sql + "  ||  CAST( it.Numero AS System.String) LIKE @busqueda";
                    sql = sql + "  ||  it.Observaciones LIKE @busqueda";
                    sql = sql + "  ||  CAST( it.Fk_centro_origen AS System.String) LIKE @busqueda";
                    sql = sql + "  ||  CAST( it.Fk_centro_destino AS System.String) LIKE @busqueda";
                    sql = sql + "  ||  it.Usuario_envio LIKE @busqueda";
                    sql = sql + "  ||  it.Usuario_recepcion LIKE @busqueda";
                    sql = sql + "  ||  it.Usuario_creacion LIKE @busqueda";
                    sql = sql + "  ||  it.Numero_EMCS LIKE @busqueda";
                    sql = sql + "  ||  it.Matricula1 LIKE @busqueda";
                    sql = sql + "  ||  it.Matricula2 LIKE @busqueda";
                    sql = sql + "  ||  it.Fk_transportista LIKE @busqueda";

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sql += "))";
                    }
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sql = sql + "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        // With neither a search term nor an extra condition, the predicate matches
                        // every row.
                        sql = "1=1";
                    }
                }
                int itemsCount = this.db.Traspasos.Where(sql, parametros.ToArray()).Count();
                return (int)(itemsCount % VariablesGlobales.TAMAÑO_PAG == 0 ? (itemsCount / VariablesGlobales.TAMAÑO_PAG) : ((itemsCount / VariablesGlobales.TAMAÑO_PAG) + 1));

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Builds the same predicate as GetWPages and returns one page ordered by Id. nPag starts
        /// at zero, so page 0 skips nothing and page 2 skips twice the page size.
        /// </summary>
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string sql = "";
            List<ObjectParameter> parametros = new List<ObjectParameter>();
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    parametros.Add(new ObjectParameter("busqueda", "%" + sqlWhere + "%"));
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sql = sql + "(it." + sqlAnd + " AND (";
                    }
                    sql = sql + "  CAST( it.Id AS System.String) LIKE @busqueda";
                    sql = sql + "  ||  it.Fk_serie LIKE @busqueda";
                    sql = sql + "  ||  CAST( it.Numero AS System.String) LIKE @busqueda";
                    sql = sql + "  ||  it.Observaciones LIKE @busqueda";
                    sql = sql + "  ||  CAST( it.Fk_centro_origen AS System.String) LIKE @busqueda";
                    sql = sql + "  ||  CAST( it.Fk_centro_destino AS System.String) LIKE @busqueda";
                    sql = sql + "  ||  it.Usuario_envio LIKE @busqueda";
                    sql = sql + "  ||  it.Usuario_recepcion LIKE @busqueda";
                    sql = sql + "  ||  it.Usuario_creacion LIKE @busqueda";
                    sql = sql + "  ||  it.Numero_EMCS LIKE @busqueda";
                    sql = sql + "  ||  it.Matricula1 LIKE @busqueda";
                    sql = sql + "  ||  it.Matricula2 LIKE @busqueda";
                    sql = sql + "  ||  it.Fk_transportista LIKE @busqueda";

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sql += "))";
                    }
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sql = sql + "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        sql = "1=1";
                    }
                }
                // The ordering by Id comes before Skip and Take, which the query needs so each
                // page holds a fixed, non-overlapping set of rows.
                IQueryable<Traspaso> objs = this.db.Traspasos.Where(sql, parametros.ToArray()).OrderBy("it.Id").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
                ObjGlobal obj = new ObjGlobal();
                obj.Serializa(objs.ToList());
                return obj;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Checks existence by Id only. Series and number are ignored.
        /// </summary>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            Traspaso auxt = aux.DeSerializa<Traspaso>();
            Guid aux_auxId = auxt.Id;
            return this.Existe(aux_auxId);
        }
        /// <summary>
        /// Loads the document by Id with lines, both centres and Persona. When no document matches,
        /// the returned ObjGlobal has Estado left at its default and no payload.
        /// </summary>
        public override ObjGlobal GetByIdIncludesGlobal(ObjGlobal obj)
        {
            ObjGlobal result = new ObjGlobal();
            try
            {
                Traspaso auxObj = obj.DeSerializa<Traspaso>();
                Traspaso aux = this.db.Traspasos.Include("Traspasos_lineas").Include("Centro").Include("Centro1").Include("Persona").SingleOrDefault(e => e.Id == auxObj.Id);
                if (aux != null)
                {
                    result.Estado = true;
                    result.Serializa(aux);
                    return result;
                }
            }
            catch (Exception ex)
            {
                result.Estado = false;
                result.Mensaje = ex.Message;
                result.Mensaje += ((ex.InnerException != null && ex.InnerException.Message != null) ? ('\r' + ex.InnerException.Message) : string.Empty);
                result.AddException(ex);
                return result;
            }
            return result;
        }

        /// <summary>
        /// Loads only the header, without navigations. Exceptions come back in the result rather
        /// than being thrown.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal result = new ObjGlobal();
            try
            {
                Traspaso Traspaso = obj.DeSerializa<Traspaso>();
                Traspaso aux = this.db.Traspasos.FirstOrDefault(e => e.Id == Traspaso.Id);
                if (aux != null)
                {
                    result.Estado = true;
                    result.Serializa(aux);
                    return result;
                }
            }
            catch (Exception ex)
            {
                result.Estado = false;
                result.Mensaje = ex.Message;
                result.Mensaje += ((ex.InnerException != null && ex.InnerException.Message != null) ? ('\r' + ex.InnerException.Message) : string.Empty);
                result.AddException(ex);
                return result;
            }
            return result;
        }


    }
}
