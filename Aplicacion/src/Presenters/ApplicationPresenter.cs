using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Infragistics.Windows.DockManager;

namespace Aplicacion.Presenters
{
    /// <summary>
    /// Presenter de frmPrincipal: abre la pantalla de cada entrada del menú y pone las pantallas
    /// en pestañas del área de documentos.
    /// </summary>
    public partial class ApplicationPresenter
    {
        private readonly frmPrincipal _principal;

        /// <summary>La entrada del menú que abrió cada tipo de pantalla (MenuName).</summary>
        private readonly Dictionary<Type, string> EntradaDeTipo = new Dictionary<Type, string>();

        /// <summary>
        /// Las pantallas que abren las entradas del menú, por el nombre de la entrada (el Name del
        /// botón). Una pantalla que es un UserControl se abre en una pestaña con el título dado; una
        /// ventana se abre como diálogo de frmPrincipal.
        /// </summary>
        private static readonly Dictionary<string, Pantalla> Pantallas = new Dictionary<string, Pantalla>
        {
            { "menu_acerca_de", new Pantalla("Acerca de", () => new Aplicacion.Views.frmAbout()) },
            // Las novedades se abren y se muestran por sí mismas (Mostrar); no dejan pantalla que abrir.
            { "menu_novedades_version", new Pantalla("Novedades de versión", () =>
                { frmNovedadesVersion.Mostrar(null, esModoManual: true, owner: Application.Current.MainWindow); return null; }) },
            { "compras_reto", new Pantalla("Envíos RETO", () => new Aplicacion.Views.ctlRetoEnvios()) },
            { "ventas_reto", new Pantalla("Envíos RETO", () => new Aplicacion.Views.ctlRetoEnvios()) },
            // Pantallas de la raíz: series, zonas y mantenimientos de tablas.
            { "tablas_num_presupuestos_clientes", new Pantalla("Series de presupuestos de venta", () => new ctlSeriesPresVenta()) },
            { "tablas_num_pedidos_clientes", new Pantalla("Series de pedidos de venta", () => new ctlSeriesPedVenta()) },
            { "tablas_num_albaranes_salida", new Pantalla("Series de albaranes de venta", () => new ctlSeriesAlbVenta()) },
            { "tablas_num_pedidos_proveedor", new Pantalla("Series de pedidos de compra", () => new ctlSeriesPedCompra()) },
            { "tablas_num_facturas_recibidas", new Pantalla("Series de facturas de compra", () => new ctlSeriesFacCompra()) },
            { "tablas_series_copages", new Pantalla("Series de copages", () => new ctlSeriesCopages()) },
            { "tablas_series_traspasos", new Pantalla("Series de traspasos", () => new ctlSeriesTraspasos()) },
            { "tablas_series_carga_descarga", new Pantalla("Series de carga y descarga", () => new ctlSeriesCargaDescarga()) },
            { "tablas_SeriesSafata", new Pantalla("Series Safata", () => new ctlSeriesSafata()) },
            { "tablas_SeriesTipoDoc_params", new Pantalla("Parámetros de series por tipo de documento", () => new ctlSerieTipoDocParams()) },
            { "tablas_articulo_empresas", new Pantalla("Artículos por empresa", () => new ctlArticulosEmpresas()) },
            { "tablas_art_num_serie_requerido", new Pantalla("Artículos con número de serie requerido", () => new ctlArticulosNumSerieRequerido()) },
            { "articulos_referencia_persona", new Pantalla("Referencias de artículos por persona", () => new ctlPersonasArticulosExternos()) },
            { "tablas_grupos_ivas_personas", new Pantalla("Grupos de IVA de personas", () => new CtlIvasGruposPersonas()) },
            { "tablas_eco_ivas_personas_articulos", new Pantalla("IVA por persona y artículo", () => new CtlIvasPersonasArticulos()) },
            { "tablas_eco_formas_pago", new Pantalla("Formas de pago", () => new ctlFormasPago()) },
            { "tablas_eco_portes", new Pantalla("Portes", () => new CtlPortes()) },
            { "tablas_operarios_historico", new Pantalla("Histórico de operarios", () => new ctlOperariosHistorico()) },
            { "tablas_operarios_historico2", new Pantalla("Histórico de operarios", () => new ctlOperariosHistorico()) },
            { "tablas_provincias", new Pantalla("Provincias", () => new ctlProvincias()) },
            { "tablas_comarcas", new Pantalla("Comarcas", () => new ctlComarcas()) },
            { "tablas_paises", new Pantalla("Países", () => new ctlPaises()) },
            { "tablas_tarifas_articulo_producto", new Pantalla("Tarifas por artículo y persona", () => new ctlTarifasArticuloPersona()) },
            { "menu_configuracion_paneles", new Pantalla("Configuración de paneles", () => new ctlConfiguracionPaneles()) },
            { "tablas_retenciones", new Pantalla("Retenciones", () => new ctlRetenciones()) },
            { "tablas_retenciones2", new Pantalla("Retenciones", () => new ctlRetenciones()) },
            { "tablas_articulos_maquinas", new Pantalla("Artículos por máquina", () => new ctlArticulosMaquinas()) },
            { "tablas_articulos_costes_conf", new Pantalla("Configuración de costes de artículos", () => new ctlArticulosCostesConf()) },
            { "tablas_dto_articulo_persona", new Pantalla("Descuentos por artículo y persona", () => new ctlDtosArticuloPersona()) },
            { "tablas_dto_grupos_articulo_persona", new Pantalla("Descuentos por grupo de artículo y persona", () => new ctlDtosGruposArticuloPersona()) },
            { "tablas_conf_centros_series", new Pantalla("Series por centro", () => new ctlConfCentrosSeries()) },
            { "primas_articulo_maquina", new Pantalla("Primas por artículo y máquina", () => new ctlPrimasArticuloMaquina()) },
            { "tablas_tipos_movimientos", new Pantalla("Tipos de movimientos", () => new ctlTiposMovimientos()) },
            { "menu_SAT_tablas_tipos_movimientos", new Pantalla("Tipos de movimientos", () => new ctlTiposMovimientos()) },
            { "tablas_vias_publicas", new Pantalla("Vías públicas", () => new CtlViasPublicas()) },
            { "inmo_tipos_movimiento", new Pantalla("Tipos de movimiento de inmovilizado", () => new CtlTiposMovimientosInmovilizado()) },
            // La asistencia remota se pide y se vigila por sí misma (Pedir); no deja pantalla que abrir.
            { "menu_asistencia_remota", new Pantalla("Asistencia remota", () =>
                { Aplicacion.Views.Asistencia.AsistenciaRemota.Pedir(Application.Current.MainWindow); return null; }) },
            { "consulta_existencias", new Pantalla("Consulta de existencias", () => new Aplicacion.Views.ctlConsultaProductoLote()) },
            { "menu_cargos", new Pantalla("Cargos", () => new Aplicacion.Views.ctlCargos()) },
            { "crm_menu_cargos", new Pantalla("Cargos", () => new Aplicacion.Views.ctlCargos()) },
            { "tablas_categorias_profesionales", new Pantalla("Categorías profesionales", () => new Aplicacion.Views.ctlCategoriasProfesionales()) },
            { "tablas_clases_grupos_articulos", new Pantalla("Clases de grupos de artículos", () => new Aplicacion.Views.ctlClasesGruposArticulos()) },
            { "tablas_clases_grupos_personas", new Pantalla("Clases de grupos de personas", () => new Aplicacion.Views.ctlClasesGruposPersona()) },
            { "tablas_cuentas_banco_empresa", new Pantalla("Cuentas bancarias de la empresa", () => new Aplicacion.Views.ctlCuentasBancoEmpresa()) },
            { "tablas_conceptos", new Pantalla("Conceptos", () => new Aplicacion.Views.ctlConceptos()) },
            { "articulos_tipos_mantenimiento", new Pantalla("Tipos de artículo", () => new Aplicacion.Views.ctlArticulosTipos()) },
            { "tablas_conceptos_control_presencia", new Pantalla("Conceptos de control de presencia", () => new Aplicacion.Views.ctlConceptosControlPresencia()) },
            // Views de la L a la Z
            { "mi_negocio", new Pantalla("Mi negocio", () => new Aplicacion.Views.MiNegocio.ctlMiNegocio()) },
            { "tablas_previsiones_plantillas_estacionalidad", new Pantalla("Plantillas de estacionalidad",
                () => new Aplicacion.Views.ctlPrevisionesPlantillasEstacionalidad()) },
            { "test_r2", new Pantalla("Test R2", () => new Aplicacion.Views.frmTestR2()) },
            { "libros_tablas_tipos_practicas", new Pantalla("Tipos de prácticas", () => new Aplicacion.Views.ctlLibrosTiposPracticas()) },
            { "menu_personas_tipos", new Pantalla("Tipos de persona", () => new Aplicacion.Views.ctlTiposPersona()) },
            { "tablas_tipos_reparto", new Pantalla("Tipos de reparto", () => new Aplicacion.Views.ctlTiposReparto()) },
            { "tablas_maquinas", new Pantalla("Máquinas", () => new Aplicacion.Views.ctlMaquinas()) },
            { "menu_SAT_tablas_maquinas", new Pantalla("Máquinas", () => new Aplicacion.Views.ctlMaquinas()) },
            { "tablas_motivos_devolucion", new Pantalla("Motivos de devolución", () => new Aplicacion.Views.ctlMotivosDevolucion()) },
            { "tablas_operaciones", new Pantalla("Operaciones", () => new Aplicacion.Views.ctlOperaciones()) },
            { "menu_SAT_tablas_operaciones", new Pantalla("Operaciones", () => new Aplicacion.Views.ctlOperaciones()) },
            { "tablas_operaciones_grupos", new Pantalla("Grupos de operaciones", () => new Aplicacion.Views.ctlOperacionesGrupos()) },
            { "menu_SAT_tablas_operaciones_grupos", new Pantalla("Grupos de operaciones", () => new Aplicacion.Views.ctlOperacionesGrupos()) },
            { "tablas_param_analisis_tipos", new Pantalla("Tipos de parámetros de análisis", () => new Aplicacion.Views.ctlParamAnalisisTipos()) },
            { "tablas_plantillas_calidad", new Pantalla("Plantillas de calidad", () => new Aplicacion.Views.ctlPlantillasCalidad()) },
            { "calidad_plantillas_homologacion", new Pantalla("Plantillas de homologación", () => new Aplicacion.Views.ctlPlantillasHomologacion()) },
            { "tablas_est_secciones", new Pantalla("Secciones", () => new Aplicacion.Views.ctlSecciones()) },
            { "tablas_series_boletines", new Pantalla("Series de boletines", () => new Aplicacion.Views.ctlSeriesBoletines()) },
            { "tablas_series_calidad", new Pantalla("Series de calidad", () => new Aplicacion.Views.ctlSeriesCalidad()) },
            { "ugcalidad_series_calidad", new Pantalla("Series de calidad", () => new Aplicacion.Views.ctlSeriesCalidad()) },
            { "tablas_series_documentos_pago", new Pantalla("Series de documentos de pago", () => new Aplicacion.Views.ctlSeriesDocumentosPago()) },
            { "tablas_series_documentos_sepa", new Pantalla("Series de documentos SEPA", () => new Aplicacion.Views.ctlSeriesDocumentosSepa()) },
            { "tablas_est_terminales", new Pantalla("Terminales", () => new Aplicacion.Views.ctlTerminalesNT()) },
            { "tablas_tipo_documentacion", new Pantalla("Tipos de documentación", () => new Aplicacion.Views.ctlTiposDocumentacion()) },
            { "tablas_tipos_terreno", new Pantalla("Tipos de terreno", () => new Aplicacion.Views.ctlTiposTerreno()) },
            { "tablas_validacion_control_pesos", new Pantalla("Validaciones de control de pesos", () => new Aplicacion.Views.ctlValidacionesPesos()) },
            { "tablas_zonas_reparto", new Pantalla("Zonas de reparto", () => new Aplicacion.Views.ctlZonasReparto()) },
            { "libros_zonas_vinicolas", new Pantalla("Zonas vinícolas", () => new Aplicacion.Views.ctlZonasVinicolas()) },
            { "previsiones_comparativa", new Pantalla("Comparativa de previsiones", () => new Aplicacion.Views.ctlPrevisionesComparativa()) },
            { "previsiones_comparativa_compras", new Pantalla("Comparativa de previsiones", () => new Aplicacion.Views.ctlPrevisionesComparativa()) },
            { "tablas_num_liquidaciones", new Pantalla("Series de liquidaciones", () => new Aplicacion.Views.ctlSeriesLiquidaciones()) },
            { "tablas_series_liquidaciones_terceros", new Pantalla("Series de liquidaciones de terceros", () => new Aplicacion.Views.ctlSeriesLiquidacionesTerceros()) },
            { "tablas_series_otros_documentos", new Pantalla("Series de otros documentos", () => new Aplicacion.Views.ctlSeriesOtrosDocumentos()) },
            { "tablas_zonas_vinicolas2", new Pantalla("Zonas vinícolas", () => new Aplicacion.Views.ctlZonasVinicolas2()) },
            { "Libros_tipo_producto", new Pantalla("Tipos de producto", () => new Aplicacion.Views.ctlLibrosTipoProducto()) },
            { "libros_tablas_tipos_movimientos", new Pantalla("Tipos de movimientos", () => new Aplicacion.Views.ctlLibrosTiposMovimientos()) },
            // El tiquet y los tiquets del soporte abren sus propias ventanas tras comprobar que el
            // soporte está activo.
            { "menu_tiquet_soporte", new Pantalla("Tiquet de soporte", () => { AbrirTiquetSoporte(); return null; }) },
            { "menu_mis_tiquets", new Pantalla("Mis tiquets", () =>
                { Aplicacion.Views.Soporte.frmTiquetSoporte.AbrirMisTiquets(Application.Current.MainWindow); return null; }) },
            // Pantallas de Views D a I: mantenimientos, fichas técnicas, expedientes y utilidades.
            { "escandallo_grupos", new Pantalla("Grupos de escandallo", () => new Aplicacion.Views.ctlEscandalloGrupos()) },
            { "tablas_grupos_articulo", new Pantalla("Grupos de artículos", () => new Aplicacion.Views.CtlGruposArticulos()) },
            { "tablas_grupos_contables_articulo", new Pantalla("Grupos contables de artículos", () => new Aplicacion.Views.CtlGruposContablesArticulos()) },
            { "tablas_grupos_contables_persona", new Pantalla("Grupos contables de personas", () => new Aplicacion.Views.CtlGruposContablesPersonas()) },
            { "tablas_param_analisis_grupos", new Pantalla("Grupos de parámetros de análisis", () => new Aplicacion.Views.CtlGruposParametrosAnalisis()) },
            { "tablas_eco_incoterm", new Pantalla("Incoterms", () => new Aplicacion.Views.ctlIncoterm()) },
            { "ugpresencia_departamentos", new Pantalla("Departamentos", () => new Aplicacion.Views.ctlDepartamentos()) },
            { "tablas_ejercicios_contables", new Pantalla("Ejercicios contables", () => new Aplicacion.Views.ctlEjercicioContable()) },
            { "tablas_entidades", new Pantalla("Entidades", () => new Aplicacion.Views.ctlEntidades()) },
            { "tablas_formas_envio", new Pantalla("Formas de envío", () => new Aplicacion.Views.ctlFormasEnvio()) },
            { "inmo_familias_activos", new Pantalla("Familias de activos", () => new Aplicacion.Views.ctlFamiliasActivos()) },
            { "tablas_expediente_estados", new Pantalla("Estados de expediente", () => new Aplicacion.Views.ctlExpedienteEstados()) },
            { "tablas_tareas", new Pantalla("Tareas generales de expedientes", () => new Aplicacion.Views.ctlExpedienteTareasGenerales()) },
            { "articulos_fichas_tecnicas_descripciones", new Pantalla("Descripciones de fichas técnicas", () => new Aplicacion.Views.ctlFTDescripciones()) },
            { "articulos_fichas_tecnicas_canales", new Pantalla("Canales de fichas técnicas", () => new Aplicacion.Views.ctlFT_canales()) },
            { "articulos_fichas_tecnicas_com_ons", new Pantalla("Comercial / ONS de fichas técnicas", () => new Aplicacion.Views.ctlFT_ComOns()) },
            { "articulos_fichas_tecnicas_cust_servs", new Pantalla("Atención al cliente de fichas técnicas", () => new Aplicacion.Views.ctlFT_CustServs()) },
            { "menu_documentos", new Pantalla("Documentos", () => new Aplicacion.Views.ctlDocumentos()) },
            { "utilidades_empresa_documentos", new Pantalla("Empresa en documentos", () => new Aplicacion.Views.ctlEmpresaEnDocumentos()) },
            { "ventas_num_serie_facturas", new Pantalla("Números de serie en facturas", () => new Aplicacion.Views.ctlEntrarNumeroSerieFacturas()) },
            { "generacion_documentacion", new Pantalla("Generación de documentación", () => new Aplicacion.Views.ctlGeneradorDocumentacion()) },
            { "importador_incidencias", new Pantalla("Importación de incidencias", () => new Aplicacion.Views.ctlImportacionIncidencias()) },
            { "tablas_eco_divisas", new Pantalla("Divisas", () => new Aplicacion.Views.ctlDivisas()) },
            { "articulos_estadistica_articulos", new Pantalla("Estadística de artículos", () => new Aplicacion.Views.ctlEstadisticaArticulo()) },
            { "Gestion_de_stock", new Pantalla("Gestión de stock", () => new Aplicacion.Views.ctlGestionDeStock()) },
            { "util_importar_AlbLiq_excel", new Pantalla("Importar albaranes de liquidación de Excel", () => new Aplicacion.Views.ctlImportarExcelAlbLiq()) },
            { "cooperativas_exportaciones_excel", new Pantalla("Exportar albaranes de liquidación a Excel", () => new Aplicacion.Views.ctlExportarExcelAlbLiq()) },
            { "menu_imp_exp_hioffice", new Pantalla("Importar y exportar HiOffice", () => new Aplicacion.Views.ctlImportarExportarHiOffice()) },
            { "ejecutar_sql_editor", new Pantalla("Editor de SQL", () => new Aplicacion.Views.ctlEjecutarSqlEditor()) },
            { "ventas_generar_ficheros_edi", new Pantalla("Generar ficheros EDI", () => new Aplicacion.Views.ctlGenerarDocumentosSeres()) },
            // viewsaf: pantallas de Views A a F.
            { "tablas_cuentas_contables", new Pantalla("Cuentas contables", () => new Aplicacion.Views.ctlCuentasContables()) },
            { "tablas_eco_codigos_arancelarios", new Pantalla("Códigos arancelarios", () => new Aplicacion.Views.ctlCodigosArancelarios()) },
            { "tablas_repartos", new Pantalla("Códigos de reparto", () => new Aplicacion.Views.ctlCodigosReparto()) },
            { "menu_contactos", new Pantalla("Contactos", () => new Aplicacion.Views.ctlContactos()) },
            { "crm_menu_contactos", new Pantalla("Contactos", () => new Aplicacion.Views.ctlContactos()) },
            { "tablas_est_empresas", new Pantalla("Empresas", () => new Aplicacion.Views.ctlEmpresas()) },
            { "utilidades_export_gases_fluorados", new Pantalla("Exportar gases fluorados a Excel", () => new Aplicacion.Views.ctlExportarExcelGasesFluorados()) },
            // Pantallas de ViewModel y Views/CierreDia: integraciones contables del cierre del día.
            { "integracion_a3", new Pantalla("Integración contable A3", () => new Aplicacion.Views.CierreDia.ctlIntegracionContableA3()) },
            { "integracion_belbeza", new Pantalla("Integración contable Belbeza", () => new Aplicacion.Views.CierreDia.ctlIntegracionContableBelbeza()) },
            { "integracion_alralia_dto", new Pantalla("Integración contable Alralia", () => new Aplicacion.Views.CierreDia.ctlIntegracionContableAlralia()) },
            { "integracion_odoo", new Pantalla("Integración contable Odoo", () => new Aplicacion.Views.CierreDia.ctlIntegracionContableOdoo()) },
            { "odoo_exportacion", new Pantalla("Exportación a Odoo", () => new Aplicacion.Views.CierreDia.ctlExportacionOdoo()) },
            // sii: integración con el SII de la AEAT y calendario mensual de operarios.
            { "contabilidad_sii", new Pantalla("Integración SII", () => new Aplicacion.Views.CierreDia.ctlIntegracionSII()) },
            { "Fichajes_calendario_mes", new Pantalla("Calendario mensual de operarios", () => new Aplicacion.Views.ctlCalendarioOperarioMes()) },
            // arboles: las fichas en árbol de artículos, personas y parámetros.
            { "articulos_todos", new Pantalla("Artículos", () => new Aplicacion.ArticulosArbol.ctlArticulosArbol(Globales.TipoArticuloSeccion.Ninguno)) },
            { "articulos_bodega", new Pantalla("Artículos de bodega", () => new Aplicacion.ArticulosArbol.ctlArticulosArbol(Globales.TipoArticuloSeccion.Bodega)) },
            { "articulos_almazara", new Pantalla("Artículos de almazara", () => new Aplicacion.ArticulosArbol.ctlArticulosArbol(Globales.TipoArticuloSeccion.Almazara)) },
            { "articulos_fruta_dulce", new Pantalla("Artículos de fruta dulce", () => new Aplicacion.ArticulosArbol.ctlArticulosArbol(Globales.TipoArticuloSeccion.FrutaDulce)) },
            { "articulos_fruta_seca", new Pantalla("Artículos de fruta seca", () => new Aplicacion.ArticulosArbol.ctlArticulosArbol(Globales.TipoArticuloSeccion.FrutaSeca)) },
            { "articulos_cereales", new Pantalla("Artículos de cereales", () => new Aplicacion.ArticulosArbol.ctlArticulosArbol(Globales.TipoArticuloSeccion.Cereales)) },
            { "articulos_huerta", new Pantalla("Artículos de huerta", () => new Aplicacion.ArticulosArbol.ctlArticulosArbol(Globales.TipoArticuloSeccion.Huerta)) },
            { "articulos_suministros", new Pantalla("Artículos de suministros", () => new Aplicacion.ArticulosArbol.ctlArticulosArbol(Globales.TipoArticuloSeccion.Suministros)) },
            { "tablas_todas_personas", new Pantalla("Personas", () => new Aplicacion.PersonasArbol.ctlPersonasArbol(Globales.TipoPersona.Todos)) },
            { "tablas_clientes", new Pantalla("Clientes", () => new Aplicacion.PersonasArbol.ctlPersonasArbol(Globales.TipoPersona.Cliente)) },
            { "tablas_proveedores", new Pantalla("Proveedores", () => new Aplicacion.PersonasArbol.ctlPersonasArbol(Globales.TipoPersona.Proveedor)) },
            { "tablas_socios", new Pantalla("Socios", () => new Aplicacion.PersonasArbol.ctlPersonasArbol(Globales.TipoPersona.Socio)) },
            { "tablas_terceros", new Pantalla("Terceros", () => new Aplicacion.PersonasArbol.ctlPersonasArbol(Globales.TipoPersona.Terceros)) },
            { "tablas_representantes", new Pantalla("Representantes", () => new Aplicacion.PersonasArbol.ctlPersonasArbol(Globales.TipoPersona.Representante)) },
            { "tablas_transportistas", new Pantalla("Transportistas", () => new Aplicacion.PersonasArbol.ctlPersonasArbol(Globales.TipoPersona.Transportista)) },
            { "menu_parametros_arbol", new Pantalla("Parámetros generales", () => new Aplicacion.ParametrosArbol.ctlParametrosArbol()) },
            { "coops_consulta_estado_almacenes", new Pantalla("Estado de los almacenes", () => new ctlConsultaAlmacenes()) },
            { "cooperativas_importaciones_RVC", new Pantalla("Importar Excel y generar RVC", () => new ctlRvcExcelImportarGenerar()) },
            // viewsaf2: pantallas de Views A a F, segunda pasada.
            { "cosecha_consultas_cosechas", new Pantalla("Consultas de cosechas", () => new Aplicacion.Views.ctlConsultasCosechas()) },
            { "menu_documentos_consulta", new Pantalla("Consulta de documentos", () => new Aplicacion.Views.ctlDocumentacion()) },
            // Pantallas de Views G a Z: utilidades de producción e importación de fincas del DUN.
            { "Produccion_utilidades", new Pantalla("Utilidades de producción", () => new Aplicacion.Views.ctlUtilidadesProduccion()) },
            // opsrest: las órdenes de producción (ctlOpsRest, también en su modo de órdenes de trabajo) y su cuadre.
            { "ordenes_produccion", new Pantalla("Órdenes de producción", () => new ctlOpsRest()) },
            { "ordenes_produccion_rest", new Pantalla("Órdenes de producción", () => new ctlOpsRest()) },
            { "menu_SAT_ordenes_trabajo", new Pantalla("Órdenes de trabajo", () => new ctlOpsRest(Globales.TipoPantllaOpOSat.Sat)) },
            { "ordenes_produccion_cuadre", new Pantalla("Cuadre de órdenes de producción", () => new Aplicacion.Views.ctlOpsCuadre()) },
            { "util_importar_fincas_dun_excel", new Pantalla("Importar fincas del DUN de Excel", () => new Aplicacion.Views.ctlImportarExcelFincas()) },
            // import: importadores de Excel de artículos y de facturas de compra, y las plantillas de actualización desde Excel.
            { "util_importar_articulos_excel", new Pantalla("Importar artículos de Excel", () => new Aplicacion.Views.ctlImportarExcelArticulos()) },
            { "util_importar_facturas_compra_excel", new Pantalla("Importar facturas de compra de Excel", () => new Aplicacion.Views.ctlImportarExcelFacturasCompra()) },
            { "tablas_plantillas_actualizacion", new Pantalla("Plantillas de actualización", () => new Aplicacion.Views.ctlPlantillasActualizacion()) },
            { "idiomas", new Pantalla("Idiomas", () => new Aplicacion.Views.ctlIdiomas()) },
            { "tablas_tolerancias_control_pesos", new Pantalla("Tolerancias del control de pesos", () => new Aplicacion.Views.ctlToleranciasControlPesos()) },
            // pesos: control de pesos directo, Student y su generador.
            { "control_pesos_directo", new Pantalla("Control de pesos directo", () => new Aplicacion.Views.CtlControlPesosDirecto()) },
            { "control_pesos", new Pantalla("Control de pesos", () => new Aplicacion.Views.CtlControlPesosStudent()) },
            { "control_pesos_student_generator", new Pantalla("Generador de control de pesos", () => new Aplicacion.Views.CtlControlPesosStudentGenerador()) },
            { "control_pesos_generator", new Pantalla("Generador de control de pesos", () => new Aplicacion.Views.CtlControlPesosStudentGenerador()) },
            { "movimientos", new Pantalla("Movimientos", () => new Aplicacion.Views.ctlMovimientos()) },
            { "importador_safata_new", new Pantalla("Importación de safatas", () => new Aplicacion.Views.ctlImportacionSafataNew()) },
            { "tablas_grupos_articulo_idioma", new Pantalla("Grupos de artículos por idioma", () => new Aplicacion.Views.ctlGruposArticulosDescIdioma()) },
            // viewmodels2: pantallas de Views con su view model.
            { "menu_personas_contactos", new Pantalla("Contactos de personas", () => new Aplicacion.Views.ctlPersonasContactos()) },
            { "crm_menu_personas_contactos", new Pantalla("Contactos de personas", () => new Aplicacion.Views.ctlPersonasContactos()) },
            { "menu_clientes_auxiliar_tpv", new Pantalla("Clientes auxiliares del TPV", () => new Aplicacion.Views.ctlPersonasTPV()) },
            // principal: pantallas que esperaban miembros de frmPrincipal (VerDocumento, AbrirTicketEnTpv).
            { "Libros_trazabilidad", new Pantalla("Trazabilidad de libros", () => new Aplicacion.Views.ctlTrazabilidadLibros()) },
            { "ventas_pdf_facturas_promociones", new Pantalla("PDF de facturas de promociones", () => new Aplicacion.Views.ctlPdfFacturasPromociones()) },
            { "ventas_documentos_raee", new Pantalla("Documentos RAEE", () => new Aplicacion.Views.ctlDocumentosRaee()) },
            { "mi_negocio_cubos", new Pantalla("Cubo de análisis", () => new Aplicacion.Views.Cubos.ctlCuboAnalisis()) },
            { "Lectura_codigo_barras", new Pantalla("Lectura de código de barras", () => new frmLecturaCodigoBarras()) },
            { "tablas_grupos_persona", new Pantalla("Grupos de personas", () => new Aplicacion.Views.ctlGruposPersonas()) },
            // tags: pantallas que esperaban los selectores de personas/artículos y de cuentas contables.
            { "utilidades_articulos", new Pantalla("Utilidades de artículos", () => new Aplicacion.Views.ctlUtilidadesArticulos()) },
            { "utilidades_articulos2", new Pantalla("Utilidades de artículos", () => new Aplicacion.Views.ctlUtilidadesArticulos()) },
            // extracto: el extracto de asientos (mayor y diario oficial).
            { "Cont_mayor", new Pantalla("Mayor", () => new Aplicacion.Views.ctlExtractoAsientos()) },
            { "Cont_diario", new Pantalla("Diario oficial", () => new Aplicacion.Views.ctlExtractoAsientos()) },
            { "Cont_balance_sys", new Pantalla("Balance de sumas y saldos", () => new Aplicacion.Views.ctlBalance()) },
            // facturacion: facturación de albaranes y de cuotas.
            { "facturacion_cuotas", new Pantalla("Facturación de cuotas", () => new Aplicacion.Views.ctlFacturacionCuotas()) },
            { "facturacion_cuotas_proceso", new Pantalla("Facturación de cuotas", () => new Aplicacion.Views.ctlFacturacionCuotas()) },
            // facturas: facturación de albaranes de venta.
            { "Facturacion_albaranes", new Pantalla("Facturación de albaranes", () => new Aplicacion.Views.ctlFacturacionAlbaranes()) },
            { "tablas_ventas_clientes_articulos", new Pantalla("Ventas por cliente y artículo", () => new Aplicacion.ctlFacVentaCliArticulos()) },
            // pedalb: pedidos, albaranes y hojas de carga (DeCA, albarán de salida desde liquidaciones).
            { "consulta_deca", new Pantalla("Consulta de DeCA", () => new Aplicacion.Views.ctlDeca()) },
            { "cosecha_gen_albaranes_venta_from", new Pantalla("Generar albarán de venta desde liquidaciones", () => new Aplicacion.Views.ctlGenerarAlbVentaFrom()) },
            // tpv: el punto de venta (movimientos de caja y de monedero).
            { "menu_movimientos_caja", new Pantalla("Movimientos de caja", () => new Aplicacion.Views.TPV.ctlMovimientosCaja()) },
            { "menu_movimientos_monedero", new Pantalla("Movimientos de monedero", () => new Aplicacion.Views.TPV.ctlMovs_monedero()) },
            // tpv: el punto de venta nuevo (tiquets, albaranes y facturas desde el TPV).
            { "menu_tpv2", new Pantalla("TPV", () => new Aplicacion.Views.TPV.ctlNewTPV()) },
            { "new_tpv_test", new Pantalla("Nuevo TPV", () => new Aplicacion.Views.TPV.ctlNewTPV()) },
            // tpvfs: la factura simplificada del punto de venta (la versión de pruebas del TPV).
            { "Test_TPV", new Pantalla("Test TPV", () => new Aplicacion.Views.TPV.ctlFacturaSimplificada()) },
            // raiz: pantallas de la raíz de src (firmas de documentos y documentos firmados digitalmente).
            { "Firmas_documentos", new Pantalla("Firmas de documentos", () => new ctlFirmasDocumentos()) },
            { "Firmas_digitales_docs", new Pantalla("Documentos firmados digitalmente", () => new ctlFirmasDigitalesDocs()) },
            { "Firmas_digitales_docs2", new Pantalla("Documentos firmados digitalmente", () => new ctlFirmasDigitalesDocs()) },
            // liquid: liquidaciones, pagos a cuenta y plantillas de cosecha.
            { "pagos_a_cuenta", new Pantalla("Pagos a cuenta", () => new Aplicacion.Views.ctlPagosCuentaEspecial()) },
            { "pagos_simplificados", new Pantalla("Pagos simplificados", () => new Aplicacion.Views.ctlPagosSimplificadosLiquidacion()) },
            { "menu_cosecha_liquidaciones_terceros", new Pantalla("Liquidaciones de terceros", () => new Aplicacion.Views.ctlLiquidacionesTerceros()) },
            { "Produccion_liq_terceros", new Pantalla("Liquidaciones de terceros", () => new Aplicacion.Views.ctlLiquidacionesTerceros()) },
            { "cosecha_plantilla_Alb_liq_sec_camp", new Pantalla("Plantillas de albaranes de cosecha por persona, sección y campaña", () => new ctlPlantillaAlbLiqPerSecCamp()) },
            // varios: opciones de la exportación a Excel (colores de cabecera y celdas).
            { "opciones_exportar", new Pantalla("Opciones de exportación", () => new Aplicacion.Views.ctlOpciones()) },
            // tesoreria: cartera, informes de vencimientos y previsión de tesorería, remesas SEPA, informes de artículos, grupos de países e importación del inmovilizado.
            { "cartera_vencimientos", new Pantalla("Cartera", () => new Aplicacion.Views.ctlVencimientos()) },
            { "tesoreria_informes", new Pantalla("Informes de vencimientos", () => new Aplicacion.Views.ctlInformesVencimientos()) },
            { "tesoreria_informes_prevision", new Pantalla("Previsión de tesorería", () => new Aplicacion.Views.ctlInformesTesoreria()) },
            { "generacion_ficheros_sepa", new Pantalla("Generación de ficheros SEPA", () => new Aplicacion.Views.ctlSepa()) },
            { "articulos_informes_articulo", new Pantalla("Informes de artículos", () => new Aplicacion.Views.ctlInformesArticulo()) },
            { "tablas_paises_grupos", new Pantalla("Grupos de países", () => new Aplicacion.Views.ctlGruposPaises()) },
            { "inmo_proceso_importacion", new Pantalla("Importación de inmovilizado", () => new Aplicacion.Views.ctlImportarInmovilizado()) },
            // anviz: sincronización de los terminales de fichaje Anviz (marcajes y operarios).
            { "Sync_Anviz", new Pantalla("Sincronización de terminales Anviz", () => new Aplicacion.Views.ctlSyncAnviz()) },
            // necesidades: previsiones por versiones (de ventas, compras, cosecha y producción), proyectos, el resumen de la Federación y las necesidades de ventas, compras, producción y estocs mínimos.
            { "ventas_previsiones", new Pantalla("Previsiones de ventas", () => new Aplicacion.Views.ctlPrevisionesVersiones(BelteFen.PrevisionTipoEnum.Ventas)) },
            { "compras_previsiones", new Pantalla("Previsiones de compras", () => new Aplicacion.Views.ctlPrevisionesVersiones(BelteFen.PrevisionTipoEnum.Compras)) },
            { "cosecha_previsiones", new Pantalla("Previsiones de cosecha", () => new Aplicacion.Views.ctlPrevisionesVersiones(BelteFen.PrevisionTipoEnum.Cosecha)) },
            { "produccion_previsiones", new Pantalla("Previsiones de producción", () => new Aplicacion.Views.ctlPrevisionesVersiones(BelteFen.PrevisionTipoEnum.Produccion)) },
            { "tablas_proyectos2", new Pantalla("Proyectos", () => new Aplicacion.Views.ctlProyectos2()) },
            { "CDFedeBI", new Pantalla("Resumen Federación", () => new Aplicacion.Views.ctlCDFedeProd()) },
            { "ventas_necesidades", new Pantalla("Necesidades", () => new Aplicacion.Views.ctlNecesidades()) },
            { "ventas_necesidades2", new Pantalla("Necesidades", () => new Aplicacion.Views.ctlNecesidades()) },
            { "estadistica_necesidades", new Pantalla("Estadística de necesidades", () => new Aplicacion.Views.ctlEstadisticasNecesidades()) },
            { "estadistica_necesidades2", new Pantalla("Estadística de necesidades", () => new Aplicacion.Views.ctlEstadisticasNecesidades()) },
            // La planificación de producción es la opción con que se abre la estadística de necesidades (planificación modelo 3).
            { "Planificacion_produccion1", new Pantalla("Planificación de producción", () => new Aplicacion.Views.ctlEstadisticasNecesidades()) },
            { "Planificacion_produccion2", new Pantalla("Planificación de producción", () => new Aplicacion.Views.ctlEstadisticasNecesidades()) },
            { "Planificacion_produccion3", new Pantalla("Planificación de producción", () => new Aplicacion.Views.ctlEstadisticasNecesidades()) },
            // docrest2: la ventana genérica de documentos (ctlDocumentoRest), una entrada por tipo de documento con el título de su perfil.
            { "doc_rest_ContratosCompra", new Pantalla("Confirmaciones de compra", () => new Aplicacion.Views.ctlDocumentoRest(BelteFen.TipoDoc.ContratosCompra)) },
            { "doc_rest_Pedidos_compra", new Pantalla("Pedidos de compra", () => new Aplicacion.Views.ctlDocumentoRest(BelteFen.TipoDoc.Pedidos_compra)) },
            { "doc_rest_Albaranes_compra", new Pantalla("Albaranes de compra", () => new Aplicacion.Views.ctlDocumentoRest(BelteFen.TipoDoc.Albaranes_compra)) },
            { "doc_rest_Facturas_compra", new Pantalla("Facturas de compra", () => new Aplicacion.Views.ctlDocumentoRest(BelteFen.TipoDoc.Facturas_compra)) },
            { "doc_rest_Facturas_acreedores", new Pantalla("Facturas de acreedores", () => new Aplicacion.Views.ctlDocumentoRest(Aplicacion.Model.PerfilesDocumento.Get("Facturas_acreedores"))) },
            { "doc_rest_Presupuestos_venta", new Pantalla("Presupuestos de venta", () => new Aplicacion.Views.ctlDocumentoRest(BelteFen.TipoDoc.Presupuestos_venta)) },
            { "doc_rest_ContratosVenta", new Pantalla("Confirmaciones de venta", () => new Aplicacion.Views.ctlDocumentoRest(BelteFen.TipoDoc.ContratosVenta)) },
            { "doc_rest_Pedidos_venta", new Pantalla("Pedidos de venta", () => new Aplicacion.Views.ctlDocumentoRest(BelteFen.TipoDoc.Pedidos_venta)) },
            { "doc_rest_Albaranes_venta", new Pantalla("Albaranes de venta", () => new Aplicacion.Views.ctlDocumentoRest(BelteFen.TipoDoc.Albaranes_venta)) },
            { "doc_rest_Facturas_venta", new Pantalla("Facturas de venta", () => new Aplicacion.Views.ctlDocumentoRest(BelteFen.TipoDoc.Facturas_venta)) },
            // contab: los estados financieros sobre una plantilla de Excel, el alta de apuntes desde los movimientos N43 y las aportaciones al capital.
            { "Cont_balance_situacion", new Pantalla("Balance de situación", () => new Aplicacion.Views.ctlInformes()) },
            { "Cont_perdidas_ganancias", new Pantalla("Pérdidas y ganancias", () => new Aplicacion.Views.ctlInformes()) },
            { "Cont_estados_flujos_efectivo", new Pantalla("Estado de flujos de efectivo", () => new Aplicacion.Views.ctlInformes()) },
            { "Cont_entrada_asientos", new Pantalla("Alta manual de apuntes", () => new Aplicacion.Views.ctlAltaApuntesManual()) },
            { "Cont_importacion_n43", new Pantalla("Alta automática de apuntes N43", () => new Aplicacion.Views.ctlAltaApuntesAutomatica()) },
            { "ug_aportaciones", new Pantalla("Aportaciones al capital", () => new Aplicacion.Views.ctlMovimientosAportaciones()) },
            // inventario: los documentos de inventario (gestión y actualización) y la situación del inventario.
            { "gestion_inventario", new Pantalla("Inventarios", () => new Aplicacion.Views.ctlInventarioRest()) },
            { "gestion_inventario_rest", new Pantalla("Inventarios", () => new Aplicacion.Views.ctlInventarioRest()) },
            { "inventario_situacion_extracto", new Pantalla("Situación del inventario", () => new Aplicacion.Views.ctlInventarioSituacion()) },
            // entradas: el asiento de la facturación de gasoil (Genera_Asientos_factura_gasoil, con la bonificación a Hacienda).
            { "Gasoil_generar_asientos", new Pantalla("Generar asientos de facturas de gasoil", () => new Aplicacion.Views.ctlGenerarAsientosFacturas()) },
            // Pantallas de ventas (h-ventas): hojas de carga, contratos de venta (menú de documentos anterior) y facturación de albaranes de cosecha.
            { "hojas_carga", new Pantalla("Hojas de carga", () => new Aplicacion.Views.ctlHojasCarga()) },
            { "dup_hojas_carga", new Pantalla("Hojas de carga", () => new Aplicacion.Views.ctlHojasCarga()) },
            { "tablas_contratos_venta", new Pantalla("Contratos de venta", () => new Aplicacion.Views.ctlContratosVenta()) },
            { "coops_facturacion_alb_cosecha", new Pantalla("Facturación de albaranes de cosecha", () => new Aplicacion.Views.ctlFacturacionAlbCosecha()) },
            // Entradas que abren una pantalla ya compilada bajo otra entrada o sin ella.
            { "Estadisticas_persona", new Pantalla("Estadística de personas", () => new Aplicacion.Views.ctlEstadistica()) },
            { "tablas_proyectos", new Pantalla("Proyectos", () => new Aplicacion.Views.ctlProyectos2()) },
            { "crm_proyectos", new Pantalla("Proyectos", () => new Aplicacion.Views.ctlProyectos2()) },
            { "Crm_proyectos_personas", new Pantalla("Proyectos", () => new Aplicacion.Views.ctlProyectos2()) },
            { "crm_proyectos_articulos", new Pantalla("Proyectos", () => new Aplicacion.Views.ctlProyectos2()) },
            { "tablas_braririx_todas_personas", new Pantalla("Personas", () => new Aplicacion.PersonasArbol.ctlPersonasArbol(Globales.TipoPersona.Todos)) },
            { "tablas_grupos_personas_socios", new Pantalla("Personas de los socios", () => new Aplicacion.Views.ctlPersonasSocios()) },
            { "cartera_cobrar_pagar_vencimientos", new Pantalla("Cobros y pagos de vencimientos", () => new Aplicacion.Views.ctlPagos()) },
            { "control_pesos_generator_general", new Pantalla("Generador de control de pesos", () => new Aplicacion.Views.CtlControlPesosStudentGenerador()) },
            // La ayuda general es el manual de la entrada, que ctlAyuda descarga y muestra.
            { "menu_ayuda_general", new Pantalla("Ayuda", () => new Aplicacion.Views.ctlAyuda("menu_ayuda_general")) },
            // inventario: los informes de inventario y el panel de hojas de carga pendientes.
            { "informes_inventario", new Pantalla("Informes de inventario", () => new Aplicacion.Views.ctlInformesInventario()) },
            { "vista_hojas_carga_pendientes", new Pantalla("Hojas de carga pendientes", () => new Aplicacion.Views.frmHojasCargaPendientes()) },
            { "menu_obnero_vino_mosto", new Pantalla("OBNERO Vino y Mosto", () => new Aplicacion.Views.ctlObneroVinoMosto()) },
            { "copages", new Pantalla("Copages", () => new Aplicacion.Views.ctlCopages()) },
            // trazabilidad: la trazabilidad de lotes hacia el origen y hacia el destino.
            { "trazabilidad", new Pantalla("Trazabilidad", () => new Aplicacion.Views.ctlTrazabilidad()) },
            // safata: las safatas y la reasignación de lotes.
            { "menu_safata", new Pantalla("Safatas", () => new Aplicacion.Views.ctlSafata()) },
            { "Almacenes_reasignacion_lotes", new Pantalla("Reasignación de lotes", () => new Aplicacion.Views.ctlReasignacionLotes()) },
            // sepa: la generación de ficheros SEPA de las remesas (beta) y el autómata de Talvania.
            { "generacion_ficheros_sepa_beta", new Pantalla("Generación de ficheros SEPA (beta)", () => new Aplicacion.Views.ctlGeneradorFicheroSepa()) },
            { "util_automata_talvania", new Pantalla("Autómata Talvania", () => new Aplicacion.Views.ctlAutomatTalvania()) },
        };

