/*
 * Gives callers one access point to the application's entity sets, all backed by a single
 * ObjectContext. Each IRepository<T> property builds its concrete repository on first read, from
 * the shared context and the current _dataManager.Variables. It keeps that repository in a private
 * field and returns the same instance on every later read. Because every repository gets the same
 * context, changes made through any mix of them are tracked together and saved by one Commit,
 * which calls SaveChanges once. The expected order is: construct with a non-null context, read the
 * properties needed, make changes, then call Commit. Nothing reaches the database before that
 * call.
 */
using System;
using System.Data.Entity;
using System.Data.Objects;
using System.Data.Entity.Infrastructure;

namespace CalreNix
{
    /// <summary>
    /// Single entry point to every repository. All repositories are built on the same
    /// ObjectContext, so whatever one repository adds, changes or deletes is tracked by that
    /// context and is written out by the one Commit call. Entities loaded through different
    /// repositories of the same instance can be related to each other without attaching them to
    /// another context.
    /// </summary>
    public class UnitOfWork : IUnitOfWork
    {
        /// <summary>
        /// The one ObjectContext every repository is given. It is set once in the constructor and
        /// never replaced, so all repositories created later by this instance share it.
        /// </summary>
        private readonly ObjectContext _context;
        /// <summary>
        /// Source of the Variables value handed to each repository when it is first created.
        /// </summary>
        private readonly DataManager _dataManager;

		/// <summary>
		/// Each repository field stays null until its property is first read. It is then assigned
		/// once and never reset, so every later read of the same property returns the same
		/// repository.
		/// </summary>
		private Alb_compra_impuestosRepository _alb_compra_impuestos;
		/// <summary>
		/// Each repository field is written only by the property that returns it. No other member
		/// of the class assigns or clears it.
		/// </summary>
		private Alb_compra_ivasRepository _alb_compra_ivas;
		private Alb_liq_lin_paramRepository _alb_liq_lin_param;
		private Alb_venta_impuestosRepository _alb_venta_impuestos;
		private Alb_venta_ivasRepository _alb_venta_ivas;
		private Art_almazaraRepository _art_almazara;
		private Art_bodegaRepository _art_bodega;
		private Art_fruta_dulceRepository _art_fruta_dulce;
		private Art_fruta_secaRepository _art_fruta_seca;
		private Art_huertaRepository _art_huerta;
		private Art_suministrosRepository _art_suministros;
		private Articulos_campos_usuarioRepository _articulos_campos_usuario;
		private Articulos_impuestosRepository _articulos_impuestos;
		private Asientos_repartoRepository _asientos_reparto;
		private Campos_usuarioRepository _campos_usuario;
		private Campos_usuario_opcionesRepository _campos_usuario_opciones;
		private Codigos_postalesRepository _codigos_postales;
		private Denom_origen_sellosRepository _denom_origen_sellos;
		private Divisas_cambiosRepository _divisas_cambios;
		private Fac_compra_impuestosRepository _fac_compra_impuestos;
		private Fac_compra_ivasRepository _fac_compra_ivas;
		private Fac_compra_lineas_impuestosRepository _fac_compra_lineas_impuestos;
		private Fac_compra_lineas_lotesRepository _fac_compra_lineas_lotes;
		private Facturas_venta_impuestosRepository _facturas_venta_impuestos;
		private Facturas_venta_ivasRepository _facturas_venta_ivas;
		private Facturas_venta_lineas_impuestosRepository _facturas_venta_lineas_impuestos;
		private Facturas_venta_lineas_lotesRepository _facturas_venta_lineas_lotes;
		private Fincas_cultivosRepository _fincas_cultivos;
		private Fincas_parcelasRepository _fincas_parcelas;
		private MunicipioRepository _municipios;
		private Ped_compra_impuestosRepository _ped_compra_impuestos;
		private Ped_compra_ivasRepository _ped_compra_ivas;
		private Ped_compra_lineas_impuestosRepository _ped_compra_lineas_impuestos;
		private Ped_venta_impuestosRepository _ped_venta_impuestos;
		private Ped_venta_ivasRepository _ped_venta_ivas;
		private Ped_venta_lineas_impuestosRepository _ped_venta_lineas_impuestos;
		private Personas_campos_usuarioRepository _personas_campos_usuario;
		private Pres_venta_impuestosRepository _pres_venta_impuestos;
		private Pres_venta_ivasRepository _pres_venta_ivas;
		private Pres_venta_lineas_impuestosRepository _pres_venta_lineas_impuestos;
		private Tags_descripcionesRepository _tags_descripciones;
		private Tipo_informe_parametrosRepository _tipo_informe_parametros;
		private Usuario_incidenciaRepository _usuario_incidencia;
		private V_Dtos_articulo_personaRepository _v_dtos_articulo_persona;
		private V_FincasProductoresDescripcionesRepository _v_fincasproductoresdescripciones;
		private V_VentasMesClienteRepository _v_ventasmescliente;
		private Plantilla_precios_liquidacionRepository _plantilla_precios_liquidacion;
		private Almacenes_graficosRepository _almacenes_graficos;
		private V_AlmacenesGraficosRepository _v_almacenesgraficos;
		/// <summary>
		/// The identifier contains ñ, which C# accepts as a letter. The field, the property
		/// Precios_campañas and its repository type all carry it as written.
		/// </summary>
		private Precios_campañasRepository _precios_campañas;
		private Liq_plantillasRepository _liq_plantillas;
		private Facturas_simpl_lineasRepository _facturas_simpl_lineas;
		private Liquidaciones_retencionesRepository _liquidaciones_retenciones;
		private Liquidaciones_ivasRepository _liquidaciones_ivas;
		private Hoja_carga_cabeceraRepository _hoja_carga_cabecera;
		private Op_cierresRepository _op_cierres;
		private Personas_TPVRepository _personas_tpv;
		private Movimientos_cajaRepository _movimientos_caja;
		private Cierres_cajaRepository _cierres_caja;
		private Movimientos_temporalesRepository _movimientos_temporales;
		private V_estoc_loteRepository _v_estoc_lote;
		private V_Movimientos_estocRepository _v_movimientos_estoc;
		private V_estoc_articuloRepository _v_estoc_articulo;
		private Inventario_cabeceraRepository _inventario_cabecera;
		private Inventario_lineaRepository _inventario_linea;
		private Plantilla_actualizacionRepository _plantilla_actualizacion;
		private CopageRepository _copages;
		private V_HojasCargaCabeceraRepository _v_hojascargacabecera;
		private V_SafataRepository _v_safata;
		private AccionRepository _accions;
		private V_AlbVentaEstadosRepository _v_albventaestados;
		private V_PresVentaEstadosRepository _v_presventaestados;
		private AlbaranesCompraRepository _albaranescompras;
		private V_DocumentacionRepository _v_documentacion;
		private TraspasoRepository _traspasos;
		private PrevisioneRepository _previsiones;
		private Previsiones_lineasRepository _previsiones_lineas;
		private V_DocLinAsociadosRepository _v_doclinasociados;
		private Fac_compra_lineasRepository _fac_compra_lineas;
		private Ped_compra_lineasRepository _ped_compra_lineas;
		private Ped_venta_lineasRepository _ped_venta_lineas;
		private Pres_venta_lineasRepository _pres_venta_lineas;
		private V_LibrosEstocActualRepository _v_librosestocactual;
		private V_ExpedientesTareasEstadoRepository _v_expedientestareasestado;
		private Libros_grupo_movRepository _libros_grupo_mov;
		private Representante_visitaRepository _representante_visita;
		private Liquidaciones_parametrosRepository _liquidaciones_parametros;
		private FacturasCompraRepository _facturascompras;
		private Articulos_referencia_personaRepository _articulos_referencia_persona;
		private Expediente_no_conformidadRepository _expediente_no_conformidad;
		private Expediente_no_conformidad_accion_correctoraRepository _expediente_no_conformidad_accion_correctora;
		private Personas_tercerosRepository _personas_terceros;
		private ExpedienteRepository _expedientes;
		private AlmaceneRepository _almacenes;
		private V_PrevisionesRepository _v_previsiones;
		private Escandallo_oper_compRepository _escandallo_oper_comp;
		private Escandallo_operacionesRepository _escandallo_operaciones;
		private Op_operacionesRepository _op_operaciones;
		private Op_operaciones_compRepository _op_operaciones_comp;
		private Op_operaciones_operariosRepository _op_operaciones_operarios;
		private Op_operaciones_registroRepository _op_operaciones_registro;
		private Facturas_simpl_ivasRepository _facturas_simpl_ivas;
		private VisitanteRepository _visitantes;
		private VisitaRepository _visitas;
		private Huellas_dactilaresRepository _huellas_dactilares;
		private MarcajeRepository _marcajes;
		private Validacion_control_pesosRepository _validacion_control_pesos;
		private PresupuestosVentaRepository _presupuestosventas;
		private OP_control_pesos_lineaRepository _op_control_pesos_linea;
		private V_OpComponentesLotesRepository _v_opcomponenteslotes;
		private V_GastosRepository _v_gastos;
		private Lotes_tratamientosRepository _lotes_tratamientos;
		private Calidad_lineasRepository _calidad_lineas;
		private V_CalidadRepository _v_calidad;
		private Sepa_cabeceraRepository _sepa_cabecera;
		private V_FacturasSimplLineasRepository _v_facturassimpllineas;
		private V_CargaDescargaRepository _v_cargadescarga;
		private V_InventarioLineasRepository _v_inventariolineas;
		private Alb_liq_linRepository _alb_liq_lin;
		private Alb_liq_lin_partRepository _alb_liq_lin_part;
		private V_TraspasosRepository _v_traspasos;
		private V_OpOperacionesEstadoRepository _v_opoperacionesestado;
		private V_OpOperacionesOperariosEstadoRepository _v_opoperacionesoperariosestado;
		private Portal_WebLogRepository _portal_weblog;
		private FacturasVentaRepository _facturasventas;
		private analisi_externRepository _analisi_extern;
		private LoteRepository _lotes;
		private V_LotesTratamientosRepository _v_lotestratamientos;
		private Movs_inmovilizadoRepository _movs_inmovilizado;
		private Libros_movimientosRepository _libros_movimientos;
		private V_LibrosMovimientosRepository _v_librosmovimientos;
		private AlbaranesVentaLineaRepository _albaranesventalineas;
		private FacturasCompraLineaRepository _facturascompralineas;
		private PedidosCompraLineaRepository _pedidoscompralineas;
		private FacturasCompraLineasRepartoRepository _facturascompralineasrepartos;
		private V_TraspasosLineasRepository _v_traspasoslineas;
		private buzon_documentoRepository _buzon_documento;
		private buzon_documento_contenidoRepository _buzon_documento_contenido;
		private FichajeRepository _fichajes;
		private V_AsientosCabeceraRepository _v_asientoscabecera;
		private V_MovsInmovilizadoRepository _v_movsinmovilizado;
		private Asientos_lineaRepository _asientos_linea;
		private Op_componentes_lotes_realRepository _op_componentes_lotes_real;
		private Plantilla_precios_recalculoRepository _plantilla_precios_recalculo;
		private Contratos_venta_impuestosRepository _contratos_venta_impuestos;
		private Contratos_venta_ivasRepository _contratos_venta_ivas;
		private Contratos_venta_lineas_impuestosRepository _contratos_venta_lineas_impuestos;
		private ContratosVentaLineasImpuestoRepository _contratosventalineasimpuestos;
		private Cargas_descargasRepository _cargas_descargas;
		private PaletRepository _palets;
		private V_PaletsRepository _v_palets;
		private V_CalidadLineasRepository _v_calidadlineas;
		private V_CopagesRepository _v_copages;
		private PedidosVentaRepository _pedidosventas;
		private PedidosCompraRepository _pedidoscompras;
		private Expedientes_pliegos_condicionesRepository _expedientes_pliegos_condiciones;
		private Copages_lineasRepository _copages_lineas;
		private V_PresVentaLineasRepository _v_presventalineas;
		private Archivo_RVCRepository _archivo_rvc;
		private Escandallo_cabeceraRepository _escandallo_cabecera;
		private V_EscandallosCabeceraRepository _v_escandalloscabecera;
		private V_EscandallosCabecerasLineasRepository _v_escandalloscabeceraslineas;
		private V_MarcajesRepository _v_marcajes;
		private V_EscandallosLineasRepository _v_escandalloslineas;
		private V_CopagesLineasRepository _v_copageslineas;
		private Actualizacion_tarifas_articuloRepository _actualizacion_tarifas_articulo;
		private Escandallo_lineaRepository _escandallo_linea;
		private V_DeclaracionCosechaPrimeraRepository _v_declaracioncosechaprimera;
		private PedidosVentaLineaRepository _pedidosventalineas;
		private Declaracio_resum_collita_enviaments_recepcionsRepository _declaracio_resum_collita_enviaments_recepcions;
		private V_Declaracio_resum_collitaRepository _v_declaracio_resum_collita;
		private V_Declaracio_resum_collita_entitatsRepository _v_declaracio_resum_collita_entitats;
		private Declaracio_resum_collita_ESRepository _declaracio_resum_collita_es;
		private V_OpControlMermasRepository _v_opcontrolmermas;
		private V_PrevisionesLineasRepository _v_previsioneslineas;
		private V_ExpedientesMarcasRepository _v_expedientesmarcas;
		private Alb_compra_previoRepository _alb_compra_previo;
		private Alb_compra_previo_lineasRepository _alb_compra_previo_lineas;
		private V_LiqPlantillasLineasRepository _v_liqplantillaslineas;
		private V_ReservasLotesPorDocumentoRepository _v_reservaslotespordocumento;
		private V_PersonaSocioRepository _v_personasocio;
		private V_OpsAcabadoCantidadMatPrimaOSemiGastadaRepository _v_opsacabadocantidadmatprimaosemigastada;
		private V_LotesRepository _v_lotes;
		private Liquidaciones_lineasRepository _liquidaciones_lineas;
		private Alb_venta_lineasRepository _alb_venta_lineas;
		private Alb_venta_lineas_impuestosRepository _alb_venta_lineas_impuestos;
		private Alb_venta_lineas_lotesRepository _alb_venta_lineas_lotes;
		private Alb_compra_lineasRepository _alb_compra_lineas;
		private Alb_compra_lineas_impuestosRepository _alb_compra_lineas_impuestos;
		private Alb_compra_lineas_lotesRepository _alb_compra_lineas_lotes;
		private V_PersonasContactosCargosRepository _v_personascontactoscargos;
		private Etiquetas_paletsRepository _etiquetas_palets;
		private Pagos_cuentaRepository _pagos_cuenta;
		private V_PagosCuentaRepository _v_pagoscuenta;
		private V_SalidasAceiteGranelOPVentasRepository _v_salidasaceitegranelopventas;
		private Plantillas_excelRepository _plantillas_excel;
		private Ped_compra_previo_lineasRepository _ped_compra_previo_lineas;
		private IncidenciaRepository _incidencias;
		private Parametros_app_visitasRepository _parametros_app_visitas;
		private Ped_compra_previoRepository _ped_compra_previo;
		private Poligonos_excluidosRepository _poligonos_excluidos;
		private V_OpComponentesLotesRealesRepository _v_opcomponenteslotesreales;
		private FT_articulosRepository _ft_articulos;
		private V_OpCostesRepository _v_opcostes;
		private V_LibrosEstocActualNCertRepository _v_librosestocactualncert;
		private V_HojasCargaLineaRepository _v_hojascargalinea;
		private ContactoRepository _contactoes;
		private V_FincasPropuestasModificacionRepository _v_fincaspropuestasmodificacion;
		private EmcsRepository _emcss;
		private ProductoreRepository _productores;
		private Firmas_documentosRepository _firmas_documentos;
		private V_PedVentaEstadosRepository _v_pedventaestados;
		private V_PersonasTarjetasRepository _v_personastarjetas;
		private Asientos_cabeceraRepository _asientos_cabecera;
		private Facturas_venta_lineasRepository _facturas_venta_lineas;
		private Tolerancias_control_pesosRepository _tolerancias_control_pesos;
		private Calendarios_operariosRepository _calendarios_operarios;
		private V_CalendariosOperariosRepository _v_calendariosoperarios;
		private MovimientoRepository _movimientos;
		private OP_control_pesos_cabeceraRepository _op_control_pesos_cabecera;
		private V_OP_control_pesos_cabeceraRepository _v_op_control_pesos_cabecera;
		private V_MovsInmovilizadoRepartosRepository _v_movsinmovilizadorepartos;
		private AlbaranesCompraLineaRepository _albaranescompralineas;
		private PedidosCompraDiarioRepository _pedidoscompradiarios;
		private V_ControlFechasRecepcionRepository _v_controlfechasrecepcion;
		private AlbaranesVentaRepository _albaranesventas;
		private OpRepository _ops;
		private V_FacturasSimplCabeceraRepository _v_facturassimplcabecera;
		private Firmas_digitales_docsRepository _firmas_digitales_docs;
		private V_OpRepository _v_op;
		private V_MO30_agrup_campanyaRepository _v_mo30_agrup_campanya;
		private V_MO30_entitat_campanya_paisRepository _v_mo30_entitat_campanya_pais;
		private V_MO30_grupos_paisesRepository _v_mo30_grupos_paises;
		private V_AlbaranesVentaLineasRepository _v_albaranesventalineas;
		private Plantilla_alb_liq_per_sec_campRepository _plantilla_alb_liq_per_sec_camp;
		private V_Plantilla_alb_liq_per_sec_campRepository _v_plantilla_alb_liq_per_sec_camp;
		private DocumentacionRepository _documentacions;
		private Alb_compraRepository _alb_compra;
		private Alb_ventaRepository _alb_venta;
		private cartera_vencimientosRepository _cartera_vencimientos;
		private Contratos_ventaRepository _contratos_venta;
		private Facturas_simpl_cabeceraRepository _facturas_simpl_cabecera;
		private Facturas_ventaRepository _facturas_venta;
		private Ped_compraRepository _ped_compra;
		private Ped_ventaRepository _ped_venta;
		private Pres_ventaRepository _pres_venta;
		private V_FacturasVentaClientesArticulosRepository _v_facturasventaclientesarticulos;
		private V_ExpedientesUltimosVigentesRepository _v_expedientesultimosvigentes;
		private V_VencimientosDescripcionesRepository _v_vencimientosdescripciones;
		private V_VencimientosDescripcionesLineasRepository _v_vencimientosdescripcioneslineas;
		private V_CalendariosOperariosLineasRepository _v_calendariosoperarioslineas;
		private Fac_compraRepository _fac_compra;
		private FincaRepository _fincas;
		private Maquinas_operacionesRepository _maquinas_operaciones;
		private V_MaquinasOperacionesRepository _v_maquinasoperaciones;
		private V_FT_articulosRepository _v_ft_articulos;
		private Zonas_vinicolas_campanyasRepository _zonas_vinicolas_campanyas;
		private Alb_liqRepository _alb_liq;
		private ArticuloRepository _articulos;
		private V_EstadoAlmacenesRepository _v_estadoalmacenes;
		private V_AlbLiqLinParamExtensaRepository _v_albliqlinparamextensa;
		private V_PersonasCuentasRepository _v_personascuentas;
		private V_AlbLiqLinRepository _v_albliqlin;
		private V_AlbLiqRepository _v_albliq;
		private V_AlbLiqLinTotalRepository _v_albliqlintotal;
		private V_AutoConsumosRepository _v_autoconsumos;
		private V_OpCostesTotalRepository _v_opcostestotal;
		private ParametroRepository _parametros;
		private LiquidacioneRepository _liquidaciones;
		private Primas_articulo_maquinaRepository _primas_articulo_maquina;
		private PedidosVentaLineasZonasRepartoRepository _pedidosventalineaszonasrepartos;
		private Liquidaciones_tercerosRepository _liquidaciones_terceros;
		private Liquidaciones_terceros_lineasRepository _liquidaciones_terceros_lineas;
		private V_ContactosRepository _v_contactos;
		private V_LiquidacionesTercerosRepository _v_liquidacionesterceros;
		private V_LiquidacionesTercerosLineasRepository _v_liquidacionesterceroslineas;
		private Operarios_historicoRepository _operarios_historico;
		private V_OperariosHistoricoRepository _v_operarioshistorico;
		private V_AlbaranesVentaLineasPrecioRepository _v_albaranesventalineasprecio;
		private V_EmcsRepository _v_emcss;
		private V_CampPerVariedad_AlbLiqDefLiqTransRepository _v_camppervariedad_albliqdefliqtrans;
		private Irpf_externosRepository _irpf_externos;
		private V_ProcesosTiquetsRepository _v_procesostiquets;
		private OfertaRepository _ofertas;
		private V_FincasPersonasTercerosEntidadRepository _v_fincaspersonastercerosentidad;
		private V_OfertasRepository _v_ofertas;
		private V_OfertasLineasRepository _v_ofertaslineas;
		private Personas_mensajesRepository _personas_mensajes;
		private V_PersonasMensajesRepository _v_personasmensajes;
		private Do_cualificacionRepository _do_cualificacion;
		private Param_analisi_automatismosRepository _param_analisi_automatismos;
		private V_LiquidacionesLineasRepartosRepository _v_liquidacioneslineasrepartos;
		private Obnero_vino_mostoRepository _obnero_vino_mosto;
		private Web_personas_sociosRepository _web_personas_socios;
		private V_FincasCultivosRepository _v_fincascultivos;
		private V_PaletsLineasRepository _v_paletslineas;
		private V_FichajesRepository _v_fichajes;
		private V_AlbLiqLinMinRepository _v_albliqlinmin;
		private Personas_direccionesRepository _personas_direcciones;
		private V_PersonasDireccionesRepository _v_personasdirecciones;
		private DavRepository _davs;
		private V_DavRepository _v_dav;
		private Movs_monederoRepository _movs_monedero;
		private Ps_calidadRepository _ps_calidad;
		private V_PsCalidadRepository _v_pscalidad;
		private V_PagosCuentaLineasRepository _v_pagoscuentalineas;
		private PersonaRepository _personas;
		private V_DocLinLotesEstadosPedVentaRepository _v_doclinlotesestadospedventa;
		private V_MovimientosRepository _v_movimientos;
		private Docs_firmarRepository _docs_firmar;
		private V_FirmasDigitalesDocsRepository _v_firmasdigitalesdocs;
		private V_AlbLiqLinParametrosFijosSociosColumnasRepository _v_albliqlinparametrosfijossocioscolumnas;
		private V_LineasTiquetsAlbsTpvRepository _v_lineastiquetsalbstpv;
		private V_ExpedientesRepository _v_expedientes;
		private ContratosVentaRepository _contratosventas;
		private V_PersonasRepository _v_personas;
		private V_PersonasGruposRepository _v_personasgrupos;
		private V_LiquidacionesRepository _v_liquidaciones;
		private V_LiquidacionesLineasRepository _v_liquidacioneslineas;
		private V_ArticulosOtrosImpuestosRepository _v_articulosotrosimpuestos;
		private AuditoriaRepository _auditorias;
		private V_AuditoriaRepository _v_auditoria;
		private CalidadRepository _calidad;
		private V_IncidenciasDescripcionesRepository _v_incidenciasdescripciones;
		private Personas_articulosRepository _personas_articulos;
		private V_PersonasCuotasRepository _v_personascuotas;

