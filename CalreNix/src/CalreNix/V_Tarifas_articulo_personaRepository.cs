/*
 * Serves V_Tarifas_articulo_persona rows to callers wrapped in ObjGlobal: lookup by Guid key, an
 * existence check, and search-filtered pages. GetWPages and GetWPag build the same Entity SQL
 * predicate from a free-text term and an extra condition, so the page count from one matches the
 * pages the other returns. Key lookups go either through ObjectSet from the base context or
 * through db, a second Entities context opened lazily from the service connection string. Paging
 * errors reach the caller, while GetByIdGlobal turns errors into an ObjGlobal with Estado false.
 */
using Globales;
using System;
using System.Data.Objects;
using System.Linq;
using System.Web;

namespace CalreNix
{
    public class V_Tarifas_articulo_personaRepository : Repository<V_Tarifas_articulo_persona>
    {
        #region Atributos y propiedades
        /// <summary>
        /// Not read in this class; the dataManager getter overwrites it on every read.
        /// </summary>
        public DataManager _dataManager = null;
        /// <summary>
        /// Replaced by the constructor argument; db takes its connection string from here.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();
        private Entities _db;
        #endregion
        #region Constructores y destructores
        public V_Tarifas_articulo_personaRepository(ObjectContext context, VariablesServicio aux) : base(context)
        {
            variablesConexion = aux;
        }
        public Entities db
        {
            // Created on first read and reused afterwards, so every query through db in one
            // repository instance shares one context; assigning through the setter replaces it.
            get { return _db ?? (_db = new Entities(variablesConexion.CadenaConexio)); }
            set { _db = value; }
        }
        public DataManager dataManager
        {
            // Each read builds a fresh DataManager from variablesConexion and stores it, so a
            // value assigned through the setter is not what the next read returns.
            get { return _dataManager = new DataManager(variablesConexion); }
            set { _dataManager = value; }
        }
        #endregion

        #region Metodos
        public V_Tarifas_articulo_persona GetById(System.Guid Id)
        {
            // Queries the base ObjectSet, not db; SingleOrDefault gives null when no row has this
            // Id and throws if more than one does.
            return ObjectSet.SingleOrDefault(e => e.Id == Id);
        }
        public bool Existe(System.Guid Id)
        {
            // Runs on db, the separately opened context, unlike GetById.
            return db.V_Tarifas_articulo_persona.SingleOrDefault(e => e.Id == Id) != null;
        }
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string auxWhere = "";
            try
            {
                // sqlWhere is a free-text term and sqlAnd an Entity SQL condition written without
                // the alias, because "it." is put in front: sqlAnd "Usuario = 'X'" becomes
                // "it.Usuario = 'X'". With both given the predicate reads (it.cond AND ( field
                // LIKE @filtro || ... )), and the inner parentheses keep the OR chain together so
                // the condition limits every alternative.
                if (!String.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        auxWhere += "(it." + sqlAnd + " AND (";
                    }

                    // Id, Num_actualizacion and Q_mayor_igual are cast to strings so LIKE can
                    // match them as text; || is the Entity SQL OR.
                    auxWhere += "  CAST( it.Id AS System.String) LIKE @filtro";
                    auxWhere += "  ||  it.Fk_articulo LIKE @filtro";
                    auxWhere += "  ||  it.Fk_persona LIKE @filtro";
                    auxWhere += "  ||  it.Fk_representante LIKE @filtro";
                    auxWhere += "  ||  it.Desc_articulo LIKE @filtro";
                    auxWhere += "  ||  it.Nombre_persona LIKE @filtro";
                    auxWhere += "  ||  it.Nombre_representante LIKE @filtro";
                    auxWhere += "  ||  it.DescTipo_tarifa LIKE @filtro";
                    auxWhere += "  ||  it.Usuario LIKE @filtro";
                    auxWhere += "  ||  CAST( it.Num_actualizacion AS System.String) LIKE @filtro";
                    auxWhere += "  ||  it.Gtin LIKE @filtro";
                    auxWhere += "  ||  CAST( it.Q_mayor_igual AS System.String) LIKE @filtro";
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
                        // With neither input, a predicate true for every row is used, since Where
                        // needs a non-empty expression.
                        auxWhere = "1=1";
                    }
                }

