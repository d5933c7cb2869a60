/*
 * Checks for and fetches Op_operaciones_operarios rows by Id, taking and returning them as
 * ObjGlobal envelopes. The envelope methods deserialize the caller's entity, use only its Id, and
 * query db, a context built lazily from variablesConexion; GetById goes through the base
 * repository's ObjectSet instead. Failures in GetByIdGlobal are reported in the envelope rather
 * than thrown.
 */
using Globales;
using System;
using System.Linq;

namespace CalreNix
{
    public class Op_operaciones_operariosRepository : Repository<Op_operaciones_operarios>
    {

        public VariablesServicio variablesConexion = new VariablesServicio();
        public Op_operaciones_operariosRepository(System.Data.Objects.ObjectContext context,VariablesServicio aux): base(context) 
        {
            variablesConexion = aux;
        }
        public DataManager _dataManager;
        private Entities _db;
        public Entities db
        {
            // Created on first read from CadenaConexio and reused afterwards.
            get { return _db ?? (_db = new Entities(variablesConexion.CadenaConexio)); }
            set { _db = value; }
        }
        public DataManager dataManager
        {
                // A new DataManager is built on each read.
                get { return _dataManager = new DataManager(variablesConexion); }
                set { _dataManager = value; }
        }
        public Op_operaciones_operarios GetById(Guid Id)
        {
            return ObjectSet.SingleOrDefault(e => e.Id == Id);
        }

        public Boolean Existe(Guid Id)
        {
            // SingleOrDefault throws if more than one row shares the Id.
            return db.Op_operaciones_operarios.SingleOrDefault(e => e.Id == Id) == null ? false : true;
        }
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            Op_operaciones_operarios Op_operaciones_operarios = aux.DeSerializa<Op_operaciones_operarios>();
            return Existe(Op_operaciones_operarios.Id);
        }

        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            var ohJson = new ObjGlobal();
            try
            {
                Op_operaciones_operarios Op_operaciones_operarios = obj.DeSerializa<Op_operaciones_operarios>();
                var aux = db.Op_operaciones_operarios.FirstOrDefault(e => e.Id == Op_operaciones_operarios.Id);
                // If nothing matches, the empty envelope is returned with Estado not set.
                if (aux != null)
                {
                    ohJson.Estado = true;
                    ohJson.Serializa<Op_operaciones_operarios>(aux);
                    return ohJson;
                }
            }
            catch (Exception ex)
            {
                ohJson.Estado = false;
                ohJson.Mensaje = ex.Message;
                // Appends the inner exception's message after a carriage return when there is one.
                ohJson.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                ohJson.AddException(ex);
                return ohJson;
            }
            return ohJson;
        }

    }
}
