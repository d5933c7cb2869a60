/*
 * Defines the Entity Framework 6 context that opens the database named by the VtSolrelorContext
 * connection string and exposes one DbSet per mapped entity type for querying and saving.
 * OnModelCreating refuses to build a model by convention, so the context only works when its model
 * comes from the mapping metadata referenced by that connection string. The DbSet properties are
 * assigned by the DbContext base class during construction, so they are ready once an instance
 * exists. All sets share the context's change tracking, and SaveChanges on the context writes the
 * tracked changes of every set in one call.
 */
namespace CalreNix
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;

    public partial class VtSolrelorContext : DbContext
    {
        /// <summary>
        /// The "name=" prefix makes Entity Framework read the connection string named
        /// VtSolrelorContext from the application configuration file and throw if no entry has that
        /// name, rather than treating the text as a database name.
        /// </summary>
        public VtSolrelorContext()
            : base("name=VtSolrelorContext")
        {
        }
    
        /// <summary>
        /// EF calls this only when it must build the model itself from code; throwing
        /// UnintentionalCodeFirstException there stops a context given a plain database connection
        /// from generating a convention-based model that may not match the database. When the
        /// connection string carries model metadata, the model is loaded from it and this method is
        /// not called.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            throw new UnintentionalCodeFirstException();
        }
    
        /// <summary>
        /// EF assigns every public DbSet property with a setter, like this one, while the context
        /// is constructed, so none of them starts out null and callers need not create them.
        /// </summary>
        public DbSet<Actualizacion_tarifas_articulo> Actualizacion_tarifas_articulo { get; set; }
        public DbSet<Alb_compra_lineas> Alb_compra_lineas { get; set; }
        public DbSet<Alb_compra_previo_lineas> Alb_compra_previo_lineas { get; set; }
        public DbSet<Alb_liq_lin> Alb_liq_lin { get; set; }
        public DbSet<Alb_venta_lineas> Alb_venta_lineas { get; set; }
        public DbSet<Almacene> Almacenes { get; set; }
        public DbSet<Archivo_RVC> Archivo_RVC { get; set; }
        public DbSet<Art_almazara> Art_almazara { get; set; }
        public DbSet<Art_bodega> Art_bodega { get; set; }
        public DbSet<Art_fruta_dulce> Art_fruta_dulce { get; set; }
        public DbSet<Art_fruta_seca> Art_fruta_seca { get; set; }
        public DbSet<Art_huerta> Art_huerta { get; set; }
        public DbSet<Art_suministros> Art_suministros { get; set; }
        public DbSet<Articulos_agrupaciones> Articulos_agrupaciones { get; set; }
        /// <summary>
        /// The set is named Articulos while its element type is Articulo; LINQ queries written
        /// against it are translated to SQL and run only when enumerated.
        /// </summary>
        public DbSet<Articulo> Articulos { get; set; }
        public DbSet<Articulos_grupos_dto> Articulos_grupos_dto { get; set; }
        public DbSet<Articulos_tipos> Articulos_tipos { get; set; }
        public DbSet<Asientos_cuentas_contables> Asientos_cuentas_contables { get; set; }
        public DbSet<Calibres_grupos> Calibres_grupos { get; set; }
        public DbSet<Articulos_campos_usuario> Articulos_campos_usuario { get; set; }
        public DbSet<Cat_fitosanitarios> Cat_fitosanitarios { get; set; }
        public DbSet<Articulos_centros> Articulos_centros { get; set; }
        public DbSet<Codigos_arancelarios> Codigos_arancelarios { get; set; }
        public DbSet<Articulos_codigos_barras> Articulos_codigos_barras { get; set; }
        public DbSet<Libros_color> Libros_color { get; set; }
        public DbSet<Denom_origen> Denom_origen { get; set; }
        public DbSet<Articulos_desc_idioma> Articulos_desc_idioma { get; set; }
        public DbSet<Libros_categorias> Libros_categorias { get; set; }
        public DbSet<Libro> Libros { get; set; }
        public DbSet<Articulos_imagenes> Articulos_imagenes { get; set; }
        public DbSet<Articulos_impuestos> Articulos_impuestos { get; set; }
        public DbSet<Ivas_grupos_articulos> Ivas_grupos_articulos { get; set; }
        public DbSet<Articulos_kits> Articulos_kits { get; set; }
        public DbSet<Articulos_referencia_persona> Articulos_referencia_persona { get; set; }
        public DbSet<Tipos_secciones> Tipos_secciones { get; set; }
        public DbSet<Unidade> Unidades { get; set; }
        public DbSet<Calidad_lineas> Calidad_lineas { get; set; }
        public DbSet<Cargas_descargas> Cargas_descargas { get; set; }
        public DbSet<Contratos_venta_lineas> Contratos_venta_lineas { get; set; }
        public DbSet<Copages_lineas> Copages_lineas { get; set; }
        public DbSet<Denom_origen_variedad> Denom_origen_variedad { get; set; }
        public DbSet<Documentacion> Documentacion { get; set; }
        public DbSet<Dtos_articulo_persona> Dtos_articulo_persona { get; set; }
        public DbSet<Escandallo_cabecera> Escandallo_cabecera { get; set; }
        public DbSet<Escandallo_linea> Escandallo_linea { get; set; }
        public DbSet<Escandallo_oper_comp> Escandallo_oper_comp { get; set; }
        public DbSet<Fac_compra_lineas> Fac_compra_lineas { get; set; }
        public DbSet<Facturas_simpl_lineas> Facturas_simpl_lineas { get; set; }
        public DbSet<Facturas_venta_lineas> Facturas_venta_lineas { get; set; }
        public DbSet<Fincas_cultivos> Fincas_cultivos { get; set; }
        public DbSet<Fincas_parcelas> Fincas_parcelas { get; set; }
        public DbSet<FT_articulos> FT_articulos { get; set; }
        public DbSet<Hoja_carga_linea> Hoja_carga_linea { get; set; }
        public DbSet<Incidencia> Incidencias { get; set; }
        public DbSet<Inventario_linea> Inventario_linea { get; set; }
        public DbSet<Libros_movimientos> Libros_movimientos { get; set; }
        public DbSet<Liq_plantillas_lineas> Liq_plantillas_lineas { get; set; }
        public DbSet<Liquidaciones_lineas> Liquidaciones_lineas { get; set; }
        public DbSet<Lote> Lotes { get; set; }
        public DbSet<Lotes_tratamientos> Lotes_tratamientos { get; set; }
        public DbSet<Lotes_variedades> Lotes_variedades { get; set; }
        public DbSet<Movimiento> Movimientos { get; set; }
        public DbSet<Movimientos_temporales> Movimientos_temporales { get; set; }
        public DbSet<Op> Ops { get; set; }
        public DbSet<Op_Componentes> Op_Componentes { get; set; }
        public DbSet<Op_componentes_lotes> Op_componentes_lotes { get; set; }
        public DbSet<Op_componentes_lotes_real> Op_componentes_lotes_real { get; set; }
        public DbSet<OP_control_pesos_cabecera> OP_control_pesos_cabecera { get; set; }
        public DbSet<Op_operaciones_comp> Op_operaciones_comp { get; set; }
        public DbSet<Palet> Palets { get; set; }
        public DbSet<Palets_lineas> Palets_lineas { get; set; }
        public DbSet<Ped_compra_lineas> Ped_compra_lineas { get; set; }
        public DbSet<Ped_compra_previo_lineas> Ped_compra_previo_lineas { get; set; }
        public DbSet<Ped_venta_lineas> Ped_venta_lineas { get; set; }
        public DbSet<Personas_terceros_articulos> Personas_terceros_articulos { get; set; }
        public DbSet<Plantilla_alb_liq_per_sec_camp> Plantilla_alb_liq_per_sec_camp { get; set; }
        public DbSet<Plantilla_precios_liquidacion> Plantilla_precios_liquidacion { get; set; }
        public DbSet<Plantillas_calidad> Plantillas_calidad { get; set; }
        /// <summary>
        /// The type and set names contain the letter ñ, so the source must keep an encoding that
        /// preserves it or the name will no longer match the Precios_campañas_lineas type.
        /// </summary>
        public DbSet<Precios_campañas_lineas> Precios_campañas_lineas { get; set; }
        public DbSet<Pres_venta_lineas> Pres_venta_lineas { get; set; }
        public DbSet<Previsiones_lineas> Previsiones_lineas { get; set; }
        public DbSet<Proyectos_articulos> Proyectos_articulos { get; set; }
        /// <summary>
        /// The set is called Safatas and always yields the Safata entity type; it is a different
        /// member from the Nullable&lt;bool&gt; property named Safata on Articulo.
        /// </summary>
        public DbSet<Safata> Safatas { get; set; }
        public DbSet<Tarifas_articulo_persona> Tarifas_articulo_persona { get; set; }
        public DbSet<Traspasos_lineas> Traspasos_lineas { get; set; }
        public DbSet<Parametro> Parametros { get; set; }
        public DbSet<Primas_articulo_maquina> Primas_articulo_maquina { get; set; }
        public DbSet<Articulos_grupos_comisiones> Articulos_grupos_comisiones { get; set; }
        public DbSet<Centro> Centros { get; set; }
        public DbSet<Emcs> Emcs { get; set; }
        public DbSet<Seccione> Secciones { get; set; }
        public DbSet<Op_lotes_cargados> Op_lotes_cargados { get; set; }
        public DbSet<Oferta> Ofertas { get; set; }
        public DbSet<Ofertas_lineas> Ofertas_lineas { get; set; }
        public DbSet<Series_copages> Series_copages { get; set; }
        public DbSet<Param_analisi_automatismos> Param_analisi_automatismos { get; set; }
        public DbSet<Series_pedidos_venta> Series_pedidos_venta { get; set; }
        public DbSet<Marca> Marcas { get; set; }
        public DbSet<Copage> Copages { get; set; }
        public DbSet<Envas> Envas { get; set; }
        public DbSet<Ps_calidad> Ps_calidad { get; set; }
        public DbSet<Ps_calidad_lineas> Ps_calidad_lineas { get; set; }
        public DbSet<Pagos_cuenta_lineas> Pagos_cuenta_lineas { get; set; }
        public DbSet<Persona> Personas { get; set; }
        public DbSet<Docs_firmar> Docs_firmar { get; set; }
        public DbSet<Calidad> Calidad { get; set; }
        public DbSet<Personas_articulos> Personas_articulos { get; set; }
        /// <summary>
        /// The set name Albaranes_venta differs from its element type Alb_venta, so code that
        /// expects a set named after the entity has to use this property name instead.
        /// </summary>
        public DbSet<Alb_venta> Albaranes_venta { get; set; }
        /// <summary>
        /// Because the model is loaded from metadata, an entity type mapped there is still part of
        /// the model without a property in this list and can be reached through Set&lt;T&gt;() or
        /// navigation properties; a DbSet here only adds a named entry point.
        /// </summary>
        public DbSet<Facturas_venta> Facturas_venta { get; set; }
    }
}
