/*
 * Looks up V_Dav rows by Guid Id, given either directly or inside a serialized ObjGlobal. Reads go
 * through a lazily created Entities context built from the connection settings given to the
 * constructor, except GetById, which uses the ObjectSet of the constructor's context.
 */
using System;
using System.Linq;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Data.Entity;
using System.Linq.Expressions;
using Globales;

namespace CalreNix
{
    public class V_DavRepository : Repository<V_Dav>
    {
        public DataManager _dataManager;
        private Entities _db;        
        public VariablesServicio variablesConexion = new VariablesServicio();

        public V_DavRepository(ObjectContext context, VariablesServicio aux) : base(context)
        {
            variablesConexion = aux;
        }
        
        public Entities db    
        {
            get
            {
                if (_db != null)
                    return _db;

                // Built on the first read and kept, so every later db query reuses this one
                // context.
                _db = new Entities(variablesConexion.CadenaConexio);
                return _db;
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
                // A new DataManager is built on every read, so a value set beforehand lasts only
                // until the next get.
                _dataManager = new DataManager(variablesConexion);
                return _dataManager;
            }
            set 
            {
                _dataManager = value;
            }

        }
    

        /// <summary>
        /// Uses the base ObjectSet, so its answer can come from a different context than Existe and
        /// GetByIdGlobal, which use db.
        /// </summary>
        public V_Dav GetById(System.Guid Id)
        { 
            return this.ObjectSet.SingleOrDefault(e => e.Id == Id);
        }

        public bool Existe(System.Guid Id)
        {
            return db.V_Dav.SingleOrDefault(e => e.Id == Id) != null;
        }
        

        public override bool ExisteByIdGlobal(Globales.ObjGlobal aux)
        {
            var repo = aux.DeSerializa<V_Dav>();
            return Existe(repo.Id);
        }

        public override Globales.ObjGlobal GetByIdGlobal(Globales.ObjGlobal obj)
        {
            ObjGlobal result = new ObjGlobal();
            try 
            {
                var repo = obj.DeSerializa<V_Dav>();
                // Takes the first match without checking for duplicates. When nothing matches, the
                // result returns with Estado unset and no row serialized.
                var sd = db.V_Dav.FirstOrDefault(e => e.Id == repo.Id);

                if (sd != null)
                {
                    result.Estado = true;
                    result.Serializa(sd);
                    return result;
                }
            }

            catch(Exception e) 
             {
                result.Estado = false;
                result.Mensaje  = e.Message;
                result.Mensaje += (e.InnerException != null && e.InnerException.Message!=null) ? "\r" + e.InnerException.Message : string.Empty;                
                result.AddException(e);
                return result;
            }
            return result;
        }        
    }
}
