/*
 * Reads clock records from V_Fichajes, edits rows of the Fichajes table, and builds report
 * datasets. Lookups and filtered paging go through the db context, created on first use from
 * variablesConexion; GetNumRegistrosFiltrado and GetPagFiltrado share their filter text through
 * CrearQuery, and only GetPagFiltrado adds a three-month window on FechaFiltro.
 * UnirDosFichajesById and IntercambiaESFichajeById change tracked entities inside a
 * TransactionScope and stamp the modifying user from variablesConexion.UsuarioApp, while
 * DelFichajeById and DuplicarFichajeById work outside one. Each report method sends a
 * multi-statement batch through a fresh DataManager and names the returned tables by position, so
 * the order of SELECT statements in a batch must match those names.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Linq;
using System.Data.Objects;
using System.Linq.Expressions;
using System.Data.Entity;
using Globales;
using BelteFen;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Data.Entity.Infrastructure;

namespace CalreNix
{
    /// <summary>
    /// Generic key lookups and paging work on V_Fichajes, while the editing methods load and save
    /// Fichaje entities through db.Fichajes.
    /// </summary>
    public class V_FichajesRepository
        : Repository<V_Fichajes>
    {
        #region generales

        /// <summary>
        /// Backing field for db; null until first read or assignment.
        /// </summary>
        private Entities _db;
        /// <summary>
        /// Holds the DataManager built by the last read of dataManager.
        /// </summary>
        public DataManager _dataManager;
        /// <summary>
        /// Connection settings and current user; the constructor replaces this default, and the
        /// audit fields written by the editing methods take UsuarioApp from it.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();

        public Entities db
        {
            get
            {
                // The context is built once from CadenaConexio and reused, so every method of one
                // repository instance shares its tracked entities and pending changes.
                if (_db != null)
                    return _db;
                _db = new Entities(variablesConexion.CadenaConexio);
                return _db;
            }
            set { _db = value; }
        }

        public DataManager dataManager
        {
            get
            {
                // Each read builds a new DataManager, which the report methods use to run their
                // SQL batches.
                _dataManager = new DataManager(variablesConexion);
                return _dataManager;
            }
            set { _dataManager = value; }
        }

        /// <summary>
        /// The context backs the base ObjectSet; aux supplies the connection settings and the user
        /// for audit fields.
        /// </summary>
        public V_FichajesRepository(ObjectContext context, VariablesServicio aux)
                : base(context)
        {
            variablesConexion = aux;
        }

        public V_Fichajes GetById(Guid id)
        {
            // Reads the base ObjectSet; null when no row has this id, and an exception when more
            // than one does.
            return ObjectSet.SingleOrDefault(e => e.id == id);
        }

        public Boolean Existe(Guid id)
        {
            // Same check against db; SingleOrDefault throws when several rows share the id, so
            // true means exactly one matched.
            return db.V_Fichajes.SingleOrDefault(e => e.id == id) != null;
        }

        /// <summary>
        /// valida si un elemento existe
        /// </summary>
        /// <param name="aux">elemento obj serializado</param>
        /// <returns></returns>
        public override Boolean ExisteByIdGlobal(ObjGlobal aux)
        {
            V_Fichajes obj = aux.DeSerializa<V_Fichajes>();
            // Only the id of the deserialized object is used.
            return Existe(obj.id);
        }

        /// <summary>
        /// Para obtener el objeto a través de su id
        /// </summary>
        /// <param name="obj">tipo de dato ObjGlobal, devuelve un tipo de dato serializado</param>
        /// <returns></returns>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal rdo = new ObjGlobal();
            try
            {
                V_Fichajes aux = obj.DeSerializa<V_Fichajes>();
                // FirstOrDefault returns the first row even when several share the id.
                var obje = db.V_Fichajes.FirstOrDefault(e => e.id == aux.id);
                if (obje != null)
                {
                    rdo.Estado = true;
                    rdo.Serializa(obje);
                    return rdo;
                }
            }
            catch (Exception ex)
            {
                // On failure Estado is false and Mensaje holds the message, with any inner message
                // after a carriage return.
                rdo.Estado = false;
                rdo.Mensaje = ex.Message;
                if (ex.InnerException != null && ex.InnerException.Message != null)
                {
                    rdo.Mensaje = rdo.Mensaje + "\r" + ex.InnerException.Message;
                }
                rdo.AddException(ex);
                return rdo;
            }
            //devuelve vacio
            return rdo;
        }

        #endregion generales

        #region Métodos propios

        /// <summary>
        /// método para unir dos fichajes
        /// </summary>
        /// <param name="id1"></param>
        /// <param name="id2"></param>
        /// <returns></returns>
        public ObjGlobal UnirDosFichajesById(Guid id1, Guid id2)
        {
            // Merges two records into one and deletes the other in a single transaction. The
            // branch depends on whether the record for id1 has an entry date: when it does, id2's
            // exit data is copied onto id1 and id2 is deleted.
            ObjGlobal rdo = new ObjGlobal();
            // SaveChanges and the delete are committed only when Complete is called; leaving the
            // scope without it rolls them back.
            using (var scope = new System.Transactions.TransactionScope())
            {
                try
                {
                    //obtenemos las dos fichajes
                    Fichaje aux1 = db.Fichajes.FirstOrDefault(x => x.id == id1);
                    // When either id is missing, nothing changes, no commit happens and Estado is
                    // not set.
                    Fichaje aux2 = db.Fichajes.FirstOrDefault(x => x.id == id2);

                    //solo puede haber una fecha de entrada o salida entre los dos fichajes, alguno de los fichajes siempre es posterior.
                    if (aux1 != null && aux2 != null)
                    {
                        //el fichaje tiene entrada, se le añade la salida que siempre es posterior que la entrada
                        if (aux1.Fecha_entrada.HasValue)
                        {
                            // The record with the entry keeps it and takes the other's exit time,
                            // official exit time, and exit origin, method and machine.
                            aux1.Fecha_salida = aux2.Fecha_salida;
                            if (aux2.Observaciones.HasValue())
                            {
                                // Observations are joined with a space, the entry record's text
                                // first; e.g. "late" and "forgot card" give "late forgot card".
                                aux1.Observaciones = aux1.Observaciones + " " + aux2.Observaciones;
                            }

                            // The merged record is no longer an incident but is flagged as having
                            // had one, and the modification audit fields get the current user and
                            // time.
                            aux1.Incidencia = false;
                            aux1.Fecha_salida_ofi = aux2.Fecha_salida_ofi;
                            aux1.Incidencia_historica = true;
                            aux1.Usuario_modificacion = variablesConexion.UsuarioApp;
                            aux1.Fecha_modificacion = DateTime.Now;
                            //añadimos los marcajes de la salida al marcaje entrada
                            aux1.Origen_s = aux2.Origen_s;
                            aux1.Metodo_fichaje_s = aux2.Metodo_fichaje_s;
                            aux1.Maquina_s = aux2.Maquina_s;

                            //eliminamos el fichaje con salida
                            db.Fichajes.DeleteObject(aux2);
                        }
                        else //el fichaje tiene salida, se le añade la entrada que siempre es anterior que la salida
                        {
                            aux2.Fecha_salida = aux1.Fecha_salida;
                            if (aux1.Observaciones.HasValue())
                            {
                                aux2.Observaciones = aux2.Observaciones + " " + aux1.Observaciones;
                            }

                            aux2.Incidencia = false;
                            aux2.Fecha_salida_ofi = aux1.Fecha_salida_ofi;
                            aux2.Incidencia_historica = true;
                            aux2.Usuario_modificacion = variablesConexion.UsuarioApp;
                            aux2.Fecha_modificacion = DateTime.Now;
                            //añadimos los marcajes de la salida al marcaje entrada
                            aux2.Origen_s = aux1.Origen_s;
                            aux2.Metodo_fichaje_s = aux1.Metodo_fichaje_s;
                            aux2.Maquina_s = aux1.Maquina_s;

                            //eliminamos el fichaje con salida
                            db.Fichajes.DeleteObject(aux1);
                        }

                        // One SaveChanges writes the update and the deletion together.
                        db.SaveChanges();
                        // Marks the transaction to commit when the using block ends.
                        scope.Complete();
                        rdo.Estado = true;
                    }
                }
                catch (Exception ex)
                {
                    scope.Dispose();
                    rdo.Estado = false;
                    rdo.Mensaje = ex.Message;
                    if (ex.InnerException != null && ex.InnerException.Message != null)
                    {
                        rdo.Mensaje = rdo.Mensaje + "\r" + ex.InnerException.Message;
                    }
                    rdo.AddException(ex);
                }
                // Returned from inside the using block, so the scope is disposed after this value
                // is computed.
                return rdo;
            }
        }

        /// <summary>
        /// método para intercambiar entrada por salida
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public ObjGlobal IntercambiaESFichajeById(Guid id)
        {
            // Moves a record's single time from entry to exit or from exit to entry, with its
            // official time, origin, method and machine, inside a transaction.
            ObjGlobal rdo = new ObjGlobal();
            using (var scope = new System.Transactions.TransactionScope())
            {
                try
                {
                    //obtenemos el fichaje
                    Fichaje aux1 = db.Fichajes.FirstOrDefault(x => x.id == id);

                    //solo puede haber una fecha de entrada o salida con lo que se intercambiaran los valores de entrada por los de salida y viceversa
                    if (aux1 != null)
                    {
                        //el fichaje tiene entrada, la intercambiamos
                        if (aux1.Fecha_entrada.HasValue)
                        {
                            // A record with an entry date has its entry fields copied to the exit
                            // fields, and the entry fields are then cleared.
                            aux1.Fecha_salida = aux1.Fecha_entrada;
                            aux1.Fecha_salida_ofi = aux1.Fecha_entrada_ofi;
                            aux1.Origen_s = aux1.Origen;
                            aux1.Metodo_fichaje_s = aux1.Metodo_fichaje;
                            aux1.Maquina_s = aux1.Maquina_e;

                            //limpiamos entrada
                            aux1.Fecha_entrada = null;
                            aux1.Fecha_entrada_ofi = null;
                            aux1.Origen = null;
                            aux1.Metodo_fichaje = null;
                            aux1.Maquina_e = null;
                        }
                        else //el fichaje tiene salida, la intercambiamos
                        {
                            // A record without an entry date has its exit fields copied to the
                            // entry fields, and the exit fields are then cleared.
                            aux1.Fecha_entrada = aux1.Fecha_salida;
                            aux1.Fecha_entrada_ofi = aux1.Fecha_salida_ofi;
                            aux1.Origen = aux1.Origen_s;
                            aux1.Metodo_fichaje = aux1.Metodo_fichaje_s;
                            aux1.Maquina_e = aux1.Maquina_s;

                            //limpiamos salida
                            aux1.Fecha_salida = null;
                            aux1.Fecha_salida_ofi = null;
                            aux1.Origen_s = null;
                            aux1.Metodo_fichaje_s = null;
                            aux1.Maquina_s = null;
                        }

                        // Either way the record stops being an incident, is marked as having been
                        // one, and gets the current user and time.
                        aux1.Incidencia = false;
                        aux1.Incidencia_historica = true;
                        aux1.Usuario_modificacion = variablesConexion.UsuarioApp;
                        aux1.Fecha_modificacion = DateTime.Now;
                        // Saved and committed only when the record was found; otherwise Estado is
                        // not set.
                        db.SaveChanges();
                        scope.Complete();
                        rdo.Estado = true;
                    }
                }
                catch (Exception ex)
                {
                    scope.Dispose();
                    rdo.Estado = false;
                    rdo.Mensaje = ex.Message;
                    if (ex.InnerException != null && ex.InnerException.Message != null)
                    {
                        rdo.Mensaje = rdo.Mensaje + "\r" + ex.InnerException.Message;
                    }
                    rdo.AddException(ex);
                }
                return rdo;
            }
        }

        /// <summary>
        /// Elimina un fichaje sin comprobaciones, sólo se usa desde la APP administrativo
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public ObjGlobal DelFichajeById(Guid id)
        {
            // Deletes one Fichajes row by id with a direct store command, bypassing the tracked
            // context.
            ObjGlobal rdo = new ObjGlobal();

            try
            {
                // The id's text form is placed in the SQL literal; ExecuteStoreCommand returns the
                // number of rows deleted.
                int wrows = db.ExecuteStoreCommand($"DELETE FROM Fichajes WHERE Id='{id}'");

                // Estado is true only when exactly one row was removed; zero rows give false
                // without a message.
                rdo.Estado = wrows == 1;
            }
            catch (Exception ex)
            {
                // Mensaje carries the message and any inner one after a carriage return; Estado is
                // not set in this branch.
                rdo.Mensaje = ex.Message;
                if (ex.InnerException != null && ex.InnerException.Message != null)
                {
                    rdo.Mensaje = rdo.Mensaje + "\r" + ex.InnerException.Message;
                }
                rdo.AddException(ex);
            }
            return rdo;
        }

        /// <summary>
        /// Duplica un fichaje sin comprobaciones, sólo se usa desde la APP administrativo
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public ObjGlobal DuplicarFichajeById(Guid id)
        {
            // Copies one Fichajes row as a new record with a fresh id, reset flags and creation
            // audit data.
            ObjGlobal rdo = new ObjGlobal();

            try
            {
                // Read with a store query; the ChangeTracker state set below, together with
                // AddObject, makes SaveChanges insert it as a new row rather than update the
                // original.
                Fichaje aux = db.ExecuteStoreQuery<Fichaje>($"SELECT * FROM Fichajes WHERE Id='{id}'").FirstOrDefault();

                //marcamos el fichaje como creado
                aux.ChangeTracker.State = ObjectState.Added;

                // A new Guid keeps the copy from clashing with the original's key.
                aux.id = Guid.NewGuid();

                // The copy starts unsupervised, open and without any incident flags.
                aux.Supervisado = false;
                aux.Cerrado = false;
                aux.Incidencia = false;
                aux.Incidencia_historica = false;

                //Datos de auditoria para la creación 
                aux.Usuario_creacion = variablesConexion.UsuarioApp;
                aux.Fecha_creacion = DateTime.Now;
                //datos de auditoria para la modificación en null
                aux.Usuario_modificacion = null;
                aux.Fecha_modificacion = null;

                // Entry and exit origin are reset to 0, and the method and machine fields for both
                // sides to null.
                aux.Origen = (byte)0;
                aux.Metodo_fichaje = null;
                aux.Origen_s = (byte)0;
                aux.Metodo_fichaje_s = null;
                aux.Maquina_e = null;
                aux.Maquina_s = null;

                //eliminamos para que no de error al añadirlo.
                aux.Fk_perfil_calculo = null;

                // Adds the copy to the context; SaveChanges then performs the insert.
                db.Fichajes.AddObject(aux);
                db.SaveChanges();

                rdo.Estado = true;
            }
            catch (Exception ex)
            {
                rdo.Mensaje = ex.Message;
                if (ex.InnerException != null && ex.InnerException.Message != null)
                {
                    rdo.Mensaje = rdo.Mensaje + "\r" + ex.InnerException.Message;
                }
                rdo.AddException(ex);
            }
            return rdo;
        }

        /// <summary>
        /// Método para obtener los fichajes por días
        /// </summary>
        /// <param name="filtro"></param>
        /// <returns></returns>
        public ObjGlobal GetFichajesDias(FiltroBusquedaServicio filtro)
        {
            // Returns the V_Fichajes rows that fall on a day or span of days, optionally limited
            // to one centre and one worker, as V_FichajesDto objects.
            ObjGlobal rdo = new ObjGlobal();

            try
            {
                StringBuilder wsql = new StringBuilder();
                List<object> parametros = new List<object>();

                wsql.AppendLine("SELECT * FROM V_Fichajes");
                wsql.AppendLine("WHERE 1=1");
                if (Funciones.IsDate(filtro.FechaInicio) && Funciones.IsDate(filtro.FechaFin))
                {
                    // When both dates are the same, a row matches if its entry or exit equals that
                    // date's literal.
                    if (filtro.FechaInicio == filtro.FechaFin)
                    {
                        wsql.AppendLine("AND (");
                        wsql.AppendLine("    Fecha_entrada =  " + Funciones.DTSqlServer(filtro.FechaInicio.ToDateTime()));
                        wsql.AppendLine("    Or Fecha_salida = " + Funciones.DTSqlServer(filtro.FechaInicio.ToDateTime()));
                        wsql.AppendLine("    )");
                    }
                    else
                    {
                        // For a range, a row passes each bound when either its entry or its exit
                        // meets it, so a record whose entry is before the start but whose exit is
                        // inside still appears.
                        wsql.AppendLine("AND (");
                        wsql.AppendLine("    Fecha_entrada >=  " + Funciones.DTSqlServer(filtro.FechaInicio.ToDateTime()));
                        wsql.AppendLine("    Or Fecha_salida >= " + Funciones.DTSqlServer(filtro.FechaInicio.ToDateTime()));
                        wsql.AppendLine("    )");
                        wsql.AppendLine("AND (");
                        wsql.AppendLine("    Fecha_entrada <=  " + Funciones.DTSqlServer(filtro.FechaFin.ToDateTime()));
                        wsql.AppendLine("    Or Fecha_salida <= " + Funciones.DTSqlServer(filtro.FechaFin.ToDateTime()));
                        wsql.AppendLine("    )");
                    }
                }
                if (filtro.Centro != null)
                {
                    // The centre value is formatted into the text, while the worker goes through
                    // the @fk_operario parameter.
                    wsql.AppendLine(string.Format("AND Fk_centro = {0}", filtro.Centro));
                }
                if (filtro.Fk_operario.HasValue())
                {
                    wsql.AppendLine("AND Fk_operario = @fk_operario");
                    parametros.Add(new SqlParameter("@fk_operario", filtro.Fk_operario));
                }
                // The rows are mapped to V_FichajesDto, not to the entity type.
                var listFichajes = db.ExecuteStoreQuery<V_FichajesDto>(wsql.ToString(), parametros.ToArray()).ToList();
                rdo.Serializa(listFichajes);
                rdo.Estado = true;

                return rdo;
            }
            catch (Exception ex)
            {
                // On failure Estado is false, with the message, any inner message and the
                // exception attached.
                rdo.Estado = false;
                rdo.Mensaje = ex.Message;
                if (ex.InnerException != null && ex.InnerException.Message != null)
                {
                    rdo.Mensaje = rdo.Mensaje + "\r" + ex.InnerException.Message;
                }
                rdo.AddException(ex);
                return rdo;
            }

        }

        /// <summary>
        /// Builds the shared filter with a {0} slot for the select list, filled by string.Format:
        /// COUNT(*) for the count and * for the page.
        /// </summary>
        private String CrearQuery(FiltroBusquedaServicio filtro)
        {
            string query = "SELECT {0}  FROM V_Fichajes WHERE 1=1";

            // Date bounds apply to FechaFiltro and use CONVERT style 103, which reads
            // day/month/year, so FechaConHoraMinima and FechaConHoraMaxima must yield text in that
            // order.
            if (Funciones.IsDate(filtro.FechaInicio))
            {
                query += " AND FechaFiltro>=convert(datetime, '" + Funciones.FechaConHoraMinima(filtro.FechaInicio).ToString() + "', 103)";
            }
            if (Funciones.IsDate(filtro.FechaFin))
            {
                query += " AND FechaFiltro<=convert(datetime, '" + Funciones.FechaConHoraMaxima(filtro.FechaFin).ToString() + "', 103)";
            }
            if (filtro.Centro != null)
            {
                // The centre is written straight into the text; no worker filter is applied here.
                query += " AND Fk_centro=" + filtro.Centro.ToString();
            }

            // Any brace added to this text besides {0} would break the later string.Format.
            return query;

        }

        /// <summary>
        /// método para obtener numero de registro del filtro
        /// </summary>
        /// <param name="filtro"></param>
        /// <returns></returns>
        public override Int32 GetNumRegistrosFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                // Fills the slot with a count, so the result covers the whole filtered set without
                // the three-month window of GetPagFiltrado.
                string query = string.Format(CrearQuery(filtro), "COUNT(*) as cuenta");

                // The query carries no parameters; FirstOrDefault reads the single COUNT row.
                return db.ExecuteStoreQuery<int>(query).FirstOrDefault();

            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// método para obtener las paginaciones del filtro
        /// </summary>
        /// <param name="filtro"></param>
        /// <returns></returns>
        public override ObjGlobal GetPagFiltrado(FiltroBusquedaServicio filtro)
        {
            // Returns one page of records: those matching the shared filter and falling in a
            // three-month window of FechaFiltro whose end moves back with each page.
            try
            {

                var fechaInicio = SqlDateTime.MinValue.Value;
                var fechaFin = SqlDateTime.MinValue.Value;

                if (Funciones.IsDate(filtro.FechaUltimaPagina))
                {
                    var auxiliar = filtro.FechaUltimaPagina.ToDateTime();
                    // A following page ends one day before the date the caller reports for the
                    // previous page, e.g. 10 May gives 9 May.
                    fechaFin = auxiliar.AddDays(-1);
                }
                else
                {
                    var aux = Funciones.FechaConHoraMaxima(filtro.FechaFin).ToDateTimeNullable();


                    // fechaMaxima
                    DateTime? fechaMaxima;
                    // On the first page the window ends at the latest FechaFiltro up to the end of
                    // FechaFin, or at the latest overall when no end date is given.
                    if (Funciones.IsDate(filtro.FechaFin))// si tiene fechafin 
                    {
                        fechaMaxima = db.V_Fichajes.Select(x => x.FechaFiltro).Where(fecha => fecha <= aux).Max(x => x);
                    }
                    else//si no la tiene
                    {
                        fechaMaxima = db.V_Fichajes.Select(x => x.FechaFiltro).Max(x => x);
                    }

                    // With no rows Max gives null, and the window ends now.
                    fechaFin = fechaMaxima ?? DateTime.Now;
                }

                /*si la fecha fin es anterior a la fechaMaxima finalmente se va parar en la fechaFin */
                if (Funciones.IsDate(filtro.FechaFin))
                {
                    // The window never ends past the caller's FechaFin.
                    if (fechaFin > filtro.FechaFin)
                    {
                        fechaFin = filtro.FechaFin.ToDateTime();
                    }

                }

                // The window starts three months before its end, e.g. 15 June gives 15 March. Near
                // SqlDateTime.MinValue the start stays at that minimum so the conversion stays in
                // range.
                if (fechaFin > SqlDateTime.MinValue.Value.AddMonths(3))
                {
                    fechaInicio = fechaFin.AddMonths(-3);
                }
                string query = CrearQuery(filtro);

                // The window is ANDed with the caller's own range, so the rows returned fall
                // inside both.
                query += " AND FechaFiltro <= convert(datetime, '" + Funciones.FechaConHoraMaxima(fechaFin) + "', 103) AND FechaFiltro>=convert(datetime, '" + Funciones.FechaConHoraMinima(fechaInicio) + "', 103)";

                // Within the window, rows are sorted by Fecha_entrada ascending.
                query += " ORDER BY Fecha_entrada";
                // Format puts * into the {0} slot.
                var resultados = db.ExecuteStoreQuery<V_Fichajes>(string.Format(query, "*"));
                var resultado = new ObjGlobal();
                resultado.Serializa(resultados.ToList());
                return resultado;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Método para obtener el dataset para hacer los informes por perfil
        /// </summary>
        /// <param name="cond"></param>
        /// <returns></returns>
        public DataSet GetDataSet_Informe_Trabajador(Condicion cond)
        {
            // Builds a report dataset of days and hours per worker and shift profile, comparing
            // calendar lines with clocked hours, plus the calendar headers for the years covered.
            DataSet ds = new DataSet();
            try
            {
                //query
                string wsql_cond1 = "", wsql_cond = "";
                // Date bounds go into wsql_cond1 on Fecha and the worker list into wsql_cond; both
                // apply after the calendar and clock data are joined.
                if (cond.FechaInicio != null)
                {
                    wsql_cond1 += " AND Fecha>=" + Funciones.DTSqlServerHoraMin(cond.FechaInicio.ToDateTime());
                }
                if (cond.FechaFin != null)
                {
                    wsql_cond1 += " AND Fecha<=" + Funciones.DTSqlServerHoraMax(cond.FechaFin.ToDateTime());
                }
                if (cond.ListOperarios.Any())
                {
                    wsql_cond = " AND Fk_operario IN " + Funciones.GetAggregateListSql(cond.ListOperarios);
                }

                // The calendar headers are filtered only by year, taken from the start and end
                // dates; a range from November of one year to February of the next selects both
                // years.
                string wsql_cond2 = "";
                if (cond.FechaInicio != null)
                {
                    wsql_cond2 += $" AND Anyo>={cond.FechaInicio.ToDateTime().Year}";
                }
                if (cond.FechaFin != null)
                {
                    wsql_cond2 += $" AND Anyo<={cond.FechaFin.ToDateTime().Year}";
                }

                // The FULL OUTER JOIN keeps days found only in the calendar or only in the clock
                // data, and ISNULL turns the missing side's hours into 0. The outer query labels
                // each profile type, puts types 1 and 3 in one group, and counts the days with
                // hours above zero on each side.
                string wsqlT = @"SELECT Fk_operario,Nombre,Fk_perfil_jornada,P.Tipo_perfil,P.Descripcion as Desc_perfil_jornada
                            , CASE WHEN P.Tipo_perfil = 0 THEN 'Laborable ordinario'
                            WHEN P.Tipo_perfil = 1 THEN 'Festivo/No laborable'
                            WHEN P.Tipo_perfil = 2 THEN 'Festivo que trabaja'
                            WHEN P.Tipo_perfil = 3 THEN 'Vacaciones' END as Desc_tipo_perfil
                            ,CASE WHEN P.Tipo_perfil = 1 OR P.Tipo_perfil = 3 THEN '1'
                            WHEN P.Tipo_perfil = 0  THEN '0'
                            WHEN P.Tipo_perfil = 2  THEN '2'
                            ELSE '' END as Grupo_tipo_perfil
                            ,SUM(CASE WHEN Cal_horas_efectivas >0 THEN 1 ELSE 0 END) AS Dias_calendario
                            , SUM(CASE WHEN Fichajes_horas_efectivas >0 THEN 1 ELSE 0 END) AS Dias_fichajes
                             , SUM(Cal_horas_efectivas) as Cal_horas_efectivas
                            ,SUM(Fichajes_horas_efectivas) as Fichajes_horas_efectivas
                            ,SUM(Fichajes_horas_efectivas_ofi) as Fichajes_horas_efectivas_ofi
                            FROM
                            (
                            select ISNULL(C.Fk_operario, F.Fk_operario) as Fk_operario
                            , ISNULL(C.Nombre, F.Nombre) As Nombre
                            , ISNULL(C.Año, F.Año) as Año
                            , ISNULL(C.Mes, F.Mes) as Mes
                            , ISNULL(C.Dia, F.Dia) as Dia
                            , ISNULL(C.Fecha, F.Fecha) as Fecha
                            , C.Fk_perfil_jornada
                            , ISNULL(C.Horas_efectivas, 0) as Cal_horas_efectivas
                            , ISNULL(C.Horas_efectivas_ofi, 0) as Cal_horas_efectivas_ofi
                            , ISNULL(F.Horas_efectivas, 0) as Fichajes_horas_efectivas
                            , ISNULL(F.Horas_ofi_efectivas, 0) as Fichajes_horas_efectivas_ofi
                            , ISNULL(F.Horas, 0) as Fichajes_horas_reales
                            , ISNULL(F.Horas_ofi, 0) as Fichajes_horas_ofi
                            from V_FichajesHorasDia F
                                FULL OUTER JOIN V_CalendariosOperariosLineas C 
                                ON C.Fk_operario = F.Fk_operario AND C.Año = F.Año AND C.Mes = F.Mes AND C.Dia = F.Dia
                                WHERE 1=1 
                            ) AUX 
                                LEFT OUTER JOIN Perfiles_jornadas P ON AUX.Fk_perfil_jornada = P.Id
                            WHERE 1=1 " + wsql_cond + " " + wsql_cond1 + @"
                            GROUP BY  Fk_operario,Nombre,Fk_perfil_jornada,P.Descripcion,P.Tipo_perfil;
                            SELECT * FROM Calendarios_operarios
                            WHERE 1=1 " + wsql_cond2;

                // The batch has two statements, returned as tables 0 and 1 in that order.
                ds = dataManager.TornaDataSetConsulta(wsqlT);

                //ponemos los nombres a las tablas más claros
                ds.Tables[0].TableName = "DiasHorasTipoPerfilOperario";
                ds.Tables[1].TableName = "Calendarios_operarios";
                return ds;
            }
            catch (Exception)
            {
                // Any failure, including a batch that returns fewer tables, ends here and returns
                // the dataset as it stands instead of throwing.
                return ds;

            }
        }

        /// <summary>
        /// Método para obtener el dataset para hacer los informes de incidencias
        /// </summary>
        /// <param name="cond"></param>
        /// <returns></returns>
        public DataSet GetDataSet_Informe_Incidencias(Condicion cond)
        {
            // Builds three tables: clock records missing an entry or an exit, and two lists of
            // daily differences between clocked and planned minutes, one from the regular minutes
            // and one from the official minutes.
            DataSet ds = new DataSet();
            try
            {
                // The first Parametros row supplies the percentage threshold for the difference
                // lists.
                Parametro wparam = db.Parametros.FirstOrDefault();

                //query
                string wsqlT = @"  SELECT Fk_operario,Nombre as Nombre_operario,Fecha_entrada,Fecha_salida,hora_entrada,hora_salida,Fecha_hora_entrada,Fecha_hora_salida FROM V_Fichajes WHERE 1=1";

                if (cond.ListOperarios.Any())
                {
                    wsqlT = wsqlT + " AND Fk_operario IN " + Funciones.GetAggregateListSql(cond.ListOperarios);
                }
                // A record passes each date bound when either its entry or its exit meets it.
                if (cond.FechaInicio != null)
                {
                    wsqlT += " AND (Fecha_entrada>=" + Funciones.DTSqlServerHoraMin(cond.FechaInicio.ToDateTime());
                    wsqlT += " OR Fecha_salida>=" + Funciones.DTSqlServerHoraMin(cond.FechaInicio.ToDateTime()) + ")";
                }
                if (cond.FechaFin != null)
                {
                    wsqlT += " AND (Fecha_entrada<=" + Funciones.DTSqlServerHoraMax(cond.FechaFin.ToDateTime());
                    wsqlT += " OR Fecha_salida<=" + Funciones.DTSqlServerHoraMax(cond.FechaFin.ToDateTime()) + ")";
                }
                //que tenga entrada o salida no informada
                wsqlT += " AND (Fecha_entrada IS NULL OR Fecha_salida IS NULL)";

                // The centre filter selects that centre's workers through the Operarios table.
                if (cond.Centro.HasValue)
                {
                    wsqlT += $" AND Fk_operario IN (SELECT Codigo FROM Operarios WHERE Fk_centro={cond.Centro})";
                }

                // Clocked minutes are summed per worker and entry day and joined to the minutes
                // planned by regular-day profiles (Tipo_perfil 0). The difference is a percentage
                // of the plan, e.g. 960 clocked against 480 planned gives 100, and a day without
                // planned minutes gives 0.
                string wsqlM = @"SELECT * FROM (
                                    SELECT Fecha_marcaje as Fecha,Fk_operario,OPER.Nombre as Nombre_operario,Minutos,Minutos_ofi,Minutos_calendario
                                    ,CASE WHEN ISNULL(Minutos_calendario,0)<>0 THEN ROUND(((ISNULL(Minutos,0)-ISNULL(Minutos_calendario,0))/Minutos_calendario)*100,2) ELSE 0 END as Pc_dif
                                    ,CASE WHEN ISNULL(Minutos_calendario,0)<>0 THEN ROUND(((ISNULL(Minutos_ofi,0)-ISNULL(Minutos_calendario,0))/Minutos_calendario)*100,2) ELSE 0 END as Pc_dif_ofi
                                    FROM (
                                    select CAST(Fecha_entrada as date) as Fecha_marcaje,Fk_operario,SUM(Minutos) as Minutos ,SUM(Minutos_ofi) as Minutos_ofi
                                    from V_Fichajes 
                                    GROUP BY CAST(Fecha_entrada as date) ,Fk_operario
                                    ) MARCAJES
                                    LEFT OUTER JOIN (
                                    SELECT C.Fk_operario as Fk_operario_calendario,CAST(L.Fecha as date) As Fecha_calendario ,SUM(ISNULL((PJ.Horas_efectivas*60),0)) as Minutos_calendario
                                    FROM Calendarios_operarios C 
                                    INNER JOIN Calendarios_operarios_lineas L ON C.Id=L.Fk_cabecera 
                                    LEFT OUTER JOIN V_PerfilesJornada PJ ON L.Fk_perfil_jornada=PJ.Id 
                                    WHERE PJ.Tipo_perfil=0
                                    GROUP BY C.Fk_operario,L.Fecha ) CALENDARIO ON MARCAJES.Fecha_marcaje = CALENDARIO.Fecha_calendario AND MARCAJES.Fk_operario = CALENDARIO.Fk_operario_calendario
                                    LEFT OUTER JOIN Operarios OPER ON Fk_operario=OPER.Codigo WHERE 1=1";
                if (cond.ListOperarios.Any())
                {
                    wsqlM = wsqlM + " AND Fk_operario IN " + Funciones.GetAggregateListSql(cond.ListOperarios);
                }
                if (cond.FechaInicio != null)
                {
                    wsqlM = wsqlM + " AND Fecha_marcaje>=" + Funciones.DTSqlServerHoraMin(cond.FechaInicio.ToDateTime());
                }
                if (cond.FechaFin != null)
                {
                    wsqlM = wsqlM + " AND Fecha_marcaje<=" + Funciones.DTSqlServerHoraMax(cond.FechaFin.ToDateTime());
                }
                if (cond.Centro.HasValue)
                {
                    wsqlM += $" AND Fk_operario IN (SELECT Codigo FROM Operarios WHERE Fk_centro={cond.Centro})";
                }
                // Closes the derived table so the outer WHERE can filter on the computed Pc_dif
                // and Pc_dif_ofi columns.
                wsqlM += ") A";

                //Añadimos se tiene más de x porcentaje de diferencia entre marcajes y calendario
                string wswhere = (wparam.Incid_marcajes_pc_dif_listado.HasValue ? " WHERE ABS(Pc_dif)>=" + Funciones.DecimalSqlServer(wparam.Incid_marcajes_pc_dif_listado) : "");
                // When a threshold is set, only days whose absolute difference reaches it are
                // kept, e.g. with 10 a day at -12 stays and one at 8 is dropped; without a
                // threshold every day is listed.
                string wswhere1 = (wparam.Incid_marcajes_pc_dif_listado.HasValue ? " WHERE ABS(Pc_dif_ofi)>=" + Funciones.DecimalSqlServer(wparam.Incid_marcajes_pc_dif_listado) : "");
                // The same difference query runs twice, filtered first on the regular and then on
                // the official percentage, after the missing-clock query, giving three result sets
                // in that order.
                string wqueryIncid = wsqlT + @"
                            ;" + wsqlM + wswhere + @";
                            ;" + wsqlM + wswhere1 + @";
                            ";

                ds = dataManager.TornaDataSetConsulta(wqueryIncid);

                //ponemos los nombres a las tablas más claros
                ds.Tables[0].TableName = "Fichajes";
                // Names follow the order of the batch: missing clocks, regular difference,
                // official difference.
                ds.Tables[1].TableName = "FichajesPcDif";
                ds.Tables[2].TableName = "FichajesPcDifOficial";
                return ds;
            }
            catch (Exception)
            {
                // Any failure returns the dataset as it stands instead of throwing.
                return ds;

            }
        }

        /// <summary>
        /// Método que devuelve el dataset de las hojas de fichajes
        /// </summary>
        /// <param name="cond"></param>
        /// <returns></returns>
        public DataSet GetDataSetHojasFichajesPlanificacionAusencias(Condicion cond)
        {
            // Builds the timesheet planning dataset: parameters, a worker-by-day grid, and, per
            // worker and day, the number of calendar lines with a shift profile.
            DataSet ds = new DataSet();
            try
            {
                StringBuilder wsqlT = new StringBuilder();

                // Parametros comes first so that it lands in table 0.
                wsqlT.AppendLine("SELECT TOP 1 * FROM Parametros;");

                wsqlT.AppendLine("SELECT * FROM OperariosAñosMesesDias");
                // Workers whose Fecha_baja falls before the end of the range are left out of the
                // grid; those with no Fecha_baja stay.
                wsqlT.AppendLine("WHERE (Fecha_baja Is null or Fecha_baja >= " + Funciones.DTSqlServer(cond.FechaFin.ToDateTime()) + ")");

                if (cond.Año != null)
                {
                    wsqlT.AppendLine($"AND Año = {cond.Año}");
                }

                if (cond.Mes != null)
                {
                    wsqlT.AppendLine($"AND Mes = {cond.Mes}");
                }

                if (cond.ListOperarios.Any())
                {
                    wsqlT.AppendLine("AND Fk_operario IN " + Funciones.GetAggregateListSql(cond.ListOperarios));
                }

                if (cond.FechaInicio != null)
                {
                    wsqlT.AppendLine("AND Fecha >= " + Funciones.DTSqlServer(cond.FechaInicio.ToDateTime()));
                }
                if (cond.FechaFin != null)
                {
                    wsqlT.AppendLine("AND Fecha <= " + Funciones.DTSqlServer(cond.FechaFin.ToDateTime()));
                }
                // The centre, company and department filters narrow the grid by worker code
                // through subqueries on Operarios.
                if (cond.Centro.HasValue)
                {
                    wsqlT.AppendLine($"AND Fk_operario IN (SELECT Codigo FROM Operarios WHERE Fk_centro={cond.Centro})");
                }

                if (cond.ListEmpresas.Any())
                {
                    wsqlT.AppendLine("AND Fk_operario IN (SELECT Codigo FROM Operarios WHERE Fk_empresa IN " + Funciones.GetAggregateListSql(cond.ListEmpresas) + ")");
                }

                if (cond.ListDepartamentos.Any())
                {
                    wsqlT.AppendLine("AND Fk_operario IN (SELECT Codigo FROM Operarios WHERE Fk_departamento IN " + Funciones.GetAggregateListSql(cond.ListDepartamentos) + ")");
                }
                // Horas counts one for each calendar line with a non-zero profile, so a day with
                // two profiled lines gives 2.
                wsqlT.AppendLine("SELECT VC.Fk_operario, VC.Nombre, VC.Año, VC.Mes, VC.Dia, VC.Fecha, SUM(IIF(ISNULL(VC.Fk_perfil_jornada,0)=0,0,1)) AS Horas");
                wsqlT.AppendLine("FROM V_CalendariosOperariosLineas AS VC");
                wsqlT.AppendLine("INNER JOIN Operarios AS OO");
                wsqlT.AppendLine("ON VC.Fk_operario = OO.Codigo");
                wsqlT.AppendLine("WHERE 1 = 1");
                if (cond.ListOperarios.Any())
                {
                    wsqlT.AppendLine("AND VC.Fk_operario IN " + Funciones.GetAggregateListSql(cond.ListOperarios));
                }
                if (cond.FechaInicio != null)
                {
                    wsqlT.AppendLine(" AND VC.Fecha >= " + Funciones.DTSqlServer(cond.FechaInicio.ToDateTime()));
                }
                if (cond.FechaFin != null)
                {
                    wsqlT.AppendLine("AND VC.Fecha <= " + Funciones.DTSqlServer(cond.FechaFin.ToDateTime()));
                }
                if (cond.Centro.HasValue)
                {
                    wsqlT.AppendLine($"AND VC.Fk_centro = {cond.Centro}");
                }

                if (cond.Año != null)
                {
                    wsqlT.AppendLine($"AND VC.Anyo = {cond.Año}");
                    // A year filters both the Anyo column and the year of Fecha.
                    wsqlT.AppendLine($"AND YEAR(VC.Fecha)= {cond.Año}");
                }
                if (cond.Mes != null)
                {
                    wsqlT.AppendLine($"AND MONTH(VC.Fecha)= {cond.Mes}");
                }

                if (cond.ListDepartamentos.Any())
                {
                    wsqlT.AppendLine("AND VC.Fk_departamento IN " + Funciones.GetAggregateListSql(cond.ListDepartamentos));
                }

                if (cond.ListPerfiles.Any())
                {
                    wsqlT.AppendLine("AND VC.Fk_perfil_jornada IN " + Funciones.GetAggregateListSql(cond.ListPerfiles));
                }
                if (cond.ListEmpresas.Any())
                {
                    wsqlT.AppendLine("AND OO.Fk_empresa IN " + Funciones.GetAggregateListSql(cond.ListEmpresas));
                }
                // Grouping per worker and day sums the line counts into one row per day.
                wsqlT.AppendLine("GROUP BY VC.Fk_operario, VC.Nombre, VC.Año, VC.Mes, VC.Dia, VC.Fecha");

                // Three result sets come back in statement order and are named below by position.
                ds = dataManager.TornaDataSetConsulta(wsqlT.ToString());

                //ponemos los nombres a las tablas más claros
                ds.Tables[0].TableName = "Parametros";
                ds.Tables[1].TableName = "OperariosAñosMesesDias";
                ds.Tables[2].TableName = "V_FichajesHorasDia";
                return ds;
            }
            catch (Exception)
            {
                // Any failure returns the dataset as it stands instead of throwing.
                return ds;

            }
        }

        /// <summary>
        /// Método para el dataset que devuelve los perfiles por mes del operario
        /// </summary>
        /// <param name="cond"></param>
        /// <returns></returns>
        public DataSet GetDataSet_FICHAJES_INFORME_NUM_PERFILES(Condicion cond)
        {
            // Builds a dataset with the parameters row and, for each worker and month of one year,
            // the number of calendar lines that carry a shift profile.
            DataSet ds = new DataSet();
            try
            {
                StringBuilder wsqlT = new StringBuilder();

                wsqlT.AppendLine("SELECT TOP 1 * FROM Parametros;");

                // ISNULL puts cond.Año in Año for months with no calendar lines, where the joined
                // year is null.
                wsqlT.AppendLine($"SELECT OperariosMeses.Codigo, OperariosMeses.Nombre, OperariosMeses.Mes, OperariosMeses.NombreMes, ISNULL(V_CalendariosOperariosLineas.Año, {cond.Año}) AS Año, COUNT(V_CalendariosOperariosLineas.Fk_perfil_jornada) AS NPerfs");
                wsqlT.AppendLine("FROM OperariosMeses");

                // The LEFT JOIN keeps every worker-month even without calendar lines; COUNT skips
                // nulls, so such months show 0.
                wsqlT.AppendLine("LEFT JOIN V_CalendariosOperariosLineas");
                wsqlT.AppendLine($"ON V_CalendariosOperariosLineas.Fk_operario = OperariosMeses.Codigo");
                wsqlT.AppendLine($"AND V_CalendariosOperariosLineas.Mes = OperariosMeses.Mes");
                wsqlT.AppendLine($"AND V_CalendariosOperariosLineas.Año = {cond.Año}");

                // The profile filter sits in the ON clause, so months whose lines all have other
                // profiles still appear with a count of 0 instead of being dropped.
                if (cond.ListPerfiles.Any())
                {
                    wsqlT.AppendLine("AND V_CalendariosOperariosLineas.Fk_perfil_jornada IN " + Funciones.GetAggregateListSql(cond.ListPerfiles));
                }

                // Filters after WHERE narrow the workers listed, not the lines counted.
                wsqlT.AppendLine("WHERE 1 = 1");

                if (cond.ListOperarios.Any())
                {
                    wsqlT.AppendLine("AND OperariosMeses.Codigo IN " + Funciones.GetAggregateListSql(cond.ListOperarios));
                }

                if (cond.Centro.HasValue)
                {
                    wsqlT.AppendLine($"AND OperariosMeses.Fk_centro = '{cond.Centro}'");
                }
                if (cond.ListEmpresas.Any())
                {
                    wsqlT.AppendLine("AND OperariosMeses.Fk_empresa IN " + Funciones.GetAggregateListSql(cond.ListEmpresas));
                }

                if (cond.ListDepartamentos.Any())
                {
                    wsqlT.AppendLine("AND OperariosMeses.Fk_departamento IN " + Funciones.GetAggregateListSql(cond.ListDepartamentos));
                }
                // The joined Año is grouped because the select list reads it through ISNULL; only
                // lines of cond.Año can join, so each worker and month still gives one row.
                wsqlT.AppendLine("GROUP BY OperariosMeses.Codigo, OperariosMeses.Nombre, OperariosMeses.Mes, OperariosMeses.NombreMes, V_CalendariosOperariosLineas.Año");
                wsqlT.AppendLine("ORDER BY OperariosMeses.Codigo, OperariosMeses.Mes");
                // Two result sets come back and are named below by position.
                ds = dataManager.TornaDataSetConsulta(wsqlT.ToString());

                //ponemos los nombres a las tablas más claros
                ds.Tables[0].TableName = "Parametros";
                ds.Tables[1].TableName = "V_CalendariosOperariosPerfiles";
                return ds;
            }
            catch (Exception)
            {
                return ds;

            }
        }

        /// <summary>
        /// método que devuelve ds de tipo hojas de fichajes
        /// </summary>
        /// <param name="cond"></param>
        /// <returns></returns>
        public DataSet GetDataSetHojasFichajes(Condicion cond)
        {
            // Builds the timesheet dataset: parameters, the worker-by-day grid, daily hour totals
            // and the clock records for the range.
            DataSet ds = new DataSet();
            try
            {
                // wsql_cond filters on Fecha and serves both the grid and V_FichajesHorasDia.
                string wsql_cond = " WHERE 1=1";
                if (cond.ListOperarios.Any())
                {
                    wsql_cond = wsql_cond + " AND Fk_operario IN " + Funciones.GetAggregateListSql(cond.ListOperarios);
                }
                if (cond.FechaInicio != null)
                {
                    wsql_cond = wsql_cond + " AND Fecha>=" + Funciones.DTSqlServer(cond.FechaInicio.ToDateTime());
                }
                if (cond.FechaFin != null)
                {
                    wsql_cond = wsql_cond + " AND Fecha<=" + Funciones.DTSqlServer(cond.FechaFin.ToDateTime());
                }
                // The Fecha_baja condition applies only to the grid, dropping workers whose
                // Fecha_baja is before the end of the range.
                string fechaFin = " AND (Fecha_baja Is null or Fecha_baja >= " + Funciones.DTSqlServer(cond.FechaFin.ToDateTime()) + ")";

                // The clock records are filtered on Fecha_entrada instead, so when a date bound is
                // given, a record with only an exit date does not pass it.
                string wsql_cond1 = " WHERE 1=1";
                if (cond.ListOperarios.Any())
                {
                    wsql_cond1 = wsql_cond1 + " AND Fk_operario IN " + Funciones.GetAggregateListSql(cond.ListOperarios);
                }
                if (cond.FechaInicio != null)
                {
                    wsql_cond1 = wsql_cond1 + " AND Fecha_entrada>=" + Funciones.DTSqlServer(cond.FechaInicio.ToDateTime());
                }
                if (cond.FechaFin != null)
                {
                    wsql_cond1 = wsql_cond1 + " AND Fecha_entrada<=" + Funciones.DTSqlServer(cond.FechaFin.ToDateTime());
                }

                // The centre filter is added to the grid only.
                string wsql_cond2 = "";
                if (cond.Centro.HasValue)
                {
                    wsql_cond2 = $" AND Fk_operario IN (SELECT Codigo FROM Operarios WHERE Fk_centro={cond.Centro})";
                }


                // Four statements, returned in this order as tables 0 to 3.
                string wsqlT = @"SELECT TOP 1 * FROM Parametros;
                            SELECT * FROM OperariosAñosMesesDias " + wsql_cond + fechaFin + wsql_cond2 + @";
                            SELECT * FROM V_FichajesHorasDia " + wsql_cond + @"
                            SELECT * FROM V_Fichajes " + wsql_cond1;

                ds = dataManager.TornaDataSetConsulta(wsqlT);

                //ponemos los nombres a las tablas más claros
                ds.Tables[0].TableName = "Parametros";
                ds.Tables[1].TableName = "OperariosAñosMesesDias";
                ds.Tables[2].TableName = "V_FichajesHorasDia";
                ds.Tables[3].TableName = "V_Fichajes";
                return ds;
            }
            catch (Exception)
            {
                // Any failure returns the dataset as it stands instead of throwing.
                return ds;

            }
        }
        #endregion Métodos propios
    }
}
