/*
 * Looks up Liquidaciones_parametros rows by their Guid Id, both through plain calls and through
 * ObjGlobal wrappers. GetById reads through the base class's ObjectSet, bound to the constructor's
 * context. Existe and the ...Global methods query db, which is created on first use from the
 * connection string in variablesConexion. The wrapper methods deserialize the request and use only
 * its Id.
 */
using System;
using System.Linq;
using System.Data.Objects;
using System.Linq.Expressions;
using Globales;

namespace CalreNix
{
public  class Liquidaciones_parametrosRepository: Repository<Liquidaciones_parametros>
    {
    
    public DataManager _dataManager;
        
    private Entities _db;
    
    public VariablesServicio variablesConexion = new VariablesServicio();
    
    
    /// <summary>
    /// The context goes to the base class; aux supplies the connection string for db.
    /// </summary>
    public Liquidaciones_parametrosRepository(ObjectContext context,VariablesServicio aux ):base(context)
        {
            variablesConexion=aux;
        
        }
    
    /// <summary>
    /// Created on first read and reused afterwards.
    /// </summary>
    public Entities db
        {
        get
            {
                if (_db != null)
                    return _db;
                _db = new Entities(variablesConexion.CadenaConexio);
                return _db;
            }
            set { _db = value; }
        }

     /// <summary>
     /// Every read builds a new DataManager.
     /// </summary>
     public DataManager dataManager
        {
            get
            {
                _dataManager = new DataManager(variablesConexion);
                return _dataManager;
            }
            set { _dataManager = value; }
        }
    #region metodos

    /// <summary>
    /// Returns null when no row matches and throws when more than one row has the Id.
    /// </summary>
    public Liquidaciones_parametros GetById(Guid Id)
        {
            return ObjectSet.SingleOrDefault(e => e.Id == Id);
        }

    public bool Existe(Guid Id)
        {
            // True only when exactly one row has the Id.
            return db.Liquidaciones_parametros.SingleOrDefault(e => e.Id == Id) != null;
        }
    #endregion
    
    #region metodoGlobal
    public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            Liquidaciones_parametros _obj = aux.DeSerializa<Liquidaciones_parametros>();
            return Existe(_obj.Id);
        }

         
     

    /// <summary>
    /// Found: Estado true with the row serialized as payload. Not found: a wrapper with neither
    /// set. Exception: Estado false, with the message and any inner message joined by a carriage
    /// return.
    /// </summary>
    public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal objRetonar = new ObjGlobal();
            try
                {
                    Liquidaciones_parametros _objParam = obj.DeSerializa<Liquidaciones_parametros>();
                    var result = db.Liquidaciones_parametros.FirstOrDefault(e => e.Id == _objParam.Id);
                    {
                         if (result!= null)
                         {
                             objRetonar.Estado = true;
                             objRetonar.Serializa(result);
                             return objRetonar;
                         }
                    }

                    
                }
             catch (Exception ex)
                {
                    objRetonar.Estado = false;
                    objRetonar.Mensaje = ex.Message;
                    objRetonar.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? ("\r" + ex.InnerException.Message) : String.Empty;
                    objRetonar.AddException(ex);
                    return objRetonar;
                }
            return objRetonar;
        }
     
    #endregion
    }
}
