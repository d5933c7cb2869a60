/*
 * Builds the whole main window in code, with no markup. InitializeComponent gives the window its
 * own NameScope, wires the window events and nests borderVentana, LoadingAdorner and a five-row
 * gridRaiz. It then fills those rows through CrearBarraTitulo, CrearCinta, CrearAreaTrabajo and
 * CrearBarraEstado. Controls that other code needs are made through Nombrar, which sets their
 * Name, registers that name in the window's scope and stores the result in one of the internal
 * fields declared below. The ribbon is built from nested calls to NuevaBarra, NuevoGrupo and
 * NuevoMenu and the button factories NuevoBoton, Opcion and Acceso. The order matters: the
 * NameScope must exist before the first Nombrar call, and gridRaiz must exist before any Crear
 * method places children in it.
 */
using Aplicacion;
using Aplicacion.Views;
using Newtonsoft.Json;
using RestSharp;
using RestSharp.Authenticators;
using System.Drawing.Printing;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Forms;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using System.Text.Json;
using System.Net.Http;
using System.Net.Mail;
using Infragistics;
using System.Windows.Annotations;
using System.Windows.Forms.VisualStyles;
using System.Web.UI.WebControls.WebParts;
using Mapster;
using Aplicacion.Interfaces;
using Infragistics.Windows.Ribbon;
using Infragistics.Windows.DockManager;


namespace Aplicacion
{
    public partial class frmPrincipal : Window, IFrmPrincipal {

        /// <summary>
        /// borderVentana is the window's Content and its outermost element; InitializeComponent
        /// puts LoadingAdorner inside it and gridRaiz inside that. borderBuscador wraps the small
        /// unnamed grid that stacks txtBusquedaMenu and its placeholder. It is both the content of
        /// title-bar column 0 and the PlacementTarget of popupBusquedaMenu, so the search popup is
        /// positioned against this border rather than against the text box inside it.
        /// </summary>
        internal Border borderVentana, borderBuscador;
        /// <summary>
        /// LoadingAdorner sits between borderVentana and gridRaiz, so everything the window shows
        /// is its Content: the title bar, the ribbon, the work area and the status bar. Anything it
        /// draws is laid over that whole client area. A control placed outside gridRaiz would also
        /// be outside that covered area.
        /// </summary>
        internal AdornedControl.AdornedControl LoadingAdorner;
        /// <summary>
        /// gridRaiz has five rows, filled as follows: 0 title bar (plus popLines), 1 ribbon, 2 the
        /// direct-query stack, 3 the dock manager and 4 the status bar. Only row 3 is star-sized,
        /// so the dock manager gets whatever height the four Auto rows leave. For example, in a
        /// 900-pixel client area whose Auto rows measure 30, 140, 0 and 25, row 3 gets
        /// 900-30-140-0-25 = 705. gridTitleBar is the six-column grid that sits in row 0.
        /// </summary>
        internal Grid gridRaiz, gridTitleBar;
        /// <summary>
        /// txtBusquedaMenu is the search box in title-bar column 0. It gets three handlers:
        /// TextChanged, GotFocus and PreviewKeyDown. Because PreviewKeyDown is a tunnelling event,
        /// its handler sees each key before the TextBox itself processes it.
        /// </summary>
        internal System.Windows.Controls.TextBox txtBusquedaMenu;
        /// <summary>
        /// txtPlaceholderBusqueda lies over the search box in the same cell, with hit testing
        /// turned off. txtTitulo fills the star column of the title bar. txtStatusBar and
        /// lblEmpresa are items of the status bar, lblEmpresa being the last of the seven.
        /// txtInfoPopup is the only child of popLines.
        /// </summary>
        internal TextBlock txtPlaceholderBusqueda, txtTitulo, txtStatusBar, lblEmpresa, txtInfoPopup;
        /// <summary>
        /// There are two sets of window buttons. btnMinimize, btnMaximize and btnClose sit in
        /// title-bar columns 3 to 5, while btnMinimizar, btnRestaurar and btnCerrar sit in the
        /// application menu footer. Each of the six has its own Click handler. btnAyudaContextual
        /// is in title-bar column 1. btnEmpresas is handled by MostrarEmpresas. btnAvisoCiclico is
        /// the first item of the status bar.
        /// </summary>
        internal System.Windows.Controls.Button btnAyudaContextual, btnMinimize, btnMaximize, btnClose,
            btnEmpresas, btnMinimizar, btnRestaurar, btnCerrar, btnAvisoCiclico;
        /// <summary>
        /// popupBusquedaMenu holds lstBusquedaMenu and is anchored to borderBuscador; popLines
        /// holds txtInfoPopup and handles LostFocus. Both are added to grids only to give them a
        /// parent. A Popup shows its child in a separate window and takes no room in its cell, so
        /// sharing a cell with borderBuscador or with the title bar moves nothing.
        /// </summary>
        internal Popup popupBusquedaMenu, popLines;
        /// <summary>
        /// lstBusquedaMenu is the only child of popupBusquedaMenu. It handles PreviewKeyDown and
        /// PreviewMouseLeftButtonUp. The second event goes to a handler named
        /// LstBusquedaMenu_MouseUp, so searching for the event name will not find that handler.
        /// </summary>
        internal System.Windows.Controls.ListBox lstBusquedaMenu;
        /// <summary>
        /// Menu is the window's single XamRibbon, placed in gridRaiz row 1. It ends up holding
        /// sixteen ordinary tabs, the contextual group that carries barraPrincipal, and
        /// MenuAplicacion as its application menu. CrearCinta attaches its RibbonTabItemSelected
        /// and PreviewMouseWheel handlers before any tab is built.
        /// </summary>
        internal XamRibbon Menu;
        /// <summary>
        /// barraPrincipalContextual is the only contextual tab group created here, and
        /// barraPrincipal is its only tab. That tab is never added to Menu.Tabs directly, so the
        /// ribbon reaches it only through this group.
        /// </summary>
        internal ContextualTabGroup barraPrincipalContextual;
        /// <summary>
        /// MenuAplicacion is the ribbon's application menu. CrearMenuAplicacion fills its recent
        /// items, footer toolbar and item list, hooks MenuAplicacion_OnOpening to its Opening
        /// event, and only then assigns it to Menu.ApplicationMenu.
        /// </summary>
        internal ApplicationMenu MenuAplicacion;
        /// <summary>
        /// cabecera_recientes is set as MenuAplicacion.RecentItemsHeader, above the three
        /// recent-item buttons. lblVeriFactu is the second status bar item, after btnAvisoCiclico,
        /// and no handler is wired to it here.
        /// </summary>
        internal System.Windows.Controls.Label cabecera_recientes, lblVeriFactu;
        /// <summary>
        /// Both combos sit in the application menu footer, ahead of btnEmpresas, and each has its
        /// own SelectionChanged handler. This code creates them with no items.
        /// </summary>
        internal System.Windows.Controls.ComboBox comboTemas, comboTemasGrid;
        /// <summary>
        /// These are ribbon combo editor tools. cboTipoImpresion and cboImpresora belong to
        /// grupoImpresion, with txtCopiasEditor between them. cboConfGridPanel and
        /// cboConfGridPanelNombres open grupoConfGridPaneles, and cboPerfilesDiseno sits just
        /// before menuPerfilesDiseno in that group. All except cboConfGridPanelNombres get a
        /// ValueChanged handler in CrearBarraPrincipal. cboImpresora also handles
        /// SelectedItemChanged and takes its items from itProviderImpresora.
        /// </summary>
        internal ComboEditorTool cboTipoImpresion, cboImpresora, cboConfGridPanel, cboConfGridPanelNombres, cboPerfilesDiseno;
        /// <summary>
        /// txtCopiasEditor is a text editor tool in grupoImpresion, between the print-type combo
        /// and the printer combo. No event is wired to it in this code, so its value is only
        /// available to code that reads it.
        /// </summary>
        internal TextEditorTool txtCopiasEditor;
        /// <summary>
        /// itProviderImpresora is created in CrearBarraPrincipal and set as
        /// cboImpresora.ItemsProvider, so that combo's items come from this provider. It is not
        /// passed through Nombrar, so it can only be reached through this field or through the
        /// combo.
        /// </summary>
        internal Infragistics.Windows.Editors.ComboBoxItemsProvider itProviderImpresora;
        /// <summary>
        /// The two radio buttons are items of grupoConfGridPaneles, placed right after its two
        /// combos. Neither gets a Checked handler or a GroupName in this code.
        /// </summary>
        internal System.Windows.Controls.RadioButton chkConfGridPanelUsuario, chkConfGridPanelGlobal;
        /// <summary>
        /// sepDisenoPerfil sits inside menuPerfilesDiseno, after btnDisenarCampos and before the
        /// six profile buttons from btnDisenoPredeterminado to btnDisenoCancelar.
        /// </summary>
        internal SeparatorTool sepDisenoPerfil;
        /// <summary>
        /// stackControlesAccesoConsultaDirecta fills gridRaiz row 2, between the ribbon and the
        /// dock manager. At construction it holds only contenedorConsultaDirectaArriba. Row 2 is
        /// Auto-sized, so its height follows whatever content ends up in the stack, and the star
        /// row below shrinks by the same amount.
        /// </summary>
        internal StackPanel stackControlesAccesoConsultaDirecta;
        /// <summary>
        /// contenedorConsultaDirectaArriba is created as an empty ContentControl. Whatever is
        /// assigned to its Content appears in row 2, above the dock manager.
        /// </summary>
        internal ContentControl contenedorConsultaDirectaArriba;
        /// <summary>
        /// DocMan fills the star-sized row 3. Its Panes collection holds the split pane that
        /// carries the statistics pane, and its Content is Host, the document area.
        /// </summary>
        internal XamDockManager DocMan;
        /// <summary>
        /// split is the outer SplitPane docked in DocMan and holds splitEstadisticas, which in turn
        /// holds TabEstadisticas. Both levels are named, so either can be looked up through the
        /// window's name scope.
        /// </summary>
        internal SplitPane split, splitEstadisticas;
        /// <summary>
        /// TabEstadisticas contains the single ContentPane paneEstadistica. HostPanel is the tab
        /// group inside the document host, wrapped in an unnamed SplitPane. It is the only named
        /// tab group in the document area.
        /// </summary>
        internal TabGroupPane TabEstadisticas, HostPanel;
        /// <summary>
        /// paneEstadistica has EstadisticaPersonaControl as its Content and is the only item of
        /// TabEstadisticas.
        /// </summary>
        internal ContentPane paneEstadistica;
        /// <summary>
        /// EstadisticaPersonaControl is a single ctlEstadistica instance, created in
        /// CrearAreaTrabajo and placed in paneEstadistica.
        /// </summary>
        internal Aplicacion.Views.ctlEstadistica EstadisticaPersonaControl;
        /// <summary>
        /// Host is the DocumentContentHost set as DocMan.Content. Its ActiveDocumentChanged event
        /// goes to Host_ActiveDocumentChanged, and its only pane is an unnamed SplitPane that holds
        /// HostPanel.
        /// </summary>
        internal DocumentContentHost Host;
        /// <summary>
        /// PBStatusBar is the third status bar item, between lblVeriFactu and the unnamed reload
        /// button.
        /// </summary>
        internal System.Windows.Controls.ProgressBar PBStatusBar;
        /// <summary>
        /// statusBarItemConsultaDirecta wraps ucConsultaDirecta, so that control takes one slot in
        /// the status bar. It is the sixth of seven, right before lblEmpresa.
        /// </summary>
        internal StatusBarItem statusBarItemConsultaDirecta;
        /// <summary>
        /// ucConsultaDirecta is created once, in CrearBarraEstado, and is only reachable through
        /// this field or through statusBarItemConsultaDirecta.
        /// </summary>
        internal Aplicacion.Controls.UCConsultaDirecta ucConsultaDirecta;

        /// <summary>
        /// These are seventeen ribbon tabs. barraPrincipal goes into barraPrincipalContextual. The
        /// other sixteen are added to Menu.Tabs by the foreach at the end of CrearCinta, in the
        /// same order they are declared here. That foreach, not this declaration, decides their
        /// order in the ribbon.
        /// </summary>
        internal RibbonTabItem barraPrincipal, BarraTablas, BarraCooperativa, barraCompras, barraVentas, barraAlmacenes,
            barraProduccion, barraContabilidad, barraUtilidades, barraLibros, barraInmovilizado, barraSeguimiento,
            barraUGCalidad, barraUGPresencia, barraUGDocumental, barraUGSAT, barraMiNegocio;

        /// <summary>
        /// These are ribbon groups, each created by NuevoGrupo and added to one tab. The first
        /// five, from grupoPrincipal to grupoConfGridPaneles, belong to barraPrincipal; the rest
        /// follow the tab order of CrearCinta. Each group's field name also becomes a registered
        /// element name, so two groups on different tabs still cannot share a name.
        /// </summary>
        internal RibbonGroup grupoPrincipal, GrupoOpcionesOp, grupoOtrasAcciones, grupoImpresion, grupoConfGridPaneles,
            BarraTablasGrupo0, BarraTablasGrupoProductos, BarraTablasGrupo1, BarraTablasGrupo2, BarraTablasVarios,
            BarraCooperativasGrupoFincas, BarraCooperativasGrupoCosecha, BarraCooperativasGrupoListadosCosecha, BarraCooperativasVarios,
            Compras_grupo_principal, grpComprasInformes, grpComprasProcesos,
            Ventas_grupo_principal, BarraTPV, grpVentasInformes, grpVentasProcesos, grpVentasGasoil,
            Almacenes, Lotes, grupo_palets, gtpAlmacenesLecturasGS1,
            grpProduccion, grpControlPesos, grpProduccionMarcajes,
            RibbonGroupAsientos, RibbonGroupContabilidadInformes, RibbonGroupEstadosFinancieros, RibbonGroupNorma43,
            RibbonGroupTesoreria, RibbonContabilidadVarios,
            BarraUtilidadesImpExp, BarraUtilidades, BarraGasesFluorados, barraPlantillas, grpVersiones,
            BarraCoperativasGrupoLibros,
            grpActivos, grpProcesos, grpInmovilizadoInformes,
            grpSeguimiento, grpCRMInformes, grpCRMProyectos, barraLeads, barraGestionOportunidades,
            grpCalidad, grupoDocumentosFirmaTableta, grpCalidadHomologacion, grpCalidadInformes, grpCalidadPrimas,
            barraVisitas, ribbonGrupoPresencia, barraAnviz,
            grupoDocumentos, grupoDocumentosFtp, grupoDocumentosFirmaTableta2,
            menuSAT_grp_sat, menuSAT_grp_maquinas, menuSAT_grp_operaciones,
            grpMiNegocio, grpComercial, grpMiNegocioPowerBi;

        /// <summary>
        /// These are drop-down menus built by NuevoMenu, and some are nested: tablas_agrupaciones
        /// holds mt_grup_personas, mt_grup_intranet and mt_grup_articulos. grpAccesosDirectos is a
        /// MenuTool inside grupoConfGridPaneles that holds every Acceso button. menu_paneles,
        /// menu_urls and menu_opciones_internas are items of MenuAplicacion, not of a tab.
        /// menu_urls and the menu in the last group of barraMiNegocio are created with no items.
        /// </summary>
        internal MenuTool menuConvertirDocumento, menuExportar, menuDeca, grpAccesosDirectos, menuPerfilesDiseno,
            menu_paneles, menu_urls, menu_opciones_internas,
            tablas_series, tablas_articulos, mt_fichas_tecnicas, tablas_personas, tablas_agrupaciones, mt_grup_personas,
            mt_grup_intranet, mt_grup_articulos, tablas_economicas, tablas_gestion_produccion, tablas_estructura,
            tablas_situacion, tablas_descriptivas, tablas_contabilidad, tablas_seguimiento, tablas_expedientes,
            tablas_tarifas, tablas_descuentos, tablas_comisiones, tablas_plantillas,
            cooperativas_submenu_liquidaciones, cooperativas_rvc_menu, cooperativas_importaciones, cooperativas_exportaciones,
            cooperativas_submenu_plantillas, cooperativas_submenu_utiles, cooperativas_submenu_consultas_directas,
            braririx_submenu, opfh_submenu, cdFruitsSecs_submenu,
            menu_docs_compras, menu_docs_compras_legacy, menu_docs_ventas, menu_docs_ventas_legacy, menu_necesidades,
            menu_facturacion_periodica, menu_edi_seres, menu_gestion_precios, menu_almacenes_consultas,
            menu_escandallos, menu_analisis_informes, menu_trazabilidad, menu_necesidades2, menu_produccion_varios,
            menu_odoo, menu_utilidades_importaciones_excel, menu_utilidades_importadores, utilidades_procesos,
            cooperativas_libros_tablas, procesos_habituales, mi_negocio_menu_powerbi;

        /// <summary>
        /// These buttons belong to barraPrincipal, and each gets its own Click handler in
        /// CrearBarraPrincipal.
        /// </summary>
        internal ButtonTool btnNuevo, btnEditar, btnGuardar, btnGuardarYContinuar, btnCancelar, btnBorrar, btnDuplicar, btnAbono,
            btnCrearOp, btnLanzarOp, btnCerrarOp, btnAnularPendiente, btnBorrarLanzamiento, btnBorrarCierre,
            btnImprimirPropuesta, btnImprimirLanzamiento, btnImprimirCierre,
            btnConvertirAPedidoProveedor, btnConvertirAPedidoCliente, btnConvertirAAlbaranEntrada, btnConvertirAAlbaranSalida,
            btnConvertirAFacturaRecibida, btnConvertirAFacturaExpedida, btnPedAlbFac, btnConvertirAHojaCarga, btnOrdenProduccion,
            btnLinkFactura, btnAñadirDoc,
            btnImprimirGrid, btnExportarExcel, btnMailing, btnMailJet, btnExportarCombinarWord, btnExportarCubo, btnPowerBI,
            btnExportarPdf, opciones_exportar,
            btnPatron, btnActualizacionMasiva, btnNotas, btnAnularRestante, btnDesAnularRestante, btnFirmarDocumento, btnFirmarDigitalmenteDoc,
            btnDecaVer, btnDecaImprimir, btnDecaReintentar, btnDecaAnular, btnDecaHistorico,
            btnImprimirReporte, btnReportePdfEmail, btnExportarPdftoPath, btnConfiguraImpresora,
            btnRestaurarGridPanel, btnGuardarConfGrid, btnCargarConfGrid, btnBorrarConfGrid,
            btnDisenarCampos, btnDisenoPredeterminado, btnDisenoBorrar, btnDisenoFabrica, btnDisenoGuardar,
            btnDisenoGuardarComo, btnDisenoCancelar;

