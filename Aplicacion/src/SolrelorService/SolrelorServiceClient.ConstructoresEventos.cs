/*
 * Client proxy for the ISolrelorService WCF contract, built on ClientBase, offering the same
 * operations in several calling styles. The AutoClose helpers call a generic operation such as
 * GetByIdGlobal, GetAllGlobal or ExisteByIdGlobal, passing a TipoObjeto tag and, for by-Id calls,
 * an ObjGlobal built from an entity that carries only the Id. They then close the client when the
 * shared Cerrar flag is true and turn the reply into a typed object. Each contract operation has a
 * blocking method and a Begin/End pair that forward to Channel. Each also has an event-based
 * XxxAsync method: InvokeAsync passes the arguments as an object array through OnBeginXxx,
 * collects the result through OnEndXxx, and raises XxxCompleted from OnXxxCompleted.
 */
namespace Aplicacion.SolrelorService {
    public partial class SolrelorServiceClient : System.ServiceModel.ClientBase<ISolrelorService>, ISolrelorService {

        /// <summary>
        /// Fetches one V_Plantilla_alb_liq_per_sec_camp by Id. The request entity is a fresh
        /// instance with only Id set, so the service receives the key and default values for every
        /// other member. Returns null whenever the reply's Estado is anything but true. Otherwise
        /// it returns the deserialized entity.
        /// </summary>
        public CalreNix.V_Plantilla_alb_liq_per_sec_camp V_Plantilla_alb_liq_per_sec_camp_GetById_AutoClose(System.Guid Id) {
            // GetByIdGlobal is the generic by-key read. The TipoObjeto tag tells the service which
            // entity type the wrapped object belongs to, so the tag and the entity type must
            // match.
            Globales.ObjGlobal og =  this.GetByIdGlobal(Globales.TipoObjeto.V_Plantilla_alb_liq_per_sec_camp, new Globales.ObjGlobal(new CalreNix.V_Plantilla_alb_liq_per_sec_camp() { Id = Id} ));
			// The client is closed before the reply is examined. This works because Estado and the
			// payload are already held in the local og. Once closed, a ClientBase cannot make
			// further calls, so with Cerrar true this instance cannot be reused.
			if (Cerrar == true) {
				base.Close();
			}
			// The Estado check guards the deserialization. A reply whose Estado is not true yields
			// null instead of an attempt to read its payload.
			if (og.Estado == true) {
				return og.DeSerializa<CalreNix.V_Plantilla_alb_liq_per_sec_camp>();
			}
			return null;
        }
        
        /// <summary>
        /// Reads every Validacion_control_pesos row and deserializes the reply into a list in the
        /// same expression. Unlike the by-Id helpers, it does not look at Estado first. If the call
        /// or the deserialization throws, the Close below is never reached and the exception
        /// reaches the caller with the client still open.
        /// </summary>
        public System.Collections.Generic.List<CalreNix.Validacion_control_pesos> Validacion_control_pesos_GetAll_AutoClose() {
            var m = this.GetAllGlobal(Globales.TipoObjeto.Validacion_control_pesos).DeSerializa<System.Collections.Generic.List<CalreNix.Validacion_control_pesos>>();

			// The close comes after deserialization here, but only the local list m is used
			// afterwards, so the order does not matter for the result.
			if (Cerrar == true) {
				base.Close();
			}
			return m;
        }

        /// <summary>
        /// Asks the service whether a Validacion_control_pesos with this Id exists and returns its
        /// bool answer unchanged. As in the other helpers, only Id is set on the entity that is
        /// sent. The client is closed before returning when Cerrar is true, whatever the answer.
        /// </summary>
        public bool Validacion_control_pesos_ExisteById_AutoClose(System.Guid Id) {
            var m = this.ExisteByIdGlobal(Globales.TipoObjeto.Validacion_control_pesos, new Globales.ObjGlobal(new CalreNix.Validacion_control_pesos() { Id = Id} ));

			if (Cerrar == true) {
				base.Close();
			}
			return m;
        }
        
        /// <summary>
        /// Same shape as the by-Id helper above, but it calls GetByIdIncludesGlobal for the
        /// Validacion_control_pesos type. It returns null when Estado is not true and the
        /// deserialized entity otherwise. The close again happens before the reply is read.
        /// </summary>
        public CalreNix.Validacion_control_pesos Validacion_control_pesos_GetByIdIncludes_AutoClose(System.Guid Id) {
            Globales.ObjGlobal og =  this.GetByIdIncludesGlobal(Globales.TipoObjeto.Validacion_control_pesos, new Globales.ObjGlobal(new CalreNix.Validacion_control_pesos() { Id = Id} ));
			if (Cerrar == true) {
				base.Close();
			}
			if (og.Estado == true) {
				return og.DeSerializa<CalreNix.Validacion_control_pesos>();
			}
			return null;
        }
        
