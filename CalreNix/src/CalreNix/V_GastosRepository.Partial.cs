/*
 * Reads rows of V_Gastos, keyed by the pair Year and Month, and returns them directly or wrapped
 * in ObjGlobal. Lookups take the pair either as arguments or from a deserialized V_Gastos. GetW,
 * GetWPages and GetWPag build an Entity SQL predicate that matches a text filter against Year and
 * Month as strings, plus an optional extra condition. GetW returns every match unpaged, GetWPages
 * counts pages, and GetWPag fetches one page in Year-then-Month order. Apart from GetById, which
 * uses the constructor's ObjectSet, every query goes through db, a context built lazily from the
 * connection string in variablesConexion.
 */
using Globales;
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;
using System.Linq.Expressions;

namespace CalreNix
{
    public class V_GastosRepository : Repository<V_Gastos>
    {
        public DataManager _dataManager;
        /// <summary>
        /// Backing field for db; it stays null until db is first read.
        /// </summary>
        Entities _db;
        public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();

        /// <summary>
        /// context backs the base class's ObjectSet; aux provides the connection string for db.
        /// </summary>
        public V_GastosRepository(ObjectContext context, Globales.VariablesServicio aux)
            : base(context)
        {
            variablesConexion = aux;
        }
        public Entities db
        {
            get
            {
                if (_db != null)
                {
                    return _db;
                }
                else
                {
                    // Created once on first use and reused by all later queries in this
                    // repository.
                    return _db = new Entities(variablesConexion.CadenaConexio);
                }
            }
            set { _db = value; }
        }

        public DataManager dataManager
        {
            // Each read constructs a new DataManager and replaces _dataManager.
            get { return _dataManager = new DataManager(variablesConexion); }
            set { _dataManager = value; }
        }

        public V_Gastos GetById(int Year, int Month)
        {
            // SingleOrDefault gives null for a month with no row and throws if the pair occurs
            // twice.
            return ObjectSet.SingleOrDefault(e => e.Year == Year && e.Month == Month);
        }

        public bool Existe(int Year, int Month)
        {
            return db.V_Gastos.SingleOrDefault(e => e.Year == Year && e.Month == Month) != null;
        }

        /// <summary>
        /// Returns the same row as GetById but loads it through db instead of the constructor's
        /// context.
        /// </summary>
        public V_Gastos GetByIdIncludes(int Year, int Month)
        {
            return db.V_Gastos.SingleOrDefault(e => e.Year == Year && e.Month == Month);
        }
        public override Globales.ObjGlobal GetByIdIncludesGlobal(Globales.ObjGlobal obj)
        {
            Globales.ObjGlobal objG = new Globales.ObjGlobal();
            V_Gastos auxObj = new V_Gastos();

            try
            {
                auxObj = obj.DeSerializa<V_Gastos>();
                // If no row matches, objG comes back without Estado or payload set by this method.
                V_Gastos retorno = db.V_Gastos.SingleOrDefault(e => e.Year == auxObj.Year && e.Month == auxObj.Month);

                if (retorno != null)
                {
                    objG.Estado = true;
                    objG.Serializa<V_Gastos>(retorno);
                    return objG;
                }
            }
            catch (Exception eio)
            {
                // Errors go into the result: Estado false, the message plus any inner message
                // after a "\r", and the exception.
                objG.Estado = false;
                objG.Mensaje = eio.Message;
                objG.Mensaje += (eio.InnerException != null && eio.InnerException.Message != null) ? "\r" + eio.InnerException.Message : string.Empty;
                objG.AddException(eio);
                return objG;
            }
            return objG;
        }

