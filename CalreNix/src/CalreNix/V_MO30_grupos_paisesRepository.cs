/*
 * Serves reads of V_MO30_grupos_paises rows, identified by Desc_grupo together with Campanya, for
 * single lookups, existence checks and text searches. Queries run on an Entities context created
 * on first use from variablesConexion.CadenaConexio, except GetById, which reads the base
 * Repository's ObjectSet. GetW, GetWPages and GetWPag build the filter the same way. Each applies
 * a %text% LIKE across Campanya and Desc_grupo, optionally ANDed with a caller-supplied condition
 * on an it. column.
 */
namespace CalreNix
{
    using System.Linq;
    using Globales;
	using System.Data.Objects;
	using System.Collections.Generic;
	using System;

public class V_MO30_grupos_paisesRepository : Repository<V_MO30_grupos_paises> 
{
	public DataManager _dataManager;

	private CalreNix.Entities _db;

    /// <summary>
    /// Replaced by the constructor argument; db reads its connection string, so that argument
    /// decides which database this repository queries.
    /// </summary>
    public VariablesServicio variablesConexion = new VariablesServicio();
	
	public V_MO30_grupos_paisesRepository(ObjectContext context, Globales.VariablesServicio aux)
        : base(context) {
			variablesConexion = aux;
			
				
		}
	public CalreNix.Entities db {
            get {
				if (_db != null) {
					return _db;
				}
				else {
					return _db = new CalreNix.Entities(variablesConexion.CadenaConexio);
				}
            }
            set { _db = value; }
        }
	
	/// <summary>
	/// Not cached: each get constructs a fresh DataManager.
	/// </summary>
	public DataManager dataManager {
            get {			
					return _dataManager = new DataManager(variablesConexion);		
            }
            set { _dataManager = value; }
        }

	public V_MO30_grupos_paises GetById(System.String Desc_grupo, System.Int32 Campanya) {
            return ObjectSet.SingleOrDefault(e => e.Desc_grupo == Desc_grupo && e.Campanya == Campanya); 
        }
		
	/// <summary>
	/// Returns true only when exactly one row matches; two rows with the same pair make
	/// SingleOrDefault throw instead.
	/// </summary>
	public bool Existe(System.String Desc_grupo, System.Int32 Campanya) {
			var tmp = db.V_MO30_grupos_paises.SingleOrDefault(e => e.Desc_grupo == Desc_grupo && e.Campanya == Campanya);
			if(tmp == null)
				return false;
			else
				return true;
        }		
		
	#region ENTITY FRAMEWORK-Funciones Genericas		
		/// <summary>
		/// Failures come back as Estado false, with the exception attached and an empty serialized
		/// list, rather than as a thrown exception.
		/// </summary>
		public override ObjGlobal GetW(string sqlWhere, string sqlAnd)  {
			ObjGlobal obj = new ObjGlobal();
			List<V_MO30_grupos_paises> listaO = new List<V_MO30_grupos_paises>();
			String query_where = "";
			ObjectParameter[] parametros = new ObjectParameter[0];
			try{				
				//Where del sqlWhere
				if (sqlWhere != "") {
					parametros = new ObjectParameter[] { new ObjectParameter("filtro", "%" + sqlWhere + "%") };
					// The extra condition goes in without its own parentheses. For example, sqlAnd
					// "Campanya = 5" with filter "Europa" gives it.Campanya = 5 AND
					// (CAST(it.Campanya AS System.String) LIKE @filtro || it.Desc_grupo LIKE
					// @filtro), with @filtro = %Europa%.
					if (sqlAnd != "") query_where += "" + "it." + sqlAnd + " AND (";
					query_where += "  CAST( it.Campanya AS System.String) LIKE @filtro";
					query_where += "  ||  it.Desc_grupo LIKE @filtro";
					if (sqlAnd != "") query_where += ")";
				}
				else if (sqlAnd != "") {
					query_where += "" + "it."+sqlAnd;
				}
				else query_where = "1=1";
				listaO = db.V_MO30_grupos_paises.Where(query_where, parametros).ToList<V_MO30_grupos_paises>();
				
				obj.Estado = true;
				obj.Serializa<List<V_MO30_grupos_paises>>(listaO);
				return obj;
			}				
			catch(Exception ex){
				obj.Estado = false;
				obj.Mensaje = ex.Message;
				obj.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message: string.Empty;
				obj.Serializa<List<V_MO30_grupos_paises>>(listaO);
				obj.AddException(ex);
				return obj;
			}			
		}
		