        /// <summary>
        /// Reads every Visitante and deserializes the reply into a list straight away, with no
        /// Estado check. It closes the client afterwards only if Cerrar is true. If the call
        /// throws, the close is skipped.
        /// </summary>
        public System.Collections.Generic.List<CalreNix.Visitante> Visitante_GetAll_AutoClose() {
            var q = GetAllGlobal(Globales.TipoObjeto.Visitante).DeSerializa<System.Collections.Generic.List<CalreNix.Visitante>>();
			if (Cerrar == true) {
				base.Close();
			}
			return q;
        }
        
        /// <summary>
        /// Shared switch read by all five AutoClose helpers in this file. With its default of true,
        /// each helper closes the client after one call. Set it to false to run several helpers on
        /// the same instance; the caller then has to close or abort the client itself.
        /// </summary>
        public bool Cerrar = true;
        
        /// <summary>
        /// Uses the client endpoint configured for ISolrelorService in the application configuration
        /// file. WCF throws when there is no such endpoint, or when there are several and none is
        /// named.
        /// </summary>
        public SolrelorServiceClient() {
        }
        
        /// <summary>
        /// Uses the endpoint element with this name from the client configuration, so several
        /// endpoints for the same contract can coexist in the file.
        /// </summary>
        public SolrelorServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <summary>
        /// Takes the binding and settings from the named configuration endpoint, but sends calls to
        /// the given address string instead of the configured one.
        /// </summary>
        public SolrelorServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// Same as the string overload, except the address comes as an EndpointAddress, which can
        /// also carry identity and headers.
        /// </summary>
        public SolrelorServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// Builds the client entirely in code from the given binding and address, without reading
        /// any endpoint configuration.
        /// </summary>
        public SolrelorServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <summary>
        /// The Completed events belong to the event-based async pattern. Each XxxAsync call ends by
        /// raising its XxxCompleted event through OnXxxCompleted. ClientBase.InvokeAsync posts that
        /// completion to the synchronization context captured when the call started, so a UI thread
        /// receives the event on itself. Handlers should check Error before reading the result.
        /// </summary>
        public event System.EventHandler<DeleteObjetoGlobalCompletedEventArgs> DeleteObjetoGlobalCompleted;
        
        public event System.EventHandler<GetWNumPagesCompletedEventArgs> GetWNumPagesCompleted;
        
        public event System.EventHandler<GetWPagCompletedEventArgs> GetWPagCompleted;
        
        public event System.EventHandler<GetWCompletedEventArgs> GetWCompleted;
        
        public event System.EventHandler<EstocAFechaCompletedEventArgs> EstocAFechaCompleted;
        
        public event System.EventHandler<ActualizacionMasivaCompletedEventArgs> ActualizacionMasivaCompleted;
        
        public event System.EventHandler<GeneraAjusteInventarioConEstocCDSolrelorCompletedEventArgs> GeneraAjusteInventarioConEstocCDSolrelorCompleted;
        
        public event System.EventHandler<GeneraAjusteInventarioConEstocCDAlnorelCompletedEventArgs> GeneraAjusteInventarioConEstocCDAlnorelCompleted;
        
        public event System.EventHandler<GeneraAjusteInventarioConEstocCDUnioCompletedEventArgs> GeneraAjusteInventarioConEstocCDUnioCompleted;
        
        public event System.EventHandler<GetDatasetByCondicionesCompletedEventArgs> GetDatasetByCondicionesCompleted;
        
        public event System.EventHandler<OperacionesEspecialesCompletedEventArgs> OperacionesEspecialesCompleted;
        
        public event System.EventHandler<OPOperacionesCompletedEventArgs> OPOperacionesCompleted;
        
        public event System.EventHandler<ListaVMovimientos_GetByOperacionEspecialCompletedEventArgs> ListaVMovimientos_GetByOperacionEspecialCompleted;
        
        public event System.EventHandler<ValidaObjetoGlobalCompletedEventArgs> ValidaObjetoGlobalCompleted;
        
        public event System.EventHandler<ValidaObjetoBorrarGlobalCompletedEventArgs> ValidaObjetoBorrarGlobalCompleted;
        
        public event System.EventHandler<GetByIdGlobalCompletedEventArgs> GetByIdGlobalCompleted;
        
        public event System.EventHandler<GetAllGlobalCompletedEventArgs> GetAllGlobalCompleted;
        
        public event System.EventHandler<ExisteByIdGlobalCompletedEventArgs> ExisteByIdGlobalCompleted;
        
        public event System.EventHandler<GetByIdIncludesGlobalCompletedEventArgs> GetByIdIncludesGlobalCompleted;
        
        public event System.EventHandler<GetByIdIncludesPersonalizadoGlobalCompletedEventArgs> GetByIdIncludesPersonalizadoGlobalCompleted;
        