        /// <summary>
        /// These shortcut buttons are all made by Acceso, so they all share
        /// MenuAccesosDirectosClick and all sit in the grpAccesosDirectos drop-down of
        /// barraPrincipal. With one shared handler, only the sender differs between clicks. The
        /// sender's Name is the field name passed through nameof, so renaming a field changes the
        /// name the handler receives.
        /// </summary>
        internal ButtonTool acceso_copiar_personas_filtradas, acceso_actualizar_con_datos_escandallo,
            acceso_actualizar_art_con_datos_escandallo, acceso_actualizar_con_datos_articulo, acceso_extracto_articulo,
            acceso_extracto_articulo_lote, acceso_ver_documento, acceso_imprimir_documento, acceso_imprimir_documento_costes,
            acceso_trazabilidad_lote, acceso_safata, acceso_copage, acceso_pres_venta, acceso_ped_venta, acceso_alb_venta,
            acceso_fac_venta, acceso_ped_compra, acceso_alb_compra, acceso_fac_compra, acceso_inventario_lotes,
            acceso_vencimientos, acceso_documentacion, acceso_escandallos, acceso_fichas_tecnicas, acceso_tarifas,
            acceso_situacion_docs_persona, acceso_ver_liquidaciones, acceso_ver_pagos_cuenta, acceso_trazabilidad_documento,
            acceso_registro_verifactu, acceso_marcas_palets, acceso_pantalla_imprimir_palets, acceso_gestar_taras,
            acceso_ver_marcajes, acceso_consulta_lotes, acceso_expediente, simulacion_necesidades,
            acceso_imprimir_acta_muestras, acceso_imprimir_packing_list, acceso_ver_calidad, acceso_libros_crear_editar,
            acceso_extracto_activo, acceso_crear_albaran, acceso_imprimir_marca_palets_mod1, acceso_imprimir_hoja_preparacion,
            acceso_imprimir_albaranes_hoja_carga, acceso_generar_usuarios_portal, acceso_generar_albs_con_patron,
            acceso_generar_excel_do_braririx_campaña_paises, envio_rvc, borre_rvc, acceso_cambio_codigo_persona,
            acceso_cambio_codigo_articulo, acceso_cambio_codigo_ficha_tecnica, acceso_añadir_conf_maquina,
            acceso_recalcular_reparto_variedades, acceso_imprimir_etiquetas_maquila, acceso_imprimir_etiqueta_muestras,
            acceso_ver_calendario_operario, acceso_ver_informes_presencia, acceso_generar_doc_transporte,
            acceso_imprimir_doc_transporte, acceso_imprimir_doc_transporte_olis, acceso_generar_emcs, acceso_ver_emcs,
            acceso_visualizar_pend_recibir, acceso_generar_edi, acceso_generar_oferta,
            acceso_generar_copage_procesado_desde_cosecha, acceso_act_masiva_repartos_contables,
            acceso_imprimir_documento_firmado, acceso_generar_dav, acceso_imprimir_etiq_art_estanteria,
            acceso_recalculo_tarifas_venta, acceso_modificar_precios, acceso_repartir_cantidades, acceso_separar_vencimiento,
            acceso_CartaPortesFitosanitarios, acceso_ImpresionFactura, acceso_ValteriaManual, acceso_abonar_albaranes_cosecha;

        /// <summary>
        /// These buttons belong to the application menu, not to a tab. Listados_abc_directo1,
        /// Lectura_codigo_barras and listado_informe_produccion_ayer are its recent items. The rest
        /// are entries in its main list or in its submenus menu_paneles and menu_opciones_internas.
        /// menu_reset_paneles uses btnResetPanelesOriginales_Click; the others are made through
        /// Opcion and so use MenuTablasClick.
        /// </summary>
        internal ButtonTool Listados_abc_directo1, Lectura_codigo_barras, listado_informe_produccion_ayer,
            menu_parametros_generales, menu_parametros_arbol, menu_parametros_app_visitas, menu_configuracion_paneles,
            menu_reset_paneles, menu_configuracion_carpetas_pdf, menu_ayuda_general, menu_tiquet_soporte, menu_mis_tiquets,
            menu_asistencia_remota, menu_acerca_de, menu_novedades_version, Leer_reports_para_recursos, Bascula_test, Test_TPV;

        /// <summary>
        /// These are the options of the BarraTablas tab, all made through Opcion. MenuTablasClick
        /// therefore handles every one of them, as well as the Opcion buttons of every other tab.
        /// Only the sender's Name, which equals the field name, varies from one click to the next.
        /// </summary>
        internal ButtonTool tablas_num_presupuestos_clientes, tablas_num_pedidos_clientes, tablas_num_albaranes_salida,
            tablas_num_facturas_expedidas, tablas_series_contratos_venta, tablas_series_factura_simplificada,
            tablas_series_contratos_compra, tablas_num_pedidos_proveedor, tablas_num_albaranes_proveedor,
            tablas_num_facturas_recibidas, tablas_num_albaranes_cosecha, tablas_num_liquidaciones,
            tablas_series_liquidaciones_terceros, tablas_series_op, tablas_series_copages, tablas_series_hojas_carga,
            tablas_series_traspasos, tablas_series_carga_descarga, tablas_series_otros_documentos,
            tablas_series_documentos_pago, tablas_series_documentos_sepa, tablas_series_expedientes, tablas_series_calidad,
            tablas_series_boletines, tablas_SeriesSafata, tablas_SeriesTipoDoc_params,
            articulos_todos, articulos_legacy, tablas_articulo_empresas, tablas_articulos_costes_conf,
            tablas_art_num_serie_requerido, articulos_bodega, articulos_almazara, articulos_fruta_dulce, articulos_fruta_seca,
            articulos_cereales, articulos_huerta, articulos_suministros, articulos_desc, articulos_referencia_persona,
            tablas_color, articulos_informes_articulo, articulos_etiquetas_articulos_belbeza, articulos_estadistica_articulos,
            utilidades_articulos2, articulos_importar_tarifas, articulos_tipos_mantenimiento,
            articulos_fichas_tecnicas, articulos_fichas_tecnicas_canales, articulos_fichas_tecnicas_com_ons,
            articulos_fichas_tecnicas_cust_servs, articulos_fichas_tecnicas_descripciones,
            tablas_todas_personas, personas_legacy, tablas_personas_empresas, tablas_clientes, tablas_proveedores,
            tablas_socios, tablas_terceros, tablas_representantes, tablas_transportistas, menu_campos_libres, menu_cargos,
            menu_contactos, menu_personas_contactos, menu_personas_tipos, Estadisticas_persona, personas_informes_personas,
            tablas_grupos_contables_persona, tablas_grupos_persona, tablas_grupos_dto_persona, tablas_grupos_ivas_personas,
            tablas_grupos_comisiones_personas, tablas_clases_grupos_personas,
            tablas_grupos_personas_socios, tablas_param_analisis_tipos,
            tablas_grupos_contables_articulo, tablas_grupos_articulo, tablas_grupos_articulo_idioma, tablas_grupos_dto_articulo,
            tablas_grupos_ivas_articulos, tablas_grupos_comisiones_articulo, tablas_clases_grupos_articulos,
            tablas_param_analisis_grupos, tablas_paises_grupos,
            tablas_eco_impuestos_tipos, tablas_eco_ivas_personas_articulos, tablas_eco_formas_pago, tablas_eco_ivas,
            tablas_eco_impuestos, tablas_eco_divisas, tablas_eco_incoterm, tablas_eco_portes, tablas_eco_codigos_arancelarios,
            tablas_motivos_devolucion, tablas_retenciones, tablas_tipos_cyc,
            tablas_ges_envases, tablas_ges_categorias_fitosanitarias, tablas_ges_unidades, tablas_ges_relacion_unidades,
            tablas_ges_calidades, tablas_ges_parametros_analiticos, tablas_maquinas, tablas_maquinas_operaciones,
            tablas_articulos_maquinas, tablas_tipos_movimientos, tablas_operaciones_grupos, tablas_operaciones,
            tablas_categorias_profesionales, tablas_operarios, tablas_operarios_historico,
            tablas_est_almacenes, tablas_est_centros, tablas_est_empresas, tablas_est_secciones,
            tablas_est_config_sec_camp_art, tablas_est_campanyas, tablas_est_terminales,
            tablas_municipios, tablas_provincias, tablas_comarcas, tablas_paises, tablas_do, tablas_zonas_vinicolas2,
            tablas_vias_publicas, tablas_zonas_reparto,
            tablas_tipo_sociedad_fiscal, tablas_reg_seg_social, tablas_tipo_documentacion, tablas_buzon_tipo_documento,
            tablas_conceptos_control_presencia, tablas_formas_envio, tablas_actividades, tablas_tipos_terreno,
            tablas_mensajes, tablas_mensajes_personas,
            tablas_tipos_reparto, tablas_repartos, tablas_plantillas_repartos, tablas_conceptos, tablas_entidades,
            tablas_cuentas_banco_empresa, tablas_canales, tablas_ejercicios_contables, tablas_cuentas_contables,
            tablas_conf_centros_series,
            tablas_tipos_incidencia, tablas_proyectos, tablas_proyectos2, tablas_estados, tablas_users,
            tablas_tipos_expediente, tablas_acciones, tablas_tareas, tablas_expediente_seccion, tablas_expediente_estados,
            tablas_marcas, importacion_auditorias, expedientes_visitas, expedientes, expedientes_excel_auditoria,
            expedientes_tareas_estado, expedientes_informes,
            tablas_tarifas_articulo_producto, tablas_actualizador_tarifas_general, tablas_actualizador_tarifas,
            tablas_actualizador_tarifas_segun_compras, tablas_ofertas,
            tablas_dto_articulo_persona, tablas_dto_grupos_articulo_persona, tablas_comisiones_grupos_articulo_persona,
            plantillas_conversiones_repetido, tablas_previsiones_plantillas_estacionalidad;

        /// <summary>
        /// These are the options of BarraCooperativa, all made through Opcion.
        /// cooperativas_importaciones also holds one extra button built by NuevoBoton(null,
        /// MenuTablasClick). That button has no field and no registered name, so it is reachable
        /// only through that menu's Items.
        /// </summary>
        internal ButtonTool tablas_fincas, cooperativas_bascula_cosecha, cosecha_albaranes_cosecha,
            cosecha_liquidaciones, menu_cosecha_liquidaciones, menu_cosecha_liquidaciones_transportistas,
            menu_cosecha_liquidaciones_terceros, pagos_simplificados, pagos_a_cuenta, tablas_retenciones2, ug_aportaciones,
            archivos_rvc, cooperativas_importaciones_RVC, tablas_plantillas_actualizacion, cooperativas_exportaciones_excel,
            plantillas_liquidacion, cosecha_precios_campaña, cosecha_plantilla_Alb_liq_sec_camp, Param_analisis_automatismos,
            tablas_parametros_cosecha, cosecha_pistachos_calidad,
            cosecha_utilidades_cosecha, coops_importador_cosecha_cdsolrelor, cosecha_asignacion_rendimientos_validaciones,
            cosecha_consultas_cosechas, cosecha_gen_otra_empresa, cosecha_gen_albaranes_venta_from,
            coops_facturacion_alb_cosecha, carga_descarga2, coops_consulta_limites, coops_consulta_estado_almacenes,
            estadisticas_grid_cos, Listados_cosechas, Listados_libros_aceite, Cubo_cosechas, Listados_abc_directo, CDFedeBI,
            menu_safata, tablas_braririx_fincas, tablas_braririx_todas_personas, braririx_personas_informes_personas,
            braririx_Listados_cosechas, MO_29, MO_30, MO_30_Estadisticas, MO_08, MO_08_fact,
            opfh_situacion_recintos, opfh_comparativa_actual_hist, opfh_personas_sin_datos, opfh_provisional_no_histo,
            opfh_consulta_datos, Gestion_de_stock;

        /// <summary>
        /// These are the options of barraCompras, made through Opcion. The document screens are
        /// split between two drop-downs, menu_docs_compras and menu_docs_compras_legacy, inside
        /// Compras_grupo_principal.
        /// </summary>
        internal ButtonTool doc_rest_ContratosCompra, dup_ped_compra_previo, doc_rest_Pedidos_compra, dup_alb_compra_previo,
            doc_rest_Albaranes_compra, doc_rest_Facturas_compra, doc_rest_Facturas_acreedores,
            tablas_contratos_compra, ped_compra_previo, tablas_pedidos_compra, alb_compra_previo, tablas_albaranes_compra,
            tablas_devoluciones_compra, tablas_facturas_compra, tablas_facturas_acreedores,
            compras_previsiones, previsiones_comparativa_compras, Planificacion_produccion3,
            estadisticas_grid_c, informes_facturacion_compras,
            Facturacion_albaranes_compra, Importacion_fenrinex, Generar_cosecha_desde_compra, compras_reto, Importador_facturas;

        /// <summary>
        /// These are the options of barraVentas, made through Opcion and spread over five groups.
        /// Several sit in the nested menus menu_docs_ventas, menu_docs_ventas_legacy,
        /// menu_necesidades, menu_facturacion_periodica and menu_edi_seres.
        /// </summary>
        internal ButtonTool doc_rest_Presupuestos_venta, doc_rest_ContratosVenta, dup_ped_venta_previo, doc_rest_Pedidos_venta,
            dup_hojas_carga, doc_rest_Albaranes_venta, doc_rest_Facturas_venta,
            presupuestos_venta, tablas_contratos_venta, ped_venta_previo, pedidos_venta, hojas_carga, albaranes_venta,
            ventas_facturas_venta, vista_hojas_carga_pendientes,
            ventas_necesidades, estadistica_necesidades, ventas_previsiones, cosecha_previsiones, produccion_previsiones,
            previsiones_comparativa, Planificacion_produccion2, WoocommercePedidos,
            menu_tpv2, servicios_repartidor, menu_movimientos_caja, menu_movimientos_monedero, menu_cierres_caja,
            menu_clientes_auxiliar_tpv, menu_imp_exp_hioffice, ventas_documentos_raee,
            estadisticas_grid_v, tablas_ventas_clientes_articulos, informes_facturacion, informes_periodicidad,
            consulta_autoconsumos,
            facturacion_periodica, facturacion_periodica_consulta, Facturacion_albaranes, Facturacion_TPV, Facturacion_TPV2,
            facturacion_cuotas, facturacion_cuotas_proceso, ventas_edi, ventas_generar_ficheros_edi,
            ventas_factura_electronica_aapp, ventas_emcs, ventas_reto, dav, consulta_deca, generador_informes,
            trazabilidad_documentos, menu_lineas_documentos, menu_etiquetas_palets, menu_imp_ped_venta, menu_obnero_vino_mosto,
            Gasoil, Gasoil_importacion_ficheros, Gasoil_generar_asientos;

        /// <summary>
        /// These are the options of barraAlmacenes, made through Opcion. Three of them sit in
        /// menu_gestion_precios and seven in menu_almacenes_consultas, both inside the Almacenes
        /// group.
        /// </summary>
        internal ButtonTool gestion_inventario, gestion_inventario_rest, plantilla_precios_recalculo, gestion_precios,
            consolidacion_movimientos, informes_inventario, inventario_situacion_extracto, graficos_almacenes,
            traspaso_entre_centros, traspaso_entre_centros_legacy, movimientos, almacenes_v_movimientos,
            consulta_existencias, consulta_reservas_lotes, lotes_consumo, utilidades_articulos, Almacenes_reasignacion_lotes,
            gestion_lotes, lotes_tratamientos, palets, Almacenes_lecturas_gs1;

        /// <summary>
        /// These are the options of barraProduccion, made through Opcion, across grpProduccion,
        /// grpControlPesos and grpProduccionMarcajes. Inside grpProduccion most are grouped into
        /// the five nested menus built there.
        /// </summary>
        internal ButtonTool ordenes_produccion, articulos_escandallos, articulos_escandallos_procesado, articulos_escandallos_campo,
            escandallo_grupos, CambioComponentesProduccion, carga_descarga, estadisticas_grid_prod, copages,
            analisis_merma, informes_produccion, trazabilidad, trazabilidadSinAlmacen, trazabilidad_lotes,
            ventas_necesidades2, estadistica_necesidades2, planificacion_tirajes, Planificacion_produccion1,
            operaciones_operarios, Produccion_utilidades, ordenes_produccion_rest, ordenes_produccion_cuadre,
            Produccion_liq_terceros, DO_cualificaciones, Importe_buzon_documentos,
            control_pesos_student_generator, control_pesos_directo, control_pesos, tablas_validacion_control_pesos,
            tablas_tolerancias_control_pesos,
            Produccion_marcaje_palets, Produccion_marcajes_operaciones, Mantenimiento_marcajes, Consulta_operaciones;

        /// <summary>
        /// These are the options of barraContabilidad, made through Opcion. Two of them sit in the
        /// nested menu_odoo inside RibbonContabilidadVarios; the rest are direct items of their
        /// groups.
        /// </summary>
        internal ButtonTool Cont_entrada_asientos, Cont_diario, Cont_balance_sys, Cont_mayor,
            Cont_balance_situacion, Cont_perdidas_ganancias, Cont_estados_flujos_efectivo,
            Cont_importacion_n43, mnuConciliacionBancaria, mnuConciliacionBancariaExtractos, mnuConciliacionBancariaReglas,
            cartera_vencimientos, cartera_cobrar_pagar_vencimientos, tesoreria_informes_prevision, tesoreria_informes,
            irpfs_externos, integracion_alralia_dto, integracion_belbeza, integracion_odoo, odoo_exportacion,
            integracion_a3, exportacion_sage, generacion_ficheros_sepa, generacion_ficheros_sepa_beta,
            contabilidad_agrobanc, contabilidad_sii, contabilidad_verifactu;

        /// <summary>
        /// These are the options of barraUtilidades, made through Opcion. Many are nested in
        /// menu_utilidades_importaciones_excel, menu_utilidades_importadores and
        /// utilidades_procesos.
        /// </summary>
        internal ButtonTool util_exportaciones, util_importaciones, util_importaciones_ficheros,
            util_importar_articulos_excel, util_importar_personas_excel, util_importar_facturas_excel,
            util_importar_facturas_compra_excel, util_importar_ped_venta_excel_mallorca, util_importar_albaranes_excel,
            util_importar_AlbLiq_excel, util_importar_fincas_dun_excel, util_importar_oblenex,
            utilidades, test_r2, control_pesos_generator, control_pesos_generator_general, ejecutar_sql_editor,
            util_importador_generico,
            importador_alralia, importador_incidencias, importador_safata_new, importador_rendimientos, importador_fruitsecs,
            importador_ventas_deposito_fruitsecs, importador_CDFederacio, importador_cosecha_cdsolrelor, importador_braririx,
            nombres_braririx,
            generacion_documentacion, impresion_facturas_venta, Importaciones_personas_articulos, Importaciones_alb_collita,
            Importaciones_buzon_documentos, util_automata_talvania, new_tpv_test, idiomas, Actualizador_campos_varios,
            utilidades_empresa_documentos,
            ventas_num_serie_facturas, utilidades_import_promociones, utilidades_export_gases_fluorados,
            ventas_pdf_facturas_promociones, plantillas_conversiones, plantillas_excel, informes_segururos;

