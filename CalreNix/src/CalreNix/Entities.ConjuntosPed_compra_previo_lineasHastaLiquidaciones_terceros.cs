/*
 * Exposes one ObjectSet<T> property for each entity set on the Entities object context, and
 * creates each set lazily on first access, then caches it for the life of that context instance.
 * Every getter follows the same shape: if its backing field is still null, it calls
 * CreateObjectSet<T> with a literal entity set name, stores the result in the field and returns
 * it, and later reads return the stored set without calling again. Callers query, add and attach
 * entities through these sets, and this same context tracks everything done through them. No
 * getter reads another, so the properties can be accessed in any order.
 */
using System.Data.Objects;
using System.Transactions;
using Mapster;


namespace CalreNix
{
	public partial class Entities : ObjectContext
    {
        /// <summary>
        /// The ?? expression both tests and fills the cache. On the first read the field is null,
        /// so the parenthesised assignment runs, and its value (the newly created set) is what the
        /// getter returns. On every later read the left operand is non-null, so the right side,
        /// including the CreateObjectSet call, is never evaluated again for this context.
        /// </summary>
        public ObjectSet< Ped_compra_previo_lineas > Ped_compra_previo_lineas { get { return this._ped_compra_previo_lineas  ?? (this._ped_compra_previo_lineas  = this.CreateObjectSet< Ped_compra_previo_lineas>("Ped_compra_previo_lineas")); } }
        /// <summary>
        /// The string argument is the entity set name in the model's container, not the CLR type
        /// name: here the type is Incidencia while the set is "Incidencias". If the literal does
        /// not name a set for type T, CreateObjectSet fails, and the failure surfaces on the first
        /// read of this property rather than when the context is constructed.
        /// </summary>
        public ObjectSet< Incidencia > Incidencias { get { return this._incidencias  ?? (this._incidencias  = this.CreateObjectSet< Incidencia>("Incidencias")); } }
        /// <summary>
        /// The cached set is bound to this context instance. A new Entities starts with every field
        /// empty and creates its own sets, and queries built from a set cannot outlive the context
        /// that owns it.
        /// </summary>
        public ObjectSet< Parametros_app_visitas > Parametros_app_visitas { get { return this._parametros_app_visitas  ?? (this._parametros_app_visitas  = this.CreateObjectSet< Parametros_app_visitas>("Parametros_app_visitas")); } }
        /// <summary>
        /// The set name "Proyectoes" differs from the type name Proyecto and must be kept exactly
        /// as written. Changing the literal alone, without the container's set name, makes the
        /// first access fail. Renaming the property is harmless because the getter never uses its
        /// own name.
        /// </summary>
        public ObjectSet< Proyecto > Proyectoes { get { return this._proyectoes  ?? (this._proyectoes  = this.CreateObjectSet< Proyecto>("Proyectoes")); } }
        public ObjectSet< Proyectos_articulos > Proyectos_articulos { get { return this._proyectos_articulos  ?? (this._proyectos_articulos  = this.CreateObjectSet< Proyectos_articulos>("Proyectos_articulos")); } }
        /// <summary>
        /// Entities read through any of these sets share this context's change tracking. So an
        /// entity loaded here and the same row reached through a navigation from another set
        /// resolve to one tracked object within the same context.
        /// </summary>
        public ObjectSet< Proyectos_personas > Proyectos_personas { get { return this._proyectos_personas  ?? (this._proyectos_personas  = this.CreateObjectSet< Proyectos_personas>("Proyectos_personas")); } }
        /// <summary>
        /// Ped_compra_previo and Ped_compra_previo_lineas are separate sets with separate cached
        /// fields. Reading one never creates the other, so each costs at most one CreateObjectSet
        /// call per context.
        /// </summary>
        public ObjectSet< Ped_compra_previo > Ped_compra_previo { get { return this._ped_compra_previo  ?? (this._ped_compra_previo  = this.CreateObjectSet< Ped_compra_previo>("Ped_compra_previo")); } }
        /// <summary>
        /// Worked example: the first read of Estados finds the field null, calls
        /// CreateObjectSet&lt;Estado&gt;("Estados") once and stores the result. A second read
        /// returns that same instance, so two reads on one context yield reference-equal sets,
        /// while the same read on a different Entities instance yields a different set.
        /// </summary>
        public ObjectSet< Estado > Estados { get { return this._estados  ?? (this._estados  = this.CreateObjectSet< Estado>("Estados")); } }
        /// <summary>
        /// Sets whose names start with V_ are exposed exactly like the others; the getter makes no
        /// distinction between them. Whatever saving through them does is decided by the model
        /// mapping, not by this code.
        /// </summary>
        public ObjectSet< V_OpCierres > V_OpCierres { get { return this._v_OpCierres  ?? (this._v_OpCierres  = this.CreateObjectSet< V_OpCierres>("V_OpCierres")); } }
        public ObjectSet< Articulos_agrupaciones > Articulos_agrupaciones { get { return this._articulos_agrupaciones  ?? (this._articulos_agrupaciones  = this.CreateObjectSet< Articulos_agrupaciones>("Articulos_agrupaciones")); } }
        public ObjectSet< Articulos_grupos > Articulos_grupos { get { return this._articulos_grupos  ?? (this._articulos_grupos  = this.CreateObjectSet< Articulos_grupos>("Articulos_grupos")); } }
        public ObjectSet< Poligonos_excluidos > Poligonos_excluidos { get { return this._poligonos_excluidos  ?? (this._poligonos_excluidos  = this.CreateObjectSet< Poligonos_excluidos>("Poligonos_excluidos")); } }
        public ObjectSet< V_OpComponentesLotesReales > V_OpComponentesLotesReales { get { return this._v_OpComponentesLotesReales  ?? (this._v_OpComponentesLotesReales  = this.CreateObjectSet< V_OpComponentesLotesReales>("V_OpComponentesLotesReales")); } }
        /// <summary>
        /// The set name contains the letter ñ, and the literal must match the container's name
        /// character for character. The file's encoding has to preserve that character, or the name
        /// no longer matches and the first access fails.
        /// </summary>
        public ObjectSet< V_SalidasEntradasMesAño > V_SalidasEntradasMesAño { get { return this._v_SalidasEntradasMesAño  ?? (this._v_SalidasEntradasMesAño  = this.CreateObjectSet< V_SalidasEntradasMesAño>("V_SalidasEntradasMesAño")); } }
        public ObjectSet< FT_Articulo_mensaje > FT_Articulo_mensaje { get { return this._fT_Articulo_mensaje  ?? (this._fT_Articulo_mensaje  = this.CreateObjectSet< FT_Articulo_mensaje>("FT_Articulo_mensaje")); } }
        public ObjectSet< FT_articulos > FT_articulos { get { return this._fT_articulos  ?? (this._fT_articulos  = this.CreateObjectSet< FT_articulos>("FT_articulos")); } }
        public ObjectSet< V_OpCostes > V_OpCostes { get { return this._v_OpCostes  ?? (this._v_OpCostes  = this.CreateObjectSet< V_OpCostes>("V_OpCostes")); } }
        public ObjectSet< V_LibrosEstocActualNCert > V_LibrosEstocActualNCert { get { return this._v_LibrosEstocActualNCert  ?? (this._v_LibrosEstocActualNCert  = this.CreateObjectSet< V_LibrosEstocActualNCert>("V_LibrosEstocActualNCert")); } }
        public ObjectSet< V_HojasCargaLinea > V_HojasCargaLinea { get { return this._v_HojasCargaLinea  ?? (this._v_HojasCargaLinea  = this.CreateObjectSet< V_HojasCargaLinea>("V_HojasCargaLinea")); } }
        public ObjectSet< Personas_tipos > Personas_tipos { get { return this._personas_tipos  ?? (this._personas_tipos  = this.CreateObjectSet< Personas_tipos>("Personas_tipos")); } }
        public ObjectSet< Articulos_centros > Articulos_centros { get { return this._articulos_centros  ?? (this._articulos_centros  = this.CreateObjectSet< Articulos_centros>("Articulos_centros")); } }
        /// <summary>
        /// The type is Actividade but the set is "Actividades". Property and literal agree with
        /// each other, not with the type name, which is the pairing CreateObjectSet needs.
        /// </summary>
        public ObjectSet< Actividade > Actividades { get { return this._actividades  ?? (this._actividades  = this.CreateObjectSet< Actividade>("Actividades")); } }
        public ObjectSet< Denom_origen > Denom_origen { get { return this._denom_origen  ?? (this._denom_origen  = this.CreateObjectSet< Denom_origen>("Denom_origen")); } }
        public ObjectSet< Personas_direcciones_actividades > Personas_direcciones_actividades { get { return this._personas_direcciones_actividades  ?? (this._personas_direcciones_actividades  = this.CreateObjectSet< Personas_direcciones_actividades>("Personas_direcciones_actividades")); } }
        public ObjectSet< Personas_direcciones_DOs > Personas_direcciones_DOs { get { return this._personas_direcciones_DOs  ?? (this._personas_direcciones_DOs  = this.CreateObjectSet< Personas_direcciones_DOs>("Personas_direcciones_DOs")); } }
        /// <summary>
        /// Like Proyectoes, the set name "Contactoes" is built from the type name Contacto plus a
        /// suffix. Both the property and the literal use that spelling, so neither can be altered
        /// alone without breaking callers or the lookup.
        /// </summary>
        public ObjectSet< Contacto > Contactoes { get { return this._contactoes  ?? (this._contactoes  = this.CreateObjectSet< Contacto>("Contactoes")); } }
        public ObjectSet< V_FincasPropuestasModificacion > V_FincasPropuestasModificacion { get { return this._v_FincasPropuestasModificacion  ?? (this._v_FincasPropuestasModificacion  = this.CreateObjectSet< V_FincasPropuestasModificacion>("V_FincasPropuestasModificacion")); } }
        /// <summary>
        /// The type Emcs maps to the set "Emcss", with an extra trailing s on both the property and
        /// the literal. The literal is what must match the container.
        /// </summary>
        public ObjectSet< Emcs > Emcss { get { return this._emcss  ?? (this._emcss  = this.CreateObjectSet< Emcs>("Emcss")); } }
        /// <summary>
        /// The type Productore maps to the set "Productores", so the literal is longer than the
        /// type name by one letter.
        /// </summary>
        public ObjectSet< Productore > Productores { get { return this._productores  ?? (this._productores  = this.CreateObjectSet< Productore>("Productores")); } }
        public ObjectSet< Firmas_documentos > Firmas_documentos { get { return this._firmas_documentos  ?? (this._firmas_documentos  = this.CreateObjectSet< Firmas_documentos>("Firmas_documentos")); } }
        public ObjectSet< V_PedVentaEstados > V_PedVentaEstados { get { return this._v_PedVentaEstados  ?? (this._v_PedVentaEstados  = this.CreateObjectSet< V_PedVentaEstados>("V_PedVentaEstados")); } }
        public ObjectSet< Perfiles_jornadas_tramos > Perfiles_jornadas_tramos { get { return this._perfiles_jornadas_tramos  ?? (this._perfiles_jornadas_tramos  = this.CreateObjectSet< Perfiles_jornadas_tramos>("Perfiles_jornadas_tramos")); } }
        public ObjectSet< V_LotesVariedades > V_LotesVariedades { get { return this._v_LotesVariedades  ?? (this._v_LotesVariedades  = this.CreateObjectSet< V_LotesVariedades>("V_LotesVariedades")); } }
        public ObjectSet< V_PersonasTarjetas > V_PersonasTarjetas { get { return this._v_PersonasTarjetas  ?? (this._v_PersonasTarjetas  = this.CreateObjectSet< V_PersonasTarjetas>("V_PersonasTarjetas")); } }
        public ObjectSet< Tipo_incidencia > Tipo_incidencia { get { return this._tipo_incidencia  ?? (this._tipo_incidencia  = this.CreateObjectSet< Tipo_incidencia>("Tipo_incidencia")); } }
        /// <summary>
        /// From here on the generic arguments are written without spaces inside the angle brackets.
        /// The spacing is cosmetic and refers to the same types as the spaced form used above.
        /// </summary>
        public ObjectSet<Asientos_cabecera> Asientos_cabecera { get { return this._asientos_cabecera  ?? (this._asientos_cabecera  = this.CreateObjectSet<Asientos_cabecera>("Asientos_cabecera")); } }
        public ObjectSet<Incidencia_acciones> Incidencia_acciones { get { return this._incidencia_acciones  ?? (this._incidencia_acciones  = this.CreateObjectSet<Incidencia_acciones>("Incidencia_acciones")); } }
        public ObjectSet<Asientos_codigos_reparto> Asientos_codigos_reparto { get { return this._asientos_codigos_reparto  ?? (this._asientos_codigos_reparto  = this.CreateObjectSet<Asientos_codigos_reparto>("Asientos_codigos_reparto")); } }
        /// <summary>
        /// Facturas_venta_lineas, Facturas_venta_repartos and Facturas_venta each have their own
        /// field and getter. Reading one does not create or populate the others.
        /// </summary>
        public ObjectSet<Facturas_venta_lineas> Facturas_venta_lineas { get { return this._facturas_venta_lineas  ?? (this._facturas_venta_lineas  = this.CreateObjectSet<Facturas_venta_lineas>("Facturas_venta_lineas")); } }
        public ObjectSet<Facturas_venta_repartos> Facturas_venta_repartos { get { return this._facturas_venta_repartos  ?? (this._facturas_venta_repartos  = this.CreateObjectSet<Facturas_venta_repartos>("Facturas_venta_repartos")); } }
        public ObjectSet<Tolerancias_control_pesos> Tolerancias_control_pesos { get { return this._tolerancias_control_pesos  ?? (this._tolerancias_control_pesos  = this.CreateObjectSet<Tolerancias_control_pesos>("Tolerancias_control_pesos")); } }
        public ObjectSet<Calendarios_operarios> Calendarios_operarios { get { return this._calendarios_operarios  ?? (this._calendarios_operarios  = this.CreateObjectSet<Calendarios_operarios>("Calendarios_operarios")); } }
        public ObjectSet<Calendarios_operarios_lineas> Calendarios_operarios_lineas { get { return this._calendarios_operarios_lineas  ?? (this._calendarios_operarios_lineas  = this.CreateObjectSet<Calendarios_operarios_lineas>("Calendarios_operarios_lineas")); } }
        public ObjectSet<V_CalendariosOperarios> V_CalendariosOperarios { get { return this._v_CalendariosOperarios  ?? (this._v_CalendariosOperarios  = this.CreateObjectSet<V_CalendariosOperarios>("V_CalendariosOperarios")); } }
        /// <summary>
        /// The type Movimiento maps to the set "Movimientos".
        /// </summary>
        public ObjectSet<Movimiento> Movimientos { get { return this._movimientos  ?? (this._movimientos  = this.CreateObjectSet<Movimiento>("Movimientos")); } }
        public ObjectSet<OP_control_pesos_ops> OP_control_pesos_ops { get { return this._oP_control_pesos_ops  ?? (this._oP_control_pesos_ops  = this.CreateObjectSet<OP_control_pesos_ops>("OP_control_pesos_ops")); } }
        public ObjectSet<Departamento> Departamentos { get { return this._departamentos  ?? (this._departamentos  = this.CreateObjectSet<Departamento>("Departamentos")); } }
        public ObjectSet<OP_control_pesos_cabecera> OP_control_pesos_cabecera { get { return this._oP_control_pesos_cabecera  ?? (this._oP_control_pesos_cabecera  = this.CreateObjectSet<OP_control_pesos_cabecera>("OP_control_pesos_cabecera")); } }
        public ObjectSet<V_OP_control_pesos_cabecera> V_OP_control_pesos_cabecera { get { return this._v_OP_control_pesos_cabecera  ?? (this._v_OP_control_pesos_cabecera  = this.CreateObjectSet<V_OP_control_pesos_cabecera>("V_OP_control_pesos_cabecera")); } }
        public ObjectSet<V_PedidosVentaEstadoProduccion> V_PedidosVentaEstadoProduccion { get { return this._v_PedidosVentaEstadoProduccion  ?? (this._v_PedidosVentaEstadoProduccion  = this.CreateObjectSet<V_PedidosVentaEstadoProduccion>("V_PedidosVentaEstadoProduccion")); } }
        public ObjectSet<Personas_grupos> Personas_grupos { get { return this._personas_grupos  ?? (this._personas_grupos  = this.CreateObjectSet<Personas_grupos>("Personas_grupos")); } }
        public ObjectSet<Maquina> Maquinas { get { return this._maquinas  ?? (this._maquinas  = this.CreateObjectSet<Maquina>("Maquinas")); } }
        public ObjectSet<Rendimientos_industriales> Rendimientos_industriales { get { return this._rendimientos_industriales  ?? (this._rendimientos_industriales  = this.CreateObjectSet<Rendimientos_industriales>("Rendimientos_industriales")); } }
        public ObjectSet<V_MovsInmovilizadoRepartos> V_MovsInmovilizadoRepartos { get { return this._v_MovsInmovilizadoRepartos  ?? (this._v_MovsInmovilizadoRepartos  = this.CreateObjectSet<V_MovsInmovilizadoRepartos>("V_MovsInmovilizadoRepartos")); } }
        /// <summary>
        /// The type Safata maps to the set "Safatas"; the literal carries the trailing s that the
        /// type lacks.
        /// </summary>
        public ObjectSet<Safata> Safatas { get { return this._safatas  ?? (this._safatas  = this.CreateObjectSet<Safata>("Safatas")); } }
        public ObjectSet<AlbaranesCompraLinea> AlbaranesCompraLineas { get { return this._albaranesCompraLineas  ?? (this._albaranesCompraLineas  = this.CreateObjectSet<AlbaranesCompraLinea>("AlbaranesCompraLineas")); } }
        public ObjectSet<PedidosCompraDiario> PedidosCompraDiarios { get { return this._pedidosCompraDiarios  ?? (this._pedidosCompraDiarios  = this.CreateObjectSet<PedidosCompraDiario>("PedidosCompraDiarios")); } }
        public ObjectSet<V_ControlFechasRecepcion> V_ControlFechasRecepcion { get { return this._v_ControlFechasRecepcion  ?? (this._v_ControlFechasRecepcion  = this.CreateObjectSet<V_ControlFechasRecepcion>("V_ControlFechasRecepcion")); } }
        /// <summary>
        /// The type Operario maps to the set "Operarios".
        /// </summary>
        public ObjectSet<Operario> Operarios { get { return this._operarios  ?? (this._operarios  = this.CreateObjectSet<Operario>("Operarios")); } }
        public ObjectSet<AlbaranesVenta> AlbaranesVentas { get { return this._albaranesVentas  ?? (this._albaranesVentas  = this.CreateObjectSet<AlbaranesVenta>("AlbaranesVentas")); } }
        /// <summary>
        /// Op and V_Op, the latter a few lines below, are distinct types with distinct set
        /// literals. Pairing either type with the other's literal would make CreateObjectSet fail
        /// on first access, because the set's element type would not match T.
        /// </summary>
        public ObjectSet<Op> Ops { get { return this._ops  ?? (this._ops  = this.CreateObjectSet<Op>("Ops")); } }
        public ObjectSet<V_FacturasSimplCabecera> V_FacturasSimplCabecera { get { return this._v_FacturasSimplCabecera  ?? (this._v_FacturasSimplCabecera  = this.CreateObjectSet<V_FacturasSimplCabecera>("V_FacturasSimplCabecera")); } }
        public ObjectSet<Firmas_digitales_docs> Firmas_digitales_docs { get { return this._firmas_digitales_docs  ?? (this._firmas_digitales_docs  = this.CreateObjectSet<Firmas_digitales_docs>("Firmas_digitales_docs")); } }
        /// <summary>
        /// The property, field and set literal all share the V_Op name, unlike Ops above where the
        /// property is plural and the type is not.
        /// </summary>
        public ObjectSet<V_Op> V_Op { get { return this._v_Op  ?? (this._v_Op  = this.CreateObjectSet<V_Op>("V_Op")); } }
        public ObjectSet<Perfiles_jornadas> Perfiles_jornadas { get { return this._perfiles_jornadas  ?? (this._perfiles_jornadas  = this.CreateObjectSet<Perfiles_jornadas>("Perfiles_jornadas")); } }
        public ObjectSet<V_MO30_agrup_campanya> V_MO30_agrup_campanya { get { return this._v_MO30_agrup_campanya  ?? (this._v_MO30_agrup_campanya  = this.CreateObjectSet<V_MO30_agrup_campanya>("V_MO30_agrup_campanya")); } }
        public ObjectSet<V_MO30_entitat_campanya_pais> V_MO30_entitat_campanya_pais { get { return this._v_MO30_entitat_campanya_pais  ?? (this._v_MO30_entitat_campanya_pais  = this.CreateObjectSet<V_MO30_entitat_campanya_pais>("V_MO30_entitat_campanya_pais")); } }
        public ObjectSet<V_MO30_grupos_paises> V_MO30_grupos_paises { get { return this._v_MO30_grupos_paises  ?? (this._v_MO30_grupos_paises  = this.CreateObjectSet<V_MO30_grupos_paises>("V_MO30_grupos_paises")); } }
        public ObjectSet<V_AlbaranesVentaLineas> V_AlbaranesVentaLineas { get { return this._v_AlbaranesVentaLineas  ?? (this._v_AlbaranesVentaLineas  = this.CreateObjectSet<V_AlbaranesVentaLineas>("V_AlbaranesVentaLineas")); } }
        /// <summary>
        /// This getter and the next differ only by the V_ prefix in the type, field and literal.
        /// When copying one to make the other, all three must be changed together, or one property
        /// returns the other's set or fails to resolve.
        /// </summary>
        public ObjectSet< Plantilla_alb_liq_per_sec_camp > Plantilla_alb_liq_per_sec_camp { get { return this._plantilla_alb_liq_per_sec_camp  ?? (this._plantilla_alb_liq_per_sec_camp  = this.CreateObjectSet< Plantilla_alb_liq_per_sec_camp>("Plantilla_alb_liq_per_sec_camp")); } }
        public ObjectSet< V_Plantilla_alb_liq_per_sec_camp > V_Plantilla_alb_liq_per_sec_camp { get { return this._v_Plantilla_alb_liq_per_sec_camp  ?? (this._v_Plantilla_alb_liq_per_sec_camp  = this.CreateObjectSet< V_Plantilla_alb_liq_per_sec_camp>("V_Plantilla_alb_liq_per_sec_camp")); } }
        public ObjectSet<Zonas_reparto> Zonas_reparto { get { return this._zonas_reparto  ?? (this._zonas_reparto  = this.CreateObjectSet<Zonas_reparto>("Zonas_reparto")); } }
        public ObjectSet<Documentacion> Documentacions { get { return this._documentacions  ?? (this._documentacions  = this.CreateObjectSet<Documentacion>("Documentacions")); } }
        public ObjectSet<Documentacion_hist_accesos> Documentacion_hist_accesos { get { return this._documentacion_hist_accesos  ?? (this._documentacion_hist_accesos  = this.CreateObjectSet<Documentacion_hist_accesos>("Documentacion_hist_accesos")); } }
        public ObjectSet<Alb_compra> Alb_compra { get { return this._alb_compra  ?? (this._alb_compra  = this.CreateObjectSet<Alb_compra>("Alb_compra")); } }
        public ObjectSet<Alb_venta> Alb_venta { get { return this._alb_venta  ?? (this._alb_venta  = this.CreateObjectSet<Alb_venta>("Alb_venta")); } }
        /// <summary>
        /// The type and set name here are lowercase, and the literal repeats that spelling exactly,
        /// since the lookup compares it with the container's set name.
        /// </summary>
        public ObjectSet<cartera_vencimientos> cartera_vencimientos { get { return this._cartera_vencimientos  ?? (this._cartera_vencimientos  = this.CreateObjectSet<cartera_vencimientos>("cartera_vencimientos")); } }
        public ObjectSet<Contratos_venta> Contratos_venta { get { return this._contratos_venta  ?? (this._contratos_venta  = this.CreateObjectSet<Contratos_venta>("Contratos_venta")); } }
        public ObjectSet<Facturas_simpl_cabecera> Facturas_simpl_cabecera { get { return this._facturas_simpl_cabecera  ?? (this._facturas_simpl_cabecera  = this.CreateObjectSet<Facturas_simpl_cabecera>("Facturas_simpl_cabecera")); } }
        public ObjectSet<Facturas_venta> Facturas_venta { get { return this._facturas_venta  ?? (this._facturas_venta  = this.CreateObjectSet<Facturas_venta>("Facturas_venta")); } }
        public ObjectSet<Ped_compra> Ped_compra { get { return this._ped_compra  ?? (this._ped_compra  = this.CreateObjectSet<Ped_compra>("Ped_compra")); } }
        public ObjectSet<Ped_venta> Ped_venta { get { return this._ped_venta  ?? (this._ped_venta  = this.CreateObjectSet<Ped_venta>("Ped_venta")); } }
        public ObjectSet<Pres_venta> Pres_venta { get { return this._pres_venta  ?? (this._pres_venta  = this.CreateObjectSet<Pres_venta>("Pres_venta")); } }
        public ObjectSet<V_FacturasVentaClientesArticulos> V_FacturasVentaClientesArticulos { get { return this._v_FacturasVentaClientesArticulos  ?? (this._v_FacturasVentaClientesArticulos  = this.CreateObjectSet<V_FacturasVentaClientesArticulos>("V_FacturasVentaClientesArticulos")); } }
        public ObjectSet<V_ExpedientesUltimosVigentes> V_ExpedientesUltimosVigentes { get { return this._v_ExpedientesUltimosVigentes  ?? (this._v_ExpedientesUltimosVigentes  = this.CreateObjectSet<V_ExpedientesUltimosVigentes>("V_ExpedientesUltimosVigentes")); } }
        public ObjectSet<V_VencimientosDescripciones> V_VencimientosDescripciones { get { return this._v_VencimientosDescripciones  ?? (this._v_VencimientosDescripciones  = this.CreateObjectSet<V_VencimientosDescripciones>("V_VencimientosDescripciones")); } }
        public ObjectSet<V_VencimientosDescripcionesLineas> V_VencimientosDescripcionesLineas { get { return this._v_VencimientosDescripcionesLineas  ?? (this._v_VencimientosDescripcionesLineas  = this.CreateObjectSet<V_VencimientosDescripcionesLineas>("V_VencimientosDescripcionesLineas")); } }
        public ObjectSet<V_CalendariosOperariosLineas> V_CalendariosOperariosLineas { get { return this._v_CalendariosOperariosLineas  ?? (this._v_CalendariosOperariosLineas  = this.CreateObjectSet<V_CalendariosOperariosLineas>("V_CalendariosOperariosLineas")); } }
        /// <summary>
        /// The type Fac_compra maps to a set of the same name, so property, type and literal
        /// coincide.
        /// </summary>
        public ObjectSet<Fac_compra> Fac_compra { get { return this._fac_compra  ?? (this._fac_compra  = this.CreateObjectSet<Fac_compra>("Fac_compra")); } }
        /// <summary>
        /// The type Finca maps to the set "Fincas". Fincas_do on the next line is a separate set of
        /// its own type with its own field.
        /// </summary>
        public ObjectSet< Finca > Fincas { get { return this._fincas  ?? (this._fincas  = this.CreateObjectSet< Finca>("Fincas")); } }
        public ObjectSet<Fincas_do> Fincas_do { get { return this._fincas_do  ?? (this._fincas_do  = this.CreateObjectSet<Fincas_do>("Fincas_do")); } }
        public ObjectSet<Maquinas_operaciones> Maquinas_operaciones { get { return this._maquinas_operaciones  ?? (this._maquinas_operaciones  = this.CreateObjectSet<Maquinas_operaciones>("Maquinas_operaciones")); } }
        /// <summary>
        /// The type Terminale maps to the set "Terminales".
        /// </summary>
        public ObjectSet<Terminale> Terminales { get { return this._terminales  ?? (this._terminales  = this.CreateObjectSet<Terminale>("Terminales")); } }
        public ObjectSet<V_MaquinasOperaciones> V_MaquinasOperaciones { get { return this._v_MaquinasOperaciones  ?? (this._v_MaquinasOperaciones  = this.CreateObjectSet<V_MaquinasOperaciones>("V_MaquinasOperaciones")); } }
        public ObjectSet<V_FT_articulos> V_FT_articulos { get { return this._v_FT_articulos  ?? (this._v_FT_articulos  = this.CreateObjectSet<V_FT_articulos>("V_FT_articulos")); } }
        public ObjectSet<Zonas_vinicolas_campanyas> Zonas_vinicolas_campanyas { get { return this._zonas_vinicolas_campanyas  ?? (this._zonas_vinicolas_campanyas  = this.CreateObjectSet<Zonas_vinicolas_campanyas>("Zonas_vinicolas_campanyas")); } }
        /// <summary>
        /// Alb_liq shares its spelling across type, property and literal. The V_AlbLiq family
        /// further down uses different names and different fields.
        /// </summary>
        public ObjectSet< Alb_liq > Alb_liq { get { return this._alb_liq  ?? (this._alb_liq  = this.CreateObjectSet< Alb_liq>("Alb_liq")); } }
        public ObjectSet< V_LimitesDoVariedad > V_LimitesDoVariedad { get { return this._v_LimitesDoVariedad  ?? (this._v_LimitesDoVariedad  = this.CreateObjectSet< V_LimitesDoVariedad>("V_LimitesDoVariedad")); } }
        public ObjectSet< V_LimitesDoVariedadMunicipio > V_LimitesDoVariedadMunicipio { get { return this._v_LimitesDoVariedadMunicipio  ?? (this._v_LimitesDoVariedadMunicipio  = this.CreateObjectSet< V_LimitesDoVariedadMunicipio>("V_LimitesDoVariedadMunicipio")); } }
        public ObjectSet< V_LimitesDoVariedadParcela > V_LimitesDoVariedadParcela { get { return this._v_LimitesDoVariedadParcela  ?? (this._v_LimitesDoVariedadParcela  = this.CreateObjectSet< V_LimitesDoVariedadParcela>("V_LimitesDoVariedadParcela")); } }
        /// <summary>
        /// The type Articulo maps to the set "Articulos". The other Articulos_ sets in this class
        /// are unrelated getters with their own cache fields.
        /// </summary>
        public ObjectSet< Articulo > Articulos { get { return this._articulos  ?? (this._articulos  = this.CreateObjectSet< Articulo>("Articulos")); } }
        public ObjectSet<Param_analisis_opciones> Param_analisis_opciones { get { return this._param_analisis_opciones  ?? (this._param_analisis_opciones  = this.CreateObjectSet<Param_analisis_opciones>("Param_analisis_opciones")); } }
        public ObjectSet< V_EstadoAlmacenes > V_EstadoAlmacenes { get { return this._v_EstadoAlmacenes  ?? (this._v_EstadoAlmacenes  = this.CreateObjectSet< V_EstadoAlmacenes>("V_EstadoAlmacenes")); } }
        /// <summary>
        /// V_AlbLiqLinParamExtensa, V_AlbLiqLin, V_AlbLiq and V_AlbLiqLinTotal share a name prefix,
        /// but each getter names its own literal and caches into its own field. A new set in this
        /// family needs a new field of its own.
        /// </summary>
        public ObjectSet<V_AlbLiqLinParamExtensa> V_AlbLiqLinParamExtensa { get { return this._v_AlbLiqLinParamExtensa  ?? (this._v_AlbLiqLinParamExtensa  = this.CreateObjectSet<V_AlbLiqLinParamExtensa>("V_AlbLiqLinParamExtensa")); } }
        public ObjectSet<V_PersonasCuentas> V_PersonasCuentas { get { return this._v_PersonasCuentas  ?? (this._v_PersonasCuentas  = this.CreateObjectSet<V_PersonasCuentas>("V_PersonasCuentas")); } }
        public ObjectSet<Config_sec_camp_art> Config_sec_camp_art { get { return this._config_sec_camp_art  ?? (this._config_sec_camp_art  = this.CreateObjectSet<Config_sec_camp_art>("Config_sec_camp_art")); } }
        public ObjectSet<V_AlbLiqLin> V_AlbLiqLin { get { return this._v_AlbLiqLin  ?? (this._v_AlbLiqLin  = this.CreateObjectSet<V_AlbLiqLin>("V_AlbLiqLin")); } }
        public ObjectSet<V_AlbLiq> V_AlbLiq { get { return this._v_AlbLiq  ?? (this._v_AlbLiq  = this.CreateObjectSet<V_AlbLiq>("V_AlbLiq")); } }
        public ObjectSet<V_AlbLiqLinTotal> V_AlbLiqLinTotal { get { return this._v_AlbLiqLinTotal  ?? (this._v_AlbLiqLinTotal  = this.CreateObjectSet<V_AlbLiqLinTotal>("V_AlbLiqLinTotal")); } }
        public ObjectSet<V_AutoConsumos> V_AutoConsumos { get { return this._v_AutoConsumos  ?? (this._v_AutoConsumos  = this.CreateObjectSet<V_AutoConsumos>("V_AutoConsumos")); } }
        public ObjectSet<V_OpCostesTotal> V_OpCostesTotal { get { return this._v_OpCostesTotal  ?? (this._v_OpCostesTotal  = this.CreateObjectSet<V_OpCostesTotal>("V_OpCostesTotal")); } }
        /// <summary>
        /// The type Parametro maps to the set "Parametros". The set is created on first read like
        /// the others, not when the context starts.
        /// </summary>
        public ObjectSet<Parametro> Parametros { get { return this._parametros  ?? (this._parametros  = this.CreateObjectSet<Parametro>("Parametros")); } }
        /// <summary>
        /// The type Liquidacione maps to the set "Liquidaciones", so the literal is longer than the
        /// type name by one letter.
        /// </summary>
        public ObjectSet< Liquidacione > Liquidaciones { get { return this._liquidaciones  ?? (this._liquidaciones  = this.CreateObjectSet< Liquidacione>("Liquidaciones")); } }
        public ObjectSet<Primas_articulo_maquina> Primas_articulo_maquina { get { return this._primas_articulo_maquina  ?? (this._primas_articulo_maquina  = this.CreateObjectSet<Primas_articulo_maquina>("Primas_articulo_maquina")); } }
        public ObjectSet<PedidosVentaLineasZonasReparto> PedidosVentaLineasZonasRepartos { get { return this._pedidosVentaLineasZonasRepartos  ?? (this._pedidosVentaLineasZonasRepartos  = this.CreateObjectSet<PedidosVentaLineasZonasReparto>("PedidosVentaLineasZonasRepartos")); } }
        /// <summary>
        /// A new entity set is added by repeating this shape: an ObjectSet&lt;T&gt; backing field,
        /// a getter that fills it through CreateObjectSet&lt;T&gt; with the exact set name, and
        /// that set defined in the model. Nothing checks that pairing until the property is first
        /// read.
        /// </summary>
        public ObjectSet<Liquidaciones_terceros> Liquidaciones_terceros { get { return this._liquidaciones_terceros  ?? (this._liquidaciones_terceros  = this.CreateObjectSet<Liquidaciones_terceros>("Liquidaciones_terceros")); } }
    }
}