        public event System.EventHandler<Escandallo_ValidaLineaParaAñadirCompletedEventArgs> Escandallo_ValidaLineaParaAñadirCompleted;
        
        public event System.EventHandler<Documentos_GetBySerieNumeroTablasJustasCompletedEventArgs> Documentos_GetBySerieNumeroTablasJustasCompleted;
        
        /// <summary>
        /// This event, like the others typed with the base AsyncCompletedEventArgs, gives handlers
        /// only Error, Cancelled and UserState, with no result member.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CompruebaCadenaConexionCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SetDatabaseCompleted;
        
        public event System.EventHandler<GetDatasetConsultaValidaEstocCompletedEventArgs> GetDatasetConsultaValidaEstocCompleted;
        
        public event System.EventHandler<TornaDataSetBusquedaGeneralCompletedEventArgs> TornaDataSetBusquedaGeneralCompleted;
        
        public event System.EventHandler<GetDireccionPersonaCompletedEventArgs> GetDireccionPersonaCompleted;
        
        public event System.EventHandler<Persona_GetByIdentificacionCompletedEventArgs> Persona_GetByIdentificacionCompleted;
        
        public event System.EventHandler<Persona_GetByIdExternoCompletedEventArgs> Persona_GetByIdExternoCompleted;
        
        public event System.EventHandler<Persona_GetByCodigoIncludeDireccionesCuentasCompletedEventArgs> Persona_GetByCodigoIncludeDireccionesCuentasCompleted;
        
        public event System.EventHandler<Persona_GetFormaPagoByCodigoCompletedEventArgs> Persona_GetFormaPagoByCodigoCompleted;
        
        public event System.EventHandler<Personas_GetContactosCompletedEventArgs> Personas_GetContactosCompleted;
        
        public event System.EventHandler<Alb_liq_GetByIdIncludesTotalCompletedEventArgs> Alb_liq_GetByIdIncludesTotalCompleted;
        
        public event System.EventHandler<Alb_liq_GetV_PersonasByCampanaSeccionCompletedEventArgs> Alb_liq_GetV_PersonasByCampanaSeccionCompleted;
        
        public event System.EventHandler<Alb_liq_GetTransportistasByCampanaSeccionCompletedEventArgs> Alb_liq_GetTransportistasByCampanaSeccionCompleted;
        
        public event System.EventHandler<Alb_liq_GetAlbaranesByCampanaSeccionCompletedEventArgs> Alb_liq_GetAlbaranesByCampanaSeccionCompleted;
        
        public event System.EventHandler<Alb_liq_GetByAuxCodigoCompletedEventArgs> Alb_liq_GetByAuxCodigoCompleted;
        
        public event System.EventHandler<Liquidaciones_GetSeriesPersonasCompletedEventArgs> Liquidaciones_GetSeriesPersonasCompleted;
        
        public event System.EventHandler<Liquidaciones_Articulos_PorcentajesIvaByPersonaCompletedEventArgs> Liquidaciones_Articulos_PorcentajesIvaByPersonaCompleted;
        
        public event System.EventHandler<Liquidaciones_UpdateAllCompletedEventArgs> Liquidaciones_UpdateAllCompleted;
        
        public event System.EventHandler<Liquidacione_GetCamposReportBySerieNumeroCompletedEventArgs> Liquidacione_GetCamposReportBySerieNumeroCompleted;
        
        public event System.EventHandler<Liquidaciones_GetLiquidacionesByClaseCompletedEventArgs> Liquidaciones_GetLiquidacionesByClaseCompleted;
        
        public event System.EventHandler<Liquidaciones_GetAllIdsLiquidacionCompletedEventArgs> Liquidaciones_GetAllIdsLiquidacionCompleted;
        
        public event System.EventHandler<Liquidaciones_ExistsBySeccionCampañaTipoRegimenNumLiqImportacioCompletedEventArgs> Liquidaciones_ExistsBySeccionCampañaTipoRegimenNumLiqImportacioCompleted;
        
        public event System.EventHandler<Liquidaciones_GetByIdIncludeLineasCompletedEventArgs> Liquidaciones_GetByIdIncludeLineasCompleted;
        
        public event System.EventHandler<Personas_GetPorcentajesIRPFCompletedEventArgs> Personas_GetPorcentajesIRPFCompleted;
        
        public event System.EventHandler<Liquidaciones_GetImportesPendientesCompletedEventArgs> Liquidaciones_GetImportesPendientesCompleted;
        
        public event System.EventHandler<Pagos_cuenta_UpdateAllCompletedEventArgs> Pagos_cuenta_UpdateAllCompleted;
        
        public event System.EventHandler<Facturas_venta_GetByIdIncludeLineasCompletedEventArgs> Facturas_venta_GetByIdIncludeLineasCompleted;
        
