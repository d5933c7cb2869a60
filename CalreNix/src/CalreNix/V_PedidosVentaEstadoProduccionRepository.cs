/*
 * Reads rows of the V_PedidosVentaEstadoProduccion view in four ways: a filtered count, a filtered
 * page, a keyword-searched page with its page count, and a lookup by Id. GetNumRegistrosFiltrado
 * and GetPagFiltrado build raw SQL text from a FiltroBusquedaServicio, pass the string filters as
 * named SqlParameters, and run it on the lazily created Entities context. GetPagFiltrado also
 * limits rows to a date window of up to three months, paged backwards through time. GetWPages and
 * GetWPag build an Entity SQL predicate over "it" and slice it by VariablesGlobales.TAMAÑO_PAG.
 * Results go back to the caller serialized inside ObjGlobal.
 */
using BelteFen;
using Globales;
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Linq;

namespace CalreNix
{
    public class V_PedidosVentaEstadoProduccionRepository : Repository<V_PedidosVentaEstadoProduccion>
    {
        /// <summary>
        /// Backing field for dataManager; the getter overwrites it with a fresh DataManager on
        /// every read, so a value assigned through the setter is replaced at the next read.
        /// </summary>
        public DataManager _dataManager;

        /// <summary>
        /// Cached context behind db; stays null until db is first read.
        /// </summary>
        private Entities _db;

        /// <summary>
        /// Counts distinct Ids that pass the same filters GetPagFiltrado applies, but without
        /// GetPagFiltrado's three-month window, so the count can exceed the rows one call of
        /// GetPagFiltrado returns.
        /// </summary>
        public override int GetNumRegistrosFiltrado(FiltroBusquedaServicio filtro)
        {
           int num = 0;
            try
            {
                TimeSpan maxValue = new TimeSpan(23, 59, 59);
                List<SqlParameter> parametros = new List<SqlParameter>();
                string textQuery = "SELECT COUNT (DISTINCT Id) as cuenta FROM V_PedidosVentaEstadoProduccion";
                // "WHERE 1=1" lets every optional condition below start with " AND" no matter
                // which of them apply.
                textQuery += " WHERE 1=1";
                if (Funciones.IsDate(filtro.FechaInicio)){
                    // The date is inserted as text and SQL Server parses it with style 103, which
                    // is day/month/year.
                    textQuery = textQuery + " AND Fecha>=convert(datetime, '" + Funciones.FechaConHoraMinima(filtro.FechaInicio).ToString() + "', 103)";
                }
                if (Funciones.IsDate(filtro.FechaFin)){
                    textQuery = textQuery + " AND Fecha<=convert(datetime, '" + Funciones.FechaConHoraMaxima(filtro.FechaFin).ToString() + "', 103)";
                }
                // Centro is nullable and is only applied when set; its value is appended directly
                // into the SQL text.
                if (filtro.Centro.HasValue)
                    textQuery = textQuery + " AND Fk_centro=" + filtro.Centro.ToString();
                // específicos
                if(!string.IsNullOrWhiteSpace(filtro.SerieFacCompra))
                {
                        textQuery = textQuery + " AND Serie=@serie";
                        parametros.Add(new SqlParameter("@serie", filtro.SerieFacCompra));
                }
                if (!string.IsNullOrEmpty(filtro.Articulo))
                {
                    textQuery = textQuery + " AND Fk_articulo=@articulo";
                    parametros.Add(new SqlParameter("@articulo", filtro.Articulo));
                }
                if (!string.IsNullOrEmpty(filtro.Persona))
                {
                    textQuery = textQuery + " AND codigo_cliente=@persona";
                    parametros.Add(new SqlParameter("@persona", filtro.Persona));
                }
                if (!string.IsNullOrEmpty(filtro.Fk_representante1))
                {
                    // The representative fragment from DataManager.GetFiltreRepresentant is
                    // appended exactly as it is returned, with no connector added here.
                    textQuery += dataManager.GetFiltreRepresentant("V_PedidosVentaEstadoProduccion", filtro.Fk_representante1);
                }
                var result = db.ExecuteStoreQuery<int>(textQuery, parametros.ToArray());
                // The single cuenta column maps to int; FirstOrDefault yields 0 if no row comes
                // back.
                return result.FirstOrDefault();

            }
            catch (Exception exception)
            {
                throw exception;
            }
        }


