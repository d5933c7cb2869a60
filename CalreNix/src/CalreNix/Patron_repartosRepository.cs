/*
 * Looks up Patron_repartos rows by their Guid id for the generic Repository base. Reads go through
 * two contexts: GetById uses the inherited ObjectSet of the context passed to the constructor,
 * while Existe and GetByIdGlobal use db, a separate Entities built lazily from the connection
 * string in variablesConexion. The ObjGlobal methods deserialize an entity only to read its id,
 * and answer with a bool or a new ObjGlobal.
 */
using Globales;
using System;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq;



namespace CalreNix
{
    public class Patron_repartosRepository : Repository<Patron_repartos>
    {
        public DataManager _dataManager;
        Entities _db;
    public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();

        public Patron_repartosRepository(ObjectContext context, Globales.VariablesServicio aux) : base(context)
        {
            variablesConexion = aux;
        }
        public Entities db
        {
            get
            {
                // The first read opens an Entities on variablesConexion.CadenaConexio and keeps
                // it, so later calls share one context unless the setter replaces it.
                return _db ?? (_db = new Entities(variablesConexion.CadenaConexio));
            }
            set
            {
                _db = value;
            }
        }
        public  DataManager dataManager
        {
            get
            {
                
                // Each read builds a new DataManager and overwrites _dataManager, so a value
                // assigned through the setter is never the one returned.
                return _dataManager = new DataManager(variablesConexion);
            }
            set
            {
                _dataManager = value;
            }
        }

        // Override Functions

        public Patron_repartos GetById(Guid id)
        {
            return ObjectSet.SingleOrDefault(e => e.id == id);
        }

        public bool Existe(Guid id)
        {
            return db.Patron_repartos.SingleOrDefault(e => e.id == id) != null;
        }

        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            Patron_repartos Patron_repartos = aux.DeSerializa<Patron_repartos>();
            return Existe(Patron_repartos.id);
        }

        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal aux = new ObjGlobal();
            try
            {
                Patron_repartos Patron_repartos = obj.DeSerializa<Patron_repartos>();
                Patron_repartos d = db.Patron_repartos.FirstOrDefault(e => e.id== Patron_repartos.id);
                if (d != null)
                {
                    aux.Estado = true;
                    aux.Serializa(d);
                    return aux;
                }
            }
            catch (Exception e)
            {
                aux.Estado = false;
                aux.Mensaje = e.Message;
                aux.Mensaje += (e.InnerException != null && e.InnerException.Message != null) ? "\r" + e.InnerException.Message : string.Empty;
                aux.AddException(e);
                return aux;
            }
            return aux;
        }


    }
}
