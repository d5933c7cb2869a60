/*
 * Reads V_Previsiones rows, matched by Serie plus Numero, for single lookups, existence checks,
 * counts and paged lists, and wraps list and lookup results in ObjGlobal through
 * Serializa/DeSerializa. There are two listing paths. The filter path counts with raw SQL over
 * Previsiones joined to Previsiones_lineas and returns a three-month date window, newest first.
 * The free-text path builds an Entity SQL predicate over the alias "it" and pages it in blocks of
 * VariablesGlobales.TAMAÑO_PAG. Every method except GetById reads through the lazily built db
 * context; GetById uses the ObjectSet of the context given to the base constructor.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.EntityClient;
using System.Linq;
using System.Data.Objects;
using System.Data.SqlTypes;
using System.Data.Objects.DataClasses;
using System.Data.SqlClient;
using System.Linq.Expressions;
using System.Data.Objects.SqlClient;
using System.Transactions;

using Globales;
using BelteFen;

namespace CalreNix
{
    public class V_PrevisionesRepository : Repository<V_Previsiones>
    {

        public DataManager _dataManager;
        /// <summary>
        /// Each read builds a new DataManager from variablesConexion and stores it in _dataManager,
        /// so a value assigned through the setter is replaced on the next read.
        /// </summary>
        public DataManager dataManager
        {
            get { return _dataManager = new DataManager(variablesConexion); }
            set { _dataManager = value; }
        }


        private Entities _db;
        public Entities db
        {
            // The context is built once from the connection string and then cached, so all queries
            // in this repository share one Entities instance unless the setter swaps it.
            get
            {
                if (_db != null)
                    return _db;

                return _db = new Entities(variablesConexion.CadenaConexio);
            }
            set { _db = value; }
        }

        /// <summary>
        /// The constructor always overwrites this initial value with its aux argument. If aux is
        /// null, the first read of db throws when it reaches CadenaConexio.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();

        public V_PrevisionesRepository(ObjectContext context, VariablesServicio aux)
            : base(context)
        {
            variablesConexion = aux;
        }

        /// <summary>
        /// SingleOrDefault returns null when no row matches and throws when more than one row
        /// shares the same Serie and Numero.
        /// </summary>
        public V_Previsiones GetById(string Serie, Int64 Numero)
        {
            return ObjectSet.SingleOrDefault(e => e.Serie == Serie && e.Numero == Numero);
        }

        public bool Existe(string Serie, Int64 Numero)
        {
            // Runs against db, not the base ObjectSet. A duplicated key makes SingleOrDefault
            // throw instead of returning true.
            return db.V_Previsiones.SingleOrDefault(e => e.Serie == Serie && e.Numero == Numero) != null;
        }


        /// <summary>
        /// The join yields one row per matching line, so the count uses DISTINCT Previsiones.Id.
        /// For example, a header with three matching lines still counts once. Headers with no lines
        /// never appear because the join is an inner join.
        /// </summary>
        public override int GetNumRegistrosFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                var parametros = new List<object>();
                string query = "SELECT COUNT (DISTINCT Previsiones.Id) as cuenta FROM Previsiones";
                query += " INNER JOIN Previsiones_lineas ON Previsiones.Serie=Previsiones_lineas.SErie AND Previsiones.Numero=Previsiones_lineas.numero";
                // "1=1" lets every optional condition below start with " AND " whether or not an
                // earlier one was added.
                query += " WHERE 1=1";
                if (filtro.FechaInicio.IsDate())
                {
                    // Convert style 103 reads the text as day/month/year, so the formatted date
                    // must come out in that order.
                    query += " AND Previsiones.Fecha_hora>=convert(datetime, '" + filtro.FechaInicio.FechaConHoraMinima().ToString() + "', 103)";
                }
                if (filtro.FechaFin.IsDate())
                {
                    query += " AND Previsiones.Fecha_hora<=convert(datetime, '" + filtro.FechaFin.FechaConHoraMaxima() + "', 103)";
                }
                if (filtro.Centro.HasValue)
                {
                    query += " AND Previsiones.Fk_centro=" + filtro.Centro.ToString();
                }
                if (!string.IsNullOrWhiteSpace(filtro.SerieFacVenta))
                {
                    // Each named parameter is added to parametros together with its fragment, so
                    // the list holds exactly the placeholders present in the query text.
                    query += " AND Previsiones.Serie=@serie";
                    parametros.Add(new SqlParameter("@serie", filtro.SerieFacVenta));
                }
                if (!string.IsNullOrEmpty(filtro.Articulo))
                {
                    query += " AND Previsiones_lineas.Fk_articulo=@articulo";
                    parametros.Add(new SqlParameter("@articulo", filtro.Articulo));
                }
                if (!string.IsNullOrEmpty(filtro.Persona))
                {
                    query += " AND Previsiones.codigo_cliente=@persona";
                    parametros.Add(new SqlParameter("@persona", filtro.Persona));
                }
                if (filtro.SqlAnd.HasValue())
                {
                    // SqlAnd is appended as written, so it must be valid T-SQL over the
                    // Previsiones and Previsiones_lineas columns.
                    query += " AND " + filtro.SqlAnd;
                }


                // COUNT always returns one row. FirstOrDefault therefore yields the count, which
                // is 0 when nothing matches.
                return db.ExecuteStoreQuery<int>(query, parametros.ToArray()).FirstOrDefault();


            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        public override ObjGlobal GetPagFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                // Lower bound of the date window. It stays at SqlDateTime.MinValue unless the
                // anchor date is more than three months past it.
                DateTime fechaUltimoRegistro = SqlDateTime.MinValue.Value;
                DateTime fechaInicioPrimerPag = SqlDateTime.MinValue.Value; // Fecha inicio de comparativa del inicio de la primera página, se carga con la fecha de la anterior página
                if (filtro.FechaUltimaPagina.IsDate())
                {
                    // When paging onward, the anchor is the day before the last page's date. For
                    // example, 15/06 gives an anchor of 14/06 and a lower bound of 14/03.
                    fechaInicioPrimerPag = filtro.FechaUltimaPagina.ToDateTime().AddDays(-1);                    
                }
                else
                {
                    DateTime? fechaAux = filtro.FechaFin.FechaConHoraMaxima().ToDateTimeNullable();
                    // On a first page the anchor is the latest Fecha_hora in Previsiones, capped
                    // at the end of FechaFin when one is given. A null result falls back to
                    // DateTime.Now.
                    fechaAux = filtro.FechaFin.IsDate() ? db.Previsiones.Select(x => x.Fecha_hora).Where(fecha => fecha <= fechaAux).Max() : db.Previsiones.Select(x => x.Fecha_hora).Max();
                    fechaInicioPrimerPag = fechaAux ?? DateTime.Now;
                }
                // Keeps the anchor from passing FechaFin, so the window never starts after the
                // requested end date.
                if (filtro.FechaFin.IsDate() && fechaInicioPrimerPag > filtro.FechaFin) // Si le pasamos filtro de fecha fin y es menor cargar página supeditada a este campo.
                {
                    fechaInicioPrimerPag = filtro.FechaFin.ToDateTime();
                }
                
                // Guards AddMonths(-3) so the lower bound cannot fall below the smallest date SQL
                // Server's datetime accepts.
                if (fechaInicioPrimerPag > SqlDateTime.MinValue.Value.AddMonths(3))
                {
                    fechaUltimoRegistro = fechaInicioPrimerPag.AddMonths(-3);
                }


                var parametros = new List<object>();
                // DISTINCT collapses the multiple rows the line join produces for one header.
                string query = "SELECT DISTINCT V_Previsiones.*  FROM V_Previsiones ";
                query += " INNER JOIN Previsiones_lineas ON V_Previsiones.Serie=Previsiones_lineas.SErie AND V_Previsiones.Numero=Previsiones_lineas.numero";
                query += " WHERE 1=1";
                if (filtro.FechaInicio.IsDate())
                {
                    query += " AND V_Previsiones.Fecha_hora>=convert(datetime, '" + filtro.FechaInicio.FechaConHoraMinima() + "', 103)";
                }
                if (filtro.FechaFin.IsDate())
                {
                    query += " AND V_Previsiones.Fecha_hora<=convert(datetime, '" + filtro.FechaFin.FechaConHoraMaxima() + "', 103)";
                }
                if (filtro.Centro.HasValue)
                {
                    query += " AND V_Previsiones.Fk_centro=" + filtro.Centro.ToString();
                }
                if (!string.IsNullOrWhiteSpace(filtro.SerieFacVenta))
                {
                    query += " AND V_Previsiones.Serie=@serie";
                    parametros.Add(new SqlParameter("@serie", filtro.SerieFacVenta));
                }
                if (!string.IsNullOrEmpty(filtro.Articulo))
                {
                    query += " AND Previsiones_lineas.Fk_articulo=@articulo";
                    parametros.Add(new SqlParameter("@articulo", filtro.Articulo));
                }
                if (!string.IsNullOrEmpty(filtro.Persona))
                {
                    query += " AND V_Previsiones.codigo_cliente=@persona";
                    parametros.Add(new SqlParameter("@persona", filtro.Persona));
                }
                if (filtro.SqlAnd.HasValue())
                {
                    query += " AND " + filtro.SqlAnd;
                }
                // The window runs from the start of the lower-bound day to the end of the anchor
                // day, on top of any user date filters.
                query += " AND V_Previsiones.Fecha_hora <= convert(datetime, '" + fechaInicioPrimerPag.FechaConHoraMaxima() + "', 103) AND V_Previsiones.Fecha_hora>=convert(datetime, '" + fechaUltimoRegistro.FechaConHoraMinima() + "', 103)";
                // Serie and Numero break ties between equal timestamps, which keeps the row order
                // stable between calls.
                query += " ORDER BY V_Previsiones.Fecha_hora DESC,V_Previsiones.Serie DESC,V_Previsiones.Numero DESC";


                 var previsiones = db.ExecuteStoreQuery<V_Previsiones>(query, parametros.ToArray());

                 var objRetorno = new ObjGlobal();
                 // The store query runs here, when ToList enumerates it.
                 objRetorno.Serializa(previsiones.ToList());
                return objRetorno;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Builds an Entity SQL predicate in which "||" is OR. The search text is matched as a
        /// substring in 22 columns, and sqlAnd narrows the result. The page count is then rounded
        /// up: 45 rows with a page size of 20 give 45/20 = 2 plus 1 for the remainder, so 3 pages;
        /// 40 rows give 2 pages and 0 rows give 0.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string sql = "";
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    // Doubling single quotes keeps the search text inside the '%...%' literal. For
                    // example, l'x becomes l''x.
                    sqlWhere = sqlWhere.Replace("'", "''");
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // The result has the shape "(it.<sqlAnd> AND ( ... ))". The two closing
                        // parentheses are added after the column list.
                        sql += "(it." + sqlAnd + " AND (";
                    }

                    sql += "  it.Serie LIKE " + "'%" + sqlWhere + "%'";
                    // Numeric columns are cast to System.String so LIKE can match digits inside
                    // them.
                    sql += "  ||  CAST( it.Numero AS System.String) LIKE " + "'%" + sqlWhere + "%'";
                    sql += "  ||  it.Hora LIKE " + "'%" + sqlWhere + "%'";
                    sql += "  ||  it.Codigo_cliente LIKE " + "'%" + sqlWhere + "%'";
                    sql += "  ||  it.Representante1 LIKE " + "'%" + sqlWhere + "%'";
                    sql += "  ||  it.Representante2 LIKE " + "'%" + sqlWhere + "%'";
                    sql += "  ||  it.Nombre_cliente LIKE " + "'%" + sqlWhere + "%'";
                    sql += "  ||  it.Nombre_representante1 LIKE " + "'%" + sqlWhere + "%'";
                    sql += "  ||  it.Nombre_representante2 LIKE " + "'%" + sqlWhere + "%'";
                    sql += "  ||  it.Tipo_identificacion_cliente LIKE " + "'%" + sqlWhere + "%'";
                    sql += "  ||  it.Identificacion_cliente LIKE " + "'%" + sqlWhere + "%'";
                    sql += "  ||  it.Nuestro_cod_cliente LIKE " + "'%" + sqlWhere + "%'";
                    sql += "  ||  it.Desc_centro LIKE " + "'%" + sqlWhere + "%'";
                    sql += "  ||  it.Desc_serie LIKE " + "'%" + sqlWhere + "%'";
                    sql += "  ||  CAST( it.Fk_centro AS System.String) LIKE " + "'%" + sqlWhere + "%'";
                    sql += "  ||  CAST( it.Numero_lineas AS System.String) LIKE " + "'%" + sqlWhere + "%'";
                    sql += "  ||  it.Iban_cliente LIKE " + "'%" + sqlWhere + "%'";
                    sql += "  ||  it.Desc_compra_venta LIKE " + "'%" + sqlWhere + "%'";
                    sql += "  ||  it.Notas_factura LIKE " + "'%" + sqlWhere + "%'";
                    sql += "  ||  it.Campo_filtro LIKE " + "'%" + sqlWhere + "%'";
                    sql += "  ||  CAST( it.Forma_pago AS System.String) LIKE " + "'%" + sqlWhere + "%'";
                    sql += "  ||  it.Desc_forma_pago LIKE " + "'%" + sqlWhere + "%'";

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        sql += "))";
                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                {
                    sql += "(it." + sqlAnd + ")";
                }
                else
                {
                    // With no search text and no extra condition, the predicate matches every row.
                    sql = "1=1";
                }

                // ObjectQuery.Where takes the string as an Entity SQL predicate in which "it"
                // names the current row.
                int cont = db.V_Previsiones.Where(sql).Count();
                return ((cont % VariablesGlobales.TAMAÑO_PAG) == 0 ? cont / VariablesGlobales.TAMAÑO_PAG : cont / VariablesGlobales.TAMAÑO_PAG + 1);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The predicate is built the same way as in GetWPages, and the two must stay identical so
        /// this page count and these pages agree. nPag is zero-based, so nPag 2 with a page size of
        /// 20 skips 40 rows and returns rows 40 to 59.
        /// </summary>
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string sql = "";
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    sqlWhere = sqlWhere.Replace("'", "''");
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sql += "(it." + sqlAnd + " AND (";
                    }

                    sql += "  it.Serie LIKE " + "'%" + sqlWhere + "%'";
                    sql += "  ||  CAST( it.Numero AS System.String) LIKE " + "'%" + sqlWhere + "%'";
                    sql += "  ||  it.Hora LIKE " + "'%" + sqlWhere + "%'";
                    sql += "  ||  it.Codigo_cliente LIKE " + "'%" + sqlWhere + "%'";
                    sql += "  ||  it.Representante1 LIKE " + "'%" + sqlWhere + "%'";
                    sql += "  ||  it.Representante2 LIKE " + "'%" + sqlWhere + "%'";
                    sql += "  ||  it.Nombre_cliente LIKE " + "'%" + sqlWhere + "%'";
                    sql += "  ||  it.Nombre_representante1 LIKE " + "'%" + sqlWhere + "%'";
                    sql += "  ||  it.Nombre_representante2 LIKE " + "'%" + sqlWhere + "%'";
                    sql += "  ||  it.Tipo_identificacion_cliente LIKE " + "'%" + sqlWhere + "%'";
                    sql += "  ||  it.Identificacion_cliente LIKE " + "'%" + sqlWhere + "%'";
                    sql += "  ||  it.Nuestro_cod_cliente LIKE " + "'%" + sqlWhere + "%'";
                    sql += "  ||  it.Desc_centro LIKE " + "'%" + sqlWhere + "%'";
                    sql += "  ||  it.Desc_serie LIKE " + "'%" + sqlWhere + "%'";
                    sql += "  ||  CAST( it.Fk_centro AS System.String) LIKE " + "'%" + sqlWhere + "%'";
                    sql += "  ||  CAST( it.Numero_lineas AS System.String) LIKE " + "'%" + sqlWhere + "%'";
                    sql += "  ||  it.Iban_cliente LIKE " + "'%" + sqlWhere + "%'";
                    sql += "  ||  it.Desc_compra_venta LIKE " + "'%" + sqlWhere + "%'";
                    sql += "  ||  it.Notas_factura LIKE " + "'%" + sqlWhere + "%'";
                    sql += "  ||  it.Campo_filtro LIKE " + "'%" + sqlWhere + "%'";
                    sql += "  ||  CAST( it.Forma_pago AS System.String) LIKE " + "'%" + sqlWhere + "%'";
                    sql += "  ||  it.Desc_forma_pago LIKE " + "'%" + sqlWhere + "%'";

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        sql += "))";
                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                {
                    sql += "(it." + sqlAnd + ")";
                }
                else
                {
                    sql = "1=1";
                }

                // Sorting by Serie then Numero, ascending, gives Skip and Take a fixed order, so
                // consecutive pages neither overlap nor miss rows.
                var objectQuery = db.V_Previsiones.Where(sql).OrderBy("it.Serie, it.Numero");
                var resultado = from productoExterno in objectQuery.Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG) select productoExterno;

                ObjGlobal objRetorno = new ObjGlobal();
                objRetorno.Serializa(resultado.ToList());
                return objRetorno;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            // The deserialized object supplies only Serie and Numero for the lookup. A
            // deserialization failure is not caught here.
            V_Previsiones objeto = aux.DeSerializa<V_Previsiones>();
            return this.Existe(objeto.Serie, objeto.Numero);
        }

        /// <summary>
        /// When the row is found, Estado is set to true and the row is serialized. When no row is
        /// found, the new ObjGlobal is returned without Estado being set here. On an exception,
        /// Estado is false and Mensaje carries the error text.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal objGlobalRecuperado = new ObjGlobal();
            try
            {
                V_Previsiones objetoAux = obj.DeSerializa<V_Previsiones>();
                var objeto = db.V_Previsiones.FirstOrDefault(e => e.Serie == objetoAux.Serie && e.Numero == objetoAux.Numero);

                if (objeto != null)
                {
                    objGlobalRecuperado.Estado = true;
                    objGlobalRecuperado.Serializa(objeto);
                    return objGlobalRecuperado;
                }
            }
            catch (Exception ex)
            {
                objGlobalRecuperado.Estado = false;
                objGlobalRecuperado.Mensaje = ex.Message;
                // The inner exception's message, when present, is appended after a carriage return
                // so both levels of the error reach the caller.
                objGlobalRecuperado.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;
                objGlobalRecuperado.AddException(ex);
                return objGlobalRecuperado;
            }
            // Reached only when no row matched, with nothing serialized into the result.
            return objGlobalRecuperado;
        }
    }

}
