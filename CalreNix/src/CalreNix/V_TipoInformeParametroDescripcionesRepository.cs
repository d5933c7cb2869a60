/*
 * Serves V_TipoInformeParametroDescripciones rows, identified by the three-part key Codigo,
 * Fk_tipo_informe and Cada_x_dias, to callers wrapped in ObjGlobal. GetWPages counts pages and
 * GetWPag returns one page, and both build the same Entity SQL predicate from a free-text term and
 * an extra condition so their results agree. Key lookups use either ObjectSet from the base
 * context or db, a second Entities context created on first use from the service connection
 * string. GetByIdGlobal reports errors inside its result; the paging methods let them reach the
 * caller.
 */
using Globales;
using System;
using System.Data.Objects;
using System.Linq;
using System.Web;

namespace CalreNix
{
    public class V_TipoInformeParametroDescripcionesRepository : Repository<V_TipoInformeParametroDescripciones>
    {
        #region Atributos y propiedades
        public DataManager _dataManager = null;
        public VariablesServicio variablesConexion = new VariablesServicio();
        private Entities _db;
        #endregion
        #region Constructores y destructores
        public V_TipoInformeParametroDescripcionesRepository(ObjectContext context, VariablesServicio aux) : base(context)
        {
            variablesConexion = aux;
        }
        public Entities db
        {
            get { return _db ?? (_db = new Entities(variablesConexion.CadenaConexio)); }
            set { _db = value; }
        }
        public DataManager dataManager
        {
            // Every read creates a new DataManager and stores it, so a value set through the
            // setter does not survive the next read.
            get { return _dataManager = new DataManager(variablesConexion); }
            set { _dataManager = value; }
        }
        #endregion

        #region Metodos
        public V_TipoInformeParametroDescripciones GetById(int Codigo, short Fk_tipo_informe, byte Cada_x_dias)
        {
            // All three key parts must match; SingleOrDefault gives null on no match and throws if
            // several rows share the key.
            return ObjectSet.SingleOrDefault(e => (e.Codigo == Codigo && e.Fk_tipo_informe == Fk_tipo_informe && e.Cada_x_dias == Cada_x_dias));
        }
        public bool Existe(int Codigo, short Fk_tipo_informe, byte Cada_x_dias)
        {
            // Checks on db, not on the base ObjectSet that GetById uses.
            return db.V_TipoInformeParametroDescripciones.SingleOrDefault(e => (e.Codigo == Codigo && e.Fk_tipo_informe == Fk_tipo_informe && e.Cada_x_dias == Cada_x_dias)) != null;
        }
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string auxWhere = "";
            try
            {
                // sqlAnd gets "it." put in front, so it must start with a property name of this
                // view; when a search term is also given the LIKE alternatives sit in their own
                // parentheses so the AND applies to all of them.
                if (!String.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        auxWhere += "(it." + sqlAnd + " AND (";
                    }

                    // Codigo and Fk_tipo_informe are numbers cast to text, so a term "12" matches
                    // Codigo 125; Cada_x_dias is part of the key but is not searched.
                    auxWhere += "  CAST( it.Codigo AS System.String) LIKE @filtro";
                    auxWhere += "  ||  CAST( it.Fk_tipo_informe AS System.String) LIKE @filtro";
                    auxWhere += "  ||  it.Descripcion LIKE @filtro";
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        auxWhere += "))";
                    }
                }
                else
                {
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        auxWhere += "(it." + sqlAnd + ")";

                    }
                    else
                    {
                        // Used when nothing is given, so Where still gets a valid expression that
                        // keeps every row.
                        auxWhere = "1=1";
                    }
                }

                // @filtro is bound only when the search text is present, matching the predicate
                // built above.
                ObjectParameter[] parametros = String.IsNullOrWhiteSpace(sqlWhere) ? new ObjectParameter[0] : new[] { new ObjectParameter("filtro", "%" + sqlWhere + "%") };
                Int32 nReg = db.V_TipoInformeParametroDescripciones.Where(auxWhere, parametros).Count();
                // Pages round up: with a page size of 20, 41 rows give 2 remainder 1, so 3 pages,
                // while 40 rows give 2.
                return nReg % VariablesGlobales.TAMAÑO_PAG == 0 ? nReg / VariablesGlobales.TAMAÑO_PAG : (nReg / VariablesGlobales.TAMAÑO_PAG) + 1;
            }
            catch (Exception e) { throw e; }
        }
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string auxWhere = "";
            try
            {
                if (!String.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        auxWhere += "(it." + sqlAnd + " AND (";
                    }

                    auxWhere += "  CAST( it.Codigo AS System.String) LIKE @filtro";
                    auxWhere += "  ||  CAST( it.Fk_tipo_informe AS System.String) LIKE @filtro";
                    auxWhere += "  ||  it.Descripcion LIKE @filtro";
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        auxWhere += "))";
                    }
                }
                else
                {
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        auxWhere += "(it." + sqlAnd + ")";

                    }
                    else
                    {
                        auxWhere = "1=1";
                    }
                }

                ObjectParameter[] parametros = String.IsNullOrWhiteSpace(sqlWhere) ? new ObjectParameter[0] : new[] { new ObjectParameter("filtro", "%" + sqlWhere + "%") };
                // Ordering by the whole key gives rows sharing a Codigo a fixed order, so paging
                // with Skip/Take returns the same rows each time; nPag counts from zero.
                var oItems = db.V_TipoInformeParametroDescripciones.Where(auxWhere, parametros).OrderBy("it.Codigo, it.Fk_tipo_informe, it.Cada_x_dias").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
                var objGlobalOut = new ObjGlobal(); objGlobalOut.Serializa(oItems.ToList());
                return objGlobalOut;

            }
            catch (Exception e) { throw e; }
        }

        public override bool ExisteByIdGlobal(Globales.ObjGlobal aux)
        {
            V_TipoInformeParametroDescripciones oItem = aux.DeSerializa<V_TipoInformeParametroDescripciones>();
            // Only the three key fields of the deserialized item matter here.
            return Existe(oItem.Codigo, oItem.Fk_tipo_informe, oItem.Cada_x_dias);
        }

        public override Globales.ObjGlobal GetByIdGlobal(Globales.ObjGlobal obj)
        {
            ObjGlobal objGlobalOut = new ObjGlobal();
            try
            {
                V_TipoInformeParametroDescripciones oItem = obj.DeSerializa<V_TipoInformeParametroDescripciones>();
                // The key values come from the deserialized item, read when the query runs before
                // the assignment replaces oItem with the row found or null.
                if ((oItem = db.V_TipoInformeParametroDescripciones.FirstOrDefault(e => e.Codigo == oItem.Codigo && e.Fk_tipo_informe == oItem.Fk_tipo_informe && e.Cada_x_dias == oItem.Cada_x_dias)) != null)
                {
                    objGlobalOut.Estado = true;
                    objGlobalOut.Serializa(oItem);
                    return objGlobalOut;
                }
            }
            catch (Exception e)
            {
                // Failures become Estado false with the message, any inner message after a
                // carriage return, and the exception attached.
                objGlobalOut.Estado = false; objGlobalOut.Mensaje = e.Message + (e.InnerException != null && e.InnerException.Message != null ? ("\r" + e.InnerException.Message) : string.Empty); objGlobalOut.AddException(e);
                return objGlobalOut;
            }
            // No matching row: nothing is serialized into the result.
            return objGlobalOut;
        }
        #endregion
    }
}