        /// <summary>
        /// Returns one date window of rows, newest first: an upper date dateTime, a lower date
        /// value three months earlier, the caller's filters ANDed on top.
        /// </summary>
        public override ObjGlobal GetPagFiltrado(FiltroBusquedaServicio filtro)
        {
            DateTime value;
            DateTime dateTime;
            string textQuery;
            ObjectResult<V_PedidosVentaEstadoProduccion> vPedidosVentaEstadoProduccions;
            ObjGlobal objGlobal;
            try
            {
                List<SqlParameter> parametros = new List<SqlParameter>();
                // Both window ends start at SqlDateTime.MinValue, the earliest date SQL Server's
                // datetime accepts.
                SqlDateTime minValue = SqlDateTime.MinValue;
                value = minValue.Value;
                SqlDateTime sqlDateTime = SqlDateTime.MinValue;
                dateTime = sqlDateTime.Value;
                // First page (no FechaUltimaPagina): the window ends at the latest
                // Ped_venta.Fecha_hora up to the end of FechaFin, or at the latest one overall
                // when FechaFin is not a date. If there is no such value, DateTime.Now is used.
                if (!Funciones.IsDate(filtro.FechaUltimaPagina))
                {
                    DateTime? fechaAux = Funciones.FechaConHoraMaxima(filtro.FechaFin).ToDateTimeNullable();
                    dateTime = (Funciones.IsDate(filtro.FechaFin) ? db.Ped_venta.Select(x => x.Fecha_hora).Where(fecha => fecha <= fechaAux).Max(x => x) : db.Ped_venta.Select(x => x.Fecha_hora).Max(x => x)).GetValueOrDefault(DateTime.Now);
                }
                else
                {
                    // Later pages continue the day before FechaUltimaPagina. For example, 15/03
                    // gives an upper bound of 14/03, so the rows of 15/03 are not read again.
                    dateTime = Extensores.ToDateTime(filtro.FechaUltimaPagina);
                    dateTime = dateTime.AddDays(-1);
                }
                if (Funciones.IsDate(filtro.FechaFin))
                {
                    DateTime? fechaAux = filtro.FechaFin;
                    // The upper bound is clamped to FechaFin when it falls after it; the
                    // comparison uses FechaFin as given, with no end-of-day adjustment.
                    bool flag = (fechaAux.HasValue ? dateTime > fechaAux.GetValueOrDefault() : false);
                    if (flag)
                    {
                        dateTime = Extensores.ToDateTime(filtro.FechaFin);
                    }
                }
                DateTime value1 = dateTime;
                sqlDateTime = SqlDateTime.MinValue;
                value = sqlDateTime.Value;
                // Moves the lower bound back three months only when that stays above
                // SqlDateTime.MinValue; otherwise it keeps MinValue. Example: dateTime 14/06 gives
                // value 14/03.
                if (value1 > value.AddMonths(3))
                {
                    value = dateTime;
                    value = value.AddMonths(-3);

                }
                textQuery = "SELECT DISTINCT *  FROM V_PedidosVentaEstadoProduccion ";
                textQuery += " WHERE 1=1";
                if (Funciones.IsDate(filtro.FechaInicio))
                {
                    string str = textQuery;
                    textQuery = str + " AND Fecha>=convert(datetime, '" + Funciones.FechaConHoraMinima(filtro.FechaInicio).ToString() + "', 103)";
                }
                if (Funciones.IsDate(filtro.FechaFin))
                {
                    string str1 = textQuery;
                    textQuery = str1 + " AND Fecha<=convert(datetime, '" + Funciones.FechaConHoraMaxima(filtro.FechaFin).ToString() + "', 103)";
                }
                if (filtro.Centro.HasValue)
                    textQuery = textQuery + " AND Fk_centro=" + filtro.Centro.ToString();
                if (!string.IsNullOrWhiteSpace(filtro.SerieFacCompra))
                {
                    textQuery = textQuery + " AND Serie=@serie";
                    parametros.Add(new SqlParameter("@serie", filtro.SerieFacCompra));
                }

                // específicos
                if (!string.IsNullOrEmpty(filtro.Articulo))
                {
                    textQuery = textQuery + " AND Fk_articulo=@articulo";
                    parametros.Add(new SqlParameter("@articulo", filtro.Articulo));
                }

                if (!string.IsNullOrEmpty(filtro.Persona))
                {
                    textQuery = textQuery + " AND codigo_cliente=@persona";
                    parametros.Add(new SqlParameter("@persona", filtro.Persona));
                }

                if (!string.IsNullOrEmpty(filtro.Fk_representante1))
                {
                    textQuery += dataManager.GetFiltreRepresentant("V_PedidosVentaEstadoProduccion", filtro.Fk_representante1);
                }

                // The window is ANDed with any FechaInicio/FechaFin bounds, so the effective range
                // is their overlap.
                textQuery = textQuery + " AND Fecha <= convert(datetime, '" + Funciones.FechaConHoraMaxima(dateTime).ToString() + "', 103) AND Fecha>=convert(datetime, '" + Funciones.FechaConHoraMinima(value).ToString() + "', 103)";
                // Newest first, so the oldest date in the window comes last in the list.
                textQuery += " ORDER BY Fecha DESC,Serie DESC,Numero DESC";
                vPedidosVentaEstadoProduccions = db.ExecuteStoreQuery<V_PedidosVentaEstadoProduccion>(textQuery, parametros.ToArray());
                objGlobal = new ObjGlobal();
                // The whole window is materialized and serialized; it is not cut to TAMAÑO_PAG
                // rows.
                objGlobal.Serializa<List<V_PedidosVentaEstadoProduccion>>(vPedidosVentaEstadoProduccions.ToList());
            }
            catch (Exception exception)
            {
                throw exception;
            }
            return objGlobal;
        }

