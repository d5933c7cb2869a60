/*
 * Serves Categorias_profesionales rows to callers that exchange data as Globales.ObjGlobal, which
 * carries an Estado flag, a Mensaje and a serialized payload. The listing methods build an Entity
 * SQL predicate over the alias it. An optional caller-supplied fragment sqlAnd, written as a
 * member of it, is joined with the text filter sqlWhere, which becomes the @filtro parameter
 * matched with LIKE against Codigo and Descripcion. GetWPages and GetWPag build the same
 * predicate, so the page count agrees with the pages served. Most reads and all writes go through
 * the lazily created db context, while GetById reads the inherited ObjectSet.
 */
namespace CalreNix
{
	using System;
	using System.Collections.Generic;
	using System.Data.Objects;
	using System.Linq;
	
	#region Contexts
	
	/// <summary>
	/// Representa el contexto de la entidad que se utiliza para las consultas y la actualización
	/// </summary>
	public class Categorias_profesionalesRepository : Repository<Categorias_profesionales>
	{
	     /// <summary>
	     /// Backing field for dataManager; the getter overwrites it with a new DataManager on every
	     /// read.
	     /// </summary>
	     public DataManager _dataManager;
	
	     /// <summary>
	     /// Cache for the db property, created on first use and reused for every later query and
	     /// save in this repository.
	     /// </summary>
	     private Entities _db;
	     
	     #region Esenciales
	 	
	 	 /// <summary>
	 	 /// Suggests the next free code by asking the database directly for the highest code that
	 	 /// ISNUMERIC accepts. The code is cast to decimal so numeric order applies: codes "7",
	 	 /// "12" and "A3" give 12 and the result "13". With no numeric code FirstOrDefault yields 0
	 	 /// and the result is "1".
	 	 /// </summary>
	 	 public override object GetNumeroLibre()
	    {
	        try
	        {
	           var numero = db.ExecuteStoreQuery<decimal>("select TOP 1  cast(codigo as decimal) from Categorias_profesionales WHERE ISNUMERIC(codigo)=1 order by cast(codigo as decimal) desc").FirstOrDefault();
	        	decimal siguiente = numero + 1;
	            return siguiente.ToString();
	        }
	        catch (Exception)
	        {
	            // Any failure of the query or cast reports "0" instead of throwing.
	            return "0";
	        }       
	    }
	    
	    /// <summary>
	    /// Supplies the connection string for db and the settings for each DataManager; the
	    /// constructor replaces this default instance with its argument.
	    /// </summary>
	    public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();
	    
	    
	    /// <summary>
	    /// The context goes to the base class, which backs ObjectSet; db does not reuse it and
	    /// opens its own Entities unless one is assigned.
	    /// </summary>
	    public Categorias_profesionalesRepository(ObjectContext context, Globales.VariablesServicio aux) : base(context)
	    {
	        variablesConexion = aux;
	    }
	    
	    public new Entities db
	    {
	        // Creates the Entities context from variablesConexion.CadenaConexio on first read and
	        // caches it in _db; the setter lets a caller supply an existing context.
	        get { return (_db != null) ? _db : (_db = new Entities(variablesConexion.CadenaConexio)); }
	        set { _db = value; }
	    }
	    
	    public new DataManager dataManager
	    {
	        // Each read builds a new DataManager from variablesConexion, so a value assigned
	        // through the setter lasts only until the next read.
	        get { return _dataManager = new DataManager(variablesConexion); }
	        set { _dataManager = value; }
	    }
	    
	  	// METODOS BASICOS PARA VISTAS
	    public Categorias_profesionales GetById(string Codigo)
	    {
	        // SingleOrDefault returns null when no row has the code and throws when more than one
	        // has it.
	        return ObjectSet.SingleOrDefault(e => e.Codigo == Codigo);
	    }
	
	    public Boolean Existe(string Codigo)
	    {
	        // Loads the matching entity through db only to test it for null, with the same
	        // single-match rule as GetById.
	        return db.Categorias_profesionales.SingleOrDefault(e => e.Codigo == Codigo) != null;
	    }
	    
	    #endregion
	    
