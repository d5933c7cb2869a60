/*
 * Reads V_ArticulosEAN rows for the Repository base: lookups by Id, an existence check, and
 * free-text searches over Id, Codigo, Descripcion, Cantidad and CodigoEAN. The searches return
 * either every match or one fixed-size page. Each search builds an Entity SQL predicate on the
 * query alias "it", binds the search text as one "%text%" parameter, and runs it through the
 * Entities context in db, which is created on first use. To page, a caller gets the page count
 * from GetWPages and then asks GetWPag for zero-based page numbers below it, passing the same
 * sqlWhere and sqlAnd to both. Results and errors come back inside Globales.ObjGlobal.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Data.SqlClient;
using System.Linq;

namespace CalreNix
{
    public class V_ArticulosEANRepository : Repository<CalreNix.V_ArticulosEAN>
    {

        public DataManager _dataManager;

        public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();
        public V_ArticulosEANRepository(ObjectContext context, Globales.VariablesServicio aux) : base(context)
        {
            variablesConexion = aux;

        }

        private Entities _db;

        /// <summary>
        /// Created on first read from variablesConexion.CadenaConexio and reused after that, so
        /// every query of one repository shares one context unless a caller assigns another.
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


        /// <summary>
        /// Each read builds a new DataManager from variablesConexion and stores it in _dataManager,
        /// so a value set through the setter is replaced on the next read.
        /// </summary>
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
        /// Queries the base class's ObjectSet, not db. SingleOrDefault gives null when no row has
        /// this Id and throws when several do.
        /// </summary>
        public CalreNix.V_ArticulosEAN GetById(string Id)
        {
            return ObjectSet.SingleOrDefault(e => e.Id == Id);
        }

        /// <summary>
        /// Goes through db. Like GetById, it throws on duplicate Ids instead of returning true.
        /// </summary>
        public bool Existe(string Id)
        {

            return db.V_ArticulosEAN.SingleOrDefault(e => e.Id == Id) != null ? true : false;
        }

        /// <summary>
        /// Returns all matches, unpaged. Only the empty string counts as absent here, so null or
        /// blank arguments take the filter branch, unlike in GetWPages and GetWPag.
        /// </summary>
        public override Globales.ObjGlobal GetW(string sqlWhere, string sqlAnd)
        {
            var obj_res = new Globales.ObjGlobal();
            var vMaq = new List<CalreNix.V_ArticulosEAN>();
            string sql = "";
            var parametros = new List<ObjectParameter>();
            try
            {

                if (sqlWhere != "")
                {
                    if (sqlAnd != "")
                    {
                        // sqlAnd is a raw Entity SQL condition appended after "it.". Here it is
                        // not wrapped in the outer parentheses that GetWPages adds.
                        sql = sql + "it." + sqlAnd + @" AND (";
                    }
                    // The search text is bound as a parameter, so quotes inside it need no
                    // escaping. Example: "840" becomes "%840%" and matches a row when any column
                    // below contains 840.
                    parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));
                    sql = sql + @"  it.Id LIKE @filtro";
                    sql = sql + @"  ||  it.Codigo LIKE @filtro";
                    sql = sql + @"  ||  it.Descripcion LIKE @filtro";
                    // The cast to a string lets the same LIKE pattern match the digits of
                    // Cantidad.
                    sql = sql + @"  ||  CAST( it.Cantidad AS System.String) LIKE @filtro";
                    sql = sql + @"  ||  it.CodigoEAN LIKE @filtro";
                    if (sqlAnd != "")
                    {
                        sql += ")";
                    }
                }
                else
                {
                    if (sqlAnd != "")
                    {
                        sql = sql + "it." + sqlAnd;
                    }
                    else
                    {
                        // With no filters, this always-true predicate makes Where return every
                        // row.
                        sql = "1=1";
                    }
                }

                var vMov = db.V_ArticulosEAN.Where(sql, parametros.ToArray());

                vMaq = vMov.ToList();

                obj_res.Estado = true;
                obj_res.Serializa<List<CalreNix.V_ArticulosEAN>>(vMaq);
            }
            catch (Exception ex)
            {
                // On failure the result carries Estado false, the message plus any inner message
                // after "\r", the list (still empty unless ToList had already succeeded) and the
                // exception.
                obj_res.Estado = false;
                obj_res.Mensaje = ex.Message;
                obj_res.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                obj_res.Serializa<List<CalreNix.V_ArticulosEAN>>(vMaq);
                obj_res.AddException(ex);
            }
            return obj_res;
        }
        /// <summary>
        /// Builds the same predicate as GetWPag and counts the matching rows. Exceptions go to the
        /// caller instead of into an ObjGlobal.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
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
                    sql = sql + @"  it.Id LIKE @filtro";
                    sql = sql + @"  ||  it.Codigo LIKE @filtro";
                    sql = sql + @"  ||  it.Descripcion LIKE @filtro";
                    sql = sql + @"  ||  CAST( it.Cantidad AS System.String) LIKE @filtro";
                    sql = sql + @"  ||  it.CodigoEAN LIKE @filtro";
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
                var count = db.V_ArticulosEAN.Where(sql, parametros.ToArray()).Count();
                // Rounds up to whole pages. With a page size of 20, 45 rows give 45/20 = 2
                // remainder 5, so 3 pages; 40 rows give exactly 2; no rows give 0.
                return count % Globales.VariablesGlobales.TAMAÑO_PAG == 0 ? count / Globales.VariablesGlobales.TAMAÑO_PAG : (count / Globales.VariablesGlobales.TAMAÑO_PAG) + 1;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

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
                    sql = sql + @"  it.Id LIKE @filtro";
                    sql = sql + @"  ||  it.Codigo LIKE @filtro";
                    sql = sql + @"  ||  it.Descripcion LIKE @filtro";
                    sql = sql + @"  ||  CAST( it.Cantidad AS System.String) LIKE @filtro";
                    sql = sql + @"  ||  it.CodigoEAN LIKE @filtro";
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
                // nPag is zero-based: page 2 with a page size of 20 skips 40 rows. Ordering by Id
                // before Skip gives each row a fixed page, and LINQ to Entities needs sorted input
                // for Skip.
                var resultado = db.V_ArticulosEAN.Where(sql, parametros.ToArray()).OrderBy("it.Id").Skip(Globales.VariablesGlobales.TAMAÑO_PAG * nPag).Take(Globales.VariablesGlobales.TAMAÑO_PAG);
                var obj = new Globales.ObjGlobal();
                obj.Serializa<List<CalreNix.V_ArticulosEAN>>(resultado.ToList());

                return obj;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Only the Id of the deserialized object is used.
        /// </summary>
        public override bool ExisteByIdGlobal(Globales.ObjGlobal aux)
        {
            CalreNix.V_ArticulosEAN liq = aux.DeSerializa<CalreNix.V_ArticulosEAN>();
            return this.Existe(liq.Id);
        }


        public override Globales.ObjGlobal GetByIdGlobal(Globales.ObjGlobal obj)
        {
            Globales.ObjGlobal objGlobal = new Globales.ObjGlobal();
            try
            {
                CalreNix.V_ArticulosEAN clave = obj.DeSerializa<CalreNix.V_ArticulosEAN>();

                // Unlike Existe, FirstOrDefault does not throw when several rows share the Id.
                var liq = db.V_ArticulosEAN.FirstOrDefault(e => e.Id == clave.Id);

                if (liq != null)
                {
                    objGlobal.Estado = true;
                    objGlobal.Serializa<CalreNix.V_ArticulosEAN>(liq);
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
            // Reached when no row matches. Nothing is serialized and Estado was not set to true,
            // which is how a caller tells this case apart.
            return objGlobal;
        }


    }
}
