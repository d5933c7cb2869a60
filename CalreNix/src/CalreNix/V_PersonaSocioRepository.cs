/*
 * Reads V_PersonaSocio rows keyed by a Guid Id: look one up, test whether it exists, or return it
 * serialized in an ObjGlobal. No method here writes changes. Existe and GetByIdGlobal use a
 * context that db creates lazily from variablesConexion, while GetById uses the base repository's
 * ObjectSet.
 */
using System;
using System.Linq;
using Globales;

namespace CalreNix
{
    public class V_PersonaSocioRepository : Repository<CalreNix.V_PersonaSocio>
    {
        public DataManager _dataManager;
        Entities _db;
        public VariablesServicio variablesConexion = new VariablesServicio();
        public V_PersonaSocioRepository(System.Data.Objects.ObjectContext context, VariablesServicio aux)
            : base(context)
        {
            this.variablesConexion = aux;
        }
        public CalreNix.Entities db
        {
			// Creates the Entities context from CadenaConexio on the first read and returns that
			// same instance afterwards.
			get { if (_db != null)
					return _db;
				_db = new Entities(variablesConexion.CadenaConexio);
				return _db;
			}
			set { _db = value; } //Necesario para las transacciones
        }



        public DataManager dataManager
        {
            get
            {
                // Builds a new DataManager on every read, so a value assigned through the setter
                // does not survive.
                _dataManager = new DataManager(variablesConexion);
                return _dataManager;

            }
            set { _dataManager = value; }
        }

        /// <summary>
        /// SingleOrDefault returns null when nothing matches and throws if more than one row shares
        /// the Id.
        /// </summary>
        public V_PersonaSocio GetById(System.Guid Id)
        {
            return ObjectSet.SingleOrDefault(e => e.Id == Id);
        }


        public bool Existe(System.Guid Id)
        {

            var oFind = db.V_PersonaSocio.SingleOrDefault(e => e.Id == Id);
            if (oFind!=null)
                return true;
            return false;
        }
        public override bool ExisteByIdGlobal(ObjGlobal aux)

        {
            var Id = aux.DeSerializa<CalreNix.V_PersonaSocio>();
            return Existe(Id.Id);


        }
        /// <summary>
        /// Estado becomes true only when the row is found. A missing row returns an empty
        /// ObjGlobal, and an exception sets Estado false with the messages.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal oDev = new ObjGlobal();
            try
            {

                var itemOrigen = obj.DeSerializa<CalreNix.V_PersonaSocio>();
                var Item = db.V_PersonaSocio.FirstOrDefault(e => e.Id == itemOrigen.Id);
                if (Item!=null)
                {
                    oDev.Estado = true;
                    
                    oDev.Serializa(Item);
                    return oDev;

                }
            }
            catch (Exception e)
            {

                oDev.Estado = false;
                oDev.Mensaje = e.Message;

                oDev.Mensaje += e.InnerException != null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : string.Empty;

                oDev.AddException(e);
                return oDev;

            }
            return oDev;
        }
    }
}