		/// <summary>
		/// The context must not be null: every repository and Commit depend on it, so the
		/// constructor rejects a null context right away instead of letting the failure show up at
		/// first use.
		/// </summary>
		public UnitOfWork(ObjectContext context, DataManager dataManager)
        {
            // The check runs before any field is assigned, so a rejected call produces no instance
            // at all.
            if (context == null)
            {
                // This ArgumentNullException overload treats its single string as the parameter
                // name, so that text is what ParamName holds.
                throw new ArgumentNullException("context wasn't supplied");
            }

			// The instance does not create or dispose the context. Its lifetime is left to whoever
			// supplied it.
			this._context = context;
            // dataManager is not checked here. It is first dereferenced when a repository property
            // is read for the first time, so a null value only fails at that point, not during
            // construction.
            this._dataManager = dataManager;
        }

        /// <summary>
        /// Every repository property below follows the same pattern. On first read it builds the
        /// repository with the shared context and the current _dataManager.Variables, stores it,
        /// and returns the stored one from then on.
        /// </summary>
        public IRepository<Alb_compra_impuestos> Alb_compra_impuestos
        {
            get
            {
				// The null check is what makes creation lazy. A unit of work that only touches a
				// few stores never builds the others. Without it, each read would create a new
				// repository and lose any state the previous one held.
				if (this._alb_compra_impuestos == null)
                {
					// Variables is read only at this moment. A repository that already exists
					// keeps whatever it was given at its first access, even if Variables changes
					// afterwards.
					this._alb_compra_impuestos = new Alb_compra_impuestosRepository(
						this._context, _dataManager.Variables
                    );
                }

				// Callers get the concrete repository through the generic IRepository<T> interface
				// only, so code outside this class can swap or mock the store without depending on
				// the concrete type.
				return this._alb_compra_impuestos;
            }
        }

