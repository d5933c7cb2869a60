namespace Aplicacion.DataSets {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("DSListados")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class DSListados : global::System.Data.DataSet {
        private Activos_amort_cotizDataTable tableActivos_amort_cotiz;
        
        private AlbaranesVentaDataTable tableAlbaranesVenta;
        
        private ArticulosDataTable tableArticulos;
        
        private Articulos_gruposDataTable tableArticulos_grupos;
        
        private Calendarios_operariosDataTable tableCalendarios_operarios;
        
        private CentrosDataTable tableCentros;
        
        private ContratosCompraLineasDiarioDataTable tableContratosCompraLineasDiario;
        
        private DatosActivosDataTable tableDatosActivos;
        
        private Denom_origenDataTable tableDenom_origen;
        
        private Documentos_raeeDataTable tableDocumentos_raee;
        
        private Documentos_raee_lineasDataTable tableDocumentos_raee_lineas;
        
        private EmpresasDataTable tableEmpresas;
        
        private EtiquetasPaletsDataTable tableEtiquetasPalets;
        
        private Etiquetas_safataDataTable tableEtiquetas_safata;
        
        private Expediente_no_conformidadDataTable tableExpediente_no_conformidad;
        
        private Expediente_no_conformidad_accion_correctoraDataTable tableExpediente_no_conformidad_accion_correctora;
        
        private FT_CustServDataTable tableFT_CustServ;
        
        private FT_DescripcionDataTable tableFT_Descripcion;
        
        private FT_articulo_canalDataTable tableFT_articulo_canal;
        
        private FT_articulo_custServDataTable tableFT_articulo_custServ;
        
        private FT_articulosDataTable tableFT_articulos;
        
        private FT_canalesDataTable tableFT_canales;
        
        private FT_com_onsDataTable tableFT_com_ons;
        
        private FacturasCompraDataTable tableFacturasCompra;
        
        private FacturasCompraLineasRepartosDataTable tableFacturasCompraLineasRepartos;
        
        private FacturasVentaDataTable tableFacturasVenta;
        
        private FacturasVentaLineasRepartosDataTable tableFacturasVentaLineasRepartos;
        
        private Facturas_simpl_lineasDataTable tableFacturas_simpl_lineas;
        
        private Facturas_ventaDataTable tableFacturas_venta;
        
        private Facturas_venta_lineasDataTable tableFacturas_venta_lineas;
        
        private Fincas_etiquetas_pol_par_auxDataTable tableFincas_etiquetas_pol_par_aux;
        
        private Firmas_documentosDataTable tableFirmas_documentos;
        
        private Formas_de_pagoDataTable tableFormas_de_pago;
        
        private InventarioDataTable tableInventario;
        
        private InventarioPorMesDataTable tableInventarioPorMes;
        
        private IvasDataTable tableIvas;
        
        private LogoDataTable tableLogo;
        
        private MarcaDataTable tableMarca;
        
        private MensajeDataTable tableMensaje;
        
        private OP_control_pesos_lineaDataTable tableOP_control_pesos_linea;
        
        private OperariosDataTable tableOperarios;
        
        private OperariosAñosMesesDiasDataTable tableOperariosAñosMesesDias;
        
        private OperariosHorasxDiasDataTable tableOperariosHorasxDias;
        
        private ParametrosDataTable tableParametros;
        
        private PedidosVentaDataTable tablePedidosVenta;
        
        private PedidosVentaIvasDataTable tablePedidosVentaIvas;
        
        private PedidosVentaLineasDataTable tablePedidosVentaLineas;
        
        private PedidosVentaLineasLotesDataTable tablePedidosVentaLineasLotes;
        
        private Perfiles_jornadasDataTable tablePerfiles_jornadas;
        
        private Personas_direccionesDataTable tablePersonas_direcciones;
        
        private PropuestaAmortizacionDataTable tablePropuestaAmortizacion;
        
        private Ps_calidad_albsDataTable tablePs_calidad_albs;
        
        private RepartosDataTable tableRepartos;
        
        private V_ActivosDataTable tableV_Activos;
        
        private V_ActivosRepartosDataTable tableV_ActivosRepartos;
        
        private V_Albs_raeeDataTable tableV_Albs_raee;
        
        private V_ArticulosNombreDataTable tableV_ArticulosNombre;
        
        private V_AutoConsumosDataTable tableV_AutoConsumos;
        
        private V_CalendariosOperariosLineasDataTable tableV_CalendariosOperariosLineas;
        
        private V_CalendariosOperariosPerfilesDataTable tableV_CalendariosOperariosPerfiles;
        
        private V_CalidadDataTable tableV_Calidad;
        
        private V_CalidadLineasDataTable tableV_CalidadLineas;
        
        private V_CargaDescargaDataTable tableV_CargaDescarga;
        
        private V_CartaPortesFitosCabAlbDataTable tableV_CartaPortesFitosCabAlb;
        
        private V_CartaPortesFitosanitariosLineasAlbDataTable tableV_CartaPortesFitosanitariosLineasAlb;
        
        private V_ClientesDatosPedidosDataTable tableV_ClientesDatosPedidos;
        
        private V_ClientesVentasArticulosDataTable tableV_ClientesVentasArticulos;
        
        private V_CopagesDataTable tableV_Copages;
        
        private V_CopagesLineasDataTable tableV_CopagesLineas;
        
        private V_DavDataTable tableV_Dav;
        
        private V_DavLineasDataTable tableV_DavLineas;
        
        private V_Declaracio_resum_collitaDataTable tableV_Declaracio_resum_collita;
        
        private V_DeclaracionCosechaPrimeraDataTable tableV_DeclaracionCosechaPrimera;
        
        private V_DocLinEstadosPedVentaDataTable tableV_DocLinEstadosPedVenta;
        
        private V_EntidadesCensoDataTable tableV_EntidadesCenso;
        
        private V_EscandallosCabeceraDataTable tableV_EscandallosCabecera;
        
        private V_EscandallosLineasDataTable tableV_EscandallosLineas;
        
        private V_EscandallosOperacionesDataTable tableV_EscandallosOperaciones;
        
        private V_EscandallosOperacionesComponentesDataTable tableV_EscandallosOperacionesComponentes;
        
        private V_ExpedientesDataTable tableV_Expedientes;
        
        private V_ExpedientesDOsActividadesDataTable tableV_ExpedientesDOsActividades;
        
        private V_ExpedientesDireccionesDataTable tableV_ExpedientesDirecciones;
        
        private V_ExpedientesMarcasDataTable tableV_ExpedientesMarcas;
        
        private V_ExpedientesTareasEstadoDataTable tableV_ExpedientesTareasEstado;
        
        private V_FT_PackagingInformationDataTable tableV_FT_PackagingInformation;
        
        private V_FacturasSimplCabeceraDataTable tableV_FacturasSimplCabecera;
        
        private V_FichajesDataTable tableV_Fichajes;
        
        private V_FichajesHorasDiaDataTable tableV_FichajesHorasDia;
        
        private V_FincasPersonasTercerosEntidadDataTable tableV_FincasPersonasTercerosEntidad;
        
        private V_FincasPropuestasModificacionDataTable tableV_FincasPropuestasModificacion;
        
        private V_HojasCargaCabeceraDataTable tableV_HojasCargaCabecera;
        
        private V_HojasCargaLineaDataTable tableV_HojasCargaLinea;
        
        private V_IncidenciasDescripcionesDataTable tableV_IncidenciasDescripciones;
        
        private V_LibrosGrupoMovDataTable tableV_LibrosGrupoMov;
        
        private V_LibrosMovimientosDataTable tableV_LibrosMovimientos;
        
        private V_LiqPlantillasLineasDataTable tableV_LiqPlantillasLineas;
        
        private V_LotesVariedadesDataTable tableV_LotesVariedades;
        
        private V_MarcajesDataTable tableV_Marcajes;
        
        private V_Marcajes_2DataTable tableV_Marcajes_2;
        
        private V_MovsInmovilizadoDataTable tableV_MovsInmovilizado;
        
        private V_MovsInmovilizadoRepartosDataTable tableV_MovsInmovilizadoRepartos;
        
        private V_OP_control_pesos_cabeceraDataTable tableV_OP_control_pesos_cabecera;
        
        private V_OfertasDataTable tableV_Ofertas;
        
        private V_OfertasLineasDataTable tableV_OfertasLineas;
        
        private V_OpDataTable tableV_Op;
        
        private V_OpCierresDataTable tableV_OpCierres;
        
        private V_OpComponentesDataTable tableV_OpComponentes;
        
        private V_OpComponentesLotesDataTable tableV_OpComponentesLotes;
        
        private V_OpComponentesLotesRealesDataTable tableV_OpComponentesLotesReales;
        
        private V_OpControlMermasDataTable tableV_OpControlMermas;
        
        private V_OpOperacionesEstadoDataTable tableV_OpOperacionesEstado;
        
        private V_OpOperacionesOperariosEstadoDataTable tableV_OpOperacionesOperariosEstado;
        
        private V_PaletsDataTable tableV_Palets;
        
        private V_Ped_venta_previoDataTable tableV_Ped_venta_previo;
        
        private V_Ped_venta_previo_lineasDataTable tableV_Ped_venta_previo_lineas;
        
        private V_PersDirFiscalDataTable tableV_PersDirFiscal;
        
        private V_PersonaInformacionDataTable tableV_PersonaInformacion;
        
        private V_PersonaSocioDataTable tableV_PersonaSocio;
        
        private V_PersonasDataTable tableV_Personas;
        
        private V_PersonasContactosCargosDataTable tableV_PersonasContactosCargos;
        
        private V_PersonasDireccionEnvioHabitualDataTable tableV_PersonasDireccionEnvioHabitual;
        
        private V_PersonasDireccionFiscalDataTable tableV_PersonasDireccionFiscal;

        private V_PersonasDireccionPostalDataTable tableV_PersonasDireccionPostal;

        private V_PersonasDireccionesDataTable tableV_PersonasDirecciones;

        private V_PersonasSoloNombreDataTable tableV_PersonasSoloNombre;

        private V_ProyectosDataTable tableV_Proyectos;

        private V_ProyectosArticulosDataTable tableV_ProyectosArticulos;

        private V_ProyectosPersonasDataTable tableV_ProyectosPersonas;

        private V_PsCalidadDataTable tableV_PsCalidad;

        private V_PsCalidadLineasDataTable tableV_PsCalidadLineas;

        private V_RetencionesComprasDataTable tableV_RetencionesCompras;

        private V_SalidasAceiteGranelOPVentasDataTable tableV_SalidasAceiteGranelOPVentas;

        private V_SegurosClientesDataTable tableV_SegurosClientes;

        private V_ServiciosRepartidorDataTable tableV_ServiciosRepartidor;

        private V_ServiciosRepartidorLineaDataTable tableV_ServiciosRepartidorLinea;

        private V_SociosCensoDataTable tableV_SociosCenso;

        private V_TarifasParametrosDataTable tableV_TarifasParametros;

        private V_TraspasosDataTable tableV_Traspasos;

        private V_TraspasosLineasDataTable tableV_TraspasosLineas;

        private V_VencimientosDescripcionesDataTable tableV_VencimientosDescripciones;

        private V_estoc_articuloDataTable tableV_estoc_articulo;

        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public DSListados() {
            this.BeginInit();
            this.InitClass();
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }

    }
}
