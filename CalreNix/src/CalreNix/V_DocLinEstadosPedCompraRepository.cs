/*
 * Reads V_DocLinEstadosPedCompra rows by Id, either from a Guid or from a serialized ObjGlobal
 * payload. Lookups run on db, an Entities context built lazily from the connection string in
 * variablesConexion, while GetById uses the ObjectSet of the context given to the base Repository.
 */
using Globales;
using System;
using System.Data.Objects;
using System.Data.Objects.SqlClient;
using System.Linq;
using System.Linq.Expressions;

namespace CalreNix
{
    public class V_DocLinEstadosPedCompraRepository : Repository<V_DocLinEstadosPedCompra>
    {
        public DataManager _dataManager;
        private Entities _db;
        public VariablesServicio variablesConexion = new VariablesServicio();

        public V_DocLinEstadosPedCompraRepository(ObjectContext context, VariablesServicio aux) : base(context)
        {
            variablesConexion = aux;
        }

        public Entities db
        {
            set { _db = value; }
            get
            {
                // Built on first read from CadenaConexio and then reused; a context assigned
                // through the setter is used as is.
                return _db != null ? _db : _db = new Entities(variablesConexion.CadenaConexio);
            }
        }

        public DataManager dataManager
        {
            set { _dataManager = value; }
            get
            {
                // Each read makes a new DataManager from variablesConexion.
                return _dataManager = new DataManager(variablesConexion);
            }
        }

        public V_DocLinEstadosPedCompra GetById(Guid Id)
        {
            return ObjectSet.SingleOrDefault(e => e.Id == Id);
        }

        public Boolean Existe(Guid Id)
        {
            // SingleOrDefault throws when two rows share the Id, so true means exactly one match.
            return db.V_DocLinEstadosPedCompra.SingleOrDefault(e => e.Id == Id) != null ? true : false;
        }

        public override Boolean ExisteByIdGlobal(ObjGlobal aux)
        {
            V_DocLinEstadosPedCompra obj = aux.DeSerializa<V_DocLinEstadosPedCompra>();
            return this.Existe(obj.Id);
        }

        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal respuesta = new ObjGlobal();
            try
            {
                V_DocLinEstadosPedCompra tuTabla = obj.DeSerializa<V_DocLinEstadosPedCompra>();

                // FirstOrDefault does not throw on duplicate Ids, unlike Existe.
                V_DocLinEstadosPedCompra v_DocLinEstadosPedComprare = db.V_DocLinEstadosPedCompra.FirstOrDefault(e => e.Id == tuTabla.Id);
                if(v_DocLinEstadosPedComprare != null)
                {
                    respuesta.Estado = true;
                    respuesta.Serializa(v_DocLinEstadosPedComprare);
                    return respuesta;
                }
            }
            catch (Exception exp)
            {
                // Any exception in the try, including one from DeSerializa, is returned in the
                // result with Estado false and the inner message appended after a carriage return.
                respuesta.Estado = false;
                respuesta.Mensaje = exp.Message;
                respuesta.Mensaje += (exp.InnerException != null && exp.InnerException.Message != null ? "\r" + exp.InnerException.Message : string.Empty);
                respuesta.AddException(exp);
                return respuesta;
            }
            // No matching row: the new ObjGlobal returns without a payload and with Estado at its
            // initial value.
            return respuesta;
        }
    }
}
