namespace CalreNix
{
    using System;
    using Globales;
    using System.Data.Objects;
    using System.Linq;

    public  class Escandallo_operacionesRepository : Repository<Escandallo_operaciones>
    {
        public DataManager _dataManager;
        private Entities _db;
        public VariablesServicio variablesConexion = new VariablesServicio();

        public Escandallo_operacionesRepository(ObjectContext context, VariablesServicio aux):base(context)
        {
            variablesConexion = aux;
        }



        public Entities db
        {
            get
            {
                if (_db != null)
                {
                    return _db;
                }
                // Created on first use with the connection string held at that moment; later
                // changes to variablesConexion do not affect an already created context.
                return _db = new Entities(variablesConexion.CadenaConexio);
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
                // Every read builds a new DataManager from the current connection variables, so a
                // value assigned through the setter is never returned.
                return _dataManager = new DataManager(variablesConexion);
            }
            set
            {
                _dataManager = value;
            }
        }

        /// <summary>
        /// Recupera un objeto a partir de su identificador único.
        /// </summary>
        /// <param name="Id">Id del objeto a recuperar.</param>
        /// <returns>Objeto solicitado, null en caso de no existir.</returns>
        public Escandallo_operaciones GetById(Guid Id)
        {
            return ObjectSet.SingleOrDefault(e => e.Id == Id);
        }

        /// <summary>
        /// Comprueba si existe un objeto en la base de datos.
        /// </summary>
        /// <param name="Id">Id del objeto a comprobar.</param>
        /// <returns>Boleano que determina si existe el objeto.</returns>
        public Boolean Existe(Guid Id)
        {
            // SingleOrDefault throws if more than one row shares the Id, unlike the FirstOrDefault
            // lookup in GetByIdGlobal.
            return db.Escandallo_operaciones.SingleOrDefault(e => e.Id == Id) != null;
        }

        #region Global

        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            var obj = aux.DeSerializa<Escandallo_operaciones>();
            return this.Existe(obj.Id);
        }

        /// <summary>
        /// Recupera un objeto a partir de su identificador único.
        /// </summary>
        /// <param name="obj">Objeto global con el objeto a recuperar.</param>
        /// <returns>Objeto global con el objeto solicitado, o con el error producido.</returns>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal ObjGlobal = new ObjGlobal();
            try
            {
                var Entidad = obj.DeSerializa<Escandallo_operaciones>();
                // Reads through the lazily created Entities context, not the ObjectSet from the
                // base constructor, so results can differ from GetById if the two contexts hold
                // different state.
                var Escandallo_operaciones = this.db.Escandallo_operaciones.FirstOrDefault(e => e.Id == Entidad.Id);
                if (Escandallo_operaciones != null)
                {
                    ObjGlobal.Estado = true;
                    ObjGlobal.Serializa(Escandallo_operaciones);
                    return ObjGlobal;
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a null deserialized entity, is returned to the caller
                // rather than thrown; the inner exception message is appended after a carriage
                // return.
                ObjGlobal.Estado = false;
                ObjGlobal.Mensaje = ex.Message;
                ObjGlobal.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;
                ObjGlobal.AddException(ex);
                return ObjGlobal;
            }
            // Reached when no record matches: the returned ObjGlobal is left as newly constructed,
            // with no entity serialized and no error message.
            return ObjGlobal;
        }
        #endregion Global
    }
}
