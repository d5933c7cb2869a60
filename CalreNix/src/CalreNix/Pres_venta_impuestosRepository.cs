/*
 * Looks up Pres_venta_impuestos rows by Guid Id, directly or through ObjGlobal payloads that
 * override base Repository members. Only GetById uses the ObjectSet from the constructor's
 * context. Existe and GetByIdGlobal use db, which is built lazily from the connection string in
 * variablesConexion and then kept.
 */
using System;
using System.Linq;
using Globales;

namespace CalreNix
{
    public class Pres_venta_impuestosRepository : Repository<Pres_venta_impuestos>
    {
        public DataManager _dataManager;
        Entities _db;
        public VariablesServicio variablesConexion = new VariablesServicio();
        public Pres_venta_impuestosRepository(System.Data.Objects.ObjectContext context, VariablesServicio aux) : base(context) {
            this.variablesConexion = aux;
        }
        /// <summary>
        /// The first read creates the context from variablesConexion.CadenaConexio; later reads
        /// return that same instance unless a new one is assigned.
        /// </summary>
        public Entities db
        {
            get
            {
                if (_db != null)
                {
                    return _db;
                }
                else
                {
                    return _db = new Entities(variablesConexion.CadenaConexio);
                }
            }
            set { _db = value; }
        }
        /// <summary>
        /// Each read replaces _dataManager with a new DataManager built from variablesConexion.
        /// </summary>
        public DataManager dataManager
        {
            get
            {
                return _dataManager = new DataManager(variablesConexion);
            }
            set{
                _dataManager = value;
            }
        }
        public Pres_venta_impuestos GetById(System.Guid Id)
        {
            return ObjectSet.SingleOrDefault(e => e.Id  == Id);
        }

        /// <summary>
        /// Duplicate Ids make SingleOrDefault throw instead of answering true.
        /// </summary>
        public bool Existe(System.Guid Id)
        {
            return this.db.Pres_venta_impuestos.SingleOrDefault(e => e.Id  == Id) != null;
        }
        /// <summary>
        /// Takes the Id from the deserialized payload; nothing here catches a failure.
        /// </summary>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            Pres_venta_impuestos comanda = aux.DeSerializa<Pres_venta_impuestos>();
            return this.Existe(comanda.Id);
        }

        /// <summary>
        /// A found row comes back serialized with Estado true. A missing row leaves the new
        /// ObjGlobal untouched. A thrown exception gives Estado false, the message with any inner
        /// message after \r, and the exception added.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal rstObj = new ObjGlobal();
            try
            {
                Pres_venta_impuestos Pres_venta_impuestos = obj.DeSerializa<Pres_venta_impuestos>();
                Pres_venta_impuestos aux = this.db.Pres_venta_impuestos.FirstOrDefault(e => e.Id  == Pres_venta_impuestos.Id);
                if (aux != null) { rstObj.Estado = true; rstObj.Serializa(aux); return rstObj; }
            }
            catch (Exception ex)
            {
                rstObj.Estado = false;
                rstObj.Mensaje = ex.Message;
                rstObj.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                rstObj.AddException(ex);
                return rstObj;
            }
            return rstObj;
        }
		}
}