        public event System.EventHandler<Facturas_venta_GetByIdOnlyTablasFacturaCompletedEventArgs> Facturas_venta_GetByIdOnlyTablasFacturaCompleted;
        
        public event System.EventHandler<Fac_compra_GetByIdOnlyTablasFacturaCompletedEventArgs> Fac_compra_GetByIdOnlyTablasFacturaCompleted;
        
        public event System.EventHandler<Fac_compra_GetByIdIncludeLineasCompletedEventArgs> Fac_compra_GetByIdIncludeLineasCompleted;
        
        public event System.EventHandler<Facturas_venta_GetDocumentosEstadosCompletedEventArgs> Facturas_venta_GetDocumentosEstadosCompleted;
        
        public event System.EventHandler<Facturas_venta_GetVentasClienteArticuloCompletedEventArgs> Facturas_venta_GetVentasClienteArticuloCompleted;
        
        public event System.EventHandler<Facturas_simpl_cabecera_UpdateAllCompletedEventArgs> Facturas_simpl_cabecera_UpdateAllCompleted;
        
        public event System.EventHandler<Facturas_simpl_cabecera_GenerateAlbaranFromFacturaSimplCompletedEventArgs> Facturas_simpl_cabecera_GenerateAlbaranFromFacturaSimplCompleted;
        
        public event System.EventHandler<Movimientos_caja_GetByTerminalFechaCompletedEventArgs> Movimientos_caja_GetByTerminalFechaCompleted;
        
        public event System.EventHandler<Articulos_GetByIdIncludeDefaultCompletedEventArgs> Articulos_GetByIdIncludeDefaultCompleted;
        
        public event System.EventHandler<Articulos_GetByAuxCodigoCompletedEventArgs> Articulos_GetByAuxCodigoCompleted;
        
        public event System.EventHandler<Articulos_GetByIdsCompletedEventArgs> Articulos_GetByIdsCompleted;
        
        public event System.EventHandler<Articulo_GetPesoTeoricoByIdCompletedEventArgs> Articulo_GetPesoTeoricoByIdCompleted;
        
        public event System.EventHandler<Asientos_Linea_GetByIdIncludesTotalCompletedEventArgs> Asientos_Linea_GetByIdIncludesTotalCompleted;
        
        public event System.EventHandler<GetValoresAsientosCompletedEventArgs> GetValoresAsientosCompleted;
        
        public event System.EventHandler<Asientos_cartera_ExistsNumAsientoCompletedEventArgs> Asientos_cartera_ExistsNumAsientoCompleted;
        
        public event System.EventHandler<cartera_vencimientos_GetByIdListIncludesCompletedEventArgs> cartera_vencimientos_GetByIdListIncludesCompleted;
        
        public event System.EventHandler<Asientos_linea_Update_ContrapartidaCompletedEventArgs> Asientos_linea_Update_ContrapartidaCompleted;
        
        public event System.EventHandler<V_AsientosCabecera_GetByCuentaCompletedEventArgs> V_AsientosCabecera_GetByCuentaCompleted;
        
        public event System.EventHandler<Asientos_Lineas_GetBalanceCompletedEventArgs> Asientos_Lineas_GetBalanceCompleted;
        
        public event System.EventHandler<cartera_vencimientos_GetDTOByFechaInicioFechaFinCompletedEventArgs> cartera_vencimientos_GetDTOByFechaInicioFechaFinCompleted;
        
        public event System.EventHandler<Documentacion_GenerateDocumentacionFromFilesCompletedEventArgs> Documentacion_GenerateDocumentacionFromFilesCompleted;
        
        public event System.EventHandler<Documentacion_DeleteDocumentacionFromDateCompletedEventArgs> Documentacion_DeleteDocumentacionFromDateCompleted;
        
        public event System.EventHandler<Municipio_GetByPrimerCodigoPostalCompletedEventArgs> Municipio_GetByPrimerCodigoPostalCompleted;
        
        public event System.EventHandler<Municipio_GetByCodigoIneCompletedEventArgs> Municipio_GetByCodigoIneCompleted;
        
        public event System.EventHandler<Codigos_postales_ExisteCompletedEventArgs> Codigos_postales_ExisteCompleted;
        
        public event System.EventHandler<Movimientos_temporales_DeleteAllByTipusCompletedEventArgs> Movimientos_temporales_DeleteAllByTipusCompleted;
        
        public event System.EventHandler<Campos_usuario_GetAllIncludesByTipoCompletedEventArgs> Campos_usuario_GetAllIncludesByTipoCompleted;
        
        public event System.EventHandler<Tags_descripciones_GetAllDescCompletedEventArgs> Tags_descripciones_GetAllDescCompleted;
        
        public event System.EventHandler<V_Personas_GetByIdsCompletedEventArgs> V_Personas_GetByIdsCompleted;
        
