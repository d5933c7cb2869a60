/*
 * Gives key lookups, searchable paging and updates for Irpf_externos rows on top of the generic
 * Repository base. Existe, the paging methods, GetByIdGlobal and Update query the db context,
 * which is built lazily from the connection string in variablesConexion. GetById instead reads
 * through the base class's ObjectSet, which is bound to the context passed to the constructor.
 * GetWPages and GetWPag build the same Entity SQL filter from a free-text term and an extra
 * condition, so a caller can count the pages first and then fetch any page index below that count.
 * The ...Global methods take and return ObjGlobal wrappers, unpacking requests with DeSerializa
 * and packing results with Serializa.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Linq.Expressions;
using Globales;

namespace CalreNix
{
public  class Irpf_externosRepository: Repository<Irpf_externos>
    {
    
    /// <summary>
    /// Reassigned on every read of dataManager, so it holds only the most recently built instance.
    /// </summary>
    public DataManager _dataManager;
        
    /// <summary>
    /// Backing field for db; it stays null until db is first read or explicitly set.
    /// </summary>
    private Entities _db;
    
    public VariablesServicio variablesConexion = new VariablesServicio();
    
    
    /// <summary>
    /// The context goes to the base class, which exposes it as ObjectSet; aux replaces the default
    /// VariablesServicio, so db connects with the caller's connection string.
    /// </summary>
    public Irpf_externosRepository(ObjectContext context,VariablesServicio aux ):base(context)
        {
            variablesConexion=aux;
        
        }
    
    /// <summary>
    /// Created on first read and reused afterwards, so every query in this instance shares one
    /// context and its tracked entities; the setter swaps in another context.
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
     /// Each read builds a new DataManager from variablesConexion, so a value assigned through the
     /// setter is replaced by the next get.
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
    /// SingleOrDefault returns null when no row has this Id and throws when more than one does.
    /// </summary>
    public Irpf_externos GetById(Guid Id)
        {
            return ObjectSet.SingleOrDefault(e => e.Id == Id);
        }

    /// <summary>
    /// The row is loaded only to test it for null, so true means exactly one row has this Id.
    /// </summary>
    public bool Existe(Guid Id)
        {
            return db.Irpf_externos.SingleOrDefault(e => e.Id == Id) != null;
        }
    #endregion
    
    #region metodoGlobal

    /// <summary>
    /// Returns how many pages of VariablesGlobales.TAMAÑO_PAG rows match the filter, rounding up.
    /// With a page size of 20, 45 rows give 45 / 20 = 2 with remainder 5, so 3 pages; 40 rows give
    /// 2 pages, and 0 rows give 0.
    /// </summary>
    public override int GetWPages(string sqlWhere, string sqlAnd)
    {
        string sqlWhereLocal = "";
    try
    {
        ObjectParameter[] parametros = new ObjectParameter[0];
        // A non-blank term becomes a single parameter wrapped in %, so LIKE matches it anywhere in
        // each column, and the term is never pasted into the query text.
        if (!String.IsNullOrWhiteSpace(sqlWhere))
            {
            parametros = new ObjectParameter[] { new ObjectParameter("busqueda", "%" + sqlWhere + "%") };
            // sqlAnd is appended after "it.", so it must begin with a property of the entity. For
            // example, "Fk_seccion = 3" plus a term gives "(it.Fk_seccion = 3 AND ( ...search...
            // ))": the condition must hold and any one search column must match.
            if (!String.IsNullOrWhiteSpace(sqlAnd))
                sqlWhereLocal += "(it." + sqlAnd + " AND (";
            // Non-text columns are cast to System.String so that the same LIKE pattern can test
            // them; in Entity SQL, || joins the tests as OR.
            sqlWhereLocal += "  CAST( it.Id AS System.String) LIKE @busqueda" ;
            sqlWhereLocal += "  ||  it.Fk_persona LIKE @busqueda" ;
            sqlWhereLocal += "  ||  CAST( it.Fk_seccion AS System.String) LIKE @busqueda" ;
            sqlWhereLocal += "  ||  CAST( it.Fk_campaña AS System.String) LIKE @busqueda" ;
            sqlWhereLocal += "  ||  it.Serie LIKE @busqueda" ;
            sqlWhereLocal += "  ||  it.M190_clave LIKE @busqueda" ;
            sqlWhereLocal += "  ||  it.M190_subclave LIKE @busqueda" ;
            sqlWhereLocal += "  ||  it.Observaciones LIKE @busqueda" ;
            sqlWhereLocal += "  ||  CAST( it.Numero AS System.String) LIKE @busqueda" ;
            // Closes the two parentheses only when the sqlAnd branch above opened them.
            if (!String.IsNullOrWhiteSpace(sqlAnd))
                sqlWhereLocal += "))";
            }
        else if (!String.IsNullOrWhiteSpace(sqlAnd))
            sqlWhereLocal += "(it." + sqlAnd + ")";
        else
            sqlWhereLocal="1=1";
            // "it" is the row alias in the Entity SQL text, and Count runs in the database. When
            // both arguments are blank, the filter is 1=1 and every row is counted.
            var registrosT = db.Irpf_externos.Where(sqlWhereLocal, parametros).Count();

            return registrosT % VariablesGlobales.TAMAÑO_PAG == 0 ? registrosT / VariablesGlobales.TAMAÑO_PAG : registrosT / VariablesGlobales.TAMAÑO_PAG + 1;
    }
    catch(Exception ex)
    {
    throw ex;
    }
    }

    /// <summary>
    /// Returns page nPag, counting from 0, of the rows matching the same filter that GetWPages
    /// builds. The two filter blocks must stay identical, or the page count and the pages disagree.
    /// </summary>
    public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
    {
        string sqlWhereLocal = "";
    try
    {
        ObjectParameter[] parametros = new ObjectParameter[0];
        if (!String.IsNullOrWhiteSpace(sqlWhere))
            {
            parametros = new ObjectParameter[] { new ObjectParameter("busqueda", "%" + sqlWhere + "%") };
            if (!String.IsNullOrWhiteSpace(sqlAnd))
                sqlWhereLocal += "(it." + sqlAnd + " AND (";
            sqlWhereLocal += "  CAST( it.Id AS System.String) LIKE @busqueda" ;
            sqlWhereLocal += "  ||  it.Fk_persona LIKE @busqueda" ;
            sqlWhereLocal += "  ||  CAST( it.Fk_seccion AS System.String) LIKE @busqueda" ;
            sqlWhereLocal += "  ||  CAST( it.Fk_campaña AS System.String) LIKE @busqueda" ;
            sqlWhereLocal += "  ||  it.Serie LIKE @busqueda" ;
            sqlWhereLocal += "  ||  it.M190_clave LIKE @busqueda" ;
            sqlWhereLocal += "  ||  it.M190_subclave LIKE @busqueda" ;
            sqlWhereLocal += "  ||  it.Observaciones LIKE @busqueda" ;
            sqlWhereLocal += "  ||  CAST( it.Numero AS System.String) LIKE @busqueda" ;
            if (!String.IsNullOrWhiteSpace(sqlAnd))
                sqlWhereLocal += "))";
            }
        else if (!String.IsNullOrWhiteSpace(sqlAnd))
            sqlWhereLocal += "(it." + sqlAnd + ")";
        else
            sqlWhereLocal="1=1";
            // Ordering by Id gives the pages a fixed sequence, and Entity Framework needs sorted
            // input before Skip. Page 2 skips 2 * TAMAÑO_PAG rows; Take returns a short last page
            // and nothing past the end.
            var result =
                db.Irpf_externos.Where(sqlWhereLocal, parametros)
                .OrderBy("it.Id")
                .Skip(VariablesGlobales.TAMAÑO_PAG* nPag).Take(VariablesGlobales.TAMAÑO_PAG) ;
            ObjGlobal objRetonar =new ObjGlobal();
            // ToList runs the query, and the list becomes the wrapper's payload; Estado is left
            // unset.
            objRetonar.Serializa<List<Irpf_externos>>(result.ToList());
            return objRetonar;
    }
    catch(Exception ex)
    {
    throw ex;
    }
    }

    /// <summary>
    /// Only the Id of the deserialized object is used.
    /// </summary>
    public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            Irpf_externos _obj = aux.DeSerializa<Irpf_externos>();
            return Existe(_obj.Id);
        }

         
     

    /// <summary>
    /// A match sets Estado true with the entity as payload. No match returns a fresh wrapper with
    /// neither set, and an exception sets Estado false with the messages attached.
    /// </summary>
    public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal objRetonar = new ObjGlobal();
            try
                {
                    Irpf_externos _objParam = obj.DeSerializa<Irpf_externos>();
                    var result = db.Irpf_externos.FirstOrDefault(e => e.Id == _objParam.Id);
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
                    // Adds the inner exception's message after a carriage return, when there is
                    // one, so the underlying database error reaches the caller too.
                    objRetonar.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? ("\r" + ex.InnerException.Message) : String.Empty;
                    objRetonar.AddException(ex);
                    return objRetonar;
                }
            return objRetonar;
        }
     /// <summary>
     /// Unpacks the entity from the wrapper and hands it to the typed overload.
     /// </summary>
     public override ObjGlobal Update(ObjGlobal aux)
        {
            Irpf_externos objAux = aux.DeSerializa<Irpf_externos>();
            return Update(objAux);

        }


    /// <summary>
    /// ApplyChanges passes the object's changes to the db context, and SaveChanges writes them. The
    /// object is serialized back on both success and failure, so the caller always gets its data
    /// alongside Estado and Mensaje.
    /// </summary>
    public ObjGlobal Update(Irpf_externos obj)
        {
            ObjGlobal objRetonar = new ObjGlobal();
            try
                {
					db.Irpf_externos.ApplyChanges(obj);
                    db.SaveChanges();
                    objRetonar.Estado = true;
                    objRetonar.Mensaje = "Actualizado correctamente";
                    objRetonar.Serializa(obj);
                    return objRetonar;
                }
            catch (Exception ex)
                {
                    objRetonar.Estado = false;
                    objRetonar.Mensaje = ex.Message;
                    objRetonar.Mensaje += ex.InnerException != null ? ("\r" + ex.InnerException.Message) : String.Empty;
                    objRetonar.AddException(ex);
                    objRetonar.Serializa(obj);
                    return objRetonar;
                }
        }
    #endregion
    }
}