        /// <summary>
        /// Abre la ventana del tiquet de soporte, con la pantalla activa como contexto, si el
        /// soporte está activo (si no, ComprobarSoporte ya ha dicho por qué).
        /// </summary>
        private static async void AbrirTiquetSoporte()
        {
            var owner = Application.Current.MainWindow;
            if (!await Aplicacion.Views.Soporte.frmTiquetSoporte.ComprobarSoporte(owner, false))
            {
                return;
            }
            var activo = (owner as frmPrincipal)?.HostPanel?.Items.OfType<ContentPane>().FirstOrDefault(p => p.IsActivePane);
            new Aplicacion.Views.Soporte.frmTiquetSoporte(null, activo?.Tag as string, activo?.Header as string) { Owner = owner }.ShowDialog();
        }

        public ApplicationPresenter(frmPrincipal principal)
        {
            _principal = principal;
        }

        /// <summary>Cierto si la entrada del menú abre una pantalla de la aplicación.</summary>
        public static bool TienePantalla(string menuName)
        {
            return menuName != null && Pantallas.ContainsKey(menuName);
        }

        /// <summary>
        /// Abre la pantalla de la entrada del menú. Devuelve falso si la entrada no tiene pantalla
        /// en esta versión.
        /// </summary>
        public bool MenuClick(string menuName)
        {
            if (!TienePantalla(menuName))
            {
                return false;
            }

            var pantalla = Pantallas[menuName];
            var objeto = pantalla.Crear();
            if (objeto == null)
            {
                return true;
            }
            EntradaDeTipo[objeto.GetType()] = menuName;
            if (objeto is Window ventana)
            {
                ventana.Owner = _principal;
                ventana.ShowDialog();
            }
            else
            {
                AgregaControlATabYEnfoca(menuName, (UserControl)objeto, pantalla.Titulo);
            }
            return true;
        }

