/*
 * Exposes the context's entity sets as read-only properties. Each getter creates its set on first
 * read through ObjectContext.CreateObjectSet, using a fixed entity set name, and stores it in a
 * backing field, so later reads on the same context return that same ObjectSet. Reading a property
 * runs no query: an ObjectSet is a deferred IQueryable, and objects added, attached or deleted
 * through it are tracked by this one context until SaveChanges. Because every set belongs to the
 * same context, entities loaded through different properties share one state manager and are saved
 * together in one SaveChanges call. The string given to each CreateObjectSet call must name an
 * entity set in the context's model whose element type matches the generic argument, or the first
 * read of that property throws.
 */
using System.Data.Objects;

namespace CalreNix
{
    public partial class Entities : ObjectContext
    {
        /// <summary>
        /// The property has the same name as its entity type. The type in the generic argument is
        /// still resolved correctly, so a new set can follow this pattern without renaming either
        /// one.
        /// </summary>
        public ObjectSet<Portal_WebLog> Portal_WebLog
        {
            // The null-coalescing operator only calls CreateObjectSet while the backing field is
            // null, and the assignment expression yields the new set. On the first read the field
            // is filled and that set is returned in one step. On every later read the stored
            // instance comes back without touching the model, so ctx.Portal_WebLog read twice
            // gives the same reference.
            get { return _portal_WebLog ?? (_portal_WebLog = CreateObjectSet<Portal_WebLog>("Portal_WebLog")); }
        }
        /// <summary>
        /// The property and the entity set name are plural while the element type is singular. The
        /// mapping comes from the string literal, not the property name, so renaming the property
        /// is harmless. Changing the literal requires an entity set of exactly that name in the
        /// model.
        /// </summary>
        public ObjectSet<FacturasVenta> FacturasVentas
        {
            get { return _facturasVentas ?? (_facturasVentas = CreateObjectSet<FacturasVenta>("FacturasVentas")); }
        }
        /// <summary>
        /// Unlike most of the neighbouring sets, this one keeps a lower-case name. The literal has
        /// to be written exactly as the entity set is named in the model, or the lookup on first
        /// read fails.
        /// </summary>
        public ObjectSet<analisi_extern> analisi_extern
        {
            get { return _analisi_extern ?? (_analisi_extern = CreateObjectSet<analisi_extern>("analisi_extern")); }
        }
        /// <summary>
        /// Only the ObjectSet object is cached here, not any data. Each enumeration of a query
        /// built on it, such as ctx.Lotes.Where(...).ToList() run twice, sends a new query to the
        /// database. Entities that are already tracked are then matched to the context's existing
        /// objects by key.
        /// </summary>
        public ObjectSet<Lote> Lotes
        {
            get { return _lotes ?? (_lotes = CreateObjectSet<Lote>("Lotes")); }
        }
        /// <summary>
        /// This set has its own field and literal, separate from Lotes. Reading one property never
        /// creates or touches the other set, and the two can be queried independently in the same
        /// context.
        /// </summary>
        public ObjectSet<V_LotesTratamientos> V_LotesTratamientos
        {
            get { return _v_LotesTratamientos ?? (_v_LotesTratamientos = CreateObjectSet<V_LotesTratamientos>("V_LotesTratamientos")); }
        }
        /// <summary>
        /// Movs_inmovilizado and Movs_inmovilizado_repartos are two independent sets. Querying the
        /// first does not load rows of the second unless the query uses Include on a navigation
        /// property, or lazy loading on the context fetches them when they are accessed.
        /// </summary>
        public ObjectSet<Movs_inmovilizado> Movs_inmovilizado
        {
            get { return _movs_inmovilizado ?? (_movs_inmovilizado = CreateObjectSet<Movs_inmovilizado>("Movs_inmovilizado")); }
        }
        public ObjectSet<Movs_inmovilizado_repartos> Movs_inmovilizado_repartos
        {
            get { return _movs_inmovilizado_repartos ?? (_movs_inmovilizado_repartos = CreateObjectSet<Movs_inmovilizado_repartos>("Movs_inmovilizado_repartos")); }
        }
        public ObjectSet<Tipos_mov_inmovilizado> Tipos_mov_inmovilizado
        {
            get { return _tipos_mov_inmovilizado ?? (_tipos_mov_inmovilizado = CreateObjectSet<Tipos_mov_inmovilizado>("Tipos_mov_inmovilizado")); }
        }
        public ObjectSet<Libros_movimientos> Libros_movimientos
        {
            get { return _libros_movimientos ?? (_libros_movimientos = CreateObjectSet<Libros_movimientos>("Libros_movimientos")); }
        }
        public ObjectSet<V_LibrosMovimientos> V_LibrosMovimientos
        {
            get { return _v_LibrosMovimientos ?? (_v_LibrosMovimientos = CreateObjectSet<V_LibrosMovimientos>("V_LibrosMovimientos")); }
        }
        public ObjectSet<Activos_amort_cotiz> Activos_amort_cotiz
        {
            get { return _activos_amort_cotiz ?? (_activos_amort_cotiz = CreateObjectSet<Activos_amort_cotiz>("Activos_amort_cotiz")); }
        }
        /// <summary>
        /// This set and Alb_venta_lineas further down use different element types and entity set
        /// names. Each property caches its own ObjectSet, and objects added through one are only
        /// inserted into the entity set that property names.
        /// </summary>
        public ObjectSet<AlbaranesVentaLinea> AlbaranesVentaLineas
        {
            get { return _albaranesVentaLineas ?? (_albaranesVentaLineas = CreateObjectSet<AlbaranesVentaLinea>("AlbaranesVentaLineas")); }
        }
        /// <summary>
        /// Calling AddObject on this set attaches the new entity in the Added state under the
        /// "FacturasCompraLineas" entity set. Nothing is written until SaveChanges runs on this
        /// same context.
        /// </summary>
        public ObjectSet<FacturasCompraLinea> FacturasCompraLineas
        {
            get { return _facturasCompraLineas ?? (_facturasCompraLineas = CreateObjectSet<FacturasCompraLinea>("FacturasCompraLineas")); }
        }
        public ObjectSet<PedidosCompraLinea> PedidosCompraLineas
        {
            get { return _pedidosCompraLineas ?? (_pedidosCompraLineas = CreateObjectSet<PedidosCompraLinea>("PedidosCompraLineas")); }
        }
        /// <summary>
        /// Like every set here, this one belongs to the context that created it. Once the context
        /// is disposed, building or running queries from the cached set throws
        /// ObjectDisposedException, so the set must not be kept beyond the context's lifetime.
        /// </summary>
        public ObjectSet<FacturasCompraLineasReparto> FacturasCompraLineasRepartos
        {
            get { return _facturasCompraLineasRepartos ?? (_facturasCompraLineasRepartos = CreateObjectSet<FacturasCompraLineasReparto>("FacturasCompraLineasRepartos")); }
        }
        public ObjectSet<V_AlbLiqLinPart> V_AlbLiqLinPart
        {
            get { return _v_AlbLiqLinPart ?? (_v_AlbLiqLinPart = CreateObjectSet<V_AlbLiqLinPart>("V_AlbLiqLinPart")); }
        }
        public ObjectSet<Plantillas_calidad> Plantillas_calidad
        {
            get { return _plantillas_calidad ?? (_plantillas_calidad = CreateObjectSet<Plantillas_calidad>("Plantillas_calidad")); }
        }
        public ObjectSet<Activo> Activos
        {
            get { return _activos ?? (_activos = CreateObjectSet<Activo>("Activos")); }
        }
        public ObjectSet<V_TraspasosLineas> V_TraspasosLineas
        {
            get { return _v_TraspasosLineas ?? (_v_TraspasosLineas = CreateObjectSet<V_TraspasosLineas>("V_TraspasosLineas")); }
        }
        /// <summary>
        /// The three buzon_ sets are created lazily and separately. A caller that only reads
        /// buzon_documento never creates the ObjectSets for buzon_documento_contenido or
        /// buzon_tipo_documento.
        /// </summary>
        public ObjectSet<buzon_documento> buzon_documento
        {
            get { return _buzon_documento ?? (_buzon_documento = CreateObjectSet<buzon_documento>("buzon_documento")); }
        }
        public ObjectSet<buzon_documento_contenido> buzon_documento_contenido
        {
            get { return _buzon_documento_contenido ?? (_buzon_documento_contenido = CreateObjectSet<buzon_documento_contenido>("buzon_documento_contenido")); }
        }
        public ObjectSet<buzon_tipo_documento> buzon_tipo_documento
        {
            get { return _buzon_tipo_documento ?? (_buzon_tipo_documento = CreateObjectSet<buzon_tipo_documento>("buzon_tipo_documento")); }
        }
        /// <summary>
        /// DeleteObject on this set marks a tracked entity as Deleted in this context. The row is
        /// removed only by the next SaveChanges, and before that call the entity can be restored
        /// through the context's state manager.
        /// </summary>
        public ObjectSet<Fichaje> Fichajes
        {
            get { return _fichajes ?? (_fichajes = CreateObjectSet<Fichaje>("Fichajes")); }
        }
        public ObjectSet<V_OpOperacionesOperariosPendientes> V_OpOperacionesOperariosPendientes
        {
            get { return _v_OpOperacionesOperariosPendientes ?? (_v_OpOperacionesOperariosPendientes = CreateObjectSet<V_OpOperacionesOperariosPendientes>("V_OpOperacionesOperariosPendientes")); }
        }
        public ObjectSet<V_OpOperacionesPendientes> V_OpOperacionesPendientes
        {
            get { return _v_OpOperacionesPendientes ?? (_v_OpOperacionesPendientes = CreateObjectSet<V_OpOperacionesPendientes>("V_OpOperacionesPendientes")); }
        }
        public ObjectSet<V_DocLinEstadosContratosCompra> V_DocLinEstadosContratosCompra
        {
            get { return _v_DocLinEstadosContratosCompra ?? (_v_DocLinEstadosContratosCompra = CreateObjectSet<V_DocLinEstadosContratosCompra>("V_DocLinEstadosContratosCompra")); }
        }
        /// <summary>
        /// A query on this set uses the set's MergeOption, which is AppendOnly by default.
        /// Re-querying therefore does not overwrite property values of entities the context is
        /// already tracking; the values loaded first are kept.
        /// </summary>
        public ObjectSet<V_AsientosCabecera> V_AsientosCabecera
        {
            get { return _v_AsientosCabecera ?? (_v_AsientosCabecera = CreateObjectSet<V_AsientosCabecera>("V_AsientosCabecera")); }
        }
        public ObjectSet<V_MovsInmovilizado> V_MovsInmovilizado
        {
            get { return _v_MovsInmovilizado ?? (_v_MovsInmovilizado = CreateObjectSet<V_MovsInmovilizado>("V_MovsInmovilizado")); }
        }
        public ObjectSet<Expediente_accion> Expediente_accion
        {
            get { return _expediente_accion ?? (_expediente_accion = CreateObjectSet<Expediente_accion>("Expediente_accion")); }
        }
        /// <summary>
        /// The element type is passed both as the generic argument and implicitly through the
        /// entity set name. If the model's set of that name holds a different type, CreateObjectSet
        /// throws on the first read instead of returning a mismatched set.
        /// </summary>
        public ObjectSet<Asientos_linea> Asientos_linea
        {
            get { return _asientos_linea ?? (_asientos_linea = CreateObjectSet<Asientos_linea>("Asientos_linea")); }
        }
        public ObjectSet<Op_componentes_lotes> Op_componentes_lotes
        {
            get { return _op_componentes_lotes ?? (_op_componentes_lotes = CreateObjectSet<Op_componentes_lotes>("Op_componentes_lotes")); }
        }
        public ObjectSet<Op_componentes_lotes_real> Op_componentes_lotes_real
        {
            get { return _op_componentes_lotes_real ?? (_op_componentes_lotes_real = CreateObjectSet<Op_componentes_lotes_real>("Op_componentes_lotes_real")); }
        }
        public ObjectSet<Plantilla_precios_recalculo> Plantilla_precios_recalculo
        {
            get { return _plantilla_precios_recalculo ?? (_plantilla_precios_recalculo = CreateObjectSet<Plantilla_precios_recalculo>("Plantilla_precios_recalculo")); }
        }
        public ObjectSet<Contratos_venta_impuestos> Contratos_venta_impuestos
        {
            get { return _contratos_venta_impuestos ?? (_contratos_venta_impuestos = CreateObjectSet<Contratos_venta_impuestos>("Contratos_venta_impuestos")); }
        }
        public ObjectSet<Contratos_venta_ivas> Contratos_venta_ivas
        {
            get { return _contratos_venta_ivas ?? (_contratos_venta_ivas = CreateObjectSet<Contratos_venta_ivas>("Contratos_venta_ivas")); }
        }
        public ObjectSet<Contratos_venta_lineas> Contratos_venta_lineas
        {
            get { return _contratos_venta_lineas ?? (_contratos_venta_lineas = CreateObjectSet<Contratos_venta_lineas>("Contratos_venta_lineas")); }
        }
        /// <summary>
        /// This set and ContratosVentaLineasImpuestos below have similar names but are separate
        /// entity sets with different element types. Changing the literal of one does not affect
        /// the other.
        /// </summary>
        public ObjectSet<Contratos_venta_lineas_impuestos> Contratos_venta_lineas_impuestos
        {
            get { return _contratos_venta_lineas_impuestos ?? (_contratos_venta_lineas_impuestos = CreateObjectSet<Contratos_venta_lineas_impuestos>("Contratos_venta_lineas_impuestos")); }
        }
        /// <summary>
        /// This is the plural, underscore-free counterpart of Contratos_venta_lineas_impuestos,
        /// with its own backing field. Each of the two properties caches only its own set.
        /// </summary>
        public ObjectSet<ContratosVentaLineasImpuesto> ContratosVentaLineasImpuestos
        {
            get { return _contratosVentaLineasImpuestos ?? (_contratosVentaLineasImpuestos = CreateObjectSet<ContratosVentaLineasImpuesto>("ContratosVentaLineasImpuestos")); }
        }
        public ObjectSet<FT_articulo_canal> FT_articulo_canal
        {
            get { return _fT_articulo_canal ?? (_fT_articulo_canal = CreateObjectSet<FT_articulo_canal>("FT_articulo_canal")); }
        }
        public ObjectSet<FT_articulo_custServ> FT_articulo_custServ
        {
            get { return _fT_articulo_custServ ?? (_fT_articulo_custServ = CreateObjectSet<FT_articulo_custServ>("FT_articulo_custServ")); }
        }
        public ObjectSet<FT_articulo_foto> FT_articulo_foto
        {
            get { return _fT_articulo_foto ?? (_fT_articulo_foto = CreateObjectSet<FT_articulo_foto>("FT_articulo_foto")); }
        }
        /// <summary>
        /// FT_articulo_foto and FT_articulo_foto_NP are separate sets with separate element types.
        /// Reading this property the first time only creates the FT_articulo_foto_NP set.
        /// </summary>
        public ObjectSet<FT_articulo_foto_NP> FT_articulo_foto_NP
        {
            get { return _fT_articulo_foto_NP ?? (_fT_articulo_foto_NP = CreateObjectSet<FT_articulo_foto_NP>("FT_articulo_foto_NP")); }
        }
        public ObjectSet<FT_articulos_identificadores> FT_articulos_identificadores
        {
            get { return _fT_articulos_identificadores ?? (_fT_articulos_identificadores = CreateObjectSet<FT_articulos_identificadores>("FT_articulos_identificadores")); }
        }
        public ObjectSet<FT_canales> FT_canales
        {
            get { return _fT_canales ?? (_fT_canales = CreateObjectSet<FT_canales>("FT_canales")); }
        }
        public ObjectSet<FT_com_ons> FT_com_ons
        {
            get { return _fT_com_ons ?? (_fT_com_ons = CreateObjectSet<FT_com_ons>("FT_com_ons")); }
        }
        public ObjectSet<FT_CustServ> FT_CustServ
        {
            get { return _fT_CustServ ?? (_fT_CustServ = CreateObjectSet<FT_CustServ>("FT_CustServ")); }
        }
        public ObjectSet<FT_Descripcion> FT_Descripcion
        {
            get { return _fT_Descripcion ?? (_fT_Descripcion = CreateObjectSet<FT_Descripcion>("FT_Descripcion")); }
        }
        public ObjectSet<Cargas_descargas> Cargas_descargas
        {
            get { return _cargas_descargas ?? (_cargas_descargas = CreateObjectSet<Cargas_descargas>("Cargas_descargas")); }
        }
        public ObjectSet<Palets_lineas> Palets_lineas
        {
            get { return _palets_lineas ?? (_palets_lineas = CreateObjectSet<Palets_lineas>("Palets_lineas")); }
        }
        /// <summary>
        /// The Palets property maps to the entity set named "Palets" with singular element type
        /// Palet. Palets_lineas above is independent and is not created when Palets is read.
        /// </summary>
        public ObjectSet<Palet> Palets
        {
            get { return _palets ?? (_palets = CreateObjectSet<Palet>("Palets")); }
        }
        public ObjectSet<V_Palets> V_Palets
        {
            get { return _v_Palets ?? (_v_Palets = CreateObjectSet<V_Palets>("V_Palets")); }
        }
        public ObjectSet<V_CalidadLineas> V_CalidadLineas
        {
            get { return _v_CalidadLineas ?? (_v_CalidadLineas = CreateObjectSet<V_CalidadLineas>("V_CalidadLineas")); }
        }
        public ObjectSet<V_Copages> V_Copages
        {
            get { return _v_Copages ?? (_v_Copages = CreateObjectSet<V_Copages>("V_Copages")); }
        }
        /// <summary>
        /// PedidosVentas and PedidosCompras follow the same pattern: plural property and set name,
        /// singular element type. Each getter checks only its own field, so the order in which the
        /// two are read does not matter.
        /// </summary>
        public ObjectSet<PedidosVenta> PedidosVentas
        {
            get { return _pedidosVentas ?? (_pedidosVentas = CreateObjectSet<PedidosVenta>("PedidosVentas")); }
        }
        public ObjectSet<PedidosCompra> PedidosCompras
        {
            get { return _pedidosCompras ?? (_pedidosCompras = CreateObjectSet<PedidosCompra>("PedidosCompras")); }
        }
        public ObjectSet<Expedientes_pliegos_condiciones> Expedientes_pliegos_condiciones
        {
            get { return _expedientes_pliegos_condiciones ?? (_expedientes_pliegos_condiciones = CreateObjectSet<Expedientes_pliegos_condiciones>("Expedientes_pliegos_condiciones")); }
        }
        public ObjectSet<Copages_lineas> Copages_lineas
        {
            get { return _copages_lineas ?? (_copages_lineas = CreateObjectSet<Copages_lineas>("Copages_lineas")); }
        }
        public ObjectSet<V_PresVentaLineas> V_PresVentaLineas
        {
            get { return _v_PresVentaLineas ?? (_v_PresVentaLineas = CreateObjectSet<V_PresVentaLineas>("V_PresVentaLineas")); }
        }
        public ObjectSet<Archivo_RVC> Archivo_RVC
        {
            get { return _archivo_RVC ?? (_archivo_RVC = CreateObjectSet<Archivo_RVC>("Archivo_RVC")); }
        }
        public ObjectSet<Escandallo_cabecera> Escandallo_cabecera
        {
            get { return _escandallo_cabecera ?? (_escandallo_cabecera = CreateObjectSet<Escandallo_cabecera>("Escandallo_cabecera")); }
        }
        public ObjectSet<V_EscandallosCabecera> V_EscandallosCabecera
        {
            get { return _v_EscandallosCabecera ?? (_v_EscandallosCabecera = CreateObjectSet<V_EscandallosCabecera>("V_EscandallosCabecera")); }
        }
        public ObjectSet<V_EscandallosCabecerasLineas> V_EscandallosCabecerasLineas
        {
            get { return _v_EscandallosCabecerasLineas ?? (_v_EscandallosCabecerasLineas = CreateObjectSet<V_EscandallosCabecerasLineas>("V_EscandallosCabecerasLineas")); }
        }
        public ObjectSet<V_Marcajes> V_Marcajes
        {
            get { return _v_Marcajes ?? (_v_Marcajes = CreateObjectSet<V_Marcajes>("V_Marcajes")); }
        }
        public ObjectSet<V_EscandallosLineas> V_EscandallosLineas
        {
            get { return _v_EscandallosLineas ?? (_v_EscandallosLineas = CreateObjectSet<V_EscandallosLineas>("V_EscandallosLineas")); }
        }
        public ObjectSet<V_EntidadesAsociadas> V_EntidadesAsociadas
        {
            get { return _v_EntidadesAsociadas ?? (_v_EntidadesAsociadas = CreateObjectSet<V_EntidadesAsociadas>("V_EntidadesAsociadas")); }
        }
        public ObjectSet<V_CopagesLineas> V_CopagesLineas
        {
            get { return _v_CopagesLineas ?? (_v_CopagesLineas = CreateObjectSet<V_CopagesLineas>("V_CopagesLineas")); }
        }
        /// <summary>
        /// Contratos_venta_lineas_lotes is created only when this property is read. Until then,
        /// lines read through Contratos_venta_lineas do not force this set to be built.
        /// </summary>
        public ObjectSet<Contratos_venta_lineas_lotes> Contratos_venta_lineas_lotes
        {
            get { return _contratos_venta_lineas_lotes ?? (_contratos_venta_lineas_lotes = CreateObjectSet<Contratos_venta_lineas_lotes>("Contratos_venta_lineas_lotes")); }
        }
        public ObjectSet<Actualizacion_tarifas_articulo> Actualizacion_tarifas_articulo
        {
            get { return _actualizacion_tarifas_articulo ?? (_actualizacion_tarifas_articulo = CreateObjectSet<Actualizacion_tarifas_articulo>("Actualizacion_tarifas_articulo")); }
        }
        public ObjectSet<Articulos_codigos_barras> Articulos_codigos_barras
        {
            get { return _articulos_codigos_barras ?? (_articulos_codigos_barras = CreateObjectSet<Articulos_codigos_barras>("Articulos_codigos_barras")); }
        }
        public ObjectSet<Escandallo_linea> Escandallo_linea
        {
            get { return _escandallo_linea ?? (_escandallo_linea = CreateObjectSet<Escandallo_linea>("Escandallo_linea")); }
        }
        public ObjectSet<V_DeclaracionCosechaPrimera> V_DeclaracionCosechaPrimera
        {
            get { return _v_DeclaracionCosechaPrimera ?? (_v_DeclaracionCosechaPrimera = CreateObjectSet<V_DeclaracionCosechaPrimera>("V_DeclaracionCosechaPrimera")); }
        }
        public ObjectSet<PedidosVentaLinea> PedidosVentaLineas
        {
            get { return _pedidosVentaLineas ?? (_pedidosVentaLineas = CreateObjectSet<PedidosVentaLinea>("PedidosVentaLineas")); }
        }
        /// <summary>
        /// Long names are used verbatim in three places: property, generic argument and entity set
        /// string. A change to the entity set name in the model only needs the literal updated, as
        /// long as the element type stays the same.
        /// </summary>
        public ObjectSet<Declaracio_resum_collita_enviaments_recepcions> Declaracio_resum_collita_enviaments_recepcions
        {
            get { return _declaracio_resum_collita_enviaments_recepcions ?? (_declaracio_resum_collita_enviaments_recepcions = CreateObjectSet<Declaracio_resum_collita_enviaments_recepcions>("Declaracio_resum_collita_enviaments_recepcions")); }
        }
        public ObjectSet<V_Declaracio_resum_collita> V_Declaracio_resum_collita
        {
            get { return _v_Declaracio_resum_collita ?? (_v_Declaracio_resum_collita = CreateObjectSet<V_Declaracio_resum_collita>("V_Declaracio_resum_collita")); }
        }
        public ObjectSet<V_Declaracio_resum_collita_entitats> V_Declaracio_resum_collita_entitats
        {
            get { return _v_Declaracio_resum_collita_entitats ?? (_v_Declaracio_resum_collita_entitats = CreateObjectSet<V_Declaracio_resum_collita_entitats>("V_Declaracio_resum_collita_entitats")); }
        }
        public ObjectSet<V_estoc_sellos> V_estoc_sellos
        {
            get { return _v_estoc_sellos ?? (_v_estoc_sellos = CreateObjectSet<V_estoc_sellos>("V_estoc_sellos")); }
        }
        /// <summary>
        /// Declaracio_resum_collita_ES and V_Declaracio_resum_collita are separate sets. An entity
        /// loaded through one is not visible through the other, even though both are tracked by the
        /// same context.
        /// </summary>
        public ObjectSet<Declaracio_resum_collita_ES> Declaracio_resum_collita_ES
        {
            get { return _declaracio_resum_collita_ES ?? (_declaracio_resum_collita_ES = CreateObjectSet<Declaracio_resum_collita_ES>("Declaracio_resum_collita_ES")); }
        }
        public ObjectSet<V_OpControlMermas> V_OpControlMermas
        {
            get { return _v_OpControlMermas ?? (_v_OpControlMermas = CreateObjectSet<V_OpControlMermas>("V_OpControlMermas")); }
        }
        public ObjectSet<V_PrevisionesLineas> V_PrevisionesLineas
        {
            get { return _v_PrevisionesLineas ?? (_v_PrevisionesLineas = CreateObjectSet<V_PrevisionesLineas>("V_PrevisionesLineas")); }
        }
        public ObjectSet<V_ExpedientesMarcas> V_ExpedientesMarcas
        {
            get { return _v_ExpedientesMarcas ?? (_v_ExpedientesMarcas = CreateObjectSet<V_ExpedientesMarcas>("V_ExpedientesMarcas")); }
        }
        public ObjectSet<Persona_socio> Persona_socio
        {
            get { return _persona_socio ?? (_persona_socio = CreateObjectSet<Persona_socio>("Persona_socio")); }
        }
        public ObjectSet<Ped_compra_lineas_lotes> Ped_compra_lineas_lotes
        {
            get { return _ped_compra_lineas_lotes ?? (_ped_compra_lineas_lotes = CreateObjectSet<Ped_compra_lineas_lotes>("Ped_compra_lineas_lotes")); }
        }
        public ObjectSet<Liquidaciones_pagos_asociados> Liquidaciones_pagos_asociados
        {
            get { return _liquidaciones_pagos_asociados ?? (_liquidaciones_pagos_asociados = CreateObjectSet<Liquidaciones_pagos_asociados>("Liquidaciones_pagos_asociados")); }
        }
        public ObjectSet<Articulos_kits> Articulos_kits
        {
            get { return _articulos_kits ?? (_articulos_kits = CreateObjectSet<Articulos_kits>("Articulos_kits")); }
        }
        public ObjectSet<V_LibrosMovimientosEntradasPendientes> V_LibrosMovimientosEntradasPendientes
        {
            get { return _v_LibrosMovimientosEntradasPendientes ?? (_v_LibrosMovimientosEntradasPendientes = CreateObjectSet<V_LibrosMovimientosEntradasPendientes>("V_LibrosMovimientosEntradasPendientes")); }
        }
        /// <summary>
        /// Alb_compra_previo and Alb_compra_previo_lineas are independent sets. A header and its
        /// lines added through them in one unit of work are saved together by a single SaveChanges,
        /// because both are tracked by this context.
        /// </summary>
        public ObjectSet<Alb_compra_previo> Alb_compra_previo
        {
            get { return _alb_compra_previo ?? (_alb_compra_previo = CreateObjectSet<Alb_compra_previo>("Alb_compra_previo")); }
        }
        public ObjectSet<Alb_compra_previo_lineas> Alb_compra_previo_lineas
        {
            get { return _alb_compra_previo_lineas ?? (_alb_compra_previo_lineas = CreateObjectSet<Alb_compra_previo_lineas>("Alb_compra_previo_lineas")); }
        }
        public ObjectSet<V_LiqPlantillasLineas> V_LiqPlantillasLineas
        {
            get { return _v_LiqPlantillasLineas ?? (_v_LiqPlantillasLineas = CreateObjectSet<V_LiqPlantillasLineas>("V_LiqPlantillasLineas")); }
        }
        public ObjectSet<V_ReservasLotesPorDocumento> V_ReservasLotesPorDocumento
        {
            get { return _v_ReservasLotesPorDocumento ?? (_v_ReservasLotesPorDocumento = CreateObjectSet<V_ReservasLotesPorDocumento>("V_ReservasLotesPorDocumento")); }
        }
        public ObjectSet<Personas_tarjetas> Personas_tarjetas
        {
            get { return _personas_tarjetas ?? (_personas_tarjetas = CreateObjectSet<Personas_tarjetas>("Personas_tarjetas")); }
        }
        public ObjectSet<V_PersonaSocio> V_PersonaSocio
        {
            get { return _v_PersonaSocio ?? (_v_PersonaSocio = CreateObjectSet<V_PersonaSocio>("V_PersonaSocio")); }
        }
        public ObjectSet<V_OpsAcabadoCantidadMatPrimaOSemiGastada> V_OpsAcabadoCantidadMatPrimaOSemiGastada
        {
            get { return _v_OpsAcabadoCantidadMatPrimaOSemiGastada ?? (_v_OpsAcabadoCantidadMatPrimaOSemiGastada = CreateObjectSet<V_OpsAcabadoCantidadMatPrimaOSemiGastada>("V_OpsAcabadoCantidadMatPrimaOSemiGastada")); }
        }
        /// <summary>
        /// V_Lotes uses its own field, so it is built independently of Lotes. Filtering one set
        /// does not restrict queries on the other.
        /// </summary>
        public ObjectSet<V_Lotes> V_Lotes
        {
            get { return _v_Lotes ?? (_v_Lotes = CreateObjectSet<V_Lotes>("V_Lotes")); }
        }
        public ObjectSet<Liquidaciones_lineas> Liquidaciones_lineas
        {
            get { return _liquidaciones_lineas ?? (_liquidaciones_lineas = CreateObjectSet<Liquidaciones_lineas>("Liquidaciones_lineas")); }
        }
        public ObjectSet<Plantillas_hom_lineas> Plantillas_hom_lineas
        {
            get { return _plantillas_hom_lineas ?? (_plantillas_hom_lineas = CreateObjectSet<Plantillas_hom_lineas>("Plantillas_hom_lineas")); }
        }
        public ObjectSet<Alb_venta_lineas> Alb_venta_lineas
        {
            get { return _alb_venta_lineas ?? (_alb_venta_lineas = CreateObjectSet<Alb_venta_lineas>("Alb_venta_lineas")); }
        }
        public ObjectSet<Alb_venta_lineas_impuestos> Alb_venta_lineas_impuestos
        {
            get { return _alb_venta_lineas_impuestos ?? (_alb_venta_lineas_impuestos = CreateObjectSet<Alb_venta_lineas_impuestos>("Alb_venta_lineas_impuestos")); }
        }
        public ObjectSet<Alb_venta_lineas_lotes> Alb_venta_lineas_lotes
        {
            get { return _alb_venta_lineas_lotes ?? (_alb_venta_lineas_lotes = CreateObjectSet<Alb_venta_lineas_lotes>("Alb_venta_lineas_lotes")); }
        }
        public ObjectSet<Alb_venta_repartos> Alb_venta_repartos
        {
            get { return _alb_venta_repartos ?? (_alb_venta_repartos = CreateObjectSet<Alb_venta_repartos>("Alb_venta_repartos")); }
        }
        /// <summary>
        /// The three Alb_compra_lineas sets are created one at a time, each on the first read of
        /// its own property. Every read after that returns the instance stored at that first read,
        /// for as long as the context lives.
        /// </summary>
        public ObjectSet<Alb_compra_lineas> Alb_compra_lineas
        {
            get { return _alb_compra_lineas ?? (_alb_compra_lineas = CreateObjectSet<Alb_compra_lineas>("Alb_compra_lineas")); }
        }
        public ObjectSet<Alb_compra_lineas_impuestos> Alb_compra_lineas_impuestos
        {
            get { return _alb_compra_lineas_impuestos ?? (_alb_compra_lineas_impuestos = CreateObjectSet<Alb_compra_lineas_impuestos>("Alb_compra_lineas_impuestos")); }
        }
        public ObjectSet<Alb_compra_lineas_lotes> Alb_compra_lineas_lotes
        {
            get { return _alb_compra_lineas_lotes ?? (_alb_compra_lineas_lotes = CreateObjectSet<Alb_compra_lineas_lotes>("Alb_compra_lineas_lotes")); }
        }
        public ObjectSet<V_PersonasContactosCargos> V_PersonasContactosCargos
        {
            get { return _v_PersonasContactosCargos ?? (_v_PersonasContactosCargos = CreateObjectSet<V_PersonasContactosCargos>("V_PersonasContactosCargos")); }
        }
        public ObjectSet<Etiquetas_palets> Etiquetas_palets
        {
            get { return _etiquetas_palets ?? (_etiquetas_palets = CreateObjectSet<Etiquetas_palets>("Etiquetas_palets")); }
        }
        public ObjectSet<Pagos_cuenta> Pagos_cuenta
        {
            get { return _pagos_cuenta ?? (_pagos_cuenta = CreateObjectSet<Pagos_cuenta>("Pagos_cuenta")); }
        }
        public ObjectSet<Pagos_cuenta_lineas> Pagos_cuenta_lineas
        {
            get { return _pagos_cuenta_lineas ?? (_pagos_cuenta_lineas = CreateObjectSet<Pagos_cuenta_lineas>("Pagos_cuenta_lineas")); }
        }
        public ObjectSet<V_PagosCuenta> V_PagosCuenta
        {
            get { return _v_PagosCuenta ?? (_v_PagosCuenta = CreateObjectSet<V_PagosCuenta>("V_PagosCuenta")); }
        }
        public ObjectSet<V_SalidasAceiteGranelOPVentas> V_SalidasAceiteGranelOPVentas
        {
            get { return _v_SalidasAceiteGranelOPVentas ?? (_v_SalidasAceiteGranelOPVentas = CreateObjectSet<V_SalidasAceiteGranelOPVentas>("V_SalidasAceiteGranelOPVentas")); }
        }
        /// <summary>
        /// Plantillas_excel is created on first access like the rest. Querying it returns only the
        /// header entities unless the query includes related lines or lazy loading fetches them.
        /// </summary>
        public ObjectSet<Plantillas_excel> Plantillas_excel
        {
            get { return _plantillas_excel ?? (_plantillas_excel = CreateObjectSet<Plantillas_excel>("Plantillas_excel")); }
        }
        /// <summary>
        /// Plantillas_excel_lineas follows the same lazy, once-per-context creation. An empty table
        /// simply gives queries with no rows; it does not leave the field null, because the
        /// ObjectSet is created whether or not the table has any data.
        /// </summary>
        public ObjectSet<Plantillas_excel_lineas> Plantillas_excel_lineas
        {
            get { return _plantillas_excel_lineas ?? (_plantillas_excel_lineas = CreateObjectSet<Plantillas_excel_lineas>("Plantillas_excel_lineas")); }
        }
    }
}
