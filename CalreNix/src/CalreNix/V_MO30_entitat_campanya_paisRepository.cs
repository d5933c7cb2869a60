/*
 * Reads V_MO30_entitat_campanya_pais rows keyed by Entitat, Campanya and Iso_2, for single
 * lookups, existence checks and text searches. Queries go through an Entities context that is
 * built lazily from the connection string in the VariablesServicio given to the constructor.
 * GetById is the exception: it uses the base Repository's ObjectSet. The three search methods
 * build one Entity SQL predicate from a free-text filter and an optional raw condition. They then
 * return all matches, a page count, or one page inside an ObjGlobal.
 */
namespace CalreNix
{
    using System.Linq;
    using Globales;
	using System.Data.Objects;
	using System.Collections.Generic;
	using System;

public class V_MO30_entitat_campanya_paisRepository : Repository<V_MO30_entitat_campanya_pais> 
{
	public DataManager _dataManager;

	private CalreNix.Entities _db;

    /// <summary>
    /// The constructor swaps this default for the caller's object, and db reads that object's
    /// CadenaConexio on first use.
    /// </summary>
    public VariablesServicio variablesConexion = new VariablesServicio();
	
	public V_MO30_entitat_campanya_paisRepository(ObjectContext context, Globales.VariablesServicio aux)
        : base(context) {
			variablesConexion = aux;
			
				
		}
	/// <summary>
	/// Created on first read and then reused by every query in this class; the setter replaces it.
	/// </summary>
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
	/// Each read constructs a new DataManager and stores it, so a value set through the setter
	/// lasts only until the next read.
	/// </summary>
	public DataManager dataManager {
            get {			
					return _dataManager = new DataManager(variablesConexion);		
            }
            set { _dataManager = value; }
        }

	public V_MO30_entitat_campanya_pais GetById(System.String Entitat, System.Int32 Campanya, System.String Iso_2) {
            return ObjectSet.SingleOrDefault(e => e.Entitat == Entitat && e.Campanya == Campanya && e.Iso_2 == Iso_2); 
        }
		
	/// <summary>
	/// SingleOrDefault throws when two rows share the key, so false means no row matches.
	/// </summary>
	public bool Existe(System.String Entitat, System.Int32 Campanya, System.String Iso_2) {
			var tmp = db.V_MO30_entitat_campanya_pais.SingleOrDefault(e => e.Entitat == Entitat && e.Campanya == Campanya && e.Iso_2 == Iso_2);
			if(tmp == null)
				return false;
			else
				return true;
        }		
		
