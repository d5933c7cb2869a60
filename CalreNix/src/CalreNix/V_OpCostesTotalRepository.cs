/*
 * Reads rows of V_OpCostesTotal by their Serie and Numero pair, and lists them with free-text
 * search and page slicing. Most queries go through the db property. It builds an Entities context
 * from the connection string in variablesConexion on first use and then reuses it. GetById alone
 * reads the ObjectSet of the context given to the constructor. The Global methods take and return
 * ObjGlobal wrappers: they deserialise the key from the request and serialise results back, with
 * Estado and Mensaje reporting the outcome. GetWPages and GetWPag build the same filter, so a page
 * count matches the pages served.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Globales;
using System.Data.Objects;
using System.Data.Objects.SqlClient;

namespace CalreNix
{
    public partial class V_OpCostesTotalRepository : Repository<V_OpCostesTotal>
    {
        /// <summary>
        /// Replaced by the constructor argument; it supplies the connection string for db and the
        /// settings for each DataManager.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();

        public DataManager _dataManager;

        private Entities _db;

        /// <summary>
        /// The context goes to the base repository and backs ObjectSet; db does not use it, so the
        /// two are separate context objects unless db is assigned.
        /// </summary>
        public V_OpCostesTotalRepository(System.Data.Objects.ObjectContext context, VariablesServicio aux) : base(context)
        {
            variablesConexion = aux;
        }

        #region Properties

        /// <summary>
        /// Created on first read and cached in _db, so later calls share one context; assigning a
        /// value replaces it, and assigning null makes the next read build a new one.
        /// </summary>
        public Entities db
        {
            get
            {
                if (_db != null)
                    return _db;

                _db = new Entities(variablesConexion.CadenaConexio); ;
                return _db;
            }
            set
            {
                _db = value;
            }
        }

        /// <summary>
        /// Each read builds a new DataManager from variablesConexion and overwrites _dataManager,
        /// so a value assigned through the setter is not what the getter returns.
        /// </summary>
        public DataManager dataManager
        {
            get
            {
                _dataManager = new DataManager(variablesConexion);
                return _dataManager;
            }
            set
            {
                _dataManager = value;
            }
        }

        #endregion
        /// <summary>
        /// SingleOrDefault returns null when no row has this key and throws if more than one does.
        /// </summary>
        public V_OpCostesTotal GetById(string Serie, long Numero)
        {
            return ObjectSet.SingleOrDefault(e => e.Serie == Serie && e.Numero == Numero);
        }

        /// <summary>
        /// Same single-match rule as GetById, but queried through db instead of the constructor's
        /// context.
        /// </summary>
        public bool Existe(string Serie, long Numero)
        {
            return db.V_OpCostesTotal.SingleOrDefault(e => e.Serie == Serie && e.Numero == Numero) != null;
        }

        public V_OpCostesTotal GetByIdIncludes(string Serie, long Numero)
        {
            return db.V_OpCostesTotal.SingleOrDefault(e => e.Serie == Serie && e.Numero == Numero);
        }

        /// <summary>
        /// Only Serie and Numero of the deserialised object are used. When no row matches, the new
        /// ObjGlobal comes back with Estado and Mensaje untouched. A failure, including more than
        /// one match, yields Estado false and the exception message, followed by a carriage return
        /// and the inner exception's message when there is one.
        /// </summary>
        public override ObjGlobal GetByIdIncludesGlobal(ObjGlobal obj)
        {
            ObjGlobal resultado = new ObjGlobal();

            try
            {
                V_OpCostesTotal auxObj = obj.DeSerializa<V_OpCostesTotal>();

                V_OpCostesTotal myEntity = db.V_OpCostesTotal.SingleOrDefault(e => e.Serie == auxObj.Serie && e.Numero == auxObj.Numero);

                if (myEntity != null)
                {
                    resultado.Estado = true;
                    resultado.Serializa(myEntity);
                    return resultado;
                }

            }
            catch (Exception ex)
            {
                resultado.Estado = false;
                resultado.Mensaje = ex.Message;
                resultado.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                resultado.AddException(ex);
                return resultado;
            }
            return resultado;
        }


        /// <summary>
        /// sqlWhere is a search text matched as a substring against each listed column, with
        /// numeric columns cast to strings, so a search for 12 matches Numero 3120. sqlAnd is an
        /// Entity SQL condition on the it alias, joined in front with AND. The list is serialised
        /// even on failure, empty in that case.
        /// </summary>
        public override ObjGlobal GetW(string sqlWhere, string sqlAnd)
        {
            ObjGlobal resultado = new ObjGlobal();
            List<V_OpCostesTotal> lista = new List<V_OpCostesTotal>();

            string clausulaWhere = "";
            ObjectParameter[] parametros = new ObjectParameter[0];

            try
            {
                // These checks compare only with the empty string, unlike the whitespace checks in
                // GetWPages and GetWPag.
                if (sqlWhere != "")
                {
                    if (sqlAnd != "")
                    {
                        // The opening parenthesis groups the OR chain so the sqlAnd condition
                        // applies to all of it; it is closed below.
                        clausulaWhere += "it." + sqlAnd + " AND (";
                    }

                    clausulaWhere += "  it.Serie LIKE @busqueda";
                    clausulaWhere += "  ||  CAST( it.Numero AS System.String) LIKE @busqueda";
                    clausulaWhere += "  ||  it.Fk_articulo LIKE @busqueda";
                    clausulaWhere += "  ||  it.Desc_articulo LIKE @busqueda";
                    clausulaWhere += "  ||  CAST( it.Fk_centro AS System.String) LIKE @busqueda";
                    clausulaWhere += "  ||  it.Desc_centro LIKE @busqueda";
                    clausulaWhere += "  ||  CAST( it.PPH_teorico AS System.String) LIKE @busqueda";
                    clausulaWhere += "  ||  CAST( it.PPH_persona_teorico AS System.String) LIKE @busqueda";
                    // Wrapping the text in % makes LIKE match it anywhere in the field; the text
                    // travels as the @busqueda parameter.
                    parametros = new ObjectParameter[] { new ObjectParameter("busqueda", "%" + sqlWhere + "%") };

                    if (sqlAnd != "")
                    {
                        clausulaWhere += ")";
                    }
                }
                else if (sqlAnd != "")
                {
                    clausulaWhere += "it." + sqlAnd;
                }
                else
                {
                    // With neither input, 1=1 gives Where a valid clause that keeps every row.
                    clausulaWhere = "1=1";
                }
                lista = db.V_OpCostesTotal.Where(clausulaWhere, parametros).ToList();
                resultado.Estado = true;
                resultado.Serializa(lista);
                return resultado;
            }
            catch (Exception ex)
            {
                resultado.Estado = false;
                resultado.Mensaje = ex.Message;
                resultado.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                resultado.Serializa(lista);
                resultado.AddException(ex);
                return resultado;
            }
        }

        /// <summary>
        /// Counts matching rows and rounds up to whole pages of VariablesGlobales.TAMAÑO_PAG. With
        /// a page size of 20, 45 rows give 45 / 20 = 2, plus 1 for the remainder, so 3 pages; 0
        /// rows give 0 pages. Blank or whitespace inputs count as absent here.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string clausulaWhere = "";
            ObjectParameter[] parametros = new ObjectParameter[0];
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // Unlike GetW, the whole clause sits inside an outer parenthesis, closed
                        // by the double parenthesis below.
                        clausulaWhere += "(it." + sqlAnd + " AND (";
                    }

                    clausulaWhere += "  it.Serie LIKE @busqueda";
                    clausulaWhere += "  ||  CAST( it.Numero AS System.String) LIKE @busqueda";
                    clausulaWhere += "  ||  it.Fk_articulo LIKE @busqueda";
                    clausulaWhere += "  ||  it.Desc_articulo LIKE @busqueda";
                    clausulaWhere += "  ||  CAST( it.Fk_centro AS System.String) LIKE @busqueda";
                    clausulaWhere += "  ||  it.Desc_centro LIKE @busqueda";
                    clausulaWhere += "  ||  CAST( it.PPH_teorico AS System.String) LIKE @busqueda";
                    clausulaWhere += "  ||  CAST( it.PPH_persona_teorico AS System.String) LIKE @busqueda";
                    parametros = new ObjectParameter[] { new ObjectParameter("busqueda", "%" + sqlWhere + "%") };

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        clausulaWhere += "))";
                    }
                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                {
                    clausulaWhere += "(it." + sqlAnd + ")";
                }
                else
                {
                    clausulaWhere = "1=1";
                }
                int nRegistros = db.V_OpCostesTotal.Where(clausulaWhere, parametros).Count();
                return (nRegistros % VariablesGlobales.TAMAÑO_PAG) == 0 ? (nRegistros / VariablesGlobales.TAMAÑO_PAG) : (nRegistros / VariablesGlobales.TAMAÑO_PAG) + 1;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// nPag is zero-based: page 0 skips no rows and page 2 skips twice the page size. The
        /// filter text matches GetWPages, so its count and these pages agree.
        /// </summary>
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string clausulaWhere = "";
            ObjectParameter[] parametros = new ObjectParameter[0];

            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        clausulaWhere += "(it." + sqlAnd + " AND (";
                    }

                    clausulaWhere += "  it.Serie LIKE @busqueda";
                    clausulaWhere += "  ||  CAST( it.Numero AS System.String) LIKE @busqueda";
                    clausulaWhere += "  ||  it.Fk_articulo LIKE @busqueda";
                    clausulaWhere += "  ||  it.Desc_articulo LIKE @busqueda";
                    clausulaWhere += "  ||  CAST( it.Fk_centro AS System.String) LIKE @busqueda";
                    clausulaWhere += "  ||  it.Desc_centro LIKE @busqueda";
                    clausulaWhere += "  ||  CAST( it.PPH_teorico AS System.String) LIKE @busqueda";
                    clausulaWhere += "  ||  CAST( it.PPH_persona_teorico AS System.String) LIKE @busqueda";
                    parametros = new ObjectParameter[] { new ObjectParameter("busqueda", "%" + sqlWhere + "%") };

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        clausulaWhere += "))";
                    }
                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                {
                    clausulaWhere += "(it." + sqlAnd + ")";
                }
                else
                {
                    clausulaWhere = "1=1";
                }
                // Ordering by Serie then Numero fixes the row order, so consecutive Skip and Take
                // slices neither overlap nor miss rows.
                IQueryable<V_OpCostesTotal> lquery = db.V_OpCostesTotal.Where(clausulaWhere, parametros).OrderBy("it.Serie, it.Numero").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
                // Estado is not set here, unlike GetW, and exceptions are rethrown rather than
                // wrapped.
                ObjGlobal auxObjGlobal = new ObjGlobal();
                auxObjGlobal.Serializa(lquery.ToList());
                return auxObjGlobal;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Deserialises the key and defers to Existe, so more than one matching row makes this
        /// throw.
        /// </summary>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            V_OpCostesTotal auxObj = aux.DeSerializa<V_OpCostesTotal>();
            return Existe(auxObj.Serie, auxObj.Numero);
        }

        /// <summary>
        /// FirstOrDefault returns the first of several matching rows instead of failing as
        /// GetByIdIncludesGlobal does; not-found and error results follow the same pattern.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal resultado = new ObjGlobal();

            try
            {
                V_OpCostesTotal auxObj = obj.DeSerializa<V_OpCostesTotal>();

                V_OpCostesTotal myEntity = db.V_OpCostesTotal.FirstOrDefault(e => e.Serie == auxObj.Serie && e.Numero == auxObj.Numero);

                if (myEntity != null)
                {
                    resultado.Estado = true;
                    resultado.Serializa(myEntity);
                    return resultado;
                }

            }
            catch (Exception ex)
            {
                resultado.Estado = false;
                resultado.Mensaje = ex.Message;
                resultado.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                resultado.AddException(ex);
                return resultado;
            }
            return resultado;
        }
    }
}
