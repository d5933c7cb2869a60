namespace Aplicacion.DataSets {
    using System.Data;
    
    
    public partial class DSListados : System.Data.DataSet {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitClass() {
            this.DataSetName = "DSListados";
            this.Prefix = "";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableActivos_amort_cotiz = new Activos_amort_cotizDataTable();
            base.Tables.Add(this.tableActivos_amort_cotiz);
            this.tableAlbaranesVenta = new AlbaranesVentaDataTable();
            base.Tables.Add(this.tableAlbaranesVenta);
            this.tableArticulos = new ArticulosDataTable();
            base.Tables.Add(this.tableArticulos);
            this.tableArticulos_grupos = new Articulos_gruposDataTable();
            base.Tables.Add(this.tableArticulos_grupos);
            this.tableCalendarios_operarios = new Calendarios_operariosDataTable();
            base.Tables.Add(this.tableCalendarios_operarios);
            this.tableCentros = new CentrosDataTable();
            base.Tables.Add(this.tableCentros);
            this.tableContratosCompraLineasDiario = new ContratosCompraLineasDiarioDataTable();
            base.Tables.Add(this.tableContratosCompraLineasDiario);
            this.tableDatosActivos = new DatosActivosDataTable();
            base.Tables.Add(this.tableDatosActivos);
            this.tableDenom_origen = new Denom_origenDataTable();
            base.Tables.Add(this.tableDenom_origen);
            this.tableDocumentos_raee = new Documentos_raeeDataTable();
            base.Tables.Add(this.tableDocumentos_raee);
            this.tableDocumentos_raee_lineas = new Documentos_raee_lineasDataTable();
            base.Tables.Add(this.tableDocumentos_raee_lineas);
            this.tableEmpresas = new EmpresasDataTable();
            base.Tables.Add(this.tableEmpresas);
            this.tableEtiquetasPalets = new EtiquetasPaletsDataTable();
            base.Tables.Add(this.tableEtiquetasPalets);
            this.tableEtiquetas_safata = new Etiquetas_safataDataTable();
            base.Tables.Add(this.tableEtiquetas_safata);
            this.tableExpediente_no_conformidad = new Expediente_no_conformidadDataTable();
            base.Tables.Add(this.tableExpediente_no_conformidad);
            this.tableExpediente_no_conformidad_accion_correctora = new Expediente_no_conformidad_accion_correctoraDataTable();
            base.Tables.Add(this.tableExpediente_no_conformidad_accion_correctora);
            this.tableFT_CustServ = new FT_CustServDataTable();
            base.Tables.Add(this.tableFT_CustServ);
            this.tableFT_Descripcion = new FT_DescripcionDataTable();
            base.Tables.Add(this.tableFT_Descripcion);
            this.tableFT_articulo_canal = new FT_articulo_canalDataTable();
            base.Tables.Add(this.tableFT_articulo_canal);
            this.tableFT_articulo_custServ = new FT_articulo_custServDataTable();
            base.Tables.Add(this.tableFT_articulo_custServ);
            this.tableFT_articulos = new FT_articulosDataTable();
            base.Tables.Add(this.tableFT_articulos);
            this.tableFT_canales = new FT_canalesDataTable();
            base.Tables.Add(this.tableFT_canales);
            this.tableFT_com_ons = new FT_com_onsDataTable();
            base.Tables.Add(this.tableFT_com_ons);
            this.tableFacturasCompra = new FacturasCompraDataTable();
            base.Tables.Add(this.tableFacturasCompra);
            this.tableFacturasCompraLineasRepartos = new FacturasCompraLineasRepartosDataTable();
            base.Tables.Add(this.tableFacturasCompraLineasRepartos);
            this.tableFacturasVenta = new FacturasVentaDataTable();
            base.Tables.Add(this.tableFacturasVenta);
            this.tableFacturasVentaLineasRepartos = new FacturasVentaLineasRepartosDataTable();
            base.Tables.Add(this.tableFacturasVentaLineasRepartos);
            this.tableFacturas_simpl_lineas = new Facturas_simpl_lineasDataTable();
            base.Tables.Add(this.tableFacturas_simpl_lineas);
            this.tableFacturas_venta = new Facturas_ventaDataTable();
            base.Tables.Add(this.tableFacturas_venta);
            this.tableFacturas_venta_lineas = new Facturas_venta_lineasDataTable();
            base.Tables.Add(this.tableFacturas_venta_lineas);
            this.tableFincas_etiquetas_pol_par_aux = new Fincas_etiquetas_pol_par_auxDataTable();
            base.Tables.Add(this.tableFincas_etiquetas_pol_par_aux);
            this.tableFirmas_documentos = new Firmas_documentosDataTable();
            base.Tables.Add(this.tableFirmas_documentos);
            this.tableFormas_de_pago = new Formas_de_pagoDataTable();
            base.Tables.Add(this.tableFormas_de_pago);
            this.tableInventario = new InventarioDataTable();
            base.Tables.Add(this.tableInventario);
            this.tableInventarioPorMes = new InventarioPorMesDataTable();
            base.Tables.Add(this.tableInventarioPorMes);
            this.tableIvas = new IvasDataTable();
            base.Tables.Add(this.tableIvas);
            this.tableLogo = new LogoDataTable();
            base.Tables.Add(this.tableLogo);
            this.tableMarca = new MarcaDataTable();
            base.Tables.Add(this.tableMarca);
            this.tableMensaje = new MensajeDataTable();
            base.Tables.Add(this.tableMensaje);
            this.tableOP_control_pesos_linea = new OP_control_pesos_lineaDataTable();
            base.Tables.Add(this.tableOP_control_pesos_linea);
            this.tableOperarios = new OperariosDataTable();
            base.Tables.Add(this.tableOperarios);
            this.tableOperariosAñosMesesDias = new OperariosAñosMesesDiasDataTable();
            base.Tables.Add(this.tableOperariosAñosMesesDias);
            this.tableOperariosHorasxDias = new OperariosHorasxDiasDataTable();
            base.Tables.Add(this.tableOperariosHorasxDias);
            this.tableParametros = new ParametrosDataTable();
            base.Tables.Add(this.tableParametros);
            this.tablePedidosVenta = new PedidosVentaDataTable();
            base.Tables.Add(this.tablePedidosVenta);
            this.tablePedidosVentaIvas = new PedidosVentaIvasDataTable();
            base.Tables.Add(this.tablePedidosVentaIvas);
            this.tablePedidosVentaLineas = new PedidosVentaLineasDataTable();
            base.Tables.Add(this.tablePedidosVentaLineas);
            this.tablePedidosVentaLineasLotes = new PedidosVentaLineasLotesDataTable();
            base.Tables.Add(this.tablePedidosVentaLineasLotes);
            this.tablePerfiles_jornadas = new Perfiles_jornadasDataTable();
            base.Tables.Add(this.tablePerfiles_jornadas);
            this.tablePersonas_direcciones = new Personas_direccionesDataTable();
            base.Tables.Add(this.tablePersonas_direcciones);
            this.tablePropuestaAmortizacion = new PropuestaAmortizacionDataTable();
            base.Tables.Add(this.tablePropuestaAmortizacion);
            this.tablePs_calidad_albs = new Ps_calidad_albsDataTable();
            base.Tables.Add(this.tablePs_calidad_albs);
            this.tableRepartos = new RepartosDataTable();
            base.Tables.Add(this.tableRepartos);
            this.tableV_Activos = new V_ActivosDataTable();
            base.Tables.Add(this.tableV_Activos);
            this.tableV_ActivosRepartos = new V_ActivosRepartosDataTable();
            base.Tables.Add(this.tableV_ActivosRepartos);
            this.tableV_Albs_raee = new V_Albs_raeeDataTable();
            base.Tables.Add(this.tableV_Albs_raee);
            this.tableV_ArticulosNombre = new V_ArticulosNombreDataTable();
            base.Tables.Add(this.tableV_ArticulosNombre);
            this.tableV_AutoConsumos = new V_AutoConsumosDataTable();
            base.Tables.Add(this.tableV_AutoConsumos);
            this.tableV_CalendariosOperariosLineas = new V_CalendariosOperariosLineasDataTable();
            base.Tables.Add(this.tableV_CalendariosOperariosLineas);
            this.tableV_CalendariosOperariosPerfiles = new V_CalendariosOperariosPerfilesDataTable();
            base.Tables.Add(this.tableV_CalendariosOperariosPerfiles);
            this.tableV_Calidad = new V_CalidadDataTable();
            base.Tables.Add(this.tableV_Calidad);
            this.tableV_CalidadLineas = new V_CalidadLineasDataTable();
            base.Tables.Add(this.tableV_CalidadLineas);
            this.tableV_CargaDescarga = new V_CargaDescargaDataTable();
            base.Tables.Add(this.tableV_CargaDescarga);
            this.tableV_CartaPortesFitosCabAlb = new V_CartaPortesFitosCabAlbDataTable();
            base.Tables.Add(this.tableV_CartaPortesFitosCabAlb);
            this.tableV_CartaPortesFitosanitariosLineasAlb = new V_CartaPortesFitosanitariosLineasAlbDataTable();
            base.Tables.Add(this.tableV_CartaPortesFitosanitariosLineasAlb);
            this.tableV_ClientesDatosPedidos = new V_ClientesDatosPedidosDataTable();
            base.Tables.Add(this.tableV_ClientesDatosPedidos);
            this.tableV_ClientesVentasArticulos = new V_ClientesVentasArticulosDataTable();
            base.Tables.Add(this.tableV_ClientesVentasArticulos);
            this.tableV_Copages = new V_CopagesDataTable();
            base.Tables.Add(this.tableV_Copages);
            this.tableV_CopagesLineas = new V_CopagesLineasDataTable();
            base.Tables.Add(this.tableV_CopagesLineas);
            this.tableV_Dav = new V_DavDataTable();
            base.Tables.Add(this.tableV_Dav);
            this.tableV_DavLineas = new V_DavLineasDataTable();
            base.Tables.Add(this.tableV_DavLineas);
            this.tableV_Declaracio_resum_collita = new V_Declaracio_resum_collitaDataTable();
            base.Tables.Add(this.tableV_Declaracio_resum_collita);
            this.tableV_DeclaracionCosechaPrimera = new V_DeclaracionCosechaPrimeraDataTable();
            base.Tables.Add(this.tableV_DeclaracionCosechaPrimera);
            this.tableV_DocLinEstadosPedVenta = new V_DocLinEstadosPedVentaDataTable();
            base.Tables.Add(this.tableV_DocLinEstadosPedVenta);
            this.tableV_EntidadesCenso = new V_EntidadesCensoDataTable();
            base.Tables.Add(this.tableV_EntidadesCenso);
            this.tableV_EscandallosCabecera = new V_EscandallosCabeceraDataTable();
            base.Tables.Add(this.tableV_EscandallosCabecera);
            this.tableV_EscandallosLineas = new V_EscandallosLineasDataTable();
            base.Tables.Add(this.tableV_EscandallosLineas);
            this.tableV_EscandallosOperaciones = new V_EscandallosOperacionesDataTable();
            base.Tables.Add(this.tableV_EscandallosOperaciones);
            this.tableV_EscandallosOperacionesComponentes = new V_EscandallosOperacionesComponentesDataTable();
            base.Tables.Add(this.tableV_EscandallosOperacionesComponentes);
            this.tableV_Expedientes = new V_ExpedientesDataTable();
            base.Tables.Add(this.tableV_Expedientes);
            this.tableV_ExpedientesDOsActividades = new V_ExpedientesDOsActividadesDataTable();
            base.Tables.Add(this.tableV_ExpedientesDOsActividades);
            this.tableV_ExpedientesDirecciones = new V_ExpedientesDireccionesDataTable();
            base.Tables.Add(this.tableV_ExpedientesDirecciones);
            this.tableV_ExpedientesMarcas = new V_ExpedientesMarcasDataTable();
            base.Tables.Add(this.tableV_ExpedientesMarcas);
            this.tableV_ExpedientesTareasEstado = new V_ExpedientesTareasEstadoDataTable();
            base.Tables.Add(this.tableV_ExpedientesTareasEstado);
            this.tableV_FT_PackagingInformation = new V_FT_PackagingInformationDataTable();
            base.Tables.Add(this.tableV_FT_PackagingInformation);
            this.tableV_FacturasSimplCabecera = new V_FacturasSimplCabeceraDataTable();
            base.Tables.Add(this.tableV_FacturasSimplCabecera);
            this.tableV_Fichajes = new V_FichajesDataTable();
            base.Tables.Add(this.tableV_Fichajes);
            this.tableV_FichajesHorasDia = new V_FichajesHorasDiaDataTable();
            base.Tables.Add(this.tableV_FichajesHorasDia);
            this.tableV_FincasPersonasTercerosEntidad = new V_FincasPersonasTercerosEntidadDataTable();
            base.Tables.Add(this.tableV_FincasPersonasTercerosEntidad);
            this.tableV_FincasPropuestasModificacion = new V_FincasPropuestasModificacionDataTable();
            base.Tables.Add(this.tableV_FincasPropuestasModificacion);
            this.tableV_HojasCargaCabecera = new V_HojasCargaCabeceraDataTable();
            base.Tables.Add(this.tableV_HojasCargaCabecera);
            this.tableV_HojasCargaLinea = new V_HojasCargaLineaDataTable();
            base.Tables.Add(this.tableV_HojasCargaLinea);
            this.tableV_IncidenciasDescripciones = new V_IncidenciasDescripcionesDataTable();
            base.Tables.Add(this.tableV_IncidenciasDescripciones);
            this.tableV_LibrosGrupoMov = new V_LibrosGrupoMovDataTable();
            base.Tables.Add(this.tableV_LibrosGrupoMov);
            this.tableV_LibrosMovimientos = new V_LibrosMovimientosDataTable();
            base.Tables.Add(this.tableV_LibrosMovimientos);
            this.tableV_LiqPlantillasLineas = new V_LiqPlantillasLineasDataTable();
            base.Tables.Add(this.tableV_LiqPlantillasLineas);
            this.tableV_LotesVariedades = new V_LotesVariedadesDataTable();
            base.Tables.Add(this.tableV_LotesVariedades);
            this.tableV_Marcajes = new V_MarcajesDataTable();
            base.Tables.Add(this.tableV_Marcajes);
            this.tableV_Marcajes_2 = new V_Marcajes_2DataTable();
            base.Tables.Add(this.tableV_Marcajes_2);
            this.tableV_MovsInmovilizado = new V_MovsInmovilizadoDataTable();
            base.Tables.Add(this.tableV_MovsInmovilizado);
            this.tableV_MovsInmovilizadoRepartos = new V_MovsInmovilizadoRepartosDataTable();
            base.Tables.Add(this.tableV_MovsInmovilizadoRepartos);
            this.tableV_OP_control_pesos_cabecera = new V_OP_control_pesos_cabeceraDataTable();
            base.Tables.Add(this.tableV_OP_control_pesos_cabecera);
            this.tableV_Ofertas = new V_OfertasDataTable();
            base.Tables.Add(this.tableV_Ofertas);
            this.tableV_OfertasLineas = new V_OfertasLineasDataTable();
            base.Tables.Add(this.tableV_OfertasLineas);
            this.tableV_Op = new V_OpDataTable();
            base.Tables.Add(this.tableV_Op);
            this.tableV_OpCierres = new V_OpCierresDataTable();
            base.Tables.Add(this.tableV_OpCierres);
            this.tableV_OpComponentes = new V_OpComponentesDataTable();
            base.Tables.Add(this.tableV_OpComponentes);
            this.tableV_OpComponentesLotes = new V_OpComponentesLotesDataTable();
            base.Tables.Add(this.tableV_OpComponentesLotes);
            this.tableV_OpComponentesLotesReales = new V_OpComponentesLotesRealesDataTable();
            base.Tables.Add(this.tableV_OpComponentesLotesReales);
            this.tableV_OpControlMermas = new V_OpControlMermasDataTable();
            base.Tables.Add(this.tableV_OpControlMermas);
            this.tableV_OpOperacionesEstado = new V_OpOperacionesEstadoDataTable();
            base.Tables.Add(this.tableV_OpOperacionesEstado);
            this.tableV_OpOperacionesOperariosEstado = new V_OpOperacionesOperariosEstadoDataTable();
            base.Tables.Add(this.tableV_OpOperacionesOperariosEstado);
            this.tableV_Palets = new V_PaletsDataTable();
            base.Tables.Add(this.tableV_Palets);
            this.tableV_Ped_venta_previo = new V_Ped_venta_previoDataTable();
            base.Tables.Add(this.tableV_Ped_venta_previo);
            this.tableV_Ped_venta_previo_lineas = new V_Ped_venta_previo_lineasDataTable();
            base.Tables.Add(this.tableV_Ped_venta_previo_lineas);
            this.tableV_PersDirFiscal = new V_PersDirFiscalDataTable();
            base.Tables.Add(this.tableV_PersDirFiscal);
            this.tableV_PersonaInformacion = new V_PersonaInformacionDataTable();
            base.Tables.Add(this.tableV_PersonaInformacion);
            this.tableV_PersonaSocio = new V_PersonaSocioDataTable();
            base.Tables.Add(this.tableV_PersonaSocio);
            this.tableV_Personas = new V_PersonasDataTable();
            base.Tables.Add(this.tableV_Personas);
            this.tableV_PersonasContactosCargos = new V_PersonasContactosCargosDataTable();
            base.Tables.Add(this.tableV_PersonasContactosCargos);
            this.tableV_PersonasDireccionEnvioHabitual = new V_PersonasDireccionEnvioHabitualDataTable();
            base.Tables.Add(this.tableV_PersonasDireccionEnvioHabitual);
            this.tableV_PersonasDireccionFiscal = new V_PersonasDireccionFiscalDataTable();
            base.Tables.Add(this.tableV_PersonasDireccionFiscal);
            this.tableV_PersonasDireccionPostal = new V_PersonasDireccionPostalDataTable();
            base.Tables.Add(this.tableV_PersonasDireccionPostal);
            this.tableV_PersonasDirecciones = new V_PersonasDireccionesDataTable();
            base.Tables.Add(this.tableV_PersonasDirecciones);
            this.tableV_PersonasSoloNombre = new V_PersonasSoloNombreDataTable();
            base.Tables.Add(this.tableV_PersonasSoloNombre);
            this.tableV_Proyectos = new V_ProyectosDataTable();
            base.Tables.Add(this.tableV_Proyectos);
            this.tableV_ProyectosArticulos = new V_ProyectosArticulosDataTable();
            base.Tables.Add(this.tableV_ProyectosArticulos);
            this.tableV_ProyectosPersonas = new V_ProyectosPersonasDataTable();
            base.Tables.Add(this.tableV_ProyectosPersonas);
            this.tableV_PsCalidad = new V_PsCalidadDataTable();
            base.Tables.Add(this.tableV_PsCalidad);
            this.tableV_PsCalidadLineas = new V_PsCalidadLineasDataTable();
            base.Tables.Add(this.tableV_PsCalidadLineas);
            this.tableV_RetencionesCompras = new V_RetencionesComprasDataTable();
            base.Tables.Add(this.tableV_RetencionesCompras);
            this.tableV_SalidasAceiteGranelOPVentas = new V_SalidasAceiteGranelOPVentasDataTable();
            base.Tables.Add(this.tableV_SalidasAceiteGranelOPVentas);
            this.tableV_SegurosClientes = new V_SegurosClientesDataTable();
            base.Tables.Add(this.tableV_SegurosClientes);
            this.tableV_ServiciosRepartidor = new V_ServiciosRepartidorDataTable();
            base.Tables.Add(this.tableV_ServiciosRepartidor);
            this.tableV_ServiciosRepartidorLinea = new V_ServiciosRepartidorLineaDataTable();
            base.Tables.Add(this.tableV_ServiciosRepartidorLinea);
            this.tableV_SociosCenso = new V_SociosCensoDataTable();
            base.Tables.Add(this.tableV_SociosCenso);
            this.tableV_TarifasParametros = new V_TarifasParametrosDataTable();
            base.Tables.Add(this.tableV_TarifasParametros);
            this.tableV_Traspasos = new V_TraspasosDataTable();
            base.Tables.Add(this.tableV_Traspasos);
            this.tableV_TraspasosLineas = new V_TraspasosLineasDataTable();
            base.Tables.Add(this.tableV_TraspasosLineas);
            this.tableV_VencimientosDescripciones = new V_VencimientosDescripcionesDataTable();
            base.Tables.Add(this.tableV_VencimientosDescripciones);
            this.tableV_estoc_articulo = new V_estoc_articuloDataTable();
            base.Tables.Add(this.tableV_estoc_articulo);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private bool ShouldSerializeActivos_amort_cotiz() {
            return false;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private bool ShouldSerializeAlbaranesVenta() {
            return false;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private bool ShouldSerializeArticulos() {
            return false;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private bool ShouldSerializeArticulos_grupos() {
            return false;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private bool ShouldSerializeCalendarios_operarios() {
            return false;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private bool ShouldSerializeCentros() {
            return false;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private bool ShouldSerializeContratosCompraLineasDiario() {
            return false;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private bool ShouldSerializeDatosActivos() {
            return false;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private bool ShouldSerializeDenom_origen() {
            return false;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private bool ShouldSerializeDocumentos_raee() {
            return false;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private bool ShouldSerializeDocumentos_raee_lineas() {
            return false;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private bool ShouldSerializeEmpresas() {
            return false;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private bool ShouldSerializeEtiquetasPalets() {
            return false;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private bool ShouldSerializeEtiquetas_safata() {
            return false;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private bool ShouldSerializeExpediente_no_conformidad() {
            return false;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private bool ShouldSerializeExpediente_no_conformidad_accion_correctora() {
            return false;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private bool ShouldSerializeFT_CustServ() {
            return false;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private bool ShouldSerializeFT_Descripcion() {
            return false;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private bool ShouldSerializeFT_articulo_canal() {
            return false;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private bool ShouldSerializeFT_articulo_custServ() {
            return false;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private bool ShouldSerializeFT_articulos() {
            return false;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private bool ShouldSerializeFT_canales() {
            return false;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private bool ShouldSerializeFT_com_ons() {
            return false;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private bool ShouldSerializeFacturasCompra() {
            return false;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private bool ShouldSerializeFacturasCompraLineasRepartos() {
            return false;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private bool ShouldSerializeFacturasVenta() {
            return false;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private bool ShouldSerializeFacturasVentaLineasRepartos() {
            return false;
        }
    }
}
