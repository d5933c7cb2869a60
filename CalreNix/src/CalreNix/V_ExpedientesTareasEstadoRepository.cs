/*
 * Reads V_ExpedientesTareasEstado rows, keyed by a 64-bit Id, for lookups and two styles of
 * paging. GetWPages and GetWPag filter with Entity SQL text built from a free-text term and an
 * optional extra condition, ordered by Id. GetNumRegistrosFiltrado and GetPagFiltrado run store
 * SQL limited to rows with Abierta = 1 and no Fecha_finalizacion, filtered by opening date and
 * person. GetPagFiltrado further cuts the result to a three-month window of Fecha_apertura that
 * moves back for each page through FechaUltimaPagina. The db context is built lazily from
 * variablesConexion and reused, while dataManager is rebuilt on every read.
 */
using BelteFen;
using Globales;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.Linq.Expressions;
using CalreNix;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using EntityState = System.Data.Entity.EntityState;
using System.Data.Common;
using System.Data.Entity.Infrastructure;

namespace CalreNix
{
    /// <summary>
    /// The repository that maintains <see cref="V_ExpedientesTareasEstado"/> entities
    /// </summary>
    public class V_ExpedientesTareasEstadoRepository : Repository<V_ExpedientesTareasEstado>
    {
        /// <summary>
        /// Backing field for db; null until first read or assignment.
        /// </summary>
        private Entities _db;
        /// <summary>
        /// Receives a new DataManager each time the dataManager getter runs.
        /// </summary>
        public DataManager _dataManager;

        /// <summary>
        /// The context feeds the base repository's ObjectSet, and aux replaces the default
        /// connection settings before db or dataManager can be read.
        /// </summary>
        public V_ExpedientesTareasEstadoRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }

        /// <summary>
        /// Connection settings shared by db and dataManager.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();
        /// <summary>
        /// Gets <see cref="Entities"/> context instance that own <see cref="CalreNix.V_ExpedientesTareasEstado"/> entity
        /// </summary>
        public Entities db
        {
            // ?? builds the Entities context from CadenaConexio on the first read only; later
            // reads reuse it until the setter replaces it.
            get { return _db ?? (_db = new Entities(variablesConexion.CadenaConexio)); }
            set { _db = value; }
        }

        public DataManager dataManager
        {
            // Builds a new DataManager on every read, unlike db.
            get { return _dataManager = new DataManager(variablesConexion); }
            set { _dataManager = value; }
        }

        public V_ExpedientesTareasEstado GetById(System.Int64 Id)
        {
            // Reads through the base ObjectSet; returns null when no row has this Id and throws if
            // several do.
            return ObjectSet.SingleOrDefault(e => e.Id == Id);

        }

        public bool Existe(System.Int64 Id)
        {
            // Checks against db rather than the base ObjectSet; SingleOrDefault throws if more
            // than one row has the Id.
            var Item = db.V_ExpedientesTareasEstado.SingleOrDefault(e => e.Id == Id);
            return (Item != null);
        }

       

