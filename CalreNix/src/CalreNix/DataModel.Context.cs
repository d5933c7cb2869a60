/*
 * Exposes a database through an Entity Framework ObjectContext. Each property hands out a typed
 * ObjectSet for one entity set, and four methods build composable queries over functions declared
 * in the model under the Entities namespace. Every property creates its set on first read through
 * CreateObjectSet with an entity set name, and caches it in a field, so later reads on the same
 * Entities instance return that same object. Sets and queries are bound to this context instance,
 * so by default the entities they load are tracked by it and saved or discarded with it. The
 * function methods only compose Entity SQL; nothing reaches the database until the returned
 * IQueryable is enumerated.
 */
namespace CalreNix
{
    using System;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Linq;
    
    public partial class Entities : ObjectContext
    {
        /// <summary>
        /// Every set property below follows one pattern. The ?? returns the cached set when the
        /// field is already filled. Otherwise the parenthesised assignment both stores and returns
        /// the new set, so on a single thread CreateObjectSet runs once per field for the life of
        /// the context.
        /// </summary>
        public ObjectSet<Liquidaciones_terceros_lineas> Liquidaciones_terceros_lineas
        {
            // The string must name an entity set in the model's container exactly. A name that
            // does not match makes CreateObjectSet throw on this first read, not when the context
            // is constructed, so a typo surfaces only once some code touches this property.
            get { return _liquidaciones_terceros_lineas  ?? (_liquidaciones_terceros_lineas = CreateObjectSet<Liquidaciones_terceros_lineas>("Liquidaciones_terceros_lineas")); }
        }
        /// <summary>
        /// The cache field is per property. Reading Articulos_grupos_comisiones never creates or
        /// touches any other set, so an unused set costs nothing beyond its empty field.
        /// </summary>
        public ObjectSet<Articulos_grupos_comisiones> Articulos_grupos_comisiones
        {
            get { return _articulos_grupos_comisiones  ?? (_articulos_grupos_comisiones = CreateObjectSet<Articulos_grupos_comisiones>("Articulos_grupos_comisiones")); }
        }
        public ObjectSet<Personas_grupos_comisiones> Personas_grupos_comisiones
        {
            get { return _personas_grupos_comisiones  ?? (_personas_grupos_comisiones = CreateObjectSet<Personas_grupos_comisiones>("Personas_grupos_comisiones")); }
        }
        /// <summary>
        /// Sets whose names start with V_ are exposed exactly like the others. This class applies
        /// no read-only restriction to them, so AddObject and DeleteObject compile against them as
        /// on any other ObjectSet.
        /// </summary>
        public ObjectSet<V_Contactos> V_Contactos
        {
            get { return _v_Contactos  ?? (_v_Contactos = CreateObjectSet<V_Contactos>("V_Contactos")); }
        }
        public ObjectSet<V_LiquidacionesTerceros> V_LiquidacionesTerceros
        {
            get { return _v_LiquidacionesTerceros  ?? (_v_LiquidacionesTerceros = CreateObjectSet<V_LiquidacionesTerceros>("V_LiquidacionesTerceros")); }
        }
        public ObjectSet<V_LiquidacionesTercerosLineas> V_LiquidacionesTercerosLineas
        {
            get { return _v_LiquidacionesTercerosLineas  ?? (_v_LiquidacionesTercerosLineas = CreateObjectSet<V_LiquidacionesTercerosLineas>("V_LiquidacionesTercerosLineas")); }
        }
        public ObjectSet<Operarios_historico> Operarios_historico
        {
            get { return _operarios_historico  ?? (_operarios_historico = CreateObjectSet<Operarios_historico>("Operarios_historico")); }
        }
        public ObjectSet<V_OperariosHistorico> V_OperariosHistorico
        {
            get { return _v_OperariosHistorico  ?? (_v_OperariosHistorico = CreateObjectSet<V_OperariosHistorico>("V_OperariosHistorico")); }
        }
        public ObjectSet<Doc_transporte> Doc_transporte
        {
            get { return _doc_transporte  ?? (_doc_transporte = CreateObjectSet<Doc_transporte>("Doc_transporte")); }
        }
        /// <summary>
        /// The set name follows the property name, not the entity type. The type is Centro but the
        /// set is Centros, so putting the type name in the string would not find the set.
        /// </summary>
        public ObjectSet<Centro> Centros
        {
            get { return _centros  ?? (_centros = CreateObjectSet<Centro>("Centros")); }
        }
        public ObjectSet<V_AlbaranesVentaLineasPrecio> V_AlbaranesVentaLineasPrecio
        {
            get { return _v_AlbaranesVentaLineasPrecio  ?? (_v_AlbaranesVentaLineasPrecio = CreateObjectSet<V_AlbaranesVentaLineasPrecio>("V_AlbaranesVentaLineasPrecio")); }
        }
        /// <summary>
        /// The doubled s is intentional as far as the lookup goes: the type is V_Emcs and the set
        /// string is V_Emcss. Both must stay in step with the container's set name, not with each
        /// other.
        /// </summary>
        public ObjectSet<V_Emcs> V_Emcss
        {
            get { return _v_Emcss  ?? (_v_Emcss = CreateObjectSet<V_Emcs>("V_Emcss")); }
        }
        /// <summary>
        /// The identifier and the set name both contain the ñ character. The string comparison is
        /// exact, so a version of the name without it would not resolve to this set.
        /// </summary>
        public ObjectSet<Lotes_añadas> Lotes_añadas
        {
            get { return _lotes_añadas  ?? (_lotes_añadas = CreateObjectSet<Lotes_añadas>("Lotes_añadas")); }
        }
        /// <summary>
        /// A long set name is passed verbatim. Renaming the property alone leaves the lookup
        /// working; renaming only the string breaks it on first read.
        /// </summary>
        public ObjectSet<V_CampPerVariedad_AlbLiqDefLiqTrans> V_CampPerVariedad_AlbLiqDefLiqTrans
        {
            get { return _v_CampPerVariedad_AlbLiqDefLiqTrans  ?? (_v_CampPerVariedad_AlbLiqDefLiqTrans = CreateObjectSet<V_CampPerVariedad_AlbLiqDefLiqTrans>("V_CampPerVariedad_AlbLiqDefLiqTrans")); }
        }
        public ObjectSet<Op_lotes_cargados> Op_lotes_cargados
        {
            get { return _op_lotes_cargados  ?? (_op_lotes_cargados = CreateObjectSet<Op_lotes_cargados>("Op_lotes_cargados")); }
        }
        public ObjectSet<V_AlbLiqFirmas> V_AlbLiqFirmas
        {
            get { return _v_AlbLiqFirmas  ?? (_v_AlbLiqFirmas = CreateObjectSet<V_AlbLiqFirmas>("V_AlbLiqFirmas")); }
        }
        public ObjectSet<Irpf_externos> Irpf_externos
        {
            get { return _irpf_externos  ?? (_irpf_externos = CreateObjectSet<Irpf_externos>("Irpf_externos")); }
        }
        public ObjectSet<V_ProcesosTiquets> V_ProcesosTiquets
        {
            get { return _v_ProcesosTiquets  ?? (_v_ProcesosTiquets = CreateObjectSet<V_ProcesosTiquets>("V_ProcesosTiquets")); }
        }
        /// <summary>
        /// Another singular type with a plural set, like Centro and Centros: Oferta rows are
        /// reached through the Ofertas set, while the lines use the same name for type and set.
        /// </summary>
        public ObjectSet<Oferta> Ofertas
        {
            get { return _ofertas  ?? (_ofertas = CreateObjectSet<Oferta>("Ofertas")); }
        }
        public ObjectSet<Ofertas_lineas> Ofertas_lineas
        {
            get { return _ofertas_lineas  ?? (_ofertas_lineas = CreateObjectSet<Ofertas_lineas>("Ofertas_lineas")); }
        }
        public ObjectSet<V_FincasPersonasTercerosEntidad> V_FincasPersonasTercerosEntidad
        {
            get { return _v_FincasPersonasTercerosEntidad  ?? (_v_FincasPersonasTercerosEntidad = CreateObjectSet<V_FincasPersonasTercerosEntidad>("V_FincasPersonasTercerosEntidad")); }
        }
        public ObjectSet<V_Ofertas> V_Ofertas
        {
            get { return _v_Ofertas  ?? (_v_Ofertas = CreateObjectSet<V_Ofertas>("V_Ofertas")); }
        }
        public ObjectSet<V_OfertasLineas> V_OfertasLineas
        {
            get { return _v_OfertasLineas  ?? (_v_OfertasLineas = CreateObjectSet<V_OfertasLineas>("V_OfertasLineas")); }
        }
        public ObjectSet<Personas_mensajes> Personas_mensajes
        {
            get { return _personas_mensajes  ?? (_personas_mensajes = CreateObjectSet<Personas_mensajes>("Personas_mensajes")); }
        }
        public ObjectSet<V_PersonasMensajes> V_PersonasMensajes
        {
            get { return _v_PersonasMensajes  ?? (_v_PersonasMensajes = CreateObjectSet<V_PersonasMensajes>("V_PersonasMensajes")); }
        }
        public ObjectSet<Expedientes_direcciones> Expedientes_direcciones
        {
            get { return _expedientes_direcciones  ?? (_expedientes_direcciones = CreateObjectSet<Expedientes_direcciones>("Expedientes_direcciones")); }
        }
        public ObjectSet<Do_cualificacion> Do_cualificacion
        {
            get { return _do_cualificacion  ?? (_do_cualificacion = CreateObjectSet<Do_cualificacion>("Do_cualificacion")); }
        }
        public ObjectSet<Param_analisi_automatismos> Param_analisi_automatismos
        {
            get { return _param_analisi_automatismos  ?? (_param_analisi_automatismos = CreateObjectSet<Param_analisi_automatismos>("Param_analisi_automatismos")); }
        }
        public ObjectSet<V_LiquidacionesLineasRepartos> V_LiquidacionesLineasRepartos
        {
            get { return _v_LiquidacionesLineasRepartos  ?? (_v_LiquidacionesLineasRepartos = CreateObjectSet<V_LiquidacionesLineasRepartos>("V_LiquidacionesLineasRepartos")); }
        }
        /// <summary>
        /// The set string, the property and the type all share one name here, so no pluralisation
        /// step sits between them.
        /// </summary>
        public ObjectSet<Obnero_vino_mosto> Obnero_vino_mosto
        {
            get { return _obnero_vino_mosto  ?? (_obnero_vino_mosto = CreateObjectSet<Obnero_vino_mosto>("Obnero_vino_mosto")); }
        }
        public ObjectSet<Web_personas_socios> Web_personas_socios
        {
            get { return _web_personas_socios  ?? (_web_personas_socios = CreateObjectSet<Web_personas_socios>("Web_personas_socios")); }
        }
        public ObjectSet<V_FincasCultivos> V_FincasCultivos
        {
            get { return _v_FincasCultivos  ?? (_v_FincasCultivos = CreateObjectSet<V_FincasCultivos>("V_FincasCultivos")); }
        }
        public ObjectSet<V_PaletsLineas> V_PaletsLineas
        {
            get { return _v_PaletsLineas  ?? (_v_PaletsLineas = CreateObjectSet<V_PaletsLineas>("V_PaletsLineas")); }
        }
        public ObjectSet<V_Fichajes> V_Fichajes
        {
            get { return _v_Fichajes  ?? (_v_Fichajes = CreateObjectSet<V_Fichajes>("V_Fichajes")); }
        }
        public ObjectSet<V_AlbLiqLinMin> V_AlbLiqLinMin
        {
            get { return _v_AlbLiqLinMin  ?? (_v_AlbLiqLinMin = CreateObjectSet<V_AlbLiqLinMin>("V_AlbLiqLinMin")); }
        }
        /// <summary>
        /// The type Marca maps to the set Marcas; queries written against this property yield Marca
        /// objects.
        /// </summary>
        public ObjectSet<Marca> Marcas
        {
            get { return _marcas  ?? (_marcas = CreateObjectSet<Marca>("Marcas")); }
        }
        public ObjectSet<Personas_direcciones> Personas_direcciones
        {
            get { return _personas_direcciones  ?? (_personas_direcciones = CreateObjectSet<Personas_direcciones>("Personas_direcciones")); }
        }
        public ObjectSet<V_PersonasDirecciones> V_PersonasDirecciones
        {
            get { return _v_PersonasDirecciones  ?? (_v_PersonasDirecciones = CreateObjectSet<V_PersonasDirecciones>("V_PersonasDirecciones")); }
        }
        public ObjectSet<Procesos_tiquets> Procesos_tiquets
        {
            get { return _procesos_tiquets  ?? (_procesos_tiquets = CreateObjectSet<Procesos_tiquets>("Procesos_tiquets")); }
        }
        /// <summary>
        /// The type Dav maps to the plural set Davs, while the V_Dav property further down keeps
        /// one name for type and set. The two are separate sets with separate cache fields.
        /// </summary>
        public ObjectSet<Dav> Davs
        {
            get { return _davs  ?? (_davs = CreateObjectSet<Dav>("Davs")); }
        }
        /// <summary>
        /// Unlike Davs just above, this set name is not pluralised. It matches the property and
        /// type V_Dav exactly.
        /// </summary>
        public ObjectSet<V_Dav> V_Dav
        {
            get { return _v_Dav  ?? (_v_Dav = CreateObjectSet<V_Dav>("V_Dav")); }
        }
        public ObjectSet<Lotes_manipulaciones> Lotes_manipulaciones
        {
            get { return _lotes_manipulaciones  ?? (_lotes_manipulaciones = CreateObjectSet<Lotes_manipulaciones>("Lotes_manipulaciones")); }
        }
        public ObjectSet<Movs_monedero> Movs_monedero
        {
            get { return _movs_monedero  ?? (_movs_monedero = CreateObjectSet<Movs_monedero>("Movs_monedero")); }
        }
        /// <summary>
        /// The A_ prefix changes nothing in how the set is built. It goes through the same lazy
        /// creation as every other property.
        /// </summary>
        public ObjectSet<A_AlbLiqLinGrupLiquidados> A_AlbLiqLinGrupLiquidados
        {
            get { return _a_AlbLiqLinGrupLiquidados  ?? (_a_AlbLiqLinGrupLiquidados = CreateObjectSet<A_AlbLiqLinGrupLiquidados>("A_AlbLiqLinGrupLiquidados")); }
        }
        public ObjectSet<Expedientes_direcciones_actividades> Expedientes_direcciones_actividades
        {
            get { return _expedientes_direcciones_actividades  ?? (_expedientes_direcciones_actividades = CreateObjectSet<Expedientes_direcciones_actividades>("Expedientes_direcciones_actividades")); }
        }
        public ObjectSet<Expedientes_direcciones_DOs> Expedientes_direcciones_DOs
        {
            get { return _expedientes_direcciones_DOs  ?? (_expedientes_direcciones_DOs = CreateObjectSet<Expedientes_direcciones_DOs>("Expedientes_direcciones_DOs")); }
        }
        public ObjectSet<V_ExpDir> V_ExpDir
        {
            get { return _v_ExpDir  ?? (_v_ExpDir = CreateObjectSet<V_ExpDir>("V_ExpDir")); }
        }
        public ObjectSet<V_ExpDirAmp> V_ExpDirAmp
        {
            get { return _v_ExpDirAmp  ?? (_v_ExpDirAmp = CreateObjectSet<V_ExpDirAmp>("V_ExpDirAmp")); }
        }
        public ObjectSet<Ps_calidad> Ps_calidad
        {
            get { return _ps_calidad  ?? (_ps_calidad = CreateObjectSet<Ps_calidad>("Ps_calidad")); }
        }
        public ObjectSet<Ps_calidad_albs> Ps_calidad_albs
        {
            get { return _ps_calidad_albs  ?? (_ps_calidad_albs = CreateObjectSet<Ps_calidad_albs>("Ps_calidad_albs")); }
        }
        public ObjectSet<Ps_calidad_lineas> Ps_calidad_lineas
        {
            get { return _ps_calidad_lineas  ?? (_ps_calidad_lineas = CreateObjectSet<Ps_calidad_lineas>("Ps_calidad_lineas")); }
        }
        public ObjectSet<V_PsCalidad> V_PsCalidad
        {
            get { return _v_PsCalidad  ?? (_v_PsCalidad = CreateObjectSet<V_PsCalidad>("V_PsCalidad")); }
        }
        public ObjectSet<V_PagosCuentaLineas> V_PagosCuentaLineas
        {
            get { return _v_PagosCuentaLineas  ?? (_v_PagosCuentaLineas = CreateObjectSet<V_PagosCuentaLineas>("V_PagosCuentaLineas")); }
        }
        /// <summary>
        /// The type Persona maps to the set Personas. V_Personas and the Personas_ sets further on
        /// each have their own field and are created independently.
        /// </summary>
        public ObjectSet<Persona> Personas
        {
            get { return _personas  ?? (_personas = CreateObjectSet<Persona>("Personas")); }
        }
        public ObjectSet<Personas_grupos_articulos> Personas_grupos_articulos
        {
            get { return _personas_grupos_articulos  ?? (_personas_grupos_articulos = CreateObjectSet<Personas_grupos_articulos>("Personas_grupos_articulos")); }
        }
        public ObjectSet<V_DocLinLotesEstadosPedVenta> V_DocLinLotesEstadosPedVenta
        {
            get { return _v_DocLinLotesEstadosPedVenta  ?? (_v_DocLinLotesEstadosPedVenta = CreateObjectSet<V_DocLinLotesEstadosPedVenta>("V_DocLinLotesEstadosPedVenta")); }
        }
        public ObjectSet<Facturas_venta_fp> Facturas_venta_fp
        {
            get { return _facturas_venta_fp  ?? (_facturas_venta_fp = CreateObjectSet<Facturas_venta_fp>("Facturas_venta_fp")); }
        }
        public ObjectSet<Paths_exp_pdf_docs> Paths_exp_pdf_docs
        {
            get { return _paths_exp_pdf_docs  ?? (_paths_exp_pdf_docs = CreateObjectSet<Paths_exp_pdf_docs>("Paths_exp_pdf_docs")); }
        }
        public ObjectSet<V_MovsMonedero> V_MovsMonedero
        {
            get { return _v_MovsMonedero  ?? (_v_MovsMonedero = CreateObjectSet<V_MovsMonedero>("V_MovsMonedero")); }
        }
        public ObjectSet<V_Movimientos> V_Movimientos
        {
            get { return _v_Movimientos  ?? (_v_Movimientos = CreateObjectSet<V_Movimientos>("V_Movimientos")); }
        }
        public ObjectSet<Docs_firmar> Docs_firmar
        {
            get { return _docs_firmar  ?? (_docs_firmar = CreateObjectSet<Docs_firmar>("Docs_firmar")); }
        }
        public ObjectSet<V_FirmasDigitalesDocs> V_FirmasDigitalesDocs
        {
            get { return _v_FirmasDigitalesDocs  ?? (_v_FirmasDigitalesDocs = CreateObjectSet<V_FirmasDigitalesDocs>("V_FirmasDigitalesDocs")); }
        }
        public ObjectSet<V_AlbLiqLinParametrosFijosSociosColumnas> V_AlbLiqLinParametrosFijosSociosColumnas
        {
            get { return _v_AlbLiqLinParametrosFijosSociosColumnas  ?? (_v_AlbLiqLinParametrosFijosSociosColumnas = CreateObjectSet<V_AlbLiqLinParametrosFijosSociosColumnas>("V_AlbLiqLinParametrosFijosSociosColumnas")); }
        }
        public ObjectSet<V_LineasTiquetsAlbsTpv> V_LineasTiquetsAlbsTpv
        {
            get { return _v_LineasTiquetsAlbsTpv  ?? (_v_LineasTiquetsAlbsTpv = CreateObjectSet<V_LineasTiquetsAlbsTpv>("V_LineasTiquetsAlbsTpv")); }
        }
        public ObjectSet<V_Expedientes> V_Expedientes
        {
            get { return _v_Expedientes  ?? (_v_Expedientes = CreateObjectSet<V_Expedientes>("V_Expedientes")); }
        }
        /// <summary>
        /// The type ContratosVenta is already plural-looking, yet the set adds a further s:
        /// ContratosVentas. The string must keep that exact form.
        /// </summary>
        public ObjectSet<ContratosVenta> ContratosVentas
        {
            get { return _contratosVentas  ?? (_contratosVentas = CreateObjectSet<ContratosVenta>("ContratosVentas")); }
        }
        public ObjectSet<V_AlbaranesVenta> V_AlbaranesVenta
        {
            get { return _v_AlbaranesVenta  ?? (_v_AlbaranesVenta = CreateObjectSet<V_AlbaranesVenta>("V_AlbaranesVenta")); }
        }
        public ObjectSet<V_Personas> V_Personas
        {
            get { return _v_Personas  ?? (_v_Personas = CreateObjectSet<V_Personas>("V_Personas")); }
        }
        public ObjectSet<V_PersonasGrupos> V_PersonasGrupos
        {
            get { return _v_PersonasGrupos  ?? (_v_PersonasGrupos = CreateObjectSet<V_PersonasGrupos>("V_PersonasGrupos")); }
        }
        public ObjectSet<V_Liquidaciones> V_Liquidaciones
        {
            get { return _v_Liquidaciones  ?? (_v_Liquidaciones = CreateObjectSet<V_Liquidaciones>("V_Liquidaciones")); }
        }
        public ObjectSet<V_LiquidacionesLineas> V_LiquidacionesLineas
        {
            get { return _v_LiquidacionesLineas  ?? (_v_LiquidacionesLineas = CreateObjectSet<V_LiquidacionesLineas>("V_LiquidacionesLineas")); }
        }
        public ObjectSet<V_ArticulosOtrosImpuestos> V_ArticulosOtrosImpuestos
        {
            get { return _v_ArticulosOtrosImpuestos  ?? (_v_ArticulosOtrosImpuestos = CreateObjectSet<V_ArticulosOtrosImpuestos>("V_ArticulosOtrosImpuestos")); }
        }
        /// <summary>
        /// The field name keeps the upper-case SII of the property, so the cache field and the set
        /// string differ only in the leading underscore and lower-case r.
        /// </summary>
        public ObjectSet<Registro_SII> Registro_SII
        {
            get { return _registro_SII  ?? (_registro_SII = CreateObjectSet<Registro_SII>("Registro_SII")); }
        }
        /// <summary>
        /// The type Representante maps to the set Representantes; the pattern is unchanged.
        /// </summary>
        public ObjectSet<Representante> Representantes
        {
            get { return _representantes  ?? (_representantes = CreateObjectSet<Representante>("Representantes")); }
        }
        /// <summary>
        /// The type Auditoria maps to the set Auditorias. The V_Auditoria property below uses a
        /// singular set name and is cached separately.
        /// </summary>
        public ObjectSet<Auditoria> Auditorias
        {
            get { return _auditorias  ?? (_auditorias = CreateObjectSet<Auditoria>("Auditorias")); }
        }
        public ObjectSet<V_Auditoria> V_Auditoria
        {
            get { return _v_Auditoria  ?? (_v_Auditoria = CreateObjectSet<V_Auditoria>("V_Auditoria")); }
        }
        /// <summary>
        /// The property shares the name Calidad with its entity type. The generic argument still
        /// resolves to the type, because only a type is valid in that position.
        /// </summary>
        public ObjectSet<Calidad> Calidad
        {
            get { return _calidad  ?? (_calidad = CreateObjectSet<Calidad>("Calidad")); }
        }
        public ObjectSet<V_VisitasClienteThreeYears> V_VisitasClienteThreeYears
        {
            get { return _v_VisitasClienteThreeYears  ?? (_v_VisitasClienteThreeYears = CreateObjectSet<V_VisitasClienteThreeYears>("V_VisitasClienteThreeYears")); }
        }
        public ObjectSet<V_SegurosEstadistica> V_SegurosEstadistica
        {
            get { return _v_SegurosEstadistica  ?? (_v_SegurosEstadistica = CreateObjectSet<V_SegurosEstadistica>("V_SegurosEstadistica")); }
        }
        public ObjectSet<V_CantidadesReservadas> V_CantidadesReservadas
        {
            get { return _v_CantidadesReservadas  ?? (_v_CantidadesReservadas = CreateObjectSet<V_CantidadesReservadas>("V_CantidadesReservadas")); }
        }
        /// <summary>
        /// Two sets can be read in either order. Each getter depends only on its own field and the
        /// context, so no call order is required between properties.
        /// </summary>
        public ObjectSet<Consolidacion_inventario> Consolidacion_inventario
        {
            get { return _consolidacion_inventario  ?? (_consolidacion_inventario = CreateObjectSet<Consolidacion_inventario>("Consolidacion_inventario")); }
        }
        public ObjectSet<V_ArticulosFito> V_ArticulosFito
        {
            get { return _v_ArticulosFito  ?? (_v_ArticulosFito = CreateObjectSet<V_ArticulosFito>("V_ArticulosFito")); }
        }
        public ObjectSet<V_ContratosCompraEstados> V_ContratosCompraEstados
        {
            get { return _v_ContratosCompraEstados  ?? (_v_ContratosCompraEstados = CreateObjectSet<V_ContratosCompraEstados>("V_ContratosCompraEstados")); }
        }
        public ObjectSet<V_ContratosVentaEstados> V_ContratosVentaEstados
        {
            get { return _v_ContratosVentaEstados  ?? (_v_ContratosVentaEstados = CreateObjectSet<V_ContratosVentaEstados>("V_ContratosVentaEstados")); }
        }
        public ObjectSet<V_DocLinEstadosAlbCompra> V_DocLinEstadosAlbCompra
        {
            get { return _v_DocLinEstadosAlbCompra  ?? (_v_DocLinEstadosAlbCompra = CreateObjectSet<V_DocLinEstadosAlbCompra>("V_DocLinEstadosAlbCompra")); }
        }
        public ObjectSet<V_DocLinEstadosAlbVenta> V_DocLinEstadosAlbVenta
        {
            get { return _v_DocLinEstadosAlbVenta  ?? (_v_DocLinEstadosAlbVenta = CreateObjectSet<V_DocLinEstadosAlbVenta>("V_DocLinEstadosAlbVenta")); }
        }
        public ObjectSet<V_DocLinEstadosContratosVenta> V_DocLinEstadosContratosVenta
        {
            get { return _v_DocLinEstadosContratosVenta  ?? (_v_DocLinEstadosContratosVenta = CreateObjectSet<V_DocLinEstadosContratosVenta>("V_DocLinEstadosContratosVenta")); }
        }
        public ObjectSet<V_DocLinEstadosPresVenta> V_DocLinEstadosPresVenta
        {
            get { return _v_DocLinEstadosPresVenta  ?? (_v_DocLinEstadosPresVenta = CreateObjectSet<V_DocLinEstadosPresVenta>("V_DocLinEstadosPresVenta")); }
        }
        public ObjectSet<V_AlbCompraEstados> V_AlbCompraEstados
        {
            get { return _v_AlbCompraEstados  ?? (_v_AlbCompraEstados = CreateObjectSet<V_AlbCompraEstados>("V_AlbCompraEstados")); }
        }
        public ObjectSet<V_PedCompraEstados> V_PedCompraEstados
        {
            get { return _v_PedCompraEstados  ?? (_v_PedCompraEstados = CreateObjectSet<V_PedCompraEstados>("V_PedCompraEstados")); }
        }
        public ObjectSet<V_VentasMesClienteArticulo> V_VentasMesClienteArticulo
        {
            get { return _v_VentasMesClienteArticulo  ?? (_v_VentasMesClienteArticulo = CreateObjectSet<V_VentasMesClienteArticulo>("V_VentasMesClienteArticulo")); }
        }
        public ObjectSet<V_IncidenciasDescripciones> V_IncidenciasDescripciones
        {
            get { return _v_IncidenciasDescripciones  ?? (_v_IncidenciasDescripciones = CreateObjectSet<V_IncidenciasDescripciones>("V_IncidenciasDescripciones")); }
        }
        public ObjectSet<Personas_articulos> Personas_articulos
        {
            get { return _personas_articulos  ?? (_personas_articulos = CreateObjectSet<Personas_articulos>("Personas_articulos")); }
        }
        public ObjectSet<Ped_compra_repartos> Ped_compra_repartos
        {
            get { return _ped_compra_repartos  ?? (_ped_compra_repartos = CreateObjectSet<Ped_compra_repartos>("Ped_compra_repartos")); }
        }
        public ObjectSet<Ped_venta_repartos> Ped_venta_repartos
        {
            get { return _ped_venta_repartos  ?? (_ped_venta_repartos = CreateObjectSet<Ped_venta_repartos>("Ped_venta_repartos")); }
        }
        public ObjectSet<Pres_venta_repartos> Pres_venta_repartos
        {
            get { return _pres_venta_repartos  ?? (_pres_venta_repartos = CreateObjectSet<Pres_venta_repartos>("Pres_venta_repartos")); }
        }
        public ObjectSet<V_PersonasCuotas> V_PersonasCuotas
        {
            get { return _v_PersonasCuotas  ?? (_v_PersonasCuotas = CreateObjectSet<V_PersonasCuotas>("V_PersonasCuotas")); }
        }
        public ObjectSet<Facturas_simpl_lineas_repartos> Facturas_simpl_lineas_repartos
        {
            // Last set property. All of them share this context's connection and change tracker,
            // so objects taken from different sets can be related and saved together with one
            // SaveChanges on the same instance.
            get { return _facturas_simpl_lineas_repartos  ?? (_facturas_simpl_lineas_repartos = CreateObjectSet<Facturas_simpl_lineas_repartos>("Facturas_simpl_lineas_repartos")); }
        }

