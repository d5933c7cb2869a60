/*
 * Answers existence checks and Id lookups for Op_operaciones_registro, with callers passing and
 * receiving the entity serialized in ObjGlobal. ExisteByIdGlobal and GetByIdGlobal unpack the
 * entity, keep only its Id and query db, which is created on first use from the connection string
 * in variablesConexion. GetById reads through the base repository's ObjectSet on the constructor's
 * context.
 */
using Globales;
using System;
using System.Linq;

namespace CalreNix
{
    public class Op_operaciones_registroRepository : Repository<Op_operaciones_registro>
    {

        public VariablesServicio variablesConexion = new VariablesServicio();
        public Op_operaciones_registroRepository(System.Data.Objects.ObjectContext context,VariablesServicio aux): base(context) 
        {
            // Overwrites the default settings so db and dataManager connect where the caller says.
            variablesConexion = aux;
        }
        public DataManager _dataManager;
        private Entities _db;
        public Entities db
        {
            get { return _db ?? (_db = new Entities(variablesConexion.CadenaConexio)); }
            set { _db = value; }
        }
        public DataManager dataManager
        {
                // Every read replaces _dataManager with a fresh DataManager.
                get { return _dataManager = new DataManager(variablesConexion); }
                set { _dataManager = value; }
        }
        public Op_operaciones_registro GetById(Guid Id)
        {
            return ObjectSet.SingleOrDefault(e => e.Id == Id);
        }

        public Boolean Existe(Guid Id)
        {
            // Null means no row; more than one row with the Id makes SingleOrDefault throw.
            return db.Op_operaciones_registro.SingleOrDefault(e => e.Id == Id) == null ? false : true;
        }
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            Op_operaciones_registro Op_operaciones_registro = aux.DeSerializa<Op_operaciones_registro>();
            return Existe(Op_operaciones_registro.Id);
        }

        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            var ohJson = new ObjGlobal();
            try
            {
                Op_operaciones_registro Op_operaciones_registro = obj.DeSerializa<Op_operaciones_registro>();
                var aux = db.Op_operaciones_registro.FirstOrDefault(e => e.Id == Op_operaciones_registro.Id);
                // A missing row yields an envelope with no payload and Estado not set.
                if (aux != null)
                {
                    ohJson.Estado = true;
                    ohJson.Serializa<Op_operaciones_registro>(aux);
                    return ohJson;
                }
            }
            catch (Exception ex)
            {
                ohJson.Estado = false;
                ohJson.Mensaje = ex.Message;
                // Inner exception text, when present, follows a carriage return.
                ohJson.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                ohJson.AddException(ex);
                return ohJson;
            }
            return ohJson;
        }

    }
}
