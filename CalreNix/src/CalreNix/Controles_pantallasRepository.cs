/*
 * Reads and updates Controles_pantallas rows identified by a Guid Id. The ObjGlobal overloads
 * deserialize the incoming entity and delegate to key-based queries or to the typed Update on the
 * lazily created db context. GetByIdGlobal and Update return their outcome, errors included,
 * inside an ObjGlobal instead of throwing.
 */
namespace CalreNix
{
    using System;
    using System.Data.Entity;
    using System.Data.Objects;
    using System.Linq;
    using Globales;

    public class Controles_pantallasRepository : Repository<Controles_pantallas>
    {
        #region Variables

        public DataManager _dataManager;


        /// <summary>
        /// The constructor swaps this default for the caller's settings, which db and dataManager
        /// then read.
        /// </summary>
        public VariablesServicio variablesConexion = new Globales.VariablesServicio();

        private Entities _db;

        #endregion

        #region Campos

        public Controles_pantallasRepository(ObjectContext context, VariablesServicio aux) : base(context)
        {
            this.variablesConexion = aux;
        }

        #endregion

        public Entities db
        {
            // Created on first access from the connection string and reused for every query and
            // save made by this repository.
            get { return _db ?? (_db = new Entities(variablesConexion.CadenaConexio)); }
            set { _db = value; }
        }

        public DataManager dataManager
        {
            get
            {
                // Constructs a new DataManager on every read, so a value given to the setter does
                // not survive.
                return _dataManager = new DataManager(variablesConexion);
            }
            set
            {
                _dataManager = value;
            }
        }

        #region Funciones

        public Controles_pantallas GetById(Guid Id)
        {
            // Goes through the base class's ObjectSet; SingleOrDefault throws if several rows
            // share the Id.
            return ObjectSet.SingleOrDefault(e => e.Id == Id);
        }

        public Boolean Existe(Guid Id)
        {
            // True for one matching Id; more than one match throws.
            return db.Controles_pantallas.SingleOrDefault(e => e.Id == Id) != null;
        }

        public override Boolean ExisteByIdGlobal(ObjGlobal aux)
        {
            Controles_pantallas c = aux.DeSerializa<Controles_pantallas>();
            return Existe(c.Id);
        }

        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal Retorno = new ObjGlobal();

            try
            {
                Controles_pantallas Controles_pantallasSel = obj.DeSerializa<Controles_pantallas>();

                // FirstOrDefault returns the first row with this Id without checking for
                // duplicates.
                Controles_pantallas Controles_pantallas = db.Controles_pantallas.FirstOrDefault(e => e.Id == Controles_pantallasSel.Id);

                // A missing row leaves the result without a payload and with Estado unchanged.
                if (Controles_pantallas != null)
                {
                    Retorno.Estado = true;
                    Retorno.Serializa(Controles_pantallas);
                }
            }
            catch (Exception ex)
            {
                Retorno.Estado = false;
                Retorno.Mensaje = ex.Message;
                // Adds the inner exception's message after a carriage return, for example A\rB.
                Retorno.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;
                
                Retorno.AddException(ex);
            }
            return Retorno;
        }

        /// <summary>
        /// Deserializes the request and delegates to the typed Update.
        /// </summary>
        public override ObjGlobal Update(ObjGlobal aux)
        {
            Controles_pantallas Controles_pantallas = aux.DeSerializa<Controles_pantallas>();
            return Update(Controles_pantallas);
        }
        
        public ObjGlobal Update(Controles_pantallas obj)
        {
            // The caller receives the submitted entity back in this object whether the save
            // succeeds or fails.
            ObjGlobal Resultado = new ObjGlobal();
            try
            {
                // Actualizar SelfEntities
                db.Controles_pantallas.ApplyChanges(obj);
                // Actualizar BBDD
                db.SaveChanges();

                // Set only after ApplyChanges has merged the entity's tracked changes into db and
                // SaveChanges has persisted them; either step failing skips here.
                Resultado.Estado = true;
                Resultado.Mensaje = "Actualizado correctamente";
                Resultado.Serializa(obj);
                return Resultado;
            }
            catch (Exception e)
            {
                // Failures come back as data, with Estado false, the exception recorded, and the
                // unsaved entity serialized.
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
