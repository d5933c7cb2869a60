using BelteFen;
using CalreNix;
using Globales;
using System;
using System.Data.Objects;
using System.Linq;

namespace CalreNix
{
    /// <summary>
    /// Repository for Alb_compra_impuestos with a Guid key. GetById uses the base ObjectSet from
    /// the constructor's context. Existe and GetByIdGlobal use db, a separate context built from
    /// variablesConexion.
    /// </summary>
    public class Alb_compra_impuestosRepository : Repository<Alb_compra_impuestos>
    {
        public DataManager _dataManager = null;

        private Entities _db = null;

        public VariablesServicio variablesConexion = new VariablesServicio();

        public Alb_compra_impuestosRepository(ObjectContext context, VariablesServicio aux) : base(context)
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
                // The context is created on the first read and kept until the setter replaces it.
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
                // Every read returns a new DataManager, and setter values are overwritten.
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
        /// Devuelve el objeto del tipo Alb_compra_impuestos según su llave primaria
        /// </summary>
        /// <param name="Id">Id de tipo Guid</param>
        /// <returns>objeto del tipo Alb_compra_impuestos</returns>
        public Alb_compra_impuestos GetById(Guid Id)
        {
            // This returns null on no match and throws on more than one.
            return ObjectSet.SingleOrDefault(e => e.Id == Id);
        }
        /// <summary>
        /// Devuelve "true" si la key concreta existe en la base de datos
        /// </summary>
        /// <returns>bool</returns>
        public bool Existe(Guid Id)
        {
            // Unsaved additions made through the base Add are not visible to this query on db.
            return db.Alb_compra_impuestos.SingleOrDefault(e => e.Id == Id) != null;
        }

        /// <summary>
        /// Devuelve "true" si la key concreta existe en la base de datos
        /// </summary>
        /// <param name="aux">ObjGlobal con la Alb_compra_impuestos serializado</param>
        /// <returns>bool</returns>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            Alb_compra_impuestos Alb_compra_impuestos = aux.DeSerializa<Alb_compra_impuestos>();
            return Existe(Alb_compra_impuestos.Id);
        }
        /// <summary>
        /// Devuelve la Alb_compra_impuestos según el Id del objeto serializado en el ObjGlobal
        /// </summary>
        /// <param name="obj">Alb_compra_impuestos serializada en "obj" </param>
        /// <returns> Objeto del tipo ObjGlobal con el Alb_compra_impuestos devuelto serializado en "obj", en caso de error en "Mensaje" , "Estado True/False"  </returns>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            // When there is no match, Estado is never set and nothing is serialized. Any
            // exception, including deserialization, gives Estado false and the message.
            ObjGlobal global = new ObjGlobal();
            try
            {

                //Buscamos el objeto
                Alb_compra_impuestos Alb_compra_impuestos = obj.DeSerializa<Alb_compra_impuestos>();
                var datoOriginal = db.Alb_compra_impuestos.FirstOrDefault(e => e.Id == Alb_compra_impuestos.Id);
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
        #endregion
    }
}
