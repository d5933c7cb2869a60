/*
 * Looks up Divisas_cambios rows, each keyed by three values together: Fk_divisa_origen,
 * Fk_divisa_destino and Desde_fecha. GetById reads through the inherited ObjectSet on the
 * constructor's context. Existe and the ObjGlobal methods instead go through db, an Entities
 * context built on first use from the connection string in the VariablesServicio the constructor
 * receives.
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
	/// Nombre del archivo: Divisas_cambiosRepository.cs 
	/// Nombre de la tabla: Divisas_cambios
	/// </summary>
	public class Divisas_cambiosRepository : Repository<Divisas_cambios>
    {

        #region PROPIEDADES
        
        public VariablesServicio variablesConexion = new VariablesServicio();
        public DataManager _dataManager;
        private Entities _db;
        /// <summary>
        /// Created once from variablesConexion.CadenaConexio and then reused, so Existe and
        /// GetByIdGlobal share one context.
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
                // Each read builds and stores a new DataManager, replacing whatever the setter
                // stored.
                return _dataManager = new DataManager(variablesConexion);
            }
            set
            {
                _dataManager = value;
            }
        }
        #endregion PROPIEDADES

        #region CONSTRUCTORES
        public Divisas_cambiosRepository(ObjectContext context,VariablesServicio aux) : base(context) {
            this.variablesConexion = aux;
        }
        #endregion CONSTRUCTORES

        #region METODOS
        	#region Get
		/// <summary>
		/// All three key parts must match; Desde_fecha is compared as a full DateTime, so a value
		/// that differs only in time of day finds nothing and null is returned.
		/// </summary>
		public Divisas_cambios GetById(System.Int16 Fk_divisa_origen, System.Int16 Fk_divisa_destino, System.DateTime Desde_fecha)
        {
			return ObjectSet.SingleOrDefault(e => e.Fk_divisa_origen==Fk_divisa_origen && e.Fk_divisa_destino==Fk_divisa_destino && e.Desde_fecha==Desde_fecha);
        }
        
        #endregion Get
        #region Exist
		/// <summary>
		/// True only when exactly one row has the key; SingleOrDefault throws if the three values
		/// match more than one row.
		/// </summary>
		public bool Existe(System.Int16 Fk_divisa_origen, System.Int16 Fk_divisa_destino, System.DateTime Desde_fecha)
        {
			return db.Divisas_cambios.SingleOrDefault(e => e.Fk_divisa_origen==Fk_divisa_origen && e.Fk_divisa_destino==Fk_divisa_destino && e.Desde_fecha==Desde_fecha) != null;
        }
        
        #endregion Exist

        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            Divisas_cambios obj = aux.DeSerializa<Divisas_cambios>();
            // Only the three key parts are taken from the deserialized entity.
            return Existe(obj.Fk_divisa_origen, obj.Fk_divisa_destino, obj.Desde_fecha);
        }


        /// <summary>
        /// Returns the row with Estado true, the error with Estado false on failure, and an
        /// ObjGlobal with Estado never set when no row has that key.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal oGlobal = new ObjGlobal();
            try
            {
                Divisas_cambios Divisas_cambios = obj.DeSerializa<Divisas_cambios>();
                Divisas_cambios objR = db.Divisas_cambios.FirstOrDefault(e => e.Fk_divisa_origen == Divisas_cambios.Fk_divisa_origen && e.Fk_divisa_destino == Divisas_cambios.Fk_divisa_destino && e.Desde_fecha == Divisas_cambios.Desde_fecha);
                
                if (objR != null) {
                    oGlobal.Estado = true;
                    oGlobal.Serializa<Divisas_cambios>(objR);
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