        public event System.EventHandler<PersonasNombre_GetByTipoPersonaCompletedEventArgs> PersonasNombre_GetByTipoPersonaCompleted;

        public event System.EventHandler<VentasInforme_GetByMesCompletedEventArgs> VentasInforme_GetByMesCompleted;
        
        public event System.EventHandler<Estadisticas_GetPeriodicidadClientesCompletedEventArgs> Estadisticas_GetPeriodicidadClientesCompleted;
        
        public event System.EventHandler<Inventario_cabecera_ExistsSerieNumeroCompletedEventArgs> Inventario_cabecera_ExistsSerieNumeroCompleted;
        
        public event System.EventHandler<Inventario_cabecera_GetByIdIncludesAllCompletedEventArgs> Inventario_cabecera_GetByIdIncludesAllCompleted;
        
        public event System.EventHandler<Movimientos_GetByAuxCodigoCompletedEventArgs> Movimientos_GetByAuxCodigoCompleted;
        
        public event System.EventHandler<Movimientos_GetNumeroLineaLibreCompletedEventArgs> Movimientos_GetNumeroLineaLibreCompleted;
        
        public event System.EventHandler<V_Movimientos_GetByLoteCompletedEventArgs> V_Movimientos_GetByLoteCompleted;
        
        public event System.EventHandler<Movimientos_GetExistenciasArticuloFechaCompletedEventArgs> Movimientos_GetExistenciasArticuloFechaCompleted;
        
        public event System.EventHandler<Movimientos_GetListExistenciasArticuloFechaLoteCompletedEventArgs> Movimientos_GetListExistenciasArticuloFechaLoteCompleted;
        
        public event System.EventHandler<Movimientos_GetMovimientosArticuloLoteFechaCompletedEventArgs> Movimientos_GetMovimientosArticuloLoteFechaCompleted;
        
        public event System.EventHandler<V_movimientos_GetEstocPmpAFechaCompletedEventArgs> V_movimientos_GetEstocPmpAFechaCompleted;
        
        public event System.EventHandler<Productore_GetByIdPersonaExternoCompletedEventArgs> Productore_GetByIdPersonaExternoCompleted;
        
        public event System.EventHandler<Fincas_GetByIdIncludesTotalCompletedEventArgs> Fincas_GetByIdIncludesTotalCompleted;
        
        public event System.EventHandler<Fincas_GetByIdFincaCompletedEventArgs> Fincas_GetByIdFincaCompleted;
        
        public event System.EventHandler<Fincas_cultivos_GetByIdFincaParcelaCompletedEventArgs> Fincas_cultivos_GetByIdFincaParcelaCompleted;
        
        public event System.EventHandler<Fincas_cultivos_GetByIDFincaArticuloDesdeFechaCompletedEventArgs> Fincas_cultivos_GetByIDFincaArticuloDesdeFechaCompleted;
        
        public event System.EventHandler<Fincas_parcelas_ExisteCompletedEventArgs> Fincas_parcelas_ExisteCompleted;
        
        public event System.EventHandler<Alb_venta_GetByIdIncludeLineasCompletedEventArgs> Alb_venta_GetByIdIncludeLineasCompleted;
        
        public event System.EventHandler<Alb_venta_lineas_GetByIdsCompletedEventArgs> Alb_venta_lineas_GetByIdsCompleted;
        
        public event System.EventHandler<Alb_venta_linea_GetBySerieNumeroLineaCompletedEventArgs> Alb_venta_linea_GetBySerieNumeroLineaCompleted;
        
        public event System.EventHandler<Alb_venta_UpdateHojaCargaAlbaranesCompletedEventArgs> Alb_venta_UpdateHojaCargaAlbaranesCompleted;
        
        public event System.EventHandler<Pres_venta_lineas_GetByIdsCompletedEventArgs> Pres_venta_lineas_GetByIdsCompleted;
        
        public event System.EventHandler<Pres_venta_GetByIdIncludeLineasCompletedEventArgs> Pres_venta_GetByIdIncludeLineasCompleted;
        
        public event System.EventHandler<Ped_venta_GetByIdIncludeLineasCompletedEventArgs> Ped_venta_GetByIdIncludeLineasCompleted;
        
        public event System.EventHandler<Ped_venta_lineas_GetByIdsCompletedEventArgs> Ped_venta_lineas_GetByIdsCompleted;
        
        public event System.EventHandler<Ped_venta_lineas_GetBySerieNumeroCompletedEventArgs> Ped_venta_lineas_GetBySerieNumeroCompleted;
        
        public event System.EventHandler<Alb_compra_GetByIdIncludeLineasCompletedEventArgs> Alb_compra_GetByIdIncludeLineasCompleted;
        
        public event System.EventHandler<Alb_compra_lineas_GetByIdsCompletedEventArgs> Alb_compra_lineas_GetByIdsCompleted;
        
