using BelteFen;
using CalreNix;
using Globales;
using System;
using System.Data.Objects;
using System.Linq;

namespace CalreNix
{
    /// <summary>
    /// Repository for Actualizacion_tarifas_articulo with a Guid key. GetById reads through the
    /// base ObjectSet built from the constructor's context. Every other member reads through db, a
    /// separate context created from variablesConexion.
    /// </summary>
    public class Actualizacion_tarifas_articuloRepository : Repository<Actualizacion_tarifas_articulo>
    {
        public DataManager _dataManager = null;

        private Entities _db = null;

        public VariablesServicio variablesConexion = new VariablesServicio();


        public Actualizacion_tarifas_articuloRepository(ObjectContext context, VariablesServicio aux) : base(context)
        {
            variablesConexion = aux;
        }
        #region Core

        /// <summary>
        /// Permite obtener el objeto de conexión con la base de datos EF
        /// </summary>
        public Entities db
        {
            get
            {
                if (this._db != null)
                {
                    return this._db;
                }
                // The context is created once on the first read and reused. The setter can replace
                // it, and null makes the next read build a new one.
                return this._db = new Entities(variablesConexion.CadenaConexio);
            }
            set
            {
                this._db = value;
            }
        }

        public DataManager dataManager
        {
            get
            {
                // Every read builds a new DataManager, so a value assigned through the setter does
                // not survive the next read.
                return this._dataManager = new DataManager(variablesConexion);
            }
            set
            {
                this._dataManager = value;
            }
        }
        #endregion

        #region procedimientos y funciones auxiliares específicos de este repositorio

        /// <summary>
        /// Devuelve el objeto del tipo Actualizacion_tarifas_articulo según su llave primaria
        /// </summary>
        /// <param name="Id">Id de tipo Guid</param>
        /// <returns>objeto del tipo Actualizacion_tarifas_articulo</returns>
        public Actualizacion_tarifas_articulo GetById(Guid Id)
        {
            // This returns null when no row matches and throws if several rows share the Id.
            return ObjectSet.SingleOrDefault(e => e.Id == Id);
        }
        /// <summary>
        /// Devuelve "true" si la key concreta existe en la base de datos
        /// </summary>
        /// <returns>bool</returns>
        public bool Existe(Guid Id)
        {
            // This reads db, so entities added through the base Add and not yet saved are not
            // seen.
            return db.Actualizacion_tarifas_articulo.SingleOrDefault(e => e.Id == Id) != null;
        }

        /// <summary>
        /// Devuelve "true" si la key concreta existe en la base de datos
        /// </summary>
        /// <param name="aux">ObjGlobal con la Actualizacion_tarifas_articulo serializado</param>
        /// <returns>bool</returns>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            Actualizacion_tarifas_articulo Actualizacion_tarifas_articulo = aux.DeSerializa<Actualizacion_tarifas_articulo>();
            return Existe(Actualizacion_tarifas_articulo.Id);
        }
        /// <summary>
        /// Devuelve la Actualizacion_tarifas_articulo según el Id del objeto serializado en el ObjGlobal
        /// </summary>
        /// <param name="obj">Actualizacion_tarifas_articulo serializada en "obj" </param>
        /// <returns> Objeto del tipo ObjGlobal con el Actualizacion_tarifas_articulo devuelto serializado en "obj", en caso de error en "Mensaje" , "Estado True/False"  </returns>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            // When the row is not found, the result comes back with Estado never set and nothing
            // serialized. Failures, including deserialization, set Estado false.
            ObjGlobal global = new ObjGlobal();
            try
            {

                //Buscamos el objeto
                Actualizacion_tarifas_articulo Actualizacion_tarifas_articulo = obj.DeSerializa<Actualizacion_tarifas_articulo>();
                var datoOriginal = db.Actualizacion_tarifas_articulo.FirstOrDefault(e => e.Id == Actualizacion_tarifas_articulo.Id);
                if (datoOriginal != null)
                {
                    global.Estado = true;
                    global.Serializa(datoOriginal);

                    return global;
                }
            }
            catch (Exception e)
            {

                    global.Estado = false;
                global.Mensaje = e.Message;
                global.Mensaje += e.InnerException != null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : String.Empty;
                global.AddException(e);
                return global;
            }
            return global;
        }


        /// <summary>
        /// Actualiza la Actualizacion_tarifas_articulo con el ObjGlobal serializado 
        /// </summary>
        /// <param name="aux">Actualizacion_tarifas_articulo serializada en "obj" </param>
        /// <returns> Objeto del tipo ObjGlobal con el Actualizacion_tarifas_articulo devuelto serializado en "obj", en caso de error en "Mensaje" , "Estado True/False"  </returns>
        public override ObjGlobal Update(ObjGlobal aux)
        {
            //Buscamos el objeto a actualizar
            Actualizacion_tarifas_articulo Actualizacion_tarifas_articulo = aux.DeSerializa<Actualizacion_tarifas_articulo>();
            // Deserialization errors here are thrown to the caller, not returned in an ObjGlobal.
            return Update(Actualizacion_tarifas_articulo);
        }

        /// <summary>
        /// Actualiza la Actualizacion_tarifas_articulo  según el objeto del tipo Actualizacion_tarifas_articulo serializado 
        /// </summary>
        /// <param name="obj">Actualizacion_tarifas_articulo serializado en "obj" </param>
        /// <returns> Objeto del tipo ObjGlobal con el Actualizacion_tarifas_articulo devuelto serializado en "obj", en caso de error en "Mensaje" , "Estado True/False"  </returns>
        public ObjGlobal Update(Actualizacion_tarifas_articulo obj)
        {
            ObjGlobal aux = new ObjGlobal();
            try
            {
                // The kind of change is taken from the entity's tracking state. Only SaveChanges
                // writes it.
                db.Actualizacion_tarifas_articulo.ApplyChanges(obj);



                db.SaveChanges();
                aux.Estado = true;
                aux.Mensaje = "Actualizado correctamente";
                aux.Serializa(obj);
                return aux;
            }
            catch (Exception e)
            {
                aux.Estado = false;
                aux.Mensaje = e.Message;
                aux.Mensaje += e.InnerException != null ? (e.Message + "\r" + e.InnerException.Message) : e.Message;
                aux.AddException(e);
                // obj is serialized back even on failure.
                aux.Serializa(obj);
                return aux;
            }

        }
        #endregion
    }
}
