/*
 * Reads Op_operaciones_maquinas rows keyed by a Guid Id, either directly, as a yes/no existence
 * test, or wrapped in ObjGlobal. The existence test and the wrapped lookup query the db context,
 * which is built on first use from variablesConexion.CadenaConexio. GetById uses the base class's
 * ObjectSet from the constructor's context. Errors in the wrapped lookup come back with Estado
 * false and the exception messages in Mensaje.
 */
using System;
using System.Linq;
using System.Data.Objects;
using Globales;
using System.Data.Entity;
using Mapster;
using System.Data.SqlClient;

namespace CalreNix
{
    public class Op_operaciones_maquinasRepository : Repository<Op_operaciones_maquinas>
    {
        public DataManager _dataManager;
            private Entities _db;
            public VariablesServicio variablesConexion = new VariablesServicio();
            public Op_operaciones_maquinasRepository(System.Data.Objects.ObjectContext context, VariablesServicio aux)
                : base(context)
            {
                this.variablesConexion = aux;
            }

            /// <summary>
            /// The context is created on the first read and reused afterwards, unless the setter
            /// replaces it.
            /// </summary>
            public Entities db
            {
                get
                {
                    return _db ?? (_db =
                        new Entities(variablesConexion.CadenaConexio));
                }
                set { _db = value; }
            }
            public DataManager dataManager
            {
                // Each read constructs a new DataManager and stores it in _dataManager.
                get { return _dataManager = new DataManager(variablesConexion); }
                set { _dataManager = value; }
            }
        public Op_operaciones_maquinas GetById(System.Guid Id)
        {
            // Gives null for an unknown Id; SingleOrDefault throws on duplicates.
            return ObjectSet.SingleOrDefault(e => e.Id == Id);
        }
        public bool Existe(System.Guid Id)
        {
            return db.Op_operaciones_maquinas.SingleOrDefault(e => e.Id == Id) != null;
        }
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            var ob = aux.DeSerializa<Op_operaciones_maquinas>();
            return Existe(ob.Id);
        }

        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal auxobj = new ObjGlobal();
            try
            {
                var nuevoObj = obj.DeSerializa<Op_operaciones_maquinas>();
                // When nothing matches, the method returns the fresh ObjGlobal without a
                // serialized entity.
                var op_operaciones_maquinasReg = db.Op_operaciones_maquinas.FirstOrDefault(e => e.Id == nuevoObj.Id);
                if (op_operaciones_maquinasReg != null)
                {
                    auxobj.Estado = true;
                    auxobj.Serializa(op_operaciones_maquinasReg);
                    return auxobj;
                }
            }
            catch (Exception ex)
            {
                auxobj.Estado = false;
                // The inner exception's message, when present, is added after a carriage return.
                auxobj.Mensaje = ex.Message; auxobj.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;
                auxobj.AddException(ex);
                return auxobj;
            }
            return auxobj;
        }
    }
}
