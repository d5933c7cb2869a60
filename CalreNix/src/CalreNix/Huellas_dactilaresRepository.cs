/*
 * Gives access to Huellas_dactilares rows through the generic Repository base, with lookups that
 * return an entity or a boolean, plus ObjGlobal-based variants for callers that exchange
 * serialized objects. Reads go through a lazily created Entities context built from
 * variablesConexion, except GetById, which uses the base class's ObjectSet. Update takes an
 * ObjGlobal, deserializes it and hands the entity to a typed overload that applies its changes to
 * db and saves them, reporting success or failure in a new ObjGlobal.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq.Expressions;
using Globales;

namespace CalreNix
{
    public class Huellas_dactilaresRepository : Repository<Huellas_dactilares>
    {
        public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();
        /// <summary>
        /// Constructor
        /// </summary>
        public Huellas_dactilaresRepository(ObjectContext context, Globales.VariablesServicio aux) : base(context)
        {
            variablesConexion = aux;
        }
        public DataManager _dataManager;
        private Entities _db;
        // Propiedad de acceso al dbcontext
        public Entities db
        {
            get
            {
                if (_db != null)
                    return _db;
                return _db = new Entities(variablesConexion.CadenaConexio);
            }
            set { _db = value; }
        }
        public DataManager dataManager
        {
            get { return _dataManager = new DataManager(variablesConexion); }
            set { _dataManager = value; }
        }
        // MÉTODOS particulares para Huellas_dactilares

        /********************************************************************************************
        * En la clase "Repository.cs" están implementados los métodos y funciones existentes para
        * el acceso a base de datos de tablas genéricas y con las operaciones comunes como Insert,
        * Delete,Update, SelectAll, GetById, etc.
        * **************************************************************************************/

        /// <summary>
        /// A partir del ID de una tabla nos devuelve un registor
        /// </summary>
        public Huellas_dactilares GetById(System.Guid Id)
        {
            // Queries through the base ObjectSet rather than db; null when absent, exception when
            // the Id is duplicated.
            return ObjectSet.SingleOrDefault(e => e.Id == Id);
        }

        /// <summary>
        /// Comprueba si ya existe en la base de datos
        /// </summary>
        public bool Existe(System.Guid Id)
        {
            // False on no match; SingleOrDefault throws if more than one row has the Id.
            return db.Huellas_dactilares.SingleOrDefault(e => e.Id == Id) != null;
        }

        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            var obj = aux.DeSerializa<Huellas_dactilares>();
            return Existe(obj.Id);
        }

        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal oAux = new ObjGlobal();
            try
            {
                //Sacamos los datos
                var objDecode = obj.DeSerializa<Huellas_dactilares>();
                // FirstOrDefault tolerates duplicate Ids; a miss falls through to the final return
                // with no serialized data.
                var data = db.Huellas_dactilares.FirstOrDefault(e => e.Id == objDecode.Id);
                if (data != null)
                {
                    oAux.Estado = true;
                    oAux.Serializa(data);
                    return oAux;
                }
            }
            catch (Exception e)
            {
                oAux.Estado = false;
                oAux.Mensaje = e.Message;
                oAux.Mensaje += e.InnerException != null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : string.Empty;
                oAux.AddException(e);
                return oAux;
            }
            return oAux;
        }

        /// <summary>
        /// Deserializes the envelope and delegates; errors from DeSerializa are thrown, not wrapped
        /// in an ObjGlobal.
        /// </summary>
        public override ObjGlobal Update(ObjGlobal aux)
        {
            var obj = aux.DeSerializa<Huellas_dactilares>();
            return Update(obj);
        }

        public ObjGlobal Update(Huellas_dactilares obj)
        {
            ObjGlobal oAux = new ObjGlobal();
            try
            {
                // ApplyChanges attaches obj's tracked state to db before SaveChanges writes it, so
                // both calls must stay in this order on the same context.
                db.Huellas_dactilares.ApplyChanges(obj);
                db.SaveChanges();
                oAux.Estado = true;
                oAux.Mensaje = "Actualizado correctamente";
                // The saved entity is returned serialized so the caller sees its state after the
                // update.
                oAux.Serializa(obj);
                return oAux;
            }
            catch (Exception e)
            {
                oAux.Estado = false;
                oAux.Mensaje = e.Message;
                // Mensaje already holds e.Message, so the text repeats it: message 'X' with inner
                // 'Y' ends as 'XX\rY', and without an inner exception as 'XX'.
                oAux.Mensaje += e.InnerException != null ? e.Message + "\r" + e.InnerException.Message : e.Message;
                oAux.AddException(e);
                // The submitted entity is serialized even on failure, so the caller gets back what
                // it sent.
                oAux.Serializa(obj);
                return oAux;
            }
        }
    }
}