        /// <summary>
        /// Pone la pantalla en una pestaña nueva del área de documentos y la activa. La pantalla
        /// recibe su entrada del menú (AplicaSeguridad) y carga sus datos (IniciaDatos); al cerrar la pestaña se le pregunta si se
        /// puede cerrar (IPuedeCerrarFormulario) y se le avisa (OnClose).
        /// </summary>
        public ContentPane AgregaControlATabYEnfoca(string menuName, UserControl control, string titulo)
        {
            var panel = new ContentPane
            {
                Header = titulo,
                Content = control,
                Tag = menuName,
                CloseAction = PaneCloseAction.RemovePane
            };
            panel.Closing += (s, e) =>
            {
                if (control is IPuedeCerrarFormulario puede && !puede.PuedeCerrarFormulario())
                {
                    e.Cancel = true;
                }
            };
            panel.Closed += (s, e) => (control as IFormControl)?.OnClose();

            (control as IFormControl)?.AplicaSeguridad(menuName);
            (control as IFormControl)?.IniciaDatos();
            _principal.HostPanel.Items.Add(panel);
            panel.Activate();
            return panel;
        }

        /// <summary>
        /// La entrada del menú de una pantalla que otra abre por sí misma: la que la pantalla ya
        /// tiene (IFormControl.MenuName), si no la entrada que abrió por última vez una pantalla de
        /// su tipo, si no el nombre de su tipo. Con ella se le aplica la seguridad al ponerla en su
        /// pestaña.
        /// </summary>
        public string MenuName(object control)
        {
            if (control == null)
            {
                return null;
            }
            var propia = (control as IFormControl)?.MenuName;
            if (!string.IsNullOrEmpty(propia))
            {
                return propia;
            }
            return EntradaDeTipo.TryGetValue(control.GetType(), out var entrada) ? entrada : control.GetType().Name;
        }

        /// <summary>Las pantallas abiertas en el área de documentos.</summary>
        public IEnumerable<UserControl> PantallasAbiertas()
        {
            return _principal.HostPanel.Items.OfType<ContentPane>().Select(p => p.Content).OfType<UserControl>();
        }

        private sealed class Pantalla
        {
            public Pantalla(string titulo, Func<FrameworkElement> crear)
            {
                Titulo = titulo;
                Crear = crear;
            }

            public string Titulo { get; }

            public Func<FrameworkElement> Crear { get; }
        }
    }
}
