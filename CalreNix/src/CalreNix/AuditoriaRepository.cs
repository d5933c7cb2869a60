/*
 * Reads and writes audit records for a service layer that exchanges data as ObjGlobal envelopes.
 * Filtered listing runs raw SQL against the Auditoria table through db. GetNumRegistrosFiltrado
 * counts the matches. GetPagFiltrado returns the matches inside a window of at most three months
 * that ends at a computed maximum date. Lookups, existence checks and updates deserialize an
 * Auditoria from the envelope, work through db, and report the outcome in Estado and Mensaje.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Data.Objects;
using System.Data.Entity;
using Globales;
using System.Net.Mail;
using System.Transactions;
using Mapster;

namespace CalreNix
{
    /// <summary>
    /// Repository over Auditoria. The base receives the constructor's context, while every member
    /// here except GetById uses the separate Entities in db.
    /// </summary>
    public class AuditoriaRepository : Repository<Auditoria>
    {
        /// <summary>
        /// Backing store for dataManager; its getter overwrites it on every read.
        /// </summary>
        public DataManager _dataManager;
        /// <summary>
        /// Cached context that db creates on first use.
        /// </summary>
        private Entities _db;

        /// <summary>
        /// Counts distinct audit Ids under the same filters GetPagFiltrado applies, but without its
        /// three-month window. The count can therefore exceed the number of rows one page call
        /// returns.
        /// </summary>
        public override int GetNumRegistrosFiltrado(BelteFen.FiltroBusquedaServicio filtro)
        {
            try
            {
                List<object> parametros = new List<object>();
                StringBuilder sqlSelect = new StringBuilder("SELECT COUNT (DISTINCT Auditoria.Id) as cuenta FROM Auditoria");

                // WHERE 1=1 lets each optional filter below be appended uniformly with a leading
                // AND.
                sqlSelect.Append(" WHERE 1=1");
                if (Funciones.IsDate(filtro.FechaInicio))
                {
                    // Dates are embedded as text and parsed by SQL Server with convert style 103
                    // (day/month/year), so the strings from FechaConHoraMinima and
                    // FechaConHoraMaxima have to be in that order.
                    sqlSelect.Append(" AND Auditoria.fecha_hora>=convert(datetime, '" + Funciones.FechaConHoraMinima(filtro.FechaInicio) + "', 103)");
                }
                if (Funciones.IsDate(filtro.FechaFin))
                {
                    sqlSelect.Append(" AND Auditoria.Fecha_hora<=convert(datetime, '" + Funciones.FechaConHoraMaxima(filtro.FechaFin) + "', 103)");
                }
                if (filtro.Tipo.HasValue)
                {
                    // Tipo, Numero and Aux_byte are formatted into the command text; only the two
                    // series strings travel as SqlParameters.
                    sqlSelect.Append(string.Format(" AND tipo_proceso={0}", filtro.Tipo));
                }
                if (filtro.SerieTipoDoc.HasValue())
                {
                    sqlSelect.Append(" AND SerieTipoDoc=@SerieTipoDoc");
                    // Each parameter is added only when its placeholder is appended, so the list
                    // always matches the text.
                    parametros.Add(new SqlParameter("@SerieTipoDoc", filtro.SerieTipoDoc));
                }
                if (filtro.SerieGeneral.HasValue())
                {
                    sqlSelect.Append(" AND Serie=@Serie");
                    parametros.Add(new SqlParameter("@Serie", filtro.SerieGeneral));
                }
                if (filtro.Numero.HasValue)
                {
                    sqlSelect.Append(string.Format(" AND Numero={0}", filtro.Numero));
                }
                if (filtro.Aux_byte.HasValue)
                {
                    sqlSelect.Append(string.Format(" AND Tipo_accion={0}", filtro.Aux_byte));
                }
                // COUNT yields one row, which FirstOrDefault reads; no matches gives 0.
                return db.ExecuteStoreQuery<int>(sqlSelect.ToString(), parametros.ToArray()).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Returns the distinct matching rows that lie between dtMinFecha and dtMaxFecha,
        /// serialized as a list in an ObjGlobal. Estado and Mensaje are not set here.
        /// </summary>
        public override ObjGlobal GetPagFiltrado(BelteFen.FiltroBusquedaServicio filtro)
        {
            try
            {
                // Both bounds start at the earliest SQL Server datetime. dtMinFecha stays there
                // unless the three-month step below moves it.
                DateTime dtMinFecha = System.Data.SqlTypes.SqlDateTime.MinValue.Value;
                DateTime dtMaxFecha = System.Data.SqlTypes.SqlDateTime.MinValue.Value;
                if (Funciones.IsDate(filtro.FechaUltimaPagina))
                {
                    // When FechaUltimaPagina is a date, the window ends one day before it.
                    dtMaxFecha = Extensores.ToDateTime(filtro.FechaUltimaPagina);
                    dtMaxFecha = dtMaxFecha.AddDays(-1);
                }
                else
                {
                    // This initial value is replaced in both branches below.
                    DateTime? dtFechamax = Extensores.ToDateTimeNullable(Funciones.FechaConHoraMaxima(filtro.FechaFin));
                    // Without FechaUltimaPagina, the window ends at the latest audit time, capped
                    // at the end of FechaFin's day when FechaFin is a date.
                    if (Funciones.IsDate(filtro.FechaFin))
                        dtFechamax = db.ExecuteStoreQuery<DateTime?>("select MAX(Fecha_hora) FROM Auditoria WHERE Fecha_hora<=" + Funciones.DTSqlServerHoraMax(Extensores.ToDateTime(filtro.FechaFin))).FirstOrDefault();
                    else
                         dtFechamax = db.ExecuteStoreQuery<DateTime?>("select MAX(Fecha_hora) FROM Auditoria").FirstOrDefault();

                    // MAX returns NULL when no row qualifies, and the current time is used
                    // instead.
                    dtMaxFecha = dtFechamax ?? System.DateTime.Now;
                }
                // This also runs after the FechaUltimaPagina branch, so the window never ends
                // after FechaFin.
                if (Funciones.IsDate(filtro.FechaFin))
                {
                    // Si la maxima fecha es mayor que la fecha fin, limita a la fecha fin.
                      if (dtMaxFecha > filtro.FechaFin)
                           dtMaxFecha = Extensores.ToDateTime(filtro.FechaFin);
                }





                // busca en los ultimos 3 meses.

                if (dtMaxFecha > System.Data.SqlTypes.SqlDateTime.MinValue.Value.AddMonths(3))
                {
                    // Moves the lower bound three months back: a maximum on day 15 of month 6
                    // gives a minimum on day 15 of month 3. The guard skips this when the maximum
                    // is within three months of the earliest SQL datetime, where subtracting would
                    // fall before it.
                    dtMinFecha = dtMaxFecha.AddMonths(-3);
                }

                List<object> parametros = new List<object>();
                // ExecuteStoreQuery below maps the selected columns onto Auditoria properties by
                // name.
                StringBuilder sqlSelect = new StringBuilder("SELECT DISTINCT Auditoria.*  FROM Auditoria ");
                sqlSelect.Append(" WHERE 1=1");

                if (Funciones.IsDate(filtro.FechaInicio))
                {
                    sqlSelect.Append(" AND Auditoria.Fecha_hora>=convert(datetime, '" + Funciones.FechaConHoraMinima(filtro.FechaInicio) + "', 103)");

                }
                if (Funciones.IsDate(filtro.FechaFin))
                {
                    sqlSelect.Append(" AND Auditoria.Fecha_hora<=convert(datetime, '" + Funciones.FechaConHoraMaxima(filtro.FechaFin) + "', 103)");
                }
                if (filtro.Tipo.HasValue)
                {
                    sqlSelect.Append(string.Format(" AND tipo_proceso={0}", filtro.Tipo));
                }
                if (filtro.SerieTipoDoc.HasValue())
                {
                    sqlSelect.Append(" AND SerieTipoDoc=@SerieTipoDoc");
                    parametros.Add(new SqlParameter("@SerieTipoDoc", filtro.SerieTipoDoc));
                }
                if (filtro.SerieGeneral.HasValue())
                {
                    sqlSelect.Append(" AND Serie=@Serie");
                    parametros.Add(new SqlParameter("@Serie", filtro.SerieGeneral));
                }
                if (filtro.Numero.HasValue)
                {
                    sqlSelect.Append(string.Format(" AND Numero={0}", filtro.Numero));
                }
                if (filtro.Aux_byte.HasValue)
                {
                    sqlSelect.Append(string.Format(" AND Tipo_accion={0}", filtro.Aux_byte));
                }
                
                // The window bounds are ANDed with the FechaInicio and FechaFin filters, so the
                // rows come from the overlap of both ranges. An empty overlap yields an empty
                // list.
                sqlSelect.Append(" AND Auditoria.Fecha_hora <= convert(datetime, '" + Funciones.FechaConHoraMaxima(dtMaxFecha) + "', 103) AND Auditoria.Fecha_hora>=convert(datetime, '" + Funciones.FechaConHoraMinima(dtMinFecha) + "', 103)");



                // An ObjectResult can be enumerated only once, and ToList below consumes it.
                ObjectResult<Auditoria> qry = db.ExecuteStoreQuery<Auditoria>(sqlSelect.ToString(), parametros.ToArray());
                ObjGlobal ret = new ObjGlobal();
                ret.Serializa<List<Auditoria>>((qry.ToList()));
                return ret;

               
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }





        /// <summary>
        /// Connection settings. This default is replaced by the constructor argument; db reads
        /// CadenaConexio from it, and dataManager passes it whole.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();

        
        /// <summary>
        /// context goes to the base repository, whose ObjectSet GetById uses; aux supplies the
        /// connection string for db.
        /// </summary>
        public AuditoriaRepository(ObjectContext context, VariablesServicio aux)
            : base(context)
        {
            variablesConexion = aux;
        }

        
        
        /// <summary>
        /// Built on first access from variablesConexion and then reused, so every later query
        /// shares one context and its tracked entities. Assigning a value replaces it.
        /// </summary>
        public Entities db
        {
            get
            {
                if (_db != null)
                    return _db;
                return _db = new Entities(variablesConexion.CadenaConexio);
            }

            set
            {
                _db = value;
            }
        }
        /// <summary>
        /// Each read builds a new DataManager from variablesConexion and stores it in _dataManager,
        /// replacing whatever the setter assigned.
        /// </summary>
        public DataManager dataManager
        {
            get
            {
                return _dataManager = new DataManager(variablesConexion);
            }
            set
            {
                _dataManager = value;
            }
        }


        /// <summary>
        /// Reads through the base ObjectSet rather than db. SingleOrDefault returns null when no
        /// row has the Id and throws if more than one does.
        /// </summary>
        public Auditoria GetById(Int64 Id)
        {
            return this.ObjectSet.SingleOrDefault(e => (e.Id == Id));
        }

        public bool Existe(Int64 Id)
        {
            // True when db holds a row with this Id, under the same SingleOrDefault rules as
            // GetById.
            return db.Auditorias.SingleOrDefault(e => (e.Id == Id)) != null;
        }

        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            // Only the Id of the deserialized record is used.
            Auditoria obj = aux.DeSerializa<Auditoria>();
            return this.Existe(obj.Id);
        }

        /// <summary>
        /// If the row is found, Estado is true and the stored row is serialized. If it is not
        /// found, a fresh ObjGlobal comes back with Estado not set. On error, Estado is false,
        /// Mensaje holds the message plus the inner one after a carriage return, and the exception
        /// is attached.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal ret = new ObjGlobal();
            try
            {
                Auditoria Auditoria = obj.DeSerializa<Auditoria>();
                Auditoria ObjResult = db.Auditorias.FirstOrDefault(e=>e.Id== Auditoria.Id);
                if (ObjResult != null)
                {
                    ret.Estado = true;
                    ret.Serializa<Auditoria>(ObjResult);
                    return ret;
                }
                
            }
            catch (Exception e)
            {
                ret.Estado = false;
                ret.Mensaje = e.Message;
                ret.Mensaje += (e.InnerException != null && e.InnerException.Message != null) ? "\r" + e.InnerException.Message : string.Empty;

                ret.AddException(e);
                return ret;
            }
            return ret;
        }


        public override ObjGlobal Update(ObjGlobal aux)
        {
            // Unwraps the envelope and delegates to the typed overload.
            Auditoria obj = aux.DeSerializa<Auditoria>();
            return this.Update(obj);
        }

        /// <summary>
        /// ApplyChanges hands obj to the Auditorias set of db, then SaveChanges writes it. In both
        /// outcomes the returned ObjGlobal carries obj serialized; on failure Estado is false and
        /// the exception is attached.
        /// </summary>
        public ObjGlobal Update(Auditoria obj)
        {
            ObjGlobal ret = new ObjGlobal();
            try
            {
                db.Auditorias.ApplyChanges(obj);
                db.SaveChanges();
                ret.Estado = true;
                ret.Mensaje = "Actualizado correctamente";
                ret.Serializa<Auditoria>(obj);
                return ret;
            }
            catch (Exception e)
            {
                ret.Estado = false;
                ret.Mensaje = e.Message;
                ret.Mensaje += (e.InnerException != null) ? e.Message + "\r" + e.InnerException.Message : e.Message;
                ret.AddException(e);
                ret.Serializa<Auditoria>(obj);
                return ret;
            }
        }
    }
}