		public override int GetWPages(string sqlWhere, string sqlAnd) {
			String query_where = "";
			ObjectParameter[] parametros = new ObjectParameter[0];
			try{
				//Where del sqlWhere
				if (!string.IsNullOrWhiteSpace(sqlWhere)){
					parametros = new ObjectParameter[] { new ObjectParameter("filtro", "%" + sqlWhere + "%") };
					if (!string.IsNullOrWhiteSpace(sqlAnd))  query_where += "(" + "it." + sqlAnd + " AND (";
					query_where += "  CAST( it.Campanya AS System.String) LIKE @filtro";
					query_where += "  ||  it.Desc_grupo LIKE @filtro";
					if (!string.IsNullOrWhiteSpace(sqlAnd)) query_where += "))";
				}
				else if (!string.IsNullOrWhiteSpace(sqlAnd)) {
					query_where += "(" + "it."+sqlAnd+")";
				}
				else query_where = "1=1";
				
				int total = db.V_MO30_grupos_paises.Where(query_where, parametros).Count(); 
				// The page count is the ceiling of total over TAMAÑO_PAG: for a size of 10, 25
				// rows yield 3 pages and 30 rows also yield 3.
				return total % VariablesGlobales.TAMAÑO_PAG == 0 ? total / VariablesGlobales.TAMAÑO_PAG : total / VariablesGlobales.TAMAÑO_PAG + 1;
			}				
			catch(Exception ex){
				throw ex;
			}
		}
		public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd) {
			String query_where = "";
			ObjectParameter[] parametros = new ObjectParameter[0];
			try{
				//Where del sqlWhere
				if (!string.IsNullOrWhiteSpace(sqlWhere)){
					parametros = new ObjectParameter[] { new ObjectParameter("filtro", "%" + sqlWhere + "%") };
					if (!string.IsNullOrWhiteSpace(sqlAnd))  query_where += "(" + "it." + sqlAnd + " AND (";
					query_where += "  CAST( it.Campanya AS System.String) LIKE @filtro";
					query_where += "  ||  it.Desc_grupo LIKE @filtro";
					if (!string.IsNullOrWhiteSpace(sqlAnd)) query_where += "))";
				}
				else if(!string.IsNullOrWhiteSpace(sqlAnd)) {
					query_where += "(" + "it."+sqlAnd+")";
				}
				else query_where = "1=1";
				
				// Sorted by Desc_grupo then Campanya so consecutive zero-based pages follow one
				// fixed order; page nPag starts at row TAMAÑO_PAG * nPag.
				var tmp = db.V_MO30_grupos_paises.Where(query_where, parametros)
				.OrderBy("it.Desc_grupo, it.Campanya")
				.Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
					
				ObjGlobal obj = new ObjGlobal();
				obj.Serializa<List<V_MO30_grupos_paises>>(tmp.ToList<V_MO30_grupos_paises>());
				return obj;
			}				
			catch(Exception ex){
				throw ex;
			}
		}	
	#endregion ENTITY FRAMEWORK
	
	#region Funciones xTablet
	
		public override bool ExisteByIdGlobal(ObjGlobal aux) {
			V_MO30_grupos_paises obj = aux.DeSerializa<V_MO30_grupos_paises>();
			return Existe(obj.Desc_grupo, obj.Campanya);
		}
		
		/// <summary>
		/// Looks up by the two key fields of the deserialized object; a miss returns the new
		/// ObjGlobal with no payload and Estado not set.
		/// </summary>
		public override ObjGlobal GetByIdGlobal(ObjGlobal obj){
			ObjGlobal res = new ObjGlobal();
			try{
				V_MO30_grupos_paises claveBusqueda = obj.DeSerializa<V_MO30_grupos_paises>();
				var tmp = db.V_MO30_grupos_paises.FirstOrDefault(e => e.Desc_grupo == claveBusqueda.Desc_grupo && e.Campanya == claveBusqueda.Campanya);
				if (tmp != null) {
					res.Estado = true;
					res.Serializa<V_MO30_grupos_paises>(tmp);
					return res;
				}
			}
			catch(Exception ex){
				res.Estado = false;
				res.Mensaje = ex.Message;
				res.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message: string.Empty;
				res.AddException(ex);
				return res;
			}
			return res;
		}
	#endregion
}
}