        /// <summary>
        /// The attribute ties this method to the model function fn_GetLibrosEstoc in namespace
        /// Entities. That lets LINQ to Entities translate a call to it inside a larger query into
        /// that function instead of running the method body. Both names must match the model
        /// declaration.
        /// </summary>
        [EdmFunction("Entities", "fn_GetLibrosEstoc")]
        public virtual IQueryable<fn_GetLibrosEstoc_Result> fn_GetLibrosEstoc(Nullable<global::System.DateTime> fecha)
        {
            // A null date still yields a parameter, typed as DateTime with no value, so the
            // function receives NULL instead of the parameter being omitted. The parameter name
            // Fecha must match the @Fecha placeholder in the Entity SQL text.
            var fechaParameter = fecha.HasValue ?
                new ObjectParameter("Fecha", fecha) :
                new ObjectParameter("Fecha", typeof(global::System.DateTime));

            // CreateQuery parses the Entity SQL and returns an ObjectQuery. Callers can chain
            // Where, OrderBy or Take, and the whole expression is sent as one statement only when
            // enumerated.
            return CreateQuery<fn_GetLibrosEstoc_Result>("[Entities].[fn_GetLibrosEstoc](@Fecha)", fechaParameter);
        }

        /// <summary>
        /// Same mapping as above but for fn_GetV_Estoc_articulo. The model function takes a store
        /// code string rather than a date.
        /// </summary>
        [EdmFunction("Entities", "fn_GetV_Estoc_articulo")]
        public virtual IQueryable<fn_GetV_Estoc_articulo_Result> fn_GetV_Estoc_articulo(string codigoAlmacenEstoc)
        {
            // The null test replaces HasValue because string is a reference type. An empty string
            // is not null, so it is sent as an empty value, not as NULL; only a real null takes
            // the typed branch.
            var codigoAlmacenEstocParameter = codigoAlmacenEstoc != null ?
                new ObjectParameter("CodigoAlmacenEstoc", codigoAlmacenEstoc) :
                new ObjectParameter("CodigoAlmacenEstoc", typeof(string));

            // The placeholder @CodigoAlmacenEstoc must match the ObjectParameter name built just
            // above. A mismatch makes the query fail when it is parsed or run.
            return CreateQuery<fn_GetV_Estoc_articulo_Result>("[Entities].[fn_GetV_Estoc_articulo](@CodigoAlmacenEstoc)", codigoAlmacenEstocParameter);
        }

