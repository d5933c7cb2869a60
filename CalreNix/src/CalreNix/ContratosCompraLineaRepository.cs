/*
 * Queries contract purchase lines in the ContratosCompraLineas table for search screens.
 * GetNumRegistrosFiltrado counts every row that matches the search filter. GetPagFiltrado returns
 * the same filtered rows, limited to a three-month date window that moves backwards page by page,
 * serialized into an ObjGlobal. Lookups by the composite key Serie, Numero and Linea go either
 * through the base repository's ObjectSet or through the lazily built Entities context in db. The
 * Global variants read the key from an ObjGlobal and report the entity or the exception text back
 * in one. GetDatasetByCondiciones runs raw SQL through a DataManager built from the same
 * connection settings.
 */
using BelteFen;
using Globales;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.Objects;
using System.Data.SqlClient;
using System.Linq;
using System.Text.Json;
using System.Data.SqlTypes;
using System.Data;
namespace CalreNix
{
    public partial class ContratosCompraLineaRepository : Repository<ContratosCompraLinea>
    {
        /// <summary>
        /// Overwritten on every read of dataManager, so a value assigned through the setter lasts
        /// only until the next read.
        /// </summary>
        public DataManager _dataManager = null;
        /// <summary>
        /// Backing field for db; it stays null until the first read builds the context.
        /// </summary>
        private Entities _db = null;

        /// <summary>
        /// Builds the WHERE clause one optional filter at a time; the leading "1=1" lets each
        /// filter start with AND whichever ones are present. It counts distinct Id values and,
        /// unlike GetPagFiltrado, applies no three-month window, so the count spans the whole
        /// filtered range.
        /// </summary>
        public override int GetNumRegistrosFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                List<SqlParameter> parametros = new List<SqlParameter>();
                string sqlQuery = "SELECT COUNT (DISTINCT ContratosCompraLineas.Id) as cuenta FROM ContratosCompraLineas";

                sqlQuery += " WHERE 1=1";

