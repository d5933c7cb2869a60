using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Infragistics.Windows.DockManager;
using Infragistics.Windows.Ribbon;

namespace Aplicacion
{
    public partial class frmPrincipal : Window, Aplicacion.Interfaces.IFrmPrincipal
    {
        /// <summary>
        /// This is one of the two barcode reader managers the window holds. The other,
        /// _PistolaBarra, has a different type, so the two cannot stand in for each other.
        /// </summary>
        private Aplicacion.Extensions.PistolaManager _Pistola;

        private Aplicacion.Extensions.PistolaNewManager _PistolaBarra;

        /// <summary>
        /// This starts as an empty list, so code can add to it without a null check. Being a List,
        /// it keeps duplicates and insertion order.
        /// </summary>
        private List<string> _errorsImpresion = new List<string>();
        /// <summary>
        /// This starts null. Any code that reads it must allow for no worker having been created.
        /// </summary>
        private BackgroundWorker _worker = null;

        /// <summary>
        /// This and the other timers in this window are Windows Forms timers, not DispatcherTimer.
        /// Their Tick is raised through the message loop on the thread that created them, so a
        /// handler can touch these controls directly. A slow handler freezes the window for as long
        /// as it runs.
        /// </summary>
        private System.Windows.Forms.Timer _timer;

        // ------------------------------------------------------------------------
        // Control de versión: comprueba si la app está desactualizada
        // ------------------------------------------------------------------------
        private System.Windows.Forms.Timer _timerVersionCheck;
        /// <summary>
        /// This counts ticks, not time. The span it covers is the count times the interval of
        /// _timerVersionCheck. For example, 3 ticks at an interval of 60000 ms cover three minutes.
        /// </summary>
        private int _versionMismatchTicks = 0;     // contador de ticks con mismatch consecutivo

        // ------------------------------------------------------------------------

        private static frmPrincipal Principal;

        /// <summary>
        /// Timer que comprueba periódicamente si el usuario actual tiene inventarios cíclicos pendientes.
        /// </summary>
        private System.Windows.Forms.Timer _timerInventarioCiclico = null;
        /// <summary>
        /// Indica si el aviso de inventario cíclico está actualmente visible.
        /// </summary>
        private bool _avisoCiclicoVisible = false;
        /// <summary>
        /// Número de inventarios cíclicos pendientes del usuario actual.
        /// </summary>
        private int _numPendientesCiclico = 0;

        /// <summary>
        /// This is static, so one value is shared by every instance of this window for the life of
        /// the process, and it starts at 0. Being an int rather than a bool, it can be changed
        /// atomically with the Interlocked methods, which have no bool overload.
        /// </summary>
        private static int _prewarmCrystalStarted;

        /// <summary>
        /// This is a public field, not a property, so any caller holding the window can replace the
        /// presenter. WPF data binding and change notification cannot see it.
        /// </summary>
        public Aplicacion.Presenters.ApplicationPresenter Presenter;

        /// <summary>
        /// Formulario de diseño de campos actualmente abierto (null si ninguno).
        /// </summary>
        private Aplicacion.Interfaces.IFormLayoutCampos _pantallaDiseno = null;
        private bool _refrescandoDiseno = false;
        /// <summary>
        /// This is static, so once it is set it stays set for every later instance of this window
        /// in the same process. Closing and reopening the window does not reset it.
        /// </summary>
        private static bool _avisoImpresorasNoDisponiblesMostrado = false;

        /// <summary>
        /// This is a private double constant, the same for every instance and fixed at compile
        /// time. WPF sizes and margins are doubles, so it combines with them without conversion.
        /// </summary>
        private const double MargenExtraMaximizado = 3d;
        private bool _cerrandoEnCurso;

