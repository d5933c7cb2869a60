/*
 * Looks up Liquidaciones_lineas rows by their two-part key, Fk_liquidacion plus Linea, both
 * through plain calls and through ObjGlobal wrappers. GetById reads through the base class's
 * ObjectSet, bound to the constructor's context. Existe and the ...Global methods query db, which
 * is built on first use from variablesConexion. The wrapper methods deserialize the request and
 * use only the two key properties.
 */
using System;
using System.Linq;
using System.Data.Objects;
using System.Linq.Expressions;
using Globales;

namespace CalreNix
{
public  class Liquidaciones_lineasRepository: Repository<Liquidaciones_lineas>
    {
    
    public DataManager _dataManager;
        
    private Entities _db;
    
    public VariablesServicio variablesConexion = new VariablesServicio();
    
    
    /// <summary>
    /// The context goes to the base class; aux supplies the connection string for db.
    /// </summary>
    public Liquidaciones_lineasRepository(ObjectContext context,VariablesServicio aux ):base(context)
        {
            variablesConexion=aux;
        
        }
    
    /// <summary>
    /// Created on first read and then reused.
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
     /// A new DataManager is built on every read.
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
    /// Both parts must match, since a Linea value alone does not identify a row. SingleOrDefault
    /// returns null on no match and throws on several.
    /// </summary>
    public Liquidaciones_lineas GetById(Int64 Fk_liquidacion, Int32 Linea)
        {
            return ObjectSet.SingleOrDefault(e => e.Fk_liquidacion == Fk_liquidacion && e.Linea == Linea);
        }

    public bool Existe(Int64 Fk_liquidacion, Int32 Linea)
        {
            // True only when exactly one row has this pair.
            return db.Liquidaciones_lineas.SingleOrDefault(e => e.Fk_liquidacion == Fk_liquidacion && e.Linea == Linea) != null;
        }
    #endregion
    
    #region metodoGlobal
    public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            Liquidaciones_lineas _obj = aux.DeSerializa<Liquidaciones_lineas>();
            // Passes both key parts from the deserialized object.
            return Existe(_obj.Fk_liquidacion,_obj.Linea);
        }

         
     

    /// <summary>
    /// Found: Estado true with the row as payload. Not found: a wrapper with neither set.
    /// Exception: Estado false, with the messages and the exception attached.
    /// </summary>
    public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal objRetonar = new ObjGlobal();
            try
                {
                    Liquidaciones_lineas _objParam = obj.DeSerializa<Liquidaciones_lineas>();
                    var result = db.Liquidaciones_lineas.FirstOrDefault(e => e.Fk_liquidacion == _objParam.Fk_liquidacion && e.Linea == _objParam.Linea);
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
