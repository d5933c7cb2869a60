using BelteFen;
using Globales;
using Mapster;
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Data.Objects.SqlClient;
using System.Data.Objects;
using BeldeDexEntities;

namespace CalreNix
{
    /*
     * Clase que representa el repositorio de las Activos_repartos
     */
    public class Activos_repartosRepository : Repository<Activos_repartos>
    {
        /*
         *  Atributo de los DataManager que contiene los manager donde se almacenan los datos (contextos)
         */
        public DataManager _dataManager;
        /// <summary>
        /// Created lazily by the db property and reused for every query and save in this
        /// repository.
        /// </summary>
        private Entities _db;
        #region Operaciones ObjGlobal
        #region ExisteByObjGlobal(ObjGlobal obj)

        /*
         * Función que comprueba si existe un Activos_repartos dado un objeto que contiene su activo y su codigo_reparto.
         * param name="obj">Objeto que contiene los datos necesarios para realizar la operación.</param>
         * return> Devuelve un objeto con la operación y el estado de la misma.</return>
         */
        public ObjGlobal ExisteByObjGlobal(ObjGlobal obj)
        {
            ObjGlobal aux = new ObjGlobal();
            // The result is carried only in Estado. No entity is serialized into the response.
            aux.Estado = false;
            Activos_repartos nuevaEntidadActivos_repartos = obj.DeSerializa<Activos_repartos>();
            // The match is on the activo plus the distribution code, not on id.
            aux.Estado = ExisteByObjActivoCodigoReparto(nuevaEntidadActivos_repartos.fk_activo, nuevaEntidadActivos_repartos.fk_codigo_reparto);
            return aux;
        }

        /*
        * Función que comprueba si existe una Activos_repartos dado su activo y su codigo_reparto.
        * param name="activo">Activo del activo repartos a buscar.</param>
        *  param name="codigoReparto">Codigo_reparto del activo repartos a buscar.</param>
        * return> Devuelve un booleano que indica si existe o no el elemento.</return>
        */
        public bool ExisteByObjActivoCodigoReparto(string activo, short codigoReparto)
        {
            // FirstOrDefault reports true if at least one row has this pair, even if there are
            // several.
            Activos_repartos activos_repartos = db.Activos_repartos.FirstOrDefault(e => e.fk_activo == activo && e.fk_codigo_reparto == codigoReparto);
            return activos_repartos != null;
        }
        #endregion
        #endregion
        #region Constructor y Repository
        /*
        * Variables de Conexión con la Base de Datos
        */
        public VariablesServicio variablesConexion = new VariablesServicio();

        #region Activos_repartosRepository(ObjectContext context, VariablesServicio aux)

        /*
         * Constructor que utiliza como parámetro un context de la base de datos y unas variables de conexión de ser estas necesarias.
         * param name="context"> Variable con el context de la base de datos.</param>
         * param name="aux">Variables de Conexión con la Base de Datos. </param>
         */
        public Activos_repartosRepository(ObjectContext context, VariablesServicio aux) : base(context)
        {
            // Replaces the default VariablesServicio, so the lazily built context uses the
            // caller's connection string.
            variablesConexion = aux;
        }
        #endregion
        #region db
        /// <summary>
        /// Función encargada de coger los datos de acceso al contexto y crear el contexto de Activos_repartos
        /// </summary>
        public Entities db
        {
            get
            {
                // One context per repository instance. Assigning db swaps it, and later calls then
                // use the new one.
                if (_db != null)
                    return _db;
                else
                    return _db = new Entities(variablesConexion.CadenaConexio);
            }
            set
            {
                _db = value;
            }
        }
        #endregion
        #region dataManager
        /// <summary>
        /// Property que coge los datos de acceso para hacer el DataManager
        /// </summary>
        public DataManager dataManager
        {
            // Each read creates a new DataManager from variablesConexion.
            get { return _dataManager = new DataManager(variablesConexion); }
            set { _dataManager = value; }
        }
        #endregion
        #endregion
        #region Operaciones T4
        #region GetById(Guid id)
        /// <summary>
        /// Función que obtiene una Activos_repartos de la base de datos dada su id.
        /// </summary>
        /// <param name="id">id que se quiere buscar.</param>
        /// <returns>Devuelve la Activos_repartos de la base de datos.</returns>
        public Activos_repartos GetById(Guid id)
        {
            // This goes through the base class ObjectSet, not db. SingleOrDefault throws if the id
            // is duplicated.
            Activos_repartos entidad = ObjectSet.SingleOrDefault(e => e.id == id);
            return entidad;
        }
        #endregion
        #region Existe(Guid id)
        /// <summary>
        /// Función que comprueba si existe una Activos_repartos de la base de datos dada su id.
        /// </summary>
        /// <param name="id">id que se quiere buscar.</param>
        /// <returns>Devuelve si encuentra o no la Activos_repartos de la base de datos.</returns>
        public bool Existe(Guid id)
        {
            // Existence check by id only. A duplicated id makes SingleOrDefault throw instead of
            // returning true.
            Activos_repartos entidad = db.Activos_repartos.SingleOrDefault(e => e.id == id);
            return entidad != null;
        }
        #endregion

