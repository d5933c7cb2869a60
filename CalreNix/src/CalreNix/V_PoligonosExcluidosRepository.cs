using Globales;
using System;
using System.Data.Objects;
using System.Data.SqlClient;
using System.Linq;


namespace CalreNix

{
    /// <summary>
    /// Proporciona métodos para la manipulación de la entidad V_PoligonosExcluidos
    /// </summary>

    public class V_PoligonosExcluidosRepository : Repository<V_PoligonosExcluidos>
    {
    
      public DataManager _dataManager;
      public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();
      private Entities _db;
      /// <summary>
      /// Created on first read from variablesConexion, as set by the constructor, and reused after
      /// that.
      /// </summary>
      public Entities db { get { return _db ?? (_db = new Entities (variablesConexion.CadenaConexio)); } set { _db = value;}}
      /// <summary>
      /// Created once on first read and reused until replaced through the setter.
      /// </summary>
      public DataManager dataManager { get { return _dataManager ?? (_dataManager = new DataManager(variablesConexion)); } set { _dataManager = value; } }

      
        /// <summary>
        /// Incializa una instancia para administrar las entidades V_PoligonosExcluidosRepository
        /// </summary>
        /// <param name="context">Contexto de la entidad de base de datos</param>
        public V_PoligonosExcluidosRepository(ObjectContext context, VariablesServicio aux): base(context)     {
            // db and dataManager take their connection data from here, so they must not be read
            // before this assignment.
            this.variablesConexion = aux;
        }


        /// <summary>
        /// Obtiene una entidad V_PoligonosExcluidos por su clave principal
        /// </summary>
        /// <returns>La entidad V_PoligonosExcluidos encontrada o null</returns>
        /// <param name="ID">ID de la entidad V_PoligonosExcluidos</param>
        public V_PoligonosExcluidos GetById(Guid Id)
        {
          // The key is a Guid. SingleOrDefault returns null when there is no match and throws when
          // there is more than one.
          return  ObjectSet.SingleOrDefault(e => e.Id == Id);
        }


        /// <summary>
        /// Determina si existe una entidad V_PoligonosExcluidos por su clave principal
        /// </summary>
        /// <returns>true si existe la entidad V_PoligonosExcluidos, false si no existe</returns>
        /// <param name="ID">ID de la entidad V_PoligonosExcluidos</param>
        public bool Existe(Guid  Id)
        {
          // Queries through db, not the base ObjectSet.
          return    db.V_PoligonosExcluidos.SingleOrDefault(e => e.Id == Id) != null;
        }

      
        /// <summary>
        /// Determina si existe una entidad V_PoligonosExcluidos por su clave principal
        /// </summary>
        /// <returns>true si existe la entidad V_PoligonosExcluidos, false si no existe</returns>
        /// <param name="ObjGlobal">Objeto global con el formato de la entidad V_PoligonosExcluidos</param>
        public override Boolean ExisteByIdGlobal(ObjGlobal aux)
        {
            V_PoligonosExcluidos objDes = aux.DeSerializa<V_PoligonosExcluidos>();
            // Only Id is read from the deserialized object.
            return Existe(objDes.Id);
        }



              /// <summary>
        /// Obtiene una entidad V_PoligonosExcluidos en Objeto global por su clave principal
        /// </summary>
        /// <returns>objeto global de la entidad V_PoligonosExcluidos</returns>
        /// <param name="ObjGlobal">Objeto global con el formato de la entidad V_PoligonosExcluidos</param>

        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
          // When nothing matches, this object comes back without an entity and without Estado
          // being set here.
          ObjGlobal auxRetorno = new ObjGlobal(); 
          try
          {
            V_PoligonosExcluidos auxDesObj = obj.DeSerializa<V_PoligonosExcluidos>();
            // FirstOrDefault does not throw on a duplicate Id.
            V_PoligonosExcluidos auxObj = db.V_PoligonosExcluidos.FirstOrDefault(e => e.Id== auxDesObj.Id);
            if(auxObj != null)
            {
              auxRetorno.Estado = true;
              auxRetorno.Serializa(auxObj);
              return auxRetorno;
              }
          }
          catch (Exception ex)
          {            
            // Errors travel back in the object, with the inner message after a carriage return.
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
