/*
 * Holds two repositories built on the same pattern: a context created lazily from
 * variablesConexion and results wrapped in Globales.ObjGlobal envelopes. One counts and pages rows
 * of the V_SalidasAceiteGranelOPVentas view with raw SQL. Its optional date bounds are passed as
 * text that SQL Server parses with convert style 103. Each page is a window of at most three
 * months that ends at a cut-off taken from the filter. The other reads, checks and updates
 * Expedientes_pliegos_condiciones records, and errors come back inside the envelope instead of
 * being thrown.
 */
using BelteFen;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Objects;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Linq;

namespace CalreNix
{
    #region V_SalidasAceiteGranelOPVentas  PARA HACER LOS LIST
    [Serializable]
    public class V_SalidasAceiteGranelOPVentasRepository : Repository<V_SalidasAceiteGranelOPVentas>
    {
        public DataManager _dataManager;

        private Entities _db;

        /// <summary>
        /// Counts rows within the optional FechaInicio and FechaFin bounds, without the three-month
        /// window that GetPagFiltrado adds. WHERE 1=1 lets every optional clause start with AND.
        /// Each date is sent as the text from ToString and read back with style 103,
        /// day/month/year, so that text must be in that order for the bound to hold.
        /// </summary>
        public override int GetNumRegistrosFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                string query = "SELECT COUNT(Numero) as cuenta FROM V_SalidasAceiteGranelOPVentas WHERE 1=1";
                List<object> parametros = new List<object>();
                if (Globales.Funciones.IsDate(filtro.FechaInicio))
                {
                    query += " AND Fecha>=convert(datetime, @fechaInicio, 103)";
                    parametros.Add(new SqlParameter("@fechaInicio", Globales.Funciones.FechaConHoraMinima(filtro.FechaInicio).ToString()));
                }
                if (Globales.Funciones.IsDate(filtro.FechaFin))
                {
                    query += " AND Fecha<=convert(datetime, @fechaFin, 103)";
                    parametros.Add(new SqlParameter("@fechaFin", Globales.Funciones.FechaConHoraMaxima(filtro.FechaFin).ToString()));
                }

