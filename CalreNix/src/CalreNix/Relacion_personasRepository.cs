/*
 * Reads and updates Relacion_personas rows by their numeric Id and wraps the results in ObjGlobal.
 * Each Global method deserializes an entity from an ObjGlobal, looks it up or saves it through the
 * db context, and serializes the outcome back. Failures in GetByIdGlobal and Update are caught and
 * reported through Estado, Mensaje and AddException instead of being thrown. GetById alone reads
 * through the inherited ObjectSet rather than db.
 */
using Globales;
using System;
using System.Data.Objects;
using System.Linq;

namespace CalreNix
{
    public class Relacion_personasRepository : Repository<Relacion_personas>
    {
        
        public DataManager _dataManager;
        
        public VariablesServicio variablesConexion = new VariablesServicio();
        public Relacion_personasRepository(ObjectContext context, VariablesServicio aux) : base(context) 
        {
            // This replaces the default instance from the field initializer, so db reads its
            // connection string from aux.
            variablesConexion = aux;
        }

        private Entities _db;

        public Entities db
        {
            // The context is built from variablesConexion.CadenaConexio on the first read and then
            // reused by every lookup and update on this instance.
            get { return _db ?? (_db = new Entities(variablesConexion.CadenaConexio)); }
            set { _db = value; }
        }

        
        public DataManager dataManager
        {
            // Each read builds a new DataManager, stores it in _dataManager and returns it.
            get { return _dataManager = new DataManager(variablesConexion); }
            set { this._dataManager = value; }
        }
        public Relacion_personas GetById(long Id)
        {
            return ObjectSet.SingleOrDefault(e => e.Id == Id);
        }

        
        public bool Existe(long Id)
        {
            // SingleOrDefault throws if more than one row shares the Id; when nothing matches the
            // result is false.
            return db.Relacion_personas.SingleOrDefault(e => e.Id == Id) != null;
        }

        
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            var obj = aux.DeSerializa<Relacion_personas>();
           return Existe( obj.Id);
        }

        
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal aux = new ObjGlobal();
            try
            {
                var item = obj.DeSerializa<Relacion_personas>();

                 // FirstOrDefault takes the first match. When nothing matches, aux is returned as
                 // it was constructed, and this method sets neither Estado nor a payload.
                 var datos= db.Relacion_personas.FirstOrDefault(e => e.Id == item.Id);
                 if(datos!=null)
                {
                     aux.Estado= true;
                     aux.Serializa<Relacion_personas>( datos );
                       return aux;
                }
            }
            catch (Exception e)
            {
                aux.Estado= false;
                        aux.Mensaje = e.Message;
                        aux.Mensaje += e.InnerException != null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : string.Empty;
                        aux.AddException(e);
                
                 return aux;
            }
                 return aux;
        }

        
        public override ObjGlobal Update(ObjGlobal aux)
        {
            var obj = aux.DeSerializa<Relacion_personas>();
            return Update(obj);
        }

        
        public ObjGlobal Update(Relacion_personas obj)
        {
            ObjGlobal aux = new ObjGlobal();
            try
            {
                // ApplyChanges applies the change state that obj carries to db, and SaveChanges
                // writes it. Estado becomes true only after both succeed.
                db.Relacion_personas.ApplyChanges(obj);
                db.SaveChanges();
                aux.Estado = true;
                aux.Mensaje = "Actualizado correctamente";
                aux.Serializa<Relacion_personas>( obj );
                return aux;
            }
            catch (Exception e)
            {
                aux.Estado = false;
                aux.Mensaje = e.Message;
                aux.Mensaje += e.InnerException != null ? e.Message + "\r" + e.InnerException.Message : (e.Message);
                        aux.AddException(e);
                // Even on failure the obj that was sent is serialized back, so the caller gets its
                // own data along with the error details.
                aux.Serializa<Relacion_personas>( obj );
                return aux;
            }
        }
    }
}
