/*
 * Reads rows of V_EscandallosLineas for a paged search screen and for single-row lookups keyed by
 * the Guid Id. GetWPages and GetWPag build the same Entity SQL filter from a free-text term and an
 * optional extra condition, so the page count from the first matches the pages served by the
 * second. Results and lookups travel as Globales.ObjGlobal, serialized going out and deserialized
 * coming in. Most queries go through the lazily created db context, built from the connection
 * string in variablesConexion. GetById instead uses the ObjectSet of the context handed to the
 * base class.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.Objects;
using Globales;
namespace CalreNix
{
    public class V_EscandallosLineasRepository : Repository<V_EscandallosLineas>
    {
        /// <summary>
        /// Connection settings. The instance created here is replaced by the one the constructor
        /// receives, and its CadenaConexio is what db uses to build its context.
        /// </summary>
        public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();
        public DataManager _dataManager;

        private Entities _db;
        /// <summary>
        /// The ObjectContext goes to the base Repository, which backs ObjectSet. aux supplies the
        /// settings later used by db and dataManager.
        /// </summary>
        public  V_EscandallosLineasRepository(ObjectContext context, Globales.VariablesServicio aux) : base(context)
        {
            variablesConexion = aux;
        }
        /// <summary>
        /// Built on first read and cached in _db, so every later query in this repository shares
        /// one Entities context. Assigning through the setter replaces the cached context, and
        /// assigning null makes the next read build a new one.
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
        /// Each read constructs a fresh DataManager from variablesConexion and stores it in
        /// _dataManager, so a value assigned through the setter is replaced by the next read.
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
        /// Looks the row up through the base ObjectSet rather than db. SingleOrDefault returns null
        /// when no row has this Id and throws if more than one does.
        /// </summary>
        public V_EscandallosLineas GetById(System.Guid Id)
        {
            return  ObjectSet.SingleOrDefault(e => e.Id == Id);
        }
            
        /// <summary>
        /// True when one row with this Id exists in db. More than one match makes SingleOrDefault
        /// throw instead of returning.
        /// </summary>
        public bool Existe(System.Guid Id)
        {
            return db.V_EscandallosLineas.SingleOrDefault(e => e.Id == Id)!=null;         
        }
		/// <summary>
		/// Returns how many pages of VariablesGlobales.TAMAÑO_PAG rows match the filter, built
		/// exactly as in GetWPag so the two agree.
		/// </summary>
		public override int GetWPages(string sqlWhere,string sqlAnd)
        {
            string sWhere = "";
            ObjectParameter[] parametros = new ObjectParameter[0];
            try
            {
                // A non-blank search term becomes a single parameter wrapped in % for a contains
                // match, and is tested with LIKE against every listed column. Guid and numeric
                // columns are CAST to strings so LIKE can apply to them.
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    parametros = new[] { new ObjectParameter("busqueda", "%" + sqlWhere + "%") };
                    // sqlAnd is prefixed with it., so it must begin with a property of the row,
                    // such as Orden = 1. With sqlWhere ab this yields (it.Orden = 1 AND (... LIKE
                    // @busqueda || ...)), with @busqueda bound to %ab%.
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        sWhere += "(it." + sqlAnd + " AND (";
                    
                        // In Entity SQL, || means OR, so a row matches when any one column
                        // contains the term.
                        sWhere += "  CAST( it.Id AS System.String) LIKE @busqueda";
                        sWhere += "  ||  CAST( it.Fk_escandallo_cabecera AS System.String) LIKE @busqueda";
                        sWhere += "  ||  it.Fk_articulo_inferior LIKE @busqueda";
                        sWhere += "  ||  CAST( it.Orden AS System.String) LIKE @busqueda";
                        sWhere += "  ||  it.Observaciones_linea LIKE @busqueda";
                        sWhere += "  ||  it.DescripcionArticulo LIKE @busqueda";
                        sWhere += "  ||  it.Fk_articulo_agrupacion LIKE @busqueda";
                        sWhere += "  ||  it.Desc_articulo_agrupacion LIKE @busqueda";
                        sWhere += "  ||  it.Desc_do LIKE @busqueda";
                        sWhere += "  ||  it.Desc_unidad LIKE @busqueda";
                        sWhere += "  ||  CAST( it.Fk_articulo_tipo AS System.String) LIKE @busqueda";
                        sWhere += "  ||  it.Desc_tipo_articulo LIKE @busqueda";
                        sWhere += "  ||  it.Fk_articulo_principal LIKE @busqueda";
                        sWhere += "  ||  it.Fk_ficha_tecnica LIKE @busqueda";
                        sWhere += "  ||  it.Desc_tipologia LIKE @busqueda";
                        sWhere += "  ||  it.Desc_tipo_valor LIKE @busqueda";
                        sWhere += "  ||  CAST( it.Fk_centro_habitual AS System.String) LIKE @busqueda";
                        sWhere += "  ||  it.Ult_precio_entrada_tipo_doc LIKE @busqueda";
                        sWhere += "  ||  it.E_S LIKE @busqueda";
                        sWhere += "  ||  CAST( it.Fk_unidad_cantidad AS System.String) LIKE @busqueda";
                        sWhere += "  ||  it.Desc_unidad_cantidad LIKE @busqueda";
                        sWhere += "  ||  CAST( it.Fk_unidad_cantidad_base AS System.String) LIKE @busqueda";
                        sWhere += "  ||  it.Desc_unidad_cantidad_base LIKE @busqueda";
                    // Closes both the inner OR group and the outer parenthesis opened for sqlAnd.
                    // Without sqlAnd nothing was opened, so nothing is closed.
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        sWhere += "))";
                }
                else
                {
                    // With no search term, only the extra condition filters the rows. With neither
                    // present, 1=1 keeps every row, and parametros stays an empty array.
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        sWhere += "(it." + sqlAnd +")";
                    else
                        sWhere = "1=1"; ;
                }	
                int npags= db.V_EscandallosLineas.Where(sWhere, parametros).Count();
                // Ceiling division. With a page size of 20, 45 rows give 45 / 20 = 2 plus one
                // partial page, so 3; 40 rows give exactly 2; no rows give 0.
                return npags % VariablesGlobales.TAMAÑO_PAG == 0 ? npags / VariablesGlobales.TAMAÑO_PAG : npags / VariablesGlobales.TAMAÑO_PAG + 1;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            
        }
        /// <summary>
        /// Returns the rows of zero-based page nPag, serialized as a list inside a new ObjGlobal.
        /// </summary>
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
                    
                        sWhere += "  CAST( it.Id AS System.String) LIKE @busqueda";
                        sWhere += "  ||  CAST( it.Fk_escandallo_cabecera AS System.String) LIKE @busqueda";
                        sWhere += "  ||  it.Fk_articulo_inferior LIKE @busqueda";
                        sWhere += "  ||  CAST( it.Orden AS System.String) LIKE @busqueda";
                        sWhere += "  ||  it.Observaciones_linea LIKE @busqueda";
                        sWhere += "  ||  it.DescripcionArticulo LIKE @busqueda";
                        sWhere += "  ||  it.Fk_articulo_agrupacion LIKE @busqueda";
                        sWhere += "  ||  it.Desc_articulo_agrupacion LIKE @busqueda";
                        sWhere += "  ||  it.Desc_do LIKE @busqueda";
                        sWhere += "  ||  it.Desc_unidad LIKE @busqueda";
                        sWhere += "  ||  CAST( it.Fk_articulo_tipo AS System.String) LIKE @busqueda";
                        sWhere += "  ||  it.Desc_tipo_articulo LIKE @busqueda";
                        sWhere += "  ||  it.Fk_articulo_principal LIKE @busqueda";
                        sWhere += "  ||  it.Fk_ficha_tecnica LIKE @busqueda";
                        sWhere += "  ||  it.Desc_tipologia LIKE @busqueda";
                        sWhere += "  ||  it.Desc_tipo_valor LIKE @busqueda";
                        sWhere += "  ||  CAST( it.Fk_centro_habitual AS System.String) LIKE @busqueda";
                        sWhere += "  ||  it.Ult_precio_entrada_tipo_doc LIKE @busqueda";
                        sWhere += "  ||  it.E_S LIKE @busqueda";
                        sWhere += "  ||  CAST( it.Fk_unidad_cantidad AS System.String) LIKE @busqueda";
                        sWhere += "  ||  it.Desc_unidad_cantidad LIKE @busqueda";
                        sWhere += "  ||  CAST( it.Fk_unidad_cantidad_base AS System.String) LIKE @busqueda";
                        sWhere += "  ||  it.Desc_unidad_cantidad_base LIKE @busqueda";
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
                // Ordering by Id fixes the page boundaries. Page 2 with a page size of 20 skips 40
                // rows and takes up to 20; a page past the end yields an empty list.
                var lresult = db.V_EscandallosLineas.Where(sWhere, parametros).OrderBy("it.Id").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
                Globales.ObjGlobal resultG = new Globales.ObjGlobal();
                resultG.Serializa(lresult.ToList());
                return resultG;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Deserializes the incoming object only to read its Id, then defers to Existe.
        /// </summary>
        public override bool ExisteByIdGlobal(Globales.ObjGlobal aux)
        {
            var obj = aux.DeSerializa<V_EscandallosLineas>();
            return Existe(obj.Id);
        }
        /// <summary>
        /// Deserializes the key, fetches the matching row and returns it serialized with Estado
        /// true. When no row matches, the new ObjGlobal comes back without Estado set or anything
        /// serialized.
        /// </summary>
        public override Globales.ObjGlobal GetByIdGlobal(Globales.ObjGlobal obj)
        {
            Globales.ObjGlobal result = new Globales.ObjGlobal();
            try
            {

                V_EscandallosLineas myObj = obj.DeSerializa<V_EscandallosLineas>();
                // Unlike Existe, FirstOrDefault returns the first row when several share the Id,
                // instead of throwing.
                V_EscandallosLineas objTemp = db.V_EscandallosLineas.FirstOrDefault(e => e.Id == myObj.Id);

                if (objTemp != null)
                {
                    result.Estado = true;
                    result.Serializa(objTemp);
                    return result;
                }
            }
            catch (Exception ex)
            {
                // Failures are reported inside the result rather than thrown: the message, then
                // the inner exception's message after a carriage return when there is one, and the
                // exception itself.
                result.Estado = false;
                result.Mensaje = ex.Message;
                result.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                result.AddException(ex);
                return result;
            }
           return result;
        }
    }
}