        /// <summary>
        /// Alb_compra_ivas and Alb_compra_impuestos above have separate fields. Reading one never
        /// builds the other, yet both save through the same Commit.
        /// </summary>
        public IRepository<Alb_compra_ivas> Alb_compra_ivas
        {
            get
            {
				if (this._alb_compra_ivas == null)
                {
					this._alb_compra_ivas = new Alb_compra_ivasRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._alb_compra_ivas;
            }
        }

        /// <summary>
        /// Alb_liq_lin_param gets its own repository. The Alb_liq_lin and Alb_liq_lin_part
        /// properties further down are each created independently on their own first read.
        /// </summary>
        public IRepository<Alb_liq_lin_param> Alb_liq_lin_param
        {
            get
            {
				if (this._alb_liq_lin_param == null)
                {
					this._alb_liq_lin_param = new Alb_liq_lin_paramRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._alb_liq_lin_param;
            }
        }

        /// <summary>
        /// Alb_venta_impuestos and Alb_venta_ivas mirror the Alb_compra pair above with their own
        /// fields, so the two pairs never share a repository.
        /// </summary>
        public IRepository<Alb_venta_impuestos> Alb_venta_impuestos
        {
            get
            {
				if (this._alb_venta_impuestos == null)
                {
					this._alb_venta_impuestos = new Alb_venta_impuestosRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._alb_venta_impuestos;
            }
        }

        /// <summary>
        /// A caller that keeps the returned IRepository holds the same object that the next read of
        /// Alb_venta_ivas would give back.
        /// </summary>
        public IRepository<Alb_venta_ivas> Alb_venta_ivas
        {
            get
            {
				if (this._alb_venta_ivas == null)
                {
					this._alb_venta_ivas = new Alb_venta_ivasRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._alb_venta_ivas;
            }
        }

        /// <summary>
        /// Art_almazara opens a run of six Art_ properties. Each maps one entity type to its own
        /// repository class, and none shares a field with another.
        /// </summary>
        public IRepository<Art_almazara> Art_almazara
        {
            get
            {
				if (this._art_almazara == null)
                {
					this._art_almazara = new Art_almazaraRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._art_almazara;
            }
        }

        /// <summary>
        /// If _dataManager was passed as null, the first read of a property such as Art_bodega is
        /// where the failure appears.
        /// </summary>
        public IRepository<Art_bodega> Art_bodega
        {
            get
            {
				if (this._art_bodega == null)
                {
					this._art_bodega = new Art_bodegaRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._art_bodega;
            }
        }

        /// <summary>
        /// Art_fruta_dulce and Art_fruta_seca each read Variables at their own first access. They
        /// can therefore be built with different values if Variables changes between those reads.
        /// </summary>
        public IRepository<Art_fruta_dulce> Art_fruta_dulce
        {
            get
            {
				if (this._art_fruta_dulce == null)
                {
					this._art_fruta_dulce = new Art_fruta_dulceRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._art_fruta_dulce;
            }
        }

        /// <summary>
        /// Example: Art_fruta_dulce is read, Variables then changes, and Art_fruta_seca is read
        /// afterwards. The two repositories were built with different values even though they share
        /// one context.
        /// </summary>
        public IRepository<Art_fruta_seca> Art_fruta_seca
        {
            get
            {
				if (this._art_fruta_seca == null)
                {
					this._art_fruta_seca = new Art_fruta_secaRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._art_fruta_seca;
            }
        }

        /// <summary>
        /// No member clears _art_huerta, so once created this repository lasts as long as the
        /// UnitOfWork.
        /// </summary>
        public IRepository<Art_huerta> Art_huerta
        {
            get
            {
				if (this._art_huerta == null)
                {
					this._art_huerta = new Art_huertaRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._art_huerta;
            }
        }

        /// <summary>
        /// Entities read through Art_suministros and through Articulos further down come from the
        /// same context. They can be related directly, with no Attach step.
        /// </summary>
        public IRepository<Art_suministros> Art_suministros
        {
            get
            {
				if (this._art_suministros == null)
                {
					this._art_suministros = new Art_suministrosRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._art_suministros;
            }
        }

        /// <summary>
        /// Articulos_campos_usuario is independent of Campos_usuario and Campos_usuario_opciones.
        /// Each owns its field, and changes through all three are saved by one Commit.
        /// </summary>
        public IRepository<Articulos_campos_usuario> Articulos_campos_usuario
        {
            get
            {
				if (this._articulos_campos_usuario == null)
                {
					this._articulos_campos_usuario = new Articulos_campos_usuarioRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._articulos_campos_usuario;
            }
        }

        /// <summary>
        /// Callers receive only IRepository&lt;Articulos_impuestos&gt;. Members of
        /// Articulos_impuestosRepository that the interface does not declare are reachable only by
        /// a cast.
        /// </summary>
        public IRepository<Articulos_impuestos> Articulos_impuestos
        {
            get
            {
				if (this._articulos_impuestos == null)
                {
					this._articulos_impuestos = new Articulos_impuestosRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._articulos_impuestos;
            }
        }

        /// <summary>
        /// Asientos_reparto, Asientos_cabecera and Asientos_linea are separate properties. Changes
        /// made through all three before one Commit go into a single SaveChanges transaction.
        /// </summary>
        public IRepository<Asientos_reparto> Asientos_reparto
        {
            get
            {
				if (this._asientos_reparto == null)
                {
					this._asientos_reparto = new Asientos_repartoRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._asientos_reparto;
            }
        }

        /// <summary>
        /// Entities from Campos_usuario and Campos_usuario_opciones belong to the same context, so
        /// relating an entity from one to an entity from the other needs no Attach call.
        /// </summary>
        public IRepository<Campos_usuario> Campos_usuario
        {
            get
            {
				if (this._campos_usuario == null)
                {
					this._campos_usuario = new Campos_usuarioRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._campos_usuario;
            }
        }

        /// <summary>
        /// The cache is per UnitOfWork instance. A second UnitOfWork over another context builds
        /// its own Campos_usuario_opciones repository.
        /// </summary>
        public IRepository<Campos_usuario_opciones> Campos_usuario_opciones
        {
            get
            {
				if (this._campos_usuario_opciones == null)
                {
					this._campos_usuario_opciones = new Campos_usuario_opcionesRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._campos_usuario_opciones;
            }
        }

        /// <summary>
        /// This getter runs no query itself. After the first call it only compares and returns the
        /// stored field.
        /// </summary>
        public IRepository<Codigos_postales> Codigos_postales
        {
            get
            {
				if (this._codigos_postales == null)
                {
					this._codigos_postales = new Codigos_postalesRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._codigos_postales;
            }
        }

        /// <summary>
        /// The property, the field and the repository type all follow the entity name
        /// Denom_origen_sellos exactly, underscores included.
        /// </summary>
        public IRepository<Denom_origen_sellos> Denom_origen_sellos
        {
            get
            {
				if (this._denom_origen_sellos == null)
                {
					this._denom_origen_sellos = new Denom_origen_sellosRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._denom_origen_sellos;
            }
        }

        /// <summary>
        /// Like every property here, Divisas_cambios has only a getter. Callers cannot replace the
        /// cached repository with one built on a different context.
        /// </summary>
        public IRepository<Divisas_cambios> Divisas_cambios
        {
            get
            {
				if (this._divisas_cambios == null)
                {
					this._divisas_cambios = new Divisas_cambiosRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._divisas_cambios;
            }
        }

        /// <summary>
        /// Fac_compra_impuestos belongs with Fac_compra, Fac_compra_ivas, Fac_compra_lineas and the
        /// two Fac_compra_lineas_ sets. All six get separate repositories on the one context.
        /// </summary>
        public IRepository<Fac_compra_impuestos> Fac_compra_impuestos
        {
            get
            {
				if (this._fac_compra_impuestos == null)
                {
					this._fac_compra_impuestos = new Fac_compra_impuestosRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._fac_compra_impuestos;
            }
        }

        /// <summary>
        /// There is no setter. Code that needs a different store for Fac_compra_ivas must supply a
        /// different IUnitOfWork rather than swap this repository.
        /// </summary>
        public IRepository<Fac_compra_ivas> Fac_compra_ivas
        {
            get
            {
				if (this._fac_compra_ivas == null)
                {
					this._fac_compra_ivas = new Fac_compra_ivasRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._fac_compra_ivas;
            }
        }

        /// <summary>
        /// Fac_compra_lineas_impuestos is independent of Fac_compra_lineas further down. Reading
        /// either one does not create the other's repository.
        /// </summary>
        public IRepository<Fac_compra_lineas_impuestos> Fac_compra_lineas_impuestos
        {
            get
            {
				if (this._fac_compra_lineas_impuestos == null)
                {
					this._fac_compra_lineas_impuestos = new Fac_compra_lineas_impuestosRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._fac_compra_lineas_impuestos;
            }
        }

        /// <summary>
        /// Changes through Fac_compra_lineas_lotes, Fac_compra_lineas_impuestos and Fac_compra made
        /// before one Commit are saved in a single SaveChanges.
        /// </summary>
        public IRepository<Fac_compra_lineas_lotes> Fac_compra_lineas_lotes
        {
            get
            {
				if (this._fac_compra_lineas_lotes == null)
                {
					this._fac_compra_lineas_lotes = new Fac_compra_lineas_lotesRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._fac_compra_lineas_lotes;
            }
        }

        /// <summary>
        /// Facturas_venta_impuestos and the three properties after it share their prefix with
        /// Facturas_venta further down. FacturasVentas is a different property with its own
        /// repository type.
        /// </summary>
        public IRepository<Facturas_venta_impuestos> Facturas_venta_impuestos
        {
            get
            {
				if (this._facturas_venta_impuestos == null)
                {
					this._facturas_venta_impuestos = new Facturas_venta_impuestosRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._facturas_venta_impuestos;
            }
        }

        /// <summary>
        /// The concrete type is chosen here by name, Facturas_venta_ivasRepository. Any behaviour
        /// specific to this entity lives in that class, not in a shared generic one.
        /// </summary>
        public IRepository<Facturas_venta_ivas> Facturas_venta_ivas
        {
            get
            {
				if (this._facturas_venta_ivas == null)
                {
					this._facturas_venta_ivas = new Facturas_venta_ivasRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._facturas_venta_ivas;
            }
        }

        /// <summary>
        /// The null check and the return must both use this property's own field. Pointing either
        /// at another field would make two properties share, or keep rebuilding, a repository.
        /// </summary>
        public IRepository<Facturas_venta_lineas_impuestos> Facturas_venta_lineas_impuestos
        {
            get
            {
				if (this._facturas_venta_lineas_impuestos == null)
                {
					this._facturas_venta_lineas_impuestos = new Facturas_venta_lineas_impuestosRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._facturas_venta_lineas_impuestos;
            }
        }

        /// <summary>
        /// Facturas_venta_lineas_lotes is built with the same two arguments as every other
        /// repository: the shared context and the Variables value at first read.
        /// </summary>
        public IRepository<Facturas_venta_lineas_lotes> Facturas_venta_lineas_lotes
        {
            get
            {
				if (this._facturas_venta_lineas_lotes == null)
                {
					this._facturas_venta_lineas_lotes = new Facturas_venta_lineas_lotesRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._facturas_venta_lineas_lotes;
            }
        }

        /// <summary>
        /// Fincas_cultivos, Fincas_parcelas and Fincas each have their own field. V_FincasCultivos
        /// further down is a separate repository type for the V_ entity.
        /// </summary>
        public IRepository<Fincas_cultivos> Fincas_cultivos
        {
            get
            {
				if (this._fincas_cultivos == null)
                {
					this._fincas_cultivos = new Fincas_cultivosRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._fincas_cultivos;
            }
        }

        /// <summary>
        /// The order of first reads does not matter. Fincas_parcelas can be read before or after
        /// Fincas, and each still gets its repository built once.
        /// </summary>
        public IRepository<Fincas_parcelas> Fincas_parcelas
        {
            get
            {
				if (this._fincas_parcelas == null)
                {
					this._fincas_parcelas = new Fincas_parcelasRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._fincas_parcelas;
            }
        }

        /// <summary>
        /// The property name is the plural, Municipios, while the entity and repository use the
        /// singular name. The field follows the property name.
        /// </summary>
        public IRepository<Municipio> Municipios
        {
            get
            {
				if (this._municipios == null)
                {
					this._municipios = new MunicipioRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._municipios;
            }
        }

        /// <summary>
        /// Ped_compra_impuestos, Ped_compra, Ped_compra_ivas, Ped_compra_lineas and
        /// Ped_compra_lineas_impuestos all write through the one Commit.
        /// </summary>
        public IRepository<Ped_compra_impuestos> Ped_compra_impuestos
        {
            get
            {
				if (this._ped_compra_impuestos == null)
                {
					this._ped_compra_impuestos = new Ped_compra_impuestosRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._ped_compra_impuestos;
            }
        }

        /// <summary>
        /// _ped_compra_ivas stays null for the whole life of a UnitOfWork that never reads
        /// Ped_compra_ivas.
        /// </summary>
        public IRepository<Ped_compra_ivas> Ped_compra_ivas
        {
            get
            {
				if (this._ped_compra_ivas == null)
                {
					this._ped_compra_ivas = new Ped_compra_ivasRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._ped_compra_ivas;
            }
        }

        /// <summary>
        /// Callers see only IRepository, so changing the concrete type built here changes what
        /// every caller of Ped_compra_lineas_impuestos receives.
        /// </summary>
        public IRepository<Ped_compra_lineas_impuestos> Ped_compra_lineas_impuestos
        {
            get
            {
				if (this._ped_compra_lineas_impuestos == null)
                {
					this._ped_compra_lineas_impuestos = new Ped_compra_lineas_impuestosRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._ped_compra_lineas_impuestos;
            }
        }

        /// <summary>
        /// Ped_venta_impuestos mirrors Ped_compra_impuestos for the Ped_venta set. The two fields
        /// are distinct, so the repositories never overlap.
        /// </summary>
        public IRepository<Ped_venta_impuestos> Ped_venta_impuestos
        {
            get
            {
				if (this._ped_venta_impuestos == null)
                {
					this._ped_venta_impuestos = new Ped_venta_impuestosRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._ped_venta_impuestos;
            }
        }

        public IRepository<Ped_venta_ivas> Ped_venta_ivas
        {
            get
            {
				if (this._ped_venta_ivas == null)
                {
					this._ped_venta_ivas = new Ped_venta_ivasRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._ped_venta_ivas;
            }
        }

        /// <summary>
        /// Ped_venta_lineas_impuestos and Ped_venta_lineas further down are separate. Both feed the
        /// same context, so Commit saves their changes in one transaction.
        /// </summary>
        public IRepository<Ped_venta_lineas_impuestos> Ped_venta_lineas_impuestos
        {
            get
            {
				if (this._ped_venta_lineas_impuestos == null)
                {
					this._ped_venta_lineas_impuestos = new Ped_venta_lineas_impuestosRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._ped_venta_lineas_impuestos;
            }
        }

        /// <summary>
        /// Personas_campos_usuario parallels Articulos_campos_usuario by name only. They are
        /// different entity types with different repositories and fields.
        /// </summary>
        public IRepository<Personas_campos_usuario> Personas_campos_usuario
        {
            get
            {
				if (this._personas_campos_usuario == null)
                {
					this._personas_campos_usuario = new Personas_campos_usuarioRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._personas_campos_usuario;
            }
        }

        /// <summary>
        /// Pres_venta_impuestos, Pres_venta_ivas and Pres_venta_lineas_impuestos form a third trio
        /// after the Ped_compra and Ped_venta ones. Pres_venta itself appears further down.
        /// </summary>
        public IRepository<Pres_venta_impuestos> Pres_venta_impuestos
        {
            get
            {
				if (this._pres_venta_impuestos == null)
                {
					this._pres_venta_impuestos = new Pres_venta_impuestosRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._pres_venta_impuestos;
            }
        }

        /// <summary>
        /// If the repository constructor throws, the assignment never happens and _pres_venta_ivas
        /// stays null. The next read of Pres_venta_ivas then tries to build it again.
        /// </summary>
        public IRepository<Pres_venta_ivas> Pres_venta_ivas
        {
            get
            {
				if (this._pres_venta_ivas == null)
                {
					this._pres_venta_ivas = new Pres_venta_ivasRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._pres_venta_ivas;
            }
        }

        /// <summary>
        /// If _dataManager.Variables throws, the same applies: nothing is cached, and a later read
        /// of Pres_venta_lineas_impuestos retries the whole creation.
        /// </summary>
        public IRepository<Pres_venta_lineas_impuestos> Pres_venta_lineas_impuestos
        {
            get
            {
				if (this._pres_venta_lineas_impuestos == null)
                {
					this._pres_venta_lineas_impuestos = new Pres_venta_lineas_impuestosRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._pres_venta_lineas_impuestos;
            }
        }

        /// <summary>
        /// Tags_descripciones gets a dedicated repository class. Every property here names its own
        /// concrete repository type rather than a shared generic one.
        /// </summary>
        public IRepository<Tags_descripciones> Tags_descripciones
        {
            get
            {
				if (this._tags_descripciones == null)
                {
					this._tags_descripciones = new Tags_descripcionesRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._tags_descripciones;
            }
        }

        /// <summary>
        /// The repository constructor runs only on the read that finds _tipo_informe_parametros
        /// null. Other reads cost one reference comparison.
        /// </summary>
        public IRepository<Tipo_informe_parametros> Tipo_informe_parametros
        {
            get
            {
				if (this._tipo_informe_parametros == null)
                {
					this._tipo_informe_parametros = new Tipo_informe_parametrosRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._tipo_informe_parametros;
            }
        }

        /// <summary>
        /// Usuario_incidencia is separate from Incidencias and V_IncidenciasDescripciones. Each has
        /// its own repository type and cache field.
        /// </summary>
        public IRepository<Usuario_incidencia> Usuario_incidencia
        {
            get
            {
				if (this._usuario_incidencia == null)
                {
					this._usuario_incidencia = new Usuario_incidenciaRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._usuario_incidencia;
            }
        }

        /// <summary>
        /// V_Dtos_articulo_persona keeps underscores after the V_ prefix, and its field
        /// _v_dtos_articulo_persona is the property name in lower case.
        /// </summary>
        public IRepository<V_Dtos_articulo_persona> V_Dtos_articulo_persona
        {
            get
            {
				if (this._v_dtos_articulo_persona == null)
                {
					this._v_dtos_articulo_persona = new V_Dtos_articulo_personaRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._v_dtos_articulo_persona;
            }
        }

        /// <summary>
        /// Entities prefixed V_ get their repository exactly like table entities: same context,
        /// same Variables, same lazy creation.
        /// </summary>
        public IRepository<V_FincasProductoresDescripciones> V_FincasProductoresDescripciones
        {
            get
            {
				if (this._v_fincasproductoresdescripciones == null)
                {
					this._v_fincasproductoresdescripciones = new V_FincasProductoresDescripcionesRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._v_fincasproductoresdescripciones;
            }
        }

        /// <summary>
        /// The field _v_ventasmescliente is the property name lower-cased with its capitals run
        /// together. Most CamelCase V_ properties here follow this convention.
        /// </summary>
        public IRepository<V_VentasMesCliente> V_VentasMesCliente
        {
            get
            {
				if (this._v_ventasmescliente == null)
                {
					this._v_ventasmescliente = new V_VentasMesClienteRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._v_ventasmescliente;
            }
        }

        /// <summary>
        /// Plantilla_precios_liquidacion and Plantilla_precios_recalculo further down have separate
        /// repositories. Editing both and calling Commit once saves them together.
        /// </summary>
        public IRepository<Plantilla_precios_liquidacion> Plantilla_precios_liquidacion
        {
            get
            {
				if (this._plantilla_precios_liquidacion == null)
                {
					this._plantilla_precios_liquidacion = new Plantilla_precios_liquidacionRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._plantilla_precios_liquidacion;
            }
        }

        /// <summary>
        /// Almacenes_graficos has V_AlmacenesGraficos right below it. Each caches its own
        /// repository.
        /// </summary>
        public IRepository<Almacenes_graficos> Almacenes_graficos
        {
            get
            {
				if (this._almacenes_graficos == null)
                {
					this._almacenes_graficos = new Almacenes_graficosRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._almacenes_graficos;
            }
        }

        /// <summary>
        /// V_AlmacenesGraficos is built when it is first read, even if Almacenes_graficos was never
        /// read. The two creations are unrelated.
        /// </summary>
        public IRepository<V_AlmacenesGraficos> V_AlmacenesGraficos
        {
            get
            {
				if (this._v_almacenesgraficos == null)
                {
					this._v_almacenesgraficos = new V_AlmacenesGraficosRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._v_almacenesgraficos;
            }
        }

        public IRepository<Precios_campañas> Precios_campañas
        {
            get
            {
				if (this._precios_campañas == null)
                {
					this._precios_campañas = new Precios_campañasRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._precios_campañas;
            }
        }

        /// <summary>
        /// Liq_plantillas has its own field. V_LiqPlantillasLineas further down is a different
        /// entity type and repository.
        /// </summary>
        public IRepository<Liq_plantillas> Liq_plantillas
        {
            get
            {
				if (this._liq_plantillas == null)
                {
					this._liq_plantillas = new Liq_plantillasRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._liq_plantillas;
            }
        }

        /// <summary>
        /// Facturas_simpl_lineas, Facturas_simpl_ivas and Facturas_simpl_cabecera are three
        /// distinct properties. V_FacturasSimplLineas and V_FacturasSimplCabecera add two V_
        /// repositories with similar names.
        /// </summary>
        public IRepository<Facturas_simpl_lineas> Facturas_simpl_lineas
        {
            get
            {
				if (this._facturas_simpl_lineas == null)
                {
					this._facturas_simpl_lineas = new Facturas_simpl_lineasRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._facturas_simpl_lineas;
            }
        }

        /// <summary>
        /// Liquidaciones_retenciones belongs with Liquidaciones, Liquidaciones_ivas,
        /// Liquidaciones_lineas and Liquidaciones_parametros. Each is created on demand, and all
        /// save through one Commit.
        /// </summary>
        public IRepository<Liquidaciones_retenciones> Liquidaciones_retenciones
        {
            get
            {
				if (this._liquidaciones_retenciones == null)
                {
					this._liquidaciones_retenciones = new Liquidaciones_retencionesRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._liquidaciones_retenciones;
            }
        }

        /// <summary>
        /// Liquidaciones_ivas is independent of Liquidaciones_retenciones above, so one can exist
        /// while the other's field is still null.
        /// </summary>
        public IRepository<Liquidaciones_ivas> Liquidaciones_ivas
        {
            get
            {
				if (this._liquidaciones_ivas == null)
                {
					this._liquidaciones_ivas = new Liquidaciones_ivasRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._liquidaciones_ivas;
            }
        }

        /// <summary>
        /// Hoja_carga_cabecera has its own field. V_HojasCargaCabecera and V_HojasCargaLinea are
        /// separate V_ repositories.
        /// </summary>
        public IRepository<Hoja_carga_cabecera> Hoja_carga_cabecera
        {
            get
            {
				if (this._hoja_carga_cabecera == null)
                {
					this._hoja_carga_cabecera = new Hoja_carga_cabeceraRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._hoja_carga_cabecera;
            }
        }

        /// <summary>
        /// Op_cierres is one of several Op_ sets, along with Op_operaciones and its _comp,
        /// _operarios and _registro sets and Op_componentes_lotes_real. Ops exposes the Op entity
        /// itself.
        /// </summary>
        public IRepository<Op_cierres> Op_cierres
        {
            get
            {
				if (this._op_cierres == null)
                {
					this._op_cierres = new Op_cierresRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._op_cierres;
            }
        }

        /// <summary>
        /// The field _personas_tpv lower-cases the TPV suffix, while the property and the
        /// repository type keep it upper-case.
        /// </summary>
        public IRepository<Personas_TPV> Personas_TPV
        {
            get
            {
				if (this._personas_tpv == null)
                {
					this._personas_tpv = new Personas_TPVRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._personas_tpv;
            }
        }

        /// <summary>
        /// Changes to Movimientos_caja and Cierres_caja are saved in one transaction only if Commit
        /// is called once, after both.
        /// </summary>
        public IRepository<Movimientos_caja> Movimientos_caja
        {
            get
            {
				if (this._movimientos_caja == null)
                {
					this._movimientos_caja = new Movimientos_cajaRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._movimientos_caja;
            }
        }

        /// <summary>
        /// Example: calling Commit after changing Cierres_caja and again after changing
        /// Movimientos_caja makes two SaveChanges transactions. A failure in the second leaves the
        /// first already saved.
        /// </summary>
        public IRepository<Cierres_caja> Cierres_caja
        {
            get
            {
				if (this._cierres_caja == null)
                {
					this._cierres_caja = new Cierres_cajaRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._cierres_caja;
            }
        }

        /// <summary>
        /// Movimientos_temporales, Movimientos and V_Movimientos each have their own field and
        /// repository type.
        /// </summary>
        public IRepository<Movimientos_temporales> Movimientos_temporales
        {
            get
            {
				if (this._movimientos_temporales == null)
                {
					this._movimientos_temporales = new Movimientos_temporalesRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._movimientos_temporales;
            }
        }

        /// <summary>
        /// V_estoc_lote and V_estoc_articulo keep a lower-case word after V_, so their fields keep
        /// the underscores as well.
        /// </summary>
        public IRepository<V_estoc_lote> V_estoc_lote
        {
            get
            {
				if (this._v_estoc_lote == null)
                {
					this._v_estoc_lote = new V_estoc_loteRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._v_estoc_lote;
            }
        }

        /// <summary>
        /// V_Movimientos_estoc and V_Movimientos further down share a prefix, but their types and
        /// fields are separate.
        /// </summary>
        public IRepository<V_Movimientos_estoc> V_Movimientos_estoc
        {
            get
            {
				if (this._v_movimientos_estoc == null)
                {
					this._v_movimientos_estoc = new V_Movimientos_estocRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._v_movimientos_estoc;
            }
        }

        /// <summary>
        /// Reading V_estoc_articulo before V_estoc_lote, or the reverse, produces the same two
        /// cached repositories. Nothing depends on that order.
        /// </summary>
        public IRepository<V_estoc_articulo> V_estoc_articulo
        {
            get
            {
				if (this._v_estoc_articulo == null)
                {
					this._v_estoc_articulo = new V_estoc_articuloRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._v_estoc_articulo;
            }
        }

        /// <summary>
        /// Inventario_cabecera and Inventario_linea are separate repositories. V_InventarioLineas
        /// adds a third, V_ typed one.
        /// </summary>
        public IRepository<Inventario_cabecera> Inventario_cabecera
        {
            get
            {
				if (this._inventario_cabecera == null)
                {
					this._inventario_cabecera = new Inventario_cabeceraRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._inventario_cabecera;
            }
        }

        /// <summary>
        /// Inventario_linea entities added here go into the same SaveChanges as an
        /// Inventario_cabecera added through the property above, provided both happen before one
        /// Commit.
        /// </summary>
        public IRepository<Inventario_linea> Inventario_linea
        {
            get
            {
				if (this._inventario_linea == null)
                {
					this._inventario_linea = new Inventario_lineaRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._inventario_linea;
            }
        }

        /// <summary>
        /// Plantilla_actualizacion has its own field, as do Plantilla_precios_liquidacion,
        /// Plantilla_precios_recalculo and Plantilla_alb_liq_per_sec_camp.
        /// </summary>
        public IRepository<Plantilla_actualizacion> Plantilla_actualizacion
        {
            get
            {
				if (this._plantilla_actualizacion == null)
                {
					this._plantilla_actualizacion = new Plantilla_actualizacionRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._plantilla_actualizacion;
            }
        }

        /// <summary>
        /// The property is named Copages and the type Copage. The property names, not the type
        /// names, are what the interface exposes.
        /// </summary>
        public IRepository<Copage> Copages
        {
            get
            {
				if (this._copages == null)
                {
					this._copages = new CopageRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._copages;
            }
        }

        /// <summary>
        /// V_HojasCargaCabecera is related to V_HojasCargaLinea further down by name only. This
        /// class creates and caches them independently.
        /// </summary>
        public IRepository<V_HojasCargaCabecera> V_HojasCargaCabecera
        {
            get
            {
				if (this._v_hojascargacabecera == null)
                {
					this._v_hojascargacabecera = new V_HojasCargaCabeceraRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._v_hojascargacabecera;
            }
        }

        /// <summary>
        /// The field for V_Safata is _v_safata. As with the other properties, it is null until this
        /// getter first runs.
        /// </summary>
        public IRepository<V_Safata> V_Safata
        {
            get
            {
				if (this._v_safata == null)
                {
					this._v_safata = new V_SafataRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._v_safata;
            }
        }

        /// <summary>
        /// The property is named Accions for the type Accion. Documentacions further down uses the
        /// same plural-by-s form.
        /// </summary>
        public IRepository<Accion> Accions
        {
            get
            {
				if (this._accions == null)
                {
					this._accions = new AccionRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._accions;
            }
        }

        /// <summary>
        /// V_AlbVentaEstados, V_PresVentaEstados and V_PedVentaEstados are three separate V_
        /// repositories. Reading one leaves the other two untouched.
        /// </summary>
        public IRepository<V_AlbVentaEstados> V_AlbVentaEstados
        {
            get
            {
				if (this._v_albventaestados == null)
                {
					this._v_albventaestados = new V_AlbVentaEstadosRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._v_albventaestados;
            }
        }

        public IRepository<V_PresVentaEstados> V_PresVentaEstados
        {
            get
            {
				if (this._v_presventaestados == null)
                {
					this._v_presventaestados = new V_PresVentaEstadosRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._v_presventaestados;
            }
        }

        /// <summary>
        /// AlbaranesCompras is a different set from Alb_compra. Its entity is AlbaranesCompra, its
        /// repository is AlbaranesCompraRepository, and it has its own field.
        /// </summary>
        public IRepository<AlbaranesCompra> AlbaranesCompras
        {
            get
            {
				if (this._albaranescompras == null)
                {
					this._albaranescompras = new AlbaranesCompraRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._albaranescompras;
            }
        }

        /// <summary>
        /// V_Documentacion and Documentacions are separate. The latter exposes the Documentacion
        /// type under a plural name.
        /// </summary>
        public IRepository<V_Documentacion> V_Documentacion
        {
            get
            {
				if (this._v_documentacion == null)
                {
					this._v_documentacion = new V_DocumentacionRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._v_documentacion;
            }
        }

        /// <summary>
        /// Traspasos exposes the type Traspaso. V_Traspasos and V_TraspasosLineas are separate
        /// repositories, each cached on its own.
        /// </summary>
        public IRepository<Traspaso> Traspasos
        {
            get
            {
				if (this._traspasos == null)
                {
					this._traspasos = new TraspasoRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._traspasos;
            }
        }

        /// <summary>
        /// The property Previsiones exposes the type Previsione. Previsiones_lineas right below
        /// keeps the full name for both property and type.
        /// </summary>
        public IRepository<Previsione> Previsiones
        {
            get
            {
				if (this._previsiones == null)
                {
					this._previsiones = new PrevisioneRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._previsiones;
            }
        }

        /// <summary>
        /// An entity added through Previsiones_lineas and one added through Previsiones go out in
        /// the same Commit.
        /// </summary>
        public IRepository<Previsiones_lineas> Previsiones_lineas
        {
            get
            {
				if (this._previsiones_lineas == null)
                {
					this._previsiones_lineas = new Previsiones_lineasRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._previsiones_lineas;
            }
        }

        /// <summary>
        /// V_DocLinAsociados and V_DocLinLotesEstadosPedVenta further down are different
        /// repositories despite the shared V_DocLin prefix.
        /// </summary>
        public IRepository<V_DocLinAsociados> V_DocLinAsociados
        {
            get
            {
				if (this._v_doclinasociados == null)
                {
					this._v_doclinasociados = new V_DocLinAsociadosRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._v_doclinasociados;
            }
        }

        /// <summary>
        /// Fac_compra_lineas and FacturasCompraLineas are two properties with different entity
        /// types, so they never return the same repository.
        /// </summary>
        public IRepository<Fac_compra_lineas> Fac_compra_lineas
        {
            get
            {
				if (this._fac_compra_lineas == null)
                {
					this._fac_compra_lineas = new Fac_compra_lineasRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._fac_compra_lineas;
            }
        }

        /// <summary>
        /// Ped_compra_lineas is separate from PedidosCompraLineas, which uses
        /// PedidosCompraLineaRepository. The two never share a cached instance.
        /// </summary>
        public IRepository<Ped_compra_lineas> Ped_compra_lineas
        {
            get
            {
				if (this._ped_compra_lineas == null)
                {
					this._ped_compra_lineas = new Ped_compra_lineasRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._ped_compra_lineas;
            }
        }

        /// <summary>
        /// Ped_venta_lineas and PedidosVentaLineas split the same way: two types and two fields,
        /// with both repositories on one context.
        /// </summary>
        public IRepository<Ped_venta_lineas> Ped_venta_lineas
        {
            get
            {
				if (this._ped_venta_lineas == null)
                {
					this._ped_venta_lineas = new Ped_venta_lineasRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._ped_venta_lineas;
            }
        }

        /// <summary>
        /// Pres_venta_lineas and V_PresVentaLineas are created independently.
        /// </summary>
        public IRepository<Pres_venta_lineas> Pres_venta_lineas
        {
            get
            {
				if (this._pres_venta_lineas == null)
                {
					this._pres_venta_lineas = new Pres_venta_lineasRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._pres_venta_lineas;
            }
        }

        /// <summary>
        /// V_LibrosEstocActual and V_LibrosEstocActualNCert are distinct types, each with its own
        /// repository.
        /// </summary>
        public IRepository<V_LibrosEstocActual> V_LibrosEstocActual
        {
            get
            {
				if (this._v_librosestocactual == null)
                {
					this._v_librosestocactual = new V_LibrosEstocActualRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._v_librosestocactual;
            }
        }

        /// <summary>
        /// V_ExpedientesTareasEstado, V_Expedientes, V_ExpedientesMarcas and
        /// V_ExpedientesUltimosVigentes are each a separate repository.
        /// </summary>
        public IRepository<V_ExpedientesTareasEstado> V_ExpedientesTareasEstado
        {
            get
            {
				if (this._v_expedientestareasestado == null)
                {
					this._v_expedientestareasestado = new V_ExpedientesTareasEstadoRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._v_expedientestareasestado;
            }
        }

        /// <summary>
        /// Libros_grupo_mov sits beside Libros_movimientos and V_LibrosMovimientos. All three are
        /// created only when read.
        /// </summary>
        public IRepository<Libros_grupo_mov> Libros_grupo_mov
        {
            get
            {
				if (this._libros_grupo_mov == null)
                {
					this._libros_grupo_mov = new Libros_grupo_movRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._libros_grupo_mov;
            }
        }

        /// <summary>
        /// Representante_visita, Visitas and Visitantes each have their own repository. All three
        /// can be changed before one Commit.
        /// </summary>
        public IRepository<Representante_visita> Representante_visita
        {
            get
            {
				if (this._representante_visita == null)
                {
					this._representante_visita = new Representante_visitaRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._representante_visita;
            }
        }

        /// <summary>
        /// Liquidaciones_parametros, Alb_liq_lin_param and V_AlbLiqLinParametrosFijosSociosColumnas
        /// use similar words, but no two of them share a field.
        /// </summary>
        public IRepository<Liquidaciones_parametros> Liquidaciones_parametros
        {
            get
            {
				if (this._liquidaciones_parametros == null)
                {
					this._liquidaciones_parametros = new Liquidaciones_parametrosRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._liquidaciones_parametros;
            }
        }

        /// <summary>
        /// FacturasCompras exposes FacturasCompra, separate from Fac_compra. FacturasCompraLineas
        /// and FacturasCompraLineasRepartos follow the same naming.
        /// </summary>
        public IRepository<FacturasCompra> FacturasCompras
        {
            get
            {
				if (this._facturascompras == null)
                {
					this._facturascompras = new FacturasCompraRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._facturascompras;
            }
        }

        /// <summary>
        /// Articulos_referencia_persona and Personas_articulos further down are different sets,
        /// with the words in the other order.
        /// </summary>
        public IRepository<Articulos_referencia_persona> Articulos_referencia_persona
        {
            get
            {
				if (this._articulos_referencia_persona == null)
                {
					this._articulos_referencia_persona = new Articulos_referencia_personaRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._articulos_referencia_persona;
            }
        }

        /// <summary>
        /// Expediente_no_conformidad and Expediente_no_conformidad_accion_correctora below are
        /// separate repositories. Changes to both are saved by one Commit.
        /// </summary>
        public IRepository<Expediente_no_conformidad> Expediente_no_conformidad
        {
            get
            {
				if (this._expediente_no_conformidad == null)
                {
					this._expediente_no_conformidad = new Expediente_no_conformidadRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._expediente_no_conformidad;
            }
        }

        public IRepository<Expediente_no_conformidad_accion_correctora> Expediente_no_conformidad_accion_correctora
        {
            get
            {
				if (this._expediente_no_conformidad_accion_correctora == null)
                {
					this._expediente_no_conformidad_accion_correctora = new Expediente_no_conformidad_accion_correctoraRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._expediente_no_conformidad_accion_correctora;
            }
        }

        /// <summary>
        /// Personas_terceros, Liquidaciones_terceros and V_FincasPersonasTercerosEntidad share a
        /// word in their names, but their repositories are not linked.
        /// </summary>
        public IRepository<Personas_terceros> Personas_terceros
        {
            get
            {
				if (this._personas_terceros == null)
                {
					this._personas_terceros = new Personas_tercerosRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._personas_terceros;
            }
        }

        /// <summary>
        /// Expedientes exposes the type Expediente. Expedientes_pliegos_condiciones and the
        /// V_Expedientes sets are separate repositories.
        /// </summary>
        public IRepository<Expediente> Expedientes
        {
            get
            {
				if (this._expedientes == null)
                {
					this._expedientes = new ExpedienteRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._expedientes;
            }
        }

        /// <summary>
        /// Almacenes exposes the type Almacene, which is the property name minus its final s.
        /// Almacenes_graficos is a different set.
        /// </summary>
        public IRepository<Almacene> Almacenes
        {
            get
            {
				if (this._almacenes == null)
                {
					this._almacenes = new AlmaceneRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._almacenes;
            }
        }

        /// <summary>
        /// V_Previsiones and V_PrevisionesLineas are cached apart from Previsiones and
        /// Previsiones_lineas.
        /// </summary>
        public IRepository<V_Previsiones> V_Previsiones
        {
            get
            {
				if (this._v_previsiones == null)
                {
					this._v_previsiones = new V_PrevisionesRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._v_previsiones;
            }
        }

        /// <summary>
        /// Escandallo_oper_comp, Escandallo_operaciones, Escandallo_cabecera and Escandallo_linea
        /// are four separate repositories. The three V_Escandallos properties add three more.
        /// </summary>
        public IRepository<Escandallo_oper_comp> Escandallo_oper_comp
        {
            get
            {
				if (this._escandallo_oper_comp == null)
                {
					this._escandallo_oper_comp = new Escandallo_oper_compRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._escandallo_oper_comp;
            }
        }

        public IRepository<Escandallo_operaciones> Escandallo_operaciones
        {
            get
            {
				if (this._escandallo_operaciones == null)
                {
					this._escandallo_operaciones = new Escandallo_operacionesRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._escandallo_operaciones;
            }
        }

        /// <summary>
        /// Op_operaciones and its three companions below, _comp, _operarios and _registro, each
        /// hold their own repository. V_OpOperacionesEstado and V_OpOperacionesOperariosEstado are
        /// separate again.
        /// </summary>
        public IRepository<Op_operaciones> Op_operaciones
        {
            get
            {
				if (this._op_operaciones == null)
                {
					this._op_operaciones = new Op_operacionesRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._op_operaciones;
            }
        }

        public IRepository<Op_operaciones_comp> Op_operaciones_comp
        {
            get
            {
				if (this._op_operaciones_comp == null)
                {
					this._op_operaciones_comp = new Op_operaciones_compRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._op_operaciones_comp;
            }
        }

        public IRepository<Op_operaciones_operarios> Op_operaciones_operarios
        {
            get
            {
				if (this._op_operaciones_operarios == null)
                {
					this._op_operaciones_operarios = new Op_operaciones_operariosRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._op_operaciones_operarios;
            }
        }

        /// <summary>
        /// Op_operaciones_registro closes the Op_operaciones group. Any subset of the four can be
        /// read, and the unread ones stay null.
        /// </summary>
        public IRepository<Op_operaciones_registro> Op_operaciones_registro
        {
            get
            {
				if (this._op_operaciones_registro == null)
                {
					this._op_operaciones_registro = new Op_operaciones_registroRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._op_operaciones_registro;
            }
        }

        /// <summary>
        /// Facturas_simpl_ivas works exactly like Facturas_simpl_lineas and
        /// Facturas_simpl_cabecera, although the three are spread out in this class.
        /// </summary>
        public IRepository<Facturas_simpl_ivas> Facturas_simpl_ivas
        {
            get
            {
				if (this._facturas_simpl_ivas == null)
                {
					this._facturas_simpl_ivas = new Facturas_simpl_ivasRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._facturas_simpl_ivas;
            }
        }

        /// <summary>
        /// Visitantes exposes Visitante and Visitas exposes Visita. Each plural adds s to the
        /// singular type name.
        /// </summary>
        public IRepository<Visitante> Visitantes
        {
            get
            {
				if (this._visitantes == null)
                {
					this._visitantes = new VisitanteRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._visitantes;
            }
        }

        public IRepository<Visita> Visitas
        {
            get
            {
				if (this._visitas == null)
                {
					this._visitas = new VisitaRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._visitas;
            }
        }

        /// <summary>
        /// Huellas_dactilares is created like every other repository. This class adds no extra
        /// handling for it.
        /// </summary>
        public IRepository<Huellas_dactilares> Huellas_dactilares
        {
            get
            {
				if (this._huellas_dactilares == null)
                {
					this._huellas_dactilares = new Huellas_dactilaresRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._huellas_dactilares;
            }
        }

        /// <summary>
        /// Marcajes exposes Marcaje. V_Marcajes further down has its own cache field.
        /// </summary>
        public IRepository<Marcaje> Marcajes
        {
            get
            {
				if (this._marcajes == null)
                {
					this._marcajes = new MarcajeRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._marcajes;
            }
        }

        /// <summary>
        /// Validacion_control_pesos, Tolerancias_control_pesos, OP_control_pesos_linea and
        /// OP_control_pesos_cabecera share the control_pesos words, but each has its own field and
        /// repository.
        /// </summary>
        public IRepository<Validacion_control_pesos> Validacion_control_pesos
        {
            get
            {
				if (this._validacion_control_pesos == null)
                {
					this._validacion_control_pesos = new Validacion_control_pesosRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._validacion_control_pesos;
            }
        }

        /// <summary>
        /// PresupuestosVentas exposes PresupuestosVenta and is separate from Pres_venta: two
        /// properties, two repositories, one context.
        /// </summary>
        public IRepository<PresupuestosVenta> PresupuestosVentas
        {
            get
            {
				if (this._presupuestosventas == null)
                {
					this._presupuestosventas = new PresupuestosVentaRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._presupuestosventas;
            }
        }

        /// <summary>
        /// The property keeps the upper-case OP prefix, while its field lower-cases it to
        /// _op_control_pesos_linea.
        /// </summary>
        public IRepository<OP_control_pesos_linea> OP_control_pesos_linea
        {
            get
            {
				if (this._op_control_pesos_linea == null)
                {
					this._op_control_pesos_linea = new OP_control_pesos_lineaRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._op_control_pesos_linea;
            }
        }

        /// <summary>
        /// V_OpComponentesLotes and V_OpComponentesLotesReales are separate. The second is created
        /// by its own property further down.
        /// </summary>
        public IRepository<V_OpComponentesLotes> V_OpComponentesLotes
        {
            get
            {
				if (this._v_opcomponenteslotes == null)
                {
					this._v_opcomponenteslotes = new V_OpComponentesLotesRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._v_opcomponenteslotes;
            }
        }

        public IRepository<V_Gastos> V_Gastos
        {
            get
            {
				if (this._v_gastos == null)
                {
					this._v_gastos = new V_GastosRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._v_gastos;
            }
        }

        /// <summary>
        /// Lotes_tratamientos and V_LotesTratamientos are separate repositories, as are Lotes and
        /// V_Lotes.
        /// </summary>
        public IRepository<Lotes_tratamientos> Lotes_tratamientos
        {
            get
            {
				if (this._lotes_tratamientos == null)
                {
					this._lotes_tratamientos = new Lotes_tratamientosRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._lotes_tratamientos;
            }
        }

        /// <summary>
        /// Calidad_lineas, Calidad, V_Calidad and V_CalidadLineas are four separate repositories.
        /// Ps_calidad and V_PsCalidad are two more.
        /// </summary>
        public IRepository<Calidad_lineas> Calidad_lineas
        {
            get
            {
				if (this._calidad_lineas == null)
                {
					this._calidad_lineas = new Calidad_lineasRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._calidad_lineas;
            }
        }

        public IRepository<V_Calidad> V_Calidad
        {
            get
            {
				if (this._v_calidad == null)
                {
					this._v_calidad = new V_CalidadRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._v_calidad;
            }
        }

        /// <summary>
        /// Sepa_cabecera has no V_ counterpart in this class and works like the other table
        /// properties.
        /// </summary>
        public IRepository<Sepa_cabecera> Sepa_cabecera
        {
            get
            {
				if (this._sepa_cabecera == null)
                {
					this._sepa_cabecera = new Sepa_cabeceraRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._sepa_cabecera;
            }
        }

        public IRepository<V_FacturasSimplLineas> V_FacturasSimplLineas
        {
            get
            {
				if (this._v_facturassimpllineas == null)
                {
					this._v_facturassimpllineas = new V_FacturasSimplLineasRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._v_facturassimpllineas;
            }
        }

        /// <summary>
        /// V_CargaDescarga and Cargas_descargas, whose property comes much further down, do not
        /// share a cache.
        /// </summary>
        public IRepository<V_CargaDescarga> V_CargaDescarga
        {
            get
            {
				if (this._v_cargadescarga == null)
                {
					this._v_cargadescarga = new V_CargaDescargaRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._v_cargadescarga;
            }
        }

        public IRepository<V_InventarioLineas> V_InventarioLineas
        {
            get
            {
				if (this._v_inventariolineas == null)
                {
					this._v_inventariolineas = new V_InventarioLineasRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._v_inventariolineas;
            }
        }

        /// <summary>
        /// Alb_liq_lin, Alb_liq_lin_part, Alb_liq_lin_param and Alb_liq are four separate
        /// repositories. The V_AlbLiq properties further down are separate again.
        /// </summary>
        public IRepository<Alb_liq_lin> Alb_liq_lin
        {
            get
            {
				if (this._alb_liq_lin == null)
                {
					this._alb_liq_lin = new Alb_liq_linRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._alb_liq_lin;
            }
        }

        public IRepository<Alb_liq_lin_part> Alb_liq_lin_part
        {
            get
            {
				if (this._alb_liq_lin_part == null)
                {
					this._alb_liq_lin_part = new Alb_liq_lin_partRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._alb_liq_lin_part;
            }
        }

        public IRepository<V_Traspasos> V_Traspasos
        {
            get
            {
				if (this._v_traspasos == null)
                {
					this._v_traspasos = new V_TraspasosRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._v_traspasos;
            }
        }

        public IRepository<V_OpOperacionesEstado> V_OpOperacionesEstado
        {
            get
            {
				if (this._v_opoperacionesestado == null)
                {
					this._v_opoperacionesestado = new V_OpOperacionesEstadoRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._v_opoperacionesestado;
            }
        }

        public IRepository<V_OpOperacionesOperariosEstado> V_OpOperacionesOperariosEstado
        {
            get
            {
				if (this._v_opoperacionesoperariosestado == null)
                {
					this._v_opoperacionesoperariosestado = new V_OpOperacionesOperariosEstadoRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._v_opoperacionesoperariosestado;
            }
        }

        /// <summary>
        /// Portal_WebLog keeps mixed case after the underscore, and the field lower-cases it to
        /// _portal_weblog.
        /// </summary>
        public IRepository<Portal_WebLog> Portal_WebLog
        {
            get
            {
				if (this._portal_weblog == null)
                {
					this._portal_weblog = new Portal_WebLogRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._portal_weblog;
            }
        }

        /// <summary>
        /// FacturasVentas exposes FacturasVenta and is not Facturas_venta. Both can be used in one
        /// UnitOfWork, and their changes save together.
        /// </summary>
        public IRepository<FacturasVenta> FacturasVentas
        {
            get
            {
				if (this._facturasventas == null)
                {
					this._facturasventas = new FacturasVentaRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._facturasventas;
            }
        }

        /// <summary>
        /// This property and its type share the lower-case name analisi_extern as they stand.
        /// Inside this class the name refers to the property, and the type is only named in the
        /// generic argument and constructor.
        /// </summary>
        public IRepository<analisi_extern> analisi_extern
        {
            get
            {
				if (this._analisi_extern == null)
                {
					this._analisi_extern = new analisi_externRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._analisi_extern;
            }
        }

        /// <summary>
        /// Lotes exposes the type Lote. Lotes_tratamientos above and V_Lotes below are separate
        /// repositories.
        /// </summary>
        public IRepository<Lote> Lotes
        {
            get
            {
				if (this._lotes == null)
                {
					this._lotes = new LoteRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._lotes;
            }
        }

        public IRepository<V_LotesTratamientos> V_LotesTratamientos
        {
            get
            {
				if (this._v_lotestratamientos == null)
                {
					this._v_lotestratamientos = new V_LotesTratamientosRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._v_lotestratamientos;
            }
        }

        /// <summary>
        /// Movs_inmovilizado, V_MovsInmovilizado and V_MovsInmovilizadoRepartos are three
        /// separately cached repositories.
        /// </summary>
        public IRepository<Movs_inmovilizado> Movs_inmovilizado
        {
            get
            {
				if (this._movs_inmovilizado == null)
                {
					this._movs_inmovilizado = new Movs_inmovilizadoRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._movs_inmovilizado;
            }
        }

        public IRepository<Libros_movimientos> Libros_movimientos
        {
            get
            {
				if (this._libros_movimientos == null)
                {
					this._libros_movimientos = new Libros_movimientosRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._libros_movimientos;
            }
        }

        public IRepository<V_LibrosMovimientos> V_LibrosMovimientos
        {
            get
            {
				if (this._v_librosmovimientos == null)
                {
					this._v_librosmovimientos = new V_LibrosMovimientosRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._v_librosmovimientos;
            }
        }

        /// <summary>
        /// AlbaranesVentaLineas exposes AlbaranesVentaLinea and is distinct from Alb_venta_lineas.
        /// V_AlbaranesVentaLineas is a third repository.
        /// </summary>
        public IRepository<AlbaranesVentaLinea> AlbaranesVentaLineas
        {
            get
            {
				if (this._albaranesventalineas == null)
                {
					this._albaranesventalineas = new AlbaranesVentaLineaRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._albaranesventalineas;
            }
        }

        public IRepository<FacturasCompraLinea> FacturasCompraLineas
        {
            get
            {
				if (this._facturascompralineas == null)
                {
					this._facturascompralineas = new FacturasCompraLineaRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._facturascompralineas;
            }
        }

        public IRepository<PedidosCompraLinea> PedidosCompraLineas
        {
            get
            {
				if (this._pedidoscompralineas == null)
                {
					this._pedidoscompralineas = new PedidosCompraLineaRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._pedidoscompralineas;
            }
        }

        /// <summary>
        /// The plural s goes on the end of the whole name: FacturasCompraLineasRepartos for
        /// FacturasCompraLineasReparto.
        /// </summary>
        public IRepository<FacturasCompraLineasReparto> FacturasCompraLineasRepartos
        {
            get
            {
				if (this._facturascompralineasrepartos == null)
                {
					this._facturascompralineasrepartos = new FacturasCompraLineasRepartoRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._facturascompralineasrepartos;
            }
        }

        public IRepository<V_TraspasosLineas> V_TraspasosLineas
        {
            get
            {
				if (this._v_traspasoslineas == null)
                {
					this._v_traspasoslineas = new V_TraspasosLineasRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._v_traspasoslineas;
            }
        }

        /// <summary>
        /// buzon_documento and buzon_documento_contenido stay lower-case in property, type and
        /// field. Each property name is the same identifier as its type.
        /// </summary>
        public IRepository<buzon_documento> buzon_documento
        {
            get
            {
				if (this._buzon_documento == null)
                {
					this._buzon_documento = new buzon_documentoRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._buzon_documento;
            }
        }

        public IRepository<buzon_documento_contenido> buzon_documento_contenido
        {
            get
            {
				if (this._buzon_documento_contenido == null)
                {
					this._buzon_documento_contenido = new buzon_documento_contenidoRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._buzon_documento_contenido;
            }
        }

        /// <summary>
        /// Fichajes exposes Fichaje. V_Fichajes has a separate repository.
        /// </summary>
        public IRepository<Fichaje> Fichajes
        {
            get
            {
				if (this._fichajes == null)
                {
					this._fichajes = new FichajeRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._fichajes;
            }
        }

        /// <summary>
        /// V_AsientosCabecera and Asientos_cabecera are built independently.
        /// </summary>
        public IRepository<V_AsientosCabecera> V_AsientosCabecera
        {
            get
            {
				if (this._v_asientoscabecera == null)
                {
					this._v_asientoscabecera = new V_AsientosCabeceraRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._v_asientoscabecera;
            }
        }

        public IRepository<V_MovsInmovilizado> V_MovsInmovilizado
        {
            get
            {
				if (this._v_movsinmovilizado == null)
                {
					this._v_movsinmovilizado = new V_MovsInmovilizadoRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._v_movsinmovilizado;
            }
        }

        public IRepository<Asientos_linea> Asientos_linea
        {
            get
            {
				if (this._asientos_linea == null)
                {
					this._asientos_linea = new Asientos_lineaRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._asientos_linea;
            }
        }

        /// <summary>
        /// Op_componentes_lotes_real and V_OpComponentesLotesReales are separate repositories with
        /// similar names.
        /// </summary>
        public IRepository<Op_componentes_lotes_real> Op_componentes_lotes_real
        {
            get
            {
				if (this._op_componentes_lotes_real == null)
                {
					this._op_componentes_lotes_real = new Op_componentes_lotes_realRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._op_componentes_lotes_real;
            }
        }

        public IRepository<Plantilla_precios_recalculo> Plantilla_precios_recalculo
        {
            get
            {
				if (this._plantilla_precios_recalculo == null)
                {
					this._plantilla_precios_recalculo = new Plantilla_precios_recalculoRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._plantilla_precios_recalculo;
            }
        }

        /// <summary>
        /// Contratos_venta_impuestos, Contratos_venta_ivas and Contratos_venta_lineas_impuestos
        /// share their prefix with Contratos_venta further down. ContratosVentas is another
        /// property again.
        /// </summary>
        public IRepository<Contratos_venta_impuestos> Contratos_venta_impuestos
        {
            get
            {
				if (this._contratos_venta_impuestos == null)
                {
					this._contratos_venta_impuestos = new Contratos_venta_impuestosRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._contratos_venta_impuestos;
            }
        }

        public IRepository<Contratos_venta_ivas> Contratos_venta_ivas
        {
            get
            {
				if (this._contratos_venta_ivas == null)
                {
					this._contratos_venta_ivas = new Contratos_venta_ivasRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._contratos_venta_ivas;
            }
        }

        public IRepository<Contratos_venta_lineas_impuestos> Contratos_venta_lineas_impuestos
        {
            get
            {
				if (this._contratos_venta_lineas_impuestos == null)
                {
					this._contratos_venta_lineas_impuestos = new Contratos_venta_lineas_impuestosRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._contratos_venta_lineas_impuestos;
            }
        }

        /// <summary>
        /// Two separate repositories exist here: ContratosVentaLineasImpuestos for
        /// ContratosVentaLineasImpuesto, and Contratos_venta_lineas_impuestos for
        /// Contratos_venta_lineas_impuestos. Each has its own field and instance, and both work on
        /// the same context.
        /// </summary>
        public IRepository<ContratosVentaLineasImpuesto> ContratosVentaLineasImpuestos
        {
            get
            {
				if (this._contratosventalineasimpuestos == null)
                {
					this._contratosventalineasimpuestos = new ContratosVentaLineasImpuestoRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._contratosventalineasimpuestos;
            }
        }

        public IRepository<Cargas_descargas> Cargas_descargas
        {
            get
            {
				if (this._cargas_descargas == null)
                {
					this._cargas_descargas = new Cargas_descargasRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._cargas_descargas;
            }
        }

        /// <summary>
        /// Palets exposes Palet. V_Palets, V_PaletsLineas and Etiquetas_palets are each separate
        /// repositories.
        /// </summary>
        public IRepository<Palet> Palets
        {
            get
            {
				// Trace: the first read of Palets finds _palets null, builds a PaletRepository and
				// stores it. A second read finds the field set and goes straight to the return.
				if (this._palets == null)
                {
					this._palets = new PaletRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._palets;
            }
        }

        public IRepository<V_Palets> V_Palets
        {
            get
            {
				if (this._v_palets == null)
                {
					this._v_palets = new V_PaletsRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._v_palets;
            }
        }

        public IRepository<V_CalidadLineas> V_CalidadLineas
        {
            get
            {
				if (this._v_calidadlineas == null)
                {
					this._v_calidadlineas = new V_CalidadLineasRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._v_calidadlineas;
            }
        }

        /// <summary>
        /// V_Copages, V_CopagesLineas, Copages and Copages_lineas all cache separately.
        /// </summary>
        public IRepository<V_Copages> V_Copages
        {
            get
            {
				if (this._v_copages == null)
                {
					this._v_copages = new V_CopagesRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._v_copages;
            }
        }

        /// <summary>
        /// PedidosVentas exposes PedidosVenta, not Ped_venta. PedidosVentaLineas and
        /// PedidosVentaLineasZonasRepartos follow the same naming.
        /// </summary>
        public IRepository<PedidosVenta> PedidosVentas
        {
            get
            {
				if (this._pedidosventas == null)
                {
					this._pedidosventas = new PedidosVentaRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._pedidosventas;
            }
        }

        /// <summary>
        /// PedidosCompras, PedidosCompraLineas and PedidosCompraDiarios all use the Pedidos naming
        /// and are separate from the Ped_compra properties.
        /// </summary>
        public IRepository<PedidosCompra> PedidosCompras
        {
            get
            {
				if (this._pedidoscompras == null)
                {
					this._pedidoscompras = new PedidosCompraRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._pedidoscompras;
            }
        }

        public IRepository<Expedientes_pliegos_condiciones> Expedientes_pliegos_condiciones
        {
            get
            {
				if (this._expedientes_pliegos_condiciones == null)
                {
					this._expedientes_pliegos_condiciones = new Expedientes_pliegos_condicionesRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._expedientes_pliegos_condiciones;
            }
        }

        public IRepository<Copages_lineas> Copages_lineas
        {
            get
            {
				if (this._copages_lineas == null)
                {
					this._copages_lineas = new Copages_lineasRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._copages_lineas;
            }
        }

        public IRepository<V_PresVentaLineas> V_PresVentaLineas
        {
            get
            {
				if (this._v_presventalineas == null)
                {
					this._v_presventalineas = new V_PresVentaLineasRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._v_presventalineas;
            }
        }

        /// <summary>
        /// The field _archivo_rvc lower-cases the RVC suffix carried by the property and the type.
        /// </summary>
        public IRepository<Archivo_RVC> Archivo_RVC
        {
            get
            {
				if (this._archivo_rvc == null)
                {
					this._archivo_rvc = new Archivo_RVCRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._archivo_rvc;
            }
        }

        public IRepository<Escandallo_cabecera> Escandallo_cabecera
        {
            get
            {
				if (this._escandallo_cabecera == null)
                {
					this._escandallo_cabecera = new Escandallo_cabeceraRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._escandallo_cabecera;
            }
        }

        public IRepository<V_EscandallosCabecera> V_EscandallosCabecera
        {
            get
            {
				if (this._v_escandalloscabecera == null)
                {
					this._v_escandalloscabecera = new V_EscandallosCabeceraRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._v_escandalloscabecera;
            }
        }

        public IRepository<V_EscandallosCabecerasLineas> V_EscandallosCabecerasLineas
        {
            get
            {
				if (this._v_escandalloscabeceraslineas == null)
                {
					this._v_escandalloscabeceraslineas = new V_EscandallosCabecerasLineasRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._v_escandalloscabeceraslineas;
            }
        }

        public IRepository<V_Marcajes> V_Marcajes
        {
            get
            {
				if (this._v_marcajes == null)
                {
					this._v_marcajes = new V_MarcajesRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._v_marcajes;
            }
        }

        public IRepository<V_EscandallosLineas> V_EscandallosLineas
        {
            get
            {
				if (this._v_escandalloslineas == null)
                {
					this._v_escandalloslineas = new V_EscandallosLineasRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._v_escandalloslineas;
            }
        }

        public IRepository<V_CopagesLineas> V_CopagesLineas
        {
            get
            {
				if (this._v_copageslineas == null)
                {
					this._v_copageslineas = new V_CopagesLineasRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._v_copageslineas;
            }
        }

        public IRepository<Actualizacion_tarifas_articulo> Actualizacion_tarifas_articulo
        {
            get
            {
				if (this._actualizacion_tarifas_articulo == null)
                {
					this._actualizacion_tarifas_articulo = new Actualizacion_tarifas_articuloRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._actualizacion_tarifas_articulo;
            }
        }

        public IRepository<Escandallo_linea> Escandallo_linea
        {
            get
            {
				if (this._escandallo_linea == null)
                {
					this._escandallo_linea = new Escandallo_lineaRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._escandallo_linea;
            }
        }

        public IRepository<V_DeclaracionCosechaPrimera> V_DeclaracionCosechaPrimera
        {
            get
            {
				if (this._v_declaracioncosechaprimera == null)
                {
					this._v_declaracioncosechaprimera = new V_DeclaracionCosechaPrimeraRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._v_declaracioncosechaprimera;
            }
        }

        public IRepository<PedidosVentaLinea> PedidosVentaLineas
        {
            get
            {
				if (this._pedidosventalineas == null)
                {
					this._pedidosventalineas = new PedidosVentaLineaRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._pedidosventalineas;
            }
        }

        /// <summary>
        /// Declaracio_resum_collita_enviaments_recepcions, Declaracio_resum_collita_ES,
        /// V_Declaracio_resum_collita and V_Declaracio_resum_collita_entitats are all cached
        /// separately.
        /// </summary>
        public IRepository<Declaracio_resum_collita_enviaments_recepcions> Declaracio_resum_collita_enviaments_recepcions
        {
            get
            {
				if (this._declaracio_resum_collita_enviaments_recepcions == null)
                {
					this._declaracio_resum_collita_enviaments_recepcions = new Declaracio_resum_collita_enviaments_recepcionsRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._declaracio_resum_collita_enviaments_recepcions;
            }
        }

        public IRepository<V_Declaracio_resum_collita> V_Declaracio_resum_collita
        {
            get
            {
				if (this._v_declaracio_resum_collita == null)
                {
					this._v_declaracio_resum_collita = new V_Declaracio_resum_collitaRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._v_declaracio_resum_collita;
            }
        }

        public IRepository<V_Declaracio_resum_collita_entitats> V_Declaracio_resum_collita_entitats
        {
            get
            {
				if (this._v_declaracio_resum_collita_entitats == null)
                {
					this._v_declaracio_resum_collita_entitats = new V_Declaracio_resum_collita_entitatsRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._v_declaracio_resum_collita_entitats;
            }
        }

        /// <summary>
        /// The upper-case ES suffix becomes _es in the field name.
        /// </summary>
        public IRepository<Declaracio_resum_collita_ES> Declaracio_resum_collita_ES
        {
            get
            {
				if (this._declaracio_resum_collita_es == null)
                {
					this._declaracio_resum_collita_es = new Declaracio_resum_collita_ESRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._declaracio_resum_collita_es;
            }
        }

        public IRepository<V_OpControlMermas> V_OpControlMermas
        {
            get
            {
				if (this._v_opcontrolmermas == null)
                {
					this._v_opcontrolmermas = new V_OpControlMermasRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._v_opcontrolmermas;
            }
        }

        public IRepository<V_PrevisionesLineas> V_PrevisionesLineas
        {
            get
            {
				if (this._v_previsioneslineas == null)
                {
					this._v_previsioneslineas = new V_PrevisionesLineasRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._v_previsioneslineas;
            }
        }

        public IRepository<V_ExpedientesMarcas> V_ExpedientesMarcas
        {
            get
            {
				if (this._v_expedientesmarcas == null)
                {
					this._v_expedientesmarcas = new V_ExpedientesMarcasRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._v_expedientesmarcas;
            }
        }

        public IRepository<Alb_compra_previo> Alb_compra_previo
        {
            get
            {
				if (this._alb_compra_previo == null)
                {
					this._alb_compra_previo = new Alb_compra_previoRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._alb_compra_previo;
            }
        }

        public IRepository<Alb_compra_previo_lineas> Alb_compra_previo_lineas
        {
            get
            {
				if (this._alb_compra_previo_lineas == null)
                {
					this._alb_compra_previo_lineas = new Alb_compra_previo_lineasRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._alb_compra_previo_lineas;
            }
        }

        public IRepository<V_LiqPlantillasLineas> V_LiqPlantillasLineas
        {
            get
            {
				if (this._v_liqplantillaslineas == null)
                {
					this._v_liqplantillaslineas = new V_LiqPlantillasLineasRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._v_liqplantillaslineas;
            }
        }

        public IRepository<V_ReservasLotesPorDocumento> V_ReservasLotesPorDocumento
        {
            get
            {
				if (this._v_reservaslotespordocumento == null)
                {
					this._v_reservaslotespordocumento = new V_ReservasLotesPorDocumentoRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._v_reservaslotespordocumento;
            }
        }

        public IRepository<V_PersonaSocio> V_PersonaSocio
        {
            get
            {
				if (this._v_personasocio == null)
                {
					this._v_personasocio = new V_PersonaSocioRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._v_personasocio;
            }
        }

        /// <summary>
        /// The whole property name is lower-cased to form the field
        /// _v_opsacabadocantidadmatprimaosemigastada.
        /// </summary>
        public IRepository<V_OpsAcabadoCantidadMatPrimaOSemiGastada> V_OpsAcabadoCantidadMatPrimaOSemiGastada
        {
            get
            {
				if (this._v_opsacabadocantidadmatprimaosemigastada == null)
                {
					this._v_opsacabadocantidadmatprimaosemigastada = new V_OpsAcabadoCantidadMatPrimaOSemiGastadaRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._v_opsacabadocantidadmatprimaosemigastada;
            }
        }

        public IRepository<V_Lotes> V_Lotes
        {
            get
            {
				if (this._v_lotes == null)
                {
					this._v_lotes = new V_LotesRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._v_lotes;
            }
        }

        public IRepository<Liquidaciones_lineas> Liquidaciones_lineas
        {
            get
            {
				if (this._liquidaciones_lineas == null)
                {
					this._liquidaciones_lineas = new Liquidaciones_lineasRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._liquidaciones_lineas;
            }
        }

        /// <summary>
        /// Alb_venta_lineas opens the Alb_venta line sets, with _impuestos and _lotes following.
        /// The Alb_compra line sets come next under the same three names.
        /// </summary>
        public IRepository<Alb_venta_lineas> Alb_venta_lineas
        {
            get
            {
				if (this._alb_venta_lineas == null)
                {
					this._alb_venta_lineas = new Alb_venta_lineasRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._alb_venta_lineas;
            }
        }

        public IRepository<Alb_venta_lineas_impuestos> Alb_venta_lineas_impuestos
        {
            get
            {
				if (this._alb_venta_lineas_impuestos == null)
                {
					this._alb_venta_lineas_impuestos = new Alb_venta_lineas_impuestosRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._alb_venta_lineas_impuestos;
            }
        }

        public IRepository<Alb_venta_lineas_lotes> Alb_venta_lineas_lotes
        {
            get
            {
				if (this._alb_venta_lineas_lotes == null)
                {
					this._alb_venta_lineas_lotes = new Alb_venta_lineas_lotesRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._alb_venta_lineas_lotes;
            }
        }

        /// <summary>
        /// Alb_compra_lineas, _impuestos and _lotes mirror the three Alb_venta line properties just
        /// above, each with its own field.
        /// </summary>
        public IRepository<Alb_compra_lineas> Alb_compra_lineas
        {
            get
            {
				if (this._alb_compra_lineas == null)
                {
					this._alb_compra_lineas = new Alb_compra_lineasRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._alb_compra_lineas;
            }
        }

        public IRepository<Alb_compra_lineas_impuestos> Alb_compra_lineas_impuestos
        {
            get
            {
				if (this._alb_compra_lineas_impuestos == null)
                {
					this._alb_compra_lineas_impuestos = new Alb_compra_lineas_impuestosRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._alb_compra_lineas_impuestos;
            }
        }

        public IRepository<Alb_compra_lineas_lotes> Alb_compra_lineas_lotes
        {
            get
            {
				if (this._alb_compra_lineas_lotes == null)
                {
					this._alb_compra_lineas_lotes = new Alb_compra_lineas_lotesRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._alb_compra_lineas_lotes;
            }
        }

        public IRepository<V_PersonasContactosCargos> V_PersonasContactosCargos
        {
            get
            {
				if (this._v_personascontactoscargos == null)
                {
					this._v_personascontactoscargos = new V_PersonasContactosCargosRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._v_personascontactoscargos;
            }
        }

        /// <summary>
        /// This class builds the Etiquetas_palets repository like any other. Turning the stored
        /// TipoDocumento into a SerieTipoDoc is left to Etiquetas_paletsRepository.
        /// </summary>
        public IRepository<Etiquetas_palets> Etiquetas_palets
        {
            get
            {
				if (this._etiquetas_palets == null)
                {
					this._etiquetas_palets = new Etiquetas_paletsRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._etiquetas_palets;
            }
        }

        /// <summary>
        /// Pagos_cuenta, V_PagosCuenta and V_PagosCuentaLineas are each cached on their own.
        /// </summary>
        public IRepository<Pagos_cuenta> Pagos_cuenta
        {
            get
            {
				if (this._pagos_cuenta == null)
                {
					this._pagos_cuenta = new Pagos_cuentaRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._pagos_cuenta;
            }
        }

        public IRepository<V_PagosCuenta> V_PagosCuenta
        {
            get
            {
				if (this._v_pagoscuenta == null)
                {
					this._v_pagoscuenta = new V_PagosCuentaRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._v_pagoscuenta;
            }
        }

        public IRepository<V_SalidasAceiteGranelOPVentas> V_SalidasAceiteGranelOPVentas
        {
            get
            {
				if (this._v_salidasaceitegranelopventas == null)
                {
					this._v_salidasaceitegranelopventas = new V_SalidasAceiteGranelOPVentasRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._v_salidasaceitegranelopventas;
            }
        }

        public IRepository<Plantillas_excel> Plantillas_excel
        {
            get
            {
				if (this._plantillas_excel == null)
                {
					this._plantillas_excel = new Plantillas_excelRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._plantillas_excel;
            }
        }

        /// <summary>
        /// Ped_compra_previo_lineas and Ped_compra_previo mirror the Alb_compra_previo pair. All
        /// four have their own fields.
        /// </summary>
        public IRepository<Ped_compra_previo_lineas> Ped_compra_previo_lineas
        {
            get
            {
				if (this._ped_compra_previo_lineas == null)
                {
					this._ped_compra_previo_lineas = new Ped_compra_previo_lineasRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._ped_compra_previo_lineas;
            }
        }

        /// <summary>
        /// Incidencias exposes Incidencia. Usuario_incidencia and V_IncidenciasDescripciones are
        /// separate repositories.
        /// </summary>
        public IRepository<Incidencia> Incidencias
        {
            get
            {
				if (this._incidencias == null)
                {
					this._incidencias = new IncidenciaRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._incidencias;
            }
        }

        public IRepository<Parametros_app_visitas> Parametros_app_visitas
        {
            get
            {
				if (this._parametros_app_visitas == null)
                {
					this._parametros_app_visitas = new Parametros_app_visitasRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._parametros_app_visitas;
            }
        }

        public IRepository<Ped_compra_previo> Ped_compra_previo
        {
            get
            {
				if (this._ped_compra_previo == null)
                {
					this._ped_compra_previo = new Ped_compra_previoRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._ped_compra_previo;
            }
        }

        public IRepository<Poligonos_excluidos> Poligonos_excluidos
        {
            get
            {
				if (this._poligonos_excluidos == null)
                {
					this._poligonos_excluidos = new Poligonos_excluidosRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._poligonos_excluidos;
            }
        }

        public IRepository<V_OpComponentesLotesReales> V_OpComponentesLotesReales
        {
            get
            {
				if (this._v_opcomponenteslotesreales == null)
                {
					this._v_opcomponenteslotesreales = new V_OpComponentesLotesRealesRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._v_opcomponenteslotesreales;
            }
        }

        /// <summary>
        /// FT_articulos keeps the upper-case FT prefix in the property and type and lower-cases it
        /// in _ft_articulos. V_FT_articulos is a separate repository.
        /// </summary>
        public IRepository<FT_articulos> FT_articulos
        {
            get
            {
				if (this._ft_articulos == null)
                {
					this._ft_articulos = new FT_articulosRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._ft_articulos;
            }
        }

        public IRepository<V_OpCostes> V_OpCostes
        {
            get
            {
				if (this._v_opcostes == null)
                {
					this._v_opcostes = new V_OpCostesRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._v_opcostes;
            }
        }

        public IRepository<V_LibrosEstocActualNCert> V_LibrosEstocActualNCert
        {
            get
            {
				if (this._v_librosestocactualncert == null)
                {
					this._v_librosestocactualncert = new V_LibrosEstocActualNCertRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._v_librosestocactualncert;
            }
        }

        public IRepository<V_HojasCargaLinea> V_HojasCargaLinea
        {
            get
            {
				if (this._v_hojascargalinea == null)
                {
					this._v_hojascargalinea = new V_HojasCargaLineaRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._v_hojascargalinea;
            }
        }

        /// <summary>
        /// The property is named Contactoes, matching its field. Callers must use this exact name.
        /// </summary>
        public IRepository<Contacto> Contactoes
        {
            get
            {
				if (this._contactoes == null)
                {
					this._contactoes = new ContactoRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._contactoes;
            }
        }

        public IRepository<V_FincasPropuestasModificacion> V_FincasPropuestasModificacion
        {
            get
            {
				if (this._v_fincaspropuestasmodificacion == null)
                {
					this._v_fincaspropuestasmodificacion = new V_FincasPropuestasModificacionRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._v_fincaspropuestasmodificacion;
            }
        }

        /// <summary>
        /// The property is named Emcss for the type Emcs. V_Emcss below follows the same naming.
        /// </summary>
        public IRepository<Emcs> Emcss
        {
            get
            {
				if (this._emcss == null)
                {
					this._emcss = new EmcsRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._emcss;
            }
        }

        /// <summary>
        /// Productores exposes Productore, following the same trailing-s rule as Almacenes for
        /// Almacene.
        /// </summary>
        public IRepository<Productore> Productores
        {
            get
            {
				if (this._productores == null)
                {
					this._productores = new ProductoreRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._productores;
            }
        }

        /// <summary>
        /// Firmas_documentos, Firmas_digitales_docs, Docs_firmar and V_FirmasDigitalesDocs are four
        /// separate repositories.
        /// </summary>
        public IRepository<Firmas_documentos> Firmas_documentos
        {
            get
            {
				if (this._firmas_documentos == null)
                {
					this._firmas_documentos = new Firmas_documentosRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._firmas_documentos;
            }
        }

        public IRepository<V_PedVentaEstados> V_PedVentaEstados
        {
            get
            {
				if (this._v_pedventaestados == null)
                {
					this._v_pedventaestados = new V_PedVentaEstadosRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._v_pedventaestados;
            }
        }

        public IRepository<V_PersonasTarjetas> V_PersonasTarjetas
        {
            get
            {
				if (this._v_personastarjetas == null)
                {
					this._v_personastarjetas = new V_PersonasTarjetasRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._v_personastarjetas;
            }
        }

        public IRepository<Asientos_cabecera> Asientos_cabecera
        {
            get
            {
				if (this._asientos_cabecera == null)
                {
					this._asientos_cabecera = new Asientos_cabeceraRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._asientos_cabecera;
            }
        }

        public IRepository<Facturas_venta_lineas> Facturas_venta_lineas
        {
            get
            {
				if (this._facturas_venta_lineas == null)
                {
					this._facturas_venta_lineas = new Facturas_venta_lineasRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._facturas_venta_lineas;
            }
        }

        public IRepository<Tolerancias_control_pesos> Tolerancias_control_pesos
        {
            get
            {
				if (this._tolerancias_control_pesos == null)
                {
					this._tolerancias_control_pesos = new Tolerancias_control_pesosRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._tolerancias_control_pesos;
            }
        }

        public IRepository<Calendarios_operarios> Calendarios_operarios
        {
            get
            {
				if (this._calendarios_operarios == null)
                {
					this._calendarios_operarios = new Calendarios_operariosRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._calendarios_operarios;
            }
        }

        public IRepository<V_CalendariosOperarios> V_CalendariosOperarios
        {
            get
            {
				if (this._v_calendariosoperarios == null)
                {
					this._v_calendariosoperarios = new V_CalendariosOperariosRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._v_calendariosoperarios;
            }
        }

        /// <summary>
        /// Movimientos exposes Movimiento. V_Movimientos and Movimientos_temporales are separate.
        /// </summary>
        public IRepository<Movimiento> Movimientos
        {
            get
            {
				if (this._movimientos == null)
                {
					this._movimientos = new MovimientoRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._movimientos;
            }
        }

        /// <summary>
        /// OP_control_pesos_cabecera and V_OP_control_pesos_cabecera keep OP upper-case. The V_
        /// variant also keeps its underscores, giving _v_op_control_pesos_cabecera.
        /// </summary>
        public IRepository<OP_control_pesos_cabecera> OP_control_pesos_cabecera
        {
            get
            {
				if (this._op_control_pesos_cabecera == null)
                {
					this._op_control_pesos_cabecera = new OP_control_pesos_cabeceraRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._op_control_pesos_cabecera;
            }
        }

        public IRepository<V_OP_control_pesos_cabecera> V_OP_control_pesos_cabecera
        {
            get
            {
				if (this._v_op_control_pesos_cabecera == null)
                {
					this._v_op_control_pesos_cabecera = new V_OP_control_pesos_cabeceraRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._v_op_control_pesos_cabecera;
            }
        }

        public IRepository<V_MovsInmovilizadoRepartos> V_MovsInmovilizadoRepartos
        {
            get
            {
				if (this._v_movsinmovilizadorepartos == null)
                {
					this._v_movsinmovilizadorepartos = new V_MovsInmovilizadoRepartosRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._v_movsinmovilizadorepartos;
            }
        }

        public IRepository<AlbaranesCompraLinea> AlbaranesCompraLineas
        {
            get
            {
				if (this._albaranescompralineas == null)
                {
					this._albaranescompralineas = new AlbaranesCompraLineaRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._albaranescompralineas;
            }
        }

        public IRepository<PedidosCompraDiario> PedidosCompraDiarios
        {
            get
            {
				if (this._pedidoscompradiarios == null)
                {
					this._pedidoscompradiarios = new PedidosCompraDiarioRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._pedidoscompradiarios;
            }
        }

        public IRepository<V_ControlFechasRecepcion> V_ControlFechasRecepcion
        {
            get
            {
				if (this._v_controlfechasrecepcion == null)
                {
					this._v_controlfechasrecepcion = new V_ControlFechasRecepcionRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._v_controlfechasrecepcion;
            }
        }

        public IRepository<AlbaranesVenta> AlbaranesVentas
        {
            get
            {
				if (this._albaranesventas == null)
                {
					this._albaranesventas = new AlbaranesVentaRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._albaranesventas;
            }
        }

        /// <summary>
        /// Ops exposes the entity type Op, and V_Op has its own repository.
        /// </summary>
        public IRepository<Op> Ops
        {
            get
            {
				if (this._ops == null)
                {
					this._ops = new OpRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._ops;
            }
        }

        public IRepository<V_FacturasSimplCabecera> V_FacturasSimplCabecera
        {
            get
            {
				if (this._v_facturassimplcabecera == null)
                {
					this._v_facturassimplcabecera = new V_FacturasSimplCabeceraRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._v_facturassimplcabecera;
            }
        }

        public IRepository<Firmas_digitales_docs> Firmas_digitales_docs
        {
            get
            {
				if (this._firmas_digitales_docs == null)
                {
					this._firmas_digitales_docs = new Firmas_digitales_docsRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._firmas_digitales_docs;
            }
        }

        public IRepository<V_Op> V_Op
        {
            get
            {
				if (this._v_op == null)
                {
					this._v_op = new V_OpRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._v_op;
            }
        }

        /// <summary>
        /// The three V_MO30_ properties keep MO30 upper-case and lower-case it in their fields.
        /// </summary>
        public IRepository<V_MO30_agrup_campanya> V_MO30_agrup_campanya
        {
            get
            {
				if (this._v_mo30_agrup_campanya == null)
                {
					this._v_mo30_agrup_campanya = new V_MO30_agrup_campanyaRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._v_mo30_agrup_campanya;
            }
        }

        public IRepository<V_MO30_entitat_campanya_pais> V_MO30_entitat_campanya_pais
        {
            get
            {
				if (this._v_mo30_entitat_campanya_pais == null)
                {
					this._v_mo30_entitat_campanya_pais = new V_MO30_entitat_campanya_paisRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._v_mo30_entitat_campanya_pais;
            }
        }

        public IRepository<V_MO30_grupos_paises> V_MO30_grupos_paises
        {
            get
            {
				if (this._v_mo30_grupos_paises == null)
                {
					this._v_mo30_grupos_paises = new V_MO30_grupos_paisesRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._v_mo30_grupos_paises;
            }
        }

        public IRepository<V_AlbaranesVentaLineas> V_AlbaranesVentaLineas
        {
            get
            {
				if (this._v_albaranesventalineas == null)
                {
					this._v_albaranesventalineas = new V_AlbaranesVentaLineasRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._v_albaranesventalineas;
            }
        }

        public IRepository<Plantilla_alb_liq_per_sec_camp> Plantilla_alb_liq_per_sec_camp
        {
            get
            {
				if (this._plantilla_alb_liq_per_sec_camp == null)
                {
					this._plantilla_alb_liq_per_sec_camp = new Plantilla_alb_liq_per_sec_campRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._plantilla_alb_liq_per_sec_camp;
            }
        }

        public IRepository<V_Plantilla_alb_liq_per_sec_camp> V_Plantilla_alb_liq_per_sec_camp
        {
            get
            {
				if (this._v_plantilla_alb_liq_per_sec_camp == null)
                {
					this._v_plantilla_alb_liq_per_sec_camp = new V_Plantilla_alb_liq_per_sec_campRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._v_plantilla_alb_liq_per_sec_camp;
            }
        }

        public IRepository<Documentacion> Documentacions
        {
            get
            {
				if (this._documentacions == null)
                {
					this._documentacions = new DocumentacionRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._documentacions;
            }
        }

        /// <summary>
        /// Alb_compra shares its prefix with the Alb_compra_ properties above. All of them can be
        /// changed together and saved by one Commit.
        /// </summary>
        public IRepository<Alb_compra> Alb_compra
        {
            get
            {
				if (this._alb_compra == null)
                {
					this._alb_compra = new Alb_compraRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._alb_compra;
            }
        }

        public IRepository<Alb_venta> Alb_venta
        {
            get
            {
				if (this._alb_venta == null)
                {
					this._alb_venta = new Alb_ventaRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._alb_venta;
            }
        }

        /// <summary>
        /// cartera_vencimientos is all lower-case, like buzon_documento, so the property name and
        /// the type name are the same identifier.
        /// </summary>
        public IRepository<cartera_vencimientos> cartera_vencimientos
        {
            get
            {
				if (this._cartera_vencimientos == null)
                {
					this._cartera_vencimientos = new cartera_vencimientosRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._cartera_vencimientos;
            }
        }

        public IRepository<Contratos_venta> Contratos_venta
        {
            get
            {
				if (this._contratos_venta == null)
                {
					this._contratos_venta = new Contratos_ventaRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._contratos_venta;
            }
        }

        public IRepository<Facturas_simpl_cabecera> Facturas_simpl_cabecera
        {
            get
            {
				if (this._facturas_simpl_cabecera == null)
                {
					this._facturas_simpl_cabecera = new Facturas_simpl_cabeceraRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._facturas_simpl_cabecera;
            }
        }

        public IRepository<Facturas_venta> Facturas_venta
        {
            get
            {
				if (this._facturas_venta == null)
                {
					this._facturas_venta = new Facturas_ventaRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._facturas_venta;
            }
        }

        public IRepository<Ped_compra> Ped_compra
        {
            get
            {
				if (this._ped_compra == null)
                {
					this._ped_compra = new Ped_compraRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._ped_compra;
            }
        }

        public IRepository<Ped_venta> Ped_venta
        {
            get
            {
				if (this._ped_venta == null)
                {
					this._ped_venta = new Ped_ventaRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._ped_venta;
            }
        }

        public IRepository<Pres_venta> Pres_venta
        {
            get
            {
				if (this._pres_venta == null)
                {
					this._pres_venta = new Pres_ventaRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._pres_venta;
            }
        }

        public IRepository<V_FacturasVentaClientesArticulos> V_FacturasVentaClientesArticulos
        {
            get
            {
				if (this._v_facturasventaclientesarticulos == null)
                {
					this._v_facturasventaclientesarticulos = new V_FacturasVentaClientesArticulosRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._v_facturasventaclientesarticulos;
            }
        }

        public IRepository<V_ExpedientesUltimosVigentes> V_ExpedientesUltimosVigentes
        {
            get
            {
				if (this._v_expedientesultimosvigentes == null)
                {
					this._v_expedientesultimosvigentes = new V_ExpedientesUltimosVigentesRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._v_expedientesultimosvigentes;
            }
        }

        public IRepository<V_VencimientosDescripciones> V_VencimientosDescripciones
        {
            get
            {
				if (this._v_vencimientosdescripciones == null)
                {
					this._v_vencimientosdescripciones = new V_VencimientosDescripcionesRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._v_vencimientosdescripciones;
            }
        }

        public IRepository<V_VencimientosDescripcionesLineas> V_VencimientosDescripcionesLineas
        {
            get
            {
				if (this._v_vencimientosdescripcioneslineas == null)
                {
					this._v_vencimientosdescripcioneslineas = new V_VencimientosDescripcionesLineasRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._v_vencimientosdescripcioneslineas;
            }
        }

        public IRepository<V_CalendariosOperariosLineas> V_CalendariosOperariosLineas
        {
            get
            {
				if (this._v_calendariosoperarioslineas == null)
                {
					this._v_calendariosoperarioslineas = new V_CalendariosOperariosLineasRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._v_calendariosoperarioslineas;
            }
        }

        public IRepository<Fac_compra> Fac_compra
        {
            get
            {
				if (this._fac_compra == null)
                {
					this._fac_compra = new Fac_compraRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._fac_compra;
            }
        }

        /// <summary>
        /// Fincas exposes Finca. The Fincas_ sets and the V_Fincas sets each have separate
        /// repositories.
        /// </summary>
        public IRepository<Finca> Fincas
        {
            get
            {
				if (this._fincas == null)
                {
					this._fincas = new FincaRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._fincas;
            }
        }

        public IRepository<Maquinas_operaciones> Maquinas_operaciones
        {
            get
            {
				if (this._maquinas_operaciones == null)
                {
					this._maquinas_operaciones = new Maquinas_operacionesRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._maquinas_operaciones;
            }
        }

        public IRepository<V_MaquinasOperaciones> V_MaquinasOperaciones
        {
            get
            {
				if (this._v_maquinasoperaciones == null)
                {
					this._v_maquinasoperaciones = new V_MaquinasOperacionesRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._v_maquinasoperaciones;
            }
        }

        public IRepository<V_FT_articulos> V_FT_articulos
        {
            get
            {
				if (this._v_ft_articulos == null)
                {
					this._v_ft_articulos = new V_FT_articulosRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._v_ft_articulos;
            }
        }

        public IRepository<Zonas_vinicolas_campanyas> Zonas_vinicolas_campanyas
        {
            get
            {
				if (this._zonas_vinicolas_campanyas == null)
                {
					this._zonas_vinicolas_campanyas = new Zonas_vinicolas_campanyasRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._zonas_vinicolas_campanyas;
            }
        }

        public IRepository<Alb_liq> Alb_liq
        {
            get
            {
				if (this._alb_liq == null)
                {
					this._alb_liq = new Alb_liqRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._alb_liq;
            }
        }

        /// <summary>
        /// Articulos exposes Articulo. The Art_ and Articulos_ properties above are separate
        /// repositories on the same context.
        /// </summary>
        public IRepository<Articulo> Articulos
        {
            get
            {
				if (this._articulos == null)
                {
					this._articulos = new ArticuloRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._articulos;
            }
        }

        public IRepository<V_EstadoAlmacenes> V_EstadoAlmacenes
        {
            get
            {
				if (this._v_estadoalmacenes == null)
                {
					this._v_estadoalmacenes = new V_EstadoAlmacenesRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._v_estadoalmacenes;
            }
        }

        public IRepository<V_AlbLiqLinParamExtensa> V_AlbLiqLinParamExtensa
        {
            get
            {
				if (this._v_albliqlinparamextensa == null)
                {
					this._v_albliqlinparamextensa = new V_AlbLiqLinParamExtensaRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._v_albliqlinparamextensa;
            }
        }

        public IRepository<V_PersonasCuentas> V_PersonasCuentas
        {
            get
            {
				if (this._v_personascuentas == null)
                {
					this._v_personascuentas = new V_PersonasCuentasRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._v_personascuentas;
            }
        }

        public IRepository<V_AlbLiqLin> V_AlbLiqLin
        {
            get
            {
				if (this._v_albliqlin == null)
                {
					this._v_albliqlin = new V_AlbLiqLinRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._v_albliqlin;
            }
        }

        public IRepository<V_AlbLiq> V_AlbLiq
        {
            get
            {
				if (this._v_albliq == null)
                {
					this._v_albliq = new V_AlbLiqRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._v_albliq;
            }
        }

        public IRepository<V_AlbLiqLinTotal> V_AlbLiqLinTotal
        {
            get
            {
				if (this._v_albliqlintotal == null)
                {
					this._v_albliqlintotal = new V_AlbLiqLinTotalRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._v_albliqlintotal;
            }
        }

        public IRepository<V_AutoConsumos> V_AutoConsumos
        {
            get
            {
				if (this._v_autoconsumos == null)
                {
					this._v_autoconsumos = new V_AutoConsumosRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._v_autoconsumos;
            }
        }

        public IRepository<V_OpCostesTotal> V_OpCostesTotal
        {
            get
            {
				if (this._v_opcostestotal == null)
                {
					this._v_opcostestotal = new V_OpCostesTotalRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._v_opcostestotal;
            }
        }

        /// <summary>
        /// Parametros exposes Parametro. Parametros_app_visitas is a different set.
        /// </summary>
        public IRepository<Parametro> Parametros
        {
            get
            {
				if (this._parametros == null)
                {
					this._parametros = new ParametroRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._parametros;
            }
        }

        /// <summary>
        /// Liquidaciones exposes Liquidacione, the plural minus its final s, as with Previsiones
        /// and Productores.
        /// </summary>
        public IRepository<Liquidacione> Liquidaciones
        {
            get
            {
				if (this._liquidaciones == null)
                {
					this._liquidaciones = new LiquidacioneRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._liquidaciones;
            }
        }

        public IRepository<Primas_articulo_maquina> Primas_articulo_maquina
        {
            get
            {
				if (this._primas_articulo_maquina == null)
                {
					this._primas_articulo_maquina = new Primas_articulo_maquinaRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._primas_articulo_maquina;
            }
        }

        public IRepository<PedidosVentaLineasZonasReparto> PedidosVentaLineasZonasRepartos
        {
            get
            {
				if (this._pedidosventalineaszonasrepartos == null)
                {
					this._pedidosventalineaszonasrepartos = new PedidosVentaLineasZonasRepartoRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._pedidosventalineaszonasrepartos;
            }
        }

        public IRepository<Liquidaciones_terceros> Liquidaciones_terceros
        {
            get
            {
				if (this._liquidaciones_terceros == null)
                {
					this._liquidaciones_terceros = new Liquidaciones_tercerosRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._liquidaciones_terceros;
            }
        }

        public IRepository<Liquidaciones_terceros_lineas> Liquidaciones_terceros_lineas
        {
            get
            {
				if (this._liquidaciones_terceros_lineas == null)
                {
					this._liquidaciones_terceros_lineas = new Liquidaciones_terceros_lineasRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._liquidaciones_terceros_lineas;
            }
        }

        public IRepository<V_Contactos> V_Contactos
        {
            get
            {
				if (this._v_contactos == null)
                {
					this._v_contactos = new V_ContactosRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._v_contactos;
            }
        }

        public IRepository<V_LiquidacionesTerceros> V_LiquidacionesTerceros
        {
            get
            {
				if (this._v_liquidacionesterceros == null)
                {
					this._v_liquidacionesterceros = new V_LiquidacionesTercerosRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._v_liquidacionesterceros;
            }
        }

        public IRepository<V_LiquidacionesTercerosLineas> V_LiquidacionesTercerosLineas
        {
            get
            {
				if (this._v_liquidacionesterceroslineas == null)
                {
					this._v_liquidacionesterceroslineas = new V_LiquidacionesTercerosLineasRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._v_liquidacionesterceroslineas;
            }
        }

        public IRepository<Operarios_historico> Operarios_historico
        {
            get
            {
				if (this._operarios_historico == null)
                {
					this._operarios_historico = new Operarios_historicoRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._operarios_historico;
            }
        }

        public IRepository<V_OperariosHistorico> V_OperariosHistorico
        {
            get
            {
				if (this._v_operarioshistorico == null)
                {
					this._v_operarioshistorico = new V_OperariosHistoricoRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._v_operarioshistorico;
            }
        }

        public IRepository<V_AlbaranesVentaLineasPrecio> V_AlbaranesVentaLineasPrecio
        {
            get
            {
				if (this._v_albaranesventalineasprecio == null)
                {
					this._v_albaranesventalineasprecio = new V_AlbaranesVentaLineasPrecioRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._v_albaranesventalineasprecio;
            }
        }

        public IRepository<V_Emcs> V_Emcss
        {
            get
            {
				if (this._v_emcss == null)
                {
					this._v_emcss = new V_EmcsRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._v_emcss;
            }
        }

        public IRepository<V_CampPerVariedad_AlbLiqDefLiqTrans> V_CampPerVariedad_AlbLiqDefLiqTrans
        {
            get
            {
				if (this._v_camppervariedad_albliqdefliqtrans == null)
                {
					this._v_camppervariedad_albliqdefliqtrans = new V_CampPerVariedad_AlbLiqDefLiqTransRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._v_camppervariedad_albliqdefliqtrans;
            }
        }

        public IRepository<Irpf_externos> Irpf_externos
        {
            get
            {
				if (this._irpf_externos == null)
                {
					this._irpf_externos = new Irpf_externosRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._irpf_externos;
            }
        }

        public IRepository<V_ProcesosTiquets> V_ProcesosTiquets
        {
            get
            {
				if (this._v_procesostiquets == null)
                {
					this._v_procesostiquets = new V_ProcesosTiquetsRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._v_procesostiquets;
            }
        }

        /// <summary>
        /// Ofertas exposes Oferta. V_Ofertas and V_OfertasLineas are separate repositories.
        /// </summary>
        public IRepository<Oferta> Ofertas
        {
            get
            {
				if (this._ofertas == null)
                {
					this._ofertas = new OfertaRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._ofertas;
            }
        }

        public IRepository<V_FincasPersonasTercerosEntidad> V_FincasPersonasTercerosEntidad
        {
            get
            {
				if (this._v_fincaspersonastercerosentidad == null)
                {
					this._v_fincaspersonastercerosentidad = new V_FincasPersonasTercerosEntidadRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._v_fincaspersonastercerosentidad;
            }
        }

        public IRepository<V_Ofertas> V_Ofertas
        {
            get
            {
				if (this._v_ofertas == null)
                {
					this._v_ofertas = new V_OfertasRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._v_ofertas;
            }
        }

        public IRepository<V_OfertasLineas> V_OfertasLineas
        {
            get
            {
				if (this._v_ofertaslineas == null)
                {
					this._v_ofertaslineas = new V_OfertasLineasRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._v_ofertaslineas;
            }
        }

        public IRepository<Personas_mensajes> Personas_mensajes
        {
            get
            {
				if (this._personas_mensajes == null)
                {
					this._personas_mensajes = new Personas_mensajesRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._personas_mensajes;
            }
        }

        public IRepository<V_PersonasMensajes> V_PersonasMensajes
        {
            get
            {
				if (this._v_personasmensajes == null)
                {
					this._v_personasmensajes = new V_PersonasMensajesRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._v_personasmensajes;
            }
        }

        public IRepository<Do_cualificacion> Do_cualificacion
        {
            get
            {
				if (this._do_cualificacion == null)
                {
					this._do_cualificacion = new Do_cualificacionRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._do_cualificacion;
            }
        }

        public IRepository<Param_analisi_automatismos> Param_analisi_automatismos
        {
            get
            {
				if (this._param_analisi_automatismos == null)
                {
					this._param_analisi_automatismos = new Param_analisi_automatismosRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._param_analisi_automatismos;
            }
        }

        public IRepository<V_LiquidacionesLineasRepartos> V_LiquidacionesLineasRepartos
        {
            get
            {
				if (this._v_liquidacioneslineasrepartos == null)
                {
					this._v_liquidacioneslineasrepartos = new V_LiquidacionesLineasRepartosRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._v_liquidacioneslineasrepartos;
            }
        }

        public IRepository<Obnero_vino_mosto> Obnero_vino_mosto
        {
            get
            {
				if (this._obnero_vino_mosto == null)
                {
					this._obnero_vino_mosto = new Obnero_vino_mostoRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._obnero_vino_mosto;
            }
        }

        public IRepository<Web_personas_socios> Web_personas_socios
        {
            get
            {
				if (this._web_personas_socios == null)
                {
					this._web_personas_socios = new Web_personas_sociosRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._web_personas_socios;
            }
        }

        public IRepository<V_FincasCultivos> V_FincasCultivos
        {
            get
            {
				if (this._v_fincascultivos == null)
                {
					this._v_fincascultivos = new V_FincasCultivosRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._v_fincascultivos;
            }
        }

        public IRepository<V_PaletsLineas> V_PaletsLineas
        {
            get
            {
				if (this._v_paletslineas == null)
                {
					this._v_paletslineas = new V_PaletsLineasRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._v_paletslineas;
            }
        }

        public IRepository<V_Fichajes> V_Fichajes
        {
            get
            {
				if (this._v_fichajes == null)
                {
					this._v_fichajes = new V_FichajesRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._v_fichajes;
            }
        }

        public IRepository<V_AlbLiqLinMin> V_AlbLiqLinMin
        {
            get
            {
				if (this._v_albliqlinmin == null)
                {
					this._v_albliqlinmin = new V_AlbLiqLinMinRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._v_albliqlinmin;
            }
        }

        public IRepository<Personas_direcciones> Personas_direcciones
        {
            get
            {
				if (this._personas_direcciones == null)
                {
					this._personas_direcciones = new Personas_direccionesRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._personas_direcciones;
            }
        }

        public IRepository<V_PersonasDirecciones> V_PersonasDirecciones
        {
            get
            {
				if (this._v_personasdirecciones == null)
                {
					this._v_personasdirecciones = new V_PersonasDireccionesRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._v_personasdirecciones;
            }
        }

        /// <summary>
        /// Davs exposes Dav, while V_Dav keeps the singular in its property name.
        /// </summary>
        public IRepository<Dav> Davs
        {
            get
            {
				if (this._davs == null)
                {
					this._davs = new DavRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._davs;
            }
        }

        public IRepository<V_Dav> V_Dav
        {
            get
            {
				if (this._v_dav == null)
                {
					this._v_dav = new V_DavRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._v_dav;
            }
        }

        public IRepository<Movs_monedero> Movs_monedero
        {
            get
            {
				if (this._movs_monedero == null)
                {
					this._movs_monedero = new Movs_monederoRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._movs_monedero;
            }
        }

        public IRepository<Ps_calidad> Ps_calidad
        {
            get
            {
				if (this._ps_calidad == null)
                {
					this._ps_calidad = new Ps_calidadRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._ps_calidad;
            }
        }

        public IRepository<V_PsCalidad> V_PsCalidad
        {
            get
            {
				if (this._v_pscalidad == null)
                {
					this._v_pscalidad = new V_PsCalidadRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._v_pscalidad;
            }
        }

        public IRepository<V_PagosCuentaLineas> V_PagosCuentaLineas
        {
            get
            {
				if (this._v_pagoscuentalineas == null)
                {
					this._v_pagoscuentalineas = new V_PagosCuentaLineasRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._v_pagoscuentalineas;
            }
        }

        /// <summary>
        /// Personas exposes Persona. The Personas_ and V_Personas properties each hold their own
        /// repository.
        /// </summary>
        public IRepository<Persona> Personas
        {
            get
            {
				if (this._personas == null)
                {
					this._personas = new PersonaRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._personas;
            }
        }

        public IRepository<V_DocLinLotesEstadosPedVenta> V_DocLinLotesEstadosPedVenta
        {
            get
            {
				if (this._v_doclinlotesestadospedventa == null)
                {
					this._v_doclinlotesestadospedventa = new V_DocLinLotesEstadosPedVentaRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._v_doclinlotesestadospedventa;
            }
        }

        public IRepository<V_Movimientos> V_Movimientos
        {
            get
            {
				if (this._v_movimientos == null)
                {
					this._v_movimientos = new V_MovimientosRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._v_movimientos;
            }
        }

        public IRepository<Docs_firmar> Docs_firmar
        {
            get
            {
				if (this._docs_firmar == null)
                {
					this._docs_firmar = new Docs_firmarRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._docs_firmar;
            }
        }

        public IRepository<V_FirmasDigitalesDocs> V_FirmasDigitalesDocs
        {
            get
            {
				if (this._v_firmasdigitalesdocs == null)
                {
					this._v_firmasdigitalesdocs = new V_FirmasDigitalesDocsRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._v_firmasdigitalesdocs;
            }
        }

        public IRepository<V_AlbLiqLinParametrosFijosSociosColumnas> V_AlbLiqLinParametrosFijosSociosColumnas
        {
            get
            {
				if (this._v_albliqlinparametrosfijossocioscolumnas == null)
                {
					this._v_albliqlinparametrosfijossocioscolumnas = new V_AlbLiqLinParametrosFijosSociosColumnasRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._v_albliqlinparametrosfijossocioscolumnas;
            }
        }

        public IRepository<V_LineasTiquetsAlbsTpv> V_LineasTiquetsAlbsTpv
        {
            get
            {
				if (this._v_lineastiquetsalbstpv == null)
                {
					this._v_lineastiquetsalbstpv = new V_LineasTiquetsAlbsTpvRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._v_lineastiquetsalbstpv;
            }
        }

        public IRepository<V_Expedientes> V_Expedientes
        {
            get
            {
				if (this._v_expedientes == null)
                {
					this._v_expedientes = new V_ExpedientesRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._v_expedientes;
            }
        }

        /// <summary>
        /// ContratosVentas exposes ContratosVenta and is separate from Contratos_venta. Both can be
        /// used in the same UnitOfWork.
        /// </summary>
        public IRepository<ContratosVenta> ContratosVentas
        {
            get
            {
				if (this._contratosventas == null)
                {
					this._contratosventas = new ContratosVentaRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._contratosventas;
            }
        }

        public IRepository<V_Personas> V_Personas
        {
            get
            {
				if (this._v_personas == null)
                {
					this._v_personas = new V_PersonasRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._v_personas;
            }
        }

        public IRepository<V_PersonasGrupos> V_PersonasGrupos
        {
            get
            {
				if (this._v_personasgrupos == null)
                {
					this._v_personasgrupos = new V_PersonasGruposRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._v_personasgrupos;
            }
        }

        public IRepository<V_Liquidaciones> V_Liquidaciones
        {
            get
            {
				if (this._v_liquidaciones == null)
                {
					this._v_liquidaciones = new V_LiquidacionesRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._v_liquidaciones;
            }
        }

        public IRepository<V_LiquidacionesLineas> V_LiquidacionesLineas
        {
            get
            {
				if (this._v_liquidacioneslineas == null)
                {
					this._v_liquidacioneslineas = new V_LiquidacionesLineasRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._v_liquidacioneslineas;
            }
        }

        public IRepository<V_ArticulosOtrosImpuestos> V_ArticulosOtrosImpuestos
        {
            get
            {
				if (this._v_articulosotrosimpuestos == null)
                {
					this._v_articulosotrosimpuestos = new V_ArticulosOtrosImpuestosRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._v_articulosotrosimpuestos;
            }
        }

        /// <summary>
        /// Auditorias exposes Auditoria, and V_Auditoria has its own repository.
        /// </summary>
        public IRepository<Auditoria> Auditorias
        {
            get
            {
				if (this._auditorias == null)
                {
					this._auditorias = new AuditoriaRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._auditorias;
            }
        }

        public IRepository<V_Auditoria> V_Auditoria
        {
            get
            {
				if (this._v_auditoria == null)
                {
					this._v_auditoria = new V_AuditoriaRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._v_auditoria;
            }
        }

        /// <summary>
        /// The property Calidad has the same name as its entity type Calidad. Other members of this
        /// class that refer to the type by name resolve it through the generic argument.
        /// </summary>
        public IRepository<Calidad> Calidad
        {
            get
            {
				if (this._calidad == null)
                {
					this._calidad = new CalidadRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._calidad;
            }
        }

        public IRepository<V_IncidenciasDescripciones> V_IncidenciasDescripciones
        {
            get
            {
				if (this._v_incidenciasdescripciones == null)
                {
					this._v_incidenciasdescripciones = new V_IncidenciasDescripcionesRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._v_incidenciasdescripciones;
            }
        }

        public IRepository<Personas_articulos> Personas_articulos
        {
            get
            {
				if (this._personas_articulos == null)
                {
					this._personas_articulos = new Personas_articulosRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._personas_articulos;
            }
        }

        /// <summary>
        /// This is the last repository property. Adding another means adding both a field and a
        /// property whose null check and return use that same field.
        /// </summary>
        public IRepository<V_PersonasCuotas> V_PersonasCuotas
        {
            get
            {
				if (this._v_personascuotas == null)
                {
					this._v_personascuotas = new V_PersonasCuotasRepository(
						this._context, _dataManager.Variables
                    );
                }

				return this._v_personascuotas;
            }
        }

        /// <summary>
        /// Saves every pending change tracked by the shared context in one SaveChanges call,
        /// whichever repository made it. Nothing is written to the database until this runs.
        /// </summary>
        public void Commit()
        {
            // ObjectContext.SaveChanges runs the inserts, updates and deletes inside a single
            // transaction. If one fails, none are kept, and the exception reaches the caller with
            // the changes still pending in the context. The count of affected objects it returns
            // is discarded. Calling Commit with nothing pending simply saves nothing.
            this._context.SaveChanges();
        }
    }
}
