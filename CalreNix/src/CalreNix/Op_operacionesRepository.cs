/*
 * Reads Op_operaciones rows and wraps each result in an ObjGlobal holding a serialized payload and
 * an Estado flag. Callers pass an ObjGlobal with a serialized Guid or entity; each method
 * deserializes it, queries, and either serializes the row found with Estado true or reports Estado
 * false. Every query except GetById goes through db, built from the VariablesServicio given to the
 * constructor; GetById uses the base ObjectSet instead.
 */
using Globales;
using System;
using System.Data.Objects;
using System.Linq;
using System.Linq.Expressions;


namespace CalreNix
{
    public class Op_operacionesRepository : Repository<Op_operaciones>
    {
        #region " Propiedades "

        public DataManager _dataManager;

        private Entities _db;
        #endregion

        public ObjGlobal GetSiguienteOperacionPorOrdenByIdOperacion(ObjGlobal obj)
        {
            ObjGlobal a = new ObjGlobal();

            Guid idOperacion = obj.DeSerializa<Guid>();

            Op_operaciones operacion = db.Op_operaciones.FirstOrDefault(x => x.Id == idOperacion);
            Op_operaciones res = null;

            if (operacion != null)
            {
                // Picks the operation with the same Fk_op and the smallest Orden above the current
                // one, loading Operacione with it. With orders 1, 3, 5 and current 3 the result is
                // 5; from 5 there is none, so Estado is false.
                res = db.Op_operaciones.Include("Operacione").Where(x => x.Fk_op == operacion.Fk_op && x.Orden > operacion.Orden).OrderBy(x => x.Orden).FirstOrDefault();

                if (res != null)
                {
                    a.Serializa(res);
                    a.Estado = true;
                }
                else
                {
                    a.Estado = false;
                }

                return a;
            }

            // Reached when the Guid matches no row: res is still null here and is serialized as it
            // is.
            a.Serializa(res);
            a.Estado = false;

            return a;
        }

        #region " Constructors "
        public VariablesServicio variablesConexion = new VariablesServicio();
        public Op_operacionesRepository(ObjectContext context, VariablesServicio aux) : base(context)
        {
            variablesConexion = aux;
        }

        #endregion

        #region " Propiedades "
        public Entities db
        {
            get
            {

                // The context is created once and then reused until the setter replaces it.
                if (_db != null) return _db;

                return _db =new Entities(variablesConexion.CadenaConexio); ;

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

                // A new DataManager is built on every read, so a value given to the setter is
                // never returned.
                return _dataManager = new DataManager(variablesConexion);

            }
            set
            {
                _dataManager = value;
            }
        }
        #endregion

        #region " Métodos "


        public Op_operaciones GetById(Guid Id)
        {
            return ObjectSet
                  .Where(e => e.Id == Id)
                  .SingleOrDefault();

        }

        public Boolean Existe(Guid Id)
        {
            // SingleOrDefault throws if more than one row shares the Id.
            return db.Op_operaciones
                .Where(e => e.Id == Id).SingleOrDefault() != null;

        }

        public override Boolean ExisteByIdGlobal(ObjGlobal aux)
        {
            Op_operaciones a = aux.DeSerializa<Op_operaciones>();
            return Existe(a.Id);
        }

        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            var objGlobal = new ObjGlobal();
            try
            {
                Op_operaciones Op_operaciones = obj.DeSerializa<Op_operaciones>();
                Op_operaciones res = db.Op_operaciones
                                            .Where(e => e.Id == Op_operaciones.Id).FirstOrDefault();
                if (res != null)
                {
                    objGlobal.Estado = true;
                    objGlobal.Serializa(res);
                    return objGlobal;
                }
            }
            catch (Exception ex)
            {
                objGlobal.Estado = false;
                objGlobal.Mensaje = ex.Message;
                // The inner exception's message, when present, is appended after a carriage
                // return.
                objGlobal.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                objGlobal.AddException(ex);
                return objGlobal;
            }
            // No matching row: the ObjGlobal goes back with Estado and payload as constructed.
            return objGlobal;
        }

        #endregion
    }
}
