/*
 * Reads V_OperariosHistorico rows keyed by a Guid Id, for single lookups, existence checks and
 * paged text search. GetWPages and GetWPag build the same Entity SQL predicate, so a caller can
 * first ask how many pages a filter gives and then fetch each page by its zero-based index.
 * Lookups other than GetById go through an Entities context created on first use from
 * variablesConexion.
 */
namespace CalreNix
{
    using System.Linq;
    using Globales;
	using System.Data.Objects;
	using System.Collections.Generic;
	using System;

public class V_OperariosHistoricoRepository : Repository<V_OperariosHistorico> 
{
	public DataManager _dataManager;

	private CalreNix.Entities _db;

    public VariablesServicio variablesConexion = new VariablesServicio();
	
	public V_OperariosHistoricoRepository(ObjectContext context, Globales.VariablesServicio aux)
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
	/// Creates a new DataManager on each read, overwriting whatever the setter stored.
	/// </summary>
	public DataManager dataManager {
            get {			
					return _dataManager = new DataManager(variablesConexion);		
            }
            set { _dataManager = value; }
        }

	public V_OperariosHistorico GetById(System.Guid Id) {
            return ObjectSet.SingleOrDefault(e => e.Id == Id); 
        }
		
	/// <summary>
	/// SingleOrDefault would throw on duplicate Ids, so false means no row has this Id.
	/// </summary>
	public bool Existe(System.Guid Id) {
			var tmp = db.V_OperariosHistorico.SingleOrDefault(e => e.Id == Id);
			if(tmp == null)
				return false;
			else
				return true;
        }		
		
	#region ENTITY FRAMEWORK-Funciones Genericas		
		public override int GetWPages(string sqlWhere, string sqlAnd) {
			String query_where = "";
			ObjectParameter[] parametros = new ObjectParameter[0];
			try{
				//Where del sqlWhere
				if (!string.IsNullOrWhiteSpace(sqlWhere)){
					parametros = new ObjectParameter[] { new ObjectParameter("filtro", "%" + sqlWhere + "%") };
					// With both arguments the predicate is wrapped as (it.<sqlAnd> AND (... LIKE
					// @filtro ...)), so the caller's condition restricts every text match.
					if (!string.IsNullOrWhiteSpace(sqlAnd))  query_where += "(" + "it." + sqlAnd + " AND (";
					// The Guid Id is cast to a string so that a fragment of it typed as free text
					// can match, alongside the text columns.
					query_where += "  CAST( it.Id AS System.String) LIKE @filtro";
					query_where += "  ||  it.Fk_operario LIKE @filtro";
					query_where += "  ||  it.Nombre LIKE @filtro";
					query_where += "  ||  it.Identificacion LIKE @filtro";
					query_where += "  ||  it.Observaciones LIKE @filtro";
					if (!string.IsNullOrWhiteSpace(sqlAnd)) query_where += "))";
				}
				else if (!string.IsNullOrWhiteSpace(sqlAnd)) {
					query_where += "(" + "it."+sqlAnd+")";
				}
				else query_where = "1=1";
				
				int total = db.V_OperariosHistorico.Where(query_where, parametros).Count(); 
				// Ceiling division: with TAMAÑO_PAG at 15, 31 rows give 2 remainder 1, hence 3
				// pages; 0 rows give 0 pages.
				return total % VariablesGlobales.TAMAÑO_PAG == 0 ? total / VariablesGlobales.TAMAÑO_PAG : total / VariablesGlobales.TAMAÑO_PAG + 1;
			}				
			catch(Exception ex){
				// Query errors are rethrown to the caller rather than wrapped in an ObjGlobal.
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
					query_where += "  CAST( it.Id AS System.String) LIKE @filtro";
					query_where += "  ||  it.Fk_operario LIKE @filtro";
					query_where += "  ||  it.Nombre LIKE @filtro";
					query_where += "  ||  it.Identificacion LIKE @filtro";
					query_where += "  ||  it.Observaciones LIKE @filtro";
					if (!string.IsNullOrWhiteSpace(sqlAnd)) query_where += "))";
				}
				else if(!string.IsNullOrWhiteSpace(sqlAnd)) {
					query_where += "(" + "it."+sqlAnd+")";
				}
				else query_where = "1=1";
				
				// Ordering by Id before Skip fixes the row order, so page nPag covers the
				// TAMAÑO_PAG rows that start at TAMAÑO_PAG * nPag in Id order.
				var tmp = db.V_OperariosHistorico.Where(query_where, parametros)
				.OrderBy("it.Id")
				.Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
					
				ObjGlobal obj = new ObjGlobal();
				obj.Serializa<List<V_OperariosHistorico>>(tmp.ToList<V_OperariosHistorico>());
				return obj;
			}				
			catch(Exception ex){
				throw ex;
			}
		}	
	#endregion ENTITY FRAMEWORK
	
	#region Funciones xTablet
	
		public override bool ExisteByIdGlobal(ObjGlobal aux) {
			V_OperariosHistorico obj = aux.DeSerializa<V_OperariosHistorico>();
			return Existe(obj.Id);
		}
		
		/// <summary>
		/// Matches on the Id of the deserialized object, and returns an empty ObjGlobal without
		/// setting Estado when no row has that Id.
		/// </summary>
		public override ObjGlobal GetByIdGlobal(ObjGlobal obj){
			ObjGlobal res = new ObjGlobal();
			try{
				V_OperariosHistorico claveBusqueda = obj.DeSerializa<V_OperariosHistorico>();
				var tmp = db.V_OperariosHistorico.FirstOrDefault(e => e.Id == claveBusqueda.Id);
				if (tmp != null) {
					res.Estado = true;
					res.Serializa<V_OperariosHistorico>(tmp);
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