                // The parameter is supplied only when @filtro appears in the predicate; the
                // surrounding % signs make a substring match, so the term "ab" matches any listed
                // field containing "ab".
                ObjectParameter[] parametros = String.IsNullOrWhiteSpace(sqlWhere) ? new ObjectParameter[0] : new[] { new ObjectParameter("filtro", "%" + sqlWhere + "%") };
                Int32 nReg = db.V_Tarifas_articulo_persona.Where(auxWhere, parametros).Count();
                // Ceiling division: with a page size of 10, 25 rows give 2 remainder 5, so 3
                // pages; 20 rows give exactly 2; no rows give 0.
                return nReg % VariablesGlobales.TAMAÑO_PAG == 0 ? nReg / VariablesGlobales.TAMAÑO_PAG : (nReg / VariablesGlobales.TAMAÑO_PAG) + 1;
            }
            catch (Exception e) { throw e; }
        }
        /// <summary>
        /// Returns page nPag, counted from zero, of the same filtered set GetWPages counts.
        /// </summary>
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

                    auxWhere += "  CAST( it.Id AS System.String) LIKE @filtro";
                    auxWhere += "  ||  it.Fk_articulo LIKE @filtro";
                    auxWhere += "  ||  it.Fk_persona LIKE @filtro";
                    auxWhere += "  ||  it.Fk_representante LIKE @filtro";
                    auxWhere += "  ||  it.Desc_articulo LIKE @filtro";
                    auxWhere += "  ||  it.Nombre_persona LIKE @filtro";
                    auxWhere += "  ||  it.Nombre_representante LIKE @filtro";
                    auxWhere += "  ||  it.DescTipo_tarifa LIKE @filtro";
                    auxWhere += "  ||  it.Usuario LIKE @filtro";
                    auxWhere += "  ||  CAST( it.Num_actualizacion AS System.String) LIKE @filtro";
                    auxWhere += "  ||  it.Gtin LIKE @filtro";
                    auxWhere += "  ||  CAST( it.Q_mayor_igual AS System.String) LIKE @filtro";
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
                // Ordering by Id before Skip/Take keeps page contents the same between calls; page
                // 0 skips nothing, page 2 skips twice the page size.
                var oItems = db.V_Tarifas_articulo_persona.Where(auxWhere, parametros).OrderBy("it.Id").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
                var objGlobalOut = new ObjGlobal(); objGlobalOut.Serializa(oItems.ToList());
                return objGlobalOut;

            }
            catch (Exception e) { throw e; }
        }

        /// <summary>
        /// Only the Id of the deserialized item is used; its other fields are ignored.
        /// </summary>
        public override bool ExisteByIdGlobal(Globales.ObjGlobal aux)
        {
            V_Tarifas_articulo_persona oItem = aux.DeSerializa<V_Tarifas_articulo_persona>();
            return Existe(oItem.Id);
        }

        public override Globales.ObjGlobal GetByIdGlobal(Globales.ObjGlobal obj)
        {
            ObjGlobal objGlobalOut = new ObjGlobal();
            try
            {
                V_Tarifas_articulo_persona oItem = obj.DeSerializa<V_Tarifas_articulo_persona>();
                // The lambda reads the deserialized oItem.Id when FirstOrDefault runs, before the
                // variable is overwritten with the database row or null.
                if ((oItem = db.V_Tarifas_articulo_persona.FirstOrDefault(e => e.Id == oItem.Id)) != null)
                {
                    objGlobalOut.Estado = true;
                    objGlobalOut.Serializa(oItem);
                    return objGlobalOut;
                }
            }
            catch (Exception e)
            {
                // Errors are returned, not thrown: Estado false, the message followed by any inner
                // message after a carriage return, and the exception attached.
                objGlobalOut.Estado = false; objGlobalOut.Mensaje = e.Message + (e.InnerException != null && e.InnerException.Message != null ? ("\r" + e.InnerException.Message) : string.Empty); objGlobalOut.AddException(e);
                return objGlobalOut;
            }
            // Reached when no row matches: the ObjGlobal goes back with no item serialized and
            // Estado as the ObjGlobal constructor left it.
            return objGlobalOut;
        }
        #endregion
    }
}
