/*
 * Gives ObjGlobal-based access to Denom_origen_sellos rows keyed by a Guid Id, in the same way
 * AlbaranesVentaLineaRepository does. It uses a lazily created Entities context in db built from
 * variablesConexion. Lookups deserialize the request and match on Id, and Update applies tracked
 * changes and reports the outcome in the returned ObjGlobal instead of throwing.
 */
using Globales;
using System;
using System.Data.Objects;
using System.Linq;

namespace CalreNix
{
    public class Denom_origen_sellosRepository : Repository<Denom_origen_sellos>
    {
        public DataManager _dataManager;
        public Denom_origen_sellos GetByAuxCodigo(int auxCodigo)
        {
      return null;
        }


        private Entities _db;
        public VariablesServicio variablesConexion = new VariablesServicio();
        #region Constructores

        public Denom_origen_sellosRepository(ObjectContext context, VariablesServicio aux) : base(context)
        {
            variablesConexion = aux;
        }


        #endregion Constructores


        /// <summary>
        /// Built on first read from CadenaConexio and kept for later calls; the setter lets a
        /// caller supply its own context.
        /// </summary>
        public Entities db
        {
            get
            {
                if (_db == null)
                {
                    return _db = new Entities(variablesConexion.CadenaConexio);
                }
                else
                {
                    return _db;
                }
            }
            set { _db = value; }
        }


        /// <summary>
        /// Every read builds a new DataManager from variablesConexion and stores it in
        /// _dataManager.
        /// </summary>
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



        /// <summary>
        /// Goes through the base class ObjectSet rather than db; returns null when no row has this
        /// Id.
        /// </summary>
        public Denom_origen_sellos GetById(Guid Id)
        {
            return ObjectSet.SingleOrDefault(e => e.Id == Id);
        }

        public bool Existe(Guid Id)
        {
            // SingleOrDefault throws rather than returning if two rows share the Id.
            return db.Denom_origen_sellos.SingleOrDefault(e => e.Id == Id) != null;
        }

        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            Denom_origen_sellos Denom_origen_sellos = aux.DeSerializa<Denom_origen_sellos>();
            return Existe(Denom_origen_sellos.Id);
        }
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal res = new ObjGlobal();
            try
            {
                Denom_origen_sellos Denom_origen_sellos = obj.DeSerializa<Denom_origen_sellos>();
                // When no row matches, res is returned without a payload and without Estado being
                // set here.
                Denom_origen_sellos Denom_origen_sellos2 = db.Denom_origen_sellos.FirstOrDefault(e => e.Id == Denom_origen_sellos.Id);
                if (Denom_origen_sellos2 != null)
                {
                    res.Estado = true;
                    res.Serializa(Denom_origen_sellos2);
                    return res;
                }
            }
            catch (Exception ex)
            {
                res.Estado = false;
                res.Mensaje = ex.Message;
                // Appends the inner exception message after a carriage return so the underlying
                // error is reported as well.
                res.Mensaje = res.Mensaje + (ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty);
                res.AddException(ex);
                return res;
            }
            return res;
        }
        public override ObjGlobal Update(ObjGlobal aux)
        {
            Denom_origen_sellos Denom_origen_sellos = aux.DeSerializa<Denom_origen_sellos>();
            return Update(Denom_origen_sellos);
        }
        public ObjGlobal Update(Denom_origen_sellos obj)
        {
            ObjGlobal res = new ObjGlobal();
            try
            {
                // ApplyChanges attaches obj with its recorded state to db, then SaveChanges writes
                // it; the object is serialized back into the result whether or not saving
                // succeeds.
                db.Denom_origen_sellos.ApplyChanges(obj);
                db.SaveChanges();
                res.Estado = true;
                res.Mensaje = "Actualizado correctamente";
                res.Serializa(obj);
                return res;
            }
            catch (Exception ex)
            {
                res.Estado = false;
                res.Mensaje = ex.Message;
                res.Mensaje += ex.InnerException != null ? ex.Message + "\r" + ex.InnerException.Message : ex.Message;
                res.AddException(ex);
                res.Serializa(obj);
                return res;
            }
        }
    }
}
