/*
 * Serves Operacione rows to callers that exchange data as Globales.ObjGlobal, with an Estado flag,
 * a Mensaje and a serialized payload. GetWPages and GetWPag build the same Entity SQL predicate
 * over the alias it. An optional fragment sqlAnd, written as a member of it, is ANDed with the
 * text filter sqlWhere. As the @filtro parameter, the filter is matched with LIKE against Codigo,
 * Descripcion, Fk_grupo_operacion, SerieTipoDoc, Serie and Unidades_hora cast to text. Queries and
 * saves run through the lazily created db context, except GetById, which reads the inherited
 * ObjectSet.
 */
namespace CalreNix
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects;
    using System.Linq;
    using System.Data.Objects.DataClasses;
    using Globales;

    #region Contexts
	
	/// <summary>
	/// Representa el contexto de la entidad que se utiliza para las consultas y la actualización
	/// </summary>
	public class OperacioneRepository : Repository<Operacione>
	{
	     /// <summary>
	     /// Backing field for dataManager; the getter replaces it with a new DataManager on every
	     /// read.
	     /// </summary>
	     public DataManager _dataManager;
	
	     /// <summary>
	     /// Cache for the db property, filled on first use.
	     /// </summary>
	     private Entities _db;

	     #region Esenciales
	 	
	 	 /// <summary>
	 	 /// Método que obtiene un código libre
	 	 /// </summary>
	 	 public override object GetNumeroLibre()
	    {
	        try
	        {
	            // Takes the highest code that ISNUMERIC accepts, cast to decimal so that numeric
	            // order applies. Codes "9", "40" and "X1" give 40, and the method returns "41".
	            // Without any numeric code, FirstOrDefault yields 0 and the result is "1".
	            var numero = db.ExecuteStoreQuery<decimal>("select TOP 1  cast(codigo as decimal) from Operaciones WHERE ISNUMERIC(codigo)=1 order by cast(codigo as decimal) desc").FirstOrDefault();
	        	decimal siguiente = numero + 1;
	            return siguiente.ToString();
	        }
	        catch (Exception)
	        {
	            // Any failure reports "0" instead of throwing.
	            return "0";
	        }       
	    }

	    /// <summary>
	    /// Método que devuelve un listado de Operaciones con el campo Libre activo
	    /// </summary>
        public List<Operacione> GetOperacionesLibres()
        {
            try
            {
                // Keeps only rows whose Libre flag is true; no ordering is applied.
                var lstOperaciones = db.Operaciones.Where(x => x.Libre).ToList();
                return lstOperaciones.ToList();
            }
            catch (Exception)
            {
                // Any failure yields an empty list, which the caller cannot tell apart from there
                // being no free operations.
                return new List<Operacione>();
            }

        }
	    #endregion

	    /// <summary>
	    /// Supplies the connection string for db and the settings for each DataManager; the
	    /// constructor replaces this default with its argument.
	    /// </summary>
	    public VariablesServicio variablesConexion = new VariablesServicio();
	
	
	    /// <summary>
	    /// The context goes to the base class for ObjectSet; db opens its own Entities from the
	    /// connection string unless one is assigned.
	    /// </summary>
	    public OperacioneRepository(ObjectContext context, VariablesServicio aux) : base(context)
	    {
	        variablesConexion = aux;
	    }
	    
	    public new Entities db
	    {
	        // Creates the context on first read and caches it in _db; the setter lets a caller
	        // share an existing context.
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
	    public Operacione GetById(string Codigo)
	    {
	        // SingleOrDefault returns null when no row matches and throws when more than one row
	        // does.
	        return ObjectSet.SingleOrDefault(e => e.Codigo == Codigo);
	    }
	
	    public bool Existe(string Codigo)
	    {
	        // Uses db with the same single-match rule, so duplicate codes throw instead of
	        // returning true.
	        return (db.Operaciones.SingleOrDefault(e => e.Codigo == Codigo) != null);
	    }
		
		#region  Métodos globales
		/// <summary>
	    /// Método que devuelve el número de páginas según el filtro 'sqlWhere'
	    /// </summary>
	    public override int GetWPages(string sqlWhere, string sqlAnd)
	    {
	        var Busqueda = "";
	        var parametros = new ObjectParameter[0];
	        try
	        {
	            // Blank or whitespace-only inputs count as absent. When both inputs are given, the
	            // result has the form "(it.X AND (  it.Codigo LIKE @filtro  ||  ...))".
	            if (!string.IsNullOrWhiteSpace(sqlWhere))
	            {
	                if (!string.IsNullOrWhiteSpace(sqlAnd))
	                {
	                    Busqueda += "(it."+ sqlAnd +" AND (";
	                }
	                Busqueda += "  it.Codigo LIKE @filtro";
	                Busqueda += "  ||  it.Descripcion LIKE @filtro";
	                Busqueda += "  ||  it.Fk_grupo_operacion LIKE @filtro";
	                // Unidades_hora is cast to text so that the same LIKE filter can match its
	                // digits.
	                Busqueda += "  ||  CAST( it.Unidades_hora AS System.String) LIKE @filtro";
	                Busqueda += "  ||  it.SerieTipoDoc LIKE @filtro";
	                Busqueda += "  ||  it.Serie LIKE @filtro";
	                // The filter is wrapped in % so that it matches anywhere within any of the
	                // listed columns.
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
	                    // With neither input given, 1=1 selects all rows.
	                    Busqueda= "1=1";
	                }
	            }
	            var Entidad = db.Operaciones.Where(Busqueda, parametros);
	            var Count = Entidad.Count();
	            // Rounds up to whole pages: with a page size of 10, 25 rows give 3 pages and 30
	            // rows give 3.
	            return (Count % Globales.VariablesGlobales.TAMAÑO_PAG == 0) ? (Count / Globales.VariablesGlobales.TAMAÑO_PAG) : (Count / Globales.VariablesGlobales.TAMAÑO_PAG) + 1;
	        }
	        catch (Exception ex)
	        {
	            // Errors reach the caller as exceptions, not as an ObjGlobal with Estado false.
	            throw ex;
	        }
	    }
	
	    /// <summary>
	    /// Método que devuelve el Objeto que se entrega desde la página de número 'nPag' en formato short, y que cumpla el filtro 'sqlWhere'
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
	                Busqueda += "  ||  it.Fk_grupo_operacion LIKE @filtro";
	                Busqueda += "  ||  CAST( it.Unidades_hora AS System.String) LIKE @filtro";
	                Busqueda += "  ||  it.SerieTipoDoc LIKE @filtro";
	                Busqueda += "  ||  it.Serie LIKE @filtro";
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
	            // nPag is zero-based: with a page size of 10, nPag 1 returns rows 11 to 20.
	            // Ordering by the string Codigo precedes Skip because LINQ to Entities requires
	            // sorted input for it.
	            var Entidad = db.Operaciones.Where(Busqueda, parametros).OrderBy("it.Codigo").Skip(Globales.VariablesGlobales.TAMAÑO_PAG * nPag).Take(Globales.VariablesGlobales.TAMAÑO_PAG);
	            var obj = new Globales.ObjGlobal();
	            // Only the page list is serialized; Estado and Mensaje are not set on success.
	            obj.Serializa(Entidad.ToList()) ;
	
	            return obj;
	        }
	        catch (Exception ex)
	        {
	            throw ex;
	        }
	    }
	    
	    
	    /// <summary>
	    /// Obtiene si exite un objeto a partir de su ID o dato clave
	    /// </summary>
	    public override bool ExisteByIdGlobal(Globales.ObjGlobal aux) {
	        // Only the Codigo of the deserialized entity takes part in the check.
	        var obj = aux.DeSerializa<Operacione>();
	
	        return Existe(obj.Codigo);
	    }
	             
	    /// <summary>
	    /// Obtiene un objeto a partir de su ID o dato clave
	    /// </summary>
	    public override Globales.ObjGlobal GetByIdGlobal(Globales.ObjGlobal obj) {
	       var result = new Globales.ObjGlobal();
	       try
	       {
	         var entidad = obj.DeSerializa<Operacione>();
	         // FirstOrDefault tolerates duplicate codes, unlike Existe.
	         var aux = db.Operaciones.FirstOrDefault(e => e.Codigo ==  entidad.Codigo);
	         if (aux != null)
	         {
	             result.Estado = true;
	             result.Serializa(aux);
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
	    /// Método que actualiza una entidad a partir de un ObjGlobal.
	    /// </summary>
	    public override Globales.ObjGlobal Update(Globales.ObjGlobal aux)
	    {
	        // Deserializes the payload and delegates to the typed overload.
	        var obj = aux.DeSerializa<Operacione>();
	        return Update(obj);
	    }
	    
	    /// <summary>
	    /// Método que actualiza una entidad.
	    /// </summary>
	    public Globales.ObjGlobal Update(Operacione obj)
	    {
	        var result = new Globales.ObjGlobal();
	        try
	        {
	            // ApplyChanges attaches the entity using the change state it carries, then
	            // SaveChanges writes that state to the database.
	            db.Operaciones.ApplyChanges(obj);
	            db.SaveChanges();
	            result.Estado = true;
	            result.Mensaje = "Actualizado correctamente";
	            result.Serializa(obj);
	            return result;
	        }
	        catch (Exception ex)
	        {
	            result.Estado = false;
	            result.Mensaje = ex.Message;
	            result.Mensaje += (ex.InnerException != null) ? ex.Message + "\r" + ex.InnerException.Message : ex.Message;
	            result.AddException(ex);
	            // The entity as received is serialized back even on failure, so the caller keeps
	            // the data it sent.
	            result.Serializa(obj);
	            return result;
	        }
	    }
	    #endregion
	}
	#endregion
}
