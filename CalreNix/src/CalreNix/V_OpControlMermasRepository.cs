/*
 * Provides read-only queries over V_OpControlMermas records, each identified by the triple Fk_op,
 * Fk_cierre and Fk_articulo_componente, for callers that exchange data as serialized ObjGlobal
 * envelopes. Key lookups work in three steps: they deserialize an ObjGlobal into a
 * V_OpControlMermas, query the lazily created Entities context, and serialize any match back with
 * Estado set. Free-text searches build an Entity SQL filter and one @busqueda LIKE parameter,
 * which are used to return a full list, a page count or one page of TAMAÑO_PAG rows. Filtered
 * listing composes store SQL from a FiltroBusquedaServicio and restricts the result to a
 * three-month date window. Both db and dataManager are built from variablesConexion, which the
 * constructor replaces with the settings passed in.
 */
namespace CalreNix
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Globales;
    using BelteFen;
    using System.Data.Objects;
    using System.Data.SqlClient;
    using System.Data.SqlTypes;
    
    /// <summary>
    /// Uses two contexts: the base repository's ObjectSet serves only GetById, and every other
    /// query goes through db, a separate Entities instance.
    /// </summary>
    public class V_OpControlMermasRepository : Repository<V_OpControlMermas>
    {
        /// <summary>
        /// Backing field for dataManager; it is overwritten on every read of that property.
        /// </summary>
        public DataManager _dataManager;
        /// <summary>
        /// Stays null until db is first read.
        /// </summary>
        Entities _db;

        public Entities db
        {
            get
            {
                // Creates the context from variablesConexion.CadenaConexio on first read and
                // returns the same instance afterwards; assigning null through the setter makes
                // the next read build a new one.
                if (_db == null)
                    return _db = new Entities(variablesConexion.CadenaConexio);
                else
                    return _db;
            }
            set { _db = value; }
        }

        public DataManager dataManager
        {
            get
            {
                // Each read builds a new DataManager and stores it in _dataManager, so a value
                // assigned through the setter is replaced on the next read.
                return _dataManager = new DataManager(variablesConexion);
            }
            set { _dataManager = value; }
        }

        /// <summary>
        /// Obtiene los datos del registro
        /// </summary>
        public V_OpControlMermas GetById(Guid Fk_op, Guid Fk_cierre, string Fk_articulo_componente)
        {
            // SingleOrDefault returns null when no row matches and throws
            // InvalidOperationException when more than one row matches the triple.
            return ObjectSet.SingleOrDefault(e => e.Fk_op == Fk_op && e.Fk_cierre == Fk_cierre && e.Fk_articulo_componente == Fk_articulo_componente);
        }

        /// <summary>
        /// Comprueba si el registro existe
        /// </summary>
        public bool Existe(Guid Fk_op, Guid? Fk_cierre, string Fk_articulo_componente)
        {
            // Goes through db rather than ObjectSet; a duplicated key throws instead of returning
            // true.
            return (db.V_OpControlMermas.SingleOrDefault(e => e.Fk_op == Fk_op && e.Fk_cierre == Fk_cierre && e.Fk_articulo_componente == Fk_articulo_componente) != null);
        }

        /// <summary>
        /// Obtiene los datos del registro teniendo en cuenta las relaciones
        /// </summary>
        public V_OpControlMermas GetByIdIncludes(Guid Fk_op, Guid Fk_cierre, string Fk_articulo_componente)
        {
            // Applies no Include; this runs the same query as GetById, but through db.
            return db.V_OpControlMermas.SingleOrDefault(e => e.Fk_op == Fk_op && e.Fk_cierre == Fk_cierre && e.Fk_articulo_componente == Fk_articulo_componente);
        }

        public override ObjGlobal GetByIdIncludesGlobal(ObjGlobal obj)
        {
            // Callers get back a new envelope, so the state of obj is never changed.
            ObjGlobal resultado = new ObjGlobal();
            try
            {
                // obj must hold a serialized V_OpControlMermas; a deserialization failure is
                // reported through the catch block like a query error.
                var auxObj = obj.DeSerializa<V_OpControlMermas>();
                var aux = this.db.V_OpControlMermas.SingleOrDefault(e => e.Fk_op == auxObj.Fk_op && e.Fk_cierre == auxObj.Fk_cierre && e.Fk_articulo_componente == auxObj.Fk_articulo_componente);
                if (aux != null)
                {
                    resultado.Estado = true;
                    resultado.Serializa(aux);

                    return resultado;
                }
            }
            catch (Exception ex)
            {
                resultado.Estado = false;
                resultado.Mensaje = ex.Message;
                // Appends the inner message after a carriage return, because the outer exception
                // often only wraps the provider's error.
                resultado.Mensaje += ((ex.InnerException != null) && (ex.InnerException.Message != null)) ? "\r" + ex.InnerException.Message : string.Empty;
                resultado.AddException(ex);
                return resultado;
            }
            // When nothing matches, Estado keeps its default value and no payload is serialized.
            return resultado;
        }

        /// <summary>
        /// Returns every match in one list, with no paging or ordering.
        /// </summary>
        public override ObjGlobal GetW(string sqlWhere, string sqlAnd)
        {
            ObjGlobal resultado = new ObjGlobal();
            List<V_OpControlMermas> lst = new List<V_OpControlMermas>();
            string filtro = "";
            List<ObjectParameter> parametros = new List<ObjectParameter>();
            try
            {
                // Compares with "" rather than using IsNullOrWhiteSpace as the paged methods do,
                // so a null sqlWhere takes the search branch with the pattern "%%".
                if (sqlWhere != "")
                {
                    if (sqlAnd != "")
                        filtro += "it." + sqlAnd + " AND (";

                    // The search text is wrapped for a contains-match, so "abc" becomes "%abc%".
                    // It travels as a parameter and is not spliced into the filter.
                    parametros.Add(new ObjectParameter("busqueda", "%" + sqlWhere + "%"));
                    // Guid and numeric columns are cast to strings so LIKE can match partial text;
                    // || is the Entity SQL OR operator.
                    filtro += "  CAST( it.Fk_op AS System.String) LIKE @busqueda";
                    filtro += "  ||  CAST( it.Fk_cierre AS System.String) LIKE @busqueda";
                    filtro += "  ||  it.Fk_articulo_componente LIKE @busqueda";
                    filtro += "  ||  it.Fk_serie LIKE @busqueda";
                    filtro += "  ||  CAST( it.Numero AS System.String) LIKE @busqueda";
                    filtro += "  ||  it.Fk_articulo_op LIKE @busqueda";
                    filtro += "  ||  it.Desc_serie LIKE @busqueda";
                    filtro += "  ||  it.Desc_articulo_op LIKE @busqueda";
                    filtro += "  ||  CAST( it.Fk_centro AS System.String) LIKE @busqueda";
                    filtro += "  ||  it.Desc_centro LIKE @busqueda";
                    filtro += "  ||  it.Desc_componente LIKE @busqueda";
                    filtro += "  ||  it.Desc_tipo_articulo LIKE @busqueda";

                    if (sqlAnd != "")
                        filtro += ")";
                }
                else
                {
                    if (sqlAnd != "")
                        filtro += "it." + sqlAnd;
                    else
                        filtro = "1=1";
                }

                // ObjectQuery.Where(string, params) compiles the Entity SQL text, in which "it" is
                // the default alias; ToList runs the query.
                lst = this.db.V_OpControlMermas.Where(filtro, parametros.ToArray()).ToList();
                resultado.Estado = true;
                resultado.Serializa(lst);
                return resultado;
            }
            catch (Exception ex)
            {
                resultado.Estado = false;
                resultado.Mensaje = ex.Message;
                resultado.Mensaje += ((ex.InnerException != null) && (ex.InnerException.Message != null)) ? "\r" + ex.InnerException.Message : string.Empty;
                // The envelope still carries a payload on failure: the list, which is empty if the
                // query never completed.
                resultado.Serializa(lst);
                resultado.AddException(ex);
                return resultado;
            }
        }
        /// <summary>
        /// Applies the same filter as GetW but wraps the sqlAnd part in parentheses, then converts
        /// the row count into a page count.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string filtro = "";
            List<ObjectParameter> parametros = new List<ObjectParameter>();
            try
            {
                if (!String.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                        filtro += "(it." + sqlAnd + " AND (";

                    parametros.Add(new ObjectParameter("busqueda", "%" + sqlWhere + "%"));
                    filtro += "  CAST( it.Fk_op AS System.String) LIKE @busqueda";
                    filtro += "  ||  CAST( it.Fk_cierre AS System.String) LIKE @busqueda";
                    filtro += "  ||  it.Fk_articulo_componente LIKE @busqueda";
                    filtro += "  ||  it.Fk_serie LIKE @busqueda";
                    filtro += "  ||  CAST( it.Numero AS System.String) LIKE @busqueda";
                    filtro += "  ||  it.Fk_articulo_op LIKE @busqueda";
                    filtro += "  ||  it.Desc_serie LIKE @busqueda";
                    filtro += "  ||  it.Desc_articulo_op LIKE @busqueda";
                    filtro += "  ||  CAST( it.Fk_centro AS System.String) LIKE @busqueda";
                    filtro += "  ||  it.Desc_centro LIKE @busqueda";
                    filtro += "  ||  it.Desc_componente LIKE @busqueda";
                    filtro += "  ||  it.Desc_tipo_articulo LIKE @busqueda";

                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                        filtro += "))";
                }
                else
                {
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                        filtro += "(it." + sqlAnd + ")";
                    else
                        filtro = "1=1";
                }

                var npag = this.db.V_OpControlMermas.Where(filtro, parametros.ToArray()).Count();
                // Rounds up. With a page size of 20, 45 rows give 45/20 = 2 plus 1 = 3 pages, 40
                // rows give exactly 2, and 0 rows give 0.
                return (npag % VariablesGlobales.TAMAÑO_PAG == 0) ? npag / VariablesGlobales.TAMAÑO_PAG : npag / VariablesGlobales.TAMAÑO_PAG + 1;
            }
            catch (Exception ex)
            {
                // Errors go to the caller as exceptions instead of inside an ObjGlobal.
                throw ex;
            }
        }
        /// <summary>
        /// nPag is zero-based. With a page size of 20, nPag 2 skips 40 rows and returns rows 41 to
        /// 60.
        /// </summary>
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string filtro = "";
            List<ObjectParameter> parametros = new List<ObjectParameter>();
            try
            {
                if (!String.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                        filtro += "(it." + sqlAnd + " AND (";

                    parametros.Add(new ObjectParameter("busqueda", "%" + sqlWhere + "%"));
                    filtro += "  CAST( it.Fk_op AS System.String) LIKE @busqueda";
                    filtro += "  ||  CAST( it.Fk_cierre AS System.String) LIKE @busqueda";
                    filtro += "  ||  it.Fk_articulo_componente LIKE @busqueda";
                    filtro += "  ||  it.Fk_serie LIKE @busqueda";
                    filtro += "  ||  CAST( it.Numero AS System.String) LIKE @busqueda";
                    filtro += "  ||  it.Fk_articulo_op LIKE @busqueda";
                    filtro += "  ||  it.Desc_serie LIKE @busqueda";
                    filtro += "  ||  it.Desc_articulo_op LIKE @busqueda";
                    filtro += "  ||  CAST( it.Fk_centro AS System.String) LIKE @busqueda";
                    filtro += "  ||  it.Desc_centro LIKE @busqueda";
                    filtro += "  ||  it.Desc_componente LIKE @busqueda";
                    filtro += "  ||  it.Desc_tipo_articulo LIKE @busqueda";

                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                        filtro += "))";
                }
                else
                {
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                        filtro += "(it." + sqlAnd + ")";
                    else
                        filtro = "1=1";
                }
                // Ordering by the full key gives every call the same row sequence, so consecutive
                // pages neither overlap nor skip rows.
                var lst = this.db.V_OpControlMermas.Where(filtro, parametros.ToArray()).OrderBy("it.Fk_op, it.Fk_cierre, it.Fk_articulo_componente").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
                // Unlike GetW, Estado is left at its default here.
                ObjGlobal resultado = new ObjGlobal();
                resultado.Serializa(lst.ToList());
                return resultado;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Unwraps the key from the envelope and delegates to Existe.
        /// </summary>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            V_OpControlMermas V_OpControlMermas = aux.DeSerializa<V_OpControlMermas>();
            return (Existe(V_OpControlMermas.Fk_op, V_OpControlMermas.Fk_cierre, V_OpControlMermas.Fk_articulo_componente));
        }

        /// <summary>
        /// Obtiene los datos del registro
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal resultado = new ObjGlobal();
            try
            {
                V_OpControlMermas V_OpControlMermas = obj.DeSerializa<V_OpControlMermas>();
                // Uses FirstOrDefault, so duplicated keys return the first row here, where
                // GetByIdIncludesGlobal would throw.
                var aux = this.db.V_OpControlMermas.FirstOrDefault(e => e.Fk_op == V_OpControlMermas.Fk_op && e.Fk_cierre == V_OpControlMermas.Fk_cierre && e.Fk_articulo_componente == V_OpControlMermas.Fk_articulo_componente);
                if (aux != null)
                {
                    resultado.Estado = true;
                    resultado.Serializa(aux);

                    return resultado;
                }
            }
            catch (Exception ex)
            {
                resultado.Estado = false;
                resultado.Mensaje = ex.Message;
                resultado.Mensaje += ((ex.InnerException != null) && (ex.InnerException.Message != null)) ? "\r" + ex.InnerException.Message : string.Empty;
                resultado.AddException(ex);
                return resultado;
            }
            return resultado;
        }

        /// <summary>
        /// The base class receives the context for ObjectSet, while db builds its own context from
        /// aux.
        /// </summary>
        public V_OpControlMermasRepository(ObjectContext context, Globales.VariablesServicio aux) : base(context)
        {
            variablesConexion = aux;
        }
        /// <summary>
        /// The field initializer runs before the constructor body, so this default is replaced by
        /// the constructor's argument.
        /// </summary>
        public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();       

        /// <summary>
        /// Uses the same conditions as GetPagFiltrado but without its three-month window, so this
        /// count can exceed the rows one page returns.
        /// </summary>
        public override int GetNumRegistrosFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {

                // "WHERE 1=1" lets each optional condition below start with AND.
                string sql = "SELECT COUNT(Numero) as cuenta FROM V_OpControlMermas WHERE 1=1";
                List<SqlParameter> parametros = new List<SqlParameter>();
                if (Funciones.IsDate(filtro.FechaInicio))
                {
                    // The text from Funciones is parsed by SQL Server's convert using style 103,
                    // which is day/month/year.
                    sql += $" AND Fecha>=convert(datetime, '{Funciones.FechaConHoraMinima(filtro.FechaInicio)}', 103)";
                }
                if (Funciones.IsDate(filtro.FechaFin))
                {
                    sql += $" AND Fecha<=convert(datetime, '{Funciones.FechaConHoraMaxima(filtro.FechaFin)}', 103)";
                }
                if (filtro.Centro.HasValue)
                {
                    // Centro is a nullable value inserted into the SQL text as a number, while
                    // serie and articulo below are passed as SqlParameters.
                    sql += $" AND Fk_centro={filtro.Centro}";
                }
                if (filtro.SerieOp != null && !string.IsNullOrWhiteSpace(filtro.SerieOp))
                {
                    sql += " AND Fk_serie=@serie";
                    parametros.Add(new SqlParameter("@serie", filtro.SerieOp));
                }
                if (filtro.Articulo != null && !string.IsNullOrWhiteSpace(filtro.Articulo))
                {
                    sql += " AND Fk_articulo_op=@articulo";
                    parametros.Add(new SqlParameter("@articulo", filtro.Articulo));
                }

                // ExecuteStoreQuery sends raw SQL to the store; FirstOrDefault yields 0 if no row
                // comes back. COUNT(Numero) counts only rows whose Numero is not null.
                return this.db.ExecuteStoreQuery<Int32>(sql, parametros.ToArray()).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        /// First works out a date window [fechaMinima, fechaMaxima], then queries the view with the
        /// filter conditions plus that window, newest rows first.
        /// </summary>
        public override ObjGlobal GetPagFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                DateTime fechaMinima = SqlDateTime.MinValue.Value;
                // Both bounds start at SqlDateTime.MinValue, the smallest value a SQL Server
                // datetime column accepts.
                DateTime fechaMaxima = SqlDateTime.MinValue.Value;
                if (Funciones.IsDate(filtro.FechaUltimaPagina))
                {
                    DateTime max = Extensores.ToDateTime(filtro.FechaUltimaPagina);
                    // When the caller passes the date of the previous page, this window ends the
                    // day before it.
                    fechaMaxima = max.AddDays(-1);
                }
                else
                {
                    // Otherwise the window ends at the latest Fecha in the view, limited to dates
                    // up to the end of FechaFin when one is given; if no date is found, the
                    // current time is used.
                    DateTime? fechaAux = Extensores.ToDateTimeNullable(Funciones.FechaConHoraMaxima(filtro.FechaFin));
                    if (Funciones.IsDate(filtro.FechaFin))
                        fechaMaxima = this.db.V_OpControlMermas.Select(x => x.Fecha).Where(fecha => fecha <= fechaAux).Max(x => x) ?? System.DateTime.Now; //si no hay máximo se pone la fecha de hoy
                    else
                        fechaMaxima = this.db.V_OpControlMermas.Select(x => x.Fecha).Max(x => x) ?? System.DateTime.Now; //si no hay máximo se pone la fecha de hoy
                }

                if (Funciones.IsDate(filtro.FechaFin))
                {
                    // Keeps the window from extending past the requested end date.
                    if (fechaMaxima > filtro.FechaFin)
                        fechaMaxima = Extensores.ToDateTime(filtro.FechaFin);
                }
                // Limits the window to three months. If fechaMaxima is the 15th of a month,
                // fechaMinima becomes the 15th three months earlier; only a fechaMaxima within
                // three months of the minimum date keeps the original lower bound.
                if (fechaMaxima > fechaMinima.AddMonths(3))
                {
                    fechaMinima = fechaMaxima.AddMonths(-3);
                }


                // Repeats the optional conditions used by GetNumRegistrosFiltrado.
                string sql = "SELECT *  FROM V_OpControlMermas WHERE 1=1";
                List<SqlParameter> parametros = new List<SqlParameter>();
                if (Funciones.IsDate(filtro.FechaInicio))
                {
                    sql += $" AND Fecha>=convert(datetime, '{Funciones.FechaConHoraMinima(filtro.FechaInicio)}', 103)";
                }
                if (Funciones.IsDate(filtro.FechaFin))
                {
                    sql += $" AND Fecha<=convert(datetime, '{Funciones.FechaConHoraMaxima(filtro.FechaFin)}', 103)";
                }
                if (filtro.Centro.HasValue)
                {
                    sql += $" AND Fk_centro={filtro.Centro}";
                }
                if (filtro.SerieOp != null && !string.IsNullOrWhiteSpace(filtro.SerieOp))
                {
                    sql += " AND Fk_serie=@serie";
                    parametros.Add(new SqlParameter("@serie", filtro.SerieOp));
                }
                if (filtro.Articulo != null && !string.IsNullOrWhiteSpace(filtro.Articulo))
                {
                    sql += " AND Fk_articulo_op=@articulo";
                    parametros.Add(new SqlParameter("@articulo", filtro.Articulo));
                }
                // This window is combined with the optional conditions using AND, so rows must lie
                // in both the requested range and the computed window.
                sql += " AND Fecha <= convert(datetime, '" + Funciones.FechaConHoraMaxima(fechaMaxima) + "', 103) AND Fecha>=convert(datetime, '" + Funciones.FechaConHoraMinima(fechaMinima) + "', 103)";
                // Newest dates come first, with ties broken by series and then by number, both
                // descending.
                sql += " ORDER BY Fecha DESC,Fk_serie DESC,Numero DESC";

                // Result columns are mapped to V_OpControlMermas properties by name, and the query
                // runs when ToList enumerates it.
                ObjectResult<V_OpControlMermas> lstPag = db.ExecuteStoreQuery<V_OpControlMermas>(sql, parametros.ToArray());

                Globales.ObjGlobal objG = new ObjGlobal();
                objG.Serializa(lstPag.ToList());
                return objG;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

    }
}