        /// <summary>
        /// Maps to the model function fn_GetInventarioLineasValoradoAFecha; the date argument is
        /// handled exactly as in fn_GetLibrosEstoc.
        /// </summary>
        [EdmFunction("Entities", "fn_GetInventarioLineasValoradoAFecha")]
        public virtual IQueryable<fn_GetInventarioLineasValoradoAFecha_Result> fn_GetInventarioLineasValoradoAFecha(Nullable<global::System.DateTime> fecha)
        {
            // For example, passing null builds a Fecha parameter of type DateTime with no value,
            // while passing a date builds one that carries it. Either way the query text keeps its
            // single @Fecha argument.
            var fechaParameter = fecha.HasValue ?
                new ObjectParameter("Fecha", fecha) :
                new ObjectParameter("Fecha", typeof(global::System.DateTime));

            // The returned query is not cached like the set properties. Each call builds a new
            // ObjectQuery with its own parameter, so calls with different dates never share state.
            return CreateQuery<fn_GetInventarioLineasValoradoAFecha_Result>("[Entities].[fn_GetInventarioLineasValoradoAFecha](@Fecha)", fechaParameter);
        }

        /// <summary>
        /// Maps to the model function fn_GetLibrosEstocNcert. Its parameter handling and deferred
        /// execution are the same as the other date-based function methods here.
        /// </summary>
        [EdmFunction("Entities", "fn_GetLibrosEstocNcert")]
        public virtual IQueryable<fn_GetLibrosEstocNcert_Result> fn_GetLibrosEstocNcert(Nullable<global::System.DateTime> fecha)
        {
            // The DateTime type on the valueless branch gives the parameter a type even without a
            // value, which Entity SQL needs in order to bind it to the function's date argument.
            var fechaParameter = fecha.HasValue ?
                new ObjectParameter("Fecha", fecha) :
                new ObjectParameter("Fecha", typeof(global::System.DateTime));

            // Like the other function methods, this one runs no SQL itself. Enumerating the
            // result, or calling ToList on it, sends the call to the database through this
            // context's connection.
            return CreateQuery<fn_GetLibrosEstocNcert_Result>("[Entities].[fn_GetLibrosEstocNcert](@Fecha)", fechaParameter);
        }
    }
}
