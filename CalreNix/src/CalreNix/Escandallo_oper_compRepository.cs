/*
 * Looks up Escandallo_oper_comp rows by a Guid Id, either directly or through ObjGlobal envelopes.
 * GetById uses the inherited ObjectSet on the constructor's context. Existe, ExisteByIdGlobal and
 * GetByIdGlobal use db, an Entities context built the first time it is read, from the connection
 * string in the VariablesServicio passed to the constructor.
 */
using System;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq;
using Mapster;
using Globales;

namespace CalreNix
{
	/// <summary>
	/// CalreNix
	/// Nombre del archivo: Escandallo_oper_compRepository.cs 
	/// Nombre de la tabla: Escandallo_oper_comp
	/// </summary>
	public class Escandallo_oper_compRepository : Repository<Escandallo_oper_comp>
    {

        #region PROPIEDADES
        
        public VariablesServicio variablesConexion = new VariablesServicio();
        public DataManager _dataManager;
        private Entities _db;
        /// <summary>
        /// Cached after first creation, so the db-based lookups share one context.
        /// </summary>
        public Entities db
        {
            get
            {
                if (_db != null)
                {
                    return _db;
                }
                else
                {
                    return _db = new Entities(variablesConexion.CadenaConexio);
                }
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
                // Rebuilt on every read; a value given to the setter does not survive the next
                // read.
                return _dataManager = new DataManager(variablesConexion);
            }
            set
            {
                _dataManager = value;
            }
        }
        #endregion PROPIEDADES

        #region CONSTRUCTORES
        /// <summary>
        /// aux provides the settings db connects with; context goes to the base class.
        /// </summary>
        public Escandallo_oper_compRepository(ObjectContext context,VariablesServicio aux) : base(context) {
            this.variablesConexion = aux;
        }
        #endregion CONSTRUCTORES

        #region METODOS
        	#region Get
		/// <summary>
		/// SingleOrDefault returns null for no match and throws for several.
		/// </summary>
		public Escandallo_oper_comp GetById(System.Guid Id)
        {
			return ObjectSet.SingleOrDefault(e => e.Id==Id);
        }
        
        #endregion Get
        #region Exist
		public bool Existe(System.Guid Id)
        {
			// Queries db rather than ObjectSet; true only when exactly one row has this Id.
			return db.Escandallo_oper_comp.SingleOrDefault(e => e.Id==Id) != null;
        }
        
        #endregion Exist

        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            // The entity's other fields are ignored; only Id is checked.
            Escandallo_oper_comp obj = aux.DeSerializa<Escandallo_oper_comp>();
            return Existe(obj.Id);
        }


        /// <summary>
        /// Estado true with the row when found, false with the error details on failure, and never
        /// set when no row has the Id.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal oGlobal = new ObjGlobal();
            try
            {
                Escandallo_oper_comp Escandallo_oper_comp = obj.DeSerializa<Escandallo_oper_comp>();
                Escandallo_oper_comp objR = db.Escandallo_oper_comp.FirstOrDefault(e => e.Id == Escandallo_oper_comp.Id);
                
                if (objR != null) {
                    oGlobal.Estado = true;
                    oGlobal.Serializa<Escandallo_oper_comp>(objR);
                    return oGlobal;
                }
            }
            catch (Exception ex)
            {
                oGlobal.Estado = false;
                oGlobal.Mensaje = ex.Message;
                oGlobal.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;
                oGlobal.AddException(ex);
                return oGlobal;
            }
            return oGlobal;

        }
        #region Json
        #endregion Json
        #endregion METODOS
    }
}
