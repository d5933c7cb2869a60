/*
 * Serves Tipos_cyc rows, keyed by a numeric Codigo, to callers that exchange data as
 * Globales.ObjGlobal with an Estado flag, a Mensaje and a serialized payload. The paged listing
 * builds an Entity SQL predicate over the alias it from an optional fragment sqlAnd and a text
 * filter sqlWhere. Codigo is cast to text so that one LIKE filter covers both Codigo and
 * Descripcion. Queries and saves use the lazily created db context, except GetById, which reads
 * the inherited ObjectSet.
 */
namespace CalreNix
{
	using System;
	using System.Data.Objects;
	using System.Linq;
	
	#region Contexts
	
	/// <summary>
	/// Representa el contexto de la entidad que se utiliza para las consultas y la actualización
	/// </summary>
	public class Tipos_cycRepository : Repository<Tipos_cyc>
	{
	     /// <summary>
	     /// Backing field for dataManager; the getter replaces it on every read.
	     /// </summary>
	     public DataManager _dataManager;
	
	     /// <summary>
	     /// Cache for the db property, filled on first use.
	     /// </summary>
	     private Entities _db;
	     
	     #region Esenciales
	 	
	 	 public override object GetNumeroLibre()
	    {
	       // Sorts the codes in descending order and takes the first one, which is the highest.
	       // Codes 1, 2 and 5 give 6. When the table is empty, FirstOrDefault yields 0, and a
	       // highest code of 0 also leads to 1. The result is boxed as a short.
	       var siguiente = db.Tipos_cyc.OrderByDescending(x => x.Codigo).Select(z => z.Codigo).FirstOrDefault();
	        return (siguiente == 0) ? (short)1 : (short)(siguiente + 1);        
	    }
	    
	    public bool ExistsCodigo(short codigo)
	    {
	        // Any stops at the first match, so duplicate codes do not throw, unlike Existe.
	        return db.Tipos_cyc.Any(x=> x.Codigo == codigo);
	    }
	    
	    /// <summary>
	    /// Supplies the connection string for db and the settings for each DataManager; the
	    /// constructor replaces this default with its argument.
	    /// </summary>
	    public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();
	    
	    
	    /// <summary>
	    /// The context goes to the base class for ObjectSet; db opens its own Entities unless one
	    /// is assigned.
	    /// </summary>
	    public Tipos_cycRepository(ObjectContext context, Globales.VariablesServicio aux) : base(context)
	    {
	        variablesConexion = aux;
	    }
	    
	    public new Entities db
	    {
	        // Creates the context from variablesConexion.CadenaConexio on first read and caches it
	        // in _db.
	        get { return (_db != null) ? _db : (_db = new Entities(variablesConexion.CadenaConexio)); }
	        set { _db = value; }
	    }
	    
	    public new DataManager dataManager
	    {
	        // Each read builds a new DataManager, so an assigned value lasts only until the next
	        // read.
	        get { return _dataManager = new DataManager(variablesConexion); }
	        set { _dataManager = value; }
	    }
	    
	  	// METODOS BASICOS PARA VISTAS
	    public Tipos_cyc GetById(int Codigo)
	    {
	        // SingleOrDefault returns null for no match and throws when several rows match.
	        return ObjectSet.SingleOrDefault(e => e.Codigo == Codigo);
	    }
	
	    public Boolean Existe(int Codigo)
	    {
	        // Same single-match rule through db; the value is compared against the numeric Codigo.
	        return db.Tipos_cyc.SingleOrDefault(e => e.Codigo == Codigo) != null;
	    }
	    
	    #endregion
	    
	    
		/// <summary>
	    /// Método que devuelve el número de páginas
	    /// </summary>
	    public override int GetWPages(string sqlWhere, string sqlAnd)
	    {
	        var Busqueda = "";
	        var parametros = new ObjectParameter[0];
	        try
	        {
	            // Blank or whitespace-only inputs count as absent; with both inputs present, the
	            // predicate is wrapped as "(it.X AND (...))".
	            if (!string.IsNullOrWhiteSpace(sqlWhere))
	            {
	                if (!string.IsNullOrWhiteSpace(sqlAnd))
	                {
	                    Busqueda += "(it."+ sqlAnd +" AND (";
	                }
	                // Text matching on the number means the filter "1" with @filtro "%1%" matches
	                // codes 1, 10 and 21.
	                Busqueda += "  CAST( it.Codigo AS System.String) LIKE @filtro";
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
	            var Entidad = db.Tipos_cyc.Where(Busqueda, parametros);
	            var Count = Entidad.Count();
	            // Rounds up to whole pages: with a page size of 10, 11 rows give 2 pages and 0
	            // rows give 0.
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
	                Busqueda += "  CAST( it.Codigo AS System.String) LIKE @filtro";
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
	            // nPag is zero-based, and Skip needs the ordering by Codigo that precedes it.
	            // Because Codigo is numeric here, 9 sorts before 10.
	            var Entidad = db.Tipos_cyc.Where(Busqueda, parametros).OrderBy("it.Codigo").Skip(Globales.VariablesGlobales.TAMAÑO_PAG * nPag).Take(Globales.VariablesGlobales.TAMAÑO_PAG);
	            var obj = new Globales.ObjGlobal();
	            obj.Serializa(Entidad.ToList()) ;
	
	            return obj;
	        }
	        catch (Exception ex)
	        {
	            throw ex;
	        }
	    }
	    public override bool ExisteByIdGlobal(Globales.ObjGlobal aux) {
	        // Only the Codigo of the deserialized entity is used.
	        var obj = aux.DeSerializa<Tipos_cyc>();
	
	        return Existe(obj.Codigo);
	    }
	             
	    public override Globales.ObjGlobal GetByIdGlobal(Globales.ObjGlobal obj) {
	       Globales.ObjGlobal result = new Globales.ObjGlobal();
	       try
	       {
	         Tipos_cyc Tipos_cyc = obj.DeSerializa<Tipos_cyc>();
	         // FirstOrDefault returns the first match without failing on duplicates.
	         Tipos_cyc aux = db.Tipos_cyc.FirstOrDefault(e => e.Codigo ==  Tipos_cyc.Codigo);
	         if (aux != null)
	         {
	             result.Estado = true;
	             result.Serializa<Tipos_cyc>(aux);
	             return result;
	         }
	
	         // No match returns the result without Estado set and without a payload.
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
	        // Deserializes the payload and delegates to the typed overload.
	        var obj = aux.DeSerializa<Tipos_cyc>();
	        return Update(obj);
	    }
	    
	    /// <summary>
	    /// Método que actualiza una entidad.
	    /// </summary>
	    public Globales.ObjGlobal Update(Tipos_cyc obj)
	    {
	        Globales.ObjGlobal result = new Globales.ObjGlobal();
	        try
	        {
	            // ApplyChanges attaches the entity with the change state it carries, and
	            // SaveChanges writes that state to the database.
	            db.Tipos_cyc.ApplyChanges(obj);
	            db.SaveChanges();
	            result.Estado = true;
	            result.Mensaje = "Actualizado correctamente";
	            result.Serializa<Tipos_cyc>(obj);
	            return result;
	        }
	        catch (Exception ex)
	        {
	            result.Estado = false;
	            result.Mensaje = ex.Message;
	            result.Mensaje += (ex.InnerException != null) ? ex.Message + "\r" + ex.InnerException.Message : ex.Message;
	            result.AddException(ex);
	            // The entity is serialized back even on failure, so the caller gets its data along
	            // with the error.
	            result.Serializa<Tipos_cyc>(obj);
	            return result;
	        }
	    }
	}
	#endregion
}
