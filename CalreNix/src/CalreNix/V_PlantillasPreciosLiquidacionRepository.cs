using Globales;
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Data.SqlClient;
using System.Linq;


namespace CalreNix

{
    /// <summary>
    /// Proporciona métodos para la manipulación de la entidad V_PlantillasPreciosLiquidacion
    /// </summary>

    public class V_PlantillasPreciosLiquidacionRepository : Repository<V_PlantillasPreciosLiquidacion>
    {
    
      public DataManager _dataManager;
      public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();
      private Entities _db;
      /// <summary>
      /// Created on first read from variablesConexion and then kept until replaced through the
      /// setter. It therefore uses the connection string set by the constructor.
      /// </summary>
      public Entities db { get { return _db ?? (_db = new Entities (variablesConexion.CadenaConexio)); } set { _db = value;}}
      public DataManager dataManager { get { return _dataManager = new DataManager(variablesConexion); } set { _dataManager = value; } }

      
        /// <summary>
        /// Incializa una instancia para administrar las entidades V_PlantillasPreciosLiquidacionRepository
        /// </summary>
        /// <param name="context">Contexto de la entidad de base de datos</param>
        public V_PlantillasPreciosLiquidacionRepository(ObjectContext context, VariablesServicio aux): base(context)     {
            // db takes its connection string from here, so it must not be read before this
            // assignment.
            this.variablesConexion = aux;
        }


        /// <summary>
        /// Obtiene una entidad V_PlantillasPreciosLiquidacion por su clave principal
        /// </summary>
        /// <returns>La entidad V_PlantillasPreciosLiquidacion encontrada o null</returns>
        /// <param name="CODIGO">Codigo de la entidad V_PlantillasPreciosLiquidacion</param>
        public V_PlantillasPreciosLiquidacion GetById(Int32 Codigo)
        {
          // Codigo is an Int32 here. SingleOrDefault returns null when there is no match and
          // throws when there is more than one.
          return  ObjectSet.SingleOrDefault(e => e.Codigo == Codigo);
        }


        /// <summary>
        /// Determina si existe una entidad V_PlantillasPreciosLiquidacion por su clave principal
        /// </summary>
        /// <returns>true si existe la entidad V_PlantillasPreciosLiquidacion, false si no existe</returns>
        /// <param name="CODIGO">Codigo de la entidad V_PlantillasPreciosLiquidacion</param>
        public bool Existe(Int32  Codigo)
        {
          // Queries through db, not the base ObjectSet of the constructor's context.
          return    db.V_PlantillasPreciosLiquidacion.SingleOrDefault(e => e.Codigo == Codigo) != null;
        }
    
        /// <summary>
        /// Obtiene el numero de paginas a utilizar.
        /// </summary>
        /// <returns>Total de páginas para la tabla de la entidad V_PlantillasPreciosLiquidacion</returns>
        /// <param name="sqlWhere">Cadena where para filtros</param> 
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
    
          string auxWhere = "";
          List<ObjectParameter> parametros = new List<ObjectParameter>();
  
          try
          {
          
            // A blank search text adds no parameter, so @filtro appears only in this branch.
            if (!string.IsNullOrWhiteSpace(sqlWhere))
            {
                // The % on both sides gives a substring match, e.g. "7" becomes "%7%".
                parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));
                // sqlAnd follows "it.", so it must start with an entity property. The outer
                // parentheses apply the AND to the whole OR chain.
                if (!string.IsNullOrWhiteSpace(sqlAnd))
                  { auxWhere += "(it." + sqlAnd + " AND ("; }

                // Codigo is numeric, so it is cast to string for LIKE. A filter of "12" then
                // matches codes 12, 112 and 1203. This chain must match the one in GetWPag.
                auxWhere += "  CAST( it.Codigo AS System.String) LIKE @filtro";
                auxWhere += "  ||  it.Descripcion LIKE @filtro";
                auxWhere += "  ||  it.Campana LIKE @filtro";
                auxWhere += "  ||  it.Seccion LIKE @filtro";
                auxWhere += "  ||  it.Articulo LIKE @filtro";
                auxWhere += "  ||  it.Parametro LIKE @filtro";
                if (!string.IsNullOrWhiteSpace(sqlAnd))
                  { auxWhere += "))"; }
            }
            else
            {
                // With no filters at all, "1=1" selects every row.
                if (!string.IsNullOrWhiteSpace(sqlAnd))
                  { auxWhere += "(it." + sqlAnd + ")"; } else { auxWhere = "1=1"; }
            }
            var numReg = db.V_PlantillasPreciosLiquidacion.Where(auxWhere, parametros.ToArray()).Count();
      
