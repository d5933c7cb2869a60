/*
 * Handles Denom_origen_variedad rows, which are keyed by a string Codigo, for lookup and update.
 * Requests wrapped in ObjGlobal are deserialized, their Codigo is used to query the lazily built
 * db context, and the result is wrapped back into a new ObjGlobal. Update applies a self-tracking
 * entity's changes and saves them, reporting success or the exception in its result instead of
 * throwing.
 */
namespace CalreNix
{
    using System;
    using System.Data.Entity;
    using System.Data.Objects;
    using System.Linq;
    using Globales;

    public class Denom_origen_variedadRepository : Repository<Denom_origen_variedad>
    {
        #region Variables

        public DataManager _dataManager;


        /// <summary>
        /// The constructor replaces this default instance with the caller's connection settings.
        /// </summary>
        public VariablesServicio variablesConexion = new Globales.VariablesServicio();

        private Entities _db;

        #endregion

        #region Campos

        public Denom_origen_variedadRepository(ObjectContext context, VariablesServicio aux) : base(context)
        {
            this.variablesConexion = aux;
        }

        #endregion

        public Entities db
        {
            // Lazily created from CadenaConexio on first use, then reused, so changes applied in
            // Update and later reads share one context.
            get { return _db ?? (_db = new Entities(variablesConexion.CadenaConexio)); }
            set { _db = value; }
        }

        public DataManager dataManager
        {
            get
            {
                // Every read yields a new DataManager and overwrites _dataManager, so the setter's
                // value is lost on the next read.
                return _dataManager = new DataManager(variablesConexion);
            }
            set
            {
                _dataManager = value;
            }
        }

        #region Funciones

        public Denom_origen_variedad GetById(String Codigo)
        {
            // Uses the base class's ObjectSet, not db; SingleOrDefault throws if the Codigo is not
            // unique.
            return ObjectSet.SingleOrDefault(e => e.Codigo == Codigo);
        }

        public Boolean Existe(String Codigo)
        {
            // Returns true when exactly one row has this Codigo; duplicates throw.
            return db.Denom_origen_variedad.SingleOrDefault(e => e.Codigo == Codigo) != null;
        }

        public override Boolean ExisteByIdGlobal(ObjGlobal aux)
        {
            Denom_origen_variedad c = aux.DeSerializa<Denom_origen_variedad>();
            // Only Codigo is read from the deserialized entity, so no other fields affect the
            // check.
            return Existe(c.Codigo);
        }

        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal Retorno = new ObjGlobal();

            try
            {
                Denom_origen_variedad Denom_origen_variedadSel = obj.DeSerializa<Denom_origen_variedad>();

                // FirstOrDefault picks one row even if Codigo repeats.
                Denom_origen_variedad Denom_origen_variedad = db.Denom_origen_variedad.FirstOrDefault(e => e.Codigo == Denom_origen_variedadSel.Codigo);

                // With no match, nothing is serialized and Estado is not set here.
                if (Denom_origen_variedad != null)
                {
                    Retorno.Estado = true;
                    Retorno.Serializa(Denom_origen_variedad);
                }
            }
            catch (Exception ex)
            {
                Retorno.Estado = false;
                Retorno.Mensaje = ex.Message;
                // The inner exception's message follows a carriage return, so outer A with inner B
                // gives A\rB.
                Retorno.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;
                
                Retorno.AddException(ex);
            }
            return Retorno;
        }

        public override ObjGlobal Update(ObjGlobal aux)
        {
            // Turns the serialized request into the entity and hands it to the typed overload.
            Denom_origen_variedad Denom_origen_variedad = aux.DeSerializa<Denom_origen_variedad>();
            return Update(Denom_origen_variedad);
        }
        
        public ObjGlobal Update(Denom_origen_variedad obj)
        {
            // The entity is serialized into this result on both paths, so the caller always gets
            // back what it sent.
            ObjGlobal Resultado = new ObjGlobal();
            try
            {
                // Actualizar SelfEntities
                db.Denom_origen_variedad.ApplyChanges(obj);
                // Actualizar BBDD
                db.SaveChanges();

                // Runs only once ApplyChanges has moved the entity's tracked changes into db and
                // SaveChanges has written them; an exception from either step goes to the catch.
                Resultado.Estado = true;
                Resultado.Mensaje = "Actualizado correctamente";
                Resultado.Serializa(obj);
                return Resultado;
            }
            catch (Exception e)
            {
                // Errors are returned, not thrown: Estado is false, the exception is added, and
                // the unsaved entity is serialized back.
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
