/*
 * Looks up Alb_venta_ivas rows by Guid Id and reports whether one exists, taking the Id either
 * directly or from an entity serialized in an ObjGlobal. Existence checks and envelope lookups go
 * through db, a context built from the connection string on first use and kept for the lifetime of
 * the instance.
 */
using Globales;
using System;
using System.Data.Objects;
using System.Linq;
using System.Linq.Expressions;

namespace CalreNix
{
    public class Alb_venta_ivasRepository : Repository<Alb_venta_ivas>
    {
        public DataManager _dataManager;
        Entities _db;
        public VariablesServicio variablesConexion = new VariablesServicio();
        public Alb_venta_ivasRepository(ObjectContext context, VariablesServicio aux)
            : base(context)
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
                // Only the first read creates the context, and a value given to the setter is
                // returned from then on.
                return _db = new Entities(variablesConexion.CadenaConexio);
            }
            set
            {
                _db = value;

            }
        }

        public DataManager dataManager
        {
            get { return _dataManager = new DataManager(variablesConexion); }
            set { _dataManager = value; }
        }

        public Alb_venta_ivas GetById(System.Guid Id)
        {
            // Uses the inherited ObjectSet, not db, and gives null for an unknown Id.
            return ObjectSet.SingleOrDefault(e => e.Id == Id);
        }

        public bool Existe(System.Guid Id)
        {
            return (db.Alb_venta_ivas.SingleOrDefault(e => e.Id == Id) != null);
        }

        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            // Only the Id of the deserialized entity is used, and deserialization errors are not
            // caught.
            Alb_venta_ivas Alb_venta_ivas = aux.DeSerializa<Alb_venta_ivas>();
            return Existe(Alb_venta_ivas.Id);
        }

        /// <summary>
        /// Any exception becomes Estado false plus message text. A found row sets Estado true and
        /// is serialized; otherwise the envelope returns empty.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal aux = new ObjGlobal();
            try
            {
                Alb_venta_ivas Alb_venta_ivas = obj.DeSerializa<Alb_venta_ivas>();

                var values = db.Alb_venta_ivas.FirstOrDefault(e =>e.Id==Alb_venta_ivas.Id);
                if (values != null)
                {
                    aux.Estado = true;
                    aux.Serializa(values);
                    return aux;
                }
            }
            catch (Exception ex)
            {
                aux.Estado = false;
                aux.Mensaje = ex.Message;
                aux.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;
                aux.AddException(ex);
                return aux;
            }
            return aux; 
        }

    }
}
