/*
 * Repository for Op_operaciones_comp whose public lookups take and return ObjGlobal wrappers.
 * Input is deserialized to a Guid or an entity and queried through db, a context built from the
 * connection string in variablesConexion. The result is serialized back, with Estado telling
 * whether anything was found.
 */
using CalreNix;
using Globales;
using System;
using System.Data;
using System.Data.Entity;
using System.Linq;


namespace CalreNix
{
    /// <summary>
    /// The repo for Op_operaciones_comp
    /// </summary>
    public class Op_operaciones_compRepository : Repository<Op_operaciones_comp>
    {
        public DataManager _dataManager;
        private Entities _db;



   

        /// <summary>
        /// Runs two queries, Any and then Where, on the same key. When nothing matches, it returns
        /// Estado false and no payload. There is no try/catch, so query failures reach the caller.
        /// </summary>
        public ObjGlobal GetListOpOperacionesComponentesByIdOperacion(ObjGlobal obj)
        {
            ObjGlobal objGlobal = new ObjGlobal();
            var id = obj.DeSerializa<Guid>();
            if (db.Op_operaciones_comp.Any(x => x.Fk_op_operaciones == id))
            {
                objGlobal.Serializa(db.Op_operaciones_comp.Where(x => x.Fk_op_operaciones == id).ToList());
                objGlobal.Estado = true;
                return objGlobal;
            }
            else
            {
                objGlobal.Estado = false;
                return objGlobal;
            }
        }



        /// <summary>
        /// The constructor replaces this default with the instance it receives.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();

        public Op_operaciones_compRepository(System.Data.Objects.ObjectContext context, VariablesServicio aux)
            : base(context)
        {
            variablesConexion = aux;
        }

        /// <summary>
        /// Built on first access from CadenaConexio and then reused. Later changes to
        /// variablesConexion do not affect an existing context.
        /// </summary>
        public Entities db
        {
            get
            {
                if (_db == null)
                    return _db = new Entities(variablesConexion.CadenaConexio);
                else
                    return _db;
            }
            set
            {

                _db = value;
            }
        }

        public DataManager dataManager
        {
            // Every read builds a new DataManager, so a value stored through the setter is never
            // returned.
            get
            { return _dataManager = new DataManager(variablesConexion); }
            set { _dataManager = value; }
        }


        /// <summary>
        /// Queries the base ObjectSet from the context given to the constructor, not db.
        /// SingleOrDefault throws if more than one row has this Id.
        /// </summary>
        public Op_operaciones_comp GetById(Guid Id)
        {
            return ObjectSet.SingleOrDefault(e => e.Id == Id);
        }

        public bool Existe(Guid Id)
        {
            return db.Op_operaciones_comp.SingleOrDefault(e => e.Id == Id) != null;
        }

        /// <summary>
        /// Only the Id of the deserialized entity is used.
        /// </summary>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            var Op_operaciones_comp = aux.DeSerializa<Op_operaciones_comp>();
            return this.Existe(Op_operaciones_comp.Id);
        }

        /// <summary>
        /// When no row matches, Estado is left unset and no payload is added. On an exception, the
        /// message and any inner message are joined with "\r".
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal objGlobal = new ObjGlobal();
            try
            {
                var Op_operaciones_comp = obj.DeSerializa<Op_operaciones_comp>();
                Op_operaciones_comp oPC = db.Op_operaciones_comp.FirstOrDefault(e => e.Id == (Op_operaciones_comp.Id));
                if (oPC != null)
                {
                    objGlobal.Estado = true;
                    objGlobal.Serializa(oPC);
                    return objGlobal;
                }
            }
            catch (Exception ex)
            {
                objGlobal.Estado = false;
                objGlobal.Mensaje = ex.Message;
                objGlobal.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                objGlobal.AddException(ex);
                return objGlobal;
            }

            return objGlobal;
        }







    }
}