            // Rounds up: with a page size of 20, 41 rows give 3 pages, 60 give 3, and 0 give 0.
            return numReg % VariablesGlobales.TAMAÑO_PAG == 0 ? numReg / VariablesGlobales.TAMAÑO_PAG : numReg / VariablesGlobales.TAMAÑO_PAG + 1;
        
          }catch(Exception ex)
          {      
            throw ex;
          }
     
        }

        /// <summary>
        /// Obtiene un rango de entidades V_PlantillasPreciosLiquidacion
        /// </summary>
        /// <returns>Lista de V_PlantillasPreciosLiquidacion en paginación y cadanea where</returns>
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

                auxWhere += "  CAST( it.Codigo AS System.String) LIKE @filtro";
                auxWhere += "  ||  it.Descripcion LIKE @filtro";
                auxWhere += "  ||  it.Campana LIKE @filtro";
                auxWhere += "  ||  it.Seccion LIKE @filtro";
                auxWhere += "  ||  it.Articulo LIKE @filtro";
                auxWhere += "  ||  it.Parametro LIKE @filtro";
                if (!string.IsNullOrWhiteSpace(sqlAnd))
                  { auxWhere += "))"; }
            }
            else
            {
                if (!string.IsNullOrWhiteSpace(sqlAnd))
                  { auxWhere += "(it." + sqlAnd + ")"; } else { auxWhere = "1=1"; }
            }
            // nPag is zero-based. Ordering by the numeric Codigo keeps pages stable and is
            // required before Skip. A page past the end is empty.
            IQueryable<V_PlantillasPreciosLiquidacion> sqlQuery =
                db.V_PlantillasPreciosLiquidacion.Where(auxWhere, parametros.ToArray())
                   .OrderBy("it.Codigo")
                  .Skip((VariablesGlobales.TAMAÑO_PAG * (nPag)))
                  .Take(VariablesGlobales.TAMAÑO_PAG);

            ObjGlobal objG = new ObjGlobal();
            // The query runs at ToList, inside the try.
            objG.Serializa(sqlQuery.ToList());
            return objG;

        }catch(Exception ex)
          {      
            throw ex;
          }
     
        }

      
        /// <summary>
        /// Determina si existe una entidad V_PlantillasPreciosLiquidacion por su clave principal
        /// </summary>
        /// <returns>true si existe la entidad V_PlantillasPreciosLiquidacion, false si no existe</returns>
        /// <param name="ObjGlobal">Objeto global con el formato de la entidad V_PlantillasPreciosLiquidacion</param>
        public override Boolean ExisteByIdGlobal(ObjGlobal aux)
        {
            V_PlantillasPreciosLiquidacion objDes = aux.DeSerializa<V_PlantillasPreciosLiquidacion>();
            // Only Codigo is taken from the deserialized object.
            return Existe(objDes.Codigo);
        }



              /// <summary>
        /// Obtiene una entidad V_PlantillasPreciosLiquidacion en Objeto global por su clave principal
        /// </summary>
        /// <returns>objeto global de la entidad V_PlantillasPreciosLiquidacion</returns>
        /// <param name="ObjGlobal">Objeto global con el formato de la entidad V_PlantillasPreciosLiquidacion</param>

        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
          // When nothing matches, this object is returned without an entity and without Estado
          // being set here.
          ObjGlobal auxRetorno = new ObjGlobal(); 
          try
          {
            V_PlantillasPreciosLiquidacion auxDesObj = obj.DeSerializa<V_PlantillasPreciosLiquidacion>();
            // FirstOrDefault tolerates duplicate codes, unlike Existe.
            V_PlantillasPreciosLiquidacion auxObj = db.V_PlantillasPreciosLiquidacion.FirstOrDefault(e => e.Codigo== auxDesObj.Codigo);
            if(auxObj != null)
            {
              auxRetorno.Estado = true;
              auxRetorno.Serializa(auxObj);
              return auxRetorno;
              }
          }
          catch (Exception ex)
          {            
            // Errors are returned inside the object rather than thrown. The inner message is
            // appended after a carriage return.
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
