using System.Data.EntityClient;
using System.Data.Objects;

namespace CalreNix
{
    #region Contexts
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public partial class Entities : ObjectContext
    {
        #region Constructors
    
        /// <summary>
        /// Initializes a new Entities object using the connection string found in the 'Entities' section of the application configuration file.
        /// </summary>
        public Entities() : base("name=Entities", "Entities")
        {
            // The connection string is looked up by the name "Entities" in the application
            // configuration. The second argument is the default entity container name, and every
            // CreateObjectSet call below resolves its set name against that container.
            this.Initialize();
        }
    
        /// <summary>
        /// Initialize a new Entities object.
        /// </summary>
        public Entities(string connectionString) : base(connectionString, "Entities")
        {
            // The caller supplies the full connection string. The default container is still
            // "Entities", so the string must point at a model that defines that container with the
            // set names used below.
            this.Initialize();
        }
    
        /// <summary>
        /// Initialize a new Entities object.
        /// </summary>
        public Entities(EntityConnection connection) : base(connection, "Entities")
        {
            // Uses a connection the caller has already built. The container name is fixed to
            // "Entities" here as well, and Initialize runs the same way as in the other
            // constructors.
            this.Initialize();
        }
    
        /// <summary>
        /// Initializes Model Defined Context
        /// </summary>
        private void Initialize()
        {
            // Proxy creation is turned off so materialized objects are the plain entity classes
            // themselves. The materialization handler casts e.Entity directly to
            // IObjectWithChangeTracker and relies on the classes' own tracking rather than on
            // generated proxy types.
            this.ContextOptions.ProxyCreationEnabled = false;
            // The handler is subscribed once per context instance, from Initialize. Every
            // constructor calls Initialize, so no construction path skips the unchanged-marking of
            // loaded entities. Subscribing again elsewhere would run the handler twice for each
            // entity.
            this.ObjectMaterialized += HandleObjectMaterialized;
        }
    
        /// <summary>
        /// Runs once for every entity the context builds from query results, so each loaded record
        /// starts out as unchanged rather than as a new or modified object. Entities that do not
        /// implement IObjectWithChangeTracker are left as the context created them.
        /// </summary>
        private void HandleObjectMaterialized(object sender, ObjectMaterializedEventArgs e)
        {
            // The "as" cast yields null for entity types without self-tracking support. The null
            // check below is what lets those types pass through untouched, not an error path.
            var entity = e.Entity as IObjectWithChangeTracker;
            if (entity != null)
            {
                // The tracking flag is captured before MarkAsUnchanged because that call may
                // switch tracking on or off as a side effect. Restoring the captured value keeps
                // the entity's tracking setting exactly as it was when it was materialized.
                var oldState = entity.ChangeTracker.ChangeTrackingEnabled;
                // The try/finally makes sure the original tracking flag is put back even if
                // MarkAsUnchanged throws. Without it, a failure here could leave the entity
                // tracking, or not tracking, against its earlier setting.
                try
                {
                    entity.MarkAsUnchanged();
                }
                finally
                {
                    // This always runs, so the flag after materialization equals the flag before
                    // it, whatever MarkAsUnchanged did in between.
                    entity.ChangeTracker.ChangeTrackingEnabled = oldState;
                }
                // This is called only after the entity has been marked unchanged and its tracking
                // flag restored. The reference key values are therefore captured from the state as
                // loaded, not from a partly reset state. Moving this call above the try block
                // would change which state is stored.
                this.StoreReferenceKeyValues(entity);
            }
        }
        #endregion
    
        #region ObjectSet Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Alb_compra_impuestos> Alb_compra_impuestos
        {
            // Every set property follows one pattern: the backing field is filled on first access
            // and the same ObjectSet is returned after that. The string passed to CreateObjectSet
            // must match the entity set name in the "Entities" container exactly, and a mismatch
            // only shows up at first access. The check-then-assign is not synchronized, so a
            // context instance should be used from one thread at a time.
            get  { return  _alb_compra_impuestos  ?? (_alb_compra_impuestos  = CreateObjectSet<Alb_compra_impuestos>("Alb_compra_impuestos")); }
        }
       
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Alb_compra_ivas> Alb_compra_ivas
        {
            get  { return  _alb_compra_ivas  ?? (_alb_compra_ivas  = CreateObjectSet<Alb_compra_ivas>("Alb_compra_ivas")); }
        }
       
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Alb_compra_repartos> Alb_compra_repartos
        {
            get  { return  _alb_compra_repartos  ?? (_alb_compra_repartos  = CreateObjectSet<Alb_compra_repartos>("Alb_compra_repartos")); }
        }
       
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Alb_liq_lin_param> Alb_liq_lin_param
        {
            get  { return  _alb_liq_lin_param  ?? (_alb_liq_lin_param  = CreateObjectSet<Alb_liq_lin_param>("Alb_liq_lin_param")); }
        }
       
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Alb_venta_impuestos> Alb_venta_impuestos
        {
            get  { return  _alb_venta_impuestos  ?? (_alb_venta_impuestos  = CreateObjectSet<Alb_venta_impuestos>("Alb_venta_impuestos")); }
        }
       
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Alb_venta_ivas> Alb_venta_ivas
        {
            get  { return  _alb_venta_ivas  ?? (_alb_venta_ivas  = CreateObjectSet<Alb_venta_ivas>("Alb_venta_ivas")); }
        }
       
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Art_almazara> Art_almazara
        {
            get  { return  _art_almazara  ?? (_art_almazara  = CreateObjectSet<Art_almazara>("Art_almazara")); }
        }
       
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Art_bodega> Art_bodega
        {
            get  { return  _art_bodega  ?? (_art_bodega  = CreateObjectSet<Art_bodega>("Art_bodega")); }
        }
       
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Art_fruta_dulce> Art_fruta_dulce
        {
            get  { return  _art_fruta_dulce  ?? (_art_fruta_dulce  = CreateObjectSet<Art_fruta_dulce>("Art_fruta_dulce")); }
        }
       
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Art_fruta_seca> Art_fruta_seca
        {
            get  { return  _art_fruta_seca  ?? (_art_fruta_seca  = CreateObjectSet<Art_fruta_seca>("Art_fruta_seca")); }
        }
       
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Art_huerta> Art_huerta
        {
            get  { return  _art_huerta  ?? (_art_huerta  = CreateObjectSet<Art_huerta>("Art_huerta")); }
        }
       
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Art_suministros> Art_suministros
        {
            get  { return  _art_suministros  ?? (_art_suministros  = CreateObjectSet<Art_suministros>("Art_suministros")); }
        }
       
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Articulos_campos_usuario> Articulos_campos_usuario
        {
            get  { return  _articulos_campos_usuario  ?? (_articulos_campos_usuario  = CreateObjectSet<Articulos_campos_usuario>("Articulos_campos_usuario")); }
        }
       
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Articulos_grupos_dto> Articulos_grupos_dto
        {
            get  { return  _articulos_grupos_dto  ?? (_articulos_grupos_dto  = CreateObjectSet<Articulos_grupos_dto>("Articulos_grupos_dto")); }
        }
       
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Articulos_imagenes> Articulos_imagenes
        {
            get  { return  _articulos_imagenes  ?? (_articulos_imagenes  = CreateObjectSet<Articulos_imagenes>("Articulos_imagenes")); }
        }
       
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Articulos_impuestos> Articulos_impuestos
        {
            get  { return  _articulos_impuestos  ?? (_articulos_impuestos  = CreateObjectSet<Articulos_impuestos>("Articulos_impuestos")); }
        }
       
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Articulos_tipos> Articulos_tipos
        {
            get  { return  _articulos_tipos  ?? (_articulos_tipos  = CreateObjectSet<Articulos_tipos>("Articulos_tipos")); }
        }
       
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Asientos_ejercicio_contable> Asientos_ejercicio_contable
        {
            get  { return  _asientos_ejercicio_contable  ?? (_asientos_ejercicio_contable  = CreateObjectSet<Asientos_ejercicio_contable>("Asientos_ejercicio_contable")); }
        }
       
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Asientos_reparto> Asientos_reparto
        {
            get  { return  _asientos_reparto  ?? (_asientos_reparto  = CreateObjectSet<Asientos_reparto>("Asientos_reparto")); }
        }
       
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Campos_usuario> Campos_usuario
        {
            get  { return  _campos_usuario  ?? (_campos_usuario  = CreateObjectSet<Campos_usuario>("Campos_usuario")); }
        }
       
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Campos_usuario_opciones> Campos_usuario_opciones
        {
            get  { return  _campos_usuario_opciones  ?? (_campos_usuario_opciones  = CreateObjectSet<Campos_usuario_opciones>("Campos_usuario_opciones")); }
        }
       
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Cat_fitosanitarios> Cat_fitosanitarios
        {
            get  { return  _cat_fitosanitarios  ?? (_cat_fitosanitarios  = CreateObjectSet<Cat_fitosanitarios>("Cat_fitosanitarios")); }
        }
       
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Centros_analiticos> Centros_analiticos
        {
            get  { return  _centros_analiticos  ?? (_centros_analiticos  = CreateObjectSet<Centros_analiticos>("Centros_analiticos")); }
        }
       
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Codigos_postales> Codigos_postales
        {
            get  { return  _codigos_postales  ?? (_codigos_postales  = CreateObjectSet<Codigos_postales>("Codigos_postales")); }
        }
       
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Comarca> Comarcas
        {
            // The property name and set name "Comarcas" differ from the element type name Comarca.
            // The string must follow the set name, not the type name.
            get  { return  _comarcas  ?? (_comarcas  = CreateObjectSet<Comarca>("Comarcas")); }
        }
       
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Concepto> Conceptos
        {
            get  { return  _conceptos  ?? (_conceptos  = CreateObjectSet<Concepto>("Conceptos")); }
        }
       
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Denom_origen_sellos> Denom_origen_sellos
        {
            get  { return  _denom_origen_sellos  ?? (_denom_origen_sellos  = CreateObjectSet<Denom_origen_sellos>("Denom_origen_sellos")); }
        }
       
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Divisa> Divisas
        {
            get  { return  _divisas  ?? (_divisas  = CreateObjectSet<Divisa>("Divisas")); }
        }
       
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Divisas_cambios> Divisas_cambios
        {
            get  { return  _divisas_cambios  ?? (_divisas_cambios  = CreateObjectSet<Divisas_cambios>("Divisas_cambios")); }
        }
       
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Documentacion_tipos> Documentacion_tipos
        {
            get  { return  _documentacion_tipos  ?? (_documentacion_tipos  = CreateObjectSet<Documentacion_tipos>("Documentacion_tipos")); }
        }
       
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Dtos_articulo_persona> Dtos_articulo_persona
        {
            get  { return  _dtos_articulo_persona  ?? (_dtos_articulo_persona  = CreateObjectSet<Dtos_articulo_persona>("Dtos_articulo_persona")); }
        }
       
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Envas> Envases
        {
            // The element type is Envas while the set and property are named Envases. The literal
            // passed here must stay "Envases".
            get  { return  _envases  ?? (_envases  = CreateObjectSet<Envas>("Envases")); }
        }
       
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Fac_compra_impuestos> Fac_compra_impuestos
        {
            get  { return  _fac_compra_impuestos  ?? (_fac_compra_impuestos  = CreateObjectSet<Fac_compra_impuestos>("Fac_compra_impuestos")); }
        }
       
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Fac_compra_ivas> Fac_compra_ivas
        {
            get  { return  _fac_compra_ivas  ?? (_fac_compra_ivas  = CreateObjectSet<Fac_compra_ivas>("Fac_compra_ivas")); }
        }
       
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Fac_compra_lineas_impuestos> Fac_compra_lineas_impuestos
        {
            get  { return  _fac_compra_lineas_impuestos  ?? (_fac_compra_lineas_impuestos  = CreateObjectSet<Fac_compra_lineas_impuestos>("Fac_compra_lineas_impuestos")); }
        }
       
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Fac_compra_lineas_lotes> Fac_compra_lineas_lotes
        {
            get  { return  _fac_compra_lineas_lotes  ?? (_fac_compra_lineas_lotes  = CreateObjectSet<Fac_compra_lineas_lotes>("Fac_compra_lineas_lotes")); }
        }
       
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Fac_compra_repartos> Fac_compra_repartos
        {
            get  { return  _fac_compra_repartos  ?? (_fac_compra_repartos  = CreateObjectSet<Fac_compra_repartos>("Fac_compra_repartos")); }
        }
       
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Facturas_venta_impuestos> Facturas_venta_impuestos
        {
            get  { return  _facturas_venta_impuestos  ?? (_facturas_venta_impuestos  = CreateObjectSet<Facturas_venta_impuestos>("Facturas_venta_impuestos")); }
        }
       
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Facturas_venta_ivas> Facturas_venta_ivas
        {
            get  { return  _facturas_venta_ivas  ?? (_facturas_venta_ivas  = CreateObjectSet<Facturas_venta_ivas>("Facturas_venta_ivas")); }
        }
       
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Facturas_venta_lineas_impuestos> Facturas_venta_lineas_impuestos
        {
            get  { return  _facturas_venta_lineas_impuestos  ?? (_facturas_venta_lineas_impuestos  = CreateObjectSet<Facturas_venta_lineas_impuestos>("Facturas_venta_lineas_impuestos")); }
        }
       
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Facturas_venta_lineas_lotes> Facturas_venta_lineas_lotes
        {
            get  { return  _facturas_venta_lineas_lotes  ?? (_facturas_venta_lineas_lotes  = CreateObjectSet<Facturas_venta_lineas_lotes>("Facturas_venta_lineas_lotes")); }
        }
       
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Familias_activos> Familias_activos
        {
            get  { return  _familias_activos  ?? (_familias_activos  = CreateObjectSet<Familias_activos>("Familias_activos")); }
        }
       
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Fincas_cultivos> Fincas_cultivos
        {
            get  { return  _fincas_cultivos  ?? (_fincas_cultivos  = CreateObjectSet<Fincas_cultivos>("Fincas_cultivos")); }
        }
       
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Fincas_parcelas> Fincas_parcelas
        {
            get  { return  _fincas_parcelas  ?? (_fincas_parcelas  = CreateObjectSet<Fincas_parcelas>("Fincas_parcelas")); }
        }
       
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Formas_envio> Formas_envio
        {
            get  { return  _formas_envio  ?? (_formas_envio  = CreateObjectSet<Formas_envio>("Formas_envio")); }
        }
       
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Idioma> Idiomas
        {
            get  { return  _idiomas  ?? (_idiomas  = CreateObjectSet<Idioma>("Idiomas")); }
        }
       
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Impuesto> Impuestos
        {
            get  { return  _impuestos  ?? (_impuestos  = CreateObjectSet<Impuesto>("Impuestos")); }
        }
       
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Incoterm> Incoterms
        {
            get  { return  _incoterms  ?? (_incoterms  = CreateObjectSet<Incoterm>("Incoterms")); }
        }
       
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Iva> Ivas
        {
            get  { return  _ivas  ?? (_ivas  = CreateObjectSet<Iva>("Ivas")); }
        }
       
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Ivas_grupos_articulos> Ivas_grupos_articulos
        {
            get  { return  _ivas_grupos_articulos  ?? (_ivas_grupos_articulos  = CreateObjectSet<Ivas_grupos_articulos>("Ivas_grupos_articulos")); }
        }
       
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Ivas_grupos_personas> Ivas_grupos_personas
        {
            get  { return  _ivas_grupos_personas  ?? (_ivas_grupos_personas  = CreateObjectSet<Ivas_grupos_personas>("Ivas_grupos_personas")); }
        }
       
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Ivas_personas_articulos> Ivas_personas_articulos
        {
            get  { return  _ivas_personas_articulos  ?? (_ivas_personas_articulos  = CreateObjectSet<Ivas_personas_articulos>("Ivas_personas_articulos")); }
        }
       
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Mensaje> Mensajes
        {
            get  { return  _mensajes  ?? (_mensajes  = CreateObjectSet<Mensaje>("Mensajes")); }
        }
       
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Motivos_devolucion> Motivos_devolucion
        {
            get  { return  _motivos_devolucion  ?? (_motivos_devolucion  = CreateObjectSet<Motivos_devolucion>("Motivos_devolucion")); }
        }
       
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Municipio> Municipios
        {
            get  { return  _municipios  ?? (_municipios  = CreateObjectSet<Municipio>("Municipios")); }
        }
       
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Pais> Paises
        {
            get  { return  _paises  ?? (_paises  = CreateObjectSet<Pais>("Paises")); }
        }
       
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Parametros_analisis> Parametros_analisis
        {
            get  { return  _parametros_analisis  ?? (_parametros_analisis  = CreateObjectSet<Parametros_analisis>("Parametros_analisis")); }
        }
       
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Ped_compra_impuestos> Ped_compra_impuestos
        {
            get  { return  _ped_compra_impuestos  ?? (_ped_compra_impuestos  = CreateObjectSet<Ped_compra_impuestos>("Ped_compra_impuestos")); }
        }
       
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Ped_compra_ivas> Ped_compra_ivas
        {
            get  { return  _ped_compra_ivas  ?? (_ped_compra_ivas  = CreateObjectSet<Ped_compra_ivas>("Ped_compra_ivas")); }
        }
       
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Ped_compra_lineas_impuestos> Ped_compra_lineas_impuestos
        {
            get  { return  _ped_compra_lineas_impuestos  ?? (_ped_compra_lineas_impuestos  = CreateObjectSet<Ped_compra_lineas_impuestos>("Ped_compra_lineas_impuestos")); }
        }
       
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Ped_venta_impuestos> Ped_venta_impuestos
        {
            get  { return  _ped_venta_impuestos  ?? (_ped_venta_impuestos  = CreateObjectSet<Ped_venta_impuestos>("Ped_venta_impuestos")); }
        }
       
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Ped_venta_ivas> Ped_venta_ivas
        {
            get  { return  _ped_venta_ivas  ?? (_ped_venta_ivas  = CreateObjectSet<Ped_venta_ivas>("Ped_venta_ivas")); }
        }
       
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Ped_venta_lineas_impuestos> Ped_venta_lineas_impuestos
        {
            get  { return  _ped_venta_lineas_impuestos  ?? (_ped_venta_lineas_impuestos  = CreateObjectSet<Ped_venta_lineas_impuestos>("Ped_venta_lineas_impuestos")); }
        }
       
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Personas_campos_usuario> Personas_campos_usuario
        {
            get  { return  _personas_campos_usuario  ?? (_personas_campos_usuario  = CreateObjectSet<Personas_campos_usuario>("Personas_campos_usuario")); }
        }
       
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Personas_cuentas> Personas_cuentas
        {
            get  { return  _personas_cuentas  ?? (_personas_cuentas  = CreateObjectSet<Personas_cuentas>("Personas_cuentas")); }
        }
       
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Personas_grupos_contables> Personas_grupos_contables
        {
            get  { return  _personas_grupos_contables  ?? (_personas_grupos_contables  = CreateObjectSet<Personas_grupos_contables>("Personas_grupos_contables")); }
        }
       
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Personas_grupos_dto> Personas_grupos_dto
        {
            get  { return  _personas_grupos_dto  ?? (_personas_grupos_dto  = CreateObjectSet<Personas_grupos_dto>("Personas_grupos_dto")); }
        }
       
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Personas_imagenes> Personas_imagenes
        {
            get  { return  _personas_imagenes  ?? (_personas_imagenes  = CreateObjectSet<Personas_imagenes>("Personas_imagenes")); }
        }
       
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Plantilla_repartos> Plantilla_repartos
        {
            get  { return  _plantilla_repartos  ?? (_plantilla_repartos  = CreateObjectSet<Plantilla_repartos>("Plantilla_repartos")); }
        }
       
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Plantilla_repartos_desglose> Plantilla_repartos_desglose
        {
            get  { return  _plantilla_repartos_desglose  ?? (_plantilla_repartos_desglose  = CreateObjectSet<Plantilla_repartos_desglose>("Plantilla_repartos_desglose")); }
        }
       
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Porte> Portes
        {
            get  { return  _portes  ?? (_portes  = CreateObjectSet<Porte>("Portes")); }
        }
       
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Pres_venta_doc> Pres_venta_doc
        {
            get  { return  _pres_venta_doc  ?? (_pres_venta_doc  = CreateObjectSet<Pres_venta_doc>("Pres_venta_doc")); }
        }
       
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Pres_venta_impuestos> Pres_venta_impuestos
        {
            get  { return  _pres_venta_impuestos  ?? (_pres_venta_impuestos  = CreateObjectSet<Pres_venta_impuestos>("Pres_venta_impuestos")); }
        }
       
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Pres_venta_ivas> Pres_venta_ivas
        {
            get  { return  _pres_venta_ivas  ?? (_pres_venta_ivas  = CreateObjectSet<Pres_venta_ivas>("Pres_venta_ivas")); }
        }
       
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Pres_venta_lineas_impuestos> Pres_venta_lineas_impuestos
        {
            get  { return  _pres_venta_lineas_impuestos  ?? (_pres_venta_lineas_impuestos  = CreateObjectSet<Pres_venta_lineas_impuestos>("Pres_venta_lineas_impuestos")); }
        }
       
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Provincia> Provincias
        {
            get  { return  _provincias  ?? (_provincias  = CreateObjectSet<Provincia>("Provincias")); }
        }
       
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Seccione> Secciones
        {
            // The set "Secciones" holds Seccione objects. Renaming the type does not rename the
            // set, so the string here is unaffected by a type rename.
            get  { return  _secciones  ?? (_secciones  = CreateObjectSet<Seccione>("Secciones")); }
        }
       
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Series_op> Series_op
        {
            get  { return  _series_op  ?? (_series_op  = CreateObjectSet<Series_op>("Series_op")); }
        }
       
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Tags_descripciones> Tags_descripciones
        {
            get  { return  _tags_descripciones  ?? (_tags_descripciones  = CreateObjectSet<Tags_descripciones>("Tags_descripciones")); }
        }
       
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Tarifas_articulo_persona> Tarifas_articulo_persona
        {
            get  { return  _tarifas_articulo_persona  ?? (_tarifas_articulo_persona  = CreateObjectSet<Tarifas_articulo_persona>("Tarifas_articulo_persona")); }
        }
       
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Tipo_informe_parametros> Tipo_informe_parametros
        {
            get  { return  _tipo_informe_parametros  ?? (_tipo_informe_parametros  = CreateObjectSet<Tipo_informe_parametros>("Tipo_informe_parametros")); }
        }
       
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Tipos_secciones> Tipos_secciones
        {
            get  { return  _tipos_secciones  ?? (_tipos_secciones  = CreateObjectSet<Tipos_secciones>("Tipos_secciones")); }
        }
       
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Unidade> Unidades
        {
            // The set "Unidades" holds Unidade objects. The literal must keep the set name as it
            // stands in the model.
            get  { return  _unidades  ?? (_unidades  = CreateObjectSet<Unidade>("Unidades")); }
        }
       
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<User> Users
        {
            get  { return  _users  ?? (_users  = CreateObjectSet<User>("Users")); }
        }
       
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Usuario_incidencia> Usuario_incidencia
        {
            get  { return  _usuario_incidencia  ?? (_usuario_incidencia  = CreateObjectSet<Usuario_incidencia>("Usuario_incidencia")); }
        }
       
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Usuario_persona> Usuario_persona
        {
            get  { return  _usuario_persona  ?? (_usuario_persona  = CreateObjectSet<Usuario_persona>("Usuario_persona")); }
        }
       
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<vias_publicas> vias_publicas
        {
            // This set name starts with a lowercase letter, unlike the others. The literal must
            // keep that exact casing to match the model's entity set.
            get  { return  _vias_publicas  ?? (_vias_publicas  = CreateObjectSet<vias_publicas>("vias_publicas")); }
        }
       
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<V_Dtos_articulo_persona> V_Dtos_articulo_persona
        {
            // This and the other V_ prefixed sets are created the same way as table-backed sets.
            // Loaded rows from them also pass through the materialization handler.
            get  { return  _v_Dtos_articulo_persona  ?? (_v_Dtos_articulo_persona  = CreateObjectSet<V_Dtos_articulo_persona>("V_Dtos_articulo_persona")); }
        }
       
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<V_FincasProductoresDescripciones> V_FincasProductoresDescripciones
        {
            get  { return  _v_FincasProductoresDescripciones  ?? (_v_FincasProductoresDescripciones  = CreateObjectSet<V_FincasProductoresDescripciones>("V_FincasProductoresDescripciones")); }
        }
       
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<V_Productores> V_Productores
        {
            get  { return  _v_Productores  ?? (_v_Productores  = CreateObjectSet<V_Productores>("V_Productores")); }
        }
       
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<V_VentasMesCliente> V_VentasMesCliente
        {
            get  { return  _v_VentasMesCliente  ?? (_v_VentasMesCliente  = CreateObjectSet<V_VentasMesCliente>("V_VentasMesCliente")); }
        }
       
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Campañas> Campañas
        {
            // The set name contains a non-ASCII character. The literal must match the model's name
            // character for character, including the ñ, or the lookup fails on first access.
            get  { return  _campañas  ?? (_campañas  = CreateObjectSet<Campañas>("Campañas")); }
        }
       
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Plantilla_precios_liquidacion> Plantilla_precios_liquidacion
        {
            get  { return  _plantilla_precios_liquidacion  ?? (_plantilla_precios_liquidacion  = CreateObjectSet<Plantilla_precios_liquidacion>("Plantilla_precios_liquidacion")); }
        }
       
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Almacenes_graficos> Almacenes_graficos
        {
            get  { return  _almacenes_graficos  ?? (_almacenes_graficos  = CreateObjectSet<Almacenes_graficos>("Almacenes_graficos")); }
        }
       
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<V_AlmacenesGraficos> V_AlmacenesGraficos
        {
            get  { return  _v_AlmacenesGraficos  ?? (_v_AlmacenesGraficos  = CreateObjectSet<V_AlmacenesGraficos>("V_AlmacenesGraficos")); }
        }
       
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Tipos_movimientos> Tipos_movimientos
        {
            get  { return  _tipos_movimientos  ?? (_tipos_movimientos  = CreateObjectSet<Tipos_movimientos>("Tipos_movimientos")); }
        }
       
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Personas_contactos> Personas_contactos
        {
            get  { return  _personas_contactos  ?? (_personas_contactos  = CreateObjectSet<Personas_contactos>("Personas_contactos")); }
        }
       
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Cargo> Cargoes
        {
            // The set is named "Cargoes" while its elements are Cargo. The literal has to keep
            // that spelling to resolve against the container.
            get  { return  _cargoes  ?? (_cargoes  = CreateObjectSet<Cargo>("Cargoes")); }
        }
       
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Op_Componentes> Op_Componentes
        {
            get  { return  _op_Componentes  ?? (_op_Componentes  = CreateObjectSet<Op_Componentes>("Op_Componentes")); }
        }
       
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Calibre> Calibres
        {
            get  { return  _calibres  ?? (_calibres  = CreateObjectSet<Calibre>("Calibres")); }
        }
       
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Calibres_grupos> Calibres_grupos
        {
            get  { return  _calibres_grupos  ?? (_calibres_grupos  = CreateObjectSet<Calibres_grupos>("Calibres_grupos")); }
        }
       
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Precios_campañas> Precios_campañas
        {
            // This set name also contains ñ. Its literal must match the model's spelling exactly,
            // like Campañas above.
            get  { return  _precios_campañas  ?? (_precios_campañas  = CreateObjectSet<Precios_campañas>("Precios_campañas")); }
        }
       
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Precios_campañas_lineas> Precios_campañas_lineas
        {
            // This set name contains ñ as well. An ASCII-only spelling would not resolve to the
            // set.
            get  { return  _precios_campañas_lineas  ?? (_precios_campañas_lineas  = CreateObjectSet<Precios_campañas_lineas>("Precios_campañas_lineas")); }
        }
       
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Liq_plantillas> Liq_plantillas
        {
            get  { return  _liq_plantillas  ?? (_liq_plantillas  = CreateObjectSet<Liq_plantillas>("Liq_plantillas")); }
        }
       
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Liq_plantillas_lineas> Liq_plantillas_lineas
        {
            get  { return  _liq_plantillas_lineas  ?? (_liq_plantillas_lineas  = CreateObjectSet<Liq_plantillas_lineas>("Liq_plantillas_lineas")); }
        }
       
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Retencione> Retenciones
        {
            // The set "Retenciones" holds Retencione objects. The set name, not the type name, is
            // what the string must carry.
            get  { return  _retenciones  ?? (_retenciones  = CreateObjectSet<Retencione>("Retenciones")); }
        }
       
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Liquidaciones_retenciones> Liquidaciones_retenciones
        {
            get  { return  _liquidaciones_retenciones  ?? (_liquidaciones_retenciones  = CreateObjectSet<Liquidaciones_retenciones>("Liquidaciones_retenciones")); }
        }
       
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Liquidaciones_ivas> Liquidaciones_ivas
        {
            get  { return  _liquidaciones_ivas  ?? (_liquidaciones_ivas  = CreateObjectSet<Liquidaciones_ivas>("Liquidaciones_ivas")); }
        }
       
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Traspasos_lineas> Traspasos_lineas
        {
            get  { return  _traspasos_lineas  ?? (_traspasos_lineas  = CreateObjectSet<Traspasos_lineas>("Traspasos_lineas")); }
        }
       
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Hoja_carga_cabecera> Hoja_carga_cabecera
        {
            get  { return  _hoja_carga_cabecera  ?? (_hoja_carga_cabecera  = CreateObjectSet<Hoja_carga_cabecera>("Hoja_carga_cabecera")); }
        }
       
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Op_cierres> Op_cierres
        {
            get  { return  _op_cierres  ?? (_op_cierres  = CreateObjectSet<Op_cierres>("Op_cierres")); }
        }
       
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Personas_TPV> Personas_TPV
        {
            // The last set follows the same lazy pattern. Any set added after it needs its own
            // backing field and the matching container set name, or it will fail on first access
            // rather than at construction.
            get  { return  _personas_TPV  ?? (_personas_TPV  = CreateObjectSet<Personas_TPV>("Personas_TPV")); }
        }

        #endregion
    }

    #endregion
}
