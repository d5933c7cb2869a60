/*
 * Defines CalreNix as an Entity Framework DbContext whose model comes from mapping metadata, with
 * one DbSet property per entity set that callers query and save through. The parameterless
 * constructor reads a named connection string, and the other constructors of this partial class
 * take a connection string or an EntityConnection. OnModelCreating throws, so building a model
 * from the classes is refused. On construction, DbContext assigns each DbSet property that has a
 * public setter the set for its entity type, so none of them starts null. All sets of one instance
 * share its connection and change tracker, and one SaveChanges call writes pending changes from
 * every set.
 */
namespace SolrelorModel
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.Objects;
    using BelteFen;
    
    public partial class CalreNix : DbContext
    {
        /// <summary>
        /// Resolves the connection string named CalreNix from the application configuration, and
        /// creating the context fails if no such entry exists. Because OnModelCreating throws, that
        /// entry has to be an Entity Framework connection string that carries the model metadata,
        /// not a plain database connection string.
        /// </summary>
        public CalreNix()
            : base("name=CalreNix")
        {
        }
    
        /// <summary>
        /// DbContext calls this only when it has to build a model from the entity classes, and it
        /// does so lazily on the first query, Add or SaveChanges, not in the constructor. When the
        /// connection string carries model metadata, the existing model is used and this override
        /// is never reached. Otherwise the first use of any set below fails with this exception, so
        /// a context that was constructed without error can still fail on its first query.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            throw new UnintentionalCodeFirstException();
        }
    
        /// <summary>
        /// Each property is an auto-implemented get/set pair with no logic of its own. The setter
        /// is public so DbContext can assign it, but any code holding the context can also
        /// overwrite it. After that, reads return the assigned value, while
        /// context.Set&lt;Obnero_aglutinacion_vina&gt;() still returns the context's own set.
        /// </summary>
        public DbSet<Obnero_aglutinacion_vina> Obnero_aglutinacion_vina { get; set; }
        /// <summary>
        /// This is a separate entity type and set from Obnero_aglutinacion_vina above, so a query
        /// against one never includes rows of the other. The same holds for Obnero_vino_mosto_ajeno
        /// and Obnero_vino_mosto.
        /// </summary>
        public DbSet<Obnero_aglutinacion_vina_ajena> Obnero_aglutinacion_vina_ajena { get; set; }
        /// <summary>
        /// The view built in GetView407 reads a conceptual set of this same name. It names each
        /// column explicitly through ObneroVinoMostoColumns rather than selecting the row as a
        /// whole.
        /// </summary>
        public DbSet<Obnero_vino_mosto> Obnero_vino_mosto { get; set; }
        public DbSet<Obnero_vino_mosto_ajeno> Obnero_vino_mosto_ajeno { get; set; }
        /// <summary>
        /// The Anulacion_ sets are spread across the class rather than grouped. There are these
        /// early ones, the Anulacion_entrada_*_precio_regimen pair further down, and a long run
        /// from Anulacion_Entrada_Aceite to Anulacion_venta_Eacbm near the middle. Each has its own
        /// entity type, so a routine meant to cover every Anulacion_ set has to name each property.
        /// </summary>
        public DbSet<Anulacion_analitica_mosto> Anulacion_analitica_mosto { get; set; }
        public DbSet<Anulacion_analitica_vitcp_cosecha_tercero> Anulacion_analitica_vitcp_cosecha_tercero { get; set; }
        /// <summary>
        /// Configuracion_alertas_fext, Anulacion_entrada_fext, Anulacion_entrada_mosto_partida,
        /// Anulacion_entrada_aceituna_mesa, Listado_entrada_pago_concepto_factura_vitcp and
        /// Forwards_hoteles_fext further down each have an off_ prefixed counterpart near the end
        /// of the class. Anulacion_entrada_pago_envasado_mediador, which sits among them, has none.
        /// A set and its off_ counterpart are distinct entity types, so a query through one returns
        /// objects of its own type only.
        /// </summary>
        public DbSet<Configuracion_alertas_fext> Configuracion_alertas_fext { get; set; }
        public DbSet<Anulacion_entrada_fext> Anulacion_entrada_fext { get; set; }
        public DbSet<Anulacion_entrada_mosto_partida> Anulacion_entrada_mosto_partida { get; set; }
        public DbSet<Anulacion_entrada_aceituna_mesa> Anulacion_entrada_aceituna_mesa { get; set; }
        public DbSet<Anulacion_entrada_pago_envasado_mediador> Anulacion_entrada_pago_envasado_mediador { get; set; }
        public DbSet<Listado_entrada_pago_concepto_factura_vitcp> Listado_entrada_pago_concepto_factura_vitcp { get; set; }
        public DbSet<Aprobar_factura_finca_huerto> Aprobar_factura_finca_huerto { get; set; }
        /// <summary>
        /// Bodega and the Bodega_almacen_* sets after it are each a separate set, and a query
        /// through Bodega returns Bodega objects only. Bodega_almacen_botella_despiece,
        /// Bodega_almacen_botella_despiece_nordavio, Bodega_almacen_mosto_maquinaria_ch,
        /// Bodega_parcela and Bodegas_ahorro_buscador_vinos share the prefix but are declared much
        /// further down.
        /// </summary>
        public DbSet<Bodega> Bodega { get; set; }
        public DbSet<Bodega_almacen_campo> Bodega_almacen_campo { get; set; }
        public DbSet<Bodega_almacen_chai> Bodega_almacen_chai { get; set; }
        public DbSet<Bodega_almacen_chai_tareas> Bodega_almacen_chai_tareas { get; set; }
        public DbSet<Bodega_almacen_depositos> Bodega_almacen_depositos { get; set; }
        public DbSet<Bodega_almacen_depositos_tareas> Bodega_almacen_depositos_tareas { get; set; }
        public DbSet<Bodega_almacen_entradas_vino_aceite> Bodega_almacen_entradas_vino_aceite { get; set; }
        public DbSet<Bodega_almacen_mosto> Bodega_almacen_mosto { get; set; }
        public DbSet<Bodega_almacen_prensa_vendimia> Bodega_almacen_prensa_vendimia { get; set; }
        public DbSet<Bodega_entradas_otros> Bodega_entradas_otros { get; set; }
        /// <summary>
        /// Hectolitre figures for mosto and for vino are kept in two sets of different types. A
        /// figure covering both has to query both properties and combine the results.
        /// </summary>
        public DbSet<Bodega_general_hectolitros_mosto> Bodega_general_hectolitros_mosto { get; set; }
        public DbSet<Bodega_general_hectolitros_vino> Bodega_general_hectolitros_vino { get; set; }
        /// <summary>
        /// Campana and Campaña on the next line are two different properties and entity types whose
        /// names differ only by n and ñ, so code that types the name without ñ gets Campana.
        /// Identifiers with ñ are valid C#. The view code in GetView407 brackets any store column
        /// name containing such a character, as with Fk_campaña.
        /// </summary>
        public DbSet<Campana> Campana { get; set; }
        public DbSet<Campaña> Campaña { get; set; }
        /// <summary>
        /// Campos_chai here, Bodega_almacen_chai and its _tareas set above, and Chai with the three
        /// Chai_ sets further down are declared far apart and mix upper and lower case. A
        /// case-sensitive search for one spelling misses some of them.
        /// </summary>
        public DbSet<Campos_chai> Campos_chai { get; set; }
        public DbSet<Categoria_factura> Categoria_factura { get; set; }
        public DbSet<Contratos_varios> Contratos_varios { get; set; }
        public DbSet<Cuadro_pago_coaps_cooperativas> Cuadro_pago_coaps_cooperativas { get; set; }
        public DbSet<Documento_soporte> Documento_soporte { get; set; }
        public DbSet<Eacbm_primera_segunda> Eacbm_primera_segunda { get; set; }
        public DbSet<Eacbm_producto_variedad_comercial> Eacbm_producto_variedad_comercial { get; set; }
        public DbSet<Entidades_asociacion_cooperativa_pre> Entidades_asociacion_cooperativa_pre { get; set; }
        public DbSet<Entradas_otros> Entradas_otros { get; set; }
        public DbSet<Estados_analiticas> Estados_analiticas { get; set; }
        public DbSet<Estados_factura> Estados_factura { get; set; }
        public DbSet<Estados_plan_recoleccion> Estados_plan_recoleccion { get; set; }
        public DbSet<Estados_producto> Estados_producto { get; set; }
        public DbSet<Estados_usuarios> Estados_usuarios { get; set; }
        public DbSet<Fecha_Descuentos_Basicos> Fecha_Descuentos_Basicos { get; set; }
        public DbSet<Finca_huerto_olivo_pluri> Finca_huerto_olivo_pluri { get; set; }
        public DbSet<Formapago_cliente> Formapago_cliente { get; set; }
        public DbSet<Formas_pago> Formas_pago { get; set; }
        public DbSet<Forwards_hoteles_fext> Forwards_hoteles_fext { get; set; }
        /// <summary>
        /// Ganado_censo, Ganado_especie and Ganado_explotacion sit together, while Ganado_animales
        /// is declared far below. All four are sets of the same context, so one LINQ query can
        /// combine them through their properties.
        /// </summary>
        public DbSet<Ganado_censo> Ganado_censo { get; set; }
        public DbSet<Ganado_especie> Ganado_especie { get; set; }
        public DbSet<Ganado_explotacion> Ganado_explotacion { get; set; }
        public DbSet<Genero_mostos_tipos> Genero_mostos_tipos { get; set; }
        public DbSet<Igp> Igp { get; set; }
        public DbSet<Incorporacion_fincas_socios> Incorporacion_fincas_socios { get; set; }
        public DbSet<Lonja_ofertaAAIT_curso> Lonja_ofertaAAIT_curso { get; set; }
        public DbSet<Lugar_Entrega> Lugar_Entrega { get; set; }
        public DbSet<Lugar_Entrega_Otros> Lugar_Entrega_Otros { get; set; }
        public DbSet<Termino_municipal> Termino_municipal { get; set; }
        public DbSet<Modalidad_pago> Modalidad_pago { get; set; }
        public DbSet<Moneda> Moneda { get; set; }
        public DbSet<Movimientos_Concepto> Movimientos_Concepto { get; set; }
        public DbSet<Plan_evolucion_huerto_detalle> Plan_evolucion_huerto_detalle { get; set; }
        public DbSet<Planes_evolucion_huerto> Planes_evolucion_huerto { get; set; }
        public DbSet<Poblacion_catastral> Poblacion_catastral { get; set; }
        public DbSet<Precio_producto_mes> Precio_producto_mes { get; set; }
        public DbSet<Provincia> Provincia { get; set; }
        public DbSet<RD736_tipos_pago> RD736_tipos_pago { get; set; }
        public DbSet<Recoleccion_tipos> Recoleccion_tipos { get; set; }
        public DbSet<Referencias_bancarias> Referencias_bancarias { get; set; }
        public DbSet<Referencias_concepto> Referencias_concepto { get; set; }
        /// <summary>
        /// Regimen_precio_viña is spelled with ñ, as are Inicial_Viña,
        /// Tarifa_productos_viña_proveedores, Tarifa_viñaAAIT_curso, AgentesViñaGrande,
        /// AgentesViñaPequeña and three Huella_hidrica_viña sets. Obnero_aglutinacion_vina, Pedvina
        /// and the upper-case VINA sets use a plain n, so a search for vina alone misses the ñ
        /// names. Regimen_precio and Regimen further down are separate types again.
        /// </summary>
        public DbSet<Regimen_precio_viña> Regimen_precio_viña { get; set; }
        public DbSet<Retencion> Retencion { get; set; }
        public DbSet<Titulo_cuenta_bancaria> Titulo_cuenta_bancaria { get; set; }
        public DbSet<TLE_ficheros> TLE_ficheros { get; set; }
        public DbSet<Variedad_productoAAIT_curso> Variedad_productoAAIT_curso { get; set; }
        public DbSet<Vitcp_parcela_asociada> Vitcp_parcela_asociada { get; set; }
        /// <summary>
        /// Cuota_Cooperativa is one of several cuota sets declared apart from each other.
        /// Control_cuota_cooperativas, Cartera_cuota_cooperativas, Cuota_Liquidada,
        /// Autoliquidacion_de_cuotas and Historico_autoliquidacion_de_cuotas are each their own
        /// type, and they mix singular and plural forms.
        /// </summary>
        public DbSet<Cuota_Cooperativa> Cuota_Cooperativa { get; set; }
        public DbSet<Vitcp_variedad_tinta_kg_vendimia_robada> Vitcp_variedad_tinta_kg_vendimia_robada { get; set; }
        public DbSet<Acopio_materia_prima> Acopio_materia_prima { get; set; }
        public DbSet<Adjuntos> Adjuntos { get; set; }
        public DbSet<Agenda_peticiones_ofertas_vitcps> Agenda_peticiones_ofertas_vitcps { get; set; }
        /// <summary>
        /// The lettered registro sets are spread through the class under two prefixes. B, C and D
        /// are here. F and G appear as Registros_aa_agv_* without the Obnero_ prefix. A, E, H,
        /// blanc_1 and blanc_2 come further down. A search by the Obnero_ prefix alone misses F and
        /// G.
        /// </summary>
        public DbSet<Obnero_registros_aa_agv_tint_B> Obnero_registros_aa_agv_tint_B { get; set; }
        public DbSet<Obnero_registros_aa_agv_blanc_C> Obnero_registros_aa_agv_blanc_C { get; set; }
        public DbSet<Obnero_registros_aa_agv_dpmer_D> Obnero_registros_aa_agv_dpmer_D { get; set; }
        public DbSet<Obnero_rectotalgv> Obnero_rectotalgv { get; set; }
        /// <summary>
        /// Admision_olivar_tercero and Admision_tercero_centro sit here, and Admision_olivar_propio
        /// a few lines down. The tercero and propio sets are separate types, so a list covering
        /// both kinds of admission has to query both properties.
        /// </summary>
        public DbSet<Admision_olivar_tercero> Admision_olivar_tercero { get; set; }
        public DbSet<Admision_tercero_centro> Admision_tercero_centro { get; set; }
        public DbSet<Albaran_pago_precio_pactado_vitcp> Albaran_pago_precio_pactado_vitcp { get; set; }
        /// <summary>
        /// Almacen_Materia, ArchivosMasivos_Almacen_Materia, Almacenaje_materia,
        /// Almacen_Materia_Planificacion_Zona_Socios, Almacenaje_materia_zona, Alm_materia and
        /// Almacenero are separate sets with differing capitalisation. C# names are case-sensitive,
        /// so each must be written exactly as declared.
        /// </summary>
        public DbSet<Almacen_Materia> Almacen_Materia { get; set; }
        public DbSet<Alerta> Alerta { get; set; }
        public DbSet<Admision_olivar_propio> Admision_olivar_propio { get; set; }
        /// <summary>
        /// The analytics sets use several spellings. Analitica, Analitica_Miel,
        /// Analitica_muestras_vitcp and Analitica_parametro_vitcp are singular, while
        /// Analiticas_mostos and Analiticas_mostos_detalle are plural, and Estados_analiticas,
        /// Tipo_analiticas_extra and the Anulacion_analitica_* sets sit elsewhere. Each is its own
        /// entity type.
        /// </summary>
        public DbSet<Analitica> Analitica { get; set; }
        public DbSet<Analitica_Miel> Analitica_Miel { get; set; }
        public DbSet<Control_calidad_miel> Control_calidad_miel { get; set; }
        public DbSet<Analitica_muestras_vitcp> Analitica_muestras_vitcp { get; set; }
        public DbSet<Analiticas_mostos> Analiticas_mostos { get; set; }
        public DbSet<Analiticas_mostos_detalle> Analiticas_mostos_detalle { get; set; }
        public DbSet<Analitica_parametro_vitcp> Analitica_parametro_vitcp { get; set; }
        /// <summary>
        /// Fianza sets are scattered through the class. AA_Fianzas_Clientes is here,
        /// Cooperativas_fianza_cliente and Cooperativas_fianza_ei_quamedex are in the middle, and
        /// Busqueda_fianzas_nuevas, Fianzas_nuevas_periodo_enero_basico and two statistics sets
        /// with fianza in their names come further down. Each is a distinct type with its own case
        /// and plural.
        /// </summary>
        public DbSet<AA_Fianzas_Clientes> AA_Fianzas_Clientes { get; set; }
        public DbSet<Anexo_regla_fraccionamiento_iva_vitcp> Anexo_regla_fraccionamiento_iva_vitcp { get; set; }
        /// <summary>
        /// Descuentos_AA_Liquidaciones_Cosecha and Descuentos_AA_Liquidaciones_Envasado are two
        /// entity types, and Descuentos_precio_variedadAAIT_curso and Fecha_Descuentos_Basicos are
        /// two more. No single set holds every descuento.
        /// </summary>
        public DbSet<Descuentos_AA_Liquidaciones_Cosecha> Descuentos_AA_Liquidaciones_Cosecha { get; set; }
        public DbSet<Descuentos_AA_Liquidaciones_Envasado> Descuentos_AA_Liquidaciones_Envasado { get; set; }
        public DbSet<Entradas_Mirizo> Entradas_Mirizo { get; set; }
        public DbSet<AA_planning_mediador_variedad_tarifa_producto_vitcp> AA_planning_mediador_variedad_tarifa_producto_vitcp { get; set; }
        /// <summary>
        /// Blanco and tinto cancellations at price regime are separate sets. The same blanco and
        /// tinto split recurs in Graduacion_truj_blanco and Graduacion_truj_tinto and in the
        /// Detalle_vendimia_robada_tercero_* sets, and in each case code covering both colours
        /// queries two properties.
        /// </summary>
        public DbSet<Anulacion_entrada_blanco_granel_precio_regimen> Anulacion_entrada_blanco_granel_precio_regimen { get; set; }
        public DbSet<Anulacion_entrada_tinto_granel_precio_regimen> Anulacion_entrada_tinto_granel_precio_regimen { get; set; }
        /// <summary>
        /// Registro_productos_fitosanitarios_bodega,
        /// Registro_productos_aplicados_fitosanitarios_bodega further down and
        /// Registro_productos_fitosanitarios without the _bodega suffix are three distinct sets.
        /// Uso_receta_fitosanitario is a fourth.
        /// </summary>
        public DbSet<Registro_productos_fitosanitarios_bodega> Registro_productos_fitosanitarios_bodega { get; set; }
        public DbSet<Aprobar_entredates_socios_vitcp> Aprobar_entredates_socios_vitcp { get; set; }
        public DbSet<ArchivosMasivos_Almacen_Materia> ArchivosMasivos_Almacen_Materia { get; set; }
        public DbSet<Asignar_parcela_olivar> Asignar_parcela_olivar { get; set; }
        public DbSet<Aura_olivar_socios_hasta_sept> Aura_olivar_socios_hasta_sept { get; set; }
        public DbSet<Bonus_global_botella_eacbm> Bonus_global_botella_eacbm { get; set; }
        public DbSet<Bonus_olivar_tercero> Bonus_olivar_tercero { get; set; }
        public DbSet<Bonus_cuota_global_eacbm> Bonus_cuota_global_eacbm { get; set; }
        public DbSet<Ccv_certificado> Ccv_certificado { get; set; }
        public DbSet<Ccv_reglas_control> Ccv_reglas_control { get; set; }
        public DbSet<Almacenaje_materia> Almacenaje_materia { get; set; }
        public DbSet<Almacen_Materia_Planificacion_Zona_Socios> Almacen_Materia_Planificacion_Zona_Socios { get; set; }
        public DbSet<Carta_porte_uva> Carta_porte_uva { get; set; }
        public DbSet<Certificaciones> Certificaciones { get; set; }
        public DbSet<Chai> Chai { get; set; }
        public DbSet<Coadyuvante> Coadyuvante { get; set; }
        public DbSet<Coadyuvante_cliente_socio> Coadyuvante_cliente_socio { get; set; }
        public DbSet<Comunicacion_sucursal_nominativa> Comunicacion_sucursal_nominativa { get; set; }
        /// <summary>
        /// Confeccion_Planes_Recoleccion and the four sets named after it with _Alerta, _Tipo,
        /// _Tipos_de_Fruto and _Tipo_de_Uso_de_la_finca are five distinct entity types.
        /// Planes_evolucion_huerto, Plan_evolucion_huerto_detalle and Planes_evolucion_ano_13 form
        /// a separate family with a similar name.
        /// </summary>
        public DbSet<Confeccion_Planes_Recoleccion> Confeccion_Planes_Recoleccion { get; set; }
        public DbSet<Confeccion_Planes_Recoleccion_Alerta> Confeccion_Planes_Recoleccion_Alerta { get; set; }
        public DbSet<Confeccion_Planes_Recoleccion_Tipo> Confeccion_Planes_Recoleccion_Tipo { get; set; }
        public DbSet<Confeccion_Planes_Recoleccion_Tipos_de_Fruto> Confeccion_Planes_Recoleccion_Tipos_de_Fruto { get; set; }
        public DbSet<Confeccion_Planes_Recoleccion_Tipo_de_Uso_de_la_finca> Confeccion_Planes_Recoleccion_Tipo_de_Uso_de_la_finca { get; set; }
        public DbSet<Consorcio_productos> Consorcio_productos { get; set; }
        public DbSet<Control_cuota_cooperativas> Control_cuota_cooperativas { get; set; }
        public DbSet<Control_calidad_planificacion_socios> Control_calidad_planificacion_socios { get; set; }
        public DbSet<Control_calidad_mosto_analisis_vendimia> Control_calidad_mosto_analisis_vendimia { get; set; }
        public DbSet<Control_calidad_tabla_validez_rendimiento> Control_calidad_tabla_validez_rendimiento { get; set; }
        public DbSet<Control_preventivo_enfermedad> Control_preventivo_enfermedad { get; set; }
        public DbSet<Cuarentena_PP_producto> Cuarentena_PP_producto { get; set; }
        public DbSet<Cupo_pdt_carteras_liquidaciones> Cupo_pdt_carteras_liquidaciones { get; set; }
        public DbSet<Depositos> Depositos { get; set; }
        public DbSet<Desclasificacion_tercero> Desclasificacion_tercero { get; set; }
        public DbSet<Descuentos_precio_variedadAAIT_curso> Descuentos_precio_variedadAAIT_curso { get; set; }
        public DbSet<TLE_contenedores> TLE_contenedores { get; set; }
        public DbSet<Registro_productos_aplicados_fitosanitarios_bodega> Registro_productos_aplicados_fitosanitarios_bodega { get; set; }
        /// <summary>
        /// Concepto_RRHH and its _Informe and _Resumen_Informe sets sit together. The
        /// Informe_RRHH_* sets (Centros, Tipologia_Gasto, Informe_especial,
        /// Clasificacion_Detalle_Ajustes and General) are scattered further down, and searching for
        /// RRHH finds all of them.
        /// </summary>
        public DbSet<Concepto_RRHH> Concepto_RRHH { get; set; }
        public DbSet<Concepto_RRHH_Informe> Concepto_RRHH_Informe { get; set; }
        public DbSet<Concepto_RRHH_Resumen_Informe> Concepto_RRHH_Resumen_Informe { get; set; }
        public DbSet<Competencia_horaria> Competencia_horaria { get; set; }
        public DbSet<Control_Salida_Incidencia> Control_Salida_Incidencia { get; set; }
        public DbSet<Control_Salida_Incidencia_Tipo> Control_Salida_Incidencia_Tipo { get; set; }
        public DbSet<Informe_RRHH_Centros> Informe_RRHH_Centros { get; set; }
        public DbSet<Informe_genericoAA> Informe_genericoAA { get; set; }
        public DbSet<Detalle_Entradas_Administrativo> Detalle_Entradas_Administrativo { get; set; }
        public DbSet<Disponible_formacion> Disponible_formacion { get; set; }
        public DbSet<Empresa> Empresa { get; set; }
        public DbSet<Encuesta_generica> Encuesta_generica { get; set; }
        public DbSet<Encuestacalidad> Encuestacalidad { get; set; }
        public DbSet<Entrada_Botella> Entrada_Botella { get; set; }
        public DbSet<Entrada_Vino_General> Entrada_Vino_General { get; set; }
        public DbSet<Entradas_Administrativo> Entradas_Administrativo { get; set; }
        public DbSet<Entredates_socios_vitcp> Entredates_socios_vitcp { get; set; }
        public DbSet<Equivalencias_obnero_Envasado_VITC> Equivalencias_obnero_Envasado_VITC { get; set; }
        public DbSet<Eacbm_regla_mezcla_procedencia_variedad> Eacbm_regla_mezcla_procedencia_variedad { get; set; }
        /// <summary>
        /// These AA_ prefixed sets and the Reglas_facturacion_envasado_* sets further down share
        /// the suffixes ccv, valvitix_fyn2 and quamedex_fyn2, but they are separate entity types.
        /// Rows saved through one are not read by code querying the other.
        /// </summary>
        public DbSet<AA_reglas_facturacion_envasado_ccv> AA_reglas_facturacion_envasado_ccv { get; set; }
        public DbSet<AA_reglas_facturacion_envasado_valvitix_fyn2> AA_reglas_facturacion_envasado_valvitix_fyn2 { get; set; }
        public DbSet<AA_reglas_facturacion_envasado_quamedex_fyn2> AA_reglas_facturacion_envasado_quamedex_fyn2 { get; set; }
        public DbSet<Era_contribucion_formacion_utilizada> Era_contribucion_formacion_utilizada { get; set; }
        public DbSet<Encuesta_formacion_interna> Encuesta_formacion_interna { get; set; }
        public DbSet<Ficheros_Watak> Ficheros_Watak { get; set; }
        public DbSet<Ficheros_Watak_Plantilla_Campos> Ficheros_Watak_Plantilla_Campos { get; set; }
        public DbSet<Finca_datos_integrado> Finca_datos_integrado { get; set; }
        public DbSet<Finca_integrada_completa> Finca_integrada_completa { get; set; }
        public DbSet<Finca_productos_integrada> Finca_productos_integrada { get; set; }
        public DbSet<Finca_progisad> Finca_progisad { get; set; }
        /// <summary>
        /// The Formacion_ sets from here to Formacion_generica_asistentes are grouped together.
        /// Disponible_formacion, Era_contribucion_formacion_utilizada, Encuesta_formacion_interna,
        /// Plan_formacion_centros, Plan_formaciones, TipoFormacion and Unidad_formativa are
        /// declared elsewhere, some with the word in lower case or in another form.
        /// </summary>
        public DbSet<Formacion> Formacion { get; set; }
        public DbSet<Formacion_horarios> Formacion_horarios { get; set; }
        public DbSet<Formacion_horarios_centros> Formacion_horarios_centros { get; set; }
        public DbSet<Formacion_modalidad_presencial> Formacion_modalidad_presencial { get; set; }
        public DbSet<Formacion_modalidad_vi_grupal> Formacion_modalidad_vi_grupal { get; set; }
        public DbSet<Formacion_modalidad_online> Formacion_modalidad_online { get; set; }
        public DbSet<Formacion_modalidad_propiedades_individual> Formacion_modalidad_propiedades_individual { get; set; }
        public DbSet<Formacion_modalidad_personalizada> Formacion_modalidad_personalizada { get; set; }
        public DbSet<Formacion_modalidad_vi_grupal_propiedad> Formacion_modalidad_vi_grupal_propiedad { get; set; }
        public DbSet<Formacion_generica_asistentes> Formacion_generica_asistentes { get; set; }
        public DbSet<Gimme_voucher_cliente> Gimme_voucher_cliente { get; set; }
        public DbSet<Gimme_voucher_cliente_solrelor> Gimme_voucher_cliente_solrelor { get; set; }
        /// <summary>
        /// grid_offset_data is one of many types whose names start with a lower-case letter, along
        /// with nivel_control_semestral, mov_errores, multas, queuePedidos, rowversion,
        /// servicio_logs, artilock and others. Each property keeps the exact case of its type, so
        /// nivel_control_semestral and the Nivel_control_semestral_centro sets differ in their
        /// first letter.
        /// </summary>
        public DbSet<grid_offset_data> grid_offset_data { get; set; }
        public DbSet<Incorporacion_anualidades> Incorporacion_anualidades { get; set; }
        public DbSet<Incidencia_vitcp> Incidencia_vitcp { get; set; }
        public DbSet<Incorporacion_variedades_olivar_plantadodemas> Incorporacion_variedades_olivar_plantadodemas { get; set; }
        public DbSet<Informe_RRHH_Tipologia_Gasto> Informe_RRHH_Tipologia_Gasto { get; set; }
        public DbSet<Integrados_medidas_cumplimiento> Integrados_medidas_cumplimiento { get; set; }
        public DbSet<Integrado_medidas_sanitarias> Integrado_medidas_sanitarias { get; set; }
        public DbSet<Informe_RRHH_Informe_especial> Informe_RRHH_Informe_especial { get; set; }
        public DbSet<Integrado_tipo_plaga> Integrado_tipo_plaga { get; set; }
        public DbSet<Informe_tercero_santa_marina_gestion_proveedores> Informe_tercero_santa_marina_gestion_proveedores { get; set; }
        public DbSet<Informe_tercero_santa_marina_gestion_de_entregas> Informe_tercero_santa_marina_gestion_de_entregas { get; set; }
        /// <summary>
        /// Inicial_Olivar and Inicial_Viña are separate sets, and the second name has to be typed
        /// with ñ.
        /// </summary>
        public DbSet<Inicial_Olivar> Inicial_Olivar { get; set; }
        public DbSet<Inicial_Viña> Inicial_Viña { get; set; }
        public DbSet<Jornada_laboral> Jornada_laboral { get; set; }
        public DbSet<Listado_certificacion_material_vegetal_pi> Listado_certificacion_material_vegetal_pi { get; set; }
        /// <summary>
        /// Liquidacion, Liquidacion_Campaña a few lines down and Liquidacion_IsoUno_Tercero later
        /// are three distinct types. Liquidacion_Campaña carries ñ, as Campaña does and Campana
        /// does not.
        /// </summary>
        public DbSet<Liquidacion> Liquidacion { get; set; }
        public DbSet<Llamadas_Geseco> Llamadas_Geseco { get; set; }
        public DbSet<Llamadas_Geseco_Alerta> Llamadas_Geseco_Alerta { get; set; }
        public DbSet<Incidencia_entrada_botella> Incidencia_entrada_botella { get; set; }
        public DbSet<Control_Banco_Socios_Consultas> Control_Banco_Socios_Consultas { get; set; }
        public DbSet<Contratos_varios_abonos> Contratos_varios_abonos { get; set; }
        public DbSet<Control_Banco_Pagares_Relacion_Cartas> Control_Banco_Pagares_Relacion_Cartas { get; set; }
        public DbSet<Control_Comunicacion_Socios_Banco_Alerta> Control_Comunicacion_Socios_Banco_Alerta { get; set; }
        public DbSet<Control_Comunicacion_Socios_Banco_Toma_Datos> Control_Comunicacion_Socios_Banco_Toma_Datos { get; set; }
        public DbSet<Control_Comunicacion_Socios_Banco_Consultas> Control_Comunicacion_Socios_Banco_Consultas { get; set; }
        /// <summary>
        /// Consultas is a set of its own type, separate from the Control_Banco_Socios_Consultas and
        /// Control_Comunicacion_Socios_Banco_Consultas sets around it that end in the same word.
        /// </summary>
        public DbSet<Consultas> Consultas { get; set; }
        public DbSet<Control_Incidencias_Banco> Control_Incidencias_Banco { get; set; }
        public DbSet<Liquidacion_Campaña> Liquidacion_Campaña { get; set; }
        public DbSet<Conviviente> Conviviente { get; set; }
        public DbSet<Cooperativas_fianza_cliente> Cooperativas_fianza_cliente { get; set; }
        public DbSet<Cooperativas_fianza_ei_quamedex> Cooperativas_fianza_ei_quamedex { get; set; }
        public DbSet<Loteservicio> Loteservicio { get; set; }
        /// <summary>
        /// Mantenimiento_articulos_ssjj_formulas and Mantenimiento_Articulos_SS_JJ differ in case
        /// and underscores as well as in the _formulas suffix. Further down,
        /// Mantenimiento_artic_material_auxiliar, its _formula variant and
        /// Mantenimiento_articulos_material_auxiliar vary in the same way. Each is a separate set.
        /// </summary>
        public DbSet<Mantenimiento_articulos_ssjj_formulas> Mantenimiento_articulos_ssjj_formulas { get; set; }
        public DbSet<Mantenimiento_Articulos_SS_JJ> Mantenimiento_Articulos_SS_JJ { get; set; }
        public DbSet<Material> Material { get; set; }
        public DbSet<Person> Person { get; set; }
        public DbSet<Plan_formacion_centros> Plan_formacion_centros { get; set; }
        public DbSet<Plan_formaciones> Plan_formaciones { get; set; }
        public DbSet<Register> Register { get; set; }
        public DbSet<Reposicion_articulos> Reposicion_articulos { get; set; }
        public DbSet<Responsable_horario> Responsable_horario { get; set; }
        public DbSet<Parametros_kg_excedente> Parametros_kg_excedente { get; set; }
        public DbSet<Mallas_anti_pajaros> Mallas_anti_pajaros { get; set; }
        public DbSet<NivelTecnico> NivelTecnico { get; set; }
        public DbSet<NdiColor> NdiColor { get; set; }
        /// <summary>
        /// The property name NDLIs differs from its type NDLI, so code must write context.NDLIs or
        /// context.Set&lt;NDLI&gt;(), which returns the same set. spLogs further down follows the
        /// same pattern.
        /// </summary>
        public DbSet<NDLI> NDLIs { get; set; }
        public DbSet<nivel_control_semestral> nivel_control_semestral { get; set; }
        public DbSet<Nivel_control_semestral_centro> Nivel_control_semestral_centro { get; set; }
        public DbSet<Nivel_control_semestral_centro_calculado> Nivel_control_semestral_centro_calculado { get; set; }
        /// <summary>
        /// Previsiones_logisticas, Previsiones_logisticas_olivar and Previsiones_logisticas_Huerto
        /// are three types. Their suffixes differ in case, so the huerto property has to be written
        /// with a capital H.
        /// </summary>
        public DbSet<Previsiones_logisticas> Previsiones_logisticas { get; set; }
        public DbSet<Otras_entradas> Otras_entradas { get; set; }
        public DbSet<Otros> Otros { get; set; }
        public DbSet<Pal> Pal { get; set; }
        public DbSet<Parcela_Impago_Mediador> Parcela_Impago_Mediador { get; set; }
        public DbSet<Pdt_fosfitos_confinazos_olivar> Pdt_fosfitos_confinazos_olivar { get; set; }
        public DbSet<Pedfina> Pedfina { get; set; }
        public DbSet<Pedhuer> Pedhuer { get; set; }
        public DbSet<Pedolivo> Pedolivo { get; set; }
        public DbSet<Pedprogisad> Pedprogisad { get; set; }
        public DbSet<Pedvina> Pedvina { get; set; }
        public DbSet<Peso_neto_entradas_mosto_placa> Peso_neto_entradas_mosto_placa { get; set; }
        public DbSet<Placa_base> Placa_base { get; set; }
        /// <summary>
        /// Planning_mediador_variedad_tarifa_producto here,
        /// AA_planning_mediador_variedad_tarifa_producto_vitcp above and
        /// Planning_producto_mediador_tarifa_variedad near the end use the same words in different
        /// orders. They are three separate entity types, and Planning_routing and
        /// Regla_asignacion_planning_mediador_vitc are two more.
        /// </summary>
        public DbSet<Planning_mediador_variedad_tarifa_producto> Planning_mediador_variedad_tarifa_producto { get; set; }
        public DbSet<Poligono> Poligono { get; set; }
        public DbSet<Prealbaranes_venta_olivar> Prealbaranes_venta_olivar { get; set; }
        public DbSet<Previsiones_logisticas_olivar> Previsiones_logisticas_olivar { get; set; }
        public DbSet<Informe_RRHH_Clasificacion_Detalle_Ajustes> Informe_RRHH_Clasificacion_Detalle_Ajustes { get; set; }
        public DbSet<Previsiones_logisticas_Huerto> Previsiones_logisticas_Huerto { get; set; }
        public DbSet<Presupuesto_REFA_campana> Presupuesto_REFA_campana { get; set; }
        public DbSet<Presupuesto_REFA_variedad> Presupuesto_REFA_variedad { get; set; }
        public DbSet<Promociones_Tarifas_Maquinas_Cafe_Eacbm> Promociones_Tarifas_Maquinas_Cafe_Eacbm { get; set; }
        public DbSet<Promedios_parcela_productor_Huerto> Promedios_parcela_productor_Huerto { get; set; }
        public DbSet<Proveedor> Proveedor { get; set; }
        /// <summary>
        /// Recoleccion_olivar, Recoleccion_tipos near the top and the upper-case
        /// RECOLECCION_FINCA_RECOLECTADA and RECOLECCION_FINCA_VENDIMIADA further down are four
        /// separate sets. A case-sensitive search for Recoleccion misses the last two.
        /// </summary>
        public DbSet<Recoleccion_olivar> Recoleccion_olivar { get; set; }
        public DbSet<Rentabilidad_Cosecha> Rentabilidad_Cosecha { get; set; }
        public DbSet<Requerimiento_compra> Requerimiento_compra { get; set; }
        public DbSet<Rango_tiempo> Rango_tiempo { get; set; }
        public DbSet<Presupuesto_embotellado_previsto> Presupuesto_embotellado_previsto { get; set; }
        public DbSet<Peticiones_cobros_pagos> Peticiones_cobros_pagos { get; set; }
        public DbSet<Rack_base> Rack_base { get; set; }
        public DbSet<Reglas_facturacion_baremableVITC> Reglas_facturacion_baremableVITC { get; set; }
        public DbSet<Regimen_precio> Regimen_precio { get; set; }
        public DbSet<Registro_productos_fitosanitarios> Registro_productos_fitosanitarios { get; set; }
        public DbSet<Registros_aplicacion_integrado_socios> Registros_aplicacion_integrado_socios { get; set; }
        /// <summary>
        /// Regla_asignacion_pago_precio_pactado_vitc_copia further down is a separate entity type
        /// with its own set. Queries through this property never return objects of that type.
        /// </summary>
        public DbSet<Regla_asignacion_pago_precio_pactado_vitc> Regla_asignacion_pago_precio_pactado_vitc { get; set; }
        public DbSet<Regla_infos_especiales_albaranes> Regla_infos_especiales_albaranes { get; set; }
        public DbSet<Regla_infos_especiales_albaranes_perfiles> Regla_infos_especiales_albaranes_perfiles { get; set; }
        /// <summary>
        /// Retenciones appear in many sets: Retencion, Tabla_retenciones,
        /// Reglas_retenciones_fincas_activos, tabla_retenciones_Huerto_Cerezas,
        /// Tabla_retenciones_tipo_compras_contabilidad, Tarifa_retenciones_contabilidad,
        /// Tabla_retenciones_contabilidad_tipo_iva and three Factura_*_retenciones sets. Each is
        /// its own type, and the Tabla prefix appears both capitalised and in lower case.
        /// </summary>
        public DbSet<Tabla_retenciones> Tabla_retenciones { get; set; }
        public DbSet<Regla_tolerancia_manipulacion> Regla_tolerancia_manipulacion { get; set; }
        public DbSet<Agrupadora_precios_olivar_tercero> Agrupadora_precios_olivar_tercero { get; set; }
        public DbSet<Reglas_cotizaciones_Entregas_Anticipadas> Reglas_cotizaciones_Entregas_Anticipadas { get; set; }
        public DbSet<Reglas_cotizaciones_Entregas_Anticipadas_perfiles> Reglas_cotizaciones_Entregas_Anticipadas_perfiles { get; set; }
        public DbSet<Reglas_facturacion_manipulado_VITC> Reglas_facturacion_manipulado_VITC { get; set; }
        public DbSet<Relacion_facturas_compras_merc_manipulado_vitc> Relacion_facturas_compras_merc_manipulado_vitc { get; set; }
        public DbSet<Regimen_precio_centro_coste_produccion_agricola> Regimen_precio_centro_coste_produccion_agricola { get; set; }
        public DbSet<Regla_asignacion_planning_mediador_vitc> Regla_asignacion_planning_mediador_vitc { get; set; }
        public DbSet<Registros_aa_agv_ddvm_F> Registros_aa_agv_ddvm_F { get; set; }
        public DbSet<Registros_aa_agv_vcolor_G> Registros_aa_agv_vcolor_G { get; set; }
        /// <summary>
        /// Registros_aa_mosto shares the Registros_aa_ prefix with the F and G sets just above but
        /// has no letter suffix.
        /// </summary>
        public DbSet<Registros_aa_mosto> Registros_aa_mosto { get; set; }
        /// <summary>
        /// Regla_facturacion_envasado here begins with singular Regla_, as does
        /// Regla_facturacion_envasado_mediador. The three Reglas_facturacion_envasado_* sets near
        /// the end begin with Reglas_, and the AA_reglas_facturacion_envasado_* sets use a
        /// lower-case reglas_. A search for one prefix misses the others.
        /// </summary>
        public DbSet<Regla_facturacion_envasado> Regla_facturacion_envasado { get; set; }
        public DbSet<Requerimiento_compra_maquinaria_ch> Requerimiento_compra_maquinaria_ch { get; set; }
        public DbSet<Resguardo_entrega_Entregas_Anticipadas> Resguardo_entrega_Entregas_Anticipadas { get; set; }
        public DbSet<Responsables_socio> Responsables_socio { get; set; }
        public DbSet<Reglas_retenciones_fincas_activos> Reglas_retenciones_fincas_activos { get; set; }
        public DbSet<Riegos> Riegos { get; set; }
        public DbSet<Rodales> Rodales { get; set; }
        public DbSet<Rodales_olivar> Rodales_olivar { get; set; }
        public DbSet<VITC_Notificacion_Moviles> VITC_Notificacion_Moviles { get; set; }
        public DbSet<Informe_RRHH_General> Informe_RRHH_General { get; set; }
        public DbSet<Historico_uniforme> Historico_uniforme { get; set; }
        public DbSet<Satelite_vinedo_fish_fillet_Tandil_caba> Satelite_vinedo_fish_fillet_Tandil_caba { get; set; }
        public DbSet<Serie_facturas> Serie_facturas { get; set; }
        public DbSet<Socio_id> Socio_id { get; set; }
        public DbSet<Socio_user> Socio_user { get; set; }
        /// <summary>
        /// Solicitud, Solicitud_adjuntos, Solicitud_uso_maquinaria and Solicitud_Compra_Material
        /// are four types. The last capitalises its suffix words while the others do not.
        /// </summary>
        public DbSet<Solicitud> Solicitud { get; set; }
        public DbSet<Integrado_destino_mp_Tandil_fish> Integrado_destino_mp_Tandil_fish { get; set; }
        public DbSet<Solicitud_adjuntos> Solicitud_adjuntos { get; set; }
        public DbSet<Solicitud_uso_maquinaria> Solicitud_uso_maquinaria { get; set; }
        public DbSet<Solicitud_Compra_Material> Solicitud_Compra_Material { get; set; }
        public DbSet<Planning_routing> Planning_routing { get; set; }
        public DbSet<tabla_comun_para_sincronizacion_Pedidos> tabla_comun_para_sincronizacion_Pedidos { get; set; }
        public DbSet<Varijs> Varijs { get; set; }
        public DbSet<Tabla_precios_olivar_socio> Tabla_precios_olivar_socio { get; set; }
        public DbSet<tabla_retenciones_Huerto_Cerezas> tabla_retenciones_Huerto_Cerezas { get; set; }
        public DbSet<Tabla_riegos_parcela_previsto_huerto> Tabla_riegos_parcela_previsto_huerto { get; set; }
        public DbSet<Tabla_retenciones_tipo_compras_contabilidad> Tabla_retenciones_tipo_compras_contabilidad { get; set; }
        /// <summary>
        /// Tarifas (plural), tarifas_transporte (lower case) and the singular Tarifa_* sets all
        /// have different names. The Tarifa_ sets continue with Tarifa_aceites_oliva_eacbm further
        /// down, and Promociones_Tarifas_Maquinas_Cafe_Eacbm above is separate again.
        /// </summary>
        public DbSet<Tarifas> Tarifas { get; set; }
        public DbSet<Tarifa_carros_rejillas> Tarifa_carros_rejillas { get; set; }
        public DbSet<Tarifa_precios_producto_variedad_cultivo> Tarifa_precios_producto_variedad_cultivo { get; set; }
        public DbSet<tarifas_transporte> tarifas_transporte { get; set; }
        public DbSet<Tareas_finca_integrada> Tareas_finca_integrada { get; set; }
        public DbSet<Tarifa_maquinaria_cafe_Eacbm> Tarifa_maquinaria_cafe_Eacbm { get; set; }
        public DbSet<Tarifa_productos_olivar_proveedores> Tarifa_productos_olivar_proveedores { get; set; }
        public DbSet<Tarifa_productos_viña_proveedores> Tarifa_productos_viña_proveedores { get; set; }
        public DbSet<Tarifa_retenciones_contabilidad> Tarifa_retenciones_contabilidad { get; set; }
        public DbSet<Tarifa_viñaAAIT_curso> Tarifa_viñaAAIT_curso { get; set; }
        public DbSet<Terceros_servicio> Terceros_servicio { get; set; }
        public DbSet<TipoFormacion> TipoFormacion { get; set; }
        public DbSet<TipoReembolso> TipoReembolso { get; set; }
        public DbSet<Tipo_analiticas_extra> Tipo_analiticas_extra { get; set; }
        public DbSet<Tipo_busqueda_empresa> Tipo_busqueda_empresa { get; set; }
        public DbSet<Tipo_de_factura> Tipo_de_factura { get; set; }
        /// <summary>
        /// Tipo_de_riegos and Tipo_de_riegosAA are separate types, as are Riegos and
        /// Tabla_riegos_parcela_previsto_huerto elsewhere.
        /// </summary>
        public DbSet<Tipo_de_riegos> Tipo_de_riegos { get; set; }
        public DbSet<Tipo_de_riegosAA> Tipo_de_riegosAA { get; set; }
        public DbSet<Tipo_documento> Tipo_documento { get; set; }
        public DbSet<Tipo_envase> Tipo_envase { get; set; }
        public DbSet<Tipo_Fio> Tipo_Fio { get; set; }
        public DbSet<Tipo_foto> Tipo_foto { get; set; }
        public DbSet<Tipo_huerto> Tipo_huerto { get; set; }
        public DbSet<Tipo_olivo> Tipo_olivo { get; set; }
        public DbSet<Tipo_hoteles> Tipo_hoteles { get; set; }
        public DbSet<Tipo_productos_maquinaria> Tipo_productos_maquinaria { get; set; }
        public DbSet<Tipo_productos_aceite_oliva_comercio_Eacbm> Tipo_productos_aceite_oliva_comercio_Eacbm { get; set; }
        public DbSet<Tipo_productos_aceite_oliva_comercio_ventas_Eacbm> Tipo_productos_aceite_oliva_comercio_ventas_Eacbm { get; set; }
        public DbSet<Tipo_contratos_varios> Tipo_contratos_varios { get; set; }
        public DbSet<Tipo_productos_mosto_Placa> Tipo_productos_mosto_Placa { get; set; }
        public DbSet<Tipo_vehiculo_CH> Tipo_vehiculo_CH { get; set; }
        public DbSet<Tipo_vias_comercial_social> Tipo_vias_comercial_social { get; set; }
        public DbSet<Tipo_vinedo> Tipo_vinedo { get; set; }
        public DbSet<Tipos_de_uso_pd_olivar> Tipos_de_uso_pd_olivar { get; set; }
        public DbSet<Ticket_FA> Ticket_FA { get; set; }
        public DbSet<Total_kg_terminaAAIT_curso> Total_kg_terminaAAIT_curso { get; set; }
        public DbSet<Tramite> Tramite { get; set; }
        public DbSet<Traslados_mosto_maquinaria_ch> Traslados_mosto_maquinaria_ch { get; set; }
        public DbSet<Tarifa_aceites_oliva_eacbm> Tarifa_aceites_oliva_eacbm { get; set; }
        public DbSet<Tratamiento_conservacion_aceite_eacbm> Tratamiento_conservacion_aceite_eacbm { get; set; }
        public DbSet<Uniforme> Uniforme { get; set; }
        public DbSet<Uso_receta_fitosanitario> Uso_receta_fitosanitario { get; set; }
        public DbSet<Valoracion_LOIs> Valoracion_LOIs { get; set; }
        public DbSet<Variedad_cultivos_autorizados> Variedad_cultivos_autorizados { get; set; }
        public DbSet<Variedad_productos_aceite_eacbm_tipo_productos> Variedad_productos_aceite_eacbm_tipo_productos { get; set; }
        public DbSet<Variedad_productos_maquinaria> Variedad_productos_maquinaria { get; set; }
        public DbSet<Vendimia_fecha_CAA> Vendimia_fecha_CAA { get; set; }
        public DbSet<VCAGR> VCAGR { get; set; }
        public DbSet<Venta_Botella_despiece> Venta_Botella_despiece { get; set; }
        public DbSet<Venta_botellas_ajenas> Venta_botellas_ajenas { get; set; }
        public DbSet<ventas_cunas_cajas> ventas_cunas_cajas { get; set; }
        public DbSet<Tabla_retenciones_contabilidad_tipo_iva> Tabla_retenciones_contabilidad_tipo_iva { get; set; }
        public DbSet<Venta_Mosto_Maquinaria> Venta_Mosto_Maquinaria { get; set; }
        public DbSet<Ventas_Aceite_Eacbm> Ventas_Aceite_Eacbm { get; set; }
        /// <summary>
        /// The trailing underscore in AgentesHuerto_CEDIDO_ is part of both the type and property
        /// names, so it has to be written exactly.
        /// </summary>
        public DbSet<AgentesHuerto_CEDIDO_> AgentesHuerto_CEDIDO_ { get; set; }
        public DbSet<AgentesViñaGrande> AgentesViñaGrande { get; set; }
        public DbSet<AgentesViñaPequeña> AgentesViñaPequeña { get; set; }
        /// <summary>
        /// Obnero_registros_aa_blanc_2 has no agv_ in its name, while
        /// Obnero_registros_aa_agv_blanc_1 near the end does. A search for registros_aa_agv_blanc
        /// finds only the second.
        /// </summary>
        public DbSet<Obnero_registros_aa_blanc_2> Obnero_registros_aa_blanc_2 { get; set; }
        public DbSet<Albaran_pago_a_cuenta> Albaran_pago_a_cuenta { get; set; }
        public DbSet<Ganado_animales> Ganado_animales { get; set; }
        /// <summary>
        /// Solrelorant and Solrelorant_cuadro_gastos_ant_truj are separate sets, and the
        /// Solrelorant_graduacion_truj_* pair further down is two more.
        /// </summary>
        public DbSet<Solrelorant> Solrelorant { get; set; }
        public DbSet<Solrelorant_cuadro_gastos_ant_truj> Solrelorant_cuadro_gastos_ant_truj { get; set; }
        public DbSet<Centros> Centros { get; set; }
        public DbSet<Obnero_lecturas_broix_vitc> Obnero_lecturas_broix_vitc { get; set; }
        public DbSet<Almacenaje_materia_zona> Almacenaje_materia_zona { get; set; }
        public DbSet<Almacenero> Almacenero { get; set; }
        public DbSet<Alm_materia> Alm_materia { get; set; }
        /// <summary>
        /// ALTERNATIVOS_MEDIADOR_OLIVAR_POR_CENTRO and its VINA sibling are fully upper case, as
        /// are D_PAIS_*, RECOLECCION_*, USO_DESTINO_MATERIA_PRIMA_TANDIL_FISH, TC_MENU and
        /// TC_ROLES. The property names keep that case.
        /// </summary>
        public DbSet<ALTERNATIVOS_MEDIADOR_OLIVAR_POR_CENTRO> ALTERNATIVOS_MEDIADOR_OLIVAR_POR_CENTRO { get; set; }
        public DbSet<ALTERNATIVOS_MEDIADOR_VINA_POR_CENTRO> ALTERNATIVOS_MEDIADOR_VINA_POR_CENTRO { get; set; }
        /// <summary>
        /// Anulacion_Entrada_Aceite and its _Aeccbm variant capitalise Entrada, unlike the other
        /// Anulacion_entrada_ sets. A case-sensitive search for Anulacion_entrada_ skips these two.
        /// </summary>
        public DbSet<Anulacion_Entrada_Aceite> Anulacion_Entrada_Aceite { get; set; }
        public DbSet<Anulacion_Entrada_Aceite_Aeccbm> Anulacion_Entrada_Aceite_Aeccbm { get; set; }
        public DbSet<Anulacion_entrada_materia_extra> Anulacion_entrada_materia_extra { get; set; }
        public DbSet<Anulacion_entrada_uva> Anulacion_entrada_uva { get; set; }
        public DbSet<Anulacion_entrada_uva_aa> Anulacion_entrada_uva_aa { get; set; }
        /// <summary>
        /// The four Anulacion_entrada_viticp_* sets pair the letters b, c, d and g with the same
        /// words as the registro sets tint_B, blanc_C, dpmer_D and vcolor_G. Nothing in this class
        /// connects them, and each is a distinct type.
        /// </summary>
        public DbSet<Anulacion_entrada_viticp_blanco_c> Anulacion_entrada_viticp_blanco_c { get; set; }
        public DbSet<Anulacion_entrada_viticp_dpmer_d> Anulacion_entrada_viticp_dpmer_d { get; set; }
        public DbSet<Anulacion_entrada_viticp_tinto_b> Anulacion_entrada_viticp_tinto_b { get; set; }
        public DbSet<Anulacion_entrada_viticp_vcolor_g> Anulacion_entrada_viticp_vcolor_g { get; set; }
        public DbSet<Registro_entradas_internas_ITC> Registro_entradas_internas_ITC { get; set; }
        /// <summary>
        /// Botella despiece sets come in families (Anulacion_entrada_de_, Bodega_almacen_,
        /// Busqueda_, Stock_de_ and Eacbm_entrada_) with nordavio, veltedor and otrabodega
        /// variants. Each variant is its own type, and not every family has every variant: this
        /// Anulacion family has no nordavio set, and Bodega_almacen has only nordavio.
        /// </summary>
        public DbSet<Anulacion_entrada_de_botella_despiece> Anulacion_entrada_de_botella_despiece { get; set; }
        public DbSet<Anulacion_entrada_de_botella_despiece_veltedor> Anulacion_entrada_de_botella_despiece_veltedor { get; set; }
        public DbSet<Anulacion_entrada_de_botella_despiece_otrabodega> Anulacion_entrada_de_botella_despiece_otrabodega { get; set; }
        public DbSet<Anulacion_entrada_de_mosto_maquinaria_ch> Anulacion_entrada_de_mosto_maquinaria_ch { get; set; }
        public DbSet<Anulacion_entrada_de_paquete_huevos> Anulacion_entrada_de_paquete_huevos { get; set; }
        /// <summary>
        /// Anulacion_venta_botella and Anulacion_venta_botella_ajena are separate. The ajena split
        /// recurs in Venta_botellas_ajenas, Busqueda_botellas_ajenas and Stock_de_botellas_ajenas.
        /// </summary>
        public DbSet<Anulacion_venta_botella> Anulacion_venta_botella { get; set; }
        public DbSet<Anulacion_venta_botella_ajena> Anulacion_venta_botella_ajena { get; set; }
        public DbSet<Anulacion_venta_de_mosto_maquinaria_ch> Anulacion_venta_de_mosto_maquinaria_ch { get; set; }
        public DbSet<Anulacion_venta_Eacbm> Anulacion_venta_Eacbm { get; set; }
        public DbSet<Aperturas_cuentas> Aperturas_cuentas { get; set; }
        /// <summary>
        /// Aprobar_factura and its _despiece, _mesa, _mosto, _otras_entradas and _uva variants are
        /// six types. Aprobar_factura_finca_huerto near the top is a seventh, so approving every
        /// kind of invoice touches several sets.
        /// </summary>
        public DbSet<Aprobar_factura> Aprobar_factura { get; set; }
        public DbSet<Asientos> Asientos { get; set; }
        public DbSet<Ayuda_administrativa_fondos_europeos> Ayuda_administrativa_fondos_europeos { get; set; }
        public DbSet<Ayuda_administrativa_plan_marketing> Ayuda_administrativa_plan_marketing { get; set; }
        public DbSet<Ayuda_administrativa_plan_comercial_propio> Ayuda_administrativa_plan_comercial_propio { get; set; }
        public DbSet<Aprobar_factura_despiece> Aprobar_factura_despiece { get; set; }
        public DbSet<Aprobar_factura_mesa> Aprobar_factura_mesa { get; set; }
        public DbSet<Aprobar_factura_mosto> Aprobar_factura_mosto { get; set; }
        public DbSet<Aprobar_factura_otras_entradas> Aprobar_factura_otras_entradas { get; set; }
        public DbSet<Aprobar_factura_uva> Aprobar_factura_uva { get; set; }
        public DbSet<Area_grupo_socio> Area_grupo_socio { get; set; }
        public DbSet<Area_Grupo_socio_rol> Area_Grupo_socio_rol { get; set; }
        public DbSet<Area_Grupo_socio_tipo> Area_Grupo_socio_tipo { get; set; }
        public DbSet<Autoliquidacion_de_cuotas> Autoliquidacion_de_cuotas { get; set; }
        public DbSet<Avales_obtenidos> Avales_obtenidos { get; set; }
        public DbSet<Avisos_tareas_TLE> Avisos_tareas_TLE { get; set; }
        public DbSet<Bodega_almacen_botella_despiece> Bodega_almacen_botella_despiece { get; set; }
        public DbSet<Bodega_almacen_botella_despiece_nordavio> Bodega_almacen_botella_despiece_nordavio { get; set; }
        public DbSet<Bodega_almacen_mosto_maquinaria_ch> Bodega_almacen_mosto_maquinaria_ch { get; set; }
        public DbSet<Bodega_parcela> Bodega_parcela { get; set; }
        public DbSet<Bodegas_ahorro_buscador_vinos> Bodegas_ahorro_buscador_vinos { get; set; }
        /// <summary>
        /// The Busqueda_ sets from here to Busqueda_manipuladoVITC_lineas share a prefix, but
        /// Buscar_entrada_botella among them does not. A search for Busqueda_ misses it.
        /// </summary>
        public DbSet<Busqueda_Aceite> Busqueda_Aceite { get; set; }
        public DbSet<Busqueda_mosto_maquinaria_ch> Busqueda_mosto_maquinaria_ch { get; set; }
        public DbSet<Busqueda_Aceite_Aeccbm> Busqueda_Aceite_Aeccbm { get; set; }
        public DbSet<Busqueda_pedido> Busqueda_pedido { get; set; }
        public DbSet<Busqueda_servicio> Busqueda_servicio { get; set; }
        public DbSet<Busqueda_stock> Busqueda_stock { get; set; }
        public DbSet<Buscar_entrada_botella> Buscar_entrada_botella { get; set; }
        public DbSet<Busqueda_botella_despiece> Busqueda_botella_despiece { get; set; }
        public DbSet<Busqueda_botella_despiece_nordavio> Busqueda_botella_despiece_nordavio { get; set; }
        public DbSet<Busqueda_botella_despiece_veltedor> Busqueda_botella_despiece_veltedor { get; set; }
        public DbSet<Busqueda_botella_despiece_otrabodega> Busqueda_botella_despiece_otrabodega { get; set; }
        public DbSet<Busqueda_botellas_ajenas> Busqueda_botellas_ajenas { get; set; }
        public DbSet<Busqueda_fianzas_nuevas> Busqueda_fianzas_nuevas { get; set; }
        public DbSet<Busqueda_manipuladoVITC_lineas> Busqueda_manipuladoVITC_lineas { get; set; }
        public DbSet<Cambia_contrasenya> Cambia_contrasenya { get; set; }
        public DbSet<Campo_finca_variedadAAIT_curso> Campo_finca_variedadAAIT_curso { get; set; }
        public DbSet<Cargo_previsto_Gasoleo> Cargo_previsto_Gasoleo { get; set; }
        public DbSet<Catalogo_de_productos> Catalogo_de_productos { get; set; }
        public DbSet<Catalogo_de_productos_Ajenos> Catalogo_de_productos_Ajenos { get; set; }
        public DbSet<Control_destrios_cosecha_tercero_campana_segmento> Control_destrios_cosecha_tercero_campana_segmento { get; set; }
        public DbSet<Chai_moviemientos_tareas> Chai_moviemientos_tareas { get; set; }
        public DbSet<Chai_movimientos_estadistica> Chai_movimientos_estadistica { get; set; }
        public DbSet<Chai_movimientos_tandas> Chai_movimientos_tandas { get; set; }
        public DbSet<Clasificacion_tercero> Clasificacion_tercero { get; set; }
        /// <summary>
        /// Cliente, ClienteDesestimientos and ClienteEmpresas join the words without an underscore,
        /// while Tipo_cliente, Formapago_cliente, Modalidad_pago_cliente and others put cliente
        /// after one. All of them are separate sets.
        /// </summary>
        public DbSet<Cliente> Cliente { get; set; }
        public DbSet<ClienteDesestimientos> ClienteDesestimientos { get; set; }
        public DbSet<ClienteEmpresas> ClienteEmpresas { get; set; }
        public DbSet<Complemento_contratacion_curso_viti_ITC> Complemento_contratacion_curso_viti_ITC { get; set; }
        /// <summary>
        /// ContractType, Contratos, Contratos_fases_desfracionamiento, Contratos_varios,
        /// Contratos_varios_abonos and Tipo_contratos_varios are six types, and ContractType is the
        /// only one with an English name.
        /// </summary>
        public DbSet<ContractType> ContractType { get; set; }
        public DbSet<Contratos> Contratos { get; set; }
        public DbSet<Contratos_fases_desfracionamiento> Contratos_fases_desfracionamiento { get; set; }
        public DbSet<Costes_armonizacion_segmento> Costes_armonizacion_segmento { get; set; }
        public DbSet<Cuadro_gastos_MOV_Tapon_Top_Truj> Cuadro_gastos_MOV_Tapon_Top_Truj { get; set; }
        public DbSet<Cuadro_gastos_segmento_MOV_TT_Truj_Ant> Cuadro_gastos_segmento_MOV_TT_Truj_Ant { get; set; }
        public DbSet<Cuadro_gastos_segmento_MOV_TT_Truj_Ant_Pais> Cuadro_gastos_segmento_MOV_TT_Truj_Ant_Pais { get; set; }
        public DbSet<Cuenta_origen_destino> Cuenta_origen_destino { get; set; }
        public DbSet<Cuentas_analiticas> Cuentas_analiticas { get; set; }
        public DbSet<Cuentas_bancarias_PPAR> Cuentas_bancarias_PPAR { get; set; }
        public DbSet<Cartera_cuota_cooperativas> Cartera_cuota_cooperativas { get; set; }
        public DbSet<Cuota_Liquidada> Cuota_Liquidada { get; set; }
        public DbSet<D_PAIS_OLIVAR_INICIAL_PROV> D_PAIS_OLIVAR_INICIAL_PROV { get; set; }
        public DbSet<D_PAIS_VINA_INICIAL_PROV> D_PAIS_VINA_INICIAL_PROV { get; set; }
        public DbSet<DD_Env_Mediador_Pago> DD_Env_Mediador_Pago { get; set; }
        public DbSet<Detalle_Entradas_Administrativo_Aa_ITC_curso> Detalle_Entradas_Administrativo_Aa_ITC_curso { get; set; }
        /// <summary>
        /// The four Detalle_vendimia_robada_tercero_*_Aa_planificada sets split by tinto, blanco,
        /// dpmer and vcolor. Vendimia_robada_entrada_tercero_aa_planificada further down writes aa
        /// in lower case, and Vitcp_variedad_tinta_kg_vendimia_robada is another separate set.
        /// </summary>
        public DbSet<Detalle_vendimia_robada_tercero_tinto_Aa_planificada> Detalle_vendimia_robada_tercero_tinto_Aa_planificada { get; set; }
        public DbSet<Detalle_vendimia_robada_tercero_blanco_Aa_planificada> Detalle_vendimia_robada_tercero_blanco_Aa_planificada { get; set; }
        public DbSet<Detalle_vendimia_robada_tercero_dpmer_Aa_planificada> Detalle_vendimia_robada_tercero_dpmer_Aa_planificada { get; set; }
        public DbSet<Detalle_vendimia_robada_tercero_vcolor_Aa_planificada> Detalle_vendimia_robada_tercero_vcolor_Aa_planificada { get; set; }
        public DbSet<Diario_botella> Diario_botella { get; set; }
        public DbSet<Diario_entradas_true_clasificacion> Diario_entradas_true_clasificacion { get; set; }
        public DbSet<Diario_vitc_cosecha_olivar_tercero_compra_merc_manipulado_vitc> Diario_vitc_cosecha_olivar_tercero_compra_merc_manipulado_vitc { get; set; }
        public DbSet<Fusion_entrada_despiece> Fusion_entrada_despiece { get; set; }
        public DbSet<Estadistica_venta_botella_documentos_fianza_ajenas> Estadistica_venta_botella_documentos_fianza_ajenas { get; set; }
        public DbSet<Estadisticas_botella_documentos_fianza_nuevas> Estadisticas_botella_documentos_fianza_nuevas { get; set; }
        public DbSet<Estado_grupo_socio> Estado_grupo_socio { get; set; }
        public DbSet<ConceptoFacturacion> ConceptoFacturacion { get; set; }
        public DbSet<Eacbm_entrada_botella_despiece> Eacbm_entrada_botella_despiece { get; set; }
        public DbSet<Eacbm_entrada_botella_despiece_veltedor> Eacbm_entrada_botella_despiece_veltedor { get; set; }
        public DbSet<Eacbm_entrada_botella_despiece_otrabodga> Eacbm_entrada_botella_despiece_otrabodga { get; set; }
        public DbSet<Eacbm_regla_mezcla_ano> Eacbm_regla_mezcla_ano { get; set; }
        public DbSet<Embotellado_historico_Mirizo> Embotellado_historico_Mirizo { get; set; }
        public DbSet<Vendimia_robada_entrada_tercero_aa_planificada> Vendimia_robada_entrada_tercero_aa_planificada { get; set; }
        public DbSet<Error_grupo_socio> Error_grupo_socio { get; set; }
        public DbSet<Evaluacion_cualitativa_ganado_doping> Evaluacion_cualitativa_ganado_doping { get; set; }
        public DbSet<Evaluacion_cuantitativa_ganado_doping> Evaluacion_cuantitativa_ganado_doping { get; set; }
        public DbSet<EXPEDIENTE_OLIVAR_REMESA_2018> EXPEDIENTE_OLIVAR_REMESA_2018 { get; set; }
        public DbSet<Facturas_coop_balance> Facturas_coop_balance { get; set; }
        public DbSet<Factura_coop_concepto_retenciones> Factura_coop_concepto_retenciones { get; set; }
        public DbSet<Factura_proveedor_linea_retenciones> Factura_proveedor_linea_retenciones { get; set; }
        public DbSet<Factura_venta_linea_retenciones> Factura_venta_linea_retenciones { get; set; }
        /// <summary>
        /// FechaCampanaVendimia joins its words, while Fecha_plazo_volcado_datos_vitcp,
        /// Vendimia_fecha_CAA, Vendimia_fecha_CEDIDO_GOLF and Fecha_Descuentos_Basicos use
        /// underscores in different orders. Each is its own set.
        /// </summary>
        public DbSet<FechaCampanaVendimia> FechaCampanaVendimia { get; set; }
        public DbSet<Fecha_plazo_volcado_datos_vitcp> Fecha_plazo_volcado_datos_vitcp { get; set; }
        public DbSet<Fianzas_nuevas_periodo_enero_basico> Fianzas_nuevas_periodo_enero_basico { get; set; }
        public DbSet<Finca_huerto_agroImplan> Finca_huerto_agroImplan { get; set; }
        public DbSet<Precio_producto_calidad_mes> Precio_producto_calidad_mes { get; set; }
        public DbSet<Gastos_cabecera_factura> Gastos_cabecera_factura { get; set; }
        public DbSet<Gastos_cabecera_factura_global_servicio> Gastos_cabecera_factura_global_servicio { get; set; }
        public DbSet<Gastos_cabecera_factura_global_servicio_lineas> Gastos_cabecera_factura_global_servicio_lineas { get; set; }
        public DbSet<Generacion_saldos_pdt_carteras_liquidaciones> Generacion_saldos_pdt_carteras_liquidaciones { get; set; }
        public DbSet<Graduacion_truj> Graduacion_truj { get; set; }
        public DbSet<Graduacion_truj_blanco> Graduacion_truj_blanco { get; set; }
        public DbSet<Graduacion_truj_tinto> Graduacion_truj_tinto { get; set; }
        public DbSet<Graduaciones_cosecha_vitc_embotellado_vitc> Graduaciones_cosecha_vitc_embotellado_vitc { get; set; }
        /// <summary>
        /// The Solrelorant_ sets ending in _2 are separate entity types from Graduacion_truj_blanco
        /// and Graduacion_truj_tinto above, despite the shared middle of the name.
        /// </summary>
        public DbSet<Solrelorant_graduacion_truj_blanco_2> Solrelorant_graduacion_truj_blanco_2 { get; set; }
        public DbSet<Solrelorant_graduacion_truj_tinto_2> Solrelorant_graduacion_truj_tinto_2 { get; set; }
        public DbSet<Historico_autoliquidacion_de_cuotas> Historico_autoliquidacion_de_cuotas { get; set; }
        public DbSet<Historico_mov_errores> Historico_mov_errores { get; set; }
        public DbSet<integraciones_contables> integraciones_contables { get; set; }
        public DbSet<integraciones_descuadre_saldos> integraciones_descuadre_saldos { get; set; }
        public DbSet<Liquidacion_IsoUno_Tercero> Liquidacion_IsoUno_Tercero { get; set; }
        public DbSet<Mantenimiento_artic_material_auxiliar> Mantenimiento_artic_material_auxiliar { get; set; }
        public DbSet<Mantenimiento_artic_material_auxiliar_formula> Mantenimiento_artic_material_auxiliar_formula { get; set; }
        public DbSet<Mantenimiento_articulos_material_auxiliar> Mantenimiento_articulos_material_auxiliar { get; set; }
        public DbSet<MARCA_Lote_Producto> MARCA_Lote_Producto { get; set; }
        public DbSet<Matriz_socios_liquidados> Matriz_socios_liquidados { get; set; }
        public DbSet<Matriz_socios_liquidados_valores> Matriz_socios_liquidados_valores { get; set; }
        public DbSet<Materia_seca> Materia_seca { get; set; }
        public DbSet<MediadorVitc> MediadorVitc { get; set; }
        public DbSet<Mercados> Mercados { get; set; }
        public DbSet<Modalidad_pago_cliente> Modalidad_pago_cliente { get; set; }
        /// <summary>
        /// mov_errores and Historico_mov_errores above are separate sets. Moving an entity from one
        /// to the other takes a Remove through one set and an Add through the other, and a single
        /// SaveChanges writes both.
        /// </summary>
        public DbSet<mov_errores> mov_errores { get; set; }
        public DbSet<multas> multas { get; set; }
        public DbSet<noticia_texto_Huecos> noticia_texto_Huecos { get; set; }
        /// <summary>
        /// The off_ sets are declared together here, while their counterparts are scattered between
        /// Configuracion_alertas_fext and Forwards_hoteles_fext near the top.
        /// </summary>
        public DbSet<off_Anulacion_entrada_mosto_partida> off_Anulacion_entrada_mosto_partida { get; set; }
        public DbSet<off_Configuracion_alertas_fext> off_Configuracion_alertas_fext { get; set; }
        public DbSet<off_Listado_entrada_pago_concepto_factura_vitcp> off_Listado_entrada_pago_concepto_factura_vitcp { get; set; }
        public DbSet<off_Forwards_hoteles_fext> off_Forwards_hoteles_fext { get; set; }
        public DbSet<off_Anulacion_entrada_fext> off_Anulacion_entrada_fext { get; set; }
        public DbSet<off_Anulacion_entrada_aceituna_mesa> off_Anulacion_entrada_aceituna_mesa { get; set; }
        public DbSet<Operaciones_maquinaria_CH_traslado_cuota_global> Operaciones_maquinaria_CH_traslado_cuota_global { get; set; }
        public DbSet<P_TASKCHOICE> P_TASKCHOICE { get; set; }
        /// <summary>
        /// Parcela and Parcelas are two sets of different entity types whose names differ only by
        /// the final s. Parcelario_centro_certificacion_eacbm, Parcela_Impago_Mediador,
        /// Bodega_parcela, Vitcp_parcela_asociada and Asignar_parcela_olivar are separate again.
        /// </summary>
        public DbSet<Parcela> Parcela { get; set; }
        public DbSet<Parcelas> Parcelas { get; set; }
        public DbSet<Parcelario_centro_certificacion_eacbm> Parcelario_centro_certificacion_eacbm { get; set; }
        public DbSet<Parametro_Cosecha_Mec_TLE> Parametro_Cosecha_Mec_TLE { get; set; }
        public DbSet<Parametros_travel_de_site_to_site_datos_vendimia_vitcp_con_predios_validos> Parametros_travel_de_site_to_site_datos_vendimia_vitcp_con_predios_validos { get; set; }
        public DbSet<Partida_granel> Partida_granel { get; set; }
        public DbSet<Pattern_Fausto> Pattern_Fausto { get; set; }
        public DbSet<Personas_contacto> Personas_contacto { get; set; }
        public DbSet<Pl_base_consulta> Pl_base_consulta { get; set; }
        public DbSet<Pl_base_planificada_consulta> Pl_base_planificada_consulta { get; set; }
        public DbSet<Planes_evolucion_ano_13> Planes_evolucion_ano_13 { get; set; }
        public DbSet<Planificaciones_socios_previsto_real_vitcp> Planificaciones_socios_previsto_real_vitcp { get; set; }
        /// <summary>
        /// Precio_ and Precios_ sets are interleaved here and spread through the class, with
        /// Precio_producto_mes and Precio_producto_calidad_mes among them. Both the singular and
        /// the plural prefix have to be searched.
        /// </summary>
        public DbSet<Precio_mosto> Precio_mosto { get; set; }
        public DbSet<Precios_liq_aceite_Eacbm> Precios_liq_aceite_Eacbm { get; set; }
        public DbSet<Precios_liq_aceituna_Eacbm> Precios_liq_aceituna_Eacbm { get; set; }
        public DbSet<Precios_liq_eacbm_bonus_olivar_tercero> Precios_liq_eacbm_bonus_olivar_tercero { get; set; }
        public DbSet<Precio_aeccbm_kg> Precio_aeccbm_kg { get; set; }
        public DbSet<Precio_caldos_quamedex> Precio_caldos_quamedex { get; set; }
        public DbSet<Precio_campana_olivar> Precio_campana_olivar { get; set; }
        public DbSet<Precio_clasificacion_venta_tfs> Precio_clasificacion_venta_tfs { get; set; }
        public DbSet<Unidad_formativa> Unidad_formativa { get; set; }
        public DbSet<Precio_kg_unidad_hora_envasado_viticp> Precio_kg_unidad_hora_envasado_viticp { get; set; }
        public DbSet<Precio_liquidacion_entrada_eacbm2> Precio_liquidacion_entrada_eacbm2 { get; set; }
        public DbSet<Precio_liquidacion_entrada_uva> Precio_liquidacion_entrada_uva { get; set; }
        public DbSet<Precio_producto_variedad_cultivo> Precio_producto_variedad_cultivo { get; set; }
        public DbSet<Precio_regimen_variedad_mermas_socios> Precio_regimen_variedad_mermas_socios { get; set; }
        public DbSet<Precio_Segmento> Precio_Segmento { get; set; }
        public DbSet<Precio_variedad_region_vitc_manipulado_y_embotellado> Precio_variedad_region_vitc_manipulado_y_embotellado { get; set; }
        public DbSet<Precios_venta_aceite_granel_Eacbm> Precios_venta_aceite_granel_Eacbm { get; set; }
        public DbSet<Productos_Ajenos> Productos_Ajenos { get; set; }
        public DbSet<Productos_Nuevos> Productos_Nuevos { get; set; }
        public DbSet<Promocion_Mosto_Maquinaria> Promocion_Mosto_Maquinaria { get; set; }
        public DbSet<Propietarios_olivar> Propietarios_olivar { get; set; }
        public DbSet<Propietario> Propietario { get; set; }
        public DbSet<Provision_fondos_operaciones_bancarias> Provision_fondos_operaciones_bancarias { get; set; }
        /// <summary>
        /// queuePedidos uses lower camel case, unlike tabla_comun_para_sincronizacion_Pedidos and
        /// Busqueda_pedido, which also name pedidos. The three are separate sets.
        /// </summary>
        public DbSet<queuePedidos> queuePedidos { get; set; }
        public DbSet<RECOLECCION_FINCA_RECOLECTADA> RECOLECCION_FINCA_RECOLECTADA { get; set; }
        public DbSet<RECOLECCION_FINCA_VENDIMIADA> RECOLECCION_FINCA_VENDIMIADA { get; set; }
        public DbSet<Regimen> Regimen { get; set; }
        public DbSet<REM_Programacion_socio> REM_Programacion_socio { get; set; }
        public DbSet<Regla_asignacion_pago_precio_pactado_vitc_copia> Regla_asignacion_pago_precio_pactado_vitc_copia { get; set; }
        public DbSet<Regla_facturacion_envasado_mediador> Regla_facturacion_envasado_mediador { get; set; }
        public DbSet<Regla_liquidacion_segmento> Regla_liquidacion_segmento { get; set; }
        public DbSet<Regla_liquidacion_segmento_pesada_vendimia> Regla_liquidacion_segmento_pesada_vendimia { get; set; }
        public DbSet<Reglas_facturacion_envasado_ccv> Reglas_facturacion_envasado_ccv { get; set; }
        public DbSet<Reglas_facturacion_envasado_valvitix_fyn2> Reglas_facturacion_envasado_valvitix_fyn2 { get; set; }
        public DbSet<Reglas_facturacion_envasado_quamedex_fyn2> Reglas_facturacion_envasado_quamedex_fyn2 { get; set; }
        public DbSet<Regla_tolerancia_manipulacion_vitc_embotellado_vitc> Regla_tolerancia_manipulacion_vitc_embotellado_vitc { get; set; }
        public DbSet<Registro_Entrada_Tinto_Granel_VITICP> Registro_Entrada_Tinto_Granel_VITICP { get; set; }
        public DbSet<Relacion> Relacion { get; set; }
        public DbSet<Rel_Liq_Fact_Abon_Compensa> Rel_Liq_Fact_Abon_Compensa { get; set; }
        public DbSet<Reliquidacion_gastos_trujs_anteriores_segmento> Reliquidacion_gastos_trujs_anteriores_segmento { get; set; }
        public DbSet<Resguardo> Resguardo { get; set; }
        public DbSet<Rodales_caba> Rodales_caba { get; set; }
        /// <summary>
        /// Despite its name, rowversion is an entity set like the others. DbContext does not treat
        /// a set specially because of its name.
        /// </summary>
        public DbSet<rowversion> rowversion { get; set; }
        public DbSet<Satelite_productor> Satelite_productor { get; set; }
        /// <summary>
        /// The Selector_vitcp_* sets cover envasado and embotellado, each with an _elaboracion_voz
        /// and a _general variant, and comercial with _elaboracion_voz only. Each is a separate
        /// type.
        /// </summary>
        public DbSet<Selector_vitcp_envasado_vitcp_elaboracion_voz> Selector_vitcp_envasado_vitcp_elaboracion_voz { get; set; }
        public DbSet<Selector_vitcp_envasado_vitcp_general> Selector_vitcp_envasado_vitcp_general { get; set; }
        public DbSet<Selector_vitcp_embotellado_vitcp_elaboracion_voz> Selector_vitcp_embotellado_vitcp_elaboracion_voz { get; set; }
        public DbSet<Selector_vitcp_embotellado_vitcp_general> Selector_vitcp_embotellado_vitcp_general { get; set; }
        public DbSet<Selector_vitcp_comercial_vitcp_elaboracion_voz> Selector_vitcp_comercial_vitcp_elaboracion_voz { get; set; }
        public DbSet<Serie_facturas_de_lo_que_se_aprueban_facturas_de_compras_aceite_Eacbm> Serie_facturas_de_lo_que_se_aprueban_facturas_de_compras_aceite_Eacbm { get; set; }
        public DbSet<Serie_facturas_de_lo_que_se_aprueban_facturas_de_compras_maquinaria_CH> Serie_facturas_de_lo_que_se_aprueban_facturas_de_compras_maquinaria_CH { get; set; }
        /// <summary>
        /// servicio_alertas_clientes and servicio_logs start in lower case, while Servicio_bodega,
        /// Servicio_intercambio and Servicio_true_temperatura_ambiente_envasado are capitalised.
        /// Terceros_servicio, Busqueda_servicio and Loteservicio are declared elsewhere.
        /// </summary>
        public DbSet<servicio_alertas_clientes> servicio_alertas_clientes { get; set; }
        public DbSet<Servicio_bodega> Servicio_bodega { get; set; }
        public DbSet<Servicio_intercambio> Servicio_intercambio { get; set; }
        public DbSet<servicio_logs> servicio_logs { get; set; }
        public DbSet<Servicio_true_temperatura_ambiente_envasado> Servicio_true_temperatura_ambiente_envasado { get; set; }
        public DbSet<Sincro_sistema_log> Sincro_sistema_log { get; set; }
        /// <summary>
        /// As with NDLIs, the property adds an s to its type name spLog.
        /// </summary>
        public DbSet<spLog> spLogs { get; set; }
        public DbSet<Stock_de_botella_despiece> Stock_de_botella_despiece { get; set; }
        public DbSet<Stock_de_botella_despiece_nordavio> Stock_de_botella_despiece_nordavio { get; set; }
        public DbSet<Stock_de_botella_despiece_veltedor> Stock_de_botella_despiece_veltedor { get; set; }
        public DbSet<Stock_de_botella_despiece_otrabodega> Stock_de_botella_despiece_otrabodega { get; set; }
        public DbSet<Stock_de_botellas_ajenas> Stock_de_botellas_ajenas { get; set; }
        /// <summary>
        /// Set names use both Eacbm and Aeccbm, as in Stock_Maq_Aceite_Eacbm and
        /// Stock_Aceite_Aeccbm a few lines down. A search for one spelling misses the sets that use
        /// the other.
        /// </summary>
        public DbSet<Stock_Eacbm_mediador> Stock_Eacbm_mediador { get; set; }
        public DbSet<Stock_envases_virtuales> Stock_envases_virtuales { get; set; }
        public DbSet<Stock_Mosto_Maquinaria> Stock_Mosto_Maquinaria { get; set; }
        public DbSet<Stock_Aceite_Aeccbm> Stock_Aceite_Aeccbm { get; set; }
        public DbSet<Stock_Maq_Aceite_Eacbm> Stock_Maq_Aceite_Eacbm { get; set; }
        public DbSet<T_ALMINV1> T_ALMINV1 { get; set; }
        public DbSet<TC_MENU> TC_MENU { get; set; }
        public DbSet<TC_ROLES> TC_ROLES { get; set; }
        public DbSet<Tercero> Tercero { get; set; }
        public DbSet<Tipo_cliente> Tipo_cliente { get; set; }
        public DbSet<Trazabilidad_socio_Cafe> Trazabilidad_socio_Cafe { get; set; }
        public DbSet<USO_DESTINO_MATERIA_PRIMA_TANDIL_FISH> USO_DESTINO_MATERIA_PRIMA_TANDIL_FISH { get; set; }
        public DbSet<Variedad> Variedad { get; set; }
        public DbSet<Variedad_cultivo_regimen> Variedad_cultivo_regimen { get; set; }
        public DbSet<Vendimia_fecha_CEDIDO_GOLF> Vendimia_fecha_CEDIDO_GOLF { get; set; }
        public DbSet<vias_pecuarias> vias_pecuarias { get; set; }
        public DbSet<Visita> Visita { get; set; }
        public DbSet<artilock> artilock { get; set; }
        public DbSet<ConfiguracionBorrador> ConfiguracionBorrador { get; set; }
        public DbSet<Eacbm_precio_variedad_botella> Eacbm_precio_variedad_botella { get; set; }
        /// <summary>
        /// Here are the remaining registro sets. blanc_1 carries agv_, while tinto_A, ddvp_E and
        /// vcolor_H after it do not, unlike the B, C and D sets near the top.
        /// </summary>
        public DbSet<Obnero_registros_aa_agv_blanc_1> Obnero_registros_aa_agv_blanc_1 { get; set; }
        public DbSet<Obnero_registros_aa_ddvp_E> Obnero_registros_aa_ddvp_E { get; set; }
        public DbSet<Obnero_registros_aa_tinto_A> Obnero_registros_aa_tinto_A { get; set; }
        public DbSet<Obnero_registros_aa_vcolor_H> Obnero_registros_aa_vcolor_H { get; set; }
        public DbSet<Planning_producto_mediador_tarifa_variedad> Planning_producto_mediador_tarifa_variedad { get; set; }
        public DbSet<planillas_pago_pt_veltedor_quamedex> planillas_pago_pt_veltedor_quamedex { get; set; }
        public DbSet<Venta_y_traslado_botella> Venta_y_traslado_botella { get; set; }
        public DbSet<Variable> Variable { get; set; }
        /// <summary>
        /// The nine Huella_hidrica_* sets close the class. They split by crop (huerto, olivar,
        /// viña) with _semimecanizado, _retroactivo and _plurianual variants, plus two shared sets,
        /// agua_segun_riego and datos_generales. DbContext picks up a DbSet wherever it is
        /// declared, so the order of these properties has no effect.
        /// </summary>
        public DbSet<Huella_hidrica_agua_segun_riego> Huella_hidrica_agua_segun_riego { get; set; }
        public DbSet<Huella_hidrica_datos_generales> Huella_hidrica_datos_generales { get; set; }
        public DbSet<Huella_hidrica_huerto> Huella_hidrica_huerto { get; set; }
        public DbSet<Huella_hidrica_huerto_semimecanizado> Huella_hidrica_huerto_semimecanizado { get; set; }
        public DbSet<Huella_hidrica_olivar> Huella_hidrica_olivar { get; set; }
        public DbSet<Huella_hidrica_olivar_retroactivo> Huella_hidrica_olivar_retroactivo { get; set; }
        public DbSet<Huella_hidrica_viña> Huella_hidrica_viña { get; set; }
        public DbSet<Huella_hidrica_viña_olivar_plurianual> Huella_hidrica_viña_olivar_plurianual { get; set; }
        public DbSet<Huella_hidrica_viña_retroactivo> Huella_hidrica_viña_retroactivo { get; set; }
    }
}
