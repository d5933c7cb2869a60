/*
 * Finds Patron_lineas_lotes rows by their Guid Id, directly or through ObjGlobal envelopes.
 * ExisteByIdGlobal and GetByIdGlobal deserialize the incoming object, use only its Id, and query
 * the lazily created db context. GetByIdGlobal puts any failure into the reply as Estado false
 * with the message and exception.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Data.Objects;
using Globales;

namespace CalreNix
{
    public class Patron_lineas_lotesRepository : Repository<Patron_lineas_lotes>
    {
      /// <summary>
      /// Replaced in the constructor; its CadenaConexio is what db and DataManager connect with.
      /// </summary>
      public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();
        public DataManager _dataManager;
        private Entities _db;
        public Patron_lineas_lotesRepository(ObjectContext context, Globales.VariablesServicio aux)
          : base(context)
        {
            variablesConexion = aux;
        }
        public Entities db
        {
            get
            {
                // Builds the Entities context once on first access and reuses it until the setter
                // swaps it.
                return _db != null ? _db : _db = new Entities(variablesConexion.CadenaConexio);
            }
            set { _db = value; }
        }
        public DataManager dataManager
        {
            get
            {
                // Constructs and stores a new DataManager each time it is read, replacing any
                // earlier value.
                return _dataManager = new DataManager(variablesConexion);
            }
            set { _dataManager = value; }
        }
        public Patron_lineas_lotes GetById(System.Guid Id )
        {
            // Reads from the base ObjectSet tied to the constructor's context. It returns null
            // when absent and throws if the Id matches several rows.
            return (from e in ObjectSet
                where e.Id == Id
select e)
.SingleOrDefault();
        }
        public Boolean Existe(System.Guid Id )
        {
            // Because of SingleOrDefault, more than one match throws instead of returning true.
            return (from e in db.Patron_lineas_lotes
                where e.Id == Id
select e).SingleOrDefault() != null;
        }


        #region Metodos Genericos
    

        /// <summary>
        /// Comprueba que existe id
        /// </summary>
        /// <param name="aux">Id object in Global</param>
        /// <returns>bool</returns>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {

            Patron_lineas_lotes auxObj = aux.DeSerializa<Patron_lineas_lotes>();
            // Just the Id of the deserialized object is checked.
            return Existe(auxObj.Id);
        }
             
        /// <summary>
        /// Get objGlobal by id
        /// </summary>
        /// <param name="obj">Patron_lineas_lotes object in Global</param>
        /// <returns>Patron_lineas_lotes object in Global</returns>

        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal objGlobal = new ObjGlobal();
            try
            {
                Patron_lineas_lotes auxObj = obj.DeSerializa<Patron_lineas_lotes>();
                // FirstOrDefault returns the first match without failing on duplicate Ids.
                var auxObjeto = (from e in db.Patron_lineas_lotes
                where e.Id == auxObj.Id
select e)
.FirstOrDefault();
                // A missing row yields an empty reply with Estado not set by this method.
                if (auxObjeto != null)
                {
                    objGlobal.Estado = true;
                    objGlobal.Serializa<Patron_lineas_lotes>(auxObjeto);
                    return objGlobal;
                }
            }
            catch (Exception e)
            {
                objGlobal.Estado = false;
                objGlobal.Mensaje = e.Message;
                // The inner exception's message, when present, is added after a carriage return.
                objGlobal.Mensaje += (e.InnerException != null && e.InnerException.Message != null) ? "\r" + e.InnerException.Message : string.Empty;
                objGlobal.AddException(e);
                return objGlobal;
            }

            return objGlobal;
        }
        #endregion
    }
}