                // Both date bounds are widened to the day's minimum and maximum time and parsed by
                // SQL Server with style 103 (day/month/year). This keeps a FechaFin day included
                // up to its last moment.
                if (Funciones.IsDate(filtro.FechaInicio))
                {
                    sqlQuery = sqlQuery + " AND ContratosCompraLineas.Fecha>=convert(datetime, @fechaDesde, 103)";
                    parametros.Add(new SqlParameter("@fechaDesde", Funciones.FechaConHoraMinima(filtro.FechaInicio)));
                }
                if (Funciones.IsDate(filtro.FechaFin))
                {
                    sqlQuery = sqlQuery + " AND ContratosCompraLineas.Fecha<=convert(datetime, @fechaHasta, 103)";
                    parametros.Add(new SqlParameter("@fechaHasta", Funciones.FechaConHoraMaxima(filtro.FechaFin)));
                }
                if (filtro.Centro != null)
                {
                    sqlQuery = sqlQuery + " AND ContratosCompraLineas.Fk_centro=@centro";
                    parametros.Add(new SqlParameter("@centro", filtro.Centro));
                }
                // Serie is skipped when it is blank or whitespace. Articulo and Persona below are
                // skipped only when null or empty, so a whitespace-only value there still filters.
                if (!string.IsNullOrWhiteSpace(filtro.SerieFacCompra))
                {
                    sqlQuery = sqlQuery + " AND ContratosCompraLineas.Serie=@serie";
                    parametros.Add(new SqlParameter("@serie", filtro.SerieFacCompra));
                }
                if (!String.IsNullOrEmpty(filtro.Articulo))
                {
                    sqlQuery += " AND ContratosCompraLineas.articulo=@articulo";
                    parametros.Add(new SqlParameter("@articulo", filtro.Articulo));
                }
                if (!string.IsNullOrEmpty(filtro.Persona))
                {
                    sqlQuery = sqlQuery + " AND ContratosCompraLineas.codigo_persona=@persona";
                    parametros.Add(new SqlParameter("@persona", filtro.Persona));
                }
                ObjectResult<int> numRegistros = db.ExecuteStoreQuery<int>(sqlQuery, parametros.ToArray());
                // FirstOrDefault yields 0 if the query returns no row; query errors propagate to
                // the caller through the catch below.
                return numRegistros.FirstOrDefault();
            }
            catch (Exception aux)
            {
                throw aux;
            }
        }
        #region DevExtreme
        /// <summary>
        /// Pages backwards in three-month slices. The top of the slice is one day before
        /// FechaUltimaPagina when the caller sends that date. Otherwise it is the latest Fecha_hora
        /// in Contratos_compra not after FechaFin, or DateTime.Now if there is none.
        /// </summary>
        public override ObjGlobal GetPagFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                DateTime fechaBusqPag = SqlDateTime.MinValue.Value;
                DateTime fechaInicio = SqlDateTime.MinValue.Value;

                if (Funciones.IsDate(filtro.FechaUltimaPagina))
                {
                    fechaInicio = filtro.FechaUltimaPagina.ToDateTime();
                    fechaBusqPag = fechaInicio.AddDays(-1);
                }
                else
                {
                    DateTime? fechaAux = Funciones.FechaConHoraMaxima(filtro.FechaFin).ToDateTimeNullable();

                    // The latest date comes from the Contratos_compra table, not from the lines
                    // table this method pages through; with no FechaFin the maximum over all rows
                    // is used.
                    fechaAux = Funciones.IsDate(filtro.FechaFin) ? db.Contratos_compra.Select(x => x.Fecha_hora).Where(fecha => fecha <= fechaAux).Max(x => x) : db.Contratos_compra.Select(x => x.Fecha_hora).Max(x => x);
                    fechaBusqPag = fechaAux ?? DateTime.Now;
                }

                // Clamps the top of the slice to FechaFin, so a page never starts after the
                // requested end.
                if (Funciones.IsDate(filtro.FechaFin) && fechaBusqPag > filtro.FechaFin)
                {
                    fechaBusqPag = filtro.FechaFin.ToDateTime();
                }
                // fechaInicio holds the later bound and fechaFin the earlier one, because pages
                // run from newest to oldest.
                fechaInicio = fechaBusqPag;


                DateTime fechaFin = SqlDateTime.MinValue.Value;

                // Leaves the lower bound at SqlDateTime.MinValue when stepping back three months
                // would go below it. Example: with a top on day D, rows are returned from D minus
                // three months at minimum time up to D at maximum time.
                if (fechaInicio > SqlDateTime.MinValue.Value.AddMonths(3)) fechaFin = fechaBusqPag.AddMonths(-3);

                List<SqlParameter> parametros = new List<SqlParameter>();
                string sqlQuery = "SELECT DISTINCT ContratosCompraLineas.*  FROM ContratosCompraLineas ";
                sqlQuery += " WHERE 1=1";

                if (Funciones.IsDate(filtro.FechaInicio))
                {
                    sqlQuery = sqlQuery + " AND ContratosCompraLineas.Fecha>=convert(datetime, @fechaDesde, 103)";
                    parametros.Add(new SqlParameter("@fechaDesde", Funciones.FechaConHoraMinima(filtro.FechaInicio)));
                }
                if (Funciones.IsDate(filtro.FechaFin))
                {
                    sqlQuery = sqlQuery + " AND ContratosCompraLineas.Fecha<=convert(datetime, @fechaHasta, 103)";
                    parametros.Add(new SqlParameter("@fechaHasta", Funciones.FechaConHoraMaxima(filtro.FechaFin)));
                }
                if (filtro.Centro != null)
                {
                    sqlQuery = sqlQuery + " AND ContratosCompraLineas.Fk_centro=@centro";
                    parametros.Add(new SqlParameter("@centro", filtro.Centro));
                }
                if (!string.IsNullOrWhiteSpace(filtro.SerieFacCompra))
                {
                    sqlQuery = sqlQuery + " AND ContratosCompraLineas.Serie=@serie";
                    parametros.Add(new SqlParameter("@serie", filtro.SerieFacCompra));
                }
                if (!String.IsNullOrEmpty(filtro.Articulo))
                {
                    sqlQuery += " AND ContratosCompraLineas.articulo=@articulo";
                    parametros.Add(new SqlParameter("@articulo", filtro.Articulo));
                }
                if (!string.IsNullOrEmpty(filtro.Persona))
                {
                    sqlQuery = sqlQuery + " AND ContratosCompraLineas.codigo_persona=@persona";
                    parametros.Add(new SqlParameter("@persona", filtro.Persona));
                }
                // The window bounds are written into the SQL text as quoted literals and parsed
                // with style 103. They combine with the filter dates, so a row must satisfy both
                // ranges.
                sqlQuery += " AND ContratosCompraLineas.Fecha <= convert(datetime, '" + Funciones.FechaConHoraMaxima(fechaInicio) + "', 103)" +
                    " AND ContratosCompraLineas.Fecha>=convert(datetime, '" + Funciones.FechaConHoraMinima(fechaFin) + "', 103)";

                // Sorts newest first, with Serie and Numero breaking ties, so the order follows
                // the backwards paging.
                sqlQuery += " ORDER BY ContratosCompraLineas.Fecha DESC,ContratosCompraLineas.Serie DESC,ContratosCompraLineas.Numero DESC";

                ObjectResult<ContratosCompraLinea> aux = db.ExecuteStoreQuery<ContratosCompraLinea>(sqlQuery, parametros.ToArray());
                ObjGlobal result = new ObjGlobal();
                result.Serializa(aux.ToList());
                return result;
            }
            catch (Exception aux)
            {
                throw aux;
            }
        }
        #endregion
        /// <summary>
        /// Appends the formatted date literals directly to the statement, each only when its
        /// Condicion value is not null; with neither set, the whole table is returned. The first
        /// result table is renamed so callers find it as ContratosCompraLineas.
        /// </summary>
        public DataSet GetDatasetByCondiciones(Condicion condicion)
        {
            DataSet ds = new DataSet();
            string sentencia = "SELECT * FROM ContratosCompraLineas WHERE 1=1";

            if (condicion.FechaInicio != null)
            {
                sentencia += " AND Fecha>=" + Funciones.DTSqlServerHoraMin(condicion.FechaInicio.ToDateTime());
            }
            if (condicion.FechaFin != null)
            {
                sentencia += " AND Fecha<=" + Funciones.DTSqlServerHoraMax(condicion.FechaFin.ToDateTime());
            }

            ds = dataManager.TornaDataSetConsulta(sentencia);
            ds.Tables[0].TableName = "ContratosCompraLineas";
            return ds;
        }
        /// <summary>
        /// Replaced by the constructor argument; db and dataManager take their connection settings
        /// from here.
        /// </summary>
        public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();

        public ContratosCompraLineaRepository(ObjectContext context,Globales.VariablesServicio aux): base(context)
        {
            variablesConexion = aux;
        }

        public Entities db
        {
            // Created once, on first read, from variablesConexion.CadenaConexio and reused
            // afterwards. This context is separate from the ObjectContext handed to the base
            // constructor.
            get { return _db ?? (_db = new Entities(variablesConexion.CadenaConexio)); }
            set { _db = value; }
        }
        public DataManager dataManager
        {
            // Builds a new DataManager on every read.
            get { return _dataManager = new DataManager(variablesConexion); }
            set { _dataManager = value; }
        }
        public ContratosCompraLinea GetById(string Serie, Int64 Numero, Int16 Linea)
        {
            // Goes through the base repository's ObjectSet; SingleOrDefault throws if more than
            // one row shares the key.
            return ObjectSet.SingleOrDefault(e => e.Serie == Serie && e.Numero == Numero && e.Linea == Linea);
        }

        public bool Existe(string Serie, Int64 Numero, Int16 Linea)
        {
            // Checks existence through db rather than through the base context that GetById uses.
            return db.ContratosCompraLineas.SingleOrDefault(e => e.Serie == Serie && e.Numero == Numero && e.Linea == Linea) != null;
        }

        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            ContratosCompraLinea auxObj = aux.DeSerializa<ContratosCompraLinea>();

            return Existe(auxObj.Serie, auxObj.Numero, auxObj.Linea);
        }
        /// <summary>
        /// When the row is found, Estado is true and the entity is serialized. When it is not
        /// found, the new ObjGlobal is returned without Estado or a payload being set. On any
        /// exception, Estado is false and Mensaje holds the message, plus the inner message after a
        /// carriage return.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal result = new ObjGlobal();
            try
            {
                var auxContratosCompraLinea = obj.DeSerializa<ContratosCompraLinea>();

                var entidad = db.ContratosCompraLineas.FirstOrDefault(e => e.Serie == auxContratosCompraLinea.Serie && e.Numero == auxContratosCompraLinea.Numero && e.Linea == auxContratosCompraLinea.Linea);
                if (entidad != null)
                {
                    result.Estado = true;
                    result.Serializa(entidad);
                    return result;
                }
            }
            catch (Exception aux)
            {
                result.Estado = false;
                result.Mensaje = aux.Message;
                result.Mensaje += aux.InnerException != null && aux.InnerException.Message != null ? "\r" + aux.InnerException.Message : string.Empty;
                result.AddException(aux);
                return result;
            }
            return result;
        }
    }
}
