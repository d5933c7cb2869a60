/*
 * Looks up, checks and updates Cierres_caja rows keyed by a Guid Id, with callers passing entities
 * inside ObjGlobal. GetById reads through the base ObjectSet. The ObjGlobal methods and Update use
 * the Entities context in db, created on first access from the connection string in
 * variablesConexion and then reused.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq.Expressions;
using System.Data.Objects.SqlClient;
using Globales;
using System.ComponentModel.DataAnnotations;

namespace CalreNix
{
    public class Cierres_cajaRepository : Repository<Cierres_caja>
    {
        public DataManager _dataManager;

        private Entities _db;
        public VariablesServicio variablesConexion = new VariablesServicio();

        public Cierres_cajaRepository(ObjectContext context,
                                 Globales.VariablesServicio aux)
            : base(context)
        {
            variablesConexion = aux;
        }

        public Entities db
        {
            get
            {
                if (_db != null)
                    return _db;
                return _db = new Entities(variablesConexion.CadenaConexio);
            }
            set { _db = value; }
        }

        public DataManager dataManager
        {
            get
            {
                // Returns a new DataManager on every read, overwriting any value set earlier.
                return _dataManager = new DataManager(variablesConexion);
            }
            set { _dataManager = value; }
        }

        public Cierres_caja GetById(Guid Id)
        {
            // Null if no row has this Id; throws if more than one does.
            return ObjectSet.SingleOrDefault(e =>  e.Id == Id   );
        }

        public bool Existe(Guid Id)
        {
            // Checks db rather than the base ObjectSet used by GetById.
            return db.Cierres_caja.SingleOrDefault(e =>  e.Id == Id   ) != null;
        }
               
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            Cierres_caja oCierres_caja = aux.DeSerializa<Cierres_caja>();
            return this.Existe( oCierres_caja.Id );
        }
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal oObjGlobal = new ObjGlobal();

            try
            {
                Cierres_caja oCierres_caja = obj.DeSerializa<Cierres_caja>();
                // Only Id from the deserialized entity matters; the stored row found by it is
                // returned with Estado true.
                Cierres_caja oCierres_cajaAux = db.Cierres_caja.FirstOrDefault(e => e.Id == oCierres_caja.Id);
                if (oCierres_cajaAux != null)
                {
                    oObjGlobal.Estado = true;
                    oObjGlobal.Serializa(oCierres_cajaAux);
                    return oObjGlobal;
                }
            }
            catch (Exception e)
            {
                // Errors come back in the result with Estado false and the exception attached, not
                // thrown.
                oObjGlobal.Estado = false;
                oObjGlobal.Mensaje = e.Message;
                oObjGlobal.Mensaje += e.InnerException == null || e.InnerException.Message == null ? "" : "\r" + e.InnerException.Message;
                oObjGlobal.AddException(e);
                return oObjGlobal;
            }

            // No row found: no entity is serialized and Estado is left unset.
            return oObjGlobal;
        }
        public override ObjGlobal Update(ObjGlobal aux)
        {

            Cierres_caja oCierres_caja = aux.DeSerializa<Cierres_caja>();
            // Exceptions from deserializing escape; everything after that is reported through the
            // result.
            return Update(oCierres_caja);

        }
        public ObjGlobal Update(Cierres_caja obj)
        {
            ObjGlobal oObjGlobal = new ObjGlobal();

            try
            {
                // ApplyChanges merges the entity's recorded changes into db; SaveChanges then
                // writes them, and a failure in either step goes to the catch.
                this.db.Cierres_caja.ApplyChanges(obj);
                db.SaveChanges();
                oObjGlobal.Estado = true;
                oObjGlobal.Mensaje = "Actualizado correctamente";
                oObjGlobal.Serializa(obj);
                return oObjGlobal;
            }
            catch (Exception e)
            {
                oObjGlobal.Estado = false;
                oObjGlobal.Mensaje = e.Message;
                oObjGlobal.Mensaje += e.InnerException == null ? e.Message : e.Message + "\r" + e.InnerException.Message;
                oObjGlobal.AddException(e);
                oObjGlobal.Serializa(obj);
                // On failure the submitted entity is still serialized back, so the caller keeps
                // its data.
                return oObjGlobal;
            }

        }
        
    }
}
