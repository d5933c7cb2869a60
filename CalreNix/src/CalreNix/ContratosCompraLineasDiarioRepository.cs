/*
 * Serves search and lookup of rows in the ContratosCompraLineasDiario table.
 * GetNumRegistrosFiltrado counts every row matching the filter, while GetPagFiltrado returns the
 * matching rows inside a three-month window that steps back toward older dates page by page.
 * Single rows are identified by a Guid Id. GetById reads through the base ObjectSet, while Existe
 * and the ObjGlobal variants use the Entities context that db builds lazily from
 * variablesConexion.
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
    public partial class ContratosCompraLineasDiarioRepository : Repository<ContratosCompraLineasDiario>
    {
        /// <summary>
        /// Replaced each time dataManager is read, so a DataManager set from outside is not kept.
        /// </summary>
        public DataManager _dataManager = null;
        private Entities _db = null;

        /// <summary>
        /// Starts from "WHERE 1=1" so every optional filter can be appended with AND. The count is
        /// taken over distinct Id values and ignores the paging window, covering the full filtered
        /// range.
        /// </summary>
        public override int GetNumRegistrosFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                List<SqlParameter> parametros = new List<SqlParameter>();
                string sqlQuery = "SELECT COUNT (DISTINCT ContratosCompraLineasDiario.Id) as cuenta FROM ContratosCompraLineasDiario";

                sqlQuery += " WHERE 1=1";

                // Filter dates become day-start and day-end strings parsed by SQL Server with
                // style 103, so both end days are fully included.
                if (Funciones.IsDate(filtro.FechaInicio))
                {
                    sqlQuery = sqlQuery + " AND ContratosCompraLineasDiario.Fecha>=convert(datetime, @fechaDesde, 103)";
                    parametros.Add(new SqlParameter("@fechaDesde", Funciones.FechaConHoraMinima(filtro.FechaInicio)));
                }
                if (Funciones.IsDate(filtro.FechaFin))
                {
                    sqlQuery = sqlQuery + " AND ContratosCompraLineasDiario.Fecha<=convert(datetime, @fechaHasta, 103)";
                    parametros.Add(new SqlParameter("@fechaHasta", Funciones.FechaConHoraMaxima(filtro.FechaFin)));
                }
                if (filtro.Centro != null)
                {
                    sqlQuery = sqlQuery + " AND ContratosCompraLineasDiario.Fk_centro=@centro";
                    parametros.Add(new SqlParameter("@centro", filtro.Centro));
                }
                // Serie is ignored when it is blank or whitespace, while Articulo and Persona are
                // ignored only when null or empty.
                if (!string.IsNullOrWhiteSpace(filtro.SerieFacCompra))
                {
                    sqlQuery = sqlQuery + " AND ContratosCompraLineasDiario.Serie=@serie";
                    parametros.Add(new SqlParameter("@serie", filtro.SerieFacCompra));
                }
                if (!String.IsNullOrEmpty(filtro.Articulo))
                {
                    sqlQuery += " AND ContratosCompraLineasDiario.articulo=@articulo";
                    parametros.Add(new SqlParameter("@articulo", filtro.Articulo));
                }
                if (!string.IsNullOrEmpty(filtro.Persona))
                {
                    sqlQuery = sqlQuery + " AND ContratosCompraLineasDiario.codigo_persona=@persona";
                    parametros.Add(new SqlParameter("@persona", filtro.Persona));
                }
                ObjectResult<int> numRegistros = db.ExecuteStoreQuery<int>(sqlQuery, parametros.ToArray());
                // Returns 0 when no row comes back.
                return numRegistros.FirstOrDefault();
            }
            catch (Exception aux)
            {
                throw aux;
            }
        }
        #region DevExtreme
        /// <summary>
        /// The top of the window is the day before FechaUltimaPagina when it is given. Otherwise it
        /// is the most recent Fecha_hora in Contratos_compra up to FechaFin, or the current time
        /// when that table has none.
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

                    // The maximum is read from Contratos_compra, not from
                    // ContratosCompraLineasDiario.
                    fechaAux = Funciones.IsDate(filtro.FechaFin) ? db.Contratos_compra.Select(x => x.Fecha_hora).Where(fecha => fecha <= fechaAux).Max(x => x) : db.Contratos_compra.Select(x => x.Fecha_hora).Max(x => x);
                    fechaBusqPag = fechaAux ?? DateTime.Now;
                }

                // The top of the window never goes past FechaFin.
                if (Funciones.IsDate(filtro.FechaFin) && fechaBusqPag > filtro.FechaFin)
                {
                    fechaBusqPag = filtro.FechaFin.ToDateTime();
                }
                // fechaInicio ends up as the newer bound and fechaFin as the older one.
                fechaInicio = fechaBusqPag;


                DateTime fechaFin = SqlDateTime.MinValue.Value;

                // The older bound is three months below the newer one, unless that would fall
                // under SqlDateTime.MinValue, where it stays. For a top of day D, rows between D
                // minus three months and D are returned.
                if (fechaInicio > SqlDateTime.MinValue.Value.AddMonths(3)) fechaFin = fechaBusqPag.AddMonths(-3);

                List<SqlParameter> parametros = new List<SqlParameter>();
                string sqlQuery = "SELECT DISTINCT ContratosCompraLineasDiario.*  FROM ContratosCompraLineasDiario ";
                sqlQuery += " WHERE 1=1";

                if (Funciones.IsDate(filtro.FechaInicio))
                {
                    sqlQuery = sqlQuery + " AND ContratosCompraLineasDiario.Fecha>=convert(datetime, @fechaDesde, 103)";
                    parametros.Add(new SqlParameter("@fechaDesde", Funciones.FechaConHoraMinima(filtro.FechaInicio)));
                }
                if (Funciones.IsDate(filtro.FechaFin))
                {
                    sqlQuery = sqlQuery + " AND ContratosCompraLineasDiario.Fecha<=convert(datetime, @fechaHasta, 103)";
                    parametros.Add(new SqlParameter("@fechaHasta", Funciones.FechaConHoraMaxima(filtro.FechaFin)));
                }
                if (filtro.Centro != null)
                {
                    sqlQuery = sqlQuery + " AND ContratosCompraLineasDiario.Fk_centro=@centro";
                    parametros.Add(new SqlParameter("@centro", filtro.Centro));
                }
                if (!string.IsNullOrWhiteSpace(filtro.SerieFacCompra))
                {
                    sqlQuery = sqlQuery + " AND ContratosCompraLineasDiario.Serie=@serie";
                    parametros.Add(new SqlParameter("@serie", filtro.SerieFacCompra));
                }
                if (!String.IsNullOrEmpty(filtro.Articulo))
                {
                    sqlQuery += " AND ContratosCompraLineasDiario.articulo=@articulo";
                    parametros.Add(new SqlParameter("@articulo", filtro.Articulo));
                }
                if (!string.IsNullOrEmpty(filtro.Persona))
                {
                    sqlQuery = sqlQuery + " AND ContratosCompraLineasDiario.codigo_persona=@persona";
                    parametros.Add(new SqlParameter("@persona", filtro.Persona));
                }
                // The window bounds go into the SQL text as literals parsed with style 103 and are
                // combined with the filter dates, so a row must be inside both.
                sqlQuery += " AND ContratosCompraLineasDiario.Fecha <= convert(datetime, '" + Funciones.FechaConHoraMaxima(fechaInicio) + "', 103)" +
                    " AND ContratosCompraLineasDiario.Fecha>=convert(datetime, '" + Funciones.FechaConHoraMinima(fechaFin) + "', 103)";

                // Newest first, then Serie and Numero descending, so each page continues where the
                // previous, later one stopped.
                sqlQuery += " ORDER BY ContratosCompraLineasDiario.Fecha DESC,ContratosCompraLineasDiario.Serie DESC,ContratosCompraLineasDiario.Numero DESC";

                ObjectResult<ContratosCompraLineasDiario> aux = db.ExecuteStoreQuery<ContratosCompraLineasDiario>(sqlQuery, parametros.ToArray());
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
        public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();

        public ContratosCompraLineasDiarioRepository(ObjectContext context,Globales.VariablesServicio aux): base(context)
        {
            variablesConexion = aux;
        }

        public Entities db
        {
            // Built on first read from variablesConexion.CadenaConexio and cached; this is a
            // different context from the one given to the base constructor.
            get { return _db ?? (_db = new Entities(variablesConexion.CadenaConexio)); }
            set { _db = value; }
        }
        public DataManager dataManager
        {
            // Creates a fresh DataManager each time it is read.
            get { return _dataManager = new DataManager(variablesConexion); }
            set { _dataManager = value; }
        }
        public ContratosCompraLineasDiario GetById(Guid Id)
        {
            // Reads through the base ObjectSet; SingleOrDefault throws if more than one row
            // matches.
            return ObjectSet.SingleOrDefault(e => e.Id == Id);
        }

        public bool Existe(Guid Id)
        {
            // Uses db, not the base context.
            return db.ContratosCompraLineasDiarios.SingleOrDefault(e => e.Id == Id) != null;
        }

        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            ContratosCompraLineasDiario auxObj = aux.DeSerializa<ContratosCompraLineasDiario>();

            return Existe(auxObj.Id);
        }
        /// <summary>
        /// If the row exists, Estado is true and the entity is serialized. If it does not, the new
        /// ObjGlobal is returned without Estado or a payload being set. If anything throws, Estado
        /// is false and Mensaje carries the exception message, plus the inner message after a
        /// carriage return.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal result = new ObjGlobal();
            try
            {
                var auxContratosCompraLineasDiario = obj.DeSerializa<ContratosCompraLineasDiario>();

                var entidad = db.ContratosCompraLineasDiarios.FirstOrDefault(e => e.Id == auxContratosCompraLineasDiario.Id);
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
