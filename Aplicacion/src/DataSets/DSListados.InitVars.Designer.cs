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
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        internal void InitVars(bool initTable) {
            this.tableActivos_amort_cotiz = ((Activos_amort_cotizDataTable)(base.Tables["Activos_amort_cotiz"]));
            if ((initTable == true)) {
                if ((this.tableActivos_amort_cotiz != null)) {
                    this.tableActivos_amort_cotiz.InitVars();
                }
            }
            this.tableAlbaranesVenta = ((AlbaranesVentaDataTable)(base.Tables["AlbaranesVenta"]));
            if ((initTable == true)) {
                if ((this.tableAlbaranesVenta != null)) {
                    this.tableAlbaranesVenta.InitVars();
                }
            }
            this.tableArticulos = ((ArticulosDataTable)(base.Tables["Articulos"]));
            if ((initTable == true)) {
                if ((this.tableArticulos != null)) {
                    this.tableArticulos.InitVars();
                }
            }
            this.tableArticulos_grupos = ((Articulos_gruposDataTable)(base.Tables["Articulos_grupos"]));
            if ((initTable == true)) {
                if ((this.tableArticulos_grupos != null)) {
                    this.tableArticulos_grupos.InitVars();
                }
            }
            this.tableCalendarios_operarios = ((Calendarios_operariosDataTable)(base.Tables["Calendarios_operarios"]));
            if ((initTable == true)) {
                if ((this.tableCalendarios_operarios != null)) {
                    this.tableCalendarios_operarios.InitVars();
                }
            }
            this.tableCentros = ((CentrosDataTable)(base.Tables["Centros"]));
            if ((initTable == true)) {
                if ((this.tableCentros != null)) {
                    this.tableCentros.InitVars();
                }
            }
            this.tableContratosCompraLineasDiario = ((ContratosCompraLineasDiarioDataTable)(base.Tables["ContratosCompraLineasDiario"]));
            if ((initTable == true)) {
                if ((this.tableContratosCompraLineasDiario != null)) {
                    this.tableContratosCompraLineasDiario.InitVars();
                }
            }
            this.tableDatosActivos = ((DatosActivosDataTable)(base.Tables["DatosActivos"]));
            if ((initTable == true)) {
                if ((this.tableDatosActivos != null)) {
                    this.tableDatosActivos.InitVars();
                }
            }
            this.tableDenom_origen = ((Denom_origenDataTable)(base.Tables["Denom_origen"]));
            if ((initTable == true)) {
                if ((this.tableDenom_origen != null)) {
                    this.tableDenom_origen.InitVars();
                }
            }
            this.tableDocumentos_raee = ((Documentos_raeeDataTable)(base.Tables["Documentos_raee"]));
            if ((initTable == true)) {
                if ((this.tableDocumentos_raee != null)) {
                    this.tableDocumentos_raee.InitVars();
                }
            }
            this.tableDocumentos_raee_lineas = ((Documentos_raee_lineasDataTable)(base.Tables["Documentos_raee_lineas"]));
            if ((initTable == true)) {
                if ((this.tableDocumentos_raee_lineas != null)) {
                    this.tableDocumentos_raee_lineas.InitVars();
                }
            }
            this.tableEmpresas = ((EmpresasDataTable)(base.Tables["Empresas"]));
            if ((initTable == true)) {
                if ((this.tableEmpresas != null)) {
                    this.tableEmpresas.InitVars();
                }
            }
            this.tableEtiquetasPalets = ((EtiquetasPaletsDataTable)(base.Tables["EtiquetasPalets"]));
            if ((initTable == true)) {
                if ((this.tableEtiquetasPalets != null)) {
                    this.tableEtiquetasPalets.InitVars();
                }
            }
            this.tableEtiquetas_safata = ((Etiquetas_safataDataTable)(base.Tables["Etiquetas_safata"]));
            if ((initTable == true)) {
                if ((this.tableEtiquetas_safata != null)) {
                    this.tableEtiquetas_safata.InitVars();
                }
            }
            this.tableExpediente_no_conformidad = ((Expediente_no_conformidadDataTable)(base.Tables["Expediente_no_conformidad"]));
            if ((initTable == true)) {
                if ((this.tableExpediente_no_conformidad != null)) {
                    this.tableExpediente_no_conformidad.InitVars();
                }
            }
            this.tableExpediente_no_conformidad_accion_correctora = ((Expediente_no_conformidad_accion_correctoraDataTable)(base.Tables["Expediente_no_conformidad_accion_correctora"]));
            if ((initTable == true)) {
                if ((this.tableExpediente_no_conformidad_accion_correctora != null)) {
                    this.tableExpediente_no_conformidad_accion_correctora.InitVars();
                }
            }
            this.tableFT_CustServ = ((FT_CustServDataTable)(base.Tables["FT_CustServ"]));
            if ((initTable == true)) {
                if ((this.tableFT_CustServ != null)) {
                    this.tableFT_CustServ.InitVars();
                }
            }
            this.tableFT_Descripcion = ((FT_DescripcionDataTable)(base.Tables["FT_Descripcion"]));
            if ((initTable == true)) {
                if ((this.tableFT_Descripcion != null)) {
                    this.tableFT_Descripcion.InitVars();
                }
            }
            this.tableFT_articulo_canal = ((FT_articulo_canalDataTable)(base.Tables["FT_articulo_canal"]));
            if ((initTable == true)) {
                if ((this.tableFT_articulo_canal != null)) {
                    this.tableFT_articulo_canal.InitVars();
                }
            }
            this.tableFT_articulo_custServ = ((FT_articulo_custServDataTable)(base.Tables["FT_articulo_custServ"]));
            if ((initTable == true)) {
                if ((this.tableFT_articulo_custServ != null)) {
                    this.tableFT_articulo_custServ.InitVars();
                }
            }
            this.tableFT_articulos = ((FT_articulosDataTable)(base.Tables["FT_articulos"]));
            if ((initTable == true)) {
                if ((this.tableFT_articulos != null)) {
                    this.tableFT_articulos.InitVars();
                }
            }
            this.tableFT_canales = ((FT_canalesDataTable)(base.Tables["FT_canales"]));
            if ((initTable == true)) {
                if ((this.tableFT_canales != null)) {
                    this.tableFT_canales.InitVars();
                }
            }
            this.tableFT_com_ons = ((FT_com_onsDataTable)(base.Tables["FT_com_ons"]));
            if ((initTable == true)) {
                if ((this.tableFT_com_ons != null)) {
                    this.tableFT_com_ons.InitVars();
                }
            }
            this.tableFacturasCompra = ((FacturasCompraDataTable)(base.Tables["FacturasCompra"]));
            if ((initTable == true)) {
                if ((this.tableFacturasCompra != null)) {
                    this.tableFacturasCompra.InitVars();
                }
            }
            this.tableFacturasCompraLineasRepartos = ((FacturasCompraLineasRepartosDataTable)(base.Tables["FacturasCompraLineasRepartos"]));
            if ((initTable == true)) {
                if ((this.tableFacturasCompraLineasRepartos != null)) {
                    this.tableFacturasCompraLineasRepartos.InitVars();
                }
            }
            this.tableFacturasVenta = ((FacturasVentaDataTable)(base.Tables["FacturasVenta"]));
            if ((initTable == true)) {
                if ((this.tableFacturasVenta != null)) {
                    this.tableFacturasVenta.InitVars();
                }
            }
            this.tableFacturasVentaLineasRepartos = ((FacturasVentaLineasRepartosDataTable)(base.Tables["FacturasVentaLineasRepartos"]));
            if ((initTable == true)) {
                if ((this.tableFacturasVentaLineasRepartos != null)) {
                    this.tableFacturasVentaLineasRepartos.InitVars();
                }
            }
            this.tableFacturas_simpl_lineas = ((Facturas_simpl_lineasDataTable)(base.Tables["Facturas_simpl_lineas"]));
            if ((initTable == true)) {
                if ((this.tableFacturas_simpl_lineas != null)) {
                    this.tableFacturas_simpl_lineas.InitVars();
                }
            }
            this.tableFacturas_venta = ((Facturas_ventaDataTable)(base.Tables["Facturas_venta"]));
            if ((initTable == true)) {
                if ((this.tableFacturas_venta != null)) {
                    this.tableFacturas_venta.InitVars();
                }
            }
            this.tableFacturas_venta_lineas = ((Facturas_venta_lineasDataTable)(base.Tables["Facturas_venta_lineas"]));
            if ((initTable == true)) {
                if ((this.tableFacturas_venta_lineas != null)) {
                    this.tableFacturas_venta_lineas.InitVars();
                }
            }
            this.tableFincas_etiquetas_pol_par_aux = ((Fincas_etiquetas_pol_par_auxDataTable)(base.Tables["Fincas_etiquetas_pol_par_aux"]));
            if ((initTable == true)) {
                if ((this.tableFincas_etiquetas_pol_par_aux != null)) {
                    this.tableFincas_etiquetas_pol_par_aux.InitVars();
                }
            }
            this.tableFirmas_documentos = ((Firmas_documentosDataTable)(base.Tables["Firmas_documentos"]));
            if ((initTable == true)) {
                if ((this.tableFirmas_documentos != null)) {
                    this.tableFirmas_documentos.InitVars();
                }
            }
            this.tableFormas_de_pago = ((Formas_de_pagoDataTable)(base.Tables["Formas_de_pago"]));
            if ((initTable == true)) {
                if ((this.tableFormas_de_pago != null)) {
                    this.tableFormas_de_pago.InitVars();
                }
            }
            this.tableInventario = ((InventarioDataTable)(base.Tables["Inventario"]));
            if ((initTable == true)) {
                if ((this.tableInventario != null)) {
                    this.tableInventario.InitVars();
                }
            }
            this.tableInventarioPorMes = ((InventarioPorMesDataTable)(base.Tables["InventarioPorMes"]));
            if ((initTable == true)) {
                if ((this.tableInventarioPorMes != null)) {
                    this.tableInventarioPorMes.InitVars();
                }
            }
            this.tableIvas = ((IvasDataTable)(base.Tables["Ivas"]));
            if ((initTable == true)) {
                if ((this.tableIvas != null)) {
                    this.tableIvas.InitVars();
                }
            }
            this.tableLogo = ((LogoDataTable)(base.Tables["Logo"]));
            if ((initTable == true)) {
                if ((this.tableLogo != null)) {
                    this.tableLogo.InitVars();
                }
            }
            this.tableMarca = ((MarcaDataTable)(base.Tables["Marca"]));
            if ((initTable == true)) {
                if ((this.tableMarca != null)) {
                    this.tableMarca.InitVars();
                }
            }
            this.tableMensaje = ((MensajeDataTable)(base.Tables["Mensaje"]));
            if ((initTable == true)) {
                if ((this.tableMensaje != null)) {
                    this.tableMensaje.InitVars();
                }
            }
            this.tableOP_control_pesos_linea = ((OP_control_pesos_lineaDataTable)(base.Tables["OP_control_pesos_linea"]));
            if ((initTable == true)) {
                if ((this.tableOP_control_pesos_linea != null)) {
                    this.tableOP_control_pesos_linea.InitVars();
                }
            }
            this.tableOperarios = ((OperariosDataTable)(base.Tables["Operarios"]));
            if ((initTable == true)) {
                if ((this.tableOperarios != null)) {
                    this.tableOperarios.InitVars();
                }
            }
            this.tableOperariosAñosMesesDias = ((OperariosAñosMesesDiasDataTable)(base.Tables["OperariosAñosMesesDias"]));
            if ((initTable == true)) {
                if ((this.tableOperariosAñosMesesDias != null)) {
                    this.tableOperariosAñosMesesDias.InitVars();
                }
            }
            this.tableOperariosHorasxDias = ((OperariosHorasxDiasDataTable)(base.Tables["OperariosHorasxDias"]));
            if ((initTable == true)) {
                if ((this.tableOperariosHorasxDias != null)) {
                    this.tableOperariosHorasxDias.InitVars();
                }
            }
            this.tableParametros = ((ParametrosDataTable)(base.Tables["Parametros"]));
            if ((initTable == true)) {
                if ((this.tableParametros != null)) {
                    this.tableParametros.InitVars();
                }
            }
            this.tablePedidosVenta = ((PedidosVentaDataTable)(base.Tables["PedidosVenta"]));
            if ((initTable == true)) {
                if ((this.tablePedidosVenta != null)) {
                    this.tablePedidosVenta.InitVars();
                }
            }
            this.tablePedidosVentaIvas = ((PedidosVentaIvasDataTable)(base.Tables["PedidosVentaIvas"]));
            if ((initTable == true)) {
                if ((this.tablePedidosVentaIvas != null)) {
                    this.tablePedidosVentaIvas.InitVars();
                }
            }
            this.tablePedidosVentaLineas = ((PedidosVentaLineasDataTable)(base.Tables["PedidosVentaLineas"]));
            if ((initTable == true)) {
                if ((this.tablePedidosVentaLineas != null)) {
                    this.tablePedidosVentaLineas.InitVars();
                }
            }
            this.tablePedidosVentaLineasLotes = ((PedidosVentaLineasLotesDataTable)(base.Tables["PedidosVentaLineasLotes"]));
            if ((initTable == true)) {
                if ((this.tablePedidosVentaLineasLotes != null)) {
                    this.tablePedidosVentaLineasLotes.InitVars();
                }
            }
            this.tablePerfiles_jornadas = ((Perfiles_jornadasDataTable)(base.Tables["Perfiles_jornadas"]));
            if ((initTable == true)) {
                if ((this.tablePerfiles_jornadas != null)) {
                    this.tablePerfiles_jornadas.InitVars();
                }
            }
            this.tablePersonas_direcciones = ((Personas_direccionesDataTable)(base.Tables["Personas_direcciones"]));
            if ((initTable == true)) {
                if ((this.tablePersonas_direcciones != null)) {
                    this.tablePersonas_direcciones.InitVars();
                }
            }
            this.tablePropuestaAmortizacion = ((PropuestaAmortizacionDataTable)(base.Tables["PropuestaAmortizacion"]));
            if ((initTable == true)) {
                if ((this.tablePropuestaAmortizacion != null)) {
                    this.tablePropuestaAmortizacion.InitVars();
                }
            }
            this.tablePs_calidad_albs = ((Ps_calidad_albsDataTable)(base.Tables["Ps_calidad_albs"]));
            if ((initTable == true)) {
                if ((this.tablePs_calidad_albs != null)) {
                    this.tablePs_calidad_albs.InitVars();
                }
            }
            this.tableRepartos = ((RepartosDataTable)(base.Tables["Repartos"]));
            if ((initTable == true)) {
                if ((this.tableRepartos != null)) {
                    this.tableRepartos.InitVars();
                }
            }
            this.tableV_Activos = ((V_ActivosDataTable)(base.Tables["V_Activos"]));
            if ((initTable == true)) {
                if ((this.tableV_Activos != null)) {
                    this.tableV_Activos.InitVars();
                }
            }
            this.tableV_ActivosRepartos = ((V_ActivosRepartosDataTable)(base.Tables["V_ActivosRepartos"]));
            if ((initTable == true)) {
                if ((this.tableV_ActivosRepartos != null)) {
                    this.tableV_ActivosRepartos.InitVars();
                }
            }
            this.tableV_Albs_raee = ((V_Albs_raeeDataTable)(base.Tables["V_Albs_raee"]));
            if ((initTable == true)) {
                if ((this.tableV_Albs_raee != null)) {
                    this.tableV_Albs_raee.InitVars();
                }
            }
            this.tableV_ArticulosNombre = ((V_ArticulosNombreDataTable)(base.Tables["V_ArticulosNombre"]));
            if ((initTable == true)) {
                if ((this.tableV_ArticulosNombre != null)) {
                    this.tableV_ArticulosNombre.InitVars();
                }
            }
            this.tableV_AutoConsumos = ((V_AutoConsumosDataTable)(base.Tables["V_AutoConsumos"]));
            if ((initTable == true)) {
                if ((this.tableV_AutoConsumos != null)) {
                    this.tableV_AutoConsumos.InitVars();
                }
            }
            this.tableV_CalendariosOperariosLineas = ((V_CalendariosOperariosLineasDataTable)(base.Tables["V_CalendariosOperariosLineas"]));
            if ((initTable == true)) {
                if ((this.tableV_CalendariosOperariosLineas != null)) {
                    this.tableV_CalendariosOperariosLineas.InitVars();
                }
            }
            this.tableV_CalendariosOperariosPerfiles = ((V_CalendariosOperariosPerfilesDataTable)(base.Tables["V_CalendariosOperariosPerfiles"]));
            if ((initTable == true)) {
                if ((this.tableV_CalendariosOperariosPerfiles != null)) {
                    this.tableV_CalendariosOperariosPerfiles.InitVars();
                }
            }
            this.tableV_Calidad = ((V_CalidadDataTable)(base.Tables["V_Calidad"]));
            if ((initTable == true)) {
                if ((this.tableV_Calidad != null)) {
                    this.tableV_Calidad.InitVars();
                }
            }
            this.tableV_CalidadLineas = ((V_CalidadLineasDataTable)(base.Tables["V_CalidadLineas"]));
            if ((initTable == true)) {
                if ((this.tableV_CalidadLineas != null)) {
                    this.tableV_CalidadLineas.InitVars();
                }
            }
            this.tableV_CargaDescarga = ((V_CargaDescargaDataTable)(base.Tables["V_CargaDescarga"]));
            if ((initTable == true)) {
                if ((this.tableV_CargaDescarga != null)) {
                    this.tableV_CargaDescarga.InitVars();
                }
            }
            this.tableV_CartaPortesFitosCabAlb = ((V_CartaPortesFitosCabAlbDataTable)(base.Tables["V_CartaPortesFitosCabAlb"]));
            if ((initTable == true)) {
                if ((this.tableV_CartaPortesFitosCabAlb != null)) {
                    this.tableV_CartaPortesFitosCabAlb.InitVars();
                }
            }
            this.tableV_CartaPortesFitosanitariosLineasAlb = ((V_CartaPortesFitosanitariosLineasAlbDataTable)(base.Tables["V_CartaPortesFitosanitariosLineasAlb"]));
            if ((initTable == true)) {
                if ((this.tableV_CartaPortesFitosanitariosLineasAlb != null)) {
                    this.tableV_CartaPortesFitosanitariosLineasAlb.InitVars();
                }
            }
            this.tableV_ClientesDatosPedidos = ((V_ClientesDatosPedidosDataTable)(base.Tables["V_ClientesDatosPedidos"]));
            if ((initTable == true)) {
                if ((this.tableV_ClientesDatosPedidos != null)) {
                    this.tableV_ClientesDatosPedidos.InitVars();
                }
            }
            this.tableV_ClientesVentasArticulos = ((V_ClientesVentasArticulosDataTable)(base.Tables["V_ClientesVentasArticulos"]));
            if ((initTable == true)) {
                if ((this.tableV_ClientesVentasArticulos != null)) {
                    this.tableV_ClientesVentasArticulos.InitVars();
                }
            }
            this.tableV_Copages = ((V_CopagesDataTable)(base.Tables["V_Copages"]));
            if ((initTable == true)) {
                if ((this.tableV_Copages != null)) {
                    this.tableV_Copages.InitVars();
                }
            }
            this.tableV_CopagesLineas = ((V_CopagesLineasDataTable)(base.Tables["V_CopagesLineas"]));
            if ((initTable == true)) {
                if ((this.tableV_CopagesLineas != null)) {
                    this.tableV_CopagesLineas.InitVars();
                }
            }
            this.tableV_Dav = ((V_DavDataTable)(base.Tables["V_Dav"]));
            if ((initTable == true)) {
                if ((this.tableV_Dav != null)) {
                    this.tableV_Dav.InitVars();
                }
            }
            this.tableV_DavLineas = ((V_DavLineasDataTable)(base.Tables["V_DavLineas"]));
            if ((initTable == true)) {
                if ((this.tableV_DavLineas != null)) {
                    this.tableV_DavLineas.InitVars();
                }
            }
            this.tableV_Declaracio_resum_collita = ((V_Declaracio_resum_collitaDataTable)(base.Tables["V_Declaracio_resum_collita"]));
            if ((initTable == true)) {
                if ((this.tableV_Declaracio_resum_collita != null)) {
                    this.tableV_Declaracio_resum_collita.InitVars();
                }
            }
            this.tableV_DeclaracionCosechaPrimera = ((V_DeclaracionCosechaPrimeraDataTable)(base.Tables["V_DeclaracionCosechaPrimera"]));
            if ((initTable == true)) {
                if ((this.tableV_DeclaracionCosechaPrimera != null)) {
                    this.tableV_DeclaracionCosechaPrimera.InitVars();
                }
            }
            this.tableV_DocLinEstadosPedVenta = ((V_DocLinEstadosPedVentaDataTable)(base.Tables["V_DocLinEstadosPedVenta"]));
            if ((initTable == true)) {
                if ((this.tableV_DocLinEstadosPedVenta != null)) {
                    this.tableV_DocLinEstadosPedVenta.InitVars();
                }
            }
            this.tableV_EntidadesCenso = ((V_EntidadesCensoDataTable)(base.Tables["V_EntidadesCenso"]));
            if ((initTable == true)) {
                if ((this.tableV_EntidadesCenso != null)) {
                    this.tableV_EntidadesCenso.InitVars();
                }
            }
            this.tableV_EscandallosCabecera = ((V_EscandallosCabeceraDataTable)(base.Tables["V_EscandallosCabecera"]));
            if ((initTable == true)) {
                if ((this.tableV_EscandallosCabecera != null)) {
                    this.tableV_EscandallosCabecera.InitVars();
                }
            }
            this.tableV_EscandallosLineas = ((V_EscandallosLineasDataTable)(base.Tables["V_EscandallosLineas"]));
            if ((initTable == true)) {
                if ((this.tableV_EscandallosLineas != null)) {
                    this.tableV_EscandallosLineas.InitVars();
                }
            }
            this.tableV_EscandallosOperaciones = ((V_EscandallosOperacionesDataTable)(base.Tables["V_EscandallosOperaciones"]));
            if ((initTable == true)) {
                if ((this.tableV_EscandallosOperaciones != null)) {
                    this.tableV_EscandallosOperaciones.InitVars();
                }
            }
            this.tableV_EscandallosOperacionesComponentes = ((V_EscandallosOperacionesComponentesDataTable)(base.Tables["V_EscandallosOperacionesComponentes"]));
            if ((initTable == true)) {
                if ((this.tableV_EscandallosOperacionesComponentes != null)) {
                    this.tableV_EscandallosOperacionesComponentes.InitVars();
                }
            }
            this.tableV_Expedientes = ((V_ExpedientesDataTable)(base.Tables["V_Expedientes"]));
            if ((initTable == true)) {
                if ((this.tableV_Expedientes != null)) {
                    this.tableV_Expedientes.InitVars();
                }
            }
            this.tableV_ExpedientesDOsActividades = ((V_ExpedientesDOsActividadesDataTable)(base.Tables["V_ExpedientesDOsActividades"]));
            if ((initTable == true)) {
                if ((this.tableV_ExpedientesDOsActividades != null)) {
                    this.tableV_ExpedientesDOsActividades.InitVars();
                }
            }
            this.tableV_ExpedientesDirecciones = ((V_ExpedientesDireccionesDataTable)(base.Tables["V_ExpedientesDirecciones"]));
            if ((initTable == true)) {
                if ((this.tableV_ExpedientesDirecciones != null)) {
                    this.tableV_ExpedientesDirecciones.InitVars();
                }
            }
            this.tableV_ExpedientesMarcas = ((V_ExpedientesMarcasDataTable)(base.Tables["V_ExpedientesMarcas"]));
            if ((initTable == true)) {
                if ((this.tableV_ExpedientesMarcas != null)) {
                    this.tableV_ExpedientesMarcas.InitVars();
                }
            }
            this.tableV_ExpedientesTareasEstado = ((V_ExpedientesTareasEstadoDataTable)(base.Tables["V_ExpedientesTareasEstado"]));
            if ((initTable == true)) {
                if ((this.tableV_ExpedientesTareasEstado != null)) {
                    this.tableV_ExpedientesTareasEstado.InitVars();
                }
            }
            this.tableV_FT_PackagingInformation = ((V_FT_PackagingInformationDataTable)(base.Tables["V_FT_PackagingInformation"]));
            if ((initTable == true)) {
                if ((this.tableV_FT_PackagingInformation != null)) {
                    this.tableV_FT_PackagingInformation.InitVars();
                }
            }
            this.tableV_FacturasSimplCabecera = ((V_FacturasSimplCabeceraDataTable)(base.Tables["V_FacturasSimplCabecera"]));
            if ((initTable == true)) {
                if ((this.tableV_FacturasSimplCabecera != null)) {
                    this.tableV_FacturasSimplCabecera.InitVars();
                }
            }
            this.tableV_Fichajes = ((V_FichajesDataTable)(base.Tables["V_Fichajes"]));
            if ((initTable == true)) {
                if ((this.tableV_Fichajes != null)) {
                    this.tableV_Fichajes.InitVars();
                }
            }
            this.tableV_FichajesHorasDia = ((V_FichajesHorasDiaDataTable)(base.Tables["V_FichajesHorasDia"]));
            if ((initTable == true)) {
                if ((this.tableV_FichajesHorasDia != null)) {
                    this.tableV_FichajesHorasDia.InitVars();
                }
            }
            this.tableV_FincasPersonasTercerosEntidad = ((V_FincasPersonasTercerosEntidadDataTable)(base.Tables["V_FincasPersonasTercerosEntidad"]));
            if ((initTable == true)) {
                if ((this.tableV_FincasPersonasTercerosEntidad != null)) {
                    this.tableV_FincasPersonasTercerosEntidad.InitVars();
                }
            }
            this.tableV_FincasPropuestasModificacion = ((V_FincasPropuestasModificacionDataTable)(base.Tables["V_FincasPropuestasModificacion"]));
            if ((initTable == true)) {
                if ((this.tableV_FincasPropuestasModificacion != null)) {
                    this.tableV_FincasPropuestasModificacion.InitVars();
                }
            }
            this.tableV_HojasCargaCabecera = ((V_HojasCargaCabeceraDataTable)(base.Tables["V_HojasCargaCabecera"]));
            if ((initTable == true)) {
                if ((this.tableV_HojasCargaCabecera != null)) {
                    this.tableV_HojasCargaCabecera.InitVars();
                }
            }
            this.tableV_HojasCargaLinea = ((V_HojasCargaLineaDataTable)(base.Tables["V_HojasCargaLinea"]));
            if ((initTable == true)) {
                if ((this.tableV_HojasCargaLinea != null)) {
                    this.tableV_HojasCargaLinea.InitVars();
                }
            }
            this.tableV_IncidenciasDescripciones = ((V_IncidenciasDescripcionesDataTable)(base.Tables["V_IncidenciasDescripciones"]));
            if ((initTable == true)) {
                if ((this.tableV_IncidenciasDescripciones != null)) {
                    this.tableV_IncidenciasDescripciones.InitVars();
                }
            }
            this.tableV_LibrosGrupoMov = ((V_LibrosGrupoMovDataTable)(base.Tables["V_LibrosGrupoMov"]));
            if ((initTable == true)) {
                if ((this.tableV_LibrosGrupoMov != null)) {
                    this.tableV_LibrosGrupoMov.InitVars();
                }
            }
            this.tableV_LibrosMovimientos = ((V_LibrosMovimientosDataTable)(base.Tables["V_LibrosMovimientos"]));
            if ((initTable == true)) {
                if ((this.tableV_LibrosMovimientos != null)) {
                    this.tableV_LibrosMovimientos.InitVars();
                }
            }
            this.tableV_LiqPlantillasLineas = ((V_LiqPlantillasLineasDataTable)(base.Tables["V_LiqPlantillasLineas"]));
            if ((initTable == true)) {
                if ((this.tableV_LiqPlantillasLineas != null)) {
                    this.tableV_LiqPlantillasLineas.InitVars();
                }
            }
            this.tableV_LotesVariedades = ((V_LotesVariedadesDataTable)(base.Tables["V_LotesVariedades"]));
            if ((initTable == true)) {
                if ((this.tableV_LotesVariedades != null)) {
                    this.tableV_LotesVariedades.InitVars();
                }
            }
            this.tableV_Marcajes = ((V_MarcajesDataTable)(base.Tables["V_Marcajes"]));
            if ((initTable == true)) {
                if ((this.tableV_Marcajes != null)) {
                    this.tableV_Marcajes.InitVars();
                }
            }
            this.tableV_Marcajes_2 = ((V_Marcajes_2DataTable)(base.Tables["V_Marcajes_2"]));
            if ((initTable == true)) {
                if ((this.tableV_Marcajes_2 != null)) {
                    this.tableV_Marcajes_2.InitVars();
                }
            }
            this.tableV_MovsInmovilizado = ((V_MovsInmovilizadoDataTable)(base.Tables["V_MovsInmovilizado"]));
            if ((initTable == true)) {
                if ((this.tableV_MovsInmovilizado != null)) {
                    this.tableV_MovsInmovilizado.InitVars();
                }
            }
            this.tableV_MovsInmovilizadoRepartos = ((V_MovsInmovilizadoRepartosDataTable)(base.Tables["V_MovsInmovilizadoRepartos"]));
            if ((initTable == true)) {
                if ((this.tableV_MovsInmovilizadoRepartos != null)) {
                    this.tableV_MovsInmovilizadoRepartos.InitVars();
                }
            }
            this.tableV_OP_control_pesos_cabecera = ((V_OP_control_pesos_cabeceraDataTable)(base.Tables["V_OP_control_pesos_cabecera"]));
            if ((initTable == true)) {
                if ((this.tableV_OP_control_pesos_cabecera != null)) {
                    this.tableV_OP_control_pesos_cabecera.InitVars();
                }
            }
            this.tableV_Ofertas = ((V_OfertasDataTable)(base.Tables["V_Ofertas"]));
            if ((initTable == true)) {
                if ((this.tableV_Ofertas != null)) {
                    this.tableV_Ofertas.InitVars();
                }
            }
            this.tableV_OfertasLineas = ((V_OfertasLineasDataTable)(base.Tables["V_OfertasLineas"]));
            if ((initTable == true)) {
                if ((this.tableV_OfertasLineas != null)) {
                    this.tableV_OfertasLineas.InitVars();
                }
            }
            this.tableV_Op = ((V_OpDataTable)(base.Tables["V_Op"]));
            if ((initTable == true)) {
                if ((this.tableV_Op != null)) {
                    this.tableV_Op.InitVars();
                }
            }
            this.tableV_OpCierres = ((V_OpCierresDataTable)(base.Tables["V_OpCierres"]));
            if ((initTable == true)) {
                if ((this.tableV_OpCierres != null)) {
                    this.tableV_OpCierres.InitVars();
                }
            }
            this.tableV_OpComponentes = ((V_OpComponentesDataTable)(base.Tables["V_OpComponentes"]));
            if ((initTable == true)) {
                if ((this.tableV_OpComponentes != null)) {
                    this.tableV_OpComponentes.InitVars();
                }
            }
            this.tableV_OpComponentesLotes = ((V_OpComponentesLotesDataTable)(base.Tables["V_OpComponentesLotes"]));
            if ((initTable == true)) {
                if ((this.tableV_OpComponentesLotes != null)) {
                    this.tableV_OpComponentesLotes.InitVars();
                }
            }
            this.tableV_OpComponentesLotesReales = ((V_OpComponentesLotesRealesDataTable)(base.Tables["V_OpComponentesLotesReales"]));
            if ((initTable == true)) {
                if ((this.tableV_OpComponentesLotesReales != null)) {
                    this.tableV_OpComponentesLotesReales.InitVars();
                }
            }
            this.tableV_OpControlMermas = ((V_OpControlMermasDataTable)(base.Tables["V_OpControlMermas"]));
            if ((initTable == true)) {
                if ((this.tableV_OpControlMermas != null)) {
                    this.tableV_OpControlMermas.InitVars();
                }
            }
            this.tableV_OpOperacionesEstado = ((V_OpOperacionesEstadoDataTable)(base.Tables["V_OpOperacionesEstado"]));
            if ((initTable == true)) {
                if ((this.tableV_OpOperacionesEstado != null)) {
                    this.tableV_OpOperacionesEstado.InitVars();
                }
            }
            this.tableV_OpOperacionesOperariosEstado = ((V_OpOperacionesOperariosEstadoDataTable)(base.Tables["V_OpOperacionesOperariosEstado"]));
            if ((initTable == true)) {
                if ((this.tableV_OpOperacionesOperariosEstado != null)) {
                    this.tableV_OpOperacionesOperariosEstado.InitVars();
                }
            }
            this.tableV_Palets = ((V_PaletsDataTable)(base.Tables["V_Palets"]));
            if ((initTable == true)) {
                if ((this.tableV_Palets != null)) {
                    this.tableV_Palets.InitVars();
                }
            }
            this.tableV_Ped_venta_previo = ((V_Ped_venta_previoDataTable)(base.Tables["V_Ped_venta_previo"]));
            if ((initTable == true)) {
                if ((this.tableV_Ped_venta_previo != null)) {
                    this.tableV_Ped_venta_previo.InitVars();
                }
            }
            this.tableV_Ped_venta_previo_lineas = ((V_Ped_venta_previo_lineasDataTable)(base.Tables["V_Ped_venta_previo_lineas"]));
            if ((initTable == true)) {
                if ((this.tableV_Ped_venta_previo_lineas != null)) {
                    this.tableV_Ped_venta_previo_lineas.InitVars();
                }
            }
            this.tableV_PersDirFiscal = ((V_PersDirFiscalDataTable)(base.Tables["V_PersDirFiscal"]));
            if ((initTable == true)) {
                if ((this.tableV_PersDirFiscal != null)) {
                    this.tableV_PersDirFiscal.InitVars();
                }
            }
            this.tableV_PersonaInformacion = ((V_PersonaInformacionDataTable)(base.Tables["V_PersonaInformacion"]));
            if ((initTable == true)) {
                if ((this.tableV_PersonaInformacion != null)) {
                    this.tableV_PersonaInformacion.InitVars();
                }
            }
            this.tableV_PersonaSocio = ((V_PersonaSocioDataTable)(base.Tables["V_PersonaSocio"]));
            if ((initTable == true)) {
                if ((this.tableV_PersonaSocio != null)) {
                    this.tableV_PersonaSocio.InitVars();
                }
            }
            this.tableV_Personas = ((V_PersonasDataTable)(base.Tables["V_Personas"]));
            if ((initTable == true)) {
                if ((this.tableV_Personas != null)) {
                    this.tableV_Personas.InitVars();
                }
            }
            this.tableV_PersonasContactosCargos = ((V_PersonasContactosCargosDataTable)(base.Tables["V_PersonasContactosCargos"]));
            if ((initTable == true)) {
                if ((this.tableV_PersonasContactosCargos != null)) {
                    this.tableV_PersonasContactosCargos.InitVars();
                }
            }
            this.tableV_PersonasDireccionEnvioHabitual = ((V_PersonasDireccionEnvioHabitualDataTable)(base.Tables["V_PersonasDireccionEnvioHabitual"]));
            if ((initTable == true)) {
                if ((this.tableV_PersonasDireccionEnvioHabitual != null)) {
                    this.tableV_PersonasDireccionEnvioHabitual.InitVars();
                }
            }
            this.tableV_PersonasDireccionFiscal = ((V_PersonasDireccionFiscalDataTable)(base.Tables["V_PersonasDireccionFiscal"]));
            if ((initTable == true)) {
                if ((this.tableV_PersonasDireccionFiscal != null)) {
                    this.tableV_PersonasDireccionFiscal.InitVars();
                }
            }
            this.tableV_PersonasDireccionPostal = ((V_PersonasDireccionPostalDataTable)(base.Tables["V_PersonasDireccionPostal"]));
            if ((initTable == true)) {
                if ((this.tableV_PersonasDireccionPostal != null)) {
                    this.tableV_PersonasDireccionPostal.InitVars();
                }
            }
            this.tableV_PersonasDirecciones = ((V_PersonasDireccionesDataTable)(base.Tables["V_PersonasDirecciones"]));
            if ((initTable == true)) {
                if ((this.tableV_PersonasDirecciones != null)) {
                    this.tableV_PersonasDirecciones.InitVars();
                }
            }
            this.tableV_PersonasSoloNombre = ((V_PersonasSoloNombreDataTable)(base.Tables["V_PersonasSoloNombre"]));
            if ((initTable == true)) {
                if ((this.tableV_PersonasSoloNombre != null)) {
                    this.tableV_PersonasSoloNombre.InitVars();
                }
            }
            this.tableV_Proyectos = ((V_ProyectosDataTable)(base.Tables["V_Proyectos"]));
            if ((initTable == true)) {
                if ((this.tableV_Proyectos != null)) {
                    this.tableV_Proyectos.InitVars();
                }
            }
            this.tableV_ProyectosArticulos = ((V_ProyectosArticulosDataTable)(base.Tables["V_ProyectosArticulos"]));
            if ((initTable == true)) {
                if ((this.tableV_ProyectosArticulos != null)) {
                    this.tableV_ProyectosArticulos.InitVars();
                }
            }
            this.tableV_ProyectosPersonas = ((V_ProyectosPersonasDataTable)(base.Tables["V_ProyectosPersonas"]));
            if ((initTable == true)) {
                if ((this.tableV_ProyectosPersonas != null)) {
                    this.tableV_ProyectosPersonas.InitVars();
                }
            }
            this.tableV_PsCalidad = ((V_PsCalidadDataTable)(base.Tables["V_PsCalidad"]));
            if ((initTable == true)) {
                if ((this.tableV_PsCalidad != null)) {
                    this.tableV_PsCalidad.InitVars();
                }
            }
            this.tableV_PsCalidadLineas = ((V_PsCalidadLineasDataTable)(base.Tables["V_PsCalidadLineas"]));
            if ((initTable == true)) {
                if ((this.tableV_PsCalidadLineas != null)) {
                    this.tableV_PsCalidadLineas.InitVars();
                }
            }
            this.tableV_RetencionesCompras = ((V_RetencionesComprasDataTable)(base.Tables["V_RetencionesCompras"]));
            if ((initTable == true)) {
                if ((this.tableV_RetencionesCompras != null)) {
                    this.tableV_RetencionesCompras.InitVars();
                }
            }
            this.tableV_SalidasAceiteGranelOPVentas = ((V_SalidasAceiteGranelOPVentasDataTable)(base.Tables["V_SalidasAceiteGranelOPVentas"]));
            if ((initTable == true)) {
                if ((this.tableV_SalidasAceiteGranelOPVentas != null)) {
                    this.tableV_SalidasAceiteGranelOPVentas.InitVars();
                }
            }
            this.tableV_SegurosClientes = ((V_SegurosClientesDataTable)(base.Tables["V_SegurosClientes"]));
            if ((initTable == true)) {
                if ((this.tableV_SegurosClientes != null)) {
                    this.tableV_SegurosClientes.InitVars();
                }
            }
            this.tableV_ServiciosRepartidor = ((V_ServiciosRepartidorDataTable)(base.Tables["V_ServiciosRepartidor"]));
            if ((initTable == true)) {
                if ((this.tableV_ServiciosRepartidor != null)) {
                    this.tableV_ServiciosRepartidor.InitVars();
                }
            }
            this.tableV_ServiciosRepartidorLinea = ((V_ServiciosRepartidorLineaDataTable)(base.Tables["V_ServiciosRepartidorLinea"]));
            if ((initTable == true)) {
                if ((this.tableV_ServiciosRepartidorLinea != null)) {
                    this.tableV_ServiciosRepartidorLinea.InitVars();
                }
            }
            this.tableV_SociosCenso = ((V_SociosCensoDataTable)(base.Tables["V_SociosCenso"]));
            if ((initTable == true)) {
                if ((this.tableV_SociosCenso != null)) {
                    this.tableV_SociosCenso.InitVars();
                }
            }
            this.tableV_TarifasParametros = ((V_TarifasParametrosDataTable)(base.Tables["V_TarifasParametros"]));
            if ((initTable == true)) {
                if ((this.tableV_TarifasParametros != null)) {
                    this.tableV_TarifasParametros.InitVars();
                }
            }
            this.tableV_Traspasos = ((V_TraspasosDataTable)(base.Tables["V_Traspasos"]));
            if ((initTable == true)) {
                if ((this.tableV_Traspasos != null)) {
                    this.tableV_Traspasos.InitVars();
                }
            }
            this.tableV_TraspasosLineas = ((V_TraspasosLineasDataTable)(base.Tables["V_TraspasosLineas"]));
            if ((initTable == true)) {
                if ((this.tableV_TraspasosLineas != null)) {
                    this.tableV_TraspasosLineas.InitVars();
                }
            }
            this.tableV_VencimientosDescripciones = ((V_VencimientosDescripcionesDataTable)(base.Tables["V_VencimientosDescripciones"]));
            if ((initTable == true)) {
                if ((this.tableV_VencimientosDescripciones != null)) {
                    this.tableV_VencimientosDescripciones.InitVars();
                }
            }
            this.tableV_estoc_articulo = ((V_estoc_articuloDataTable)(base.Tables["V_estoc_articulo"]));
            if ((initTable == true)) {
                if ((this.tableV_estoc_articulo != null)) {
                    this.tableV_estoc_articulo.InitVars();
                }
            }
        }
    }
}

#pragma warning restore 1591
