/*
 * Reads rows of V_MO30_agrup_campanya, keyed by the Guid Id, through two Entity Framework
 * contexts. The ObjectContext passed to the base repository is used only by GetById, through
 * ObjectSet. Every other query uses an Entities context that db builds once from the connection
 * string in variablesConexion. The search text and an optional extra condition become one Entity
 * SQL where clause over the it alias, matched against Id, Campanya, Entidades_adscritas and
 * Productores_declarados cast to text. GetW returns every match at once, GetWPages counts the
 * matches as pages, and GetWPag returns one ordered page; the ObjGlobal methods wrap the results
 * or the caught errors.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Globales;
using System.Data.Objects;
using System.Linq.Expressions;
using System.Data.Entity;
using CalreNix;

namespace CalreNix
{
    /// <summary>
    /// Provides lookups, existence checks and filtered listing for the view. No update method is
    /// defined on this repository.
    /// </summary>
    public class V_MO30_agrup_campanyaRepository : Repository<V_MO30_agrup_campanya>
    {

        /// <summary>
        /// Filled each time the dataManager getter runs. Being public, it can also be set directly.
        /// </summary>
        public DataManager _dataManager;

        private Entities _db;

        /// <summary>
        /// Replaced by the constructor's argument. Its connection string is read once, when db
        /// first builds its context.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();

        /// <summary>
        /// The given context backs ObjectSet for GetById only; db opens its own Entities context
        /// from aux.
        /// </summary>
        public V_MO30_agrup_campanyaRepository(ObjectContext context,VariablesServicio aux)
            : base(context)
        {
            variablesConexion = aux;
        }

        public Entities db
        {
            get
            {
                // Builds the context on the first read and reuses it afterwards; assigning null
                // through the setter forces a rebuild on the next read.
                if (_db != null)
                    return _db;
                _db = new Entities(variablesConexion.CadenaConexio);
                return _db;
            }
            set { _db = value; }
        }

        public DataManager dataManager
        {
            get
            {
                // Creates a new DataManager on every read, so anything assigned through the setter
                // is replaced as soon as the property is read again.
                return _dataManager = new DataManager(variablesConexion);
            }
            set { _dataManager = value; }
        }

        public V_MO30_agrup_campanya GetById(System.Guid Id)
        {
            // Reads through the base context rather than db. It returns null when the key is
            // absent and throws on duplicate keys.
            return ObjectSet.SingleOrDefault(e => e.Id == Id);
        }

        public Boolean Existe(System.Guid Id)
        {
            // Uses db. SingleOrDefault throws if two rows share the key.
            if (db.V_MO30_agrup_campanya.SingleOrDefault(e => e.Id == Id) == null)
                return false;
            else
                return true;
        }

        /// <summary>
        /// Returns all matching rows in one list, with no paging and no ordering. On failure Estado
        /// is false and the still-empty list is serialized anyway, so callers always find a list in
        /// the result.
        /// </summary>
        public override ObjGlobal GetW(String sqlWhere, String sqlAnd)
        {
            ObjGlobal result = new ObjGlobal();
            List<V_MO30_agrup_campanya> sal = new List<V_MO30_agrup_campanya>();
            String aux = "";
            ObjectParameter[] parametros = new ObjectParameter[0];
            try
            {
                // Here only the exact empty string counts as "no search", unlike the
                // IsNullOrWhiteSpace checks in the paged methods; a text made of spaces is
                // searched for as given.
                if (sqlWhere != "")
                {
                    if (sqlAnd != "")
                    {
                        // No outer parenthesis is opened here, but the one after AND still groups
                        // the OR chain, so sqlAnd applies to every LIKE.
                        aux = aux + "it." + sqlAnd + " AND (";
                    }
                    // The surrounding % signs make this a contains search: a filter of 2 matches
                    // any campaign or count with a 2 anywhere in its text form.
                    parametros = new ObjectParameter[] { new ObjectParameter("filtro", "%" + sqlWhere + "%") };
                    aux = aux + "  CAST( it.Id AS System.String) LIKE @filtro" +
                                "  ||  CAST( it.Campanya AS System.String) LIKE @filtro" +
                                "  ||  CAST( it.Entidades_adscritas AS System.String) LIKE @filtro" +
                                "  ||  CAST( it.Productores_declarados AS System.String) LIKE @filtro";
                    if (sqlAnd != "")
                    {
                        // Closes the single parenthesis opened after AND.
                        aux = aux + ")";
                    }
                }
                else
                {
                    if (sqlAnd != "")
                    {
                        aux = aux + "it." + sqlAnd;
                    }
                    else
                    {
                        // 1=1 lets every row through, so Where still receives an expression.
                        aux = "1=1";
                    }
                }
                // ToList runs the query and loads every matching row at once.
                sal = db.V_MO30_agrup_campanya.Where(aux, parametros).ToList();
                result.Estado = true;
                result.Serializa(sal);
                return result;
            }
            catch (Exception ex1)
            {
                result.Estado = false;
                result.Mensaje = ex1.Message;
                result.Mensaje += ((ex1.InnerException != null && (ex1.InnerException.Message != null)) ? ("\r" + ex1.InnerException.Message) : String.Empty);
                result.Serializa(sal);
                result.AddException(ex1);
                return result;
            }
        }

        /// <summary>
        /// Counts the rows matching the same clause as GetWPag and converts the count into a number
        /// of pages of VariablesGlobales.TAMAÑO_PAG rows.
        /// </summary>
        public override int GetWPages(String sqlWhere, String sqlAnd)
        {
            String aux = "";
            ObjectParameter[] parametros = new ObjectParameter[0];
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // Two parentheses are opened so that the whole OR chain sits inside the
                        // AND with sqlAnd; they are closed together further down.
                        aux = aux + "(it." + sqlAnd + " AND (";
                    }
                    parametros = new ObjectParameter[] { new ObjectParameter("filtro", "%" + sqlWhere + "%") };
                    aux = aux + "  CAST( it.Id AS System.String) LIKE @filtro" +
                                 "  ||  CAST( it.Campanya AS System.String) LIKE @filtro" +
                                 "  ||  CAST( it.Entidades_adscritas AS System.String) LIKE @filtro" +
                                 "  ||  CAST( it.Productores_declarados AS System.String) LIKE @filtro";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        aux += "))";
                    }
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        aux = aux + "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        aux = "1=1";
                    }
                }

                int nCount = db.V_MO30_agrup_campanya.Where(aux, parametros).Count();
                // Rounds up. With a page size of 10, 25 rows give 2 full pages plus 1, so 3 pages;
                // 30 rows give 3, and no rows give 0.
                return ((nCount % VariablesGlobales.TAMAÑO_PAG == 0) ? nCount / VariablesGlobales.TAMAÑO_PAG : nCount / VariablesGlobales.TAMAÑO_PAG + 1);
            
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns page nPag, counting from 0, serialized in an ObjGlobal whose Estado is not set;
        /// exceptions propagate to the caller.
        /// </summary>
        public override ObjGlobal GetWPag(ushort nPag, String sqlWhere, String sqlAnd)
        {
            String aux = "";
            ObjectParameter[] parametros = new ObjectParameter[0];
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        aux = aux + "(it." + sqlAnd + " AND (";
                    }
                    parametros = new ObjectParameter[] { new ObjectParameter("filtro", "%" + sqlWhere + "%") };
                    aux = aux + "  CAST( it.Id AS System.String) LIKE @filtro" +
                                 "  ||  CAST( it.Campanya AS System.String) LIKE @filtro" +
                                 "  ||  CAST( it.Entidades_adscritas AS System.String) LIKE @filtro" +
                                 "  ||  CAST( it.Productores_declarados AS System.String) LIKE @filtro";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        aux += "))";
                    }
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        aux = aux + "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        aux = "1=1";
                    }
                }
                // Ordering by Id keeps the row sequence fixed between calls, so pages do not
                // overlap. With a page size of 10, nPag 3 skips 30 rows and returns rows 31 to 40.
                IQueryable<V_MO30_agrup_campanya> sal = db.V_MO30_agrup_campanya.Where(aux, parametros).OrderBy("it.Id").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
                ObjGlobal result = new ObjGlobal();
                result.Serializa(sal.ToList());
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Deserializes the envelope only to read its Id.
        /// </summary>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            V_MO30_agrup_campanya obj = aux.DeSerializa<V_MO30_agrup_campanya>();
            return Existe(obj.Id);
        }

        /// <summary>
        /// Returns the row with the same Id as the object in obj, or an envelope with no data and
        /// Estado untouched when there is no such row.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal result = new ObjGlobal();
            try
            {
                V_MO30_agrup_campanya ObjV_MO30_agrup_campanya = obj.DeSerializa<V_MO30_agrup_campanya>();
                // FirstOrDefault tolerates duplicate keys, where Existe would throw.
                V_MO30_agrup_campanya objaux = db.V_MO30_agrup_campanya.FirstOrDefault(e => e.Id == ObjV_MO30_agrup_campanya.Id);
                if (objaux != null)
                {
                    result.Estado = true;
                    result.Serializa(objaux);
                    return result;
                }
            }
            catch (Exception ex1)
            {
                result.Estado = false;
                result.Mensaje = ex1.Message;
                // The inner exception's text follows a carriage return, so both messages are kept.
                result.Mensaje += ((ex1.InnerException != null && (ex1.InnerException.Message != null)) ? ("\r" + ex1.InnerException.Message) : String.Empty);
                result.AddException(ex1);
                return result;
            }
            return result;
        }

    }
}
