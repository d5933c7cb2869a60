using Globales;
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Data.SqlClient;
using System.Linq;


namespace CalreNix

{
    /// <summary>
    /// Proporciona métodos para la manipulación de la entidad V_PlantillasCalidad
    /// </summary>

    public class V_PlantillasCalidadRepository : Repository<V_PlantillasCalidad>
    {
    
      /// <summary>
      /// The queries below use db, while GetById uses the ObjectSet of the context passed to the
      /// base class, so the two can run against different context instances.
      /// </summary>
      public DataManager _dataManager;
      public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();
      private Entities _db;
      /// <summary>
      /// Created on first read from variablesConexion and then kept until replaced through the
      /// setter. It therefore uses the connection string set by the constructor, not the one from
      /// the field initializer.
      /// </summary>
      public Entities db { get { return _db ?? (_db = new Entities (variablesConexion.CadenaConexio)); } set { _db = value;}}
      public DataManager dataManager { get { return _dataManager = new DataManager(variablesConexion); } set { _dataManager = value; } }

      
        /// <summary>
        /// Incializa una instancia para administrar las entidades V_PlantillasCalidadRepository
        /// </summary>
        /// <param name="context">Contexto de la entidad de base de datos</param>
        public V_PlantillasCalidadRepository(ObjectContext context, VariablesServicio aux): base(context)     {
            // Replaces the default VariablesServicio from the field initializer. db takes its
            // connection string from here, so it must not be read before this assignment.
            this.variablesConexion = aux;
        }


        /// <summary>
        /// Obtiene una entidad V_PlantillasCalidad por su clave principal
        /// </summary>
        /// <returns>La entidad V_PlantillasCalidad encontrada o null</returns>
        /// <param name="CODIGO">Codigo de la entidad V_PlantillasCalidad</param>
        public V_PlantillasCalidad GetById(string Codigo)
        {
          // SingleOrDefault returns null when no row has this Codigo and throws when more than one
          // does.
          return  ObjectSet.SingleOrDefault(e => e.Codigo == Codigo);
        }


        /// <summary>
        /// Determina si existe una entidad V_PlantillasCalidad por su clave principal
        /// </summary>
        /// <returns>true si existe la entidad V_PlantillasCalidad, false si no existe</returns>
        /// <param name="CODIGO">Codigo de la entidad V_PlantillasCalidad</param>
        public bool Existe(string  Codigo)
        {
          // Queries through db rather than the base ObjectSet. More than one match throws instead
          // of returning true.
          return    db.V_PlantillasCalidad.SingleOrDefault(e => e.Codigo == Codigo) != null;
        }
    
        /// <summary>
        /// Obtiene el numero de paginas a utilizar.
        /// </summary>
        /// <returns>Total de páginas para la tabla de la entidad V_PlantillasCalidad</returns>
        /// <param name="sqlWhere">Cadena where para filtros</param> 
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
    
          string auxWhere = "";
          List<ObjectParameter> parametros = new List<ObjectParameter>();
  
          try
          {
          
            // A blank search text adds no parameter, so @filtro is only referenced inside this
            // branch.
            if (!string.IsNullOrWhiteSpace(sqlWhere))
            {
              // The % on both sides makes LIKE match the text anywhere in a column, e.g. "ab"
              // becomes "%ab%".
              parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));
              // sqlAnd is appended right after "it.", so it must begin with a property of the
              // entity. The parentheses keep the whole OR chain under a single AND.
              if (!string.IsNullOrWhiteSpace(sqlAnd))
              { auxWhere += "(it." + sqlAnd + " AND ("; } 
              // In Entity SQL, || means OR. This chain must stay identical to the one in GetWPag,
              // or the page count will not match the pages returned.
              auxWhere += "  it.Codigo LIKE @filtro";
              auxWhere += "  ||  it.Descripcion LIKE @filtro";
              auxWhere += "  ||  it.Fk_articulo LIKE @filtro";
              auxWhere += "  ||  it.DescArticulo LIKE @filtro";
              auxWhere += "  ||  it.Fk_persona LIKE @filtro";
              auxWhere += "  ||  it.DescPersona LIKE @filtro";
              auxWhere += "  ||  it.Serie_tipo_doc LIKE @filtro";
              auxWhere += "  ||  it.Fk_almacen LIKE @filtro";
              auxWhere += "  ||  it.DescAlmacen LIKE @filtro";
              auxWhere += "  ||  it.Serie LIKE @filtro";
              if (!string.IsNullOrWhiteSpace(sqlAnd))
              {auxWhere += "))";}

            }else
            {
              // With neither filter, "1=1" matches every row, because Where needs a predicate.
              if (!string.IsNullOrWhiteSpace(sqlAnd))
              {auxWhere += "(it." + sqlAnd + ")";} else { auxWhere = "1=1";}
            }
      
            var numReg = db.V_PlantillasCalidad.Where(auxWhere, parametros.ToArray()).Count();
      