	#region ENTITY FRAMEWORK-Funciones Genericas		
		/// <summary>
		/// Unpaged search that reports failure inside the ObjGlobal instead of throwing: Estado is
		/// false, and the message carries any inner message after a carriage return. It skips only
		/// exactly empty strings, so whitespace still filters and a null sqlWhere becomes the
		/// pattern %%.
		/// </summary>
		public override ObjGlobal GetW(string sqlWhere, string sqlAnd)  {
			ObjGlobal obj = new ObjGlobal();
			List<V_MO30_entitat_campanya_pais> listaO = new List<V_MO30_entitat_campanya_pais>();
			String query_where = "";
			ObjectParameter[] parametros = new ObjectParameter[0];
			try{				
				//Where del sqlWhere
				if (sqlWhere != "") {
					parametros = new ObjectParameter[] { new ObjectParameter("filtro", "%" + sqlWhere + "%") };
					// sqlAnd is spliced in as Entity SQL after "it." and, unlike the paged
					// methods, without outer parentheses. For example, sqlAnd "Campanya = 5" with
					// filter "ES" gives it.Campanya = 5 AND (it.Entitat LIKE @filtro || ...), with
					// @filtro being %ES%.
					if (sqlAnd != "") query_where += "" + "it." + sqlAnd + " AND (";
					query_where += "  it.Entitat LIKE @filtro";
					// Numeric columns are cast to strings so digits typed in the filter can match
					// them; || means OR in Entity SQL.
					query_where += "  ||  CAST( it.Campanya AS System.String) LIKE @filtro";
					query_where += "  ||  it.Iso_2 LIKE @filtro";
					query_where += "  ||  it.Desc_pais LIKE @filtro";
					query_where += "  ||  CAST( it.Id_isonum AS System.String) LIKE @filtro";
					query_where += "  ||  it.Desc_entitat LIKE @filtro";
					if (sqlAnd != "") query_where += ")";
				}
				else if (sqlAnd != "") {
					query_where += "" + "it."+sqlAnd;
				}
				else query_where = "1=1";
				listaO = db.V_MO30_entitat_campanya_pais.Where(query_where, parametros).ToList<V_MO30_entitat_campanya_pais>();
				
				obj.Estado = true;
				obj.Serializa<List<V_MO30_entitat_campanya_pais>>(listaO);
				return obj;
			}				
			catch(Exception ex){
				obj.Estado = false;
				obj.Mensaje = ex.Message;
				obj.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message: string.Empty;
				obj.Serializa<List<V_MO30_entitat_campanya_pais>>(listaO);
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
					query_where += "  it.Entitat LIKE @filtro";
					query_where += "  ||  CAST( it.Campanya AS System.String) LIKE @filtro";
					query_where += "  ||  it.Iso_2 LIKE @filtro";
					query_where += "  ||  it.Desc_pais LIKE @filtro";
					query_where += "  ||  CAST( it.Id_isonum AS System.String) LIKE @filtro";
					query_where += "  ||  it.Desc_entitat LIKE @filtro";
					if (!string.IsNullOrWhiteSpace(sqlAnd)) query_where += "))";
				}
				else if (!string.IsNullOrWhiteSpace(sqlAnd)) {
					query_where += "(" + "it."+sqlAnd+")";
				}
				else query_where = "1=1";
				
				int total = db.V_MO30_entitat_campanya_pais.Where(query_where, parametros).Count(); 
				// Rounds up: with a page size of 20, 45 rows give 3 pages, 40 rows give 2, and no
				// rows give 0.
				return total % VariablesGlobales.TAMAÑO_PAG == 0 ? total / VariablesGlobales.TAMAÑO_PAG : total / VariablesGlobales.TAMAÑO_PAG + 1;
			}				
			catch(Exception ex){
				// Errors reach the caller here, unlike in GetW.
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
					query_where += "  it.Entitat LIKE @filtro";
					query_where += "  ||  CAST( it.Campanya AS System.String) LIKE @filtro";
					query_where += "  ||  it.Iso_2 LIKE @filtro";
					query_where += "  ||  it.Desc_pais LIKE @filtro";
					query_where += "  ||  CAST( it.Id_isonum AS System.String) LIKE @filtro";
					query_where += "  ||  it.Desc_entitat LIKE @filtro";
					if (!string.IsNullOrWhiteSpace(sqlAnd)) query_where += "))";
				}
				else if(!string.IsNullOrWhiteSpace(sqlAnd)) {
					query_where += "(" + "it."+sqlAnd+")";
				}
				else query_where = "1=1";
				
				// nPag is zero-based, since page 0 skips nothing; sorting by the full key first
				// gives Skip and Take a fixed order.
				var tmp = db.V_MO30_entitat_campanya_pais.Where(query_where, parametros)
				.OrderBy("it.Entitat, it.Campanya, it.Iso_2")
				.Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
					
				ObjGlobal obj = new ObjGlobal();
				obj.Serializa<List<V_MO30_entitat_campanya_pais>>(tmp.ToList<V_MO30_entitat_campanya_pais>());
				return obj;
			}				
			catch(Exception ex){
				throw ex;
			}
		}	
	#endregion ENTITY FRAMEWORK
	
	#region Funciones xTablet
	
		public override bool ExisteByIdGlobal(ObjGlobal aux) {
			V_MO30_entitat_campanya_pais obj = aux.DeSerializa<V_MO30_entitat_campanya_pais>();
			return Existe(obj.Entitat, obj.Campanya, obj.Iso_2);
		}
		
		/// <summary>
		/// Only the key fields of the deserialized object are used; a miss returns the new
		/// ObjGlobal with no payload and Estado left unset.
		/// </summary>
		public override ObjGlobal GetByIdGlobal(ObjGlobal obj){
			ObjGlobal res = new ObjGlobal();
			try{
				V_MO30_entitat_campanya_pais claveBusqueda = obj.DeSerializa<V_MO30_entitat_campanya_pais>();
				var tmp = db.V_MO30_entitat_campanya_pais.FirstOrDefault(e => e.Entitat == claveBusqueda.Entitat && e.Campanya == claveBusqueda.Campanya && e.Iso_2 == claveBusqueda.Iso_2);
				if (tmp != null) {
					res.Estado = true;
					res.Serializa<V_MO30_entitat_campanya_pais>(tmp);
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