        /// <summary>
        /// These control fields are internal, so any code in the same assembly can read or replace
        /// them. Each is null until assigned, so nothing may use them before the window's content
        /// has been loaded and connected.
        /// </summary>
        internal Border borderVentana;
        /// <summary>
        /// The type is written as namespace.type because the namespace and the class share the name
        /// AdornedControl. No using imports that namespace, so the bare name here would resolve to
        /// the namespace, not the class.
        /// </summary>
        internal AdornedControl.AdornedControl LoadingAdorner;
        internal Grid gridRaiz;
        internal Grid gridTitleBar;
        internal Border borderBuscador;
        internal TextBox txtBusquedaMenu;
        internal TextBlock txtPlaceholderBusqueda;
        internal Button btnAyudaContextual;
        internal Popup popupBusquedaMenu;
        internal ListBox lstBusquedaMenu;
        internal TextBlock txtTitulo;
        internal Button btnMinimize;
        internal Button btnMaximize;
        internal Button btnClose;
        /// <summary>
        /// This field is named Menu, so inside this class the bare name Menu means this ribbon and
        /// not the WPF Menu control type. Any use of that type here has to be written in full as
        /// System.Windows.Controls.Menu.
        /// </summary>
        internal XamRibbon Menu;
        internal ContextualTabGroup barraPrincipalContextual;
        internal RibbonTabItem barraPrincipal;
        internal RibbonGroup grupoPrincipal;
        internal ButtonTool btnNuevo;
        internal ButtonTool btnEditar;
        internal ButtonTool btnGuardar;
        internal ButtonTool btnGuardarYContinuar;
        internal ButtonTool btnCancelar;
        internal ButtonTool btnBorrar;
        internal ButtonTool btnDuplicar;
        internal ButtonTool btnAbono;
        internal RibbonGroup GrupoOpcionesOp;
        internal ButtonTool btnCrearOp;
        internal ButtonTool btnLanzarOp;
        internal ButtonTool btnCerrarOp;
        internal ButtonTool btnAnularPendiente;
        internal ButtonTool btnBorrarLanzamiento;
        internal ButtonTool btnBorrarCierre;
        internal ButtonTool btnImprimirPropuesta;
        internal ButtonTool btnImprimirLanzamiento;
        internal ButtonTool btnImprimirCierre;
        internal RibbonGroup grupoOtrasAcciones;
        internal MenuTool menuConvertirDocumento;
        internal ButtonTool btnConvertirAPedidoProveedor;
        internal ButtonTool btnConvertirAPedidoCliente;
        internal ButtonTool btnConvertirAAlbaranEntrada;
        internal ButtonTool btnConvertirAAlbaranSalida;
        internal ButtonTool btnConvertirAFacturaRecibida;
        internal ButtonTool btnConvertirAFacturaExpedida;
        internal ButtonTool btnPedAlbFac;
        internal ButtonTool btnConvertirAHojaCarga;
        internal ButtonTool btnOrdenProduccion;
        internal ButtonTool btnLinkFactura;
        internal ButtonTool btnAñadirDoc;
        internal MenuTool menuExportar;
        internal ButtonTool btnImprimirGrid;
        internal ButtonTool btnExportarExcel;
        internal ButtonTool btnMailing;
        internal ButtonTool btnMailJet;
        internal ButtonTool btnExportarCombinarWord;
        internal ButtonTool btnExportarCubo;
        internal ButtonTool btnPowerBI;
        internal ButtonTool btnExportarPdf;
        internal ButtonTool opciones_exportar;
        internal ButtonTool btnPatron;
        internal ButtonTool btnActualizacionMasiva;
        internal ButtonTool btnNotas;
        internal ButtonTool btnAnularRestante;
        internal ButtonTool btnDesAnularRestante;
        internal ButtonTool btnFirmarDocumento;
        internal ButtonTool btnFirmarDigitalmenteDoc;
        internal MenuTool menuDeca;
        internal ButtonTool btnDecaVer;
        internal ButtonTool btnDecaImprimir;
        internal ButtonTool btnDecaReintentar;
        internal ButtonTool btnDecaAnular;
        internal ButtonTool btnDecaHistorico;
        internal RibbonGroup grupoImpresion;
        internal ButtonTool btnImprimirReporte;
        internal ButtonTool btnReportePdfEmail;
        internal ButtonTool btnExportarPdftoPath;
        internal ButtonTool btnConfiguraImpresora;
        /// <summary>
        /// Like cboImpresora and cboConfGridPanel, this is a ribbon editor tool, not a plain
        /// ComboBox. Its value is read through the tool, not through a WPF ComboBox.
        /// </summary>
        internal ComboEditorTool cboTipoImpresion;
        internal TextEditorTool txtCopiasEditor;
        internal ComboEditorTool cboImpresora;
        internal Infragistics.Windows.Editors.ComboBoxItemsProvider itProviderImpresora;
        internal RibbonGroup grupoConfGridPaneles;
        internal ComboEditorTool cboConfGridPanel;
        internal ComboEditorTool cboConfGridPanelNombres;
        /// <summary>
        /// Both this and chkConfGridPanelGlobal are RadioButtons. WPF lets only one button of a
        /// group be checked, so checking either one may clear the other if they share a group.
        /// </summary>
        internal RadioButton chkConfGridPanelUsuario;
        internal RadioButton chkConfGridPanelGlobal;
        internal ButtonTool btnRestaurarGridPanel;
        internal ButtonTool btnGuardarConfGrid;
        internal ButtonTool btnCargarConfGrid;
        internal ButtonTool btnBorrarConfGrid;
        internal MenuTool grpAccesosDirectos;
        internal ButtonTool acceso_copiar_personas_filtradas;
        internal ButtonTool acceso_actualizar_con_datos_escandallo;
        internal ButtonTool acceso_actualizar_art_con_datos_escandallo;
        internal ButtonTool acceso_actualizar_con_datos_articulo;
        internal ButtonTool acceso_extracto_articulo;
        internal ButtonTool acceso_extracto_articulo_lote;
        internal ButtonTool acceso_ver_documento;
        internal ButtonTool acceso_imprimir_documento;
        internal ButtonTool acceso_imprimir_documento_costes;
        internal ButtonTool acceso_trazabilidad_lote;
        internal ButtonTool acceso_safata;
        internal ButtonTool acceso_copage;
        internal ButtonTool acceso_pres_venta;
        internal ButtonTool acceso_ped_venta;
        internal ButtonTool acceso_alb_venta;
        internal ButtonTool acceso_fac_venta;
        internal ButtonTool acceso_ped_compra;
        internal ButtonTool acceso_alb_compra;
        internal ButtonTool acceso_fac_compra;
        internal ButtonTool acceso_inventario_lotes;
        internal ButtonTool acceso_vencimientos;
        internal ButtonTool acceso_documentacion;
        internal ButtonTool acceso_escandallos;
        internal ButtonTool acceso_fichas_tecnicas;
        internal ButtonTool acceso_tarifas;
        internal ButtonTool acceso_situacion_docs_persona;
        internal ButtonTool acceso_ver_liquidaciones;
        internal ButtonTool acceso_ver_pagos_cuenta;
        internal ButtonTool acceso_trazabilidad_documento;
        internal ButtonTool acceso_registro_verifactu;
        internal ButtonTool acceso_marcas_palets;
        internal ButtonTool acceso_pantalla_imprimir_palets;
        internal ButtonTool acceso_gestar_taras;
        internal ButtonTool acceso_ver_marcajes;
        internal ButtonTool acceso_consulta_lotes;
        internal ButtonTool acceso_expediente;
        internal ButtonTool simulacion_necesidades;
        internal ButtonTool acceso_imprimir_acta_muestras;
        internal ButtonTool acceso_imprimir_packing_list;
        internal ButtonTool acceso_ver_calidad;
        internal ButtonTool acceso_libros_crear_editar;
        internal ButtonTool acceso_extracto_activo;
        internal ButtonTool acceso_crear_albaran;
        internal ButtonTool acceso_imprimir_marca_palets_mod1;
        internal ButtonTool acceso_imprimir_hoja_preparacion;
        internal ButtonTool acceso_imprimir_albaranes_hoja_carga;
        internal ButtonTool acceso_generar_usuarios_portal;
        internal ButtonTool acceso_generar_albs_con_patron;
        internal ButtonTool acceso_generar_excel_do_braririx_campaña_paises;
        internal ButtonTool envio_rvc;
        internal ButtonTool borre_rvc;
        internal ButtonTool acceso_cambio_codigo_persona;
        internal ButtonTool acceso_cambio_codigo_articulo;
        internal ButtonTool acceso_cambio_codigo_ficha_tecnica;
        internal ButtonTool acceso_añadir_conf_maquina;
        internal ButtonTool acceso_recalcular_reparto_variedades;
        internal ButtonTool acceso_imprimir_etiquetas_maquila;
        internal ButtonTool acceso_imprimir_etiqueta_muestras;
        internal ButtonTool acceso_ver_calendario_operario;
        internal ButtonTool acceso_ver_informes_presencia;
        internal ButtonTool acceso_generar_doc_transporte;
        internal ButtonTool acceso_imprimir_doc_transporte;
        internal ButtonTool acceso_imprimir_doc_transporte_olis;
        internal ButtonTool acceso_generar_emcs;
        internal ButtonTool acceso_ver_emcs;
        internal ButtonTool acceso_visualizar_pend_recibir;
        internal ButtonTool acceso_generar_edi;
        internal ButtonTool acceso_generar_oferta;
        internal ButtonTool acceso_generar_copage_procesado_desde_cosecha;
        internal ButtonTool acceso_act_masiva_repartos_contables;
        internal ButtonTool acceso_imprimir_documento_firmado;
        internal ButtonTool acceso_generar_dav;
        internal ButtonTool acceso_imprimir_etiq_art_estanteria;
        internal ButtonTool acceso_recalculo_tarifas_venta;
        internal ButtonTool acceso_modificar_precios;
        internal ButtonTool acceso_repartir_cantidades;
        internal ButtonTool acceso_separar_vencimiento;
        internal ButtonTool acceso_CartaPortesFitosanitarios;
        internal ButtonTool acceso_ImpresionFactura;
        internal ButtonTool acceso_ValteriaManual;
        internal ButtonTool acceso_abonar_albaranes_cosecha;
        internal ComboEditorTool cboPerfilesDiseno;
        internal MenuTool menuPerfilesDiseno;
        internal ButtonTool btnDisenarCampos;
        internal SeparatorTool sepDisenoPerfil;
        internal ButtonTool btnDisenoPredeterminado;
        internal ButtonTool btnDisenoBorrar;
        internal ButtonTool btnDisenoFabrica;
        internal ButtonTool btnDisenoGuardar;
        internal ButtonTool btnDisenoGuardarComo;
        internal ButtonTool btnDisenoCancelar;
        internal ApplicationMenu MenuAplicacion;
        internal Label cabecera_recientes;
        internal ButtonTool Listados_abc_directo1;
        internal ButtonTool Lectura_codigo_barras;
        internal ButtonTool listado_informe_produccion_ayer;
        internal ComboBox comboTemas;
        internal ComboBox comboTemasGrid;
        internal Button btnEmpresas;
        internal Button btnMinimizar;
        internal Button btnRestaurar;
        internal Button btnCerrar;
        internal ButtonTool menu_parametros_generales;
        internal ButtonTool menu_parametros_arbol;
        internal ButtonTool menu_parametros_app_visitas;
        internal MenuTool menu_paneles;
        internal ButtonTool menu_configuracion_paneles;
        internal ButtonTool menu_reset_paneles;
        internal ButtonTool menu_configuracion_carpetas_pdf;
        internal ButtonTool menu_ayuda_general;
        internal ButtonTool menu_tiquet_soporte;
        internal ButtonTool menu_mis_tiquets;
        internal ButtonTool menu_asistencia_remota;
        internal ButtonTool menu_acerca_de;
        internal ButtonTool menu_novedades_version;
        internal MenuTool menu_urls;
        internal MenuTool menu_opciones_internas;
        internal ButtonTool Leer_reports_para_recursos;
        internal ButtonTool Bascula_test;
        internal ButtonTool Test_TPV;
        internal RibbonTabItem BarraTablas;
        internal RibbonGroup BarraTablasGrupo0;
        internal MenuTool tablas_series;
        internal ButtonTool tablas_num_presupuestos_clientes;
        internal ButtonTool tablas_num_pedidos_clientes;
        internal ButtonTool tablas_num_albaranes_salida;
        internal ButtonTool tablas_num_facturas_expedidas;
        internal ButtonTool tablas_series_contratos_venta;
        internal ButtonTool tablas_series_factura_simplificada;
        internal ButtonTool tablas_series_contratos_compra;
        internal ButtonTool tablas_num_pedidos_proveedor;
        internal ButtonTool tablas_num_albaranes_proveedor;
        internal ButtonTool tablas_num_facturas_recibidas;
        internal ButtonTool tablas_num_albaranes_cosecha;
        internal ButtonTool tablas_num_liquidaciones;
        internal ButtonTool tablas_series_liquidaciones_terceros;
        internal ButtonTool tablas_series_op;
        internal ButtonTool tablas_series_copages;
        internal ButtonTool tablas_series_hojas_carga;
        internal ButtonTool tablas_series_traspasos;
        internal ButtonTool tablas_series_carga_descarga;
        internal ButtonTool tablas_series_otros_documentos;
        internal ButtonTool tablas_series_documentos_pago;
        internal ButtonTool tablas_series_documentos_sepa;
        internal ButtonTool tablas_series_expedientes;
        internal ButtonTool tablas_series_calidad;
        internal ButtonTool tablas_series_boletines;
        internal ButtonTool tablas_SeriesSafata;
        internal ButtonTool tablas_SeriesTipoDoc_params;
        internal RibbonGroup BarraTablasGrupoProductos;
        internal MenuTool tablas_articulos;
        internal ButtonTool articulos_todos;
        internal ButtonTool articulos_legacy;
        internal ButtonTool tablas_articulo_empresas;
        internal ButtonTool tablas_articulos_costes_conf;
        internal ButtonTool tablas_art_num_serie_requerido;
        internal ButtonTool articulos_bodega;
        internal ButtonTool articulos_almazara;
        internal ButtonTool articulos_fruta_dulce;
        internal ButtonTool articulos_fruta_seca;
        internal ButtonTool articulos_cereales;
        internal ButtonTool articulos_huerta;
        internal ButtonTool articulos_suministros;
        internal ButtonTool articulos_desc;
        internal ButtonTool articulos_referencia_persona;
        internal ButtonTool tablas_color;
        internal ButtonTool articulos_informes_articulo;
        internal ButtonTool articulos_etiquetas_articulos_belbeza;
        internal ButtonTool articulos_estadistica_articulos;
        internal ButtonTool utilidades_articulos2;
        internal ButtonTool articulos_importar_tarifas;
        internal ButtonTool articulos_tipos_mantenimiento;
        internal MenuTool mt_fichas_tecnicas;
        internal ButtonTool articulos_fichas_tecnicas;
        internal ButtonTool articulos_fichas_tecnicas_canales;
        internal ButtonTool articulos_fichas_tecnicas_com_ons;
        internal ButtonTool articulos_fichas_tecnicas_cust_servs;
        internal ButtonTool articulos_fichas_tecnicas_descripciones;
        internal RibbonGroup BarraTablasGrupo1;
        internal MenuTool tablas_personas;
        internal ButtonTool tablas_todas_personas;
        internal ButtonTool personas_legacy;
        internal ButtonTool tablas_personas_empresas;
        internal ButtonTool tablas_clientes;
        internal ButtonTool tablas_proveedores;
        internal ButtonTool tablas_socios;
        internal ButtonTool tablas_terceros;
        internal ButtonTool tablas_representantes;
        internal ButtonTool tablas_transportistas;
        internal ButtonTool menu_campos_libres;
        internal ButtonTool menu_cargos;
        internal ButtonTool menu_contactos;
        internal ButtonTool menu_personas_contactos;
        internal ButtonTool menu_personas_tipos;
        internal ButtonTool Estadisticas_persona;
        internal ButtonTool personas_informes_personas;
        internal MenuTool tablas_agrupaciones;
        internal MenuTool mt_grup_personas;
        internal ButtonTool tablas_grupos_contables_persona;
        internal ButtonTool tablas_grupos_persona;
        internal ButtonTool tablas_grupos_dto_persona;
        internal ButtonTool tablas_grupos_ivas_personas;
        internal ButtonTool tablas_grupos_comisiones_personas;
        internal ButtonTool tablas_clases_grupos_personas;
        internal MenuTool mt_grup_intranet;
        internal ButtonTool tablas_grupos_personas_socios;
        internal ButtonTool tablas_param_analisis_tipos;
        internal MenuTool mt_grup_articulos;
        internal ButtonTool tablas_grupos_contables_articulo;
        internal ButtonTool tablas_grupos_articulo;
        internal ButtonTool tablas_grupos_articulo_idioma;
        internal ButtonTool tablas_grupos_dto_articulo;
        internal ButtonTool tablas_grupos_ivas_articulos;
        internal ButtonTool tablas_grupos_comisiones_articulo;
        internal ButtonTool tablas_clases_grupos_articulos;
        internal ButtonTool tablas_param_analisis_grupos;
        internal ButtonTool tablas_paises_grupos;
        internal MenuTool tablas_economicas;
        internal ButtonTool tablas_eco_impuestos_tipos;
        internal ButtonTool tablas_eco_ivas_personas_articulos;
        internal ButtonTool tablas_eco_formas_pago;
        internal ButtonTool tablas_eco_ivas;
        internal ButtonTool tablas_eco_impuestos;
        internal ButtonTool tablas_eco_divisas;
        internal ButtonTool tablas_eco_incoterm;
        internal ButtonTool tablas_eco_portes;
        internal ButtonTool tablas_eco_codigos_arancelarios;
        internal ButtonTool tablas_motivos_devolucion;
        internal ButtonTool tablas_retenciones;
        internal ButtonTool tablas_tipos_cyc;
        internal MenuTool tablas_gestion_produccion;
        internal ButtonTool tablas_ges_envases;
        internal ButtonTool tablas_ges_categorias_fitosanitarias;
        internal ButtonTool tablas_ges_unidades;
        internal ButtonTool tablas_ges_relacion_unidades;
        internal ButtonTool tablas_ges_calidades;
        internal ButtonTool tablas_ges_parametros_analiticos;
        internal ButtonTool tablas_maquinas;
        internal ButtonTool tablas_maquinas_operaciones;
        internal ButtonTool tablas_articulos_maquinas;
        internal ButtonTool tablas_tipos_movimientos;
        internal ButtonTool tablas_operaciones_grupos;
        internal ButtonTool tablas_operaciones;
        internal ButtonTool tablas_categorias_profesionales;
        internal ButtonTool tablas_operarios;
        internal ButtonTool tablas_operarios_historico;
        internal MenuTool tablas_estructura;
        internal ButtonTool tablas_est_almacenes;
        internal ButtonTool tablas_est_centros;
        internal ButtonTool tablas_est_empresas;
        internal ButtonTool tablas_est_secciones;
        internal ButtonTool tablas_est_config_sec_camp_art;
        internal ButtonTool tablas_est_campanyas;
        internal ButtonTool tablas_est_terminales;
        internal MenuTool tablas_situacion;
        internal ButtonTool tablas_municipios;
        internal ButtonTool tablas_provincias;
        internal ButtonTool tablas_comarcas;
        internal ButtonTool tablas_paises;
        internal ButtonTool tablas_do;
        internal ButtonTool tablas_zonas_vinicolas2;
        internal ButtonTool tablas_vias_publicas;
        internal ButtonTool tablas_zonas_reparto;
        internal MenuTool tablas_descriptivas;
        internal ButtonTool tablas_tipo_sociedad_fiscal;
        internal ButtonTool tablas_reg_seg_social;
        internal ButtonTool tablas_tipo_documentacion;
        internal ButtonTool tablas_buzon_tipo_documento;
        internal ButtonTool tablas_conceptos_control_presencia;
        internal ButtonTool tablas_formas_envio;
        internal ButtonTool tablas_actividades;
        internal ButtonTool tablas_tipos_terreno;
        internal ButtonTool tablas_mensajes;
        internal ButtonTool tablas_mensajes_personas;
        internal MenuTool tablas_contabilidad;
        internal ButtonTool tablas_tipos_reparto;
        internal ButtonTool tablas_repartos;
        internal ButtonTool tablas_plantillas_repartos;
        internal ButtonTool tablas_conceptos;
        internal ButtonTool tablas_entidades;
        internal ButtonTool tablas_cuentas_banco_empresa;
        internal ButtonTool tablas_canales;
        internal ButtonTool tablas_ejercicios_contables;
        internal ButtonTool tablas_cuentas_contables;
        internal ButtonTool tablas_conf_centros_series;
        internal MenuTool tablas_seguimiento;
        internal ButtonTool tablas_tipos_incidencia;
        internal ButtonTool tablas_proyectos;
        internal ButtonTool tablas_proyectos2;
        internal ButtonTool tablas_estados;
        internal ButtonTool tablas_users;
        internal MenuTool tablas_expedientes;
        internal ButtonTool tablas_tipos_expediente;
        internal ButtonTool tablas_acciones;
        internal ButtonTool tablas_tareas;
        internal ButtonTool tablas_expediente_seccion;
        internal ButtonTool tablas_expediente_estados;
        internal ButtonTool tablas_marcas;
        internal ButtonTool importacion_auditorias;
        internal ButtonTool expedientes_visitas;
        internal ButtonTool expedientes;
        internal ButtonTool expedientes_excel_auditoria;
        internal ButtonTool expedientes_tareas_estado;
        internal ButtonTool expedientes_informes;
        internal RibbonGroup BarraTablasGrupo2;
        internal MenuTool tablas_tarifas;
        internal ButtonTool tablas_tarifas_articulo_producto;
        internal ButtonTool tablas_actualizador_tarifas_general;
        internal ButtonTool tablas_actualizador_tarifas;
        internal ButtonTool tablas_actualizador_tarifas_segun_compras;
        internal ButtonTool tablas_ofertas;
        internal MenuTool tablas_descuentos;
        internal ButtonTool tablas_dto_articulo_persona;
        internal ButtonTool tablas_dto_grupos_articulo_persona;
        internal MenuTool tablas_comisiones;
        internal ButtonTool tablas_comisiones_grupos_articulo_persona;
        internal RibbonGroup BarraTablasVarios;
        internal MenuTool tablas_plantillas;
        internal ButtonTool plantillas_conversiones_repetido;
        internal ButtonTool tablas_previsiones_plantillas_estacionalidad;
        internal RibbonTabItem BarraCooperativa;
        internal RibbonGroup BarraCooperativasGrupoFincas;
        internal ButtonTool tablas_fincas;
        internal RibbonGroup BarraCooperativasGrupoCosecha;
        internal ButtonTool cooperativas_bascula_cosecha;
        internal ButtonTool cosecha_albaranes_cosecha;
        internal MenuTool cooperativas_submenu_liquidaciones;
        internal ButtonTool cosecha_liquidaciones;
        internal ButtonTool menu_cosecha_liquidaciones;
        internal ButtonTool menu_cosecha_liquidaciones_transportistas;
        internal ButtonTool menu_cosecha_liquidaciones_terceros;
        internal ButtonTool pagos_simplificados;
        internal ButtonTool pagos_a_cuenta;
        internal ButtonTool tablas_retenciones2;
        internal ButtonTool ug_aportaciones;
        internal MenuTool cooperativas_rvc_menu;
        internal ButtonTool archivos_rvc;
        internal ButtonTool cooperativas_importaciones_RVC;
        internal MenuTool cooperativas_importaciones;
        internal ButtonTool tablas_plantillas_actualizacion;
        internal MenuTool cooperativas_exportaciones;
        internal ButtonTool cooperativas_exportaciones_excel;
        internal MenuTool cooperativas_submenu_plantillas;
        internal ButtonTool plantillas_liquidacion;
        internal ButtonTool cosecha_precios_campaña;
        internal ButtonTool cosecha_plantilla_Alb_liq_sec_camp;
        internal ButtonTool Param_analisis_automatismos;
        internal ButtonTool tablas_parametros_cosecha;
        internal ButtonTool cosecha_pistachos_calidad;
        internal MenuTool cooperativas_submenu_utiles;
        internal ButtonTool cosecha_utilidades_cosecha;
        internal ButtonTool coops_importador_cosecha_cdsolrelor;
        internal ButtonTool cosecha_asignacion_rendimientos_validaciones;
        internal ButtonTool cosecha_consultas_cosechas;
        internal ButtonTool cosecha_gen_otra_empresa;
        internal ButtonTool cosecha_gen_albaranes_venta_from;
        internal ButtonTool coops_facturacion_alb_cosecha;
        internal ButtonTool carga_descarga2;
        internal MenuTool cooperativas_submenu_consultas_directas;
        internal ButtonTool coops_consulta_limites;
        internal ButtonTool coops_consulta_estado_almacenes;
        internal RibbonGroup BarraCooperativasGrupoListadosCosecha;
        internal ButtonTool estadisticas_grid_cos;
        internal ButtonTool Listados_cosechas;
        internal ButtonTool Listados_libros_aceite;
        internal ButtonTool Cubo_cosechas;
        internal ButtonTool Listados_abc_directo;
        internal ButtonTool CDFedeBI;
        internal ButtonTool menu_safata;
        internal MenuTool braririx_submenu;
        internal ButtonTool tablas_braririx_fincas;
        internal ButtonTool tablas_braririx_todas_personas;
        internal ButtonTool braririx_personas_informes_personas;
        internal ButtonTool braririx_Listados_cosechas;
        internal ButtonTool MO_29;
        internal ButtonTool MO_30;
        internal ButtonTool MO_30_Estadisticas;
        internal ButtonTool MO_08;
        internal ButtonTool MO_08_fact;
        internal RibbonGroup BarraCooperativasVarios;
        internal MenuTool opfh_submenu;
        internal ButtonTool opfh_situacion_recintos;
        internal ButtonTool opfh_comparativa_actual_hist;
        internal ButtonTool opfh_personas_sin_datos;
        internal ButtonTool opfh_provisional_no_histo;
        internal ButtonTool opfh_consulta_datos;
        internal MenuTool cdFruitsSecs_submenu;
        internal ButtonTool Gestion_de_stock;
        internal RibbonTabItem barraCompras;
        internal RibbonGroup Compras_grupo_principal;
        internal MenuTool menu_docs_compras;
        internal ButtonTool doc_rest_ContratosCompra;
        internal ButtonTool dup_ped_compra_previo;
        internal ButtonTool doc_rest_Pedidos_compra;
        internal ButtonTool dup_alb_compra_previo;
        internal ButtonTool doc_rest_Albaranes_compra;
        internal ButtonTool doc_rest_Facturas_compra;
        internal ButtonTool doc_rest_Facturas_acreedores;
        internal MenuTool menu_docs_compras_legacy;
        internal ButtonTool tablas_contratos_compra;
        internal ButtonTool ped_compra_previo;
        internal ButtonTool tablas_pedidos_compra;
        internal ButtonTool alb_compra_previo;
        internal ButtonTool tablas_albaranes_compra;
        internal ButtonTool tablas_devoluciones_compra;
        internal ButtonTool tablas_facturas_compra;
        internal ButtonTool tablas_facturas_acreedores;
        internal ButtonTool compras_previsiones;
        internal ButtonTool previsiones_comparativa_compras;
        internal ButtonTool Planificacion_produccion3;
        internal RibbonGroup grpComprasInformes;
        internal ButtonTool estadisticas_grid_c;
        internal ButtonTool informes_facturacion_compras;
        internal RibbonGroup grpComprasProcesos;
        internal ButtonTool Facturacion_albaranes_compra;
        internal ButtonTool Importacion_fenrinex;
        internal ButtonTool Generar_cosecha_desde_compra;
        internal ButtonTool compras_reto;
        internal ButtonTool Importador_facturas;
        internal RibbonTabItem barraVentas;
        internal RibbonGroup Ventas_grupo_principal;
        internal MenuTool menu_docs_ventas;
        internal ButtonTool doc_rest_Presupuestos_venta;
        internal ButtonTool doc_rest_ContratosVenta;
        internal ButtonTool dup_ped_venta_previo;
        internal ButtonTool doc_rest_Pedidos_venta;
        internal ButtonTool dup_hojas_carga;
        internal ButtonTool doc_rest_Albaranes_venta;
        internal ButtonTool doc_rest_Facturas_venta;
        internal MenuTool menu_docs_ventas_legacy;
        internal ButtonTool presupuestos_venta;
        internal ButtonTool tablas_contratos_venta;
        internal ButtonTool ped_venta_previo;
        internal ButtonTool pedidos_venta;
        internal ButtonTool hojas_carga;
        internal ButtonTool albaranes_venta;
        internal ButtonTool ventas_facturas_venta;
        internal ButtonTool vista_hojas_carga_pendientes;
        internal MenuTool menu_necesidades;
        internal ButtonTool ventas_necesidades;
        internal ButtonTool estadistica_necesidades;
        internal ButtonTool ventas_previsiones;
        internal ButtonTool cosecha_previsiones;
        internal ButtonTool produccion_previsiones;
        internal ButtonTool previsiones_comparativa;
        internal ButtonTool Planificacion_produccion2;
        internal ButtonTool WoocommercePedidos;
        internal RibbonGroup BarraTPV;
        internal ButtonTool menu_tpv2;
        internal ButtonTool servicios_repartidor;
        internal ButtonTool menu_movimientos_caja;
        internal ButtonTool menu_movimientos_monedero;
        internal ButtonTool menu_cierres_caja;
        internal ButtonTool menu_clientes_auxiliar_tpv;
        internal ButtonTool menu_imp_exp_hioffice;
        internal ButtonTool ventas_documentos_raee;
        internal RibbonGroup grpVentasInformes;
        internal ButtonTool estadisticas_grid_v;
        internal ButtonTool tablas_ventas_clientes_articulos;
        internal ButtonTool informes_facturacion;
        internal ButtonTool informes_periodicidad;
        internal ButtonTool consulta_autoconsumos;
        internal RibbonGroup grpVentasProcesos;
        internal MenuTool menu_facturacion_periodica;
        internal ButtonTool facturacion_periodica;
        internal ButtonTool facturacion_periodica_consulta;
        internal ButtonTool Facturacion_albaranes;
        internal ButtonTool Facturacion_TPV;
        internal ButtonTool Facturacion_TPV2;
        internal ButtonTool facturacion_cuotas;
        internal ButtonTool facturacion_cuotas_proceso;
        internal MenuTool menu_edi_seres;
        internal ButtonTool ventas_edi;
        internal ButtonTool ventas_generar_ficheros_edi;
        internal ButtonTool ventas_factura_electronica_aapp;
        internal ButtonTool ventas_emcs;
        internal ButtonTool ventas_reto;
        internal ButtonTool dav;
        internal ButtonTool consulta_deca;
        internal ButtonTool generador_informes;
        internal ButtonTool trazabilidad_documentos;
        internal ButtonTool menu_lineas_documentos;
        internal ButtonTool menu_etiquetas_palets;
        internal ButtonTool menu_imp_ped_venta;
        internal ButtonTool menu_obnero_vino_mosto;
        internal RibbonGroup grpVentasGasoil;
        internal ButtonTool Gasoil;
        internal ButtonTool Gasoil_importacion_ficheros;
        internal ButtonTool Gasoil_generar_asientos;
        internal RibbonTabItem barraAlmacenes;
        internal RibbonGroup Almacenes;
        internal ButtonTool gestion_inventario;
        internal ButtonTool gestion_inventario_rest;
        internal MenuTool menu_gestion_precios;
        internal ButtonTool plantilla_precios_recalculo;
        internal ButtonTool gestion_precios;
        internal ButtonTool consolidacion_movimientos;
        internal ButtonTool informes_inventario;
        internal ButtonTool inventario_situacion_extracto;
        internal ButtonTool graficos_almacenes;
        internal ButtonTool traspaso_entre_centros;
        internal ButtonTool traspaso_entre_centros_legacy;
        internal MenuTool menu_almacenes_consultas;
        internal ButtonTool movimientos;
        internal ButtonTool almacenes_v_movimientos;
        internal ButtonTool consulta_existencias;
        internal ButtonTool consulta_reservas_lotes;
        internal ButtonTool lotes_consumo;
        internal ButtonTool utilidades_articulos;
        internal ButtonTool Almacenes_reasignacion_lotes;
        internal RibbonGroup Lotes;
        internal ButtonTool gestion_lotes;
        internal ButtonTool lotes_tratamientos;
        internal RibbonGroup grupo_palets;
        internal ButtonTool palets;
        internal RibbonGroup gtpAlmacenesLecturasGS1;
        internal ButtonTool Almacenes_lecturas_gs1;
        internal RibbonTabItem barraProduccion;
        internal RibbonGroup grpProduccion;
        internal ButtonTool ordenes_produccion;
        internal MenuTool menu_escandallos;
        internal ButtonTool articulos_escandallos;
        internal ButtonTool articulos_escandallos_procesado;
        internal ButtonTool articulos_escandallos_campo;
        internal ButtonTool escandallo_grupos;
        internal ButtonTool CambioComponentesProduccion;
        internal ButtonTool carga_descarga;
        internal ButtonTool estadisticas_grid_prod;
        internal ButtonTool copages;
        internal MenuTool menu_analisis_informes;
        internal ButtonTool analisis_merma;
        internal ButtonTool informes_produccion;
        internal MenuTool menu_trazabilidad;
        internal ButtonTool trazabilidad;
        internal ButtonTool trazabilidadSinAlmacen;
        internal ButtonTool trazabilidad_lotes;
        internal MenuTool menu_necesidades2;
        internal ButtonTool ventas_necesidades2;
        internal ButtonTool estadistica_necesidades2;
        internal ButtonTool planificacion_tirajes;
        internal ButtonTool Planificacion_produccion1;
        internal ButtonTool operaciones_operarios;
        internal MenuTool menu_produccion_varios;
        internal ButtonTool Produccion_utilidades;
        internal ButtonTool ordenes_produccion_rest;
        internal ButtonTool ordenes_produccion_cuadre;
        internal ButtonTool Produccion_liq_terceros;
        internal ButtonTool DO_cualificaciones;
        internal ButtonTool Importe_buzon_documentos;
        internal RibbonGroup grpControlPesos;
        internal ButtonTool control_pesos_student_generator;
        internal ButtonTool control_pesos_directo;
        internal ButtonTool control_pesos;
        internal ButtonTool tablas_validacion_control_pesos;
        internal ButtonTool tablas_tolerancias_control_pesos;
        internal RibbonGroup grpProduccionMarcajes;
        internal ButtonTool Produccion_marcaje_palets;
        internal ButtonTool Produccion_marcajes_operaciones;
        internal ButtonTool Mantenimiento_marcajes;
        internal ButtonTool Consulta_operaciones;
        internal RibbonTabItem barraContabilidad;
        internal RibbonGroup RibbonGroupAsientos;
        internal ButtonTool Cont_entrada_asientos;
        internal RibbonGroup RibbonGroupContabilidadInformes;
        internal ButtonTool Cont_diario;
        internal ButtonTool Cont_balance_sys;
        internal ButtonTool Cont_mayor;
        internal RibbonGroup RibbonGroupEstadosFinancieros;
        internal ButtonTool Cont_balance_situacion;
        internal ButtonTool Cont_perdidas_ganancias;
        internal ButtonTool Cont_estados_flujos_efectivo;
        internal RibbonGroup RibbonGroupNorma43;
        internal ButtonTool Cont_importacion_n43;
        internal ButtonTool mnuConciliacionBancaria;
        internal ButtonTool mnuConciliacionBancariaExtractos;
        internal ButtonTool mnuConciliacionBancariaReglas;
        internal RibbonGroup RibbonGroupTesoreria;
        internal ButtonTool cartera_vencimientos;
        internal ButtonTool cartera_cobrar_pagar_vencimientos;
        internal ButtonTool tesoreria_informes_prevision;
        internal ButtonTool tesoreria_informes;
        internal RibbonGroup RibbonContabilidadVarios;
        internal ButtonTool irpfs_externos;
        internal ButtonTool integracion_alralia_dto;
        internal ButtonTool integracion_belbeza;
        internal MenuTool menu_odoo;
        internal ButtonTool integracion_odoo;
        internal ButtonTool odoo_exportacion;
        internal ButtonTool integracion_a3;
        internal ButtonTool exportacion_sage;
        internal ButtonTool generacion_ficheros_sepa;
        internal ButtonTool generacion_ficheros_sepa_beta;
        internal ButtonTool contabilidad_agrobanc;
        internal ButtonTool contabilidad_sii;
        internal ButtonTool contabilidad_verifactu;
        internal RibbonTabItem barraUtilidades;
        internal RibbonGroup BarraUtilidadesImpExp;
        internal ButtonTool util_exportaciones;
        internal ButtonTool util_importaciones;
        internal ButtonTool util_importaciones_ficheros;
        internal MenuTool menu_utilidades_importaciones_excel;
        internal ButtonTool util_importar_articulos_excel;
        internal ButtonTool util_importar_personas_excel;
        internal ButtonTool util_importar_facturas_excel;
        internal ButtonTool util_importar_facturas_compra_excel;
        internal ButtonTool util_importar_ped_venta_excel_mallorca;
        internal ButtonTool util_importar_albaranes_excel;
        internal ButtonTool util_importar_AlbLiq_excel;
        internal ButtonTool util_importar_fincas_dun_excel;
        internal ButtonTool util_importar_oblenex;
        internal RibbonGroup BarraUtilidades;
        internal ButtonTool utilidades;
        internal ButtonTool test_r2;
        internal ButtonTool control_pesos_generator;
        internal ButtonTool control_pesos_generator_general;
        internal ButtonTool ejecutar_sql_editor;
        internal ButtonTool util_importador_generico;
        internal MenuTool menu_utilidades_importadores;
        internal ButtonTool importador_alralia;
        internal ButtonTool importador_incidencias;
        internal ButtonTool importador_safata_new;
        internal ButtonTool importador_rendimientos;
        internal ButtonTool importador_fruitsecs;
        internal ButtonTool importador_ventas_deposito_fruitsecs;
        internal ButtonTool importador_CDFederacio;
        internal ButtonTool importador_cosecha_cdsolrelor;
        internal ButtonTool importador_braririx;
        internal ButtonTool nombres_braririx;
        internal MenuTool utilidades_procesos;
        internal ButtonTool generacion_documentacion;
        internal ButtonTool impresion_facturas_venta;
        internal ButtonTool Importaciones_personas_articulos;
        internal ButtonTool Importaciones_alb_collita;
        internal ButtonTool Importaciones_buzon_documentos;
        internal ButtonTool util_automata_talvania;
        internal ButtonTool new_tpv_test;
        internal ButtonTool idiomas;
        internal ButtonTool Actualizador_campos_varios;
        internal ButtonTool utilidades_empresa_documentos;
        internal RibbonGroup BarraGasesFluorados;
        internal ButtonTool ventas_num_serie_facturas;
        internal ButtonTool utilidades_import_promociones;
        internal ButtonTool utilidades_export_gases_fluorados;
        internal ButtonTool ventas_pdf_facturas_promociones;
        internal RibbonGroup barraPlantillas;
        internal ButtonTool plantillas_conversiones;
        internal ButtonTool plantillas_excel;
        internal RibbonGroup grpVersiones;
        internal ButtonTool informes_segururos;
        internal RibbonTabItem barraLibros;
        internal RibbonGroup BarraCoperativasGrupoLibros;
        internal ButtonTool menu_libros_registros;
        internal ButtonTool Libros_trazabilidad;
        internal ButtonTool libros_estoc_actual;
        internal ButtonTool Libros_listados;
        internal ButtonTool menu_libros_procesos;
        internal ButtonTool menu_libros_generar_auto;
        internal MenuTool cooperativas_libros_tablas;
        internal ButtonTool libros_tablas_libros;
        internal ButtonTool libros_tablas_color;
        internal ButtonTool libros_tablas_clase_doc_acomp;
        internal ButtonTool libros_tablas_formatos;
        internal ButtonTool libros_tablas_manipulaciones;
        internal ButtonTool libros_tablas_tipos_movimientos;
        internal ButtonTool libros_tablas_tipos_practicas;
        internal ButtonTool libros_categorias;
        internal ButtonTool libros_zonas_vinicolas;
        internal ButtonTool libros_tablas_do;
        internal ButtonTool Libros_tipo_producto;
        internal ButtonTool menu_libros_registros_multi;
        internal RibbonTabItem barraInmovilizado;
        internal RibbonGroup grpActivos;
        internal ButtonTool inmo_activos;
        internal ButtonTool inmo_familias_activos;
        internal ButtonTool inmo_tipos_movimiento;
        internal ButtonTool inmo_movimientos;
        internal RibbonGroup grpProcesos;
        internal ButtonTool inmo_proceso_amortizacion;
        internal ButtonTool inmo_procesos_varios;
        internal ButtonTool inmo_proceso_importacion;
        internal RibbonGroup grpInmovilizadoInformes;
        internal ButtonTool informes_inmovilizado;
        internal RibbonTabItem barraSeguimiento;
        internal RibbonGroup grpSeguimiento;
        internal ButtonTool crm_opcion_proyectos;
        internal ButtonTool crm_opcion_nc;
        internal ButtonTool crm_opcion_comercial;
        internal ButtonTool crm_opcion_mantenimiento;
        internal ButtonTool crm_opcion_alertas;
        internal ButtonTool usuarios_incidencias;
        internal ButtonTool Calendario_Acciones;
        internal ButtonTool visitas_representantes;
        internal RibbonGroup grpCRMInformes;
        internal ButtonTool impresion_incidencias;
        internal ButtonTool informes_visitas;
        internal ButtonTool weblog;
        internal RibbonGroup grpCRMProyectos;
        internal ButtonTool Crm_proyectos_personas;
        internal ButtonTool crm_procesos_tiquets;
        internal ButtonTool crm_proyectos;
        internal ButtonTool crm_proyectos_articulos;
        internal ButtonTool crm_articulos_fichas_tecnicas;
        internal ButtonTool crm_menu_cargos;
        internal ButtonTool crm_menu_contactos;
        internal ButtonTool crm_menu_personas_contactos;
        internal RibbonGroup barraLeads;
        internal ButtonTool Leads_definicion_encuestas;
        internal ButtonTool Leads_Importacion_leads_tratar;
        internal ButtonTool Leads_Introduccion_datos_valoracion;
        internal ButtonTool Leads_Analisis_leads_transformacion;
        internal RibbonGroup barraGestionOportunidades;
        internal ButtonTool Gest_opor_alta_documento;
        internal ButtonTool Gest_opor_traza_seguimiento_oportunidades;
        internal ButtonTool Gest_opor_analisis_oportunidades;
        internal RibbonTabItem barraUGCalidad;
        internal RibbonGroup grpCalidad;
        internal ButtonTool calidad2;
        internal ButtonTool consultas_calidad;
        internal ButtonTool tablas_plantillas_calidad;
        internal ButtonTool ugcalidad_series_calidad;
        internal ButtonTool Auditoria_procesos;
        internal ButtonTool Firmas_documentos;
        internal RibbonGroup grupoDocumentosFirmaTableta;
        internal ButtonTool ugdocumental_documentos_a_firmar;
        internal ButtonTool Firmas_digitales_docs;
        internal RibbonGroup grpCalidadHomologacion;
        internal ButtonTool calidad_plantillas_homologacion;
        internal RibbonGroup grpCalidadInformes;
        internal ButtonTool informes_homologacion;
        internal RibbonGroup grpCalidadPrimas;
        internal ButtonTool primas_articulo_maquina;
        internal RibbonTabItem barraUGPresencia;
        internal RibbonGroup barraVisitas;
        internal ButtonTool registro_visitas;
        internal ButtonTool listado_visitas;
        internal ButtonTool listado_visitantes;
        internal RibbonGroup ribbonGrupoPresencia;
        internal ButtonTool control_presencia;
        internal ButtonTool listado_cotrol_presencia;
        internal ButtonTool control_presencia_revision;
        internal ButtonTool ugpresencia_operarios;
        internal ButtonTool tablas_operarios_historico2;
        internal ButtonTool ugpresencia_departamentos;
        internal ButtonTool listado_perfiles_jornada;
        internal ButtonTool Fichajes_calendario_operarios;
        internal ButtonTool Fichajes_calendario_mes;
        internal ButtonTool Fichajes_solicitud_vacaciones;
        internal ButtonTool informes_control_presencia;
        internal RibbonGroup barraAnviz;
        internal ButtonTool Sync_Anviz;
        internal RibbonTabItem barraUGDocumental;
        internal RibbonGroup grupoDocumentos;
        internal ButtonTool menu_documentos;
        internal ButtonTool menu_documentos_consulta;
        internal ButtonTool menu_documentos_permisos_usuarios;
        internal RibbonGroup grupoDocumentosFtp;
        internal ButtonTool util_docs_web;
        internal ButtonTool util_upload_docs;
        internal RibbonGroup grupoDocumentosFirmaTableta2;
        internal ButtonTool ugdocumental_documentos_a_firmar2;
        internal ButtonTool Firmas_digitales_docs2;
        internal RibbonTabItem barraUGSAT;
        internal RibbonGroup menuZENLANIA_grp_zenlania;
        internal ButtonTool menu_ZENLANIA_ordenes_trabajo;
        internal ButtonTool menu_ZENLANIA_asignacion_trabajos;
        internal ButtonTool zenlania_informes_produccion;
        internal RibbonGroup menuZENLANIA_grp_maquinas;
        internal ButtonTool menu_ZENLANIA_tablas_maquinas;
        internal ButtonTool menu_ZENLANIA_tablas_maquinas_operaciones;
        internal RibbonGroup menuZENLANIA_grp_operaciones;
        internal ButtonTool menu_ZENLANIA_tablas_tipos_movimientos;
        internal ButtonTool menu_ZENLANIA_tablas_operaciones_grupos;
        internal ButtonTool menu_ZENLANIA_tablas_operaciones;
        internal ButtonTool menu_ZENLANIA_Produccion_marcajes_operaciones;
        internal ButtonTool menu_ZENLANIA_Mantenimiento_marcajes;
        internal ButtonTool menu_ZENLANIA_Consulta_operaciones;
        internal RibbonTabItem barraMiNegocio;
        internal RibbonGroup grpMiNegocio;
        internal ButtonTool mi_negocio;
        internal ButtonTool mi_negocio_cubos;
        internal ButtonTool informes_automaticos;
        internal ButtonTool informes_cooperativas;
        internal ButtonTool InformesLiquidacionesDosEmp;
        internal MenuTool procesos_habituales;
        internal ButtonTool envio_email_clientes;
        internal ButtonTool mi_negocio_situacion_empresa;
        internal ButtonTool estadisticas_grid_mineg;
        internal RibbonGroup grpComercial;
        internal ButtonTool analisis_gestion_comercial;
        internal ButtonTool analisis_televenta;
        internal RibbonGroup grpMiNegocioPowerBi;
        internal MenuTool mi_negocio_menu_powerbi;
        internal StackPanel stackControlesAccesoConsultaDirecta;
        internal ContentControl contenedorConsultaDirectaArriba;
        /// <summary>
        /// This is the dock manager that holds the panes below, from split down to HostPanel. Panes
        /// placed outside it do not take part in its docking.
        /// </summary>
        internal XamDockManager DocMan;
        internal SplitPane split;
        internal SplitPane splitEstadisticas;
        internal TabGroupPane TabEstadisticas;
        internal ContentPane paneEstadistica;
        internal Aplicacion.Views.ctlEstadistica EstadisticaPersonaControl;
        internal DocumentContentHost Host;
        internal TabGroupPane HostPanel;
        /// <summary>
        /// This is the status-bar button for the pending cyclic stock count reminder. Its state is
        /// separate from _avisoCiclicoVisible and _numPendientesCiclico, so all three have to be
        /// kept in step by hand.
        /// </summary>
        internal Button btnAvisoCiclico;
        internal Label lblVeriFactu;
        internal ProgressBar PBStatusBar;
        internal TextBlock txtStatusBar;
        internal StatusBarItem statusBarItemConsultaDirecta;
        internal Aplicacion.Controls.UCConsultaDirecta ucConsultaDirecta;
        internal TextBlock lblEmpresa;
        internal Popup popLines;
        internal TextBlock txtInfoPopup;
    }
}
