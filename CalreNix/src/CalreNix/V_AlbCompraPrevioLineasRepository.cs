/*
 * Repository for the V_AlbCompraPrevioLineas entity set. It finds rows by their Guid Id, counts
 * and pages the rows that match a free-text search, and wraps results in Globales.ObjGlobal.
 * GetWPages and GetWPag build the same Entity SQL predicate from the same arguments, so a caller
 * can get the page count and then fetch pages 0 to count minus 1. Queries run through db, which is
 * opened lazily from the connection string in variablesConexion.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Data.SqlClient;
using System.Linq;

namespace CalreNix
{
    public class V_AlbCompraPrevioLineasRepository : Repository<CalreNix.V_AlbCompraPrevioLineas>
    {

        public DataManager _dataManager;

        public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();
        /// <summary>
        /// The service variables passed here replace the default instance and supply the connection
        /// string that db reads on first use.
        /// </summary>
        public V_AlbCompraPrevioLineasRepository(ObjectContext context, Globales.VariablesServicio aux) : base(context)
        {
            variablesConexion = aux;

        }

        private Entities _db;

        /// <summary>
        /// The context is created on first access and reused afterwards; a context assigned through
        /// the setter is used by every later query instead.
        /// </summary>
        public Entities db
        {
            get
            {
                return _db != null ? _db : _db = new Entities(variablesConexion.CadenaConexio);
            }
            set
            {
                _db = value;
            }
        }


        public DataManager dataManager {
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
        /// Reads through the inherited ObjectSet rather than db. It returns null when no row has
        /// this Id, and SingleOrDefault throws if more than one does.
        /// </summary>
        public CalreNix.V_AlbCompraPrevioLineas GetById(Guid Id)
        {
            return (CalreNix.V_AlbCompraPrevioLineas)ObjectSet.SingleOrDefault(e => e.Id == Id);
        }

        public bool Existe(Guid Id)
        {

            return db.V_AlbCompraPrevioLineas.SingleOrDefault(e => e.Id == Id) != null ? true : false;
        }

        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string sql = "";
            var parametros = new List<ObjectParameter>();
            try
            {
                // sqlAnd is spliced in as text after the alias it, so it must be an Entity SQL
                // condition on a property; only the search term travels as a parameter. With
                // sqlAnd "Cajas > 0" and sqlWhere "ab", the result is (it.Cajas > 0 AND ( ... LIKE
                // @filtro || ... )) with @filtro = %ab%.
                if (!String.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sql = sql + "(it." + sqlAnd + @" AND (";
                    }
                    parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));
                    // Guid and numeric columns are cast to strings so LIKE can match them, and ||
                    // joins the tests as OR, so any one column containing the term selects the
                    // row.
                    sql = sql + @"  CAST( it.Id AS System.String) LIKE @filtro";
                    sql = sql + @"  ||  CAST( it.Fk_ped_venta_previo AS System.String) LIKE @filtro";
                    sql = sql + @"  ||  it.Fk_articulo LIKE @filtro";
                    sql = sql + @"  ||  it.Desc_articulo LIKE @filtro";
                    sql = sql + @"  ||  it.Observaciones LIKE @filtro";
                    sql = sql + @"  ||  CAST( it.Cajas AS System.String) LIKE @filtro";
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sql += "))";
                    }
                }
                else
                {
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sql = sql + "(it." + sqlAnd + @")";
                    }
                    else
                    {
                        // With neither a term nor a condition, 1=1 keeps every row.
                        sql = "1=1";
                    }
                }
                var count = db.V_AlbCompraPrevioLineas.Where(sql, parametros.ToArray()).Count();
                // Rounds up. With a page size of 20, 45 rows give 2 remainder 5, so 3 pages; 40
                // rows give exactly 2, and 0 rows give 0.
                return count % Globales.VariablesGlobales.TAMAÑO_PAG == 0 ? count / Globales.VariablesGlobales.TAMAÑO_PAG : (count / Globales.VariablesGlobales.TAMAÑO_PAG) + 1;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// nPag is zero-based, so page n skips n times the page size rows; the rows are returned
        /// serialized inside the ObjGlobal.
        /// </summary>
        public override Globales.ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string sql = "";
            var parametros = new List<ObjectParameter>();
            try
            {
                if (!String.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sql = sql + "(it." + sqlAnd + @" AND (";
                    }
                    parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));
                    sql = sql + @"  CAST( it.Id AS System.String) LIKE @filtro";
                    sql = sql + @"  ||  CAST( it.Fk_ped_venta_previo AS System.String) LIKE @filtro";
                    sql = sql + @"  ||  it.Fk_articulo LIKE @filtro";
                    sql = sql + @"  ||  it.Desc_articulo LIKE @filtro";
                    sql = sql + @"  ||  it.Observaciones LIKE @filtro";
                    sql = sql + @"  ||  CAST( it.Cajas AS System.String) LIKE @filtro";
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sql += "))";
                    }
                }
                else
                {
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sql = sql + "(it." + sqlAnd + @")";
                    }
                    else
                    {
                        sql = "1=1";
                    }
                }
                // Ordering by it.Id before Skip and Take keeps pages stable, so while the set is
                // unchanged no row lands on two pages or on none.
                var resultado = db.V_AlbCompraPrevioLineas.Where(sql, parametros.ToArray()).OrderBy("it.Id").Skip(Globales.VariablesGlobales.TAMAÑO_PAG * nPag).Take(Globales.VariablesGlobales.TAMAÑO_PAG);
                var obj = new Globales.ObjGlobal();
                obj.Serializa<List<CalreNix.V_AlbCompraPrevioLineas>>(resultado.ToList());

                return obj;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        public override bool ExisteByIdGlobal(Globales.ObjGlobal aux)
        {
            CalreNix.V_AlbCompraPrevioLineas liq = aux.DeSerializa<CalreNix.V_AlbCompraPrevioLineas>();
            return this.Existe(liq.Id);
        }


        /// <summary>
        /// Only Id of the deserialized object serves as key. A match sets Estado true and carries
        /// the row. An exception sets Estado false and puts its message, plus any inner message
        /// after a carriage return, into Mensaje. With no match, the new ObjGlobal comes back with
        /// neither set.
        /// </summary>
        public override Globales.ObjGlobal GetByIdGlobal(Globales.ObjGlobal obj)
        {
            Globales.ObjGlobal objGlobal = new Globales.ObjGlobal();
            try
            {
                CalreNix.V_AlbCompraPrevioLineas clave = obj.DeSerializa<CalreNix.V_AlbCompraPrevioLineas>();

                var liq = db.V_AlbCompraPrevioLineas.FirstOrDefault(e => e.Id == clave.Id);

                if (liq != null)
                {
                    objGlobal.Estado = true;
                    objGlobal.Serializa<CalreNix.V_AlbCompraPrevioLineas>(liq);
                    return objGlobal;
                }
            }
            catch (Exception ex)
            {
                objGlobal.Estado = false;
                objGlobal.Mensaje = ex.Message;
                objGlobal.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                objGlobal.AddException(ex);
                return objGlobal;
            }
            return objGlobal;
        }


    }
}