        public event System.EventHandler<Alb_compra_lineas_GetBySerieNumeroCompletedEventArgs> Alb_compra_lineas_GetBySerieNumeroCompleted;
        
        public event System.EventHandler<Alb_compra_linea_GetBySerieNumeroLineaCompletedEventArgs> Alb_compra_linea_GetBySerieNumeroLineaCompleted;
        
        public event System.EventHandler<Ped_compra_GetByIdIncludeLineasCompletedEventArgs> Ped_compra_GetByIdIncludeLineasCompleted;
        
        public event System.EventHandler<Contratos_venta_GetByIdIncludeLineasCompletedEventArgs> Contratos_venta_GetByIdIncludeLineasCompleted;
        
        public event System.EventHandler<Ped_compra_lineas_GetByIdsCompletedEventArgs> Ped_compra_lineas_GetByIdsCompleted;
        
        public event System.EventHandler<Ped_compra_lineas_GetBySerieNumeroCompletedEventArgs> Ped_compra_lineas_GetBySerieNumeroCompleted;
        
        /// <summary>
        /// Plain AsyncCompletedEventArgs again: handlers learn only whether the call failed or was
        /// cancelled, plus their own user state.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> Tipos_secciones_CreaSiNoExistenCompleted;
        
        public event System.EventHandler<Incidencias_UpdateIncidenciaCompletedEventArgs> Incidencias_UpdateIncidenciaCompleted;
        
        public event System.EventHandler<V_IncidenciasDescripciones_GetFechasTopPagesCompletedEventArgs> V_IncidenciasDescripciones_GetFechasTopPagesCompleted;
        
        public event System.EventHandler<V_IncidenciasDescripciones_GetFechasPagCompletedEventArgs> V_IncidenciasDescripciones_GetFechasPagCompleted;
        
        public event System.EventHandler<Usuario_incidencia_GetByUsuarioCompletedEventArgs> Usuario_incidencia_GetByUsuarioCompleted;
        
        public event System.EventHandler<Usuario_incidencia_UpdateCompletedEventArgs> Usuario_incidencia_UpdateCompleted;
        
        public event System.EventHandler<Incidencias_GetInformeSegurosCompletedEventArgs> Incidencias_GetInformeSegurosCompleted;
        
        public event System.EventHandler<Incidencias_UpdateIncidenciasCompletedEventArgs> Incidencias_UpdateIncidenciasCompleted;
        
        public event System.EventHandler<Parametro_UpdateFechaIfHasToPrintAutomaticoCompletedEventArgs> Parametro_UpdateFechaIfHasToPrintAutomaticoCompleted;
        
        public event System.EventHandler<Tipo_informe_parametros_GetInformesActualizarCompletedEventArgs> Tipo_informe_parametros_GetInformesActualizarCompleted;
        
        public event System.EventHandler<Representante_visita_UpdateAllCompletedEventArgs> Representante_visita_UpdateAllCompleted;
        
        public event System.EventHandler<Representante_visita_GetVisitasByIdRepresentanteCompletedEventArgs> Representante_visita_GetVisitasByIdRepresentanteCompleted;
        
        public event System.EventHandler<Representante_visita_CheckAgentVisitsAllClientsCompletedEventArgs> Representante_visita_CheckAgentVisitsAllClientsCompleted;
        
        public event System.EventHandler<Representante_visita_GetVisitasReportRepresentantesByFechasCompletedEventArgs> Representante_visita_GetVisitasReportRepresentantesByFechasCompleted;
        
        public event System.EventHandler<Alb_compra_previo_GetWPagIncludesCompletedEventArgs> Alb_compra_previo_GetWPagIncludesCompleted;
        
        public event System.EventHandler<Op_GetByIdIncludesCompletedEventArgs> Op_GetByIdIncludesCompleted;
        
        public event System.EventHandler<Op_GetBySerieNumeroIncludesCompletedEventArgs> Op_GetBySerieNumeroIncludesCompleted;
        
        public event System.EventHandler<Op_GetBySerieNumeroCompletedEventArgs> Op_GetBySerieNumeroCompleted;
        
        public event System.EventHandler<Op_GetProduccionesMesArticuloCompletedEventArgs> Op_GetProduccionesMesArticuloCompleted;
        
        public event System.EventHandler<OP_GetproduccionesPrevistasMesCompletedEventArgs> OP_GetproduccionesPrevistasMesCompleted;
        
        public event System.EventHandler<OP_control_pesos_cabecera_GetByFechaInicioCompletedEventArgs> OP_control_pesos_cabecera_GetByFechaInicioCompleted;
        
        public event System.EventHandler<Escandallo_cabeceraGetByArticuloYFichaTecnicaIncludesCompletedEventArgs> Escandallo_cabeceraGetByArticuloYFichaTecnicaIncludesCompleted;
        