        /// <summary>
        /// These are the options of barraLibros, all in BarraCoperativasGrupoLibros and made
        /// through Opcion. Eleven of them sit in the nested cooperativas_libros_tablas menu.
        /// </summary>
        internal ButtonTool menu_libros_registros, Libros_trazabilidad, libros_estoc_actual, Libros_listados, menu_libros_procesos,
            menu_libros_generar_auto, libros_tablas_libros, libros_tablas_color, libros_tablas_clase_doc_acomp,
            libros_tablas_formatos, libros_tablas_manipulaciones, libros_tablas_tipos_movimientos,
            libros_tablas_tipos_practicas, libros_categorias, libros_zonas_vinicolas, libros_tablas_do, Libros_tipo_producto,
            menu_libros_registros_multi;

        /// <summary>
        /// These are the options of barraInmovilizado, made through Opcion and split over
        /// grpActivos, grpProcesos and grpInmovilizadoInformes.
        /// </summary>
        internal ButtonTool inmo_activos, inmo_familias_activos, inmo_tipos_movimiento, inmo_movimientos,
            inmo_proceso_amortizacion, inmo_procesos_varios, inmo_proceso_importacion, informes_inmovilizado;

        /// <summary>
        /// These are the options of barraSeguimiento, made through Opcion across five groups, from
        /// grpSeguimiento to barraGestionOportunidades.
        /// </summary>
        internal ButtonTool crm_opcion_proyectos, crm_opcion_nc, crm_opcion_comercial, crm_opcion_mantenimiento,
            crm_opcion_alertas, usuarios_incidencias, Calendario_Acciones, visitas_representantes,
            impresion_incidencias, informes_visitas, weblog,
            Crm_proyectos_personas, crm_procesos_tiquets, crm_proyectos, crm_proyectos_articulos,
            crm_articulos_fichas_tecnicas, crm_menu_cargos, crm_menu_contactos, crm_menu_personas_contactos,
            Leads_definicion_encuestas, Leads_Importacion_leads_tratar, Leads_Introduccion_datos_valoracion,
            Leads_Analisis_leads_transformacion,
            Gest_opor_alta_documento, Gest_opor_traza_seguimiento_oportunidades, Gest_opor_analisis_oportunidades;

        /// <summary>
        /// These are the options of barraUGCalidad, made through Opcion.
        /// ugdocumental_documentos_a_firmar and Firmas_digitales_docs sit in
        /// grupoDocumentosFirmaTableta. The similar buttons with a 2 suffix belong to
        /// barraUGDocumental.
        /// </summary>
        internal ButtonTool calidad2, consultas_calidad, tablas_plantillas_calidad, ugcalidad_series_calidad, Auditoria_procesos,
            Firmas_documentos, ugdocumental_documentos_a_firmar, Firmas_digitales_docs, calidad_plantillas_homologacion,
            informes_homologacion, primas_articulo_maquina;

        /// <summary>
        /// These are the options of barraUGPresencia, made through Opcion, in barraVisitas,
        /// ribbonGrupoPresencia and barraAnviz. tablas_operarios_historico2 has its own field and
        /// name here, separate from tablas_operarios_historico in BarraTablas.
        /// </summary>
        internal ButtonTool registro_visitas, listado_visitas, listado_visitantes,
            control_presencia, listado_cotrol_presencia, control_presencia_revision, ugpresencia_operarios,
            tablas_operarios_historico2, ugpresencia_departamentos, listado_perfiles_jornada, Fichajes_calendario_operarios,
            Fichajes_calendario_mes, Fichajes_solicitud_vacaciones, informes_control_presencia, Sync_Anviz;

        /// <summary>
        /// These are the options of barraUGDocumental, made through Opcion, in grupoDocumentos,
        /// grupoDocumentosFtp and grupoDocumentosFirmaTableta2.
        /// </summary>
        internal ButtonTool menu_documentos, menu_documentos_consulta, menu_documentos_permisos_usuarios,
            util_docs_web, util_upload_docs, ugdocumental_documentos_a_firmar2, Firmas_digitales_docs2;

        /// <summary>
        /// These are the options of barraUGSAT, made through Opcion, in menuSAT_grp_sat,
        /// menuSAT_grp_maquinas and menuSAT_grp_operaciones.
        /// </summary>
        internal ButtonTool menu_SAT_ordenes_trabajo, menu_SAT_asignacion_trabajos, sat_informes_produccion,
            menu_SAT_tablas_maquinas, menu_SAT_tablas_maquinas_operaciones,
            menu_SAT_tablas_tipos_movimientos, menu_SAT_tablas_operaciones_grupos, menu_SAT_tablas_operaciones,
            menu_SAT_Produccion_marcajes_operaciones, menu_SAT_Mantenimiento_marcajes, menu_SAT_Consulta_operaciones;

        /// <summary>
        /// These are the options of barraMiNegocio, made through Opcion. envio_email_clientes sits
        /// inside the procesos_habituales menu of grpMiNegocio.
        /// </summary>
        internal ButtonTool mi_negocio, mi_negocio_cubos, informes_automaticos, informes_cooperativas,
            InformesLiquidacionesDosEmp, envio_email_clientes, mi_negocio_situacion_empresa, estadisticas_grid_mineg,
            analisis_gestion_comercial, analisis_televenta;

        /// <summary>
        /// SetNameScope must come first. Every Nombrar call ends in RegisterName, which throws
        /// InvalidOperationException when neither the window nor an ancestor carries a NameScope.
        /// Window events are wired before any content is built. gridRaiz gets its five rows and is
        /// attached through LoadingAdorner and borderVentana before the Crear calls run, so each
        /// Colocar into it adds to a grid already in the window. The Crear calls then fill rows 0,
        /// 1, 2-3 and 4.
        /// </summary>
        private void InitializeComponent()
        {
            NameScope.SetNameScope(this, new NameScope());

            PreviewKeyDown += Window_PreviewKeyDown;
            Loaded += FrmPrincipal_Loaded;
            Closed += Window_Closed_1;
            Closing += Window_closing;
            Initialized += Window_Initialized;

            borderVentana = Nombrar(new Border(), nameof(borderVentana));
            LoadingAdorner = Nombrar(new AdornedControl.AdornedControl(), nameof(LoadingAdorner));
            gridRaiz = Nombrar(new Grid(), nameof(gridRaiz));
            foreach (var alto in new[] { GridLength.Auto, GridLength.Auto, GridLength.Auto, new GridLength(1, GridUnitType.Star), GridLength.Auto })
                gridRaiz.RowDefinitions.Add(new RowDefinition { Height = alto });
            LoadingAdorner.Content = gridRaiz;
            borderVentana.Child = LoadingAdorner;
            Content = borderVentana;

            CrearBarraTitulo();
            CrearCinta();
            CrearAreaTrabajo();
            CrearBarraEstado();
        }

        /// <summary>
        /// Builds the title bar: the search box with its placeholder and result popup, the help
        /// button, the title, and the three window buttons. It then puts the whole bar in gridRaiz
        /// row 0. Every handler is attached right after its control is created.
        /// </summary>
        private void CrearBarraTitulo()
        {
            // gridTitleBar is created and named here; it only joins the window at the last line of
            // this method.
            gridTitleBar = Nombrar(new Grid(), nameof(gridTitleBar));
            // The title bar has six columns: 0 for the search box and its popup, 1 for help, 2 for
            // the star-sized title, and 3 to 5 for minimize, maximize and close. The title gets
            // the width left over. In a 1200-pixel bar whose Auto columns measure 220, 30, 40, 40
            // and 40, column 2 gets 1200-370 = 830.
            foreach (var ancho in new[] { GridLength.Auto, GridLength.Auto, new GridLength(1, GridUnitType.Star), GridLength.Auto, GridLength.Auto, GridLength.Auto })
                gridTitleBar.ColumnDefinitions.Add(new ColumnDefinition { Width = ancho });

            // The search TextBox is created before its placeholder, so it is added to gridBuscador
            // first and ends up underneath the placeholder.
            txtBusquedaMenu = Nombrar(new System.Windows.Controls.TextBox(), nameof(txtBusquedaMenu));
            // These three handlers are the only wiring on the search box. What happens while
            // typing, on focus and on key presses is decided entirely by them.
            txtBusquedaMenu.TextChanged += TxtBusquedaMenu_TextChanged;
            txtBusquedaMenu.GotFocus += TxtBusquedaMenu_GotFocus;
            txtBusquedaMenu.PreviewKeyDown += TxtBusquedaMenu_PreviewKeyDown;
            // The placeholder is added after the TextBox in the same cell, so it is drawn on top.
            // With IsHitTestVisible false, clicks on the placeholder text fall through to the
            // TextBox. Without that, clicking over the hint would not focus the box.
            txtPlaceholderBusqueda = Nombrar(new TextBlock { IsHitTestVisible = false }, nameof(txtPlaceholderBusqueda));
            // gridBuscador has no rows or columns defined, so both children share its single cell.
            // It is not named, so it is reachable only through borderBuscador.Child.
            var gridBuscador = new Grid();
            gridBuscador.Children.Add(txtBusquedaMenu);
            gridBuscador.Children.Add(txtPlaceholderBusqueda);
            // borderBuscador is named because popupBusquedaMenu uses it as PlacementTarget and
            // because Colocar puts it in title-bar column 0.
            borderBuscador = Nombrar(new Border { Child = gridBuscador }, nameof(borderBuscador));

            // btnAyudaContextual goes to title-bar column 1, next to the search box.
            btnAyudaContextual = Nombrar(new System.Windows.Controls.Button(), nameof(btnAyudaContextual));
            btnAyudaContextual.Click += BtnAyudaContextual_Click;

            // The result list is created before its popup because it is passed as the popup's
            // Child in the popup's initializer.
            lstBusquedaMenu = Nombrar(new System.Windows.Controls.ListBox(), nameof(lstBusquedaMenu));
            // Both list handlers are preview (tunnelling) events, so they run before the ListBox's
            // own key and mouse handling.
            lstBusquedaMenu.PreviewKeyDown += LstBusquedaMenu_PreviewKeyDown;
            lstBusquedaMenu.PreviewMouseLeftButtonUp += LstBusquedaMenu_MouseUp;
            // PlacementTarget ties where the popup opens to borderBuscador. The popup is still
            // added to a grid cell further down, but only to give it a parent.
            popupBusquedaMenu = Nombrar(new Popup { PlacementTarget = borderBuscador, Child = lstBusquedaMenu }, nameof(popupBusquedaMenu));

            // txtTitulo goes to the star-sized column 2, so long titles get the space left between
            // the help button and the window buttons.
            txtTitulo = Nombrar(new TextBlock(), nameof(txtTitulo));
            // The three window buttons are created in the same order as the columns they go to, 3,
            // 4 and 5.
            btnMinimize = Nombrar(new System.Windows.Controls.Button(), nameof(btnMinimize));
            btnMinimize.Click += BtnMinimize_Click;
            btnMaximize = Nombrar(new System.Windows.Controls.Button(), nameof(btnMaximize));
            btnMaximize.Click += BtnMaximize_Click;
            btnClose = Nombrar(new System.Windows.Controls.Button(), nameof(btnClose));
            btnClose.Click += BtnClose_Click;

            // The search border and its popup share column 0. The popup takes no room there, so
            // the border alone decides the Auto width of that column.
            Colocar(gridTitleBar, borderBuscador, 0, 0);
            Colocar(gridTitleBar, popupBusquedaMenu, 0, 0);
            // The help button goes to column 1, which is also Auto-sized, so its width comes from
            // the button's content.
            Colocar(gridTitleBar, btnAyudaContextual, 0, 1);
            // The title goes to column 2, the only star column, and stretches across the remaining
            // width.
            Colocar(gridTitleBar, txtTitulo, 0, 2);
            // The window buttons fill columns 3 to 5 in the order minimize, maximize, close.
            Colocar(gridTitleBar, btnMinimize, 0, 3);
            Colocar(gridTitleBar, btnMaximize, 0, 4);
            Colocar(gridTitleBar, btnClose, 0, 5);
            // gridTitleBar is placed into gridRaiz last, after all its children are in place.
            Colocar(gridRaiz, gridTitleBar, 0, 0);
        }

