/*
 * Gives key lookups and searchable paging for Liquidaciones_terceros rows, which are keyed by
 * Serie plus Numero. Two lookups also load each row's Liquidaciones_terceros_lineas and Operario
 * in the same query. GetById reads through the base class's ObjectSet; everything else queries db,
 * which is built on first use from the connection string in variablesConexion. GetWPages and
 * GetWPag build the same Entity SQL filter, so a caller counts pages first and then fetches any
 * page index below that count. The ...Global methods exchange ObjGlobal wrappers.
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
public  class Liquidaciones_tercerosRepository: Repository<Liquidaciones_terceros>
    {
    
    public DataManager _dataManager;
        
    private Entities _db;
    
    public VariablesServicio variablesConexion = new VariablesServicio();
    
    
    /// <summary>
    /// The context goes to the base class; aux supplies the connection string for db.
    /// </summary>
    public Liquidaciones_tercerosRepository(ObjectContext context,VariablesServicio aux ):base(context)
        {
            variablesConexion=aux;
        
        }
    
    /// <summary>
    /// Created on first read and reused, so all queries in this instance share one context.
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
     /// Each read builds a new DataManager, replacing any value that was set.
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
    /// Both key parts must match. SingleOrDefault returns null on no match and throws on several.
    /// </summary>
    public Liquidaciones_terceros GetById(String Serie, Int64 Numero)
        {
            return ObjectSet.SingleOrDefault(e => e.Serie == Serie && e.Numero == Numero);
        }

    public bool Existe(String Serie, Int64 Numero)
        {
            // True only when exactly one row has this Serie and Numero.
            return db.Liquidaciones_terceros.SingleOrDefault(e => e.Serie == Serie && e.Numero == Numero) != null;
        }

    #endregion
    


    #region metodoGlobal

    /// <summary>
    /// Include loads the named navigation properties in the same query, so the serialized payload
    /// carries the lines and the operator. SingleOrDefault throws when several rows match, and the
    /// catch then reports Estado false.
    /// </summary>
    public override ObjGlobal GetByIdIncludesGlobal(ObjGlobal obj)
          {
            ObjGlobal objRetonar = new ObjGlobal();
            try
                {
                    Liquidaciones_terceros objParam = obj.DeSerializa<Liquidaciones_terceros>();
                    var result = db.Liquidaciones_terceros.Include("Liquidaciones_terceros_lineas").Include("Operario").SingleOrDefault(e => e.Serie == objParam.Serie && e.Numero == objParam.Numero);
                    { 
                        if ( result!= null)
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



    /// <summary>
    /// Same query as GetByIdIncludesGlobal, but it returns the entity directly, gives null on no
    /// match, and lets exceptions reach the caller.
    /// </summary>
    public Liquidaciones_terceros GetByIdIncludes(String Serie, Int64 Numero)
        {
            return db.Liquidaciones_terceros.Include("Liquidaciones_terceros_lineas").Include("Operario").SingleOrDefault(e => e.Serie == Serie && e.Numero == Numero);
        }
    
    /// <summary>
    /// Rounds up to whole pages of VariablesGlobales.TAMAÑO_PAG rows. With a page size of 20, 41
    /// rows give 41 / 20 = 2 with remainder 1, so 3 pages; 0 rows give 0 pages.
    /// </summary>
    public override int GetWPages(string sqlWhere, string sqlAnd)
    {
        string sqlWhereLocal = "";
    try
    {
        ObjectParameter[] parametros = new ObjectParameter[0];
        // A non-blank term becomes a single parameter wrapped in %, so LIKE finds it anywhere in
        // each column.
        if (!String.IsNullOrWhiteSpace(sqlWhere))
            {
            parametros = new ObjectParameter[] { new ObjectParameter("busqueda", "%" + sqlWhere + "%") };
            // sqlAnd follows "it.", so it must start with an entity property. For example, "Serie
            // = 'A'" plus a term gives "(it.Serie = 'A' AND ( ...search... ))".
            if (!String.IsNullOrWhiteSpace(sqlAnd))
                sqlWhereLocal += "(it." + sqlAnd + " AND (";
            sqlWhereLocal += "  it.Serie LIKE @busqueda" ;
            // Numero is cast to text so the same LIKE pattern can test it; || is OR in Entity SQL.
            sqlWhereLocal += "  ||  CAST( it.Numero AS System.String) LIKE @busqueda" ;
            sqlWhereLocal += "  ||  it.Fk_operario LIKE @busqueda" ;
            sqlWhereLocal += "  ||  it.Usuario_creacion LIKE @busqueda" ;
            if (!String.IsNullOrWhiteSpace(sqlAnd))
                sqlWhereLocal += "))";
            }
        else if (!String.IsNullOrWhiteSpace(sqlAnd))
            sqlWhereLocal += "(it." + sqlAnd + ")";
        else
            sqlWhereLocal="1=1";
            // With both arguments blank, the filter is 1=1 and every row is counted.
            var result = db.Liquidaciones_terceros.Where(sqlWhereLocal, parametros).Count();
            return result % VariablesGlobales.TAMAÑO_PAG == 0 ? result / VariablesGlobales.TAMAÑO_PAG : result / VariablesGlobales.TAMAÑO_PAG + 1;
    }
    catch(Exception ex)
    {
    throw ex;
    }
    }

    /// <summary>
    /// Returns page nPag, counting from 0, of the rows matching the same filter as GetWPages. Keep
    /// both filter blocks identical, or the count and the pages drift apart.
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
            sqlWhereLocal += "  it.Serie LIKE @busqueda" ;
            sqlWhereLocal += "  ||  CAST( it.Numero AS System.String) LIKE @busqueda" ;
            sqlWhereLocal += "  ||  it.Fk_operario LIKE @busqueda" ;
            sqlWhereLocal += "  ||  it.Usuario_creacion LIKE @busqueda" ;
            if (!String.IsNullOrWhiteSpace(sqlAnd))
                sqlWhereLocal += "))";
            }
        else if (!String.IsNullOrWhiteSpace(sqlAnd))
            sqlWhereLocal += "(it." + sqlAnd + ")";
        else
            sqlWhereLocal="1=1";
            // Ordering by the full key, Serie then Numero, gives a fixed sequence, and Skip needs
            // sorted input. Page 1 skips TAMAÑO_PAG rows; the last page may be short.
            var result =
                db.Liquidaciones_terceros.Where(sqlWhereLocal, parametros)
                .OrderBy("it.Serie, it.Numero")
                .Skip(VariablesGlobales.TAMAÑO_PAG* nPag).Take(VariablesGlobales.TAMAÑO_PAG) ;
            ObjGlobal objRetonar =new ObjGlobal();
            // ToList runs the query; Estado is left unset.
            objRetonar.Serializa<List<Liquidaciones_terceros>>(result.ToList());
            return objRetonar;
    }
    catch(Exception ex)
    {
    throw ex;
    }
    }

    public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            Liquidaciones_terceros _obj = aux.DeSerializa<Liquidaciones_terceros>();
            return Existe(_obj.Serie,_obj.Numero);
        }

        
    /// <summary>
    /// Unlike GetByIdIncludesGlobal, this loads no related rows and uses FirstOrDefault, so
    /// duplicate matches do not throw. Not found returns a wrapper with neither Estado nor payload
    /// set.
    /// </summary>
    public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal objRetonar = new ObjGlobal();
            try
                {
                    Liquidaciones_terceros _objParam = obj.DeSerializa<Liquidaciones_terceros>();
                    var result = db.Liquidaciones_terceros.FirstOrDefault(e => e.Serie == _objParam.Serie && e.Numero == _objParam.Numero);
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
                    // Appends any inner exception message after a carriage return.
                    objRetonar.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? ("\r" + ex.InnerException.Message) : String.Empty;
                    objRetonar.AddException(ex);
                    return objRetonar;
                }
            return objRetonar;
        }
     
    #endregion
    }
}
