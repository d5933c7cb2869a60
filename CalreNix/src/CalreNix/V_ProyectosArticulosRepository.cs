using Globales;
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Data.SqlClient;
using System.Linq;


namespace CalreNix

{
    /// <summary>
    /// Proporciona métodos para la manipulación de la entidad V_ProyectosArticulos
    /// </summary>

    public class V_ProyectosArticulosRepository : Repository<V_ProyectosArticulos>
    {
    
      public DataManager _dataManager;
      public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();
      private Entities _db;
      /// <summary>
      /// Created on first read from variablesConexion and kept for the life of the repository.
      /// Update also saves through this same instance.
      /// </summary>
      public Entities db { get { return _db ?? (_db = new Entities (variablesConexion.CadenaConexio)); } set { _db = value;}}
      public DataManager dataManager { get { return _dataManager = new DataManager(variablesConexion); } set { _dataManager = value; } }

      
        /// <summary>
        /// Incializa una instancia para administrar las entidades V_ProyectosArticulosRepository
        /// </summary>
        /// <param name="context">Contexto de la entidad de base de datos</param>
        public V_ProyectosArticulosRepository(ObjectContext context, VariablesServicio aux): base(context)     {
            // db takes its connection string from here, so it must not be read before this
            // assignment.
            this.variablesConexion = aux;
        }


        /// <summary>
        /// Obtiene una entidad V_ProyectosArticulos por su clave principal
        /// </summary>
        /// <returns>La entidad V_ProyectosArticulos encontrada o null</returns>
        /// <param name="CODIGO">Codigo de la entidad V_ProyectosArticulos</param>
        public V_ProyectosArticulos GetById(string Codigo)
        {
          // SingleOrDefault returns null when there is no match and throws when several rows share
          // the Codigo.
          return  ObjectSet.SingleOrDefault(e => e.Codigo == Codigo);
        }


        /// <summary>
        /// Determina si existe una entidad V_ProyectosArticulos por su clave principal
        /// </summary>
        /// <returns>true si existe la entidad V_ProyectosArticulos, false si no existe</returns>
        /// <param name="CODIGO">Codigo de la entidad V_ProyectosArticulos</param>
        public bool Existe(string  Codigo)
        {
          // Uses db, not the base ObjectSet of the constructor's context.
          return    db.V_ProyectosArticulos.SingleOrDefault(e => e.Codigo == Codigo) != null;
        }
    
        /// <summary>
        /// Obtiene el numero de paginas a utilizar.
        /// </summary>
        /// <returns>Total de páginas para la tabla de la entidad V_ProyectosArticulos</returns>
        /// <param name="sqlWhere">Cadena where para filtros</param> 
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
    
          string auxWhere = "";
          List<ObjectParameter> parametros = new List<ObjectParameter>();
  
          try
          {
          
            // A blank search text adds no parameter, so @filtro is referenced only in this branch.
            if (!string.IsNullOrWhiteSpace(sqlWhere))
            {
              // The % on both sides gives a substring match, e.g. "Ma" becomes "%Ma%".
              parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));
              // sqlAnd is appended after "it.", so it must start with an entity property. The
              // parentheses make the AND cover the whole OR chain.
              if (!string.IsNullOrWhiteSpace(sqlAnd))
              { auxWhere += "(it." + sqlAnd + " AND ("; } 
              // Every column in this chain must also appear in the chain in GetWPag, or the page
              // count will disagree with the pages returned.
              auxWhere += "  it.Codigo LIKE @filtro";
              auxWhere += "  ||  it.Desc_proyecto LIKE @filtro";
              auxWhere += "  ||  it.Fk_estado LIKE @filtro";
              auxWhere += "  ||  it.Desc_estado LIKE @filtro";
              // Numeric columns are cast to string so LIKE can apply. A filter of "3" then matches
              // 3, 13 and 30.
              auxWhere += "  ||  CAST( it.Fk_cargo_habitual AS System.String) LIKE @filtro";
              auxWhere += "  ||  it.Desc_cargo LIKE @filtro";
              auxWhere += "  ||  it.Notas LIKE @filtro";
              auxWhere += "  ||  CAST( it.Fk_pais AS System.String) LIKE @filtro";
              auxWhere += "  ||  it.Desc_pais LIKE @filtro";
              auxWhere += "  ||  it.Id_iso2 LIKE @filtro";
              auxWhere += "  ||  it.Fk_provincia LIKE @filtro";
              auxWhere += "  ||  it.Desc_provincia LIKE @filtro";
              auxWhere += "  ||  CAST( it.Fk_municipio AS System.String) LIKE @filtro";
              auxWhere += "  ||  it.Desc_municipio LIKE @filtro";
              auxWhere += "  ||  it.Direccion LIKE @filtro";
              auxWhere += "  ||  it.Fk_responsable LIKE @filtro";
              auxWhere += "  ||  it.NombreResponsable LIKE @filtro";
              auxWhere += "  ||  CAST( it.Fk_grupo_persona AS System.String) LIKE @filtro";
              auxWhere += "  ||  it.Desc_grupo_persona LIKE @filtro";
              auxWhere += "  ||  it.Fk_resultado LIKE @filtro";
              auxWhere += "  ||  it.Desc_resultado LIKE @filtro";
              auxWhere += "  ||  it.Codigo_postal LIKE @filtro";
              auxWhere += "  ||  it.Notas_proyecto_articulo LIKE @filtro";
              auxWhere += "  ||  it.Desc_articulo LIKE @filtro";
              auxWhere += "  ||  it.Fk_persona LIKE @filtro";
              auxWhere += "  ||  it.Desc_persona LIKE @filtro";
              auxWhere += "  ||  it.NombresGruposArticulos LIKE @filtro";
              // Id is also cast, so a numeric search can hit the Id as well as the Codigo.
              auxWhere += "  ||  CAST( it.Id AS System.String) LIKE @filtro";
              auxWhere += "  ||  it.Fk_articulo LIKE @filtro";
              if (!string.IsNullOrWhiteSpace(sqlAnd))
              {auxWhere += "))";}

            }else
            {
              // With neither filter, "1=1" selects all rows.
              if (!string.IsNullOrWhiteSpace(sqlAnd))
              {auxWhere += "(it." + sqlAnd + ")";} else { auxWhere = "1=1";}
            }
      