        public VariablesServicio variablesConexion = new VariablesServicio();

        /// <summary>
        /// The base class gets the passed context, which backs ObjectSet in GetById. The db
        /// property instead builds its own Entities from aux.CadenaConexio.
        /// </summary>
        public V_PedidosVentaEstadoProduccionRepository(System.Data.Objects.ObjectContext context, VariablesServicio aux) : base(context)
        {
            variablesConexion = aux;
        }
        /// <summary>
        /// Lazily creates the Entities context on first read and reuses it afterwards; the setter
        /// replaces it.
        /// </summary>
        public Entities db
        {
            get
            {
                Entities entity;
                if (this._db != null)
                {
                    entity = this._db;
                }
                else
                {
                    entity = this._db = new Entities(variablesConexion.CadenaConexio);
                }
                return entity;
            }
            set
            {
                this._db = value;
            }
        }

        /// <summary>
        /// Each read builds a new DataManager from variablesConexion.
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
        /// Queries through the base ObjectSet, not db. SingleOrDefault returns null when no row
        /// matches and throws when more than one does.
        /// </summary>
        public V_PedidosVentaEstadoProduccion GetById(Guid Id)
        {
            return ObjectSet.Where(e => e.Id == Id).SingleOrDefault();
        }

        public bool Existe(Guid Id)
        {
            // Uses the db context; throws like GetById if the Id matches more than one row.
            return (db.V_PedidosVentaEstadoProduccion.Where(e => e.Id == Id).SingleOrDefault() != null);
        }

