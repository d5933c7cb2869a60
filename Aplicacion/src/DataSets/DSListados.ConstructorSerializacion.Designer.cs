namespace Aplicacion.DataSets {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DSListados : global::System.Data.DataSet {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected DSListados(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["Activos_amort_cotiz"] != null)) {
                    base.Tables.Add(new Activos_amort_cotizDataTable(ds.Tables["Activos_amort_cotiz"]));
                }
                if ((ds.Tables["AlbaranesVenta"] != null)) {
                    base.Tables.Add(new AlbaranesVentaDataTable(ds.Tables["AlbaranesVenta"]));
                }
                if ((ds.Tables["Articulos"] != null)) {
                    base.Tables.Add(new ArticulosDataTable(ds.Tables["Articulos"]));
                }
                if ((ds.Tables["Articulos_grupos"] != null)) {
                    base.Tables.Add(new Articulos_gruposDataTable(ds.Tables["Articulos_grupos"]));
                }
                if ((ds.Tables["Calendarios_operarios"] != null)) {
                    base.Tables.Add(new Calendarios_operariosDataTable(ds.Tables["Calendarios_operarios"]));
                }
                if ((ds.Tables["Centros"] != null)) {
                    base.Tables.Add(new CentrosDataTable(ds.Tables["Centros"]));
                }
                if ((ds.Tables["ContratosCompraLineasDiario"] != null)) {
                    base.Tables.Add(new ContratosCompraLineasDiarioDataTable(ds.Tables["ContratosCompraLineasDiario"]));
                }
                if ((ds.Tables["DatosActivos"] != null)) {
                    base.Tables.Add(new DatosActivosDataTable(ds.Tables["DatosActivos"]));
                }
                if ((ds.Tables["Denom_origen"] != null)) {
                    base.Tables.Add(new Denom_origenDataTable(ds.Tables["Denom_origen"]));
                }
                if ((ds.Tables["Documentos_raee"] != null)) {
                    base.Tables.Add(new Documentos_raeeDataTable(ds.Tables["Documentos_raee"]));
                }
                if ((ds.Tables["Documentos_raee_lineas"] != null)) {
                    base.Tables.Add(new Documentos_raee_lineasDataTable(ds.Tables["Documentos_raee_lineas"]));
                }
                if ((ds.Tables["Empresas"] != null)) {
                    base.Tables.Add(new EmpresasDataTable(ds.Tables["Empresas"]));
                }
                if ((ds.Tables["EtiquetasPalets"] != null)) {
                    base.Tables.Add(new EtiquetasPaletsDataTable(ds.Tables["EtiquetasPalets"]));
                }
                if ((ds.Tables["Etiquetas_safata"] != null)) {
                    base.Tables.Add(new Etiquetas_safataDataTable(ds.Tables["Etiquetas_safata"]));
                }
                if ((ds.Tables["Expediente_no_conformidad"] != null)) {
                    base.Tables.Add(new Expediente_no_conformidadDataTable(ds.Tables["Expediente_no_conformidad"]));
                }
                if ((ds.Tables["Expediente_no_conformidad_accion_correctora"] != null)) {
                    base.Tables.Add(new Expediente_no_conformidad_accion_correctoraDataTable(ds.Tables["Expediente_no_conformidad_accion_correctora"]));
                }
                if ((ds.Tables["FT_CustServ"] != null)) {
                    base.Tables.Add(new FT_CustServDataTable(ds.Tables["FT_CustServ"]));
                }
                if ((ds.Tables["FT_Descripcion"] != null)) {
                    base.Tables.Add(new FT_DescripcionDataTable(ds.Tables["FT_Descripcion"]));
                }
                if ((ds.Tables["FT_articulo_canal"] != null)) {
                    base.Tables.Add(new FT_articulo_canalDataTable(ds.Tables["FT_articulo_canal"]));
                }
                if ((ds.Tables["FT_articulo_custServ"] != null)) {
                    base.Tables.Add(new FT_articulo_custServDataTable(ds.Tables["FT_articulo_custServ"]));
                }
                if ((ds.Tables["FT_articulos"] != null)) {
                    base.Tables.Add(new FT_articulosDataTable(ds.Tables["FT_articulos"]));
                }
                if ((ds.Tables["FT_canales"] != null)) {
                    base.Tables.Add(new FT_canalesDataTable(ds.Tables["FT_canales"]));
                }
                if ((ds.Tables["FT_com_ons"] != null)) {
                    base.Tables.Add(new FT_com_onsDataTable(ds.Tables["FT_com_ons"]));
                }
                if ((ds.Tables["FacturasCompra"] != null)) {
                    base.Tables.Add(new FacturasCompraDataTable(ds.Tables["FacturasCompra"]));
                }
                if ((ds.Tables["FacturasCompraLineasRepartos"] != null)) {
                    base.Tables.Add(new FacturasCompraLineasRepartosDataTable(ds.Tables["FacturasCompraLineasRepartos"]));
                }
                if ((ds.Tables["FacturasVenta"] != null)) {
                    base.Tables.Add(new FacturasVentaDataTable(ds.Tables["FacturasVenta"]));
                }
                if ((ds.Tables["FacturasVentaLineasRepartos"] != null)) {
                    base.Tables.Add(new FacturasVentaLineasRepartosDataTable(ds.Tables["FacturasVentaLineasRepartos"]));
                }
                if ((ds.Tables["Facturas_simpl_lineas"] != null)) {
                    base.Tables.Add(new Facturas_simpl_lineasDataTable(ds.Tables["Facturas_simpl_lineas"]));
                }
                if ((ds.Tables["Facturas_venta"] != null)) {
                    base.Tables.Add(new Facturas_ventaDataTable(ds.Tables["Facturas_venta"]));
                }
                if ((ds.Tables["Facturas_venta_lineas"] != null)) {
                    base.Tables.Add(new Facturas_venta_lineasDataTable(ds.Tables["Facturas_venta_lineas"]));
                }
                if ((ds.Tables["Fincas_etiquetas_pol_par_aux"] != null)) {
                    base.Tables.Add(new Fincas_etiquetas_pol_par_auxDataTable(ds.Tables["Fincas_etiquetas_pol_par_aux"]));
                }
                if ((ds.Tables["Firmas_documentos"] != null)) {
                    base.Tables.Add(new Firmas_documentosDataTable(ds.Tables["Firmas_documentos"]));
                }
                if ((ds.Tables["Formas_de_pago"] != null)) {
                    base.Tables.Add(new Formas_de_pagoDataTable(ds.Tables["Formas_de_pago"]));
                }
                if ((ds.Tables["Inventario"] != null)) {
                    base.Tables.Add(new InventarioDataTable(ds.Tables["Inventario"]));
                }
                if ((ds.Tables["InventarioPorMes"] != null)) {
                    base.Tables.Add(new InventarioPorMesDataTable(ds.Tables["InventarioPorMes"]));
                }
                if ((ds.Tables["Ivas"] != null)) {
                    base.Tables.Add(new IvasDataTable(ds.Tables["Ivas"]));
                }
                if ((ds.Tables["Logo"] != null)) {
                    base.Tables.Add(new LogoDataTable(ds.Tables["Logo"]));
                }
                if ((ds.Tables["Marca"] != null)) {
                    base.Tables.Add(new MarcaDataTable(ds.Tables["Marca"]));
                }
                if ((ds.Tables["Mensaje"] != null)) {
                    base.Tables.Add(new MensajeDataTable(ds.Tables["Mensaje"]));
                }
                if ((ds.Tables["OP_control_pesos_linea"] != null)) {
                    base.Tables.Add(new OP_control_pesos_lineaDataTable(ds.Tables["OP_control_pesos_linea"]));
                }
                if ((ds.Tables["Operarios"] != null)) {
                    base.Tables.Add(new OperariosDataTable(ds.Tables["Operarios"]));
                }
                if ((ds.Tables["OperariosAñosMesesDias"] != null)) {
                    base.Tables.Add(new OperariosAñosMesesDiasDataTable(ds.Tables["OperariosAñosMesesDias"]));
                }
                if ((ds.Tables["OperariosHorasxDias"] != null)) {
                    base.Tables.Add(new OperariosHorasxDiasDataTable(ds.Tables["OperariosHorasxDias"]));
                }
                if ((ds.Tables["Parametros"] != null)) {
                    base.Tables.Add(new ParametrosDataTable(ds.Tables["Parametros"]));
                }
                if ((ds.Tables["PedidosVenta"] != null)) {
                    base.Tables.Add(new PedidosVentaDataTable(ds.Tables["PedidosVenta"]));
                }
                if ((ds.Tables["PedidosVentaIvas"] != null)) {
                    base.Tables.Add(new PedidosVentaIvasDataTable(ds.Tables["PedidosVentaIvas"]));
                }
                if ((ds.Tables["PedidosVentaLineas"] != null)) {
                    base.Tables.Add(new PedidosVentaLineasDataTable(ds.Tables["PedidosVentaLineas"]));
                }
                if ((ds.Tables["PedidosVentaLineasLotes"] != null)) {
                    base.Tables.Add(new PedidosVentaLineasLotesDataTable(ds.Tables["PedidosVentaLineasLotes"]));
                }
                if ((ds.Tables["Perfiles_jornadas"] != null)) {
                    base.Tables.Add(new Perfiles_jornadasDataTable(ds.Tables["Perfiles_jornadas"]));
                }
                if ((ds.Tables["Personas_direcciones"] != null)) {
                    base.Tables.Add(new Personas_direccionesDataTable(ds.Tables["Personas_direcciones"]));
                }
                if ((ds.Tables["PropuestaAmortizacion"] != null)) {
                    base.Tables.Add(new PropuestaAmortizacionDataTable(ds.Tables["PropuestaAmortizacion"]));
                }
                if ((ds.Tables["Ps_calidad_albs"] != null)) {
                    base.Tables.Add(new Ps_calidad_albsDataTable(ds.Tables["Ps_calidad_albs"]));
                }
                if ((ds.Tables["Repartos"] != null)) {
                    base.Tables.Add(new RepartosDataTable(ds.Tables["Repartos"]));
                }
                if ((ds.Tables["V_Activos"] != null)) {
                    base.Tables.Add(new V_ActivosDataTable(ds.Tables["V_Activos"]));
                }
                if ((ds.Tables["V_ActivosRepartos"] != null)) {
                    base.Tables.Add(new V_ActivosRepartosDataTable(ds.Tables["V_ActivosRepartos"]));
                }
                if ((ds.Tables["V_Albs_raee"] != null)) {
                    base.Tables.Add(new V_Albs_raeeDataTable(ds.Tables["V_Albs_raee"]));
                }
                if ((ds.Tables["V_ArticulosNombre"] != null)) {
                    base.Tables.Add(new V_ArticulosNombreDataTable(ds.Tables["V_ArticulosNombre"]));
                }
                if ((ds.Tables["V_AutoConsumos"] != null)) {
                    base.Tables.Add(new V_AutoConsumosDataTable(ds.Tables["V_AutoConsumos"]));
                }
                if ((ds.Tables["V_CalendariosOperariosLineas"] != null)) {
                    base.Tables.Add(new V_CalendariosOperariosLineasDataTable(ds.Tables["V_CalendariosOperariosLineas"]));
                }
                if ((ds.Tables["V_CalendariosOperariosPerfiles"] != null)) {
                    base.Tables.Add(new V_CalendariosOperariosPerfilesDataTable(ds.Tables["V_CalendariosOperariosPerfiles"]));
                }
                if ((ds.Tables["V_Calidad"] != null)) {
                    base.Tables.Add(new V_CalidadDataTable(ds.Tables["V_Calidad"]));
                }
                if ((ds.Tables["V_CalidadLineas"] != null)) {
                    base.Tables.Add(new V_CalidadLineasDataTable(ds.Tables["V_CalidadLineas"]));
                }
                if ((ds.Tables["V_CargaDescarga"] != null)) {
                    base.Tables.Add(new V_CargaDescargaDataTable(ds.Tables["V_CargaDescarga"]));
                }
                if ((ds.Tables["V_CartaPortesFitosCabAlb"] != null)) {
                    base.Tables.Add(new V_CartaPortesFitosCabAlbDataTable(ds.Tables["V_CartaPortesFitosCabAlb"]));
                }
                if ((ds.Tables["V_CartaPortesFitosanitariosLineasAlb"] != null)) {
                    base.Tables.Add(new V_CartaPortesFitosanitariosLineasAlbDataTable(ds.Tables["V_CartaPortesFitosanitariosLineasAlb"]));
                }
                if ((ds.Tables["V_ClientesDatosPedidos"] != null)) {
                    base.Tables.Add(new V_ClientesDatosPedidosDataTable(ds.Tables["V_ClientesDatosPedidos"]));
                }
                if ((ds.Tables["V_ClientesVentasArticulos"] != null)) {
                    base.Tables.Add(new V_ClientesVentasArticulosDataTable(ds.Tables["V_ClientesVentasArticulos"]));
                }
                if ((ds.Tables["V_Copages"] != null)) {
                    base.Tables.Add(new V_CopagesDataTable(ds.Tables["V_Copages"]));
                }
                if ((ds.Tables["V_CopagesLineas"] != null)) {
                    base.Tables.Add(new V_CopagesLineasDataTable(ds.Tables["V_CopagesLineas"]));
                }
                if ((ds.Tables["V_Dav"] != null)) {
                    base.Tables.Add(new V_DavDataTable(ds.Tables["V_Dav"]));
                }
                if ((ds.Tables["V_DavLineas"] != null)) {
                    base.Tables.Add(new V_DavLineasDataTable(ds.Tables["V_DavLineas"]));
                }
                if ((ds.Tables["V_Declaracio_resum_collita"] != null)) {
                    base.Tables.Add(new V_Declaracio_resum_collitaDataTable(ds.Tables["V_Declaracio_resum_collita"]));
                }
                if ((ds.Tables["V_DeclaracionCosechaPrimera"] != null)) {
                    base.Tables.Add(new V_DeclaracionCosechaPrimeraDataTable(ds.Tables["V_DeclaracionCosechaPrimera"]));
                }
                if ((ds.Tables["V_DocLinEstadosPedVenta"] != null)) {
                    base.Tables.Add(new V_DocLinEstadosPedVentaDataTable(ds.Tables["V_DocLinEstadosPedVenta"]));
                }
                if ((ds.Tables["V_EntidadesCenso"] != null)) {
                    base.Tables.Add(new V_EntidadesCensoDataTable(ds.Tables["V_EntidadesCenso"]));
                }
                if ((ds.Tables["V_EscandallosCabecera"] != null)) {
                    base.Tables.Add(new V_EscandallosCabeceraDataTable(ds.Tables["V_EscandallosCabecera"]));
                }
                if ((ds.Tables["V_EscandallosLineas"] != null)) {
                    base.Tables.Add(new V_EscandallosLineasDataTable(ds.Tables["V_EscandallosLineas"]));
                }
                if ((ds.Tables["V_EscandallosOperaciones"] != null)) {
                    base.Tables.Add(new V_EscandallosOperacionesDataTable(ds.Tables["V_EscandallosOperaciones"]));
                }
                if ((ds.Tables["V_EscandallosOperacionesComponentes"] != null)) {
                    base.Tables.Add(new V_EscandallosOperacionesComponentesDataTable(ds.Tables["V_EscandallosOperacionesComponentes"]));
                }
                if ((ds.Tables["V_Expedientes"] != null)) {
                    base.Tables.Add(new V_ExpedientesDataTable(ds.Tables["V_Expedientes"]));
                }
                if ((ds.Tables["V_ExpedientesDOsActividades"] != null)) {
                    base.Tables.Add(new V_ExpedientesDOsActividadesDataTable(ds.Tables["V_ExpedientesDOsActividades"]));
                }
                if ((ds.Tables["V_ExpedientesDirecciones"] != null)) {
                    base.Tables.Add(new V_ExpedientesDireccionesDataTable(ds.Tables["V_ExpedientesDirecciones"]));
                }
                if ((ds.Tables["V_ExpedientesMarcas"] != null)) {
                    base.Tables.Add(new V_ExpedientesMarcasDataTable(ds.Tables["V_ExpedientesMarcas"]));
                }
                if ((ds.Tables["V_ExpedientesTareasEstado"] != null)) {
                    base.Tables.Add(new V_ExpedientesTareasEstadoDataTable(ds.Tables["V_ExpedientesTareasEstado"]));
                }
                if ((ds.Tables["V_FT_PackagingInformation"] != null)) {
                    base.Tables.Add(new V_FT_PackagingInformationDataTable(ds.Tables["V_FT_PackagingInformation"]));
                }
                if ((ds.Tables["V_FacturasSimplCabecera"] != null)) {
                    base.Tables.Add(new V_FacturasSimplCabeceraDataTable(ds.Tables["V_FacturasSimplCabecera"]));
                }
                if ((ds.Tables["V_Fichajes"] != null)) {
                    base.Tables.Add(new V_FichajesDataTable(ds.Tables["V_Fichajes"]));
                }
                if ((ds.Tables["V_FichajesHorasDia"] != null)) {
                    base.Tables.Add(new V_FichajesHorasDiaDataTable(ds.Tables["V_FichajesHorasDia"]));
                }
                if ((ds.Tables["V_FincasPersonasTercerosEntidad"] != null)) {
                    base.Tables.Add(new V_FincasPersonasTercerosEntidadDataTable(ds.Tables["V_FincasPersonasTercerosEntidad"]));
                }
                if ((ds.Tables["V_FincasPropuestasModificacion"] != null)) {
                    base.Tables.Add(new V_FincasPropuestasModificacionDataTable(ds.Tables["V_FincasPropuestasModificacion"]));
                }
                if ((ds.Tables["V_HojasCargaCabecera"] != null)) {
                    base.Tables.Add(new V_HojasCargaCabeceraDataTable(ds.Tables["V_HojasCargaCabecera"]));
                }
                if ((ds.Tables["V_HojasCargaLinea"] != null)) {
                    base.Tables.Add(new V_HojasCargaLineaDataTable(ds.Tables["V_HojasCargaLinea"]));
                }
                if ((ds.Tables["V_IncidenciasDescripciones"] != null)) {
                    base.Tables.Add(new V_IncidenciasDescripcionesDataTable(ds.Tables["V_IncidenciasDescripciones"]));
                }
                if ((ds.Tables["V_LibrosGrupoMov"] != null)) {
                    base.Tables.Add(new V_LibrosGrupoMovDataTable(ds.Tables["V_LibrosGrupoMov"]));
                }
                if ((ds.Tables["V_LibrosMovimientos"] != null)) {
                    base.Tables.Add(new V_LibrosMovimientosDataTable(ds.Tables["V_LibrosMovimientos"]));
                }
                if ((ds.Tables["V_LiqPlantillasLineas"] != null)) {
                    base.Tables.Add(new V_LiqPlantillasLineasDataTable(ds.Tables["V_LiqPlantillasLineas"]));
                }
                if ((ds.Tables["V_LotesVariedades"] != null)) {
                    base.Tables.Add(new V_LotesVariedadesDataTable(ds.Tables["V_LotesVariedades"]));
                }
                if ((ds.Tables["V_Marcajes"] != null)) {
                    base.Tables.Add(new V_MarcajesDataTable(ds.Tables["V_Marcajes"]));
                }
                if ((ds.Tables["V_Marcajes_2"] != null)) {
                    base.Tables.Add(new V_Marcajes_2DataTable(ds.Tables["V_Marcajes_2"]));
                }
                if ((ds.Tables["V_MovsInmovilizado"] != null)) {
                    base.Tables.Add(new V_MovsInmovilizadoDataTable(ds.Tables["V_MovsInmovilizado"]));
                }
                if ((ds.Tables["V_MovsInmovilizadoRepartos"] != null)) {
                    base.Tables.Add(new V_MovsInmovilizadoRepartosDataTable(ds.Tables["V_MovsInmovilizadoRepartos"]));
                }
                if ((ds.Tables["V_OP_control_pesos_cabecera"] != null)) {
                    base.Tables.Add(new V_OP_control_pesos_cabeceraDataTable(ds.Tables["V_OP_control_pesos_cabecera"]));
                }
                if ((ds.Tables["V_Ofertas"] != null)) {
                    base.Tables.Add(new V_OfertasDataTable(ds.Tables["V_Ofertas"]));
                }
                if ((ds.Tables["V_OfertasLineas"] != null)) {
                    base.Tables.Add(new V_OfertasLineasDataTable(ds.Tables["V_OfertasLineas"]));
                }
                if ((ds.Tables["V_Op"] != null)) {
                    base.Tables.Add(new V_OpDataTable(ds.Tables["V_Op"]));
                }
                if ((ds.Tables["V_OpCierres"] != null)) {
                    base.Tables.Add(new V_OpCierresDataTable(ds.Tables["V_OpCierres"]));
                }
                if ((ds.Tables["V_OpComponentes"] != null)) {
                    base.Tables.Add(new V_OpComponentesDataTable(ds.Tables["V_OpComponentes"]));
                }
                if ((ds.Tables["V_OpComponentesLotes"] != null)) {
                    base.Tables.Add(new V_OpComponentesLotesDataTable(ds.Tables["V_OpComponentesLotes"]));
                }
                if ((ds.Tables["V_OpComponentesLotesReales"] != null)) {
                    base.Tables.Add(new V_OpComponentesLotesRealesDataTable(ds.Tables["V_OpComponentesLotesReales"]));
                }
                if ((ds.Tables["V_OpControlMermas"] != null)) {
                    base.Tables.Add(new V_OpControlMermasDataTable(ds.Tables["V_OpControlMermas"]));
                }
                if ((ds.Tables["V_OpOperacionesEstado"] != null)) {
                    base.Tables.Add(new V_OpOperacionesEstadoDataTable(ds.Tables["V_OpOperacionesEstado"]));
                }
                if ((ds.Tables["V_OpOperacionesOperariosEstado"] != null)) {
                    base.Tables.Add(new V_OpOperacionesOperariosEstadoDataTable(ds.Tables["V_OpOperacionesOperariosEstado"]));
                }
                if ((ds.Tables["V_Palets"] != null)) {
                    base.Tables.Add(new V_PaletsDataTable(ds.Tables["V_Palets"]));
                }
                if ((ds.Tables["V_Ped_venta_previo"] != null)) {
                    base.Tables.Add(new V_Ped_venta_previoDataTable(ds.Tables["V_Ped_venta_previo"]));
                }
                if ((ds.Tables["V_Ped_venta_previo_lineas"] != null)) {
                    base.Tables.Add(new V_Ped_venta_previo_lineasDataTable(ds.Tables["V_Ped_venta_previo_lineas"]));
                }
                if ((ds.Tables["V_PersDirFiscal"] != null)) {
                    base.Tables.Add(new V_PersDirFiscalDataTable(ds.Tables["V_PersDirFiscal"]));
                }
                if ((ds.Tables["V_PersonaInformacion"] != null)) {
                    base.Tables.Add(new V_PersonaInformacionDataTable(ds.Tables["V_PersonaInformacion"]));
                }
                if ((ds.Tables["V_PersonaSocio"] != null)) {
                    base.Tables.Add(new V_PersonaSocioDataTable(ds.Tables["V_PersonaSocio"]));
                }
                if ((ds.Tables["V_Personas"] != null)) {
                    base.Tables.Add(new V_PersonasDataTable(ds.Tables["V_Personas"]));
                }
                if ((ds.Tables["V_PersonasContactosCargos"] != null)) {
                    base.Tables.Add(new V_PersonasContactosCargosDataTable(ds.Tables["V_PersonasContactosCargos"]));
                }
                if ((ds.Tables["V_PersonasDireccionEnvioHabitual"] != null)) {
                    base.Tables.Add(new V_PersonasDireccionEnvioHabitualDataTable(ds.Tables["V_PersonasDireccionEnvioHabitual"]));
                }
                if ((ds.Tables["V_PersonasDireccionFiscal"] != null)) {
                    base.Tables.Add(new V_PersonasDireccionFiscalDataTable(ds.Tables["V_PersonasDireccionFiscal"]));
                }
                if ((ds.Tables["V_PersonasDireccionPostal"] != null)) {
                    base.Tables.Add(new V_PersonasDireccionPostalDataTable(ds.Tables["V_PersonasDireccionPostal"]));
                }
                if ((ds.Tables["V_PersonasDirecciones"] != null)) {
                    base.Tables.Add(new V_PersonasDireccionesDataTable(ds.Tables["V_PersonasDirecciones"]));
                }
                if ((ds.Tables["V_PersonasSoloNombre"] != null)) {
                    base.Tables.Add(new V_PersonasSoloNombreDataTable(ds.Tables["V_PersonasSoloNombre"]));
                }
                if ((ds.Tables["V_Proyectos"] != null)) {
                    base.Tables.Add(new V_ProyectosDataTable(ds.Tables["V_Proyectos"]));
                }
                if ((ds.Tables["V_ProyectosArticulos"] != null)) {
                    base.Tables.Add(new V_ProyectosArticulosDataTable(ds.Tables["V_ProyectosArticulos"]));
                }
                if ((ds.Tables["V_ProyectosPersonas"] != null)) {
                    base.Tables.Add(new V_ProyectosPersonasDataTable(ds.Tables["V_ProyectosPersonas"]));
                }
                if ((ds.Tables["V_PsCalidad"] != null)) {
                    base.Tables.Add(new V_PsCalidadDataTable(ds.Tables["V_PsCalidad"]));
                }
                if ((ds.Tables["V_PsCalidadLineas"] != null)) {
                    base.Tables.Add(new V_PsCalidadLineasDataTable(ds.Tables["V_PsCalidadLineas"]));
                }
                if ((ds.Tables["V_RetencionesCompras"] != null)) {
                    base.Tables.Add(new V_RetencionesComprasDataTable(ds.Tables["V_RetencionesCompras"]));
                }
                if ((ds.Tables["V_SalidasAceiteGranelOPVentas"] != null)) {
                    base.Tables.Add(new V_SalidasAceiteGranelOPVentasDataTable(ds.Tables["V_SalidasAceiteGranelOPVentas"]));
                }
                if ((ds.Tables["V_SegurosClientes"] != null)) {
                    base.Tables.Add(new V_SegurosClientesDataTable(ds.Tables["V_SegurosClientes"]));
                }
                if ((ds.Tables["V_ServiciosRepartidor"] != null)) {
                    base.Tables.Add(new V_ServiciosRepartidorDataTable(ds.Tables["V_ServiciosRepartidor"]));
                }
                if ((ds.Tables["V_ServiciosRepartidorLinea"] != null)) {
                    base.Tables.Add(new V_ServiciosRepartidorLineaDataTable(ds.Tables["V_ServiciosRepartidorLinea"]));
                }
                if ((ds.Tables["V_SociosCenso"] != null)) {
                    base.Tables.Add(new V_SociosCensoDataTable(ds.Tables["V_SociosCenso"]));
                }
                if ((ds.Tables["V_TarifasParametros"] != null)) {
                    base.Tables.Add(new V_TarifasParametrosDataTable(ds.Tables["V_TarifasParametros"]));
                }
                if ((ds.Tables["V_Traspasos"] != null)) {
                    base.Tables.Add(new V_TraspasosDataTable(ds.Tables["V_Traspasos"]));
                }
                if ((ds.Tables["V_TraspasosLineas"] != null)) {
                    base.Tables.Add(new V_TraspasosLineasDataTable(ds.Tables["V_TraspasosLineas"]));
                }
                if ((ds.Tables["V_VencimientosDescripciones"] != null)) {
                    base.Tables.Add(new V_VencimientosDescripcionesDataTable(ds.Tables["V_VencimientosDescripciones"]));
                }
                if ((ds.Tables["V_estoc_articulo"] != null)) {
                    base.Tables.Add(new V_estoc_articuloDataTable(ds.Tables["V_estoc_articulo"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            this.GetSerializationData(info, context);
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
    }
}
