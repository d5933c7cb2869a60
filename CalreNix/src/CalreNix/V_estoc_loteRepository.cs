/*
 * Looks up single V_estoc_lote rows by the composite key of Articulo, Almacen, Lote and Centro,
 * either directly or through a serialized Globales.ObjGlobal. GetById queries the base class
 * ObjectSet. Existe and GetByIdGlobal query the db context, which is created once from
 * variablesConexion.CadenaConexio and then reused.
 */
using System;
using System.Linq;
using System.Data.Objects;
using Globales;
namespace CalreNix
{
    public class V_estoc_loteRepository : Repository<V_estoc_lote>
    {
        public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();
        public DataManager _dataManager;

        private Entities _db;
        public  V_estoc_loteRepository(ObjectContext context, Globales.VariablesServicio aux) : base(context)
        {
            variablesConexion = aux;
        }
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
        public V_estoc_lote GetById(string Articulo, string Almacen, string Lote, int Centro)
        {
            // All four key parts must match. Returns null when no row does, and SingleOrDefault
            // throws if several rows share the key.
            return  ObjectSet.SingleOrDefault(e => e.Articulo == Articulo && e.Almacen == Almacen && e.Lote == Lote && e.Centro == Centro);
        }
            
        public bool Existe(string Articulo, string Almacen, string Lote, int Centro)
        {
            return db.V_estoc_lote.SingleOrDefault(e => e.Articulo == Articulo && e.Almacen == Almacen && e.Lote == Lote && e.Centro == Centro)!=null;         
        }
        public override bool ExisteByIdGlobal(Globales.ObjGlobal aux)
        {
            var obj = aux.DeSerializa<V_estoc_lote>();
            // Only the four key fields of the deserialized object are used.
            return Existe(obj.Articulo , obj.Almacen , obj.Lote , obj.Centro);
        }
        public override Globales.ObjGlobal GetByIdGlobal(Globales.ObjGlobal obj)
        {
            Globales.ObjGlobal result = new Globales.ObjGlobal();
            try
            {

                V_estoc_lote myObj = obj.DeSerializa<V_estoc_lote>();
                // Uses FirstOrDefault on the same four fields, so a duplicate key returns the
                // first row instead of throwing.
                V_estoc_lote objTemp = db.V_estoc_lote.FirstOrDefault(e => e.Articulo == myObj.Articulo && e.Almacen == myObj.Almacen && e.Lote == myObj.Lote && e.Centro == myObj.Centro);

                if (objTemp != null)
                {
                    result.Estado = true;
                    result.Serializa(objTemp);
                    return result;
                }
            }
            catch (Exception ex)
            {
                // Failures come back inside the result, with the inner exception's message
                // appended after a carriage return when present.
                result.Estado = false;
                result.Mensaje = ex.Message;
                result.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                result.AddException(ex);
                return result;
            }
           // When no row matches, the new ObjGlobal is returned without Estado set or any content.
           return result;
        }
    }
}