        /// <summary>
        /// Builds the whole ribbon. It creates Menu, builds barraPrincipal and the application
        /// menu, and then builds sixteen tabs through nested factory calls. Those tabs are added to
        /// Menu.Tabs in one loop, and the ribbon goes into gridRaiz row 1.
        /// </summary>
        private void CrearCinta()
        {
            // Menu must exist before the next two calls. CrearBarraPrincipal adds to
            // Menu.ContextualTabGroups and CrearMenuAplicacion sets Menu.ApplicationMenu, so
            // either would throw NullReferenceException if called earlier.
            Menu = Nombrar(new XamRibbon(), nameof(Menu));
            // Both ribbon-level handlers are attached before any tab exists, so they are already
            // in place when tabs are added.
            Menu.RibbonTabItemSelected += Menu_RibbonTabItemSelected;
            Menu.PreviewMouseWheel += Menu_PreviewMouseWheel;

            // Builds barraPrincipal and its contextual group. This tab is not part of the Tabs
            // loop further down.
            CrearBarraPrincipal();
            // Builds the application menu and attaches it to Menu as its last step.
            CrearMenuAplicacion();

            // C# evaluates arguments left to right, so the inner Opcion and NuevoMenu calls run
            // first. Children are therefore created and registered, in source order, before the
            // menu, group and tab that hold them. Each field is assigned as soon as its own
            // factory call returns, so the tab field is set last. A name that appears twice
            // anywhere makes RegisterName throw during this construction.
            BarraTablas = NuevaBarra(nameof(BarraTablas),
                BarraTablasGrupo0 = NuevoGrupo(nameof(BarraTablasGrupo0),
                    tablas_series = NuevoMenu(nameof(tablas_series),
                        tablas_num_presupuestos_clientes = Opcion(nameof(tablas_num_presupuestos_clientes)),
                        tablas_num_pedidos_clientes = Opcion(nameof(tablas_num_pedidos_clientes)),
                        tablas_num_albaranes_salida = Opcion(nameof(tablas_num_albaranes_salida)),
                        tablas_num_facturas_expedidas = Opcion(nameof(tablas_num_facturas_expedidas)),
                        tablas_series_contratos_venta = Opcion(nameof(tablas_series_contratos_venta)),
                        tablas_series_factura_simplificada = Opcion(nameof(tablas_series_factura_simplificada)),
                        tablas_series_contratos_compra = Opcion(nameof(tablas_series_contratos_compra)),
                        tablas_num_pedidos_proveedor = Opcion(nameof(tablas_num_pedidos_proveedor)),
                        tablas_num_albaranes_proveedor = Opcion(nameof(tablas_num_albaranes_proveedor)),
                        tablas_num_facturas_recibidas = Opcion(nameof(tablas_num_facturas_recibidas)),
                        tablas_num_albaranes_cosecha = Opcion(nameof(tablas_num_albaranes_cosecha)),
                        tablas_num_liquidaciones = Opcion(nameof(tablas_num_liquidaciones)),
                        tablas_series_liquidaciones_terceros = Opcion(nameof(tablas_series_liquidaciones_terceros)),
                        tablas_series_op = Opcion(nameof(tablas_series_op)),
                        tablas_series_copages = Opcion(nameof(tablas_series_copages)),
                        tablas_series_hojas_carga = Opcion(nameof(tablas_series_hojas_carga)),
                        tablas_series_traspasos = Opcion(nameof(tablas_series_traspasos)),
                        tablas_series_carga_descarga = Opcion(nameof(tablas_series_carga_descarga)),
                        tablas_series_otros_documentos = Opcion(nameof(tablas_series_otros_documentos)),
                        tablas_series_documentos_pago = Opcion(nameof(tablas_series_documentos_pago)),
                        tablas_series_documentos_sepa = Opcion(nameof(tablas_series_documentos_sepa)),
                        tablas_series_expedientes = Opcion(nameof(tablas_series_expedientes)),
                        tablas_series_calidad = Opcion(nameof(tablas_series_calidad)),
                        tablas_series_boletines = Opcion(nameof(tablas_series_boletines)),
                        tablas_SeriesSafata = Opcion(nameof(tablas_SeriesSafata)),
                        tablas_SeriesTipoDoc_params = Opcion(nameof(tablas_SeriesTipoDoc_params)))),
                BarraTablasGrupoProductos = NuevoGrupo(nameof(BarraTablasGrupoProductos),
                    tablas_articulos = NuevoMenu(nameof(tablas_articulos),
                        articulos_todos = Opcion(nameof(articulos_todos)),
                        articulos_legacy = Opcion(nameof(articulos_legacy)),
                        tablas_articulo_empresas = Opcion(nameof(tablas_articulo_empresas)),
                        tablas_articulos_costes_conf = Opcion(nameof(tablas_articulos_costes_conf)),
                        tablas_art_num_serie_requerido = Opcion(nameof(tablas_art_num_serie_requerido)),
                        articulos_bodega = Opcion(nameof(articulos_bodega)),
                        articulos_almazara = Opcion(nameof(articulos_almazara)),
                        articulos_fruta_dulce = Opcion(nameof(articulos_fruta_dulce)),
                        articulos_fruta_seca = Opcion(nameof(articulos_fruta_seca)),
                        articulos_cereales = Opcion(nameof(articulos_cereales)),
                        articulos_huerta = Opcion(nameof(articulos_huerta)),
                        articulos_suministros = Opcion(nameof(articulos_suministros)),
                        articulos_desc = Opcion(nameof(articulos_desc)),
                        articulos_referencia_persona = Opcion(nameof(articulos_referencia_persona)),
                        tablas_color = Opcion(nameof(tablas_color)),
                        articulos_informes_articulo = Opcion(nameof(articulos_informes_articulo)),
                        articulos_etiquetas_articulos_belbeza = Opcion(nameof(articulos_etiquetas_articulos_belbeza)),
                        articulos_estadistica_articulos = Opcion(nameof(articulos_estadistica_articulos)),
                        utilidades_articulos2 = Opcion(nameof(utilidades_articulos2)),
                        articulos_importar_tarifas = Opcion(nameof(articulos_importar_tarifas)),
                        articulos_tipos_mantenimiento = Opcion(nameof(articulos_tipos_mantenimiento))),
                    mt_fichas_tecnicas = NuevoMenu(nameof(mt_fichas_tecnicas),
                        articulos_fichas_tecnicas = Opcion(nameof(articulos_fichas_tecnicas)),
                        articulos_fichas_tecnicas_canales = Opcion(nameof(articulos_fichas_tecnicas_canales)),
                        articulos_fichas_tecnicas_com_ons = Opcion(nameof(articulos_fichas_tecnicas_com_ons)),
                        articulos_fichas_tecnicas_cust_servs = Opcion(nameof(articulos_fichas_tecnicas_cust_servs)),
                        articulos_fichas_tecnicas_descripciones = Opcion(nameof(articulos_fichas_tecnicas_descripciones)))),
                BarraTablasGrupo1 = NuevoGrupo(nameof(BarraTablasGrupo1),
                    tablas_personas = NuevoMenu(nameof(tablas_personas),
                        tablas_todas_personas = Opcion(nameof(tablas_todas_personas)),
                        personas_legacy = Opcion(nameof(personas_legacy)),
                        tablas_personas_empresas = Opcion(nameof(tablas_personas_empresas)),
                        tablas_clientes = Opcion(nameof(tablas_clientes)),
                        tablas_proveedores = Opcion(nameof(tablas_proveedores)),
                        tablas_socios = Opcion(nameof(tablas_socios)),
                        tablas_terceros = Opcion(nameof(tablas_terceros)),
                        tablas_representantes = Opcion(nameof(tablas_representantes)),
                        tablas_transportistas = Opcion(nameof(tablas_transportistas)),
                        menu_campos_libres = Opcion(nameof(menu_campos_libres)),
                        menu_cargos = Opcion(nameof(menu_cargos)),
                        menu_contactos = Opcion(nameof(menu_contactos)),
                        menu_personas_contactos = Opcion(nameof(menu_personas_contactos)),
                        menu_personas_tipos = Opcion(nameof(menu_personas_tipos)),
                        Estadisticas_persona = Opcion(nameof(Estadisticas_persona)),
                        personas_informes_personas = Opcion(nameof(personas_informes_personas))),
                    tablas_agrupaciones = NuevoMenu(nameof(tablas_agrupaciones),
                        mt_grup_personas = NuevoMenu(nameof(mt_grup_personas),
                            tablas_grupos_contables_persona = Opcion(nameof(tablas_grupos_contables_persona)),
                            tablas_grupos_persona = Opcion(nameof(tablas_grupos_persona)),
                            tablas_grupos_dto_persona = Opcion(nameof(tablas_grupos_dto_persona)),
                            tablas_grupos_ivas_personas = Opcion(nameof(tablas_grupos_ivas_personas)),
                            tablas_grupos_comisiones_personas = Opcion(nameof(tablas_grupos_comisiones_personas)),
                            tablas_clases_grupos_personas = Opcion(nameof(tablas_clases_grupos_personas))),
                        mt_grup_intranet = NuevoMenu(nameof(mt_grup_intranet),
                            tablas_grupos_personas_socios = Opcion(nameof(tablas_grupos_personas_socios)),
                            tablas_param_analisis_tipos = Opcion(nameof(tablas_param_analisis_tipos))),
                        mt_grup_articulos = NuevoMenu(nameof(mt_grup_articulos),
                            tablas_grupos_contables_articulo = Opcion(nameof(tablas_grupos_contables_articulo)),
                            tablas_grupos_articulo = Opcion(nameof(tablas_grupos_articulo)),
                            tablas_grupos_articulo_idioma = Opcion(nameof(tablas_grupos_articulo_idioma)),
                            tablas_grupos_dto_articulo = Opcion(nameof(tablas_grupos_dto_articulo)),
                            tablas_grupos_ivas_articulos = Opcion(nameof(tablas_grupos_ivas_articulos)),
                            tablas_grupos_comisiones_articulo = Opcion(nameof(tablas_grupos_comisiones_articulo)),
                            tablas_clases_grupos_articulos = Opcion(nameof(tablas_clases_grupos_articulos)),
                            tablas_param_analisis_grupos = Opcion(nameof(tablas_param_analisis_grupos)),
                            tablas_paises_grupos = Opcion(nameof(tablas_paises_grupos)))),
                    tablas_economicas = NuevoMenu(nameof(tablas_economicas),
                        tablas_eco_impuestos_tipos = Opcion(nameof(tablas_eco_impuestos_tipos)),
                        tablas_eco_ivas_personas_articulos = Opcion(nameof(tablas_eco_ivas_personas_articulos)),
                        tablas_eco_formas_pago = Opcion(nameof(tablas_eco_formas_pago)),
                        tablas_eco_ivas = Opcion(nameof(tablas_eco_ivas)),
                        tablas_eco_impuestos = Opcion(nameof(tablas_eco_impuestos)),
                        tablas_eco_divisas = Opcion(nameof(tablas_eco_divisas)),
                        tablas_eco_incoterm = Opcion(nameof(tablas_eco_incoterm)),
                        tablas_eco_portes = Opcion(nameof(tablas_eco_portes)),
                        tablas_eco_codigos_arancelarios = Opcion(nameof(tablas_eco_codigos_arancelarios)),
                        tablas_motivos_devolucion = Opcion(nameof(tablas_motivos_devolucion)),
                        tablas_retenciones = Opcion(nameof(tablas_retenciones)),
                        tablas_tipos_cyc = Opcion(nameof(tablas_tipos_cyc))),
                    tablas_gestion_produccion = NuevoMenu(nameof(tablas_gestion_produccion),
                        tablas_ges_envases = Opcion(nameof(tablas_ges_envases)),
                        tablas_ges_categorias_fitosanitarias = Opcion(nameof(tablas_ges_categorias_fitosanitarias)),
                        tablas_ges_unidades = Opcion(nameof(tablas_ges_unidades)),
                        tablas_ges_relacion_unidades = Opcion(nameof(tablas_ges_relacion_unidades)),
                        tablas_ges_calidades = Opcion(nameof(tablas_ges_calidades)),
                        tablas_ges_parametros_analiticos = Opcion(nameof(tablas_ges_parametros_analiticos)),
                        tablas_maquinas = Opcion(nameof(tablas_maquinas)),
                        tablas_maquinas_operaciones = Opcion(nameof(tablas_maquinas_operaciones)),
                        tablas_articulos_maquinas = Opcion(nameof(tablas_articulos_maquinas)),
                        tablas_tipos_movimientos = Opcion(nameof(tablas_tipos_movimientos)),
                        tablas_operaciones_grupos = Opcion(nameof(tablas_operaciones_grupos)),
                        tablas_operaciones = Opcion(nameof(tablas_operaciones)),
                        tablas_categorias_profesionales = Opcion(nameof(tablas_categorias_profesionales)),
                        tablas_operarios = Opcion(nameof(tablas_operarios)),
                        tablas_operarios_historico = Opcion(nameof(tablas_operarios_historico))),
                    tablas_estructura = NuevoMenu(nameof(tablas_estructura),
                        tablas_est_almacenes = Opcion(nameof(tablas_est_almacenes)),
                        tablas_est_centros = Opcion(nameof(tablas_est_centros)),
                        tablas_est_empresas = Opcion(nameof(tablas_est_empresas)),
                        tablas_est_secciones = Opcion(nameof(tablas_est_secciones)),
                        tablas_est_config_sec_camp_art = Opcion(nameof(tablas_est_config_sec_camp_art)),
                        tablas_est_campanyas = Opcion(nameof(tablas_est_campanyas)),
                        tablas_est_terminales = Opcion(nameof(tablas_est_terminales))),
                    tablas_situacion = NuevoMenu(nameof(tablas_situacion),
                        tablas_municipios = Opcion(nameof(tablas_municipios)),
                        tablas_provincias = Opcion(nameof(tablas_provincias)),
                        tablas_comarcas = Opcion(nameof(tablas_comarcas)),
                        tablas_paises = Opcion(nameof(tablas_paises)),
                        tablas_do = Opcion(nameof(tablas_do)),
                        tablas_zonas_vinicolas2 = Opcion(nameof(tablas_zonas_vinicolas2)),
                        tablas_vias_publicas = Opcion(nameof(tablas_vias_publicas)),
                        tablas_zonas_reparto = Opcion(nameof(tablas_zonas_reparto))),
                    tablas_descriptivas = NuevoMenu(nameof(tablas_descriptivas),
                        tablas_tipo_sociedad_fiscal = Opcion(nameof(tablas_tipo_sociedad_fiscal)),
                        tablas_reg_seg_social = Opcion(nameof(tablas_reg_seg_social)),
                        tablas_tipo_documentacion = Opcion(nameof(tablas_tipo_documentacion)),
                        tablas_buzon_tipo_documento = Opcion(nameof(tablas_buzon_tipo_documento)),
                        tablas_conceptos_control_presencia = Opcion(nameof(tablas_conceptos_control_presencia)),
                        tablas_formas_envio = Opcion(nameof(tablas_formas_envio)),
                        tablas_actividades = Opcion(nameof(tablas_actividades)),
                        tablas_tipos_terreno = Opcion(nameof(tablas_tipos_terreno)),
                        tablas_mensajes = Opcion(nameof(tablas_mensajes)),
                        tablas_mensajes_personas = Opcion(nameof(tablas_mensajes_personas))),
                    tablas_contabilidad = NuevoMenu(nameof(tablas_contabilidad),
                        tablas_tipos_reparto = Opcion(nameof(tablas_tipos_reparto)),
                        tablas_repartos = Opcion(nameof(tablas_repartos)),
                        tablas_plantillas_repartos = Opcion(nameof(tablas_plantillas_repartos)),
                        tablas_conceptos = Opcion(nameof(tablas_conceptos)),
                        tablas_entidades = Opcion(nameof(tablas_entidades)),
                        tablas_cuentas_banco_empresa = Opcion(nameof(tablas_cuentas_banco_empresa)),
                        tablas_canales = Opcion(nameof(tablas_canales)),
                        tablas_ejercicios_contables = Opcion(nameof(tablas_ejercicios_contables)),
                        tablas_cuentas_contables = Opcion(nameof(tablas_cuentas_contables)),
                        tablas_conf_centros_series = Opcion(nameof(tablas_conf_centros_series))),
                    tablas_seguimiento = NuevoMenu(nameof(tablas_seguimiento),
                        tablas_tipos_incidencia = Opcion(nameof(tablas_tipos_incidencia)),
                        tablas_proyectos = Opcion(nameof(tablas_proyectos)),
                        tablas_proyectos2 = Opcion(nameof(tablas_proyectos2)),
                        tablas_estados = Opcion(nameof(tablas_estados)),
                        tablas_users = Opcion(nameof(tablas_users))),
                    tablas_expedientes = NuevoMenu(nameof(tablas_expedientes),
                        tablas_tipos_expediente = Opcion(nameof(tablas_tipos_expediente)),
                        tablas_acciones = Opcion(nameof(tablas_acciones)),
                        tablas_tareas = Opcion(nameof(tablas_tareas)),
                        tablas_expediente_seccion = Opcion(nameof(tablas_expediente_seccion)),
                        tablas_expediente_estados = Opcion(nameof(tablas_expediente_estados)),
                        tablas_marcas = Opcion(nameof(tablas_marcas)),
                        importacion_auditorias = Opcion(nameof(importacion_auditorias)),
                        expedientes_visitas = Opcion(nameof(expedientes_visitas)),
                        expedientes = Opcion(nameof(expedientes)),
                        expedientes_excel_auditoria = Opcion(nameof(expedientes_excel_auditoria)),
                        expedientes_tareas_estado = Opcion(nameof(expedientes_tareas_estado)),
                        expedientes_informes = Opcion(nameof(expedientes_informes)))),
                BarraTablasGrupo2 = NuevoGrupo(nameof(BarraTablasGrupo2),
                    tablas_tarifas = NuevoMenu(nameof(tablas_tarifas),
                        tablas_tarifas_articulo_producto = Opcion(nameof(tablas_tarifas_articulo_producto)),
                        tablas_actualizador_tarifas_general = Opcion(nameof(tablas_actualizador_tarifas_general)),
                        tablas_actualizador_tarifas = Opcion(nameof(tablas_actualizador_tarifas)),
                        tablas_actualizador_tarifas_segun_compras = Opcion(nameof(tablas_actualizador_tarifas_segun_compras)),
                        tablas_ofertas = Opcion(nameof(tablas_ofertas))),
                    tablas_descuentos = NuevoMenu(nameof(tablas_descuentos),
                        tablas_dto_articulo_persona = Opcion(nameof(tablas_dto_articulo_persona)),
                        tablas_dto_grupos_articulo_persona = Opcion(nameof(tablas_dto_grupos_articulo_persona))),
                    tablas_comisiones = NuevoMenu(nameof(tablas_comisiones),
                        tablas_comisiones_grupos_articulo_persona = Opcion(nameof(tablas_comisiones_grupos_articulo_persona)))),
                BarraTablasVarios = NuevoGrupo(nameof(BarraTablasVarios),
                    tablas_plantillas = NuevoMenu(nameof(tablas_plantillas),
                        plantillas_conversiones_repetido = Opcion(nameof(plantillas_conversiones_repetido)),
                        tablas_previsiones_plantillas_estacionalidad = Opcion(nameof(tablas_previsiones_plantillas_estacionalidad)))));

            // BarraCooperativa is built the same way. cooperativas_importaciones mixes one named
            // option with one unnamed button that NuevoBoton creates with a null name but the same
            // MenuTablasClick handler.
            BarraCooperativa = NuevaBarra(nameof(BarraCooperativa),
                BarraCooperativasGrupoFincas = NuevoGrupo(nameof(BarraCooperativasGrupoFincas),
                    tablas_fincas = Opcion(nameof(tablas_fincas))),
                BarraCooperativasGrupoCosecha = NuevoGrupo(nameof(BarraCooperativasGrupoCosecha),
                    cooperativas_bascula_cosecha = Opcion(nameof(cooperativas_bascula_cosecha)),
                    cosecha_albaranes_cosecha = Opcion(nameof(cosecha_albaranes_cosecha)),
                    cooperativas_submenu_liquidaciones = NuevoMenu(nameof(cooperativas_submenu_liquidaciones),
                        cosecha_liquidaciones = Opcion(nameof(cosecha_liquidaciones)),
                        menu_cosecha_liquidaciones = Opcion(nameof(menu_cosecha_liquidaciones)),
                        menu_cosecha_liquidaciones_transportistas = Opcion(nameof(menu_cosecha_liquidaciones_transportistas)),
                        menu_cosecha_liquidaciones_terceros = Opcion(nameof(menu_cosecha_liquidaciones_terceros)),
                        pagos_simplificados = Opcion(nameof(pagos_simplificados)),
                        pagos_a_cuenta = Opcion(nameof(pagos_a_cuenta)),
                        tablas_retenciones2 = Opcion(nameof(tablas_retenciones2)),
                        ug_aportaciones = Opcion(nameof(ug_aportaciones))),
                    cooperativas_rvc_menu = NuevoMenu(nameof(cooperativas_rvc_menu),
                        archivos_rvc = Opcion(nameof(archivos_rvc)),
                        cooperativas_importaciones_RVC = Opcion(nameof(cooperativas_importaciones_RVC))),
                    cooperativas_importaciones = NuevoMenu(nameof(cooperativas_importaciones),
                        tablas_plantillas_actualizacion = Opcion(nameof(tablas_plantillas_actualizacion)),
                        NuevoBoton(null, MenuTablasClick)),
                    cooperativas_exportaciones = NuevoMenu(nameof(cooperativas_exportaciones),
                        cooperativas_exportaciones_excel = Opcion(nameof(cooperativas_exportaciones_excel))),
                    cooperativas_submenu_plantillas = NuevoMenu(nameof(cooperativas_submenu_plantillas),
                        plantillas_liquidacion = Opcion(nameof(plantillas_liquidacion)),
                        cosecha_precios_campaña = Opcion(nameof(cosecha_precios_campaña)),
                        cosecha_plantilla_Alb_liq_sec_camp = Opcion(nameof(cosecha_plantilla_Alb_liq_sec_camp)),
                        Param_analisis_automatismos = Opcion(nameof(Param_analisis_automatismos)),
                        tablas_parametros_cosecha = Opcion(nameof(tablas_parametros_cosecha)),
                        cosecha_pistachos_calidad = Opcion(nameof(cosecha_pistachos_calidad))),
                    cooperativas_submenu_utiles = NuevoMenu(nameof(cooperativas_submenu_utiles),
                        cosecha_utilidades_cosecha = Opcion(nameof(cosecha_utilidades_cosecha)),
                        coops_importador_cosecha_cdsolrelor = Opcion(nameof(coops_importador_cosecha_cdsolrelor)),
                        cosecha_asignacion_rendimientos_validaciones = Opcion(nameof(cosecha_asignacion_rendimientos_validaciones)),
                        cosecha_consultas_cosechas = Opcion(nameof(cosecha_consultas_cosechas)),
                        cosecha_gen_otra_empresa = Opcion(nameof(cosecha_gen_otra_empresa)),
                        cosecha_gen_albaranes_venta_from = Opcion(nameof(cosecha_gen_albaranes_venta_from)),
                        coops_facturacion_alb_cosecha = Opcion(nameof(coops_facturacion_alb_cosecha)),
                        carga_descarga2 = Opcion(nameof(carga_descarga2))),
                    cooperativas_submenu_consultas_directas = NuevoMenu(nameof(cooperativas_submenu_consultas_directas),
                        coops_consulta_limites = Opcion(nameof(coops_consulta_limites)),
                        coops_consulta_estado_almacenes = Opcion(nameof(coops_consulta_estado_almacenes)))),
                BarraCooperativasGrupoListadosCosecha = NuevoGrupo(nameof(BarraCooperativasGrupoListadosCosecha),
                    estadisticas_grid_cos = Opcion(nameof(estadisticas_grid_cos)),
                    Listados_cosechas = Opcion(nameof(Listados_cosechas)),
                    Listados_libros_aceite = Opcion(nameof(Listados_libros_aceite)),
                    Cubo_cosechas = Opcion(nameof(Cubo_cosechas)),
                    Listados_abc_directo = Opcion(nameof(Listados_abc_directo)),
                    CDFedeBI = Opcion(nameof(CDFedeBI)),
                    menu_safata = Opcion(nameof(menu_safata)),
                    braririx_submenu = NuevoMenu(nameof(braririx_submenu),
                        tablas_braririx_fincas = Opcion(nameof(tablas_braririx_fincas)),
                        tablas_braririx_todas_personas = Opcion(nameof(tablas_braririx_todas_personas)),
                        braririx_personas_informes_personas = Opcion(nameof(braririx_personas_informes_personas)),
                        braririx_Listados_cosechas = Opcion(nameof(braririx_Listados_cosechas))),
                    MO_29 = Opcion(nameof(MO_29)),
                    MO_30 = Opcion(nameof(MO_30)),
                    MO_30_Estadisticas = Opcion(nameof(MO_30_Estadisticas)),
                    MO_08 = Opcion(nameof(MO_08)),
                    MO_08_fact = Opcion(nameof(MO_08_fact))),
                BarraCooperativasVarios = NuevoGrupo(nameof(BarraCooperativasVarios),
                    opfh_submenu = NuevoMenu(nameof(opfh_submenu),
                        opfh_situacion_recintos = Opcion(nameof(opfh_situacion_recintos)),
                        opfh_comparativa_actual_hist = Opcion(nameof(opfh_comparativa_actual_hist)),
                        opfh_personas_sin_datos = Opcion(nameof(opfh_personas_sin_datos)),
                        opfh_provisional_no_histo = Opcion(nameof(opfh_provisional_no_histo)),
                        opfh_consulta_datos = Opcion(nameof(opfh_consulta_datos))),
                    cdFruitsSecs_submenu = NuevoMenu(nameof(cdFruitsSecs_submenu),
                        Gestion_de_stock = Opcion(nameof(Gestion_de_stock)))));

            // barraCompras has three groups. Only Compras_grupo_principal uses drop-down menus;
            // the report and process groups hold their options directly.
            barraCompras = NuevaBarra(nameof(barraCompras),
                Compras_grupo_principal = NuevoGrupo(nameof(Compras_grupo_principal),
                    menu_docs_compras = NuevoMenu(nameof(menu_docs_compras),
                        doc_rest_ContratosCompra = Opcion(nameof(doc_rest_ContratosCompra)),
                        dup_ped_compra_previo = Opcion(nameof(dup_ped_compra_previo)),
                        doc_rest_Pedidos_compra = Opcion(nameof(doc_rest_Pedidos_compra)),
                        dup_alb_compra_previo = Opcion(nameof(dup_alb_compra_previo)),
                        doc_rest_Albaranes_compra = Opcion(nameof(doc_rest_Albaranes_compra)),
                        doc_rest_Facturas_compra = Opcion(nameof(doc_rest_Facturas_compra)),
                        doc_rest_Facturas_acreedores = Opcion(nameof(doc_rest_Facturas_acreedores))),
                    menu_docs_compras_legacy = NuevoMenu(nameof(menu_docs_compras_legacy),
                        tablas_contratos_compra = Opcion(nameof(tablas_contratos_compra)),
                        ped_compra_previo = Opcion(nameof(ped_compra_previo)),
                        tablas_pedidos_compra = Opcion(nameof(tablas_pedidos_compra)),
                        alb_compra_previo = Opcion(nameof(alb_compra_previo)),
                        tablas_albaranes_compra = Opcion(nameof(tablas_albaranes_compra)),
                        tablas_devoluciones_compra = Opcion(nameof(tablas_devoluciones_compra)),
                        tablas_facturas_compra = Opcion(nameof(tablas_facturas_compra)),
                        tablas_facturas_acreedores = Opcion(nameof(tablas_facturas_acreedores))),
                    compras_previsiones = Opcion(nameof(compras_previsiones)),
                    previsiones_comparativa_compras = Opcion(nameof(previsiones_comparativa_compras)),
                    Planificacion_produccion3 = Opcion(nameof(Planificacion_produccion3))),
                grpComprasInformes = NuevoGrupo(nameof(grpComprasInformes),
                    estadisticas_grid_c = Opcion(nameof(estadisticas_grid_c)),
                    informes_facturacion_compras = Opcion(nameof(informes_facturacion_compras))),
                grpComprasProcesos = NuevoGrupo(nameof(grpComprasProcesos),
                    Facturacion_albaranes_compra = Opcion(nameof(Facturacion_albaranes_compra)),
                    Importacion_fenrinex = Opcion(nameof(Importacion_fenrinex)),
                    Generar_cosecha_desde_compra = Opcion(nameof(Generar_cosecha_desde_compra)),
                    compras_reto = Opcion(nameof(compras_reto)),
                    Importador_facturas = Opcion(nameof(Importador_facturas))));

            // barraVentas has five groups: document menus, point-of-sale options, reports,
            // processes and one more group of three options. menu_facturacion_periodica and
            // menu_edi_seres are nested menus inside grpVentasProcesos.
            barraVentas = NuevaBarra(nameof(barraVentas),
                Ventas_grupo_principal = NuevoGrupo(nameof(Ventas_grupo_principal),
                    menu_docs_ventas = NuevoMenu(nameof(menu_docs_ventas),
                        doc_rest_Presupuestos_venta = Opcion(nameof(doc_rest_Presupuestos_venta)),
                        doc_rest_ContratosVenta = Opcion(nameof(doc_rest_ContratosVenta)),
                        dup_ped_venta_previo = Opcion(nameof(dup_ped_venta_previo)),
                        doc_rest_Pedidos_venta = Opcion(nameof(doc_rest_Pedidos_venta)),
                        dup_hojas_carga = Opcion(nameof(dup_hojas_carga)),
                        doc_rest_Albaranes_venta = Opcion(nameof(doc_rest_Albaranes_venta)),
                        doc_rest_Facturas_venta = Opcion(nameof(doc_rest_Facturas_venta))),
                    menu_docs_ventas_legacy = NuevoMenu(nameof(menu_docs_ventas_legacy),
                        presupuestos_venta = Opcion(nameof(presupuestos_venta)),
                        tablas_contratos_venta = Opcion(nameof(tablas_contratos_venta)),
                        ped_venta_previo = Opcion(nameof(ped_venta_previo)),
                        pedidos_venta = Opcion(nameof(pedidos_venta)),
                        hojas_carga = Opcion(nameof(hojas_carga)),
                        albaranes_venta = Opcion(nameof(albaranes_venta)),
                        ventas_facturas_venta = Opcion(nameof(ventas_facturas_venta)),
                        vista_hojas_carga_pendientes = Opcion(nameof(vista_hojas_carga_pendientes))),
                    menu_necesidades = NuevoMenu(nameof(menu_necesidades),
                        ventas_necesidades = Opcion(nameof(ventas_necesidades)),
                        estadistica_necesidades = Opcion(nameof(estadistica_necesidades)),
                        ventas_previsiones = Opcion(nameof(ventas_previsiones)),
                        cosecha_previsiones = Opcion(nameof(cosecha_previsiones)),
                        produccion_previsiones = Opcion(nameof(produccion_previsiones)),
                        previsiones_comparativa = Opcion(nameof(previsiones_comparativa)),
                        Planificacion_produccion2 = Opcion(nameof(Planificacion_produccion2)),
                        WoocommercePedidos = Opcion(nameof(WoocommercePedidos)))),
                BarraTPV = NuevoGrupo(nameof(BarraTPV),
                    menu_tpv2 = Opcion(nameof(menu_tpv2)),
                    servicios_repartidor = Opcion(nameof(servicios_repartidor)),
                    menu_movimientos_caja = Opcion(nameof(menu_movimientos_caja)),
                    menu_movimientos_monedero = Opcion(nameof(menu_movimientos_monedero)),
                    menu_cierres_caja = Opcion(nameof(menu_cierres_caja)),
                    menu_clientes_auxiliar_tpv = Opcion(nameof(menu_clientes_auxiliar_tpv)),
                    menu_imp_exp_hioffice = Opcion(nameof(menu_imp_exp_hioffice)),
                    ventas_documentos_raee = Opcion(nameof(ventas_documentos_raee))),
                grpVentasInformes = NuevoGrupo(nameof(grpVentasInformes),
                    estadisticas_grid_v = Opcion(nameof(estadisticas_grid_v)),
                    tablas_ventas_clientes_articulos = Opcion(nameof(tablas_ventas_clientes_articulos)),
                    informes_facturacion = Opcion(nameof(informes_facturacion)),
                    informes_periodicidad = Opcion(nameof(informes_periodicidad)),
                    consulta_autoconsumos = Opcion(nameof(consulta_autoconsumos))),
                grpVentasProcesos = NuevoGrupo(nameof(grpVentasProcesos),
                    menu_facturacion_periodica = NuevoMenu(nameof(menu_facturacion_periodica),
                        facturacion_periodica = Opcion(nameof(facturacion_periodica)),
                        facturacion_periodica_consulta = Opcion(nameof(facturacion_periodica_consulta))),
                    Facturacion_albaranes = Opcion(nameof(Facturacion_albaranes)),
                    Facturacion_TPV = Opcion(nameof(Facturacion_TPV)),
                    Facturacion_TPV2 = Opcion(nameof(Facturacion_TPV2)),
                    facturacion_cuotas = Opcion(nameof(facturacion_cuotas)),
                    facturacion_cuotas_proceso = Opcion(nameof(facturacion_cuotas_proceso)),
                    menu_edi_seres = NuevoMenu(nameof(menu_edi_seres),
                        ventas_edi = Opcion(nameof(ventas_edi)),
                        ventas_generar_ficheros_edi = Opcion(nameof(ventas_generar_ficheros_edi)),
                        ventas_factura_electronica_aapp = Opcion(nameof(ventas_factura_electronica_aapp))),
                    ventas_emcs = Opcion(nameof(ventas_emcs)),
                    ventas_reto = Opcion(nameof(ventas_reto)),
                    dav = Opcion(nameof(dav)),
                    consulta_deca = Opcion(nameof(consulta_deca)),
                    generador_informes = Opcion(nameof(generador_informes)),
                    trazabilidad_documentos = Opcion(nameof(trazabilidad_documentos)),
                    menu_lineas_documentos = Opcion(nameof(menu_lineas_documentos)),
                    menu_etiquetas_palets = Opcion(nameof(menu_etiquetas_palets)),
                    menu_imp_ped_venta = Opcion(nameof(menu_imp_ped_venta)),
                    menu_obnero_vino_mosto = Opcion(nameof(menu_obnero_vino_mosto))),
                grpVentasGasoil = NuevoGrupo(nameof(grpVentasGasoil),
                    Gasoil = Opcion(nameof(Gasoil)),
                    Gasoil_importacion_ficheros = Opcion(nameof(Gasoil_importacion_ficheros)),
                    Gasoil_generar_asientos = Opcion(nameof(Gasoil_generar_asientos))));

            // barraAlmacenes has four groups. Almacenes holds two nested menus, and the other
            // three groups hold one or two options each.
            barraAlmacenes = NuevaBarra(nameof(barraAlmacenes),
                Almacenes = NuevoGrupo(nameof(Almacenes),
                    gestion_inventario = Opcion(nameof(gestion_inventario)),
                    gestion_inventario_rest = Opcion(nameof(gestion_inventario_rest)),
                    menu_gestion_precios = NuevoMenu(nameof(menu_gestion_precios),
                        plantilla_precios_recalculo = Opcion(nameof(plantilla_precios_recalculo)),
                        gestion_precios = Opcion(nameof(gestion_precios)),
                        consolidacion_movimientos = Opcion(nameof(consolidacion_movimientos))),
                    informes_inventario = Opcion(nameof(informes_inventario)),
                    inventario_situacion_extracto = Opcion(nameof(inventario_situacion_extracto)),
                    graficos_almacenes = Opcion(nameof(graficos_almacenes)),
                    traspaso_entre_centros = Opcion(nameof(traspaso_entre_centros)),
                    traspaso_entre_centros_legacy = Opcion(nameof(traspaso_entre_centros_legacy)),
                    menu_almacenes_consultas = NuevoMenu(nameof(menu_almacenes_consultas),
                        movimientos = Opcion(nameof(movimientos)),
                        almacenes_v_movimientos = Opcion(nameof(almacenes_v_movimientos)),
                        consulta_existencias = Opcion(nameof(consulta_existencias)),
                        consulta_reservas_lotes = Opcion(nameof(consulta_reservas_lotes)),
                        lotes_consumo = Opcion(nameof(lotes_consumo)),
                        utilidades_articulos = Opcion(nameof(utilidades_articulos)),
                        Almacenes_reasignacion_lotes = Opcion(nameof(Almacenes_reasignacion_lotes)))),
                Lotes = NuevoGrupo(nameof(Lotes),
                    gestion_lotes = Opcion(nameof(gestion_lotes)),
                    lotes_tratamientos = Opcion(nameof(lotes_tratamientos))),
                grupo_palets = NuevoGrupo(nameof(grupo_palets),
                    palets = Opcion(nameof(palets))),
                gtpAlmacenesLecturasGS1 = NuevoGrupo(nameof(gtpAlmacenesLecturasGS1),
                    Almacenes_lecturas_gs1 = Opcion(nameof(Almacenes_lecturas_gs1))));

            // barraProduccion has three groups. grpProduccion mixes direct options with five
            // nested menus; grpControlPesos and grpProduccionMarcajes hold their options directly.
            barraProduccion = NuevaBarra(nameof(barraProduccion),
                grpProduccion = NuevoGrupo(nameof(grpProduccion),
                    ordenes_produccion = Opcion(nameof(ordenes_produccion)),
                    menu_escandallos = NuevoMenu(nameof(menu_escandallos),
                        articulos_escandallos = Opcion(nameof(articulos_escandallos)),
                        articulos_escandallos_procesado = Opcion(nameof(articulos_escandallos_procesado)),
                        articulos_escandallos_campo = Opcion(nameof(articulos_escandallos_campo)),
                        escandallo_grupos = Opcion(nameof(escandallo_grupos)),
                        CambioComponentesProduccion = Opcion(nameof(CambioComponentesProduccion))),
                    carga_descarga = Opcion(nameof(carga_descarga)),
                    estadisticas_grid_prod = Opcion(nameof(estadisticas_grid_prod)),
                    copages = Opcion(nameof(copages)),
                    menu_analisis_informes = NuevoMenu(nameof(menu_analisis_informes),
                        analisis_merma = Opcion(nameof(analisis_merma)),
                        informes_produccion = Opcion(nameof(informes_produccion))),
                    menu_trazabilidad = NuevoMenu(nameof(menu_trazabilidad),
                        trazabilidad = Opcion(nameof(trazabilidad)),
                        trazabilidadSinAlmacen = Opcion(nameof(trazabilidadSinAlmacen)),
                        trazabilidad_lotes = Opcion(nameof(trazabilidad_lotes))),
                    menu_necesidades2 = NuevoMenu(nameof(menu_necesidades2),
                        ventas_necesidades2 = Opcion(nameof(ventas_necesidades2)),
                        estadistica_necesidades2 = Opcion(nameof(estadistica_necesidades2)),
                        planificacion_tirajes = Opcion(nameof(planificacion_tirajes)),
                        Planificacion_produccion1 = Opcion(nameof(Planificacion_produccion1))),
                    operaciones_operarios = Opcion(nameof(operaciones_operarios)),
                    menu_produccion_varios = NuevoMenu(nameof(menu_produccion_varios),
                        Produccion_utilidades = Opcion(nameof(Produccion_utilidades)),
                        ordenes_produccion_rest = Opcion(nameof(ordenes_produccion_rest)),
                        ordenes_produccion_cuadre = Opcion(nameof(ordenes_produccion_cuadre)),
                        Produccion_liq_terceros = Opcion(nameof(Produccion_liq_terceros)),
                        DO_cualificaciones = Opcion(nameof(DO_cualificaciones)),
                        Importe_buzon_documentos = Opcion(nameof(Importe_buzon_documentos)))),
                grpControlPesos = NuevoGrupo(nameof(grpControlPesos),
                    control_pesos_student_generator = Opcion(nameof(control_pesos_student_generator)),
                    control_pesos_directo = Opcion(nameof(control_pesos_directo)),
                    control_pesos = Opcion(nameof(control_pesos)),
                    tablas_validacion_control_pesos = Opcion(nameof(tablas_validacion_control_pesos)),
                    tablas_tolerancias_control_pesos = Opcion(nameof(tablas_tolerancias_control_pesos))),
                grpProduccionMarcajes = NuevoGrupo(nameof(grpProduccionMarcajes),
                    Produccion_marcaje_palets = Opcion(nameof(Produccion_marcaje_palets)),
                    Produccion_marcajes_operaciones = Opcion(nameof(Produccion_marcajes_operaciones)),
                    Mantenimiento_marcajes = Opcion(nameof(Mantenimiento_marcajes)),
                    Consulta_operaciones = Opcion(nameof(Consulta_operaciones))));

            // barraContabilidad has six groups. The only nested menu is menu_odoo inside
            // RibbonContabilidadVarios.
            barraContabilidad = NuevaBarra(nameof(barraContabilidad),
                RibbonGroupAsientos = NuevoGrupo(nameof(RibbonGroupAsientos),
                    Cont_entrada_asientos = Opcion(nameof(Cont_entrada_asientos))),
                RibbonGroupContabilidadInformes = NuevoGrupo(nameof(RibbonGroupContabilidadInformes),
                    Cont_diario = Opcion(nameof(Cont_diario)),
                    Cont_balance_sys = Opcion(nameof(Cont_balance_sys)),
                    Cont_mayor = Opcion(nameof(Cont_mayor))),
                RibbonGroupEstadosFinancieros = NuevoGrupo(nameof(RibbonGroupEstadosFinancieros),
                    Cont_balance_situacion = Opcion(nameof(Cont_balance_situacion)),
                    Cont_perdidas_ganancias = Opcion(nameof(Cont_perdidas_ganancias)),
                    Cont_estados_flujos_efectivo = Opcion(nameof(Cont_estados_flujos_efectivo))),
                RibbonGroupNorma43 = NuevoGrupo(nameof(RibbonGroupNorma43),
                    Cont_importacion_n43 = Opcion(nameof(Cont_importacion_n43)),
                    mnuConciliacionBancaria = Opcion(nameof(mnuConciliacionBancaria)),
                    mnuConciliacionBancariaExtractos = Opcion(nameof(mnuConciliacionBancariaExtractos)),
                    mnuConciliacionBancariaReglas = Opcion(nameof(mnuConciliacionBancariaReglas))),
                RibbonGroupTesoreria = NuevoGrupo(nameof(RibbonGroupTesoreria),
                    cartera_vencimientos = Opcion(nameof(cartera_vencimientos)),
                    cartera_cobrar_pagar_vencimientos = Opcion(nameof(cartera_cobrar_pagar_vencimientos)),
                    tesoreria_informes_prevision = Opcion(nameof(tesoreria_informes_prevision)),
                    tesoreria_informes = Opcion(nameof(tesoreria_informes))),
                RibbonContabilidadVarios = NuevoGrupo(nameof(RibbonContabilidadVarios),
                    irpfs_externos = Opcion(nameof(irpfs_externos)),
                    integracion_alralia_dto = Opcion(nameof(integracion_alralia_dto)),
                    integracion_belbeza = Opcion(nameof(integracion_belbeza)),
                    menu_odoo = NuevoMenu(nameof(menu_odoo),
                        integracion_odoo = Opcion(nameof(integracion_odoo)),
                        odoo_exportacion = Opcion(nameof(odoo_exportacion))),
                    integracion_a3 = Opcion(nameof(integracion_a3)),
                    exportacion_sage = Opcion(nameof(exportacion_sage)),
                    generacion_ficheros_sepa = Opcion(nameof(generacion_ficheros_sepa)),
                    generacion_ficheros_sepa_beta = Opcion(nameof(generacion_ficheros_sepa_beta)),
                    contabilidad_agrobanc = Opcion(nameof(contabilidad_agrobanc)),
                    contabilidad_sii = Opcion(nameof(contabilidad_sii)),
                    contabilidad_verifactu = Opcion(nameof(contabilidad_verifactu))));

            // barraUtilidades has five groups. BarraUtilidades holds two nested menus and
            // BarraUtilidadesImpExp one; barraPlantillas and grpVersiones are small direct groups.
            barraUtilidades = NuevaBarra(nameof(barraUtilidades),
                BarraUtilidadesImpExp = NuevoGrupo(nameof(BarraUtilidadesImpExp),
                    util_exportaciones = Opcion(nameof(util_exportaciones)),
                    util_importaciones = Opcion(nameof(util_importaciones)),
                    util_importaciones_ficheros = Opcion(nameof(util_importaciones_ficheros)),
                    menu_utilidades_importaciones_excel = NuevoMenu(nameof(menu_utilidades_importaciones_excel),
                        util_importar_articulos_excel = Opcion(nameof(util_importar_articulos_excel)),
                        util_importar_personas_excel = Opcion(nameof(util_importar_personas_excel)),
                        util_importar_facturas_excel = Opcion(nameof(util_importar_facturas_excel)),
                        util_importar_facturas_compra_excel = Opcion(nameof(util_importar_facturas_compra_excel)),
                        util_importar_ped_venta_excel_mallorca = Opcion(nameof(util_importar_ped_venta_excel_mallorca)),
                        util_importar_albaranes_excel = Opcion(nameof(util_importar_albaranes_excel)),
                        util_importar_AlbLiq_excel = Opcion(nameof(util_importar_AlbLiq_excel)),
                        util_importar_fincas_dun_excel = Opcion(nameof(util_importar_fincas_dun_excel)),
                        util_importar_oblenex = Opcion(nameof(util_importar_oblenex)))),
                BarraUtilidades = NuevoGrupo(nameof(BarraUtilidades),
                    utilidades = Opcion(nameof(utilidades)),
                    test_r2 = Opcion(nameof(test_r2)),
                    control_pesos_generator = Opcion(nameof(control_pesos_generator)),
                    control_pesos_generator_general = Opcion(nameof(control_pesos_generator_general)),
                    ejecutar_sql_editor = Opcion(nameof(ejecutar_sql_editor)),
                    util_importador_generico = Opcion(nameof(util_importador_generico)),
                    menu_utilidades_importadores = NuevoMenu(nameof(menu_utilidades_importadores),
                        importador_alralia = Opcion(nameof(importador_alralia)),
                        importador_incidencias = Opcion(nameof(importador_incidencias)),
                        importador_safata_new = Opcion(nameof(importador_safata_new)),
                        importador_rendimientos = Opcion(nameof(importador_rendimientos)),
                        importador_fruitsecs = Opcion(nameof(importador_fruitsecs)),
                        importador_ventas_deposito_fruitsecs = Opcion(nameof(importador_ventas_deposito_fruitsecs)),
                        importador_CDFederacio = Opcion(nameof(importador_CDFederacio)),
                        importador_cosecha_cdsolrelor = Opcion(nameof(importador_cosecha_cdsolrelor)),
                        importador_braririx = Opcion(nameof(importador_braririx)),
                        nombres_braririx = Opcion(nameof(nombres_braririx))),
                    utilidades_procesos = NuevoMenu(nameof(utilidades_procesos),
                        generacion_documentacion = Opcion(nameof(generacion_documentacion)),
                        impresion_facturas_venta = Opcion(nameof(impresion_facturas_venta)),
                        Importaciones_personas_articulos = Opcion(nameof(Importaciones_personas_articulos)),
                        Importaciones_alb_collita = Opcion(nameof(Importaciones_alb_collita)),
                        Importaciones_buzon_documentos = Opcion(nameof(Importaciones_buzon_documentos)),
                        util_automata_talvania = Opcion(nameof(util_automata_talvania)),
                        new_tpv_test = Opcion(nameof(new_tpv_test)),
                        idiomas = Opcion(nameof(idiomas)),
                        Actualizador_campos_varios = Opcion(nameof(Actualizador_campos_varios)),
                        utilidades_empresa_documentos = Opcion(nameof(utilidades_empresa_documentos)))),
                BarraGasesFluorados = NuevoGrupo(nameof(BarraGasesFluorados),
                    ventas_num_serie_facturas = Opcion(nameof(ventas_num_serie_facturas)),
                    utilidades_import_promociones = Opcion(nameof(utilidades_import_promociones)),
                    utilidades_export_gases_fluorados = Opcion(nameof(utilidades_export_gases_fluorados)),
                    ventas_pdf_facturas_promociones = Opcion(nameof(ventas_pdf_facturas_promociones))),
                barraPlantillas = NuevoGrupo(nameof(barraPlantillas),
                    plantillas_conversiones = Opcion(nameof(plantillas_conversiones)),
                    plantillas_excel = Opcion(nameof(plantillas_excel))),
                grpVersiones = NuevoGrupo(nameof(grpVersiones),
                    informes_segururos = Opcion(nameof(informes_segururos))));

            // barraLibros has a single group. Its options come before and after the nested
            // cooperativas_libros_tablas menu, so menu_libros_registros_multi ends up last.
            barraLibros = NuevaBarra(nameof(barraLibros),
                BarraCoperativasGrupoLibros = NuevoGrupo(nameof(BarraCoperativasGrupoLibros),
                    menu_libros_registros = Opcion(nameof(menu_libros_registros)),
                    Libros_trazabilidad = Opcion(nameof(Libros_trazabilidad)),
                    libros_estoc_actual = Opcion(nameof(libros_estoc_actual)),
                    Libros_listados = Opcion(nameof(Libros_listados)),
                    menu_libros_procesos = Opcion(nameof(menu_libros_procesos)),
                    menu_libros_generar_auto = Opcion(nameof(menu_libros_generar_auto)),
                    cooperativas_libros_tablas = NuevoMenu(nameof(cooperativas_libros_tablas),
                        libros_tablas_libros = Opcion(nameof(libros_tablas_libros)),
                        libros_tablas_color = Opcion(nameof(libros_tablas_color)),
                        libros_tablas_clase_doc_acomp = Opcion(nameof(libros_tablas_clase_doc_acomp)),
                        libros_tablas_formatos = Opcion(nameof(libros_tablas_formatos)),
                        libros_tablas_manipulaciones = Opcion(nameof(libros_tablas_manipulaciones)),
                        libros_tablas_tipos_movimientos = Opcion(nameof(libros_tablas_tipos_movimientos)),
                        libros_tablas_tipos_practicas = Opcion(nameof(libros_tablas_tipos_practicas)),
                        libros_categorias = Opcion(nameof(libros_categorias)),
                        libros_zonas_vinicolas = Opcion(nameof(libros_zonas_vinicolas)),
                        libros_tablas_do = Opcion(nameof(libros_tablas_do)),
                        Libros_tipo_producto = Opcion(nameof(Libros_tipo_producto))),
                    menu_libros_registros_multi = Opcion(nameof(menu_libros_registros_multi))));

            // barraInmovilizado has three groups with direct options only.
            barraInmovilizado = NuevaBarra(nameof(barraInmovilizado),
                grpActivos = NuevoGrupo(nameof(grpActivos),
                    inmo_activos = Opcion(nameof(inmo_activos)),
                    inmo_familias_activos = Opcion(nameof(inmo_familias_activos)),
                    inmo_tipos_movimiento = Opcion(nameof(inmo_tipos_movimiento)),
                    inmo_movimientos = Opcion(nameof(inmo_movimientos))),
                grpProcesos = NuevoGrupo(nameof(grpProcesos),
                    inmo_proceso_amortizacion = Opcion(nameof(inmo_proceso_amortizacion)),
                    inmo_procesos_varios = Opcion(nameof(inmo_procesos_varios)),
                    inmo_proceso_importacion = Opcion(nameof(inmo_proceso_importacion))),
                grpInmovilizadoInformes = NuevoGrupo(nameof(grpInmovilizadoInformes),
                    informes_inmovilizado = Opcion(nameof(informes_inmovilizado))));

            // barraSeguimiento has five groups with direct options only. barraLeads and
            // barraGestionOportunidades are groups here, not tabs.
            barraSeguimiento = NuevaBarra(nameof(barraSeguimiento),
                grpSeguimiento = NuevoGrupo(nameof(grpSeguimiento),
                    crm_opcion_proyectos = Opcion(nameof(crm_opcion_proyectos)),
                    crm_opcion_nc = Opcion(nameof(crm_opcion_nc)),
                    crm_opcion_comercial = Opcion(nameof(crm_opcion_comercial)),
                    crm_opcion_mantenimiento = Opcion(nameof(crm_opcion_mantenimiento)),
                    crm_opcion_alertas = Opcion(nameof(crm_opcion_alertas)),
                    usuarios_incidencias = Opcion(nameof(usuarios_incidencias)),
                    Calendario_Acciones = Opcion(nameof(Calendario_Acciones)),
                    visitas_representantes = Opcion(nameof(visitas_representantes))),
                grpCRMInformes = NuevoGrupo(nameof(grpCRMInformes),
                    impresion_incidencias = Opcion(nameof(impresion_incidencias)),
                    informes_visitas = Opcion(nameof(informes_visitas)),
                    weblog = Opcion(nameof(weblog))),
                grpCRMProyectos = NuevoGrupo(nameof(grpCRMProyectos),
                    Crm_proyectos_personas = Opcion(nameof(Crm_proyectos_personas)),
                    crm_procesos_tiquets = Opcion(nameof(crm_procesos_tiquets)),
                    crm_proyectos = Opcion(nameof(crm_proyectos)),
                    crm_proyectos_articulos = Opcion(nameof(crm_proyectos_articulos)),
                    crm_articulos_fichas_tecnicas = Opcion(nameof(crm_articulos_fichas_tecnicas)),
                    crm_menu_cargos = Opcion(nameof(crm_menu_cargos)),
                    crm_menu_contactos = Opcion(nameof(crm_menu_contactos)),
                    crm_menu_personas_contactos = Opcion(nameof(crm_menu_personas_contactos))),
                barraLeads = NuevoGrupo(nameof(barraLeads),
                    Leads_definicion_encuestas = Opcion(nameof(Leads_definicion_encuestas)),
                    Leads_Importacion_leads_tratar = Opcion(nameof(Leads_Importacion_leads_tratar)),
                    Leads_Introduccion_datos_valoracion = Opcion(nameof(Leads_Introduccion_datos_valoracion)),
                    Leads_Analisis_leads_transformacion = Opcion(nameof(Leads_Analisis_leads_transformacion))),
                barraGestionOportunidades = NuevoGrupo(nameof(barraGestionOportunidades),
                    Gest_opor_alta_documento = Opcion(nameof(Gest_opor_alta_documento)),
                    Gest_opor_traza_seguimiento_oportunidades = Opcion(nameof(Gest_opor_traza_seguimiento_oportunidades)),
                    Gest_opor_analisis_oportunidades = Opcion(nameof(Gest_opor_analisis_oportunidades))));

            // barraUGCalidad has five groups, three of which hold a single option.
            barraUGCalidad = NuevaBarra(nameof(barraUGCalidad),
                grpCalidad = NuevoGrupo(nameof(grpCalidad),
                    calidad2 = Opcion(nameof(calidad2)),
                    consultas_calidad = Opcion(nameof(consultas_calidad)),
                    tablas_plantillas_calidad = Opcion(nameof(tablas_plantillas_calidad)),
                    ugcalidad_series_calidad = Opcion(nameof(ugcalidad_series_calidad)),
                    Auditoria_procesos = Opcion(nameof(Auditoria_procesos)),
                    Firmas_documentos = Opcion(nameof(Firmas_documentos))),
                grupoDocumentosFirmaTableta = NuevoGrupo(nameof(grupoDocumentosFirmaTableta),
                    ugdocumental_documentos_a_firmar = Opcion(nameof(ugdocumental_documentos_a_firmar)),
                    Firmas_digitales_docs = Opcion(nameof(Firmas_digitales_docs))),
                grpCalidadHomologacion = NuevoGrupo(nameof(grpCalidadHomologacion),
                    calidad_plantillas_homologacion = Opcion(nameof(calidad_plantillas_homologacion))),
                grpCalidadInformes = NuevoGrupo(nameof(grpCalidadInformes),
                    informes_homologacion = Opcion(nameof(informes_homologacion))),
                grpCalidadPrimas = NuevoGrupo(nameof(grpCalidadPrimas),
                    primas_articulo_maquina = Opcion(nameof(primas_articulo_maquina))));

            // barraUGPresencia has three groups. barraVisitas and barraAnviz are groups here, not
            // tabs.
            barraUGPresencia = NuevaBarra(nameof(barraUGPresencia),
                barraVisitas = NuevoGrupo(nameof(barraVisitas),
                    registro_visitas = Opcion(nameof(registro_visitas)),
                    listado_visitas = Opcion(nameof(listado_visitas)),
                    listado_visitantes = Opcion(nameof(listado_visitantes))),
                ribbonGrupoPresencia = NuevoGrupo(nameof(ribbonGrupoPresencia),
                    control_presencia = Opcion(nameof(control_presencia)),
                    listado_cotrol_presencia = Opcion(nameof(listado_cotrol_presencia)),
                    control_presencia_revision = Opcion(nameof(control_presencia_revision)),
                    ugpresencia_operarios = Opcion(nameof(ugpresencia_operarios)),
                    tablas_operarios_historico2 = Opcion(nameof(tablas_operarios_historico2)),
                    ugpresencia_departamentos = Opcion(nameof(ugpresencia_departamentos)),
                    listado_perfiles_jornada = Opcion(nameof(listado_perfiles_jornada)),
                    Fichajes_calendario_operarios = Opcion(nameof(Fichajes_calendario_operarios)),
                    Fichajes_calendario_mes = Opcion(nameof(Fichajes_calendario_mes)),
                    Fichajes_solicitud_vacaciones = Opcion(nameof(Fichajes_solicitud_vacaciones)),
                    informes_control_presencia = Opcion(nameof(informes_control_presencia))),
                barraAnviz = NuevoGrupo(nameof(barraAnviz),
                    Sync_Anviz = Opcion(nameof(Sync_Anviz))));

            // barraUGDocumental has three groups. Its two signing options have their own
            // 2-suffixed fields, because the calidad tab holds the unsuffixed ones and each name
            // can be registered only once.
            barraUGDocumental = NuevaBarra(nameof(barraUGDocumental),
                grupoDocumentos = NuevoGrupo(nameof(grupoDocumentos),
                    menu_documentos = Opcion(nameof(menu_documentos)),
                    menu_documentos_consulta = Opcion(nameof(menu_documentos_consulta)),
                    menu_documentos_permisos_usuarios = Opcion(nameof(menu_documentos_permisos_usuarios))),
                grupoDocumentosFtp = NuevoGrupo(nameof(grupoDocumentosFtp),
                    util_docs_web = Opcion(nameof(util_docs_web)),
                    util_upload_docs = Opcion(nameof(util_upload_docs))),
                grupoDocumentosFirmaTableta2 = NuevoGrupo(nameof(grupoDocumentosFirmaTableta2),
                    ugdocumental_documentos_a_firmar2 = Opcion(nameof(ugdocumental_documentos_a_firmar2)),
                    Firmas_digitales_docs2 = Opcion(nameof(Firmas_digitales_docs2))));

            // barraUGSAT has three groups. Its options use menu_SAT_ prefixed names, separate from
            // the similarly named options in BarraTablas and barraProduccion.
            barraUGSAT = NuevaBarra(nameof(barraUGSAT),
                menuSAT_grp_sat = NuevoGrupo(nameof(menuSAT_grp_sat),
                    menu_SAT_ordenes_trabajo = Opcion(nameof(menu_SAT_ordenes_trabajo)),
                    menu_SAT_asignacion_trabajos = Opcion(nameof(menu_SAT_asignacion_trabajos)),
                    sat_informes_produccion = Opcion(nameof(sat_informes_produccion))),
                menuSAT_grp_maquinas = NuevoGrupo(nameof(menuSAT_grp_maquinas),
                    menu_SAT_tablas_maquinas = Opcion(nameof(menu_SAT_tablas_maquinas)),
                    menu_SAT_tablas_maquinas_operaciones = Opcion(nameof(menu_SAT_tablas_maquinas_operaciones))),
                menuSAT_grp_operaciones = NuevoGrupo(nameof(menuSAT_grp_operaciones),
                    menu_SAT_tablas_tipos_movimientos = Opcion(nameof(menu_SAT_tablas_tipos_movimientos)),
                    menu_SAT_tablas_operaciones_grupos = Opcion(nameof(menu_SAT_tablas_operaciones_grupos)),
                    menu_SAT_tablas_operaciones = Opcion(nameof(menu_SAT_tablas_operaciones)),
                    menu_SAT_Produccion_marcajes_operaciones = Opcion(nameof(menu_SAT_Produccion_marcajes_operaciones)),
                    menu_SAT_Mantenimiento_marcajes = Opcion(nameof(menu_SAT_Mantenimiento_marcajes)),
                    menu_SAT_Consulta_operaciones = Opcion(nameof(menu_SAT_Consulta_operaciones))));

            // barraMiNegocio has three groups. The last group holds only a drop-down menu that is
            // created with no items.
            barraMiNegocio = NuevaBarra(nameof(barraMiNegocio),
                grpMiNegocio = NuevoGrupo(nameof(grpMiNegocio),
                    mi_negocio = Opcion(nameof(mi_negocio)),
                    mi_negocio_cubos = Opcion(nameof(mi_negocio_cubos)),
                    informes_automaticos = Opcion(nameof(informes_automaticos)),
                    informes_cooperativas = Opcion(nameof(informes_cooperativas)),
                    InformesLiquidacionesDosEmp = Opcion(nameof(InformesLiquidacionesDosEmp)),
                    procesos_habituales = NuevoMenu(nameof(procesos_habituales),
                        envio_email_clientes = Opcion(nameof(envio_email_clientes))),
                    mi_negocio_situacion_empresa = Opcion(nameof(mi_negocio_situacion_empresa)),
                    estadisticas_grid_mineg = Opcion(nameof(estadisticas_grid_mineg))),
                grpComercial = NuevoGrupo(nameof(grpComercial),
                    analisis_gestion_comercial = Opcion(nameof(analisis_gestion_comercial)),
                    analisis_televenta = Opcion(nameof(analisis_televenta))),
                grpMiNegocioPowerBi = NuevoGrupo(nameof(grpMiNegocioPowerBi),
                    mi_negocio_menu_powerbi = NuevoMenu(nameof(mi_negocio_menu_powerbi))));

            // The order of this array is the order of Menu.Tabs. barraPrincipal is left out
            // because it already belongs to barraPrincipalContextual. A tab built above but left
            // out of this array would never be shown.
            foreach (var barra in new[] { BarraTablas, BarraCooperativa, barraCompras, barraVentas, barraAlmacenes, barraProduccion,
                barraContabilidad, barraUtilidades, barraLibros, barraInmovilizado, barraSeguimiento, barraUGCalidad,
                barraUGPresencia, barraUGDocumental, barraUGSAT, barraMiNegocio })
                Menu.Tabs.Add(barra);

            // The ribbon is placed in row 1 only after all tabs are added.
            Colocar(gridRaiz, Menu, 1, 0);
        }