            var numReg = db.V_ProyectosArticulos.Where(auxWhere, parametros.ToArray()).Count();
      
            // Rounds up: with a page size of 20, 21 rows give 2 pages, 20 give 1, and 0 give 0.
            return numReg % VariablesGlobales.TAMAÑO_PAG == 0 ? numReg / VariablesGlobales.TAMAÑO_PAG : numReg / VariablesGlobales.TAMAÑO_PAG + 1;
        
          }catch(Exception ex)
          {      
            throw ex;
          }
     
        }

        /// <summary>
        /// Obtiene un rango de entidades V_ProyectosArticulos
        /// </summary>
        /// <returns>Lista de V_ProyectosArticulos en paginación y cadanea where</returns>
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
              auxWhere += "  ||  it.Desc_proyecto LIKE @filtro";
              auxWhere += "  ||  it.Fk_estado LIKE @filtro";
              auxWhere += "  ||  it.Desc_estado LIKE @filtro";
              auxWhere += "  ||  CAST( it.Fk_cargo_habitual AS System.String) LIKE @filtro";
              auxWhere += "  ||  it.Desc_cargo LIKE @filtro";
              auxWhere += "  ||  it.Notas LIKE @filtro";
              auxWhere += "  ||  CAST( it.Fk_pais AS System.String) LIKE @filtro";
              auxWhere += "  ||  it.Desc_pais LIKE @filtro";
              auxWhere += "  ||  it.Id_iso2 LIKE @filtro";
              auxWhere += "  ||  it.Fk_provincia LIKE @filtro";
              auxWhere += "  ||  it.Desc_provincia LIKE @filtro";
              auxWhere += "  ||  CAST( it.Fk_municipio AS System.String) LIKE @filtro";
              auxWhere += "  ||  it.Desc_municipio LIKE @filtro";
              auxWhere += "  ||  it.Direccion LIKE @filtro";
              auxWhere += "  ||  it.Fk_responsable LIKE @filtro";
              auxWhere += "  ||  it.NombreResponsable LIKE @filtro";
              auxWhere += "  ||  CAST( it.Fk_grupo_persona AS System.String) LIKE @filtro";
              auxWhere += "  ||  it.Desc_grupo_persona LIKE @filtro";
              auxWhere += "  ||  it.Fk_resultado LIKE @filtro";
              auxWhere += "  ||  it.Desc_resultado LIKE @filtro";
              auxWhere += "  ||  it.Codigo_postal LIKE @filtro";
              auxWhere += "  ||  it.Notas_proyecto_articulo LIKE @filtro";
              auxWhere += "  ||  it.Desc_articulo LIKE @filtro";
              auxWhere += "  ||  it.Fk_persona LIKE @filtro";
              auxWhere += "  ||  it.Desc_persona LIKE @filtro";
              auxWhere += "  ||  it.NombresGruposArticulos LIKE @filtro";
              auxWhere += "  ||  CAST( it.Id AS System.String) LIKE @filtro";
              auxWhere += "  ||  it.Fk_articulo LIKE @filtro";
              if (!string.IsNullOrWhiteSpace(sqlAnd))
              {auxWhere += "))";}

            }else
            {
              if (!string.IsNullOrWhiteSpace(sqlAnd))
              {auxWhere += "(it." + sqlAnd + ")";} else { auxWhere = "1=1";}
            }
      
            // nPag is zero-based. Ordering by Codigo keeps pages stable between calls and is
            // needed before Skip. A page past the end is empty.
            IQueryable<V_ProyectosArticulos> sqlQuery =
                db.V_ProyectosArticulos.Where(auxWhere, parametros.ToArray())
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
        /// Determina si existe una entidad V_ProyectosArticulos por su clave principal
        /// </summary>
        /// <returns>true si existe la entidad V_ProyectosArticulos, false si no existe</returns>
        /// <param name="ObjGlobal">Objeto global con el formato de la entidad V_ProyectosArticulos</param>
        public override Boolean ExisteByIdGlobal(ObjGlobal aux)
        {
            V_ProyectosArticulos objDes = aux.DeSerializa<V_ProyectosArticulos>();
            // Only Codigo is read from the deserialized object.
            return Existe(objDes.Codigo);
        }



              /// <summary>
        /// Obtiene una entidad V_ProyectosArticulos en Objeto global por su clave principal
        /// </summary>
        /// <returns>objeto global de la entidad V_ProyectosArticulos</returns>
        /// <param name="ObjGlobal">Objeto global con el formato de la entidad V_ProyectosArticulos</param>

        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
          // When nothing matches, this object is returned without an entity and without Estado
          // being set here.
          ObjGlobal auxRetorno = new ObjGlobal(); 
          try
          {
            V_ProyectosArticulos auxDesObj = obj.DeSerializa<V_ProyectosArticulos>();
            // FirstOrDefault does not throw on a duplicate Codigo, unlike Existe.
            V_ProyectosArticulos auxObj = db.V_ProyectosArticulos.FirstOrDefault(e => e.Codigo== auxDesObj.Codigo);
            if(auxObj != null)
            {
              auxRetorno.Estado = true;
              auxRetorno.Serializa(auxObj);
              return auxRetorno;
              }
          }
          catch (Exception ex)
          {            
            // Errors are returned inside the object instead of being thrown.
            auxRetorno.Estado = false;
            auxRetorno.Mensaje = ex.Message;
            auxRetorno.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                
            auxRetorno.AddException(ex);
            return auxRetorno;
          }

        return auxRetorno;
        }

        /// <summary>
        /// Modificación de la entidad. Retorna objeto global modificado.
        /// </summary>
        /// <returns>Objeto global con la entidad y el resultado de la modificación</returns>
        /// <param name="ObjGlobal">Objeto con el formato de la entidad</param>

        public override ObjGlobal Update(ObjGlobal aux)
           {
            // The whole deserialized entity is passed on, including whatever change state it
            // carries.
            V_ProyectosArticulos auxDes = aux.DeSerializa<V_ProyectosArticulos>();

            return Update(auxDes);

        }//Fin Update

        /// <summary>
        /// Modificación de la entidad. Retorna objeto global modificado.
        /// </summary>
        /// <returns>Objeto global con la entidad y el resultado de la modificación</returns>

        public ObjGlobal Update(V_ProyectosArticulos obj)
        {
            ObjGlobal objReturn = new ObjGlobal();
            try
            {
                // ApplyChanges attaches obj to db using the change state the entity carries, so
                // what is written depends on that state rather than on a comparison with the
                // database.
                db.V_ProyectosArticulos.ApplyChanges(obj);
                // Nothing reaches the database until SaveChanges. If it throws, the catch below
                // reports the failure.
                db.SaveChanges();

                objReturn.Estado = true;
                objReturn.Mensaje = "Actualizado correctamente";
                // The entity is sent back as it was submitted.
                objReturn.Serializa(obj);

                return objReturn;
            }
            catch (Exception ex)
            {
                // The error message, plus the inner message after a carriage return, goes back to
                // the caller along with the submitted entity.
                objReturn.Estado = false;
                objReturn.Mensaje = ex.Message;
                objReturn.Mensaje += ex.InnerException != null ? "\r" + ex.InnerException.Message : string.Empty;

                objReturn.AddException(ex);
                // The caller gets back the object it sent, even when the save fails.
                objReturn.Serializa(obj);

                return objReturn;
            }
        }//Fin Update
    }





}
