/*
 * Provides existence checks, lookup by Id and updates for Zonas_vinicolas_campanyas rows keyed by
 * a Guid Id, all exchanged through ObjGlobal envelopes; it has no search or paging methods.
 * Queries run on db, an Entities context built on first use from the connection string in
 * variablesConexion and reused afterwards. GetById is the exception: it reads the ObjectSet of the
 * context passed to the base class.
 */
using Globales;
using System;
using System.Data.Objects;
using System.Data.SqlClient;
using System.Linq;
using static log4net.Appender.RollingFileAppender;

namespace CalreNix 
{
    public class Zonas_vinicolas_campanyasRepository : Repository<Zonas_vinicolas_campanyas>
    {
        public DataManager _dataManager;
        Entities _db;
        /// <summary>
        /// The constructor always overwrites this default with the caller's settings.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();
        public Zonas_vinicolas_campanyasRepository(ObjectContext context, VariablesServicio aux)
                    : base(context)
        {
            variablesConexion = aux;
        }
        /// <summary>
        /// Created once on first read and then cached, so lookups and saves share one context and
        /// its tracked entities.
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
            set { _db = value; }
        }
        /// <summary>
        /// Every read creates a new DataManager, so any value set through the setter is replaced on
        /// the next read.
        /// </summary>
        public DataManager dataManager
        {
            get
            {
                return _dataManager = new DataManager(variablesConexion);
            }
            set { _dataManager = value; }
        }
        #region metodos propios
        /// <summary>
        /// Reads through the base class's context. It returns null when no row matches and throws
        /// if more than one row has the Id.
        /// </summary>
        public Zonas_vinicolas_campanyas GetById(Guid Id)
        {
            return this.ObjectSet.SingleOrDefault(e => e.Id == Id);
        }
        /// <summary>
        /// True only when exactly one row in db has the Id.
        /// </summary>
        public bool Existe(Guid Id)
        {
            return db.Zonas_vinicolas_campanyas.SingleOrDefault(e => e.Id == Id) != null;
        }
        #endregion
        #region metodos generados

        /// <summary>
        /// Deserializes the whole object but uses only its Id.
        /// </summary>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            Zonas_vinicolas_campanyas obj = aux.DeSerializa<Zonas_vinicolas_campanyas>();
            return Existe(obj.Id);
        }
                
        /// <summary>
        /// If no row matches, nothing is serialized and Estado is left at ObjGlobal's default;
        /// errors set it to false with the messages.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal retorno = new ObjGlobal();
            try
            {
                Zonas_vinicolas_campanyas modelo = obj.DeSerializa<Zonas_vinicolas_campanyas>();
                Zonas_vinicolas_campanyas Zonas_vinicolas_campanyas = db.Zonas_vinicolas_campanyas.FirstOrDefault(e => e.Id == modelo.Id);
                if (Zonas_vinicolas_campanyas != null)
                {
                    retorno.Estado = true;
                    retorno.Serializa(Zonas_vinicolas_campanyas);
                    return retorno;
                }
            }
            catch (Exception ex)
            {
                retorno.Estado = false;
                retorno.Mensaje = ex.Message;
                retorno.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                retorno.AddException(ex);
                return retorno;
            }
            return retorno;
        }
                
        public override ObjGlobal Update(ObjGlobal aux)
        {
            Zonas_vinicolas_campanyas obj = aux.DeSerializa<Zonas_vinicolas_campanyas>();
            return Update(obj);
        }
        public ObjGlobal Update(Zonas_vinicolas_campanyas obj)
        {
            ObjGlobal retorno = new ObjGlobal();
            try
            {
                // ApplyChanges applies the change state carried by obj to db, and SaveChanges
                // persists it. On an exception, obj is serialized back with the error messages.
                db.Zonas_vinicolas_campanyas.ApplyChanges(obj);
                db.SaveChanges();
                retorno.Estado = true;
                retorno.Mensaje = "Actualizado correctamente";
                retorno.Serializa(obj);
                return retorno;
            }
            catch (Exception ex)
            {
                retorno.Estado = false;
                retorno.Mensaje = ex.Message;
				retorno.Mensaje += ex.InnerException != null ? "\r" + ex.InnerException.Message : string.Empty;
                retorno.AddException(ex);
                retorno.Serializa(obj);
                return retorno;
            }
        }
               
        #endregion
    }
}