        /// <summary>
        /// Counts rows matching the predicate and rounds up to whole pages. Example: 45 rows with a
        /// page size of 20 gives 45/20 = 2, remainder 5, so 3 pages; 0 rows gives 0.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string whereString = "";
            ObjectParameter[] parametros = new ObjectParameter[0];
            try
            {
                //Parte del Where que compara las Keys con una cadena
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    // The keyword is wrapped in % so LIKE matches it anywhere in each column.
                    parametros = new ObjectParameter[] { new ObjectParameter("filtro", "%" + sqlWhere + "%") };
                    // When sqlAnd is present, the keyword alternatives are nested as "(it.<sqlAnd>
                    // AND ( ... ))", closed by the "))" below.
                    if (!string.IsNullOrWhiteSpace(sqlAnd)) { whereString += "(it." + sqlAnd + " AND ("; }
                    // Numeric and Guid columns are cast to System.String so LIKE can compare them
                    // with the keyword text.
                    whereString = whereString + "  CAST( it.Fk_centro AS System.String) LIKE @filtro";
                    whereString = whereString + "  ||  it.Desc_centro LIKE @filtro";
                    whereString = whereString + "  ||  it.Serie LIKE @filtro";
                    whereString = whereString + "  ||  CAST( it.Numero AS System.String) LIKE @filtro";
                    whereString = whereString + "  ||  it.Fk_articulo LIKE @filtro";
                    whereString = whereString + "  ||  it.Articulo_descripcion LIKE @filtro";
                    whereString = whereString + "  ||  it.Op_relacionada LIKE @filtro";
                    whereString = whereString + "  ||  CAST( it.Num_ops AS System.String) LIKE @filtro";
                    whereString = whereString + "  ||  it.Codigo_cliente LIKE @filtro";
                    whereString = whereString + "  ||  it.NombreCompleto LIKE @filtro";
                    whereString = whereString + "  ||  CAST( it.Id AS System.String) LIKE @filtro";
                    whereString = whereString + "  ||  it.Representante1 LIKE @filtro";
                    if (!string.IsNullOrWhiteSpace(sqlAnd)) { whereString += "))"; }
                }
                else
                {
                    // With no keyword, parametros stays empty and the predicate is only sqlAnd or
                    // "1=1", so Where always gets a non-empty string.
                    if (!string.IsNullOrWhiteSpace(sqlAnd)) { whereString = whereString + "(it." + sqlAnd + ")"; }
                    else { whereString = "1=1"; }
                }
                int numEntities = db.V_PedidosVentaEstadoProduccion.Where(whereString, parametros).Count();
                return ((numEntities % VariablesGlobales.TAMAÑO_PAG == 0) ? (numEntities / VariablesGlobales.TAMAÑO_PAG) : ((numEntities / VariablesGlobales.TAMAÑO_PAG) + 1));
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        /// <summary>
        /// Builds the same predicate as GetWPages, so the page count and page contents agree for
        /// the same arguments.
        /// </summary>
        public override ObjGlobal GetWPag(UInt16 nPag, string sqlWhere, string sqlAnd)
        {
            string whereString = "";
            ObjectParameter[] parametros = new ObjectParameter[0];
            try
            {
                //Parte del Where que compara las Keys con una cadena
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    parametros = new ObjectParameter[] { new ObjectParameter("filtro", "%" + sqlWhere + "%") };
                    if (!string.IsNullOrWhiteSpace(sqlAnd)) { whereString += "(it." + sqlAnd + " AND ("; }
                    whereString = whereString + "  CAST( it.Fk_centro AS System.String) LIKE @filtro";
                    whereString = whereString + "  ||  it.Desc_centro LIKE @filtro";
                    whereString = whereString + "  ||  it.Serie LIKE @filtro";
                    whereString = whereString + "  ||  CAST( it.Numero AS System.String) LIKE @filtro";
                    whereString = whereString + "  ||  it.Fk_articulo LIKE @filtro";
                    whereString = whereString + "  ||  it.Articulo_descripcion LIKE @filtro";
                    whereString = whereString + "  ||  it.Op_relacionada LIKE @filtro";
                    whereString = whereString + "  ||  CAST( it.Num_ops AS System.String) LIKE @filtro";
                    whereString = whereString + "  ||  it.Codigo_cliente LIKE @filtro";
                    whereString = whereString + "  ||  it.NombreCompleto LIKE @filtro";
                    whereString = whereString + "  ||  CAST( it.Id AS System.String) LIKE @filtro";
                    whereString = whereString + "  ||  it.Representante1 LIKE @filtro";
                    if (!string.IsNullOrWhiteSpace(sqlAnd)) { whereString += "))"; }
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd)) { whereString = whereString + "(it." + sqlAnd + ")"; }
                    else { whereString = "1=1"; }
                }
                // Ordering by it.Id gives a stable order for Skip. nPag is zero-based: nPag 2 with
                // a page size of 20 skips 40 rows and takes up to 20.
                IQueryable<V_PedidosVentaEstadoProduccion> query = db.V_PedidosVentaEstadoProduccion.Where(whereString, parametros).OrderBy("it.Id").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
                ObjGlobal objGlobal = new ObjGlobal();
                objGlobal.Serializa<List<V_PedidosVentaEstadoProduccion>>(query.ToList());
                return objGlobal;
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            // Only the Id of the deserialized object is used.
            V_PedidosVentaEstadoProduccion V_PedidosVentaEstadoProduccion = aux.DeSerializa<V_PedidosVentaEstadoProduccion>();
            return Existe(V_PedidosVentaEstadoProduccion.Id);
        }

        /// <summary>
        /// On a match, Estado is true and the entity is serialized into the result. With no match,
        /// the new ObjGlobal is returned as constructed. On an exception, Estado is false and
        /// Mensaje carries the error text.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal objGlobal = new ObjGlobal();
            try
            {
                V_PedidosVentaEstadoProduccion V_PedidosVentaEstadoProduccion = obj.DeSerializa<V_PedidosVentaEstadoProduccion>();
                V_PedidosVentaEstadoProduccion entity = db.V_PedidosVentaEstadoProduccion.Where(e => e.Id == V_PedidosVentaEstadoProduccion.Id).FirstOrDefault();
                if (entity != null)
                {
                    objGlobal.Estado = true;
                    objGlobal.Serializa<V_PedidosVentaEstadoProduccion>(entity);
                    return objGlobal;
                }
            }
            catch (Exception exception)
            {
                objGlobal.Estado = false;
                objGlobal.Mensaje = exception.Message;
                // Appends the inner exception's message after a carriage return when there is one.
                objGlobal.Mensaje = objGlobal.Mensaje + ((exception.InnerException == null || exception.InnerException.Message == null) ? string.Empty : '\r' + exception.InnerException.Message);
                objGlobal.AddException(exception);
                return objGlobal;
            }
            return objGlobal;
        }

    }
}