        public event System.EventHandler<Escandallo_cabeceraGetByArticuloIncludesCompletedEventArgs> Escandallo_cabeceraGetByArticuloIncludesCompleted;
        
        public event System.EventHandler<Escandallo_GetEscandalloRecursivoByArticuloCompletedEventArgs> Escandallo_GetEscandalloRecursivoByArticuloCompleted;
        
        public event System.EventHandler<Escandallo_ExistsEscandalloArticuloCompletedEventArgs> Escandallo_ExistsEscandalloArticuloCompleted;
        
        public event System.EventHandler<FT_Articulos_GetNewIdCompletedEventArgs> FT_Articulos_GetNewIdCompleted;
        
        public event System.EventHandler<FT_Articulos_GetByIdIncludesBasicCompletedEventArgs> FT_Articulos_GetByIdIncludesBasicCompleted;
        
        public event System.EventHandler<GetNumeroLibreCompletedEventArgs> GetNumeroLibreCompleted;
        
        public event System.EventHandler<BuscaLotesCompletedEventArgs> BuscaLotesCompleted;
        
        public event System.EventHandler<BuscaLotesFuncionCompletedEventArgs> BuscaLotesFuncionCompleted;
        
        public event System.EventHandler<RefrescaEstocTemporalCompletedEventArgs> RefrescaEstocTemporalCompleted;
        
        /// <summary>
        /// Carries no result either, only the error, cancellation and user-state information of
        /// AsyncCompletedEventArgs.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> Series_ActualizaUltimoNumeroCompleted;
        
        public event System.EventHandler<ValidaEstocCualquierDocumentoCompletedEventArgs> ValidaEstocCualquierDocumentoCompleted;
        
        public event System.EventHandler<Sepa_cabecera_ExistsSerieNumeroCompletedEventArgs> Sepa_cabecera_ExistsSerieNumeroCompleted;
        
        public event System.EventHandler<GetNumRegistrosFiltradoCompletedEventArgs> GetNumRegistrosFiltradoCompleted;
        
        public event System.EventHandler<GetPagFiltradoCompletedEventArgs> GetPagFiltradoCompleted;
        
        public event System.EventHandler<UpdateObjetoGlobalCompletedEventArgs> UpdateObjetoGlobalCompleted;
        
        /// <summary>
        /// Blocking call. It forwards both arguments to the channel and returns the ObjGlobal reply
        /// as received, with no Estado check and no auto-close. Service faults and communication
        /// errors surface here as exceptions.
        /// </summary>
        public Globales.ObjGlobal DeleteObjetoGlobal(Globales.TipoObjeto tipoObjeto, Globales.ObjGlobal obj) {
            return base.Channel.DeleteObjetoGlobal(tipoObjeto, obj);
        }
        
        /// <summary>
        /// Starts the call in the asynchronous programming model style. The callback fires when the
        /// reply arrives, and asyncState is handed back in the IAsyncResult. The attribute hides
        /// this member from ordinary IntelliSense listings.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginDeleteObjetoGlobal(Globales.TipoObjeto tipoObjeto, Globales.ObjGlobal obj, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteObjetoGlobal(tipoObjeto, obj, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a call started by BeginDeleteObjetoGlobal. It must receive the IAsyncResult
        /// from that call, and it rethrows any fault or communication error the call produced.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Globales.ObjGlobal EndDeleteObjetoGlobal(System.IAsyncResult result) {
            return base.Channel.EndDeleteObjetoGlobal(result);
        }
        