        public override Globales.ObjGlobal GetW(string sqlWhere, string sqlAnd)
        {
            Globales.ObjGlobal objG = new Globales.ObjGlobal();
            List<V_Gastos> listV_Gastos = new List<V_Gastos>();
            string sql = "";
            ObjectParameter[] parametros = new ObjectParameter[] { };

            try
            {
                // Only the empty string skips the filter here, unlike the whitespace tests in the
                // paged methods; a null sqlWhere enters this branch and becomes the pattern "%%".
                if (sqlWhere != "")
                {
                    parametros = new ObjectParameter[] { new ObjectParameter("filtro", "%" + sqlWhere + "%") };
                    if (sqlAnd != "")
                    {
                        // There is no outer parenthesis here, so the predicate reads "it.<sqlAnd>
                        // AND (...)".
                        sql += "it." + sqlAnd + " AND (";
                    }
                    sql += "  CAST( it.Year AS System.String) LIKE @filtro";
                    // With a filter of "1", Month 1, 10, 11 and 12 match, as does any Year
                    // containing a 1.
                    sql += "  ||  CAST( it.Month AS System.String) LIKE @filtro";
                    if (sqlAnd != "")
                    {
                        sql += ")";
                    }

                }
                else
                {
                    if (sqlAnd != "")
                    {
                        sql += "it." + sqlAnd;
                    }
                    else
                    {
                        sql = "1=1";
                    }
                }
                // Returns all matching rows with no ordering or paging.
                listV_Gastos = db.V_Gastos.Where(sql, parametros).ToList();

                objG.Estado = true;
                objG.Serializa<List<V_Gastos>>(listV_Gastos);

                return objG;

            }
            catch (Exception eio)
            {
                objG.Estado = false;
                objG.Mensaje = eio.Message;
                objG.Mensaje += (eio.InnerException != null && eio.InnerException.Message != null) ? "\r" + eio.InnerException.Message : string.Empty;
                // The list is still serialized on error; it is the empty list created above unless
                // the failure came after the query ran.
                objG.Serializa<List<V_Gastos>>(listV_Gastos);
                objG.AddException(eio);
                return objG;
            }
        }

        /// <summary>
        /// Pages are the count of rows matching the same predicate as GetWPag, divided by
        /// TAMAÑO_PAG and rounded up.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string sql = "";
            ObjectParameter[] parametros = new ObjectParameter[] { };
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    parametros = new ObjectParameter[] { new ObjectParameter("filtro", "%" + sqlWhere + "%") };
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sql += "(it." + sqlAnd + " AND (";
                    }
                    sql += "  CAST( it.Year AS System.String) LIKE @filtro";
                    sql += "  ||  CAST( it.Month AS System.String) LIKE @filtro";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sql += "))";
                    }
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sql += "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        sql = "1=1";
                    }
                }
                var i = db.V_Gastos.Where(sql, parametros).Count();
                // For example, with a page size of 12, 24 rows give 2 pages and 25 rows give 3.
                return i % VariablesGlobales.TAMAÑO_PAG == 0 ? i / VariablesGlobales.TAMAÑO_PAG : i / VariablesGlobales.TAMAÑO_PAG + 1;
            }
            catch (Exception eio)
            {
                throw eio;
            }
        }
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string sql = "";
            ObjectParameter[] parametros = new ObjectParameter[] { };
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    parametros = new ObjectParameter[] { new ObjectParameter("filtro", "%" + sqlWhere + "%") };
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sql += "(it." + sqlAnd + " AND (";
                    }
                    sql += "  CAST( it.Year AS System.String) LIKE @filtro";
                    sql += "  ||  CAST( it.Month AS System.String) LIKE @filtro";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sql += "))";
                    }
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sql += "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        sql = "1=1";
                    }
                }
                // Ordering by Year then Month puts the rows in calendar order and gives Skip the
                // sorted input Entity Framework requires; nPag 0 is the first page.
                var l = db.V_Gastos.Where(sql, parametros).OrderBy("it.Year, it.Month", new ObjectParameter[] { }).Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
                Globales.ObjGlobal oGlobal = new Globales.ObjGlobal();
                oGlobal.Serializa(l.ToList());
                return oGlobal;
            }
            catch (Exception eio)
            {
                // Exceptions propagate to the caller instead of being wrapped in an ObjGlobal.
                throw eio;
            }
        }



        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            var t = aux.DeSerializa<V_Gastos>();
            // Through Existe's SingleOrDefault, a duplicated Year and Month throws rather than
            // returning true.
            return Existe(t.Year, t.Month);
        }

        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal objG = new ObjGlobal();
            V_Gastos ID = new V_Gastos();

            try
            {
                ID = obj.DeSerializa<V_Gastos>();
                // FirstOrDefault here, unlike GetByIdIncludesGlobal, does not fail on a duplicated
                // pair.
                V_Gastos retorno = db.V_Gastos.FirstOrDefault(e => e.Year == ID.Year && e.Month == ID.Month);

                if (retorno != null)
                {
                    objG.Estado = true;
                    objG.Serializa<V_Gastos>(retorno);
                    return objG;
                }
            }
            catch (Exception eio)
            {
                objG.Estado = false;
                objG.Mensaje = eio.Message;
                objG.Mensaje += (eio.InnerException != null && eio.InnerException.Message != null) ? "\r" + eio.InnerException.Message : string.Empty;
                objG.AddException(eio);
                return objG;
            }
            return objG;
        }

    }
}
