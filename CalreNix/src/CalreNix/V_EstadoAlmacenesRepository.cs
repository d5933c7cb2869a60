/*
 * Reads rows of V_EstadoAlmacenes for a paged search and for single-row lookups keyed by the
 * string Almacen. GetWPages and GetWPag build one identical Entity SQL filter, so the page count
 * agrees with the pages served. Results travel serialized in Globales.ObjGlobal. Queries run on
 * the db context, created once from variablesConexion.CadenaConexio, except GetById, which uses
 * the base class ObjectSet.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.Objects;
using Globales;
namespace CalreNix
{
    public class V_EstadoAlmacenesRepository : Repository<V_EstadoAlmacenes>
    {
        public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();
        public DataManager _dataManager;

        private Entities _db;
        public  V_EstadoAlmacenesRepository(ObjectContext context, Globales.VariablesServicio aux) : base(context)
        {
            variablesConexion = aux;
        }
        /// <summary>
        /// Built on first read and cached in _db, so all queries after the first share one context.
        /// </summary>
        public Entities db
        {
            get
            {

                if (_db != null)
                {
                    return _db;
                }
                return _db = new Entities(variablesConexion.CadenaConexio);
            }
            set
            {
                _db = value;
            }
        }
        /// <summary>
        /// A new DataManager is built and stored on every read, replacing any value set before.
        /// </summary>
        public DataManager dataManager
        {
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
        /// Returns null when no row has this Almacen, and throws if several rows share it.
        /// </summary>
        public V_EstadoAlmacenes GetById(string Almacen)
        {
            return  ObjectSet.SingleOrDefault(e => e.Almacen == Almacen);
        }
            
        /// <summary>
        /// True for a single matching row in db. Duplicates make SingleOrDefault throw.
        /// </summary>
        public bool Existe(string Almacen)
        {
            return db.V_EstadoAlmacenes.SingleOrDefault(e => e.Almacen == Almacen)!=null;         
        }
		public override int GetWPages(string sqlWhere,string sqlAnd)
        {
            string sWhere = "";
            ObjectParameter[] parametros = new ObjectParameter[0];
            try
            {
                // The term, wrapped as %term%, is matched with LIKE against Almacen, Desc_almacen,
                // Desc_centro and Fk_centro cast to a string. Since || is OR, any one match is
                // enough.
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    parametros = new[] { new ObjectParameter("busqueda", "%" + sqlWhere + "%") };
                    // With sqlAnd set to Fk_centro = 3 and prefixed by it., the filter becomes
                    // (it.Fk_centro = 3 AND (...)), and the closing parentheses are added after
                    // the last column.
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        sWhere += "(it." + sqlAnd + " AND (";
                    
                        sWhere += "  it.Almacen LIKE @busqueda";
                        sWhere += "  ||  it.Desc_almacen LIKE @busqueda";
                        sWhere += "  ||  CAST( it.Fk_centro AS System.String) LIKE @busqueda";
                        sWhere += "  ||  it.Desc_centro LIKE @busqueda";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        sWhere += "))";
                }
                else
                {
                    // Without a term, the extra condition alone filters the rows; otherwise 1=1
                    // keeps every row.
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        sWhere += "(it." + sqlAnd +")";
                    else
                        sWhere = "1=1"; ;
                }	
                int npags= db.V_EstadoAlmacenes.Where(sWhere, parametros).Count();
                // Rounds up: 41 rows at 20 per page give 2 full pages plus 1, so 3.
                return npags % VariablesGlobales.TAMAÑO_PAG == 0 ? npags / VariablesGlobales.TAMAÑO_PAG : npags / VariablesGlobales.TAMAÑO_PAG + 1;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            
        }
        public override Globales.ObjGlobal GetWPag(ushort nPag ,string sqlWhere, string sqlAnd)
        {
            string sWhere = "";
            ObjectParameter[] parametros = new ObjectParameter[0];
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    parametros = new[] { new ObjectParameter("busqueda", "%" + sqlWhere + "%") };
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        sWhere += "(it." + sqlAnd + " AND (";
                    
                        sWhere += "  it.Almacen LIKE @busqueda";
                        sWhere += "  ||  it.Desc_almacen LIKE @busqueda";
                        sWhere += "  ||  CAST( it.Fk_centro AS System.String) LIKE @busqueda";
                        sWhere += "  ||  it.Desc_centro LIKE @busqueda";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        sWhere += "))";
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        sWhere += "(it." + sqlAnd +")";
                    else
                        sWhere = "1=1"; ;
                }	
                // Sorted by Almacen so consecutive pages do not overlap. Page nPag skips nPag full
                // pages.
                var lresult = db.V_EstadoAlmacenes.Where(sWhere, parametros).OrderBy("it.Almacen").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
                Globales.ObjGlobal resultG = new Globales.ObjGlobal();
                resultG.Serializa(lresult.ToList());
                return resultG;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public override bool ExisteByIdGlobal(Globales.ObjGlobal aux)
        {
            // Only the Almacen of the deserialized object is used.
            var obj = aux.DeSerializa<V_EstadoAlmacenes>();
            return Existe(obj.Almacen);
        }
        public override Globales.ObjGlobal GetByIdGlobal(Globales.ObjGlobal obj)
        {
            Globales.ObjGlobal result = new Globales.ObjGlobal();
            try
            {

                V_EstadoAlmacenes myObj = obj.DeSerializa<V_EstadoAlmacenes>();
                // FirstOrDefault returns the first match, even where Existe would throw on
                // duplicates.
                V_EstadoAlmacenes objTemp = db.V_EstadoAlmacenes.FirstOrDefault(e => e.Almacen == myObj.Almacen);

                if (objTemp != null)
                {
                    result.Estado = true;
                    result.Serializa(objTemp);
                    return result;
                }
            }
            catch (Exception ex)
            {
                // Errors come back inside the result: the message, the inner exception's message
                // after a carriage return, and the exception itself.
                result.Estado = false;
                result.Mensaje = ex.Message;
                result.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                result.AddException(ex);
                return result;
            }
           // Reached only when nothing matched: the fresh ObjGlobal is returned with Estado and
           // contents left unset.
           return result;
        }
    }
}
