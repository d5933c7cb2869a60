/*
 * Offers lookup and existence checks for V_Movimientos_estoc rows by their Guid Id. Existe and
 * GetByIdGlobal read through an Entities context built lazily from the connection string in the
 * VariablesServicio given to the constructor, while GetById reads the base Repository's ObjectSet.
 */
namespace CalreNix
{
    using System.Linq;
    using Globales;
	using System.Data.Objects;
	using System;

public class V_Movimientos_estocRepository : Repository<V_Movimientos_estoc> 
{
	public DataManager _dataManager;

	private CalreNix.Entities _db;

    public VariablesServicio variablesConexion = new VariablesServicio();
	
	public V_Movimientos_estocRepository(ObjectContext context, Globales.VariablesServicio aux)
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
	
	public DataManager dataManager {
            get {			
					return _dataManager = new DataManager(variablesConexion);		
            }
            set { _dataManager = value; }
        }

	public V_Movimientos_estoc GetById(System.Guid Id) {
            return ObjectSet.SingleOrDefault(e => e.Id == Id); 
        }
		
	public bool Existe(System.Guid Id) {
			var tmp = db.V_Movimientos_estoc.SingleOrDefault(e => e.Id == Id);
			if(tmp == null)
				return false;
			else
				return true;
        }		
		
	#region Funciones xTablet
	
		/// <summary>
		/// Only the Id of the deserialized object matters; its other fields are ignored.
		/// </summary>
		public override bool ExisteByIdGlobal(ObjGlobal aux) {
			V_Movimientos_estoc obj = aux.DeSerializa<V_Movimientos_estoc>();
			return Existe(obj.Id);
		}
		
		/// <summary>
		/// On a miss nothing is serialized and Estado stays as the new ObjGlobal has it. On an
		/// exception Estado is false, and the message carries any inner message after a carriage
		/// return.
		/// </summary>
		public override ObjGlobal GetByIdGlobal(ObjGlobal obj){
			ObjGlobal res = new ObjGlobal();
			try{
				V_Movimientos_estoc claveBusqueda = obj.DeSerializa<V_Movimientos_estoc>();
				var tmp = db.V_Movimientos_estoc.FirstOrDefault(e => e.Id == claveBusqueda.Id);
				if (tmp != null) {
					res.Estado = true;
					res.Serializa<V_Movimientos_estoc>(tmp);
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
