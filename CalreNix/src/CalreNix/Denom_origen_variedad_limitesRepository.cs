/*
 * Handles Denom_origen_variedad_limites rows, identified by a Guid Id, for existence checks,
 * lookups and updates. The ObjGlobal overloads deserialize the sent entity, take its Id, and query
 * or save through the lazily created db context, while GetById alone uses the base class's
 * ObjectSet. GetByIdGlobal and Update put success, failure and any exception into the returned
 * ObjGlobal, whereas GetById and Existe let exceptions propagate.
 */
namespace CalreNix
{
    using System;
    using System.Data.Entity;
    using System.Data.Objects;
    using System.Linq;
    using Globales;

    public class Denom_origen_variedad_limitesRepository : Repository<Denom_origen_variedad_limites>
    {
        #region Variables

        public DataManager _dataManager;


        /// <summary>
        /// Overwritten by the constructor's argument, so the caller's connection settings are used
        /// everywhere below.
        /// </summary>
        public VariablesServicio variablesConexion = new Globales.VariablesServicio();

        private Entities _db;

        #endregion

        #region Campos

        public Denom_origen_variedad_limitesRepository(ObjectContext context, VariablesServicio aux) : base(context)
        {
            this.variablesConexion = aux;
        }

        #endregion

        public Entities db
        {
            // Built on the first read from the connection string and kept, so every method after
            // that shares one context.
            get { return _db ?? (_db = new Entities(variablesConexion.CadenaConexio)); }
            set { _db = value; }
        }

        public DataManager dataManager
        {
            get
            {
                // Returns a freshly constructed DataManager on each read and stores it, replacing
                // any value set earlier.
                return _dataManager = new DataManager(variablesConexion);
            }
            set
            {
                _dataManager = value;
            }
        }

        #region Funciones

        public Denom_origen_variedad_limites GetById(Guid Id)
        {
            // Reads through the base class's ObjectSet; SingleOrDefault throws if the Id appears
            // more than once.
            return ObjectSet.SingleOrDefault(e => e.Id == Id);
        }

        public Boolean Existe(Guid Id)
        {
            // Compares the single match against null; a duplicated Id throws instead of returning
            // true.
            return db.Denom_origen_variedad_limites.SingleOrDefault(e => e.Id == Id) != null;
        }

        public override Boolean ExisteByIdGlobal(ObjGlobal aux)
        {
            Denom_origen_variedad_limites c = aux.DeSerializa<Denom_origen_variedad_limites>();
            // Only the deserialized entity's Id takes part in the check.
            return Existe(c.Id);
        }

        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal Retorno = new ObjGlobal();

            try
            {
                Denom_origen_variedad_limites Denom_origen_variedad_limitesSel = obj.DeSerializa<Denom_origen_variedad_limites>();

                // FirstOrDefault returns the first row for the Id, without the duplicate check
                // that Existe has.
                Denom_origen_variedad_limites Denom_origen_variedad_limites = db.Denom_origen_variedad_limites.FirstOrDefault(e => e.Id == Denom_origen_variedad_limitesSel.Id);

                // If the Id is not found, no entity is serialized and Estado keeps its constructed
                // value.
                if (Denom_origen_variedad_limites != null)
                {
                    Retorno.Estado = true;
                    Retorno.Serializa(Denom_origen_variedad_limites);
                }
            }
            catch (Exception ex)
            {
                Retorno.Estado = false;
                Retorno.Mensaje = ex.Message;
                // Joins the inner exception's message after a carriage return; for example, A and
                // B become A\rB.
                Retorno.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;
                
                Retorno.AddException(ex);
            }
            return Retorno;
        }

        public override ObjGlobal Update(ObjGlobal aux)
        {
            // Deserializes the request into the entity and forwards it to the typed overload.
            Denom_origen_variedad_limites Denom_origen_variedad_limites = aux.DeSerializa<Denom_origen_variedad_limites>();
            return Update(Denom_origen_variedad_limites);
        }
        
        public ObjGlobal Update(Denom_origen_variedad_limites obj)
        {
            // Whatever the outcome, this result ends up holding the entity that was submitted.
            ObjGlobal Resultado = new ObjGlobal();
            try
            {
                // Actualizar SelfEntities
                db.Denom_origen_variedad_limites.ApplyChanges(obj);
                // Actualizar BBDD
                db.SaveChanges();

                // Reached only when ApplyChanges has brought the entity's tracked changes into db
                // and SaveChanges has saved them; a failure in either step goes to the catch
                // instead.
                Resultado.Estado = true;
                Resultado.Mensaje = "Actualizado correctamente";
                Resultado.Serializa(obj);
                return Resultado;
            }
            catch (Exception e)
            {
                // A failed save is reported in the result rather than thrown: Estado is false, the
                // exception is attached, and the unsaved entity is still included.
                Resultado.Estado = false;
                Resultado.Mensaje = e.Message;
                Resultado.Mensaje += (e.InnerException != null) ? e.Message + "\r" + e.InnerException.Message : e.Message;
                Resultado.AddException(e);
                Resultado.Serializa(obj);
                return Resultado;
            }
        }

        #endregion
    }
}