        /// <summary>
        /// Adapter used by InvokeAsync. It unpacks the boxed arguments in the order
        /// DeleteObjetoGlobalAsync packed them: index 0 is the TipoObjeto tag and index 1 is the
        /// ObjGlobal. Changing the order on one side without the other would make these casts throw
        /// InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteObjetoGlobal(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Globales.TipoObjeto tipoObjeto = ((Globales.TipoObjeto)(inValues[0]));
            Globales.ObjGlobal obj = ((Globales.ObjGlobal)(inValues[1]));
            return this.BeginDeleteObjetoGlobal(tipoObjeto, obj, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the call and boxes its single return value into a one-element array.
        /// InvokeAsync passes that array on as e.Results, and DeleteObjetoGlobalCompletedEventArgs
        /// takes its result from that array.
        /// </summary>
        private object[] OnEndDeleteObjetoGlobal(System.IAsyncResult result) {
            Globales.ObjGlobal retVal = this.EndDeleteObjetoGlobal(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback posted by InvokeAsync. The state object is the
        /// InvokeAsyncCompletedEventArgs holding the results array, any error, the cancelled flag
        /// and the caller's userState.
        /// </summary>
        private void OnDeleteObjetoGlobalCompleted(object state) {
            // If nobody has subscribed, the outcome is dropped here, including any error the call
            // raised. Fire-and-forget calls therefore fail silently.
            if ((this.DeleteObjetoGlobalCompleted != null)) {
                System.ServiceModel.ClientBase<ISolrelorService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISolrelorService>.InvokeAsyncCompletedEventArgs)(state));
                // Copies all four pieces of the completion into the operation-specific event args,
                // so a handler can match the reply to its request through UserState.
                this.DeleteObjetoGlobalCompleted(this, new DeleteObjetoGlobalCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that starts the call with no user state, so the Completed handler
        /// receives null in UserState.
        /// </summary>
        public void DeleteObjetoGlobalAsync(Globales.TipoObjeto tipoObjeto, Globales.ObjGlobal obj) {
            this.DeleteObjetoGlobalAsync(tipoObjeto, obj, null);
        }
        
        /// <summary>
        /// Creates the begin, end and completion delegates on first use and caches them on this
        /// client instance, so later calls reuse them. InvokeAsync then runs the begin/end pair off
        /// the calling thread and posts the completion back. Concurrent calls share these
        /// delegates, and a distinct userState is how their completions can be told apart.
        /// </summary>
        public void DeleteObjetoGlobalAsync(Globales.TipoObjeto tipoObjeto, Globales.ObjGlobal obj, object userState) {
            if ((this.onBeginDeleteObjetoGlobalDelegate == null)) {
                this.onBeginDeleteObjetoGlobalDelegate = new System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate(this.OnBeginDeleteObjetoGlobal);
            }
            if ((this.onEndDeleteObjetoGlobalDelegate == null)) {
                this.onEndDeleteObjetoGlobalDelegate = new System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate(this.OnEndDeleteObjetoGlobal);
            }
            if ((this.onDeleteObjetoGlobalCompletedDelegate == null)) {
                this.onDeleteObjetoGlobalCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteObjetoGlobalCompleted);
            }
            // The argument array order here, tipoObjeto then obj, is the order
            // OnBeginDeleteObjetoGlobal reads back by index.
            base.InvokeAsync(this.onBeginDeleteObjetoGlobalDelegate, new object[] {
                        tipoObjeto,
                        obj}, this.onEndDeleteObjetoGlobalDelegate, this.onDeleteObjetoGlobalCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call returning the integer the service computes for this entity type and the
        /// two SQL text fragments. The fragments are passed through unchanged, so composing them is
        /// left to the caller and the service.
        /// </summary>
        public int GetWNumPages(Globales.TipoObjeto tipoObjeto, string sqlWhere, string sqlAnd) {
            return base.Channel.GetWNumPages(tipoObjeto, sqlWhere, sqlAnd);
        }
        
        /// <summary>
        /// APM start for GetWNumPages. It forwards all three arguments plus the callback and state
        /// to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetWNumPages(Globales.TipoObjeto tipoObjeto, string sqlWhere, string sqlAnd, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetWNumPages(tipoObjeto, sqlWhere, sqlAnd, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a GetWNumPages call begun with BeginGetWNumPages and returns its integer,
        /// rethrowing any error from the call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int EndGetWNumPages(System.IAsyncResult result) {
            return base.Channel.EndGetWNumPages(result);
        }
        
        /// <summary>
        /// Unpacks the three boxed arguments by position: 0 is the tag, 1 is sqlWhere and 2 is
        /// sqlAnd. The caller's array must use the same order, or the casts fail or the two strings
        /// are swapped.
        /// </summary>
        private System.IAsyncResult OnBeginGetWNumPages(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Globales.TipoObjeto tipoObjeto = ((Globales.TipoObjeto)(inValues[0]));
            string sqlWhere = ((string)(inValues[1]));
            string sqlAnd = ((string)(inValues[2]));
            return this.BeginGetWNumPages(tipoObjeto, sqlWhere, sqlAnd, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the integer result into a one-element array. GetWNumPagesCompletedEventArgs reads
        /// it back from e.Results.
        /// </summary>
        private object[] OnEndGetWNumPages(System.IAsyncResult result) {
            int retVal = this.EndGetWNumPages(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetWNumPagesCompleted with the results, error, cancellation flag and user state
        /// taken from the posted InvokeAsyncCompletedEventArgs. If there are no subscribers, the
        /// result is discarded.
        /// </summary>
        private void OnGetWNumPagesCompleted(object state) {
            if ((this.GetWNumPagesCompleted != null)) {
                System.ServiceModel.ClientBase<ISolrelorService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISolrelorService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetWNumPagesCompleted(this, new GetWNumPagesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the event-based call with a null user state, so the Completed handler receives
        /// null in UserState.
        /// </summary>
        public void GetWNumPagesAsync(Globales.TipoObjeto tipoObjeto, string sqlWhere, string sqlAnd) {
            this.GetWNumPagesAsync(tipoObjeto, sqlWhere, sqlAnd, null);
        }
    }
}
