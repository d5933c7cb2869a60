/*
 * Reads, checks and updates Maquinas_operaciones rows, exchanging them with callers as ObjGlobal
 * envelopes that are deserialized on entry and serialized on return. The envelope overrides unpack
 * the entity, keep its Id or its changes, and run against db, a context built lazily from the
 * connection string in variablesConexion. GetById instead uses the base repository's ObjectSet on
 * the context passed to the constructor. Errors in the envelope methods are caught and reported
 * through Estado, Mensaje and AddException rather than thrown.
 */
using Globales;
using System;
using System.Linq;

namespace CalreNix
{
    public class Maquinas_operacionesRepository : Repository<Maquinas_operaciones> 
    {
        public Maquinas_operacionesRepository(System.Data.Objects.ObjectContext context, VariablesServicio aux)
            : base(context)
        {
            // Replaces the default VariablesServicio made by the field initializer, so db and
            // dataManager use the caller's connection settings.
            variablesConexion = aux;
        }
        public VariablesServicio variablesConexion = new VariablesServicio();
        public DataManager _dataManager;
        private Entities _db;
        public Entities db
        {
            // Created on first read and reused afterwards; a value given through the setter takes
            // its place.
            get { return _db ?? (_db = new Entities(variablesConexion.CadenaConexio)); }
            set { _db = value; }
        }
        public DataManager dataManager
        {
            // Each read builds a new DataManager from variablesConexion and stores it, so a value
            // set earlier is replaced.
            get { return _dataManager = new DataManager(variablesConexion); }
            set { _dataManager = value; }
        }
        public Maquinas_operaciones GetById(Guid Id)
        {
            return ObjectSet.SingleOrDefault(e => e.Id == Id);
        }

        public Boolean Existe(Guid Id)
        {
            // SingleOrDefault returns null when no row has this Id and throws if more than one
            // does.
            return db.Maquinas_operaciones.SingleOrDefault(e => e.Id == Id) == null ? false : true;
        }
        public override Boolean ExisteByIdGlobal(ObjGlobal aux)
        {
            Maquinas_operaciones Maquinas_operaciones = aux.DeSerializa<Maquinas_operaciones>();
            return Existe(Maquinas_operaciones.Id);
        }

        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal ohJson = new ObjGlobal();
            try
            {
                Maquinas_operaciones Maquinas_operaciones = obj.DeSerializa<Maquinas_operaciones>();
                Maquinas_operaciones aux = db.Maquinas_operaciones.FirstOrDefault(e => e.Id == Maquinas_operaciones.Id);
                // When no row matches, the envelope is returned with nothing serialized and Estado
                // not set.
                if (aux != null)
                {
                    ohJson.Estado = true;            
                    ohJson.Serializa<Maquinas_operaciones>(aux);
                    return ohJson;
                }
            }
            catch (Exception ex)
            {
                ohJson.Estado = false;
                ohJson.Mensaje = ex.Message;
                ohJson.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                ohJson.AddException(ex);
                return ohJson;
            }
            return ohJson;
        }
        public override ObjGlobal Update(ObjGlobal aux)
        {
            Maquinas_operaciones Maquinas_operaciones = aux.DeSerializa<Maquinas_operaciones>();
            return Update(Maquinas_operaciones);
        }
        public ObjGlobal Update(Maquinas_operaciones obj)
        {
            ObjGlobal ohJson = new ObjGlobal();
            try
            {
                // ApplyChanges takes the change-tracking state carried by obj into db, and
                // SaveChanges writes it; obj is serialized back on success and on failure.
                db.Maquinas_operaciones.ApplyChanges(obj);
                db.SaveChanges();
                ohJson.Estado = true;
                ohJson.Mensaje = "Actualizado correctamente";
                ohJson.Serializa<Maquinas_operaciones>(obj);
                return ohJson;
            }
            catch (Exception ex)
            {
                ohJson.Estado = false;
                ohJson.Mensaje = ex.Message;
                ohJson.Mensaje += ex.InnerException != null ? ex.Message + "\r" + ex.InnerException.Message : ex.Message;
                ohJson.AddException(ex);
                ohJson.Serializa<Maquinas_operaciones>(obj);
                return ohJson;
            }
        }
    }
}