        #region Operaciones ObjGlobal
        #region ExisteByIdGlobal(ObjGlobal aux)

        /*
         * Función que comprueba si existe un ObjGlobal que contiene su id.
         * param name="aux">Objeto que contiene los datos necesarios para realizar la operación.</param>
         * return> Devuelve un booleano que indica si existe o no el elemento.</return>
         */
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            Activos_repartos obj = aux.DeSerializa<Activos_repartos>();
            return Existe(obj.id);
        }
        #endregion
        #region GetByIdGlobal(ObjGlobal obj)
        /*
                 * Función que obtiene una Activos_repartos dado un objeto que contiene su id.
                 * param name="obj">Objeto que contiene los datos necesarios para realizar la operación.</param>
                 * return> Devuelve un objeto con la Activos_repartos solicitada y el estado de la transacción.</return>
                 */
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal aux = new ObjGlobal();
            try
            {
                Activos_repartos Activos_repartos = obj.DeSerializa<Activos_repartos>();
                // Only the id of the deserialized payload is used. A missing row returns Estado at
                // its default with no payload.
                Activos_repartos entidad = db.Activos_repartos.FirstOrDefault(e => e.id == Activos_repartos.id);

                if (entidad != null)
                {
                    aux.Estado = true;
                    aux.Serializa<Activos_repartos>(entidad);
                    return aux;
                }
            }
            catch (Exception e)
            {
                aux.Estado = false;
                aux.Mensaje = e.Message;
                // The inner exception message, if any, is appended after a carriage return.
                aux.Mensaje += e.InnerException != null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : string.Empty;
                aux.AddException(e);
                return aux;
            }
            return aux;
        }
        #endregion
        #region Update(ObjGlobal aux)

        /*
         * Función que actualiza una Activos_repartos dado un objeto que contiene la información de la Activos_repartos a actualizar.
         * param name="aux">Objeto que contiene los datos necesarios para realizar la operación.</param>
         * return> Devuelve un objeto con el estado de la transacción.</return>
         */
        public override ObjGlobal Update(ObjGlobal aux)
        {
            Activos_repartos V_Activos_repartos = aux.DeSerializa<Activos_repartos>();
            // The entity state sent by the caller decides what ApplyChanges writes.
            return this.Update(V_Activos_repartos);
        }
        #endregion
        #region Update(Activos_repartos obj)

        /*
         * Función que actualiza una Activos_repartos en la base de datos.
         * param name="obj">Contiene la Activos_repartos que se ha de actualizar</param>
         * return> Devuelve un objeto con el estado de la transacción.</return>
         */
        public ObjGlobal Update(Activos_repartos obj)
        {
            ObjGlobal respuesta = new ObjGlobal();
            try
            {
                // ApplyChanges merges the entity's tracked changes into db, and SaveChanges writes
                // them. Both use the same lazily built context.
                db.Activos_repartos.ApplyChanges(obj);
                db.SaveChanges();
                respuesta.Estado = true;
                respuesta.Mensaje = "Actualizado correctamente";
                // The entity the caller sent is returned as the payload, not a fresh read from the
                // database.
                respuesta.Serializa<Activos_repartos>(obj);
                return respuesta;
            }
            catch (Exception e)
            {
                respuesta.Estado = false;
                respuesta.Mensaje = e.Message;
                // Here the inner message is appended without checking it for null.
                respuesta.Mensaje += (e.InnerException != null) ? "\r" + e.InnerException.Message : string.Empty;
                respuesta.AddException(e);
                // On failure the payload still carries the entity as sent, so the caller gets its
                // data back together with the error.
                respuesta.Serializa<Activos_repartos>(obj);
                return respuesta;
            }
        }
        #endregion
        #endregion
        #endregion
    }
}
