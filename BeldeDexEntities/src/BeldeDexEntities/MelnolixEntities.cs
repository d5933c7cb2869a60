#pragma warning disable 1591

using System.Data.EntityClient;
using System.Data.Objects;
using CalreNix;

namespace BeldeDexEntities
{
    /// <summary>
    /// Every constructor names the container "MelnolixEntities", the same value as ContainerName.
    /// </summary>
    public class MelnolixEntities : ObjectContext
    {
        #region Constructors
    
        /// <summary>
        /// Initializes a new MelnolixEntities object using the connection string found in the 'MelnolixEntities' section of the application configuration file.
        /// </summary>
        public MelnolixEntities() : base("name=MelnolixEntities", "MelnolixEntities")
        {
            Initialize();
        }
    
        /// <summary>
        /// Initialize a new MelnolixEntities object.
        /// </summary>
        public MelnolixEntities(string connectionString) : base(connectionString, "MelnolixEntities")
        {
            Initialize();
        }
    
        /// <summary>
        /// Initialize a new MelnolixEntities object.
        /// </summary>
        public MelnolixEntities(EntityConnection connection) : base(connection, "MelnolixEntities")
        {
            Initialize();
        }
        
        #endregion

        #region ObjectSet Properties

        /// <summary>
        /// Backing fields stay null until their property is first read; each entity set name passed
        /// to CreateObjectSet must match the container's set names.
        /// </summary>
        private ObjectSet<GridsPaneles> _gridsPaneles;
        private ObjectSet<Grupo_usuario> _grupos_usuarios;
        private ObjectSet<Notas> _notas;
        private ObjectSet<Usuario> _usuarios;
        private ObjectSet<Actualizaciones> _actualizaciones;
        private ObjectSet<App_Empresa> _app_Empresas;
        private ObjectSet<App_Us_Empresa> _app_Us_Empresas;
        private ObjectSet<App_Usuario> _app_Usuarios;

        /// <summary>
        /// All three constructors call this, so every context instance gets the same proxy setting
        /// and materialization hook.
        /// </summary>
        void Initialize()
        {
            // disable proxy creation globally for all objects
            ContextOptions.ProxyCreationEnabled = false;

            // Attach Object Materialized Event
            this.ObjectMaterialized += new ObjectMaterializedEventHandler(HandleObjectMaterialized);
        }

        /// <summary>
        /// Raised once for each entity the context builds from query results, before the caller
        /// receives it.
        /// </summary>
        private void HandleObjectMaterialized(object sender, ObjectMaterializedEventArgs e)
        {
            // Entities that do not implement IObjectWithChangeTracker are left exactly as Entity
            // Framework materialized them.
            var entity = e.Entity as IObjectWithChangeTracker;
            if (entity != null)
            {
                var trackingState = entity.ChangeTracker.ChangeTrackingEnabled;
                try
                {
                    // Loading an entity from the database is not a user edit, so its state is
                    // reset to unchanged; without this, freshly loaded rows would look modified.
                    entity.MarkAsUnchangedMELNOLIX();
                }
                finally
                {
                    // Restored in finally so the flag keeps its value from before the call even if
                    // MarkAsUnchangedMELNOLIX throws or changes it.
                    entity.ChangeTracker.ChangeTrackingEnabled = trackingState;
                }
                // Runs after the state reset so the reference keys recorded are those loaded from
                // the store, the baseline later changes are compared against.
                this.StoreReferenceKeyValues(entity);
            }
        }

        public ObjectSet<GridsPaneles> GridsPaneles
        {
            get
            {
                // Created on first access and cached, so repeated reads return the same ObjectSet;
                // the cache is not guarded against concurrent first access from several threads.
                return _gridsPaneles  
                       ?? 
                       (_gridsPaneles = CreateObjectSet<GridsPaneles>("GridsPaneles"));
            }
        }

        public ObjectSet<Grupo_usuario> Grupos_usuarios
        {
            get
            {
                return _grupos_usuarios  
                       ?? 
                       (_grupos_usuarios = CreateObjectSet<Grupo_usuario>("Grupos_usuarios"));
            }
        }

        public ObjectSet<Notas> Notas
        {
            get
            {
                return _notas  
                       ?? 
                       (_notas = CreateObjectSet<Notas>("Notas"));
            }
        }

        public ObjectSet<Usuario> Usuarios
        {
            get
            {
                return _usuarios  
                       ?? 
                       (_usuarios = CreateObjectSet<Usuario>("Usuarios"));
            }
        }

        public ObjectSet<Actualizaciones> Actualizaciones
        {
            get
            {
                return _actualizaciones  
                       ?? 
                       (_actualizaciones = CreateObjectSet<Actualizaciones>("Actualizaciones"));
            }
        }

        public ObjectSet<App_Empresa> App_Empresas
        {
            get
            {
                return _app_Empresas  
                       ?? 
                       (_app_Empresas = CreateObjectSet<App_Empresa>("App_Empresas"));
            }
        }

        public ObjectSet<App_Us_Empresa> App_Us_Empresas
        {
            get
            {
                return _app_Us_Empresas  
                       ?? 
                       (_app_Us_Empresas = CreateObjectSet<App_Us_Empresa>("App_Us_Empresas"));
            }
        }

        public ObjectSet<App_Usuario> App_Usuarios
        {
            get
            {
                return _app_Usuarios  
                       ?? 
                       (_app_Usuarios = CreateObjectSet<App_Usuario>("App_Usuarios"));
            }
        }

        #endregion

        #region Constants
        /// <summary>
        /// The default connection string name used by the parameterless constructor.
        /// </summary>
        public const string ConnectionString = "name=MelnolixEntities";

        /// <summary>
        /// The default container name used in the generated ObjectContext class for code generated using the EntityObject generation template.
        /// </summary>
        public const string ContainerName = "MelnolixEntities";
        #endregion

    }
}

#pragma warning restore 1591