        /// <summary>
        /// Builds barraPrincipal, the tab for working with the active record. Its buttons have
        /// dedicated handlers, and it also holds the print and grid-configuration tools. Events of
        /// the non-button tools are wired after the tab exists, and the tab is then wrapped in a
        /// contextual tab group on Menu.
        /// </summary>
        private void CrearBarraPrincipal()
        {
            // Most buttons here go through NuevoBoton with a handler of their own. The handler
            // name does not always follow the field: btnAnularPendiente uses
            // btnAnularRestanteOp_Click, btnFirmarDocumento uses btnFirmar_Click and
            // btnReportePdfEmail uses btnReportePdfPorEmail_Click. opciones_exportar is the one
            // entry in menuExportar made through Opcion, so it shares MenuTablasClick instead.
            // Combos, the text editor, the radio buttons and the separator are named directly with
            // Nombrar.
            barraPrincipal = NuevaBarra(nameof(barraPrincipal),
                grupoPrincipal = NuevoGrupo(nameof(grupoPrincipal),
                    btnNuevo = NuevoBoton(nameof(btnNuevo), btnNuevo_Click),
                    btnEditar = NuevoBoton(nameof(btnEditar), btnEditar_Click),
                    btnGuardar = NuevoBoton(nameof(btnGuardar), btnGuardar_Click),
                    btnGuardarYContinuar = NuevoBoton(nameof(btnGuardarYContinuar), btnGuardarYContinuar_Click),
                    btnCancelar = NuevoBoton(nameof(btnCancelar), btnCancelar_Click),
                    btnBorrar = NuevoBoton(nameof(btnBorrar), btnBorrar_Click),
                    btnDuplicar = NuevoBoton(nameof(btnDuplicar), btnDuplicar_Click),
                    btnAbono = NuevoBoton(nameof(btnAbono), btnAbono_Click)),
                GrupoOpcionesOp = NuevoGrupo(nameof(GrupoOpcionesOp),
                    btnCrearOp = NuevoBoton(nameof(btnCrearOp), btnCrearOp_Click),
                    btnLanzarOp = NuevoBoton(nameof(btnLanzarOp), btnLanzarOp_Click),
                    btnCerrarOp = NuevoBoton(nameof(btnCerrarOp), btnCerrarOp_Click),
                    btnAnularPendiente = NuevoBoton(nameof(btnAnularPendiente), btnAnularRestanteOp_Click),
                    btnBorrarLanzamiento = NuevoBoton(nameof(btnBorrarLanzamiento), btnBorrarLanzamiento_Click),
                    btnBorrarCierre = NuevoBoton(nameof(btnBorrarCierre), btnBorrarCierre_Click),
                    btnImprimirPropuesta = NuevoBoton(nameof(btnImprimirPropuesta), btnImprimirPropuesta_Click),
                    btnImprimirLanzamiento = NuevoBoton(nameof(btnImprimirLanzamiento), btnImprimirLanzamiento_Click),
                    btnImprimirCierre = NuevoBoton(nameof(btnImprimirCierre), btnImprimirCierre_Click)),
                grupoOtrasAcciones = NuevoGrupo(nameof(grupoOtrasAcciones),
                    menuConvertirDocumento = NuevoMenu(nameof(menuConvertirDocumento),
                        btnConvertirAPedidoProveedor = NuevoBoton(nameof(btnConvertirAPedidoProveedor), btnConvertirAPedidoProveedor_Click),
                        btnConvertirAPedidoCliente = NuevoBoton(nameof(btnConvertirAPedidoCliente), btnConvertirAPedidoCliente_Click),
                        btnConvertirAAlbaranEntrada = NuevoBoton(nameof(btnConvertirAAlbaranEntrada), btnConvertirAAlbaranEntrada_Click),
                        btnConvertirAAlbaranSalida = NuevoBoton(nameof(btnConvertirAAlbaranSalida), btnConvertirAAlbaranSalida_Click),
                        btnConvertirAFacturaRecibida = NuevoBoton(nameof(btnConvertirAFacturaRecibida), btnConvertirAFacturaRecibida_Click),
                        btnConvertirAFacturaExpedida = NuevoBoton(nameof(btnConvertirAFacturaExpedida), btnConvertirAFacturaExpedida_Click),
                        btnPedAlbFac = NuevoBoton(nameof(btnPedAlbFac), btnPedAlbFac_Click),
                        btnConvertirAHojaCarga = NuevoBoton(nameof(btnConvertirAHojaCarga), btnConvertirAHojaCarga_Click),
                        btnOrdenProduccion = NuevoBoton(nameof(btnOrdenProduccion), btnOrdenProduccion_Click)),
                    btnLinkFactura = NuevoBoton(nameof(btnLinkFactura), btnLinkFactura_Click),
                    btnAñadirDoc = NuevoBoton(nameof(btnAñadirDoc), btnAñadirDoc_Click),
                    menuExportar = NuevoMenu(nameof(menuExportar),
                        btnImprimirGrid = NuevoBoton(nameof(btnImprimirGrid), btnImprimirGrid_Click),
                        btnExportarExcel = NuevoBoton(nameof(btnExportarExcel), btnExportarExcel_Click),
                        btnMailing = NuevoBoton(nameof(btnMailing), btnMailing_Click),
                        btnMailJet = NuevoBoton(nameof(btnMailJet), btnMailJet_Click),
                        btnExportarCombinarWord = NuevoBoton(nameof(btnExportarCombinarWord), btnExportarCombinarWord_Click),
                        btnExportarCubo = NuevoBoton(nameof(btnExportarCubo), btnExportarCubo_Click),
                        btnPowerBI = NuevoBoton(nameof(btnPowerBI), btnPowerBI_Click),
                        btnExportarPdf = NuevoBoton(nameof(btnExportarPdf), btnExportarPdf_Click),
                        opciones_exportar = Opcion(nameof(opciones_exportar))),
                    btnPatron = NuevoBoton(nameof(btnPatron), btnPatron_Click),
                    btnActualizacionMasiva = NuevoBoton(nameof(btnActualizacionMasiva), btnActualizacionMasiva_Click),
                    btnNotas = NuevoBoton(nameof(btnNotas), btnNotas_Click),
                    btnAnularRestante = NuevoBoton(nameof(btnAnularRestante), btnAnularRestante_Click),
                    btnDesAnularRestante = NuevoBoton(nameof(btnDesAnularRestante), btnDesAnularRestante_Click),
                    btnFirmarDocumento = NuevoBoton(nameof(btnFirmarDocumento), btnFirmar_Click),
                    btnFirmarDigitalmenteDoc = NuevoBoton(nameof(btnFirmarDigitalmenteDoc), btnFirmarDigitalmente_Click),
                    menuDeca = NuevoMenu(nameof(menuDeca),
                        btnDecaVer = NuevoBoton(nameof(btnDecaVer), btnDecaVer_Click),
                        btnDecaImprimir = NuevoBoton(nameof(btnDecaImprimir), btnDecaImprimir_Click),
                        btnDecaReintentar = NuevoBoton(nameof(btnDecaReintentar), btnDecaReintentar_Click),
                        btnDecaAnular = NuevoBoton(nameof(btnDecaAnular), btnDecaAnular_Click),
                        btnDecaHistorico = NuevoBoton(nameof(btnDecaHistorico), btnDecaHistorico_Click))),
                grupoImpresion = NuevoGrupo(nameof(grupoImpresion),
                    btnImprimirReporte = NuevoBoton(nameof(btnImprimirReporte), btnImprimirReporte_Click),
                    btnReportePdfEmail = NuevoBoton(nameof(btnReportePdfEmail), btnReportePdfPorEmail_Click),
                    btnExportarPdftoPath = NuevoBoton(nameof(btnExportarPdftoPath), btnExportarPdftoPath_Click),
                    btnConfiguraImpresora = NuevoBoton(nameof(btnConfiguraImpresora), btnConfiguraImpresora_Click),
                    cboTipoImpresion = Nombrar(new ComboEditorTool(), nameof(cboTipoImpresion)),
                    txtCopiasEditor = Nombrar(new TextEditorTool(), nameof(txtCopiasEditor)),
                    cboImpresora = Nombrar(new ComboEditorTool(), nameof(cboImpresora))),
                grupoConfGridPaneles = NuevoGrupo(nameof(grupoConfGridPaneles),
                    cboConfGridPanel = Nombrar(new ComboEditorTool(), nameof(cboConfGridPanel)),
                    cboConfGridPanelNombres = Nombrar(new ComboEditorTool(), nameof(cboConfGridPanelNombres)),
                    chkConfGridPanelUsuario = Nombrar(new System.Windows.Controls.RadioButton(), nameof(chkConfGridPanelUsuario)),
                    chkConfGridPanelGlobal = Nombrar(new System.Windows.Controls.RadioButton(), nameof(chkConfGridPanelGlobal)),
                    btnRestaurarGridPanel = NuevoBoton(nameof(btnRestaurarGridPanel), btnRestaurarGridPanel_Click),
                    btnGuardarConfGrid = NuevoBoton(nameof(btnGuardarConfGrid), btnGuardarConfGrid_Click),
                    btnCargarConfGrid = NuevoBoton(nameof(btnCargarConfGrid), btnCargarConfGrid_Click),
                    btnBorrarConfGrid = NuevoBoton(nameof(btnBorrarConfGrid), btnBorrarConfGrid_Click),
                    grpAccesosDirectos = NuevoMenu(nameof(grpAccesosDirectos),
                        acceso_copiar_personas_filtradas = Acceso(nameof(acceso_copiar_personas_filtradas)),
                        acceso_actualizar_con_datos_escandallo = Acceso(nameof(acceso_actualizar_con_datos_escandallo)),
                        acceso_actualizar_art_con_datos_escandallo = Acceso(nameof(acceso_actualizar_art_con_datos_escandallo)),
                        acceso_actualizar_con_datos_articulo = Acceso(nameof(acceso_actualizar_con_datos_articulo)),
                        acceso_extracto_articulo = Acceso(nameof(acceso_extracto_articulo)),
                        acceso_extracto_articulo_lote = Acceso(nameof(acceso_extracto_articulo_lote)),
                        acceso_ver_documento = Acceso(nameof(acceso_ver_documento)),
                        acceso_imprimir_documento = Acceso(nameof(acceso_imprimir_documento)),
                        acceso_imprimir_documento_costes = Acceso(nameof(acceso_imprimir_documento_costes)),
                        acceso_trazabilidad_lote = Acceso(nameof(acceso_trazabilidad_lote)),
                        acceso_safata = Acceso(nameof(acceso_safata)),
                        acceso_copage = Acceso(nameof(acceso_copage)),
                        acceso_pres_venta = Acceso(nameof(acceso_pres_venta)),
                        acceso_ped_venta = Acceso(nameof(acceso_ped_venta)),
                        acceso_alb_venta = Acceso(nameof(acceso_alb_venta)),
                        acceso_fac_venta = Acceso(nameof(acceso_fac_venta)),
                        acceso_ped_compra = Acceso(nameof(acceso_ped_compra)),
                        acceso_alb_compra = Acceso(nameof(acceso_alb_compra)),
                        acceso_fac_compra = Acceso(nameof(acceso_fac_compra)),
                        acceso_inventario_lotes = Acceso(nameof(acceso_inventario_lotes)),
                        acceso_vencimientos = Acceso(nameof(acceso_vencimientos)),
                        acceso_documentacion = Acceso(nameof(acceso_documentacion)),
                        acceso_escandallos = Acceso(nameof(acceso_escandallos)),
                        acceso_fichas_tecnicas = Acceso(nameof(acceso_fichas_tecnicas)),
                        acceso_tarifas = Acceso(nameof(acceso_tarifas)),
                        acceso_situacion_docs_persona = Acceso(nameof(acceso_situacion_docs_persona)),
                        acceso_ver_liquidaciones = Acceso(nameof(acceso_ver_liquidaciones)),
                        acceso_ver_pagos_cuenta = Acceso(nameof(acceso_ver_pagos_cuenta)),
                        acceso_trazabilidad_documento = Acceso(nameof(acceso_trazabilidad_documento)),
                        acceso_registro_verifactu = Acceso(nameof(acceso_registro_verifactu)),
                        acceso_marcas_palets = Acceso(nameof(acceso_marcas_palets)),
                        acceso_pantalla_imprimir_palets = Acceso(nameof(acceso_pantalla_imprimir_palets)),
                        acceso_gestar_taras = Acceso(nameof(acceso_gestar_taras)),
                        acceso_ver_marcajes = Acceso(nameof(acceso_ver_marcajes)),
                        acceso_consulta_lotes = Acceso(nameof(acceso_consulta_lotes)),
                        acceso_expediente = Acceso(nameof(acceso_expediente)),
                        simulacion_necesidades = Acceso(nameof(simulacion_necesidades)),
                        acceso_imprimir_acta_muestras = Acceso(nameof(acceso_imprimir_acta_muestras)),
                        acceso_imprimir_packing_list = Acceso(nameof(acceso_imprimir_packing_list)),
                        acceso_ver_calidad = Acceso(nameof(acceso_ver_calidad)),
                        acceso_libros_crear_editar = Acceso(nameof(acceso_libros_crear_editar)),
                        acceso_extracto_activo = Acceso(nameof(acceso_extracto_activo)),
                        acceso_crear_albaran = Acceso(nameof(acceso_crear_albaran)),
                        acceso_imprimir_marca_palets_mod1 = Acceso(nameof(acceso_imprimir_marca_palets_mod1)),
                        acceso_imprimir_hoja_preparacion = Acceso(nameof(acceso_imprimir_hoja_preparacion)),
                        acceso_imprimir_albaranes_hoja_carga = Acceso(nameof(acceso_imprimir_albaranes_hoja_carga)),
                        acceso_generar_usuarios_portal = Acceso(nameof(acceso_generar_usuarios_portal)),
                        acceso_generar_albs_con_patron = Acceso(nameof(acceso_generar_albs_con_patron)),
                        acceso_generar_excel_do_braririx_campaña_paises = Acceso(nameof(acceso_generar_excel_do_braririx_campaña_paises)),
                        envio_rvc = Acceso(nameof(envio_rvc)),
                        borre_rvc = Acceso(nameof(borre_rvc)),
                        acceso_cambio_codigo_persona = Acceso(nameof(acceso_cambio_codigo_persona)),
                        acceso_cambio_codigo_articulo = Acceso(nameof(acceso_cambio_codigo_articulo)),
                        acceso_cambio_codigo_ficha_tecnica = Acceso(nameof(acceso_cambio_codigo_ficha_tecnica)),
                        acceso_añadir_conf_maquina = Acceso(nameof(acceso_añadir_conf_maquina)),
                        acceso_recalcular_reparto_variedades = Acceso(nameof(acceso_recalcular_reparto_variedades)),
                        acceso_imprimir_etiquetas_maquila = Acceso(nameof(acceso_imprimir_etiquetas_maquila)),
                        acceso_imprimir_etiqueta_muestras = Acceso(nameof(acceso_imprimir_etiqueta_muestras)),
                        acceso_ver_calendario_operario = Acceso(nameof(acceso_ver_calendario_operario)),
                        acceso_ver_informes_presencia = Acceso(nameof(acceso_ver_informes_presencia)),
                        acceso_generar_doc_transporte = Acceso(nameof(acceso_generar_doc_transporte)),
                        acceso_imprimir_doc_transporte = Acceso(nameof(acceso_imprimir_doc_transporte)),
                        acceso_imprimir_doc_transporte_olis = Acceso(nameof(acceso_imprimir_doc_transporte_olis)),
                        acceso_generar_emcs = Acceso(nameof(acceso_generar_emcs)),
                        acceso_ver_emcs = Acceso(nameof(acceso_ver_emcs)),
                        acceso_visualizar_pend_recibir = Acceso(nameof(acceso_visualizar_pend_recibir)),
                        acceso_generar_edi = Acceso(nameof(acceso_generar_edi)),
                        acceso_generar_oferta = Acceso(nameof(acceso_generar_oferta)),
                        acceso_generar_copage_procesado_desde_cosecha = Acceso(nameof(acceso_generar_copage_procesado_desde_cosecha)),
                        acceso_act_masiva_repartos_contables = Acceso(nameof(acceso_act_masiva_repartos_contables)),
                        acceso_imprimir_documento_firmado = Acceso(nameof(acceso_imprimir_documento_firmado)),
                        acceso_generar_dav = Acceso(nameof(acceso_generar_dav)),
                        acceso_imprimir_etiq_art_estanteria = Acceso(nameof(acceso_imprimir_etiq_art_estanteria)),
                        acceso_recalculo_tarifas_venta = Acceso(nameof(acceso_recalculo_tarifas_venta)),
                        acceso_modificar_precios = Acceso(nameof(acceso_modificar_precios)),
                        acceso_repartir_cantidades = Acceso(nameof(acceso_repartir_cantidades)),
                        acceso_separar_vencimiento = Acceso(nameof(acceso_separar_vencimiento)),
                        acceso_CartaPortesFitosanitarios = Acceso(nameof(acceso_CartaPortesFitosanitarios)),
                        acceso_ImpresionFactura = Acceso(nameof(acceso_ImpresionFactura)),
                        acceso_ValteriaManual = Acceso(nameof(acceso_ValteriaManual)),
                        acceso_abonar_albaranes_cosecha = Acceso(nameof(acceso_abonar_albaranes_cosecha))),
                    cboPerfilesDiseno = Nombrar(new ComboEditorTool(), nameof(cboPerfilesDiseno)),
                    menuPerfilesDiseno = NuevoMenu(nameof(menuPerfilesDiseno),
                        btnDisenarCampos = NuevoBoton(nameof(btnDisenarCampos), btnDisenarCampos_Click),
                        sepDisenoPerfil = Nombrar(new SeparatorTool(), nameof(sepDisenoPerfil)),
                        btnDisenoPredeterminado = NuevoBoton(nameof(btnDisenoPredeterminado), btnDisenoPredeterminado_Click),
                        btnDisenoBorrar = NuevoBoton(nameof(btnDisenoBorrar), btnDisenoBorrar_Click),
                        btnDisenoFabrica = NuevoBoton(nameof(btnDisenoFabrica), btnDisenoFabrica_Click),
                        btnDisenoGuardar = NuevoBoton(nameof(btnDisenoGuardar), btnDisenoGuardar_Click),
                        btnDisenoGuardarComo = NuevoBoton(nameof(btnDisenoGuardarComo), btnDisenoGuardarComo_Click),
                        btnDisenoCancelar = NuevoBoton(nameof(btnDisenoCancelar), btnDisenoCancelar_Click))));

            // These hooks cannot go inside the expression above, because NuevoBoton only wires
            // Click on ButtonTools. They must come after it, since the fields are only assigned
            // while that expression runs; moved earlier, they would throw NullReferenceException.
            // grupoImpresion_Loaded runs when the print group is loaded, not when the window is.
            grupoImpresion.Loaded += grupoImpresion_Loaded;
            cboTipoImpresion.ValueChanged += cboTipoImpresion_ValueChanged;
            // A fresh provider is set as the printer combo's ItemsProvider, so that combo's items
            // come from itProviderImpresora.
            itProviderImpresora = new Infragistics.Windows.Editors.ComboBoxItemsProvider();
            cboImpresora.ItemsProvider = itProviderImpresora;
            // cboImpresora has two handlers: ValueChanged and SelectedItemChanged.
            cboImpresora.ValueChanged += cboImpresora_ValueChanged;
            cboImpresora.SelectedItemChanged += cboImpresora_SelectedItemChanged;
            // The grid-configuration combo is wired to a handler named
            // cboConfGridPanel_ValueChangued; cboConfGridPanelNombres gets no handler.
            cboConfGridPanel.ValueChanged += cboConfGridPanel_ValueChangued;
            // Changing the design-profile combo and opening the profile menu each have their own
            // handler.
            cboPerfilesDiseno.ValueChanged += cboPerfilesDiseno_ValueChanged;
            menuPerfilesDiseno.Opening += menuPerfilesDiseno_Opening;

            // The contextual group is created only now that barraPrincipal exists. The tab is
            // added to the group and the group to Menu, never to Menu.Tabs.
            barraPrincipalContextual = new ContextualTabGroup();
            barraPrincipalContextual.Tabs.Add(barraPrincipal);
            Menu.ContextualTabGroups.Add(barraPrincipalContextual);
        }