        /// <summary>
        /// Returns the page count for the filtered set, using the same filter text that GetWPag
        /// builds so both agree.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string consulta = "";
            ObjectParameter[] parametros = new ObjectParameter[0];
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    // The term travels as the @busqueda parameter, wrapped in % so LIKE finds it
                    // anywhere in a column.
                    parametros = new[] { new ObjectParameter("busqueda", "%" + sqlWhere + "%") };
                    // With an extra condition the column tests are nested as (it.<sqlAnd> AND (
                    // ... )), closed by the two parentheses appended after the last column.
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        consulta += "(it." + sqlAnd + " AND (";
                    }

                    consulta += "  it.Id_alternativo LIKE @busqueda";
                    consulta += "  ||  it.Fk_persona LIKE @busqueda";
                    consulta += "  ||  it.NombreCliente LIKE @busqueda";
                    consulta += "  ||  it.Fk_representante1 LIKE @busqueda";
                    consulta += "  ||  it.NombreTecnico LIKE @busqueda";
                    // Numeric columns are cast to strings so the same pattern can match them; ||
                    // is Entity SQL's OR, so one matching column is enough.
                    consulta += "  ||  CAST( it.Id AS System.String) LIKE @busqueda";
                    consulta += "  ||  CAST( it.Orden AS System.String) LIKE @busqueda";
                    consulta += "  ||  it.Descripcion LIKE @busqueda";
                    consulta += "  ||  CAST( it.Fk_expediente AS System.String) LIKE @busqueda";


                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        consulta += "))";
                    }
                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                {
                    // Without a search term only the extra condition filters, and the parameter
                    // array stays empty.
                    consulta += "(it." + sqlAnd + ")";
                }
                else
                {
                    // With neither input, every row is counted.
                    consulta = "1=1";
                }

                var query = db.V_ExpedientesTareasEstado.Where(consulta, parametros).Count();
                // Rounds up to whole pages: if TAMAÑO_PAG were 25, 51 rows give 51/25 = 2 with
                // remainder 1, so 3 pages; 50 rows give 2, and no rows give 0.
                return (query % VariablesGlobales.TAMAÑO_PAG == 0 ? query / VariablesGlobales.TAMAÑO_PAG : query / VariablesGlobales.TAMAÑO_PAG + 1);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }


        /// <summary>
        /// Returns page nPag, counted from zero, with the same filter as GetWPages.
        /// </summary>
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string consulta = "";
            ObjectParameter[] parametros = new ObjectParameter[0];
            try
            {

                #region consulta
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    parametros = new[] { new ObjectParameter("busqueda", "%" + sqlWhere + "%") };
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        consulta += "(it." + sqlAnd + " AND (";
                    }

                    consulta += "  it.Id_alternativo LIKE @busqueda";
                    consulta += "  ||  it.Fk_persona LIKE @busqueda";
                    consulta += "  ||  it.NombreCliente LIKE @busqueda";
                    consulta += "  ||  it.Fk_representante1 LIKE @busqueda";
                    consulta += "  ||  it.NombreTecnico LIKE @busqueda";
                    consulta += "  ||  CAST( it.Id AS System.String) LIKE @busqueda";
                    consulta += "  ||  CAST( it.Orden AS System.String) LIKE @busqueda";
                    consulta += "  ||  it.Descripcion LIKE @busqueda";
                    consulta += "  ||  CAST( it.Fk_expediente AS System.String) LIKE @busqueda";


                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        consulta += "))";
                    }
                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                {
                    consulta += "(it." + sqlAnd + ")";
                }
                else
                {
                    consulta = "1=1";
                }
                #endregion

                // Ordering by Id fixes the row order that Skip relies on; page nPag starts after
                // TAMAÑO_PAG*nPag rows, so page 0 is the first page.
                var x = db.V_ExpedientesTareasEstado.Where(consulta, parametros).OrderBy("it.Id").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
                ObjGlobal result = new ObjGlobal();
                // Only the list is serialized; Estado is not set on success.
                result.Serializa<List<V_ExpedientesTareasEstado>>(x.ToList());

                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            V_ExpedientesTareasEstado x = aux.DeSerializa<V_ExpedientesTareasEstado>();
            // Only the Id of the deserialized object is used.
            return Existe(x.Id);
        }

        /// <summary>
        /// Returns the row serialized with Estado true when found. An exception yields Estado
        /// false, with the message, any inner message after a carriage return, and the exception
        /// attached.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal result = new ObjGlobal();
            V_ExpedientesTareasEstado x;
            try
            {
                x = obj.DeSerializa<V_ExpedientesTareasEstado>();

                // FirstOrDefault returns the first row even if several share the Id.
                V_ExpedientesTareasEstado ret = db.V_ExpedientesTareasEstado.FirstOrDefault(e => e.Id == x.Id);
                if (ret != null)
                {
                    result.Estado = true;
                    result.Serializa<V_ExpedientesTareasEstado>(ret);
                    return result;
                }
            }
            catch (Exception e)
            {
                result.Estado = false;
                result.Mensaje =  e.Message;
                result.Mensaje +=  e.InnerException != null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : string.Empty;
                result.AddException(e);
                return result;
            }
            // No matching row: the result has no payload and Estado has not been set.
            return result;
        }

        /// <summary>
        /// Counts the open tasks that match the dates and person, without the three-month window of
        /// GetPagFiltrado, so it covers the whole filtered set.
        /// </summary>
        public override int GetNumRegistrosFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                string Script = "SELECT COUNT(Id) as cuenta FROM V_ExpedientesTareasEstado WHERE Abierta = 1 AND Fecha_finalizacion is null";
                List<object> parametros = new List<object>();
                                
                if (filtro.FechaInicio.HasValue)
                {
                    // CONVERT with style 103 reads the text as day/month/year, so the string
                    // produced by FechaConHoraMinima must follow that order; the upper bound does
                    // the same with FechaConHoraMaxima.
                    Script += " AND Fecha_apertura>=convert(datetime, '"+ Funciones.FechaConHoraMinima(filtro.FechaInicio).ToString() + "', 103)";
                }
                if (filtro.FechaFin.HasValue)
                {
                    Script += " AND Fecha_apertura<=convert(datetime, '" + Funciones.FechaConHoraMaxima(filtro.FechaFin).ToString() + "', 103)";
                }
                if (!string.IsNullOrEmpty(filtro.Persona))
                {
                    // The person goes through a SqlParameter named @persona, the only value not
                    // placed in the SQL text.
                    Script += " AND Fk_persona=@persona";
                    parametros.Add(new SqlParameter("@persona", filtro.Persona));
                }
                // COUNT yields one row; FirstOrDefault reads it and gives 0 only if no row comes
                // back.
                return db.ExecuteStoreQuery<int>(Script, parametros.ToArray()).FirstOrDefault();

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns one page of open tasks: those inside the caller's filters and inside a
        /// three-month window of Fecha_apertura that ends at a date worked out below.
        /// </summary>
        public override ObjGlobal GetPagFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                DateTime fMinima = SqlDateTime.MinValue.Value;
                DateTime nuevafecha = SqlDateTime.MinValue.Value;
                // A following page ends one day before the date the caller reports for the
                // previous page, e.g. 10 May gives a window ending 9 May, so that day is not read
                // twice.
                if (Funciones.IsDate(filtro.FechaUltimaPagina))
                {
                    DateTime fUltima = filtro.FechaUltimaPagina.ToDateTime();
                    nuevafecha = fUltima.AddDays(-1);
                }
                else
                {
                    DateTime? fMaximaCompleta = Funciones.FechaConHoraMaxima(filtro.FechaFin).ToDateTimeNullable();
                    // On the first page the window ends at the latest Fecha_apertura, taken up to
                    // the end of FechaFin when one is given. The cast to DateTime? makes Max give
                    // null on no rows, which then falls back to SqlDateTime.MinValue.
                    DateTime fFecha = (filtro.FechaFin == null ? db.V_ExpedientesTareasEstado.Select(x => (DateTime?)x.Fecha_apertura).Max() : db.V_ExpedientesTareasEstado.Select(x => (DateTime?)x.Fecha_apertura).Where(fecha => fecha <= fMaximaCompleta).Max()) ?? SqlDateTime.MinValue.Value;
                    nuevafecha = fFecha;
                }


                // The end of the window is never allowed past the caller's FechaFin.
                if (filtro.FechaFin != null)
                {
                    DateTime temp = nuevafecha;
                    if (temp > filtro.FechaFin)
                    {
                        nuevafecha = filtro.FechaFin.ToDateTime();
                    }

                }
                DateTime ultimafecha = nuevafecha;
                // The window starts three months before its end, e.g. 15 June gives 15 March. When
                // the end lies within three months of SqlDateTime.MinValue, the start stays at
                // that minimum so the date remains in the range SQL Server's datetime accepts.
                if (ultimafecha > SqlDateTime.MinValue.Value.AddMonths(3))
                {
                    fMinima = nuevafecha.AddMonths(-3);
                }
                ObjectResult<V_ExpedientesTareasEstado> result;
                
                // Same open-task condition as GetNumRegistrosFiltrado, so counts and pages draw on
                // the same rows.
                string Script = "SELECT *  FROM V_ExpedientesTareasEstado WHERE Abierta=1 AND Fecha_finalizacion is null" ;                
                List<object> parametros = new List<object>();
                if (filtro.FechaInicio != null)
                {
                    Script += " AND Fecha_apertura>=convert(datetime, '" + Funciones.FechaConHoraMinima(filtro.FechaInicio).ToString() + "', 103)";
                }
                if (filtro.FechaFin != null)
                {
                    Script += " AND Fecha_apertura<=convert(datetime, '" + Funciones.FechaConHoraMaxima(filtro.FechaFin) + "', 103)";
                }
                if (!string.IsNullOrEmpty(filtro.Persona))
                {
                    Script += " AND Fk_persona=@persona";
                    parametros.Add(new SqlParameter("@persona", filtro.Persona));
                }
                // The window is ANDed with the caller's own date range, so returned rows fall
                // inside both.
                Script += " AND Fecha_apertura <= convert(datetime, '" + Funciones.FechaConHoraMaxima(ultimafecha).ToString() + "', 103) AND Fecha_apertura>=convert(datetime, '" + Funciones.FechaConHoraMinima(fMinima).ToString() + "', 103)";               
                // Newest first, so the oldest opening date of the page is on its last row.
                Script += " ORDER BY Fecha_apertura DESC";
                result = db.ExecuteStoreQuery<V_ExpedientesTareasEstado>(Script, parametros.ToArray());
                ObjGlobal res = new ObjGlobal();
                // Only the list is serialized; Estado is not set.
                res.Serializa<List<V_ExpedientesTareasEstado>>(result.ToList());
                return res;
            }

            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