                // COUNT always yields one row, so FirstOrDefault returns the count itself, which
                // is 0 when nothing matches.
                return db.ExecuteStoreQuery<int>(query, parametros.ToArray()).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        public override Globales.ObjGlobal GetPagFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {

                // Both start at SqlDateTime.MinValue, the lowest date SQL Server's datetime
                // accepts, so @fechaDesde stays valid when no three-month limit is applied.
                DateTime? ultimaFecha = SqlDateTime.MinValue.Value, fechaInicioBusqueda = SqlDateTime.MinValue.Value;
                if (Globales.Funciones.IsDate(filtro.FechaUltimaPagina))
                {
                    // With a page date D, the cut-off becomes the day before D.
                    fechaInicioBusqueda = Globales.Extensores.ToDateTime(filtro.FechaUltimaPagina).AddDays(-1);
                }
                else
                {
                    DateTime? fechaAux = Globales.Extensores.ToDateTimeNullable(Globales.Funciones.FechaConHoraMaxima(filtro.FechaFin));
                    // With no page date, the cut-off is the latest Fecha in V_SalidasAceiteGranelOPVentas, up
                    // to the end of FechaFin when one is given. This is the same view as the
                    // one being paged. It falls back to now when that view has no rows.
                    DateTime? fechaMaxima = Globales.Funciones.IsDate(filtro.FechaFin) ? db.V_SalidasAceiteGranelOPVentas.Select(x => (DateTime?)x.Fecha).Where(fecha => fecha <= fechaAux).Max(x => x) :
                                db.V_SalidasAceiteGranelOPVentas.Select(x => (DateTime?)x.Fecha).Max(x => x);
                    if (fechaMaxima == null)
                        fechaInicioBusqueda = DateTime.Now;
                    else
                        fechaInicioBusqueda = fechaMaxima.Value;
                }

                // A cut-off later than FechaFin is pulled back to FechaFin, so the window never
                // extends past the filter.
                if (Globales.Funciones.IsDate(filtro.FechaFin) && fechaInicioBusqueda > filtro.FechaFin)
                    fechaInicioBusqueda = Globales.Extensores.ToDateTime(filtro.FechaFin);

                // Example: a cut-off C sets ultimaFecha to C minus three months, so the page spans
                // those three months. A cut-off within three months of SqlDateTime.MinValue leaves
                // ultimaFecha at that minimum, so only FechaInicio limits the page from below.
                if (fechaInicioBusqueda > SqlDateTime.MinValue.Value.AddMonths(3)) // Si la fecha para la siguiente página es posterior a 3 meses, entonces limitamos la búsqueda a los 3 meses
                    ultimaFecha = fechaInicioBusqueda.Value.AddMonths(-3);

                string query = "SELECT *  FROM V_SalidasAceiteGranelOPVentas WHERE 1=1";
                List<object> parametros = new List<object>();
                if (Globales.Funciones.IsDate(filtro.FechaInicio))
                {
                    query += " AND Fecha>=convert(datetime, @fechaInicio, 103)";
                    parametros.Add(new SqlParameter("@fechaInicio", Globales.Funciones.FechaConHoraMinima(filtro.FechaInicio).ToString()));
                }
                if (Globales.Funciones.IsDate(filtro.FechaFin))
                {
                    query += " AND Fecha<=convert(datetime, @fechaFin, 103)";
                    parametros.Add(new SqlParameter("@fechaFin", Globales.Funciones.FechaConHoraMaxima(filtro.FechaFin).ToString()));
                }
                // The window bounds are always added on top of any filter bounds. A page therefore
                // holds only rows between ultimaFecha and the cut-off that also pass FechaInicio
                // and FechaFin, ordered oldest first.
                query += " AND Fecha <= convert(datetime, @fechaHasta, 103) AND Fecha>=convert(datetime, @fechaDesde, 103)";
                parametros.Add(new SqlParameter("@fechaHasta", Globales.Funciones.FechaConHoraMaxima(fechaInicioBusqueda).ToString()));
                parametros.Add(new SqlParameter("@fechaDesde", Globales.Funciones.FechaConHoraMinima(ultimaFecha).ToString()));
                query += " ORDER BY Fecha";
                // ExecuteStoreQuery maps the view's columns onto V_SalidasAceiteGranelOPVentas by
                // name. The result can be enumerated only once, which the ToList below does.
                ObjectResult<V_SalidasAceiteGranelOPVentas> listado = db.ExecuteStoreQuery<V_SalidasAceiteGranelOPVentas>(query, parametros.ToArray());

                // Estado and Mensaje are not set here, and failures in this method reach the
                // caller as exceptions, not as an envelope.
                Globales.ObjGlobal aux = new Globales.ObjGlobal();
                aux.Serializa<List<V_SalidasAceiteGranelOPVentas>>(listado.ToList());
                return aux;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();
        public V_SalidasAceiteGranelOPVentasRepository(ObjectContext context, Globales.VariablesServicio aux) : base(context)
        { this.variablesConexion = aux; }
        /// <summary>
        /// Same lazy, cached context as the other repositories. The raw SQL of
        /// GetNumRegistrosFiltrado and GetPagFiltrado runs through it.
        /// </summary>
        public Entities db
        {
            get
            {
                if (_db != null) return _db;
                _db = new Entities(variablesConexion.CadenaConexio);
                return _db;
            }
            set { _db = value; }
        }

        public DataManager dataManager
        {
            get
            {
                _dataManager = new DataManager(variablesConexion);
                return _dataManager;
            }
            set { _dataManager = value; }
        }

        /// <summary>
        /// Reads through the inherited ObjectSet rather than db, unlike Existe and GetByIdGlobal.
        /// </summary>
        public V_SalidasAceiteGranelOPVentas GetById(Guid Id)
        {
            return ObjectSet.SingleOrDefault(e => e.Id == Id);
        }

        public Boolean Existe(Guid Id)
        {
            // True only for exactly one row, because SingleOrDefault throws if the Id appears
            // twice in the view.
            return db.V_SalidasAceiteGranelOPVentas.SingleOrDefault(e => e.Id == Id) != null;
        }

        public override bool ExisteByIdGlobal(Globales.ObjGlobal aux)
        {
            V_SalidasAceiteGranelOPVentas obj = aux.DeSerializa<V_SalidasAceiteGranelOPVentas>();
            return Existe(obj.Id);
        }

        /// <summary>
        /// Returns Estado true with the row when found and Estado false with the messages on an
        /// exception. When nothing matches, the envelope has neither set.
        /// </summary>
        public override Globales.ObjGlobal GetByIdGlobal(Globales.ObjGlobal obj)
        {
            Globales.ObjGlobal aux = new Globales.ObjGlobal();
            try
            {
                V_SalidasAceiteGranelOPVentas aux_obj = obj.DeSerializa<V_SalidasAceiteGranelOPVentas>();
                V_SalidasAceiteGranelOPVentas objEncontrado = db.V_SalidasAceiteGranelOPVentas.FirstOrDefault(e => e.Id == aux_obj.Id);
                if (objEncontrado != null)
                {
                    aux.Estado = true;
                    aux.Serializa<V_SalidasAceiteGranelOPVentas>(objEncontrado);
                    return aux;
                }
            }
            catch (Exception ex)
            {
                aux.Estado = false;
                aux.Mensaje = ex.Message;
                aux.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : String.Empty;
                aux.AddException(ex);
                return aux;
            }
            return aux;
        }
    }
    #endregion