        /// <summary>
        /// Fills the ribbon's application menu: a recent-items header and three recent items, a
        /// footer toolbar with theme combos and window buttons, and a list of settings, help and
        /// internal options. It attaches the menu to Menu at the end.
        /// </summary>
        private void CrearMenuAplicacion()
        {
            // The menu is named and its Opening handler attached before any item is added.
            MenuAplicacion = Nombrar(new ApplicationMenu(), nameof(MenuAplicacion));
            MenuAplicacion.Opening += MenuAplicacion_OnOpening;

            // The header Label is named so it can be found by name; it becomes RecentItemsHeader.
            cabecera_recientes = Nombrar(new System.Windows.Controls.Label(), nameof(cabecera_recientes));
            MenuAplicacion.RecentItemsHeader = cabecera_recientes;
            // Add receives the result of the assignment, so the field and the recent-items entry
            // are the same button. The three recent items are made through Opcion and use
            // MenuTablasClick.
            MenuAplicacion.RecentItems.Add(Listados_abc_directo1 = Opcion(nameof(Listados_abc_directo1)));
            MenuAplicacion.RecentItems.Add(Lectura_codigo_barras = Opcion(nameof(Lectura_codigo_barras)));
            MenuAplicacion.RecentItems.Add(listado_informe_produccion_ayer = Opcion(nameof(listado_informe_produccion_ayer)));

            // The footer controls are created and wired one by one, each with its own handler.
            // They differ from the ribbon tools because they are plain WPF controls.
            comboTemas = Nombrar(new System.Windows.Controls.ComboBox(), nameof(comboTemas));
            comboTemas.SelectionChanged += comboTemas_SelectionChanged;
            comboTemasGrid = Nombrar(new System.Windows.Controls.ComboBox(), nameof(comboTemasGrid));
            comboTemasGrid.SelectionChanged += comboTemasGrid_SelectionChanged;
            // btnEmpresas is handled by MostrarEmpresas, the only footer handler whose name does
            // not follow the control's name.
            btnEmpresas = Nombrar(new System.Windows.Controls.Button(), nameof(btnEmpresas));
            btnEmpresas.Click += MostrarEmpresas;
            // The three footer window buttons have handlers separate from the title-bar buttons
            // btnMinimize, btnMaximize and btnClose.
            btnMinimizar = Nombrar(new System.Windows.Controls.Button(), nameof(btnMinimizar));
            btnMinimizar.Click += btnMinimizar_Click;
            btnRestaurar = Nombrar(new System.Windows.Controls.Button(), nameof(btnRestaurar));
            btnRestaurar.Click += btnRestaurar_Click;
            btnCerrar = Nombrar(new System.Windows.Controls.Button(), nameof(btnCerrar));
            btnCerrar.Click += btnCerrar_Click;

            // The footer toolbar itself is not named; it is reachable through
            // MenuAplicacion.FooterToolbar.
            var pieMenuAplicacion = new ApplicationMenuFooterToolbar();
            // Items appear in array order: the two theme combos first, then btnEmpresas, then the
            // three window buttons.
            foreach (var elemento in new object[] { comboTemas, comboTemasGrid, btnEmpresas, btnMinimizar, btnRestaurar, btnCerrar })
                pieMenuAplicacion.Items.Add(elemento);
            // The footer is assigned only after it is filled.
            MenuAplicacion.FooterToolbar = pieMenuAplicacion;

            // The array holds both ButtonTools and MenuTools, so it is typed object. Its
            // initializer runs each factory call in order, assigning the fields along the way
            // before any item is added to the menu. menu_urls is created with no items.
            foreach (var elemento in new object[]
            {
                menu_parametros_generales = Opcion(nameof(menu_parametros_generales)),
                menu_parametros_arbol = Opcion(nameof(menu_parametros_arbol)),
                menu_parametros_app_visitas = Opcion(nameof(menu_parametros_app_visitas)),
                menu_paneles = NuevoMenu(nameof(menu_paneles),
                    menu_configuracion_paneles = Opcion(nameof(menu_configuracion_paneles)),
                    menu_reset_paneles = NuevoBoton(nameof(menu_reset_paneles), btnResetPanelesOriginales_Click)),
                menu_configuracion_carpetas_pdf = Opcion(nameof(menu_configuracion_carpetas_pdf)),
                menu_ayuda_general = Opcion(nameof(menu_ayuda_general)),
                menu_tiquet_soporte = Opcion(nameof(menu_tiquet_soporte)),
                menu_mis_tiquets = Opcion(nameof(menu_mis_tiquets)),
                menu_asistencia_remota = Opcion(nameof(menu_asistencia_remota)),
                menu_acerca_de = Opcion(nameof(menu_acerca_de)),
                menu_novedades_version = Opcion(nameof(menu_novedades_version)),
                menu_urls = NuevoMenu(nameof(menu_urls)),
                menu_opciones_internas = NuevoMenu(nameof(menu_opciones_internas),
                    Leer_reports_para_recursos = Opcion(nameof(Leer_reports_para_recursos)),
                    Bascula_test = Opcion(nameof(Bascula_test)),
                    Test_TPV = Opcion(nameof(Test_TPV)))
            })
                MenuAplicacion.Items.Add(elemento);

            // Assigning ApplicationMenu last means the ribbon receives a menu that already has all
            // its items.
            Menu.ApplicationMenu = MenuAplicacion;
        }

