/*
 * Looks up, checks and updates Operarios_operaciones rows keyed by a Guid Id, exchanging entities
 * wrapped in ObjGlobal. Existe, the wrapped lookup and Update run against the db context, built on
 * first use from variablesConexion.CadenaConexio. GetById reads the ObjectSet of the context
 * passed to the base constructor. Both the wrapped lookup and Update catch their exceptions and
 * return them in the ObjGlobal with Estado false.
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
    public class Operarios_operacionesRepository : Repository<Operarios_operaciones>
    {
        public DataManager _dataManager;
            private Entities _db;
            public VariablesServicio variablesConexion = new VariablesServicio();
            public Operarios_operacionesRepository(System.Data.Objects.ObjectContext context, VariablesServicio aux)
                : base(context)
            {
                this.variablesConexion = aux;
            }

            /// <summary>
            /// Built lazily from the connection string, so the constructor's VariablesServicio must
            /// carry it before the first query.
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
                // Every read returns a freshly built DataManager and stores it, replacing any
                // value set earlier.
                get { return _dataManager = new DataManager(variablesConexion); }
                set { _dataManager = value; }
            }
        public Operarios_operaciones GetById(System.Guid Id)
        {
            // Null for an unknown Id; SingleOrDefault throws if the Id occurs twice.
            return ObjectSet.SingleOrDefault(e => e.Id == Id);
        }
        public bool Existe(System.Guid Id)
        {
            return db.Operarios_operaciones.SingleOrDefault(e => e.Id == Id) != null;
        }
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            var ob = aux.DeSerializa<Operarios_operaciones>();
            // Only the Id of the deserialized entity decides the answer.
            return Existe(ob.Id);
        }

        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal auxobj = new ObjGlobal();
            try
            {
                var nuevoObj = obj.DeSerializa<Operarios_operaciones>();
                // A missing row leads to the fresh ObjGlobal being returned with nothing
                // serialized in it.
                var operarios_operacionesReg = db.Operarios_operaciones.FirstOrDefault(e=>e.Id == nuevoObj.Id);
                if (operarios_operacionesReg != null)
                {
                    auxobj.Estado = true;
                    auxobj.Serializa(operarios_operacionesReg);
                    return auxobj;
                }
            }
            catch (Exception ex)
            {
                auxobj.Estado = false;
                auxobj.Mensaje = ex.Message; auxobj.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;
                auxobj.AddException(ex);
                return auxobj;
            }
            return auxobj;
        }

        public override ObjGlobal Update(ObjGlobal aux)
        {
            var obj = aux.DeSerializa<Operarios_operaciones>();
            return Update(obj);
        }

        /// <summary>
        /// Applies the entity's recorded changes to db and saves them. The entity goes back to the
        /// caller in the result whether or not the save succeeded.
        /// </summary>
        public ObjGlobal Update(Operarios_operaciones obj)
        {
            ObjGlobal auxobj = new ObjGlobal();
            try
            {

                db.Operarios_operaciones.ApplyChanges(obj);
                db.SaveChanges();
                auxobj.Estado = true;
                auxobj.Mensaje = "Actualizado correctamente";
                auxobj.Serializa(obj);
                return auxobj;
            }
            catch (Exception ex)
            {
                // Failures from ApplyChanges or SaveChanges end here, so callers read Estado and
                // Mensaje instead of catching exceptions.
                auxobj.Estado = false;
                auxobj.Mensaje = ex.Message; auxobj.Mensaje += (ex.InnerException != null) ? ex.Message + "\r" + ex.InnerException.Message : ex.Message;
                auxobj.AddException(ex);
                auxobj.Serializa(obj);
                return auxobj;
            }

        }
    }
}
