/*
 * Reads rows of V_MaquinasOperaciones, keyed by the Guid Id, through two Entity Framework
 * contexts. The ObjectContext given to the base repository serves GetById through ObjectSet. The
 * other queries use an Entities context that db builds once from the connection string in
 * variablesConexion. The search text and an optional extra condition are combined into an Entity
 * SQL where clause over the it alias; text columns are compared directly and numeric ones after a
 * cast to text. GetWPages reports the number of pages and GetWPag fetches one page ordered by Id,
 * while the ObjGlobal methods wrap the results or the caught errors.
 */
using System;
using System.Linq;
using Globales;
using System.Data.Objects;
using System.Linq.Expressions;
using System.Data.Entity;
using CalreNix;

namespace CalreNix
{
    /// <summary>
    /// Offers lookups, existence checks and paged filtering for the view; nothing here writes to
    /// it.
    /// </summary>
    public class V_MaquinasOperacionesRepository : Repository<V_MaquinasOperaciones>
    {

        /// <summary>
        /// Overwritten each time the dataManager getter runs; it is public, so callers may also set
        /// it directly.
        /// </summary>
        public DataManager _dataManager;

        private Entities _db;

        /// <summary>
        /// Replaced in the constructor. db reads its connection string only once, when the context
        /// is first built.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();

        public V_MaquinasOperacionesRepository(ObjectContext context,VariablesServicio aux)
            : base(context)
        {
            variablesConexion = aux;
        }

        public Entities db
        {
            get
            {
                // A cached context is returned as is; only a null field causes a new Entities
                // context to be built.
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
                // Returns a newly built DataManager on every read, overwriting the field.
                return _dataManager = new DataManager(variablesConexion);
            }
            set { _dataManager = value; }
        }

        public V_MaquinasOperaciones GetById(System.Guid Id)
        {
            // Uses the base repository's context, not db. SingleOrDefault gives null for a missing
            // key and throws on duplicates.
            return ObjectSet.SingleOrDefault(e => e.Id == Id);
        }

        public Boolean Existe(System.Guid Id)
        {
            // Goes through db, so it sees that context's data. Two rows with the same Id would
            // throw here.
            if (db.V_MaquinasOperaciones.SingleOrDefault(e => e.Id == Id) == null)
                return false;
            else
                return true;
        }

        /// <summary>
        /// Computes how many pages of VariablesGlobales.TAMAÑO_PAG rows match the filter, using the
        /// same clause as GetWPag.
        /// </summary>
        public override int GetWPages(String sqlWhere, String sqlAnd)
        {
            String aux = "";
            ObjectParameter[] parametros = new ObjectParameter[0];
            try
            {
                // Any non-blank search text is matched against every listed column, and a row
                // qualifies if any one of them contains it.
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // sqlAnd follows "it.", so it has to begin with a property name. The
                        // parentheses make it apply to the whole OR chain rather than only to its
                        // first comparison.
                        aux = aux + "(it." + sqlAnd + " AND (";
                    }
                    // The % on both sides turn LIKE into a substring match; the text is bound as
                    // @filtro instead of being placed in the clause.
                    parametros = new ObjectParameter[] { new ObjectParameter("filtro", "%" + sqlWhere + "%") };
                    aux = aux + "  CAST( it.Id AS System.String) LIKE @filtro" +
                                 "  ||  it.Fk_maquina LIKE @filtro" +
                                 "  ||  it.Desc_maquina LIKE @filtro" +
                                 "  ||  it.Fk_operacion LIKE @filtro" +
                                 "  ||  it.Desc_operacion LIKE @filtro" +
                                 "  ||  CAST( it.Periodo_mant_horas_funcionamiento AS System.String) LIKE @filtro" +
                                 "  ||  CAST( it.Periodo_mant_dias AS System.String) LIKE @filtro" +
                                 "  ||  CAST( it.Duracion AS System.String) LIKE @filtro" +
                                 "  ||  CAST( it.Numero_personas AS System.String) LIKE @filtro" +
                                 "  ||  it.Fk_externo_habitual LIKE @filtro" +
                                 "  ||  it.NombreCompleto LIKE @filtro" +
                                 "  ||  it.Notas LIKE @filtro";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // Closes the two parentheses opened before the OR chain.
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
                        // With neither filter given, 1=1 matches the whole view.
                        aux = "1=1";
                    }
                }

                int nCount = db.V_MaquinasOperaciones.Where(aux, parametros).Count();
                // Rounds the page count up. With a page size of 25, 51 rows give 2 plus 1, so 3
                // pages, while 50 rows give exactly 2.
                return ((nCount % VariablesGlobales.TAMAÑO_PAG == 0) ? nCount / VariablesGlobales.TAMAÑO_PAG : nCount / VariablesGlobales.TAMAÑO_PAG + 1);
            
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Fetches page nPag, counting from 0, of the filtered rows; Estado is left unset and
        /// exceptions are rethrown.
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
                                 "  ||  it.Fk_maquina LIKE @filtro" +
                                 "  ||  it.Desc_maquina LIKE @filtro" +
                                 "  ||  it.Fk_operacion LIKE @filtro" +
                                 "  ||  it.Desc_operacion LIKE @filtro" +
                                 "  ||  CAST( it.Periodo_mant_horas_funcionamiento AS System.String) LIKE @filtro" +
                                 "  ||  CAST( it.Periodo_mant_dias AS System.String) LIKE @filtro" +
                                 "  ||  CAST( it.Duracion AS System.String) LIKE @filtro" +
                                 "  ||  CAST( it.Numero_personas AS System.String) LIKE @filtro" +
                                 "  ||  it.Fk_externo_habitual LIKE @filtro" +
                                 "  ||  it.NombreCompleto LIKE @filtro" +
                                 "  ||  it.Notas LIKE @filtro";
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
                // The sort by Id fixes the row order that Skip and Take rely on. With a page size
                // of 25, nPag 1 skips 25 rows and returns rows 26 to 50.
                IQueryable<V_MaquinasOperaciones> sal = db.V_MaquinasOperaciones.Where(aux, parametros).OrderBy("it.Id").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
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
        /// Reads only the Id from the deserialized object and checks it with Existe.
        /// </summary>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            V_MaquinasOperaciones obj = aux.DeSerializa<V_MaquinasOperaciones>();
            return Existe(obj.Id);
        }

        /// <summary>
        /// Returns the row matching the Id inside obj, serialized with Estado true; when no row
        /// matches, the envelope is returned empty.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal result = new ObjGlobal();
            try
            {
                V_MaquinasOperaciones ObjV_MaquinasOperaciones = obj.DeSerializa<V_MaquinasOperaciones>();
                // FirstOrDefault returns one row even if several share the Id.
                V_MaquinasOperaciones objaux = db.V_MaquinasOperaciones.FirstOrDefault(e => e.Id == ObjV_MaquinasOperaciones.Id);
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
                // Joins the inner exception's message after a carriage return when there is one.
                result.Mensaje += ((ex1.InnerException != null && (ex1.InnerException.Message != null)) ? ("\r" + ex1.InnerException.Message) : String.Empty);
                result.AddException(ex1);
                return result;
            }
            return result;
        }

    }
}