        /// <summary>
        /// Builds the work area. A stack for direct-query content goes in row 2. The dock manager
        /// goes in the star row 3, with the statistics pane docked through two nested split panes
        /// and Host as the document area.
        /// </summary>
        private void CrearAreaTrabajo()
        {
            // The container is named so content can be put into it later, above the dock manager.
            contenedorConsultaDirectaArriba = Nombrar(new ContentControl(), nameof(contenedorConsultaDirectaArriba));
            stackControlesAccesoConsultaDirecta = Nombrar(new StackPanel(), nameof(stackControlesAccesoConsultaDirecta));
            // The stack holds only this container at construction; other children, if any, would
            // stack below it in row 2.
            stackControlesAccesoConsultaDirecta.Children.Add(contenedorConsultaDirectaArriba);
            // Row 2 is Auto-sized, so the stack takes no more height than its content needs.
            Colocar(gridRaiz, stackControlesAccesoConsultaDirecta, 2, 0);

            // The statistics chain is built from the inside out: control, ContentPane,
            // TabGroupPane, split pane and outer split pane. Each piece must exist before it is
            // added to the next.
            EstadisticaPersonaControl = Nombrar(new Aplicacion.Views.ctlEstadistica(), nameof(EstadisticaPersonaControl));
            paneEstadistica = Nombrar(new ContentPane { Content = EstadisticaPersonaControl }, nameof(paneEstadistica));
            TabEstadisticas = Nombrar(new TabGroupPane(), nameof(TabEstadisticas));
            TabEstadisticas.Items.Add(paneEstadistica);
            splitEstadisticas = Nombrar(new SplitPane(), nameof(splitEstadisticas));
            splitEstadisticas.Panes.Add(TabEstadisticas);
            // The outer split pane holds only splitEstadisticas and is the one pane DocMan docks.
            split = Nombrar(new SplitPane(), nameof(split));
            split.Panes.Add(splitEstadisticas);

            // HostPanel is named, but the SplitPane wrapping it is a local with no name, reachable
            // only through Host.Panes.
            HostPanel = Nombrar(new TabGroupPane(), nameof(HostPanel));
            var splitDocumentos = new SplitPane();
            splitDocumentos.Panes.Add(HostPanel);
            // Host's ActiveDocumentChanged handler is attached before Host receives any pane.
            Host = Nombrar(new DocumentContentHost(), nameof(Host));
            Host.ActiveDocumentChanged += Host_ActiveDocumentChanged;
            Host.Panes.Add(splitDocumentos);

            // DocMan takes split as a docked pane and Host as its Content, so the statistics pane
            // surrounds the document area instead of replacing it.
            DocMan = Nombrar(new XamDockManager(), nameof(DocMan));
            DocMan.Panes.Add(split);
            DocMan.Content = Host;
            // The dock manager goes in row 3, the only star row, so it takes the height the other
            // rows leave.
            Colocar(gridRaiz, DocMan, 3, 0);
        }