	    #region Métodos antiguos
	    public override Globales.ObjGlobal GetW(string sqlWhere, string sqlAnd)
	    {
	        Globales.ObjGlobal resultado = new Globales.ObjGlobal();
	        var list = new List<Categorias_profesionales>();
	        try
	        {
	           string Busqueda = "";
	           var parametros = new ObjectParameter[0];
	           if(sqlWhere != "")
	           {
	               if(sqlAnd != "")
	               {
	                   Busqueda += "it."+ sqlAnd +" AND (";
	               }
	               Busqueda += "  it.Codigo LIKE @filtro";
	                Busqueda += "  ||  it.Descripcion LIKE @filtro";
	                // The filter is passed as a parameter and wrapped in % so that it matches
	                // anywhere in either column.
	                parametros = new[] { new ObjectParameter("filtro", "%" + sqlWhere + "%") };
	               if(sqlAnd != "")
	               {
	                   Busqueda += ")";
	               }
	
	           }else
	           {
	               if(sqlAnd != "")
	               {
	                   Busqueda += "it."+ sqlAnd;
	               }else
	               {
	                   // With neither input given, the predicate 1=1 selects all rows.
	                   Busqueda = "1=1";
	               }
	           }
	           ObjectQuery<Categorias_profesionales> enumerable = db.Categorias_profesionales.Where(Busqueda, parametros);
	           list = enumerable.ToList();
	           resultado.Estado = true;
	           resultado.Serializa<List<Categorias_profesionales>>(list);
	           return resultado;  
	        }
	        catch (Exception ex)
	        {
	            resultado.Estado = false;
	            resultado.Mensaje = ex.Message;
	            // On failure Estado is false and Mensaje holds the exception message, followed by
	            // the inner message after a carriage return. The empty list is still serialized,
	            // and the exception is attached.
	            resultado.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;
	            resultado.Serializa<List<Categorias_profesionales>>(list);
	            resultado.AddException(ex);
	            return resultado;
	        }       
	    }
	    #endregion
	    #region  Métodos globales
	    
		/// <summary>
	    /// Método que devuelve el número de páginas
	    /// </summary>
	    public override int GetWPages(string sqlWhere, string sqlAnd)
	    {
	        var Busqueda = "";
	        var parametros = new ObjectParameter[0];
	        try
	        {
	            // Blank or whitespace-only inputs count as absent here. When both inputs are
	            // given, the whole predicate is wrapped in parentheses, as in "(it.Codigo = '5'
	            // AND (  it.Codigo LIKE @filtro  ||  it.Descripcion LIKE @filtro))".
	            if (!string.IsNullOrWhiteSpace(sqlWhere))
	            {
	                if (!string.IsNullOrWhiteSpace(sqlAnd))
	                {
	                    Busqueda += "(it."+ sqlAnd +" AND (";
	                }
	                Busqueda += "  it.Codigo LIKE @filtro";
	                Busqueda += "  ||  it.Descripcion LIKE @filtro";
	                parametros = new[] { new ObjectParameter("filtro", "%" + sqlWhere + "%") };
	                if (!string.IsNullOrWhiteSpace(sqlAnd))
	                {
	                    Busqueda += "))";
	                }
	
	            }else
	            {
	                if (!string.IsNullOrWhiteSpace(sqlAnd))
	                {
	                    Busqueda += "(it."+ sqlAnd +")";
	                }else
	                {
	                    Busqueda= "1=1";
	                }
	            }
	            var Entidad = db.Categorias_profesionales.Where(Busqueda, parametros);
	            var Count = Entidad.Count();
	            // Rounds the row count up to whole pages: with a page size of 10, 25 rows give 3
	            // pages, 20 rows give 2 and 0 rows give 0.
	            return (Count % Globales.VariablesGlobales.TAMAÑO_PAG == 0) ? (Count / Globales.VariablesGlobales.TAMAÑO_PAG) : (Count / Globales.VariablesGlobales.TAMAÑO_PAG) + 1;
	        }
	        catch (Exception ex)
	        {
	            throw ex;
	        }
	    }
	