            // Rounds up: with a page size of 20, 45 rows give 3 pages, 40 give 2, and 0 rows give
            // 0.
            return numReg % VariablesGlobales.TAMAÑO_PAG == 0 ? numReg / VariablesGlobales.TAMAÑO_PAG : numReg / VariablesGlobales.TAMAÑO_PAG + 1;
        
          }catch(Exception ex)
          {      
            throw ex;
          }
     
        }

        /// <summary>
        /// Obtiene un rango de entidades V_PlantillasCalidad
        /// </summary>
        /// <returns>Lista de V_PlantillasCalidad en paginación y cadanea where</returns>
        /// <param name="nPag">Numero de pagina</param>
        /// <param name="sqlWhere">Cadena where para filtros</param>


        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
          string auxWhere = "";
          List<ObjectParameter> parametros = new List<ObjectParameter>();
  
          try
          {
            if (!string.IsNullOrWhiteSpace(sqlWhere))
            {
              parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));
              if (!string.IsNullOrWhiteSpace(sqlAnd))
              { auxWhere += "(it." + sqlAnd + " AND ("; } 
              auxWhere += "  it.Codigo LIKE @filtro";
              auxWhere += "  ||  it.Descripcion LIKE @filtro";
              auxWhere += "  ||  it.Fk_articulo LIKE @filtro";
              auxWhere += "  ||  it.DescArticulo LIKE @filtro";
              auxWhere += "  ||  it.Fk_persona LIKE @filtro";
              auxWhere += "  ||  it.DescPersona LIKE @filtro";
              auxWhere += "  ||  it.Serie_tipo_doc LIKE @filtro";
              auxWhere += "  ||  it.Fk_almacen LIKE @filtro";
              auxWhere += "  ||  it.DescAlmacen LIKE @filtro";
              auxWhere += "  ||  it.Serie LIKE @filtro";
              if (!string.IsNullOrWhiteSpace(sqlAnd))
              {auxWhere += "))";}

            }else
            {
              if (!string.IsNullOrWhiteSpace(sqlAnd))
              {auxWhere += "(it." + sqlAnd + ")";} else { auxWhere = "1=1";}
            }
      
            // Pages are zero-based: nPag 0 skips nothing and nPag 2 skips two full pages. Ordering
            // by Codigo keeps pages stable across calls, and Entity Framework needs an ordering
            // before Skip. A page past the end yields an empty list.
            IQueryable<V_PlantillasCalidad> sqlQuery =
                db.V_PlantillasCalidad.Where(auxWhere, parametros.ToArray())
                   .OrderBy("it.Codigo")
                  .Skip((VariablesGlobales.TAMAÑO_PAG * (nPag)))
                  .Take(VariablesGlobales.TAMAÑO_PAG);

            ObjGlobal objG = new ObjGlobal();
            // ToList runs the query here, inside the try.
            objG.Serializa(sqlQuery.ToList());
            return objG;

        }catch(Exception ex)
          {      
            throw ex;
          }
     
        }

      
        /// <summary>
        /// Determina si existe una entidad V_PlantillasCalidad por su clave principal
        /// </summary>
        /// <returns>true si existe la entidad V_PlantillasCalidad, false si no existe</returns>
        /// <param name="ObjGlobal">Objeto global con el formato de la entidad V_PlantillasCalidad</param>
        public override Boolean ExisteByIdGlobal(ObjGlobal aux)
        {
            // Only Codigo is read from the deserialized object.
            V_PlantillasCalidad objDes = aux.DeSerializa<V_PlantillasCalidad>();
            return Existe(objDes.Codigo);
        }



              /// <summary>
        /// Obtiene una entidad V_PlantillasCalidad en Objeto global por su clave principal
        /// </summary>
        /// <returns>objeto global de la entidad V_PlantillasCalidad</returns>
        /// <param name="ObjGlobal">Objeto global con el formato de la entidad V_PlantillasCalidad</param>

        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
          // When no row matches, this object comes back without an entity and without Estado being
          // set here.
          ObjGlobal auxRetorno = new ObjGlobal(); 
          try
          {
            V_PlantillasCalidad auxDesObj = obj.DeSerializa<V_PlantillasCalidad>();
            // FirstOrDefault does not throw on duplicate Codigo, unlike Existe.
            V_PlantillasCalidad auxObj = db.V_PlantillasCalidad.FirstOrDefault(e => e.Codigo== auxDesObj.Codigo);
            if(auxObj != null)
            {
              auxRetorno.Estado = true;
              auxRetorno.Serializa(auxObj);
              return auxRetorno;
              }
          }
          catch (Exception ex)
          {            
            // Here errors go back inside the returned object instead of being thrown, unlike
            // GetWPages and GetWPag. The inner message follows a carriage return.
            auxRetorno.Estado = false;
            auxRetorno.Mensaje = ex.Message;
            auxRetorno.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                
            auxRetorno.AddException(ex);
            return auxRetorno;
          }

        return auxRetorno;
        }
    }
}