    #region Expedientes_pliegos_condiciones
    /// <summary>
    /// Extensions to the <see cref="Expedientes_pliegos_condiciones"/> type.
    /// </summary>
    public class Expedientes_pliegos_condicionesRepository : Repository<Expedientes_pliegos_condiciones>
    {
        public DataManager _dataManager;

        private Entities _db;

        public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();
        public Expedientes_pliegos_condicionesRepository(ObjectContext context, Globales.VariablesServicio aux) : base(context)
        { this.variablesConexion = aux; }
        /// <summary>
        /// Built on first read from CadenaConexio and kept, so Existe, GetByIdGlobal and Update
        /// share one context, while GetById uses the inherited ObjectSet.
        /// </summary>
        public Entities db
        {
            get
            {
                if (_db != null) return _db;
                _db = new Entities(variablesConexion.CadenaConexio);
                return _db;
            }
            set { _db = value; }
        }

        /// <summary>
        /// Builds a new DataManager on every read.
        /// </summary>
        public DataManager dataManager
        {
            get
            {
                _dataManager = new DataManager(variablesConexion);
                return _dataManager;
            }
            set { _dataManager = value; }
        }

        public Expedientes_pliegos_condiciones GetById(Guid Id)
        {
            return ObjectSet.SingleOrDefault(e => e.Id == Id);
        }

        public Boolean Existe(Guid Id)
        {
            return db.Expedientes_pliegos_condiciones.SingleOrDefault(e => e.Id == Id) != null;
        }

        public override bool ExisteByIdGlobal(Globales.ObjGlobal aux)
        {
            Expedientes_pliegos_condiciones obj = aux.DeSerializa<Expedientes_pliegos_condiciones>();
            return Existe(obj.Id);
        }

        public override Globales.ObjGlobal GetByIdGlobal(Globales.ObjGlobal obj)
        {
            Globales.ObjGlobal aux = new Globales.ObjGlobal();
            try
            {
                Expedientes_pliegos_condiciones aux_obj = obj.DeSerializa<Expedientes_pliegos_condiciones>();
                Expedientes_pliegos_condiciones objEncontrado = db.Expedientes_pliegos_condiciones.FirstOrDefault(e => e.Id == aux_obj.Id);
                if (objEncontrado != null)
                {
                    aux.Estado = true;
                    aux.Serializa<Expedientes_pliegos_condiciones>(objEncontrado);
                    return aux;
                }
            }
            catch (Exception ex)
            {
                aux.Estado = false;
                aux.Mensaje = ex.Message;
                aux.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : String.Empty;
                aux.AddException(ex);
                return aux;
            }
            return aux;
        }

        public override Globales.ObjGlobal Update(Globales.ObjGlobal aux)
        {
            Expedientes_pliegos_condiciones obj = aux.DeSerializa<Expedientes_pliegos_condiciones>();
            return Update(obj);
        }
        public Globales.ObjGlobal Update(Expedientes_pliegos_condiciones obj)
        {
            Globales.ObjGlobal aux = new Globales.ObjGlobal();
            try
            {
                // ApplyChanges attaches obj with the change state it carries before SaveChanges
                // writes it. Obj is echoed back whether or not the save succeeds.
                db.Expedientes_pliegos_condiciones.ApplyChanges(obj);
                db.SaveChanges();
                aux.Estado = true;
                aux.Mensaje = "Actualizado correctamente";
                aux.Serializa<Expedientes_pliegos_condiciones>(obj);
                return aux;
            }
            catch (Exception ex)
            {
                aux.Estado = false;
                aux.Mensaje = ex.Message;
                // With outer message A and inner message B, Mensaje ends as AA\rB, and with no
                // inner exception as AA.
                aux.Mensaje += ex.InnerException != null ? ex.Message + "\r" + ex.InnerException.Message : ex.Message;
                aux.AddException(ex);
                aux.Serializa<Expedientes_pliegos_condiciones>(obj);
                return aux;
            }
        }
    }
    #endregion
}