	    /// <summary>
	    /// Método que devuelve el Objeto que se entrega desde la página de número 'nPag' en formato short
	    /// </summary>
	    public override Globales.ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
	    {
	        var Busqueda = "";
	        var parametros = new ObjectParameter[0];
	        try
	        {
	            if (!string.IsNullOrWhiteSpace(sqlWhere))
	            {
	                if (!string.IsNullOrWhiteSpace(sqlAnd))
	                {
	                    Busqueda += "(it."+ sqlAnd +" AND (";
	                }
	                Busqueda += "  it.Codigo LIKE @filtro";
	                Busqueda += "  ||  it.Descripcion LIKE @filtro";
	                parametros = new[] { new ObjectParameter("filtro", "%" + sqlWhere + "%") };
	                if (!string.IsNullOrWhiteSpace(sqlAnd))
	                {
	                    Busqueda += "))";
	                }
	
	            }else
	            {
	                if (!string.IsNullOrWhiteSpace(sqlAnd))
	                {
	                    Busqueda += "(it."+ sqlAnd +")";
	                }else
	                {
	                    Busqueda= "1=1";
	                }
	            }
	            // nPag counts from zero, so with a page size of 10, nPag 2 skips 20 rows and
	            // returns rows 21 to 30. The rows are ordered by Codigo first because LINQ to
	            // Entities accepts Skip only on sorted input. Since Codigo is a string, "10" sorts
	            // before "9".
	            var Entidad = db.Categorias_profesionales.Where(Busqueda, parametros).OrderBy("it.Codigo").Skip(Globales.VariablesGlobales.TAMAÑO_PAG * nPag).Take(Globales.VariablesGlobales.TAMAÑO_PAG);
	            var obj = new Globales.ObjGlobal();
	            // Only the page list is serialized; neither Estado nor Mensaje is set on success.
	            obj.Serializa(Entidad.ToList()) ;
	
	            return obj;
	        }
	        catch (Exception ex)
	        {
	            throw ex;
	        }
	    }
	    public override bool ExisteByIdGlobal(Globales.ObjGlobal aux) {
	        // Only the Codigo of the deserialized entity is used for the check.
	        var obj = aux.DeSerializa<Categorias_profesionales>();
	
	        return Existe(obj.Codigo);
	    }
	             
	    public override Globales.ObjGlobal GetByIdGlobal(Globales.ObjGlobal obj) {
	       Globales.ObjGlobal result = new Globales.ObjGlobal();
	       try
	       {
	         Categorias_profesionales Categorias_profesionales = obj.DeSerializa<Categorias_profesionales>();
	         // FirstOrDefault takes the first match, so duplicate codes do not throw here as they
	         // do in Existe.
	         Categorias_profesionales aux = db.Categorias_profesionales.FirstOrDefault(e => e.Codigo ==  Categorias_profesionales.Codigo);
	         if (aux != null)
	         {
	             result.Estado = true;
	             result.Serializa<Categorias_profesionales>(aux);
	             return result;
	         }
	
	         // When no row matches, the result comes back without Estado set and without a
	         // payload.
	         return result;
	       }
	       catch (Exception ex)
	       {
	           result.Estado = false;
	           result.Mensaje = ex.Message;
	           result.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;
	           result.AddException(ex);
	           return result;
	       }
	
	    }
	     
	     /// <summary>
	    /// Método que actualiza una entidad.
	    /// </summary>
	    public override Globales.ObjGlobal Update(Globales.ObjGlobal aux)
	    {
	        var obj = aux.DeSerializa<Categorias_profesionales>();
	        // Deserializes the payload and hands the entity to the typed overload.
	        return Update(obj);
	    }
	    
	    /// <summary>
	    /// Método que actualiza una entidad.
	    /// </summary>
	    public Globales.ObjGlobal Update(Categorias_profesionales obj)
	    {
	        Globales.ObjGlobal result = new Globales.ObjGlobal();
	        try
	        {
	            // ApplyChanges attaches the entity to db using the change state the entity
	            // carries, and SaveChanges then writes that state to the database.
	            db.Categorias_profesionales.ApplyChanges(obj);
	            db.SaveChanges();
	            result.Estado = true;
	            result.Mensaje = "Actualizado correctamente";
	            result.Serializa<Categorias_profesionales>(obj);
	            return result;
	        }
	        catch (Exception ex)
	        {
	            result.Estado = false;
	            result.Mensaje = ex.Message;
	            result.Mensaje += (ex.InnerException != null) ? ex.Message + "\r" + ex.InnerException.Message : ex.Message;
	            result.AddException(ex);
	            // The entity as received is serialized back on both success and failure, so the
	            // caller always gets it in the payload.
	            result.Serializa<Categorias_profesionales>(obj);
	            return result;
	        }
	    }
	    #endregion
	}
	#endregion
}
