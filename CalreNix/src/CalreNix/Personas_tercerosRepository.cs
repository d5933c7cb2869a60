using Globales;
using System;
using System.Collections.Generic;
using System.Data.Entity.Infrastructure;
using System.Linq;

namespace CalreNix
{
    /// <summary>
    /// Repository for Personas_terceros, following the same pattern as the other repositories: lazy
    /// db context, base ObjectSet for GetById, and errors returned inside ObjGlobal.
    /// </summary>
    public class Personas_tercerosRepository : Repository<Personas_terceros>
    {
        /// <summary>
        /// Propiedades del repositorio
        /// </summary>
        #region Propiedades
        public DataManager _dataManager;

        public VariablesServicio variablesConexion = new VariablesServicio();

        /// <summary>
        /// Creamos un Entity con el de la interficie para poder hacer updates y busquedas. Al no pararle lo que lee del XML como parametro y tras hacer un cambio, si el contexto es el mismo que el usado en la consulta el cambio no se apreciaría.
        /// </summary>
        private Entities _db;

        /// <summary>
        /// Exact match on Fk_persona, with Persona1 loaded for each row. Returns an empty list when
        /// nothing matches.
        /// </summary>
        public List<Personas_terceros> getByCodigoPersonaPrincipal(string codigoPersonaPrincipal)
        {
            return db.Personas_terceros.Include("Persona1").Where(x=>x.Fk_persona==codigoPersonaPrincipal).ToList();
        }

        /// <summary>
        /// Created on first read and reused afterwards, so entities loaded earlier stay attached.
        /// </summary>
        public Entities db
        {
            get
            {
                if (_db == null)
                {
                    return _db = new Entities(variablesConexion.CadenaConexio);
                }
                else
                {
                    return _db;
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
                return _dataManager = new DataManager(variablesConexion);
            }
            set
            {
                _dataManager = value;
            }
        }
        #endregion
        /// <summary>
        /// Constructores del repositorio
        /// </summary>
        #region Constructores
        public Personas_tercerosRepository(System.Data.Objects.ObjectContext context, VariablesServicio aux) : base(context)
        {
            // Must be set before db is first read, because the connection string is taken at that
            // moment.
            variablesConexion = aux;
        }
        #endregion

        /// <summary>
        /// Métodos del repositorio
        /// </summary>
        #region Metodos
        public Personas_terceros GetById(Guid Id)
        {
            // Uses the constructor's context, not db. It throws if more than one row has this Id.
            return ObjectSet.SingleOrDefault(e => e.Id == Id);
        }

        public bool Existe(Guid Id)
        {
            return db.Personas_terceros.SingleOrDefault(e => e.Id == Id) != null;
        }

        #region Acciones genericas ObjPortabilidad
        /// <summary>
        /// Retorna si existe un Personas_terceros por ID
        /// </summary>
        /// <param name="aux">ObjGlobal que contiene el Personas_terceros a buscar</param>
        /// <returns>bool true si existe false si no existe</returns>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            Personas_terceros entidad = aux.DeSerializa<Personas_terceros>();
            return Existe(entidad.Id);
        }

        /// <summary>
        /// Retorna un Personas_terceros por ID
        /// </summary>
        /// <param name="obj">ObjGlobal que contiene el codigo del entity que se quiere recuperar</param>
        /// <returns>ObjGlobal que contiene un Personas_terceros</returns>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal respuesta = new ObjGlobal();
            try
            {
                Personas_terceros obj_ = obj.DeSerializa<Personas_terceros>();
                // When no row matches, the response is returned without Estado set to true and
                // without a serialized entity.
                Personas_terceros aux = db.Personas_terceros.FirstOrDefault(e => e.Id == obj_.Id);
                if (aux != null)
                {
                    respuesta.Estado = true;
                    respuesta.Serializa<Personas_terceros>(aux);
                    return respuesta;
                }
            }
            catch (Exception e)
            {
                respuesta.Estado = false;
                respuesta.Mensaje = e.Message;
                respuesta.Mensaje += (e.InnerException != null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : string.Empty);
                respuesta.AddException(e);
                return respuesta;
            }
            return respuesta;
        }

        /// <summary>
        /// Actualiza el Personas_terceros
        /// </summary>
        /// <param name="aux">ObjGlobal que contiene un Personas_terceros</param>
        /// <returns>ObjGlobal que contiene un Personas_terceros</returns>
        public override ObjGlobal Update(ObjGlobal aux)
        {
            Personas_terceros obj = aux.DeSerializa<Personas_terceros>();
            return Update(obj);
        }

        /// <summary>
        /// Actualiza el Personas_terceros y captura la excepción
        /// </summary>
        /// <param name="obj">Personas_terceros</param>
        /// <returns>ObjGlobal que contiene un Personas_terceros</returns>
        public ObjGlobal Update(Personas_terceros obj)
        {
            ObjGlobal respuesta = new ObjGlobal();
            try
            {
                // ApplyChanges writes according to the tracking state carried by obj. Errors are
                // reported in the response.
                db.Personas_terceros.ApplyChanges(obj);
                db.SaveChanges();
                respuesta.Estado = true;
                respuesta.Mensaje = "Actualizado correctamente";
                respuesta.Serializa<Personas_terceros>(obj);
                return respuesta;
            }
            catch (Exception e)
            {
                respuesta.Estado = false;
                respuesta.Mensaje = e.Message;
                respuesta.Mensaje += (e.InnerException != null ? e.Message + "\r" + e.InnerException.Message : e.Message);
                respuesta.AddException(e);
                // The submitted entity is sent back even on failure.
                respuesta.Serializa<Personas_terceros>(obj);
                return respuesta;
            }
        }

        #endregion
        #endregion
    }
}