        /// <summary>
        /// Builds the status bar in row 4 and the popLines popup. Item order in the bar is the
        /// order of the array below.
        /// </summary>
        private void CrearBarraEstado()
        {
            // btnAvisoCiclico is wired to BtnAvisoCiclico_Click and becomes the first status bar
            // item.
            btnAvisoCiclico = Nombrar(new System.Windows.Controls.Button(), nameof(btnAvisoCiclico));
            btnAvisoCiclico.Click += BtnAvisoCiclico_Click;
            lblVeriFactu = Nombrar(new System.Windows.Controls.Label(), nameof(lblVeriFactu));
            PBStatusBar = Nombrar(new System.Windows.Controls.ProgressBar(), nameof(PBStatusBar));
            // The reload button is a local without a name, so it can only be reached through the
            // status bar's Items. Its handler is ButtonRecargarOnClick.
            var btnRecargar = new System.Windows.Controls.Button();
            btnRecargar.Click += ButtonRecargarOnClick;
            txtStatusBar = Nombrar(new TextBlock(), nameof(txtStatusBar));
            // ucConsultaDirecta goes into a StatusBarItem instead of straight into the bar, so it
            // sits in one slot of its own.
            ucConsultaDirecta = Nombrar(new Aplicacion.Controls.UCConsultaDirecta(), nameof(ucConsultaDirecta));
            statusBarItemConsultaDirecta = Nombrar(new StatusBarItem { Content = ucConsultaDirecta }, nameof(statusBarItemConsultaDirecta));
            lblEmpresa = Nombrar(new TextBlock(), nameof(lblEmpresa));

            // The status bar is a local with no name, reachable only through gridRaiz.Children.
            var barraEstado = new System.Windows.Controls.Primitives.StatusBar();
            // The bar gets seven items in this order: warning button, lblVeriFactu, progress bar,
            // reload button, status text, direct-query control, lblEmpresa.
            foreach (var elemento in new object[] { btnAvisoCiclico, lblVeriFactu, PBStatusBar, btnRecargar, txtStatusBar, statusBarItemConsultaDirecta, lblEmpresa })
                barraEstado.Items.Add(elemento);
            // The status bar goes to the last row, which is Auto-sized.
            Colocar(gridRaiz, barraEstado, 4, 0);

            // popLines has no PlacementTarget, unlike popupBusquedaMenu. It is wired only to
            // LostFocus.
            txtInfoPopup = Nombrar(new TextBlock(), nameof(txtInfoPopup));
            popLines = Nombrar(new Popup { Child = txtInfoPopup }, nameof(popLines));
            popLines.LostFocus += popLines_LostFocus;
            // The popup is put in row 0 only to give it a parent. It takes no room there and does
            // not move the title bar.
            Colocar(gridRaiz, popLines, 0, 0);
        }

        /// <summary>
        /// Names an element and registers it in the window's NameScope, then returns the same
        /// instance so it can be assigned to a field and passed on in one expression. Setting Name
        /// in code does not register it by itself, so the explicit RegisterName is what lets the
        /// window find the element by that name. RegisterName throws ArgumentException when the
        /// name is already registered, so every nombre passed here must be unique across the whole
        /// window.
        /// </summary>
        private T Nombrar<T>(T elemento, string nombre) where T : FrameworkElement
        {
            // Name and the registered name are always the same string here, so the element's Name
            // matches the key the window's scope knows it by.
            elemento.Name = nombre;
            // This throws InvalidOperationException if the window has no NameScope yet, which is
            // why InitializeComponent sets one first.
            RegisterName(nombre, elemento);
            // The returned element is the same one passed in.
            return elemento;
        }

        /// <summary>
        /// Creates a ribbon button. nombre and click may each be null. A null name skips Nombrar,
        /// leaving the button without a name and out of the name scope; that happens for one button
        /// in cooperativas_importaciones.
        /// </summary>
        private ButtonTool NuevoBoton(string nombre, RoutedEventHandler click)
        {
            // The button is created before it is named, so an unnamed button still exists and can
            // be added to a menu.
            var boton = new ButtonTool();
            // Registering only non-null names keeps RegisterName from being called with null.
            if (nombre != null)
                Nombrar(boton, nombre);
            // A null handler leaves the button with no Click handler attached here.
            if (click != null)
                boton.Click += click;
            // The caller receives the button whether or not it got a name or handler.
            return boton;
        }

        /// <summary>
        /// Every ribbon option made here shares MenuTablasClick, so the only difference the handler
        /// sees between them is the sender, whose Name equals the nameof argument.
        /// </summary>
        private ButtonTool Opcion(string nombre) => NuevoBoton(nombre, MenuTablasClick);

        /// <summary>
        /// Shortcut buttons made here share MenuAccesosDirectosClick in the same way Opcion buttons
        /// share MenuTablasClick.
        /// </summary>
        private ButtonTool Acceso(string nombre) => NuevoBoton(nombre, MenuAccesosDirectosClick);

        /// <summary>
        /// Creates a named menu and adds the given tools in argument order. With no elements the
        /// menu starts empty, as with menu_urls.
        /// </summary>
        private MenuTool NuevoMenu(string nombre, params object[] elementos)
        {
            // The menu is named only after all its items have been created by the caller's
            // argument list, so children are registered before their menu.
            var menu = Nombrar(new MenuTool(), nombre);
            // WPF lets an element have only one parent, so a tool passed here cannot also be added
            // to another menu or group.
            foreach (var elemento in elementos)
                menu.Items.Add(elemento);
            // Returning the menu allows it to be an item of a group or of another menu.
            return menu;
        }

        /// <summary>
        /// Creates a named ribbon group and adds the given tools in order. The parameter is object
        /// because groups hold buttons, menus, combos, text editors and radio buttons alike.
        /// </summary>
        private RibbonGroup NuevoGrupo(string nombre, params object[] elementos)
        {
            // The group's field name is registered here, so each group name must differ from every
            // other registered name in the window.
            var grupo = Nombrar(new RibbonGroup(), nombre);
            // Item order here is the order in which the group lays out its tools.
            foreach (var elemento in elementos)
                grupo.Items.Add(elemento);
            // The group is returned so it can be passed straight to NuevaBarra.
            return grupo;
        }

        /// <summary>
        /// Creates a named ribbon tab and adds the groups in order. The tab is not added to the
        /// ribbon here; CrearCinta does that, or CrearBarraPrincipal through the contextual group.
        /// </summary>
        private RibbonTabItem NuevaBarra(string nombre, params RibbonGroup[] grupos)
        {
            // The tab's name is registered like any other element.
            var barra = Nombrar(new RibbonTabItem(), nombre);
            // Group order in the argument list is the order of the groups on the tab.
            foreach (var grupo in grupos)
                barra.RibbonGroups.Add(grupo);
            // The tab is returned unattached, so the caller decides where it goes.
            return barra;
        }

        /// <summary>
        /// Places an element in a grid cell and adds it to the grid. Several elements may share a
        /// cell; the one added later is drawn on top.
        /// </summary>
        private static void Colocar(Grid grid, UIElement elemento, int fila, int columna)
        {
            // Grid.Row and Grid.Column are attached properties on the element, so they can be set
            // before it joins the grid.
            Grid.SetRow(elemento, fila);
            Grid.SetColumn(elemento, columna);
            // Adding gives the element its parent. An element that already has one makes Add
            // throw, so each element is placed only once.
            grid.Children.Add(elemento);
        }
    }
}
