/*
 * Declares the per-instance delegate state of a WCF proxy for the ISolrelorService contract on
 * ClientBase<ISolrelorService>, which owns the channel that carries requests and replies. An
 * asynchronous call runs through one operation's set: ClientBase.InvokeAsync takes the begin
 * delegate and an object array of inputs, the end delegate unpacks the reply into another object
 * array, and the completion callback delivers the outcome. The fields are private, yet any
 * declaration of this partial class can reach them. Calls on one instance that use the same field
 * share it. Once the channel faults, later calls through that instance fail as well.
 */
namespace Aplicacion.SolrelorService {
    
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class SolrelorServiceClient : System.ServiceModel.ClientBase<ISolrelorService>, ISolrelorService {
        /// <summary>
        /// This class is generated WCF client code. Hand-written members belong in a separate
        /// partial declaration, so they stay apart from what regenerating the client rewrites. The
        /// debugger steps over this class's members rather than into them. Each service operation
        /// has three private instance fields that together are what ClientBase.InvokeAsync takes: a
        /// begin delegate that starts the call, an end delegate that collects the results, and a
        /// completion callback. None has an initializer, so all three are null until assigned. The
        /// three fields of one set must belong to the same operation. The end delegate returns the
        /// return value and out parameters as an object array read by position. Pairing it with
        /// another operation's begin delegate or callback would misread those positions. The same
        /// holds for the begin delegate's input array, whose order must match the operation's
        /// parameter order.
        /// </summary>
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginDeleteObjetoGlobalDelegate;
        
        /// <summary>
        /// The end delegate runs once the reply has arrived. An exception it throws is caught and
        /// handed to the completion callback. A failed call therefore surfaces in that callback,
        /// not at the place that started the call, so error handling for every operation in this
        /// class has to live in the completion path.
        /// </summary>
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndDeleteObjetoGlobalDelegate;
        
        /// <summary>
        /// InvokeAsync posts this callback through the SynchronizationContext captured when the
        /// call began. If the call was started on the WPF dispatcher thread, the callback runs back
        /// on that thread and may touch controls directly. If it was started from a thread with no
        /// context, the callback runs on a thread-pool thread, and any UI work must be marshalled
        /// to the dispatcher by the handler.
        /// </summary>
        global::System.Threading.SendOrPostCallback onDeleteObjetoGlobalCompletedDelegate;
        
        /// <summary>
        /// GetWNumPages and GetWPag are separate round-trips, each with its own completion. Nothing
        /// here makes one finish before the other. Code that needs both the count and a page must
        /// wait until both callbacks have run, not assume the one started first answers first.
        /// </summary>
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginGetWNumPagesDelegate;
        
        /// <summary>
        /// The object array this end step returns becomes the Results of the completion's event
        /// arguments for GetWNumPages. It carries nothing to read when the call failed, so a
        /// handler checks Error first and reads Results only when Error is null.
        /// </summary>
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndGetWNumPagesDelegate;
        
        /// <summary>
        /// For calls started through InvokeAsync, the single object this callback receives is an
        /// InvokeAsyncCompletedEventArgs. The handler casts it before reading Results, Error,
        /// Cancelled or UserState.
        /// </summary>
        global::System.Threading.SendOrPostCallback onGetWNumPagesCompletedDelegate;
        
        /// <summary>
        /// GetWPag's inputs reach the begin delegate as one object array in the operation's
        /// parameter order. Two swapped arguments of the same type would still pass every cast and
        /// quietly send a different request from the one intended.
        /// </summary>
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginGetWPagDelegate;
        
        /// <summary>
        /// One end delegate serves every GetWPag call that uses this field on the instance.
        /// Anything that differs from call to call has to travel in the IAsyncResult or the
        /// userState, not in a field of the client.
        /// </summary>
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndGetWPagDelegate;
        
        /// <summary>
        /// Two overlapping GetWPag calls started with userState 1 and userState 2 can complete as 2
        /// then 1. The UserState in each callback's arguments, not the order of arrival, tells
        /// which request a reply belongs to.
        /// </summary>
        global::System.Threading.SendOrPostCallback onGetWPagCompletedDelegate;
        
        /// <summary>
        /// The begin delegate returns the IAsyncResult of the started GetW call, and that same
        /// object is what the end step receives. Under the asynchronous programming model a started
        /// operation is ended exactly once.
        /// </summary>
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginGetWDelegate;
        
        /// <summary>
        /// No lock or volatile modifier guards this field. In C# a read or write of a delegate
        /// reference is atomic, so two threads assigning it at once leave one whole delegate in
        /// place, though either assignment may be the one that stays.
        /// </summary>
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndGetWDelegate;
        
        /// <summary>
        /// Results holds values typed as object, so a handler casts them back to the contract's
        /// types. A cast to the wrong type throws InvalidCastException inside the handler itself,
        /// rather than showing up as the call's Error.
        /// </summary>
        global::System.Threading.SendOrPostCallback onGetWCompletedDelegate;
        
        /// <summary>
        /// Every input in the begin delegate's array is serialized into the request message. The
        /// service therefore works on its own copy of each argument and never on the caller's
        /// objects.
        /// </summary>
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginEstocAFechaDelegate;
        
        /// <summary>
        /// A fault returned by the service surfaces as a FaultException when the reply is ended.
        /// FaultException derives from CommunicationException, so a handler that tells them apart
        /// has to test for FaultException first.
        /// </summary>
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndEstocAFechaDelegate;
        
        /// <summary>
        /// This callback runs once per EstocAFecha call started through InvokeAsync, whether the
        /// call succeeded or failed. That makes it the place to release whatever the caller held
        /// for that call, such as a busy indicator.
        /// </summary>
        global::System.Threading.SendOrPostCallback onEstocAFechaCompletedDelegate;
        
        /// <summary>
        /// ActualizacionMasiva goes out as a single request. If the service takes longer than the
        /// binding's send timeout, the client reports a TimeoutException in the callback, while the
        /// service may still go on and finish the work.
        /// </summary>
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginActualizacionMasivaDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndActualizacionMasivaDelegate;
        
        /// <summary>
        /// An Error here does not prove the service left its data untouched. A retry of
        /// ActualizacionMasiva after a failure can apply the change a second time unless the
        /// operation tolerates being repeated.
        /// </summary>
        global::System.Threading.SendOrPostCallback onActualizacionMasivaCompletedDelegate;
        
        /// <summary>
        /// The three GeneraAjusteInventarioConEstocCD operations each have their own field set and
        /// their own round-trip. Starting all three together gives no order between their
        /// completions on this client.
        /// </summary>
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginGeneraAjusteInventarioConEstocCDSolrelorDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndGeneraAjusteInventarioConEstocCDSolrelorDelegate;
        
        global::System.Threading.SendOrPostCallback onGeneraAjusteInventarioConEstocCDSolrelorCompletedDelegate;
        
        /// <summary>
        /// GeneraAjusteInventarioConEstocCDAlnorel shares only the client instance with its
        /// Solrelor and Unio counterparts. If the channel faults during one of them, calls made
        /// afterwards for the others through this instance fail too.
        /// </summary>
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginGeneraAjusteInventarioConEstocCDAlnorelDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndGeneraAjusteInventarioConEstocCDAlnorelDelegate;
        
        global::System.Threading.SendOrPostCallback onGeneraAjusteInventarioConEstocCDAlnorelCompletedDelegate;
        
        /// <summary>
        /// A caller that needs all three GeneraAjusteInventarioConEstocCD results can count
        /// completed callbacks and act when the count reaches three. Any arrival order is possible,
        /// for example Unio, then Solrelor, then Alnorel, so the count, not the order, marks
        /// completion.
        /// </summary>
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginGeneraAjusteInventarioConEstocCDUnioDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndGeneraAjusteInventarioConEstocCDUnioDelegate;
        
        global::System.Threading.SendOrPostCallback onGeneraAjusteInventarioConEstocCDUnioCompletedDelegate;
        
        /// <summary>
        /// A reply from GetDatasetByCondiciones must fit the binding's maximum received message
        /// size. A reply over that limit fails on the client and reaches the callback as Error,
        /// with no partial result in Results.
        /// </summary>
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginGetDatasetByCondicionesDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndGetDatasetByCondicionesDelegate;
        
        global::System.Threading.SendOrPostCallback onGetDatasetByCondicionesCompletedDelegate;
        
        /// <summary>
        /// OperacionesEspeciales is a separate request from
        /// ListaVMovimientos_GetByOperacionEspecial. A view that shows results of both is complete
        /// only after both completions have run, in whichever order they arrive.
        /// </summary>
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginOperacionesEspecialesDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndOperacionesEspecialesDelegate;
        
        global::System.Threading.SendOrPostCallback onOperacionesEspecialesCompletedDelegate;
        
        /// <summary>
        /// OPOperaciones and OperacionesEspeciales have close names but distinct field sets. The
        /// begin, end and callback taken for a call must all come from the same one of them,
        /// together with an input array built for that operation.
        /// </summary>
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginOPOperacionesDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndOPOperacionesDelegate;
        
        global::System.Threading.SendOrPostCallback onOPOperacionesCompletedDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginListaVMovimientos_GetByOperacionEspecialDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndListaVMovimientos_GetByOperacionEspecialDelegate;
        
        /// <summary>
        /// Disposing this client calls Close, which throws if the channel has faulted. After a
        /// failed call reported through a callback such as this one, Abort ends the client without
        /// raising that exception.
        /// </summary>
        global::System.Threading.SendOrPostCallback onListaVMovimientos_GetByOperacionEspecialCompletedDelegate;
        
        /// <summary>
        /// ValidaObjetoGlobal and UpdateObjetoGlobal are independent asynchronous calls. Starting
        /// one never holds back the other. A caller that must have the validation result before
        /// updating has to start the update from the validation's completion callback.
        /// </summary>
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginValidaObjetoGlobalDelegate;
        
        /// <summary>
        /// A validation answer read from this end step reflects the service's data at the moment it
        /// replied. An UpdateObjetoGlobal started from the callback is a new request and sees
        /// whatever changed in between.
        /// </summary>
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndValidaObjetoGlobalDelegate;
        
        /// <summary>
        /// The UserState in this callback's arguments can carry the object that was validated. The
        /// callback can then pass that same object on to the update without parking it in a field
        /// of this instance.
        /// </summary>
        global::System.Threading.SendOrPostCallback onValidaObjetoGlobalCompletedDelegate;
        
        /// <summary>
        /// ValidaObjetoBorrarGlobal and DeleteObjetoGlobal follow the same rule. The delete must be
        /// started from the validation's completion callback if it depends on that result, because
        /// starting both back to back gives no ordering on the client side.
        /// </summary>
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginValidaObjetoBorrarGlobalDelegate;
        
        /// <summary>
        /// The same gap applies between ValidaObjetoBorrarGlobal's answer and the delete. Another
        /// client may change the data after this reply and before the delete request reaches the
        /// service.
        /// </summary>
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndValidaObjetoBorrarGlobalDelegate;
        
        global::System.Threading.SendOrPostCallback onValidaObjetoBorrarGlobalCompletedDelegate;
        
        /// <summary>
        /// GetByIdGlobal, GetByIdIncludesGlobal and GetByIdIncludesPersonalizadoGlobal are kept
        /// apart, and each lookup is its own request. Switching a caller from one to another means
        /// switching all three fields together, not only the input array.
        /// </summary>
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginGetByIdGlobalDelegate;
        
        /// <summary>
        /// Being private does not hide this field from other declarations of this partial class. A
        /// hand-written part can read or reassign it, and a reassignment affects every later
        /// GetByIdGlobal call on this instance that uses the field.
        /// </summary>
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndGetByIdGlobalDelegate;
        
        global::System.Threading.SendOrPostCallback onGetByIdGlobalCompletedDelegate;
        
        /// <summary>
        /// All records of a GetAllGlobal reply arrive as one message. Its size is bounded by the
        /// binding's receive limit, and nothing reaches the callback's Results until the whole
        /// message has been read.
        /// </summary>
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginGetAllGlobalDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndGetAllGlobalDelegate;
        
        global::System.Threading.SendOrPostCallback onGetAllGlobalCompletedDelegate;
        
        /// <summary>
        /// ExisteByIdGlobal and the GetById operations are separate round-trips with separate
        /// completions. A caller that checks existence and then fetches must chain the second call
        /// from the first one's callback. Even then, the two answers come from two distinct
        /// requests.
        /// </summary>
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginExisteByIdGlobalDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndExisteByIdGlobalDelegate;
        
        global::System.Threading.SendOrPostCallback onExisteByIdGlobalCompletedDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginGetByIdIncludesGlobalDelegate;
        
        /// <summary>
        /// Each client instance holds its own value of this field. Calls made through two instances
        /// therefore use separate fields, and nothing here orders the completions of one instance
        /// against those of another.
        /// </summary>
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndGetByIdIncludesGlobalDelegate;
        
        global::System.Threading.SendOrPostCallback onGetByIdIncludesGlobalCompletedDelegate;
        
        /// <summary>
        /// The begin delegate has to hand the asyncCallback and state it receives to the underlying
        /// Begin call. That callback is how the end step gets triggered for a call that does not
        /// complete synchronously.
        /// </summary>
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginGetByIdIncludesPersonalizadoGlobalDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndGetByIdIncludesPersonalizadoGlobalDelegate;
        
        global::System.Threading.SendOrPostCallback onGetByIdIncludesPersonalizadoGlobalCompletedDelegate;
        
        /// <summary>
        /// Field names such as this one have no effect on the message sent. The operation called is
        /// decided by the delegate assigned here, so renaming a field changes nothing on the wire.
        /// </summary>
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginEscandallo_ValidaLineaParaAñadirDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndEscandallo_ValidaLineaParaAñadirDelegate;
        
        global::System.Threading.SendOrPostCallback onEscandallo_ValidaLineaParaAñadirCompletedDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginDocumentos_GetBySerieNumeroTablasJustasDelegate;
        
        /// <summary>
        /// If the reply cannot be deserialized into the contract's types, the failure is raised
        /// when the reply is ended. It then reaches the callback as Error, like any other failed
        /// call.
        /// </summary>
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndDocumentos_GetBySerieNumeroTablasJustasDelegate;
        
        global::System.Threading.SendOrPostCallback onDocumentos_GetBySerieNumeroTablasJustasCompletedDelegate;
        
        /// <summary>
        /// CompruebaCadenaConexion and SetDatabase complete asynchronously like every other
        /// operation here. Calls started before their completion callbacks have run are not held
        /// back by this client. Any call that depends on their outcome must be started from those
        /// callbacks.
        /// </summary>
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginCompruebaCadenaConexionDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndCompruebaCadenaConexionDelegate;
        
        global::System.Threading.SendOrPostCallback onCompruebaCadenaConexionCompletedDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginSetDatabaseDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndSetDatabaseDelegate;
        
        global::System.Threading.SendOrPostCallback onSetDatabaseCompletedDelegate;
        
        /// <summary>
        /// Several GetDatasetConsultaValidaEstoc calls may be in flight together on one instance.
        /// Each is reported through its own run of the callback, told apart by the userState it was
        /// started with.
        /// </summary>
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginGetDatasetConsultaValidaEstocDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndGetDatasetConsultaValidaEstocDelegate;
        
        global::System.Threading.SendOrPostCallback onGetDatasetConsultaValidaEstocCompletedDelegate;
        
        /// <summary>
        /// With buffered transfer, the whole TornaDataSetBusquedaGeneral reply is read before the
        /// end step can run. A slow or large reply therefore delays the callback until every byte
        /// has arrived.
        /// </summary>
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginTornaDataSetBusquedaGeneralDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndTornaDataSetBusquedaGeneralDelegate;
        
        global::System.Threading.SendOrPostCallback onTornaDataSetBusquedaGeneralCompletedDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginGetDireccionPersonaDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndGetDireccionPersonaDelegate;
        
        global::System.Threading.SendOrPostCallback onGetDireccionPersonaCompletedDelegate;
        
        /// <summary>
        /// Persona_GetByIdentificacion, Persona_GetByIdExterno and
        /// Persona_GetByCodigoIncludeDireccionesCuentas are distinct lookups with distinct field
        /// sets. A caller that may use any of them must take the fields and the input array of the
        /// same one.
        /// </summary>
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginPersona_GetByIdentificacionDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndPersona_GetByIdentificacionDelegate;
        
        global::System.Threading.SendOrPostCallback onPersona_GetByIdentificacionCompletedDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginPersona_GetByIdExternoDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndPersona_GetByIdExternoDelegate;
        
        global::System.Threading.SendOrPostCallback onPersona_GetByIdExternoCompletedDelegate;
        
        /// <summary>
        /// An object returned with its related data in one reply is a deserialized copy. Editing it
        /// on the client changes nothing on the service until it is sent back through an update
        /// operation.
        /// </summary>
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginPersona_GetByCodigoIncludeDireccionesCuentasDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndPersona_GetByCodigoIncludeDireccionesCuentasDelegate;
        
        global::System.Threading.SendOrPostCallback onPersona_GetByCodigoIncludeDireccionesCuentasCompletedDelegate;
        
        /// <summary>
        /// Calls to Persona_GetFormaPagoByCodigo and the other Persona lookups do not wait on each
        /// other. If they are started back to back, their callbacks may arrive in either order.
        /// </summary>
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginPersona_GetFormaPagoByCodigoDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndPersona_GetFormaPagoByCodigoDelegate;
        
        global::System.Threading.SendOrPostCallback onPersona_GetFormaPagoByCodigoCompletedDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginPersonas_GetContactosDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndPersonas_GetContactosDelegate;
        
        global::System.Threading.SendOrPostCallback onPersonas_GetContactosCompletedDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginAlb_liq_GetByIdIncludesTotalDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndAlb_liq_GetByIdIncludesTotalDelegate;
        
        global::System.Threading.SendOrPostCallback onAlb_liq_GetByIdIncludesTotalCompletedDelegate;
        
        /// <summary>
        /// When Alb_liq_GetV_PersonasByCampanaSeccion, Alb_liq_GetTransportistasByCampanaSeccion
        /// and Alb_liq_GetAlbaranesByCampanaSeccion fill one view, the view is complete only after
        /// all three callbacks have run. Each reply reflects the data at its own moment.
        /// </summary>
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginAlb_liq_GetV_PersonasByCampanaSeccionDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndAlb_liq_GetV_PersonasByCampanaSeccionDelegate;
        
        global::System.Threading.SendOrPostCallback onAlb_liq_GetV_PersonasByCampanaSeccionCompletedDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginAlb_liq_GetTransportistasByCampanaSeccionDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndAlb_liq_GetTransportistasByCampanaSeccionDelegate;
        
        global::System.Threading.SendOrPostCallback onAlb_liq_GetTransportistasByCampanaSeccionCompletedDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginAlb_liq_GetAlbaranesByCampanaSeccionDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndAlb_liq_GetAlbaranesByCampanaSeccionDelegate;
        
        global::System.Threading.SendOrPostCallback onAlb_liq_GetAlbaranesByCampanaSeccionCompletedDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginAlb_liq_GetByAuxCodigoDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndAlb_liq_GetByAuxCodigoDelegate;
        
        global::System.Threading.SendOrPostCallback onAlb_liq_GetByAuxCodigoCompletedDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginLiquidaciones_GetSeriesPersonasDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndLiquidaciones_GetSeriesPersonasDelegate;
        
        global::System.Threading.SendOrPostCallback onLiquidaciones_GetSeriesPersonasCompletedDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginLiquidaciones_Articulos_PorcentajesIvaByPersonaDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndLiquidaciones_Articulos_PorcentajesIvaByPersonaDelegate;
        
        global::System.Threading.SendOrPostCallback onLiquidaciones_Articulos_PorcentajesIvaByPersonaCompletedDelegate;
        
        /// <summary>
        /// Each UpdateAll operation sends its whole input in a single call and reports a single
        /// completion. The callback receives at most one error for that call, not one per item.
        /// </summary>
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginLiquidaciones_UpdateAllDelegate;
        
        /// <summary>
        /// When this end step throws, Results holds nothing for the batch. The client alone cannot
        /// tell which items, if any, the service stored before the failure.
        /// </summary>
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndLiquidaciones_UpdateAllDelegate;
        
        /// <summary>
        /// Since a single callback covers the whole batch, the caller can keep its own record of
        /// what it sent, for example in the userState. It then knows what to resubmit or refresh
        /// after a failure.
        /// </summary>
        global::System.Threading.SendOrPostCallback onLiquidaciones_UpdateAllCompletedDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginLiquidacione_GetCamposReportBySerieNumeroDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndLiquidacione_GetCamposReportBySerieNumeroDelegate;
        
        global::System.Threading.SendOrPostCallback onLiquidacione_GetCamposReportBySerieNumeroCompletedDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginLiquidaciones_GetLiquidacionesByClaseDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndLiquidaciones_GetLiquidacionesByClaseDelegate;
        
        global::System.Threading.SendOrPostCallback onLiquidaciones_GetLiquidacionesByClaseCompletedDelegate;
        
        /// <summary>
        /// Liquidaciones_GetAllIdsLiquidacion's reply is a snapshot taken when the service
        /// answered. Records created after that are absent from the list, even if the callback runs
        /// much later.
        /// </summary>
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginLiquidaciones_GetAllIdsLiquidacionDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndLiquidaciones_GetAllIdsLiquidacionDelegate;
        
        global::System.Threading.SendOrPostCallback onLiquidaciones_GetAllIdsLiquidacionCompletedDelegate;
        
        /// <summary>
        /// The answer from Liquidaciones_ExistsBySeccionCampañaTipoRegimenNumLiqImportacio holds
        /// for the instant of its reply. A create started from its callback can still meet a record
        /// that another client added in between.
        /// </summary>
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginLiquidaciones_ExistsBySeccionCampañaTipoRegimenNumLiqImportacioDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndLiquidaciones_ExistsBySeccionCampañaTipoRegimenNumLiqImportacioDelegate;
        
        global::System.Threading.SendOrPostCallback onLiquidaciones_ExistsBySeccionCampañaTipoRegimenNumLiqImportacioCompletedDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginLiquidaciones_GetByIdIncludeLineasDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndLiquidaciones_GetByIdIncludeLineasDelegate;
        
        global::System.Threading.SendOrPostCallback onLiquidaciones_GetByIdIncludeLineasCompletedDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginPersonas_GetPorcentajesIRPFDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndPersonas_GetPorcentajesIRPFDelegate;
        
        global::System.Threading.SendOrPostCallback onPersonas_GetPorcentajesIRPFCompletedDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginLiquidaciones_GetImportesPendientesDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndLiquidaciones_GetImportesPendientesDelegate;
        
        global::System.Threading.SendOrPostCallback onLiquidaciones_GetImportesPendientesCompletedDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginPagos_cuenta_UpdateAllDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndPagos_cuenta_UpdateAllDelegate;
        
        /// <summary>
        /// If Pagos_cuenta_UpdateAll ends in a timeout, the service may already have applied the
        /// batch. Reading the data back before a retry keeps the same batch from being sent twice.
        /// </summary>
        global::System.Threading.SendOrPostCallback onPagos_cuenta_UpdateAllCompletedDelegate;
        
        /// <summary>
        /// Facturas_venta_GetByIdIncludeLineas and Facturas_venta_GetByIdOnlyTablasFactura are
        /// different operations with their own fields. Choosing between them means changing begin,
        /// end and callback together.
        /// </summary>
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginFacturas_venta_GetByIdIncludeLineasDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndFacturas_venta_GetByIdIncludeLineasDelegate;
        
        global::System.Threading.SendOrPostCallback onFacturas_venta_GetByIdIncludeLineasCompletedDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginFacturas_venta_GetByIdOnlyTablasFacturaDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndFacturas_venta_GetByIdOnlyTablasFacturaDelegate;
        
        global::System.Threading.SendOrPostCallback onFacturas_venta_GetByIdOnlyTablasFacturaCompletedDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginFac_compra_GetByIdOnlyTablasFacturaDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndFac_compra_GetByIdOnlyTablasFacturaDelegate;
        
        global::System.Threading.SendOrPostCallback onFac_compra_GetByIdOnlyTablasFacturaCompletedDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginFac_compra_GetByIdIncludeLineasDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndFac_compra_GetByIdIncludeLineasDelegate;
        
        global::System.Threading.SendOrPostCallback onFac_compra_GetByIdIncludeLineasCompletedDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginFacturas_venta_GetDocumentosEstadosDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndFacturas_venta_GetDocumentosEstadosDelegate;
        
        global::System.Threading.SendOrPostCallback onFacturas_venta_GetDocumentosEstadosCompletedDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginFacturas_venta_GetVentasClienteArticuloDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndFacturas_venta_GetVentasClienteArticuloDelegate;
        
        global::System.Threading.SendOrPostCallback onFacturas_venta_GetVentasClienteArticuloCompletedDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginFacturas_simpl_cabecera_UpdateAllDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndFacturas_simpl_cabecera_UpdateAllDelegate;
        
        global::System.Threading.SendOrPostCallback onFacturas_simpl_cabecera_UpdateAllCompletedDelegate;
        
        /// <summary>
        /// Nothing in these fields stops a second
        /// Facturas_simpl_cabecera_GenerateAlbaranFromFacturaSimpl call from starting before the
        /// first one's callback has run. Each start is its own request to the service, so a double
        /// start sends two.
        /// </summary>
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginFacturas_simpl_cabecera_GenerateAlbaranFromFacturaSimplDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndFacturas_simpl_cabecera_GenerateAlbaranFromFacturaSimplDelegate;
        
        global::System.Threading.SendOrPostCallback onFacturas_simpl_cabecera_GenerateAlbaranFromFacturaSimplCompletedDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginMovimientos_caja_GetByTerminalFechaDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndMovimientos_caja_GetByTerminalFechaDelegate;
        
        global::System.Threading.SendOrPostCallback onMovimientos_caja_GetByTerminalFechaCompletedDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginArticulos_GetByIdIncludeDefaultDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndArticulos_GetByIdIncludeDefaultDelegate;
        
        global::System.Threading.SendOrPostCallback onArticulos_GetByIdIncludeDefaultCompletedDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginArticulos_GetByAuxCodigoDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndArticulos_GetByAuxCodigoDelegate;
        
        global::System.Threading.SendOrPostCallback onArticulos_GetByAuxCodigoCompletedDelegate;
        
        /// <summary>
        /// Articulos_GetByIds sends all its ids in one request. A long list makes a larger request
        /// message, and that message is bounded by the service's receive limit rather than this
        /// client's.
        /// </summary>
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginArticulos_GetByIdsDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndArticulos_GetByIdsDelegate;
        
        global::System.Threading.SendOrPostCallback onArticulos_GetByIdsCompletedDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginArticulo_GetPesoTeoricoByIdDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndArticulo_GetPesoTeoricoByIdDelegate;
        
        global::System.Threading.SendOrPostCallback onArticulo_GetPesoTeoricoByIdCompletedDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginAsientos_Linea_GetByIdIncludesTotalDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndAsientos_Linea_GetByIdIncludesTotalDelegate;
        
        global::System.Threading.SendOrPostCallback onAsientos_Linea_GetByIdIncludesTotalCompletedDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginGetValoresAsientosDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndGetValoresAsientosDelegate;
        
        global::System.Threading.SendOrPostCallback onGetValoresAsientosCompletedDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginAsientos_cartera_ExistsNumAsientoDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndAsientos_cartera_ExistsNumAsientoDelegate;
        
        global::System.Threading.SendOrPostCallback onAsientos_cartera_ExistsNumAsientoCompletedDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBegincartera_vencimientos_GetByIdListIncludesDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndcartera_vencimientos_GetByIdListIncludesDelegate;
        
        global::System.Threading.SendOrPostCallback oncartera_vencimientos_GetByIdListIncludesCompletedDelegate;
        
        /// <summary>
        /// Asientos_linea_Update_Contrapartida completes only through its callback. A later step
        /// that reads the changed lines must start there, or the read may reach the service before
        /// the update has been applied.
        /// </summary>
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginAsientos_linea_Update_ContrapartidaDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndAsientos_linea_Update_ContrapartidaDelegate;
        
        global::System.Threading.SendOrPostCallback onAsientos_linea_Update_ContrapartidaCompletedDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginV_AsientosCabecera_GetByCuentaDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndV_AsientosCabecera_GetByCuentaDelegate;
        
        global::System.Threading.SendOrPostCallback onV_AsientosCabecera_GetByCuentaCompletedDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginAsientos_Lineas_GetBalanceDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndAsientos_Lineas_GetBalanceDelegate;
        
        global::System.Threading.SendOrPostCallback onAsientos_Lineas_GetBalanceCompletedDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBegincartera_vencimientos_GetDTOByFechaInicioFechaFinDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndcartera_vencimientos_GetDTOByFechaInicioFechaFinDelegate;
        
        global::System.Threading.SendOrPostCallback oncartera_vencimientos_GetDTOByFechaInicioFechaFinCompletedDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginDocumentacion_GenerateDocumentacionFromFilesDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndDocumentacion_GenerateDocumentacionFromFilesDelegate;
        
        global::System.Threading.SendOrPostCallback onDocumentacion_GenerateDocumentacionFromFilesCompletedDelegate;
        
        /// <summary>
        /// Documentacion_GenerateDocumentacionFromFiles and
        /// Documentacion_DeleteDocumentacionFromDate are independent calls. If both are started,
        /// this client gives no guarantee which one the service handles first.
        /// </summary>
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginDocumentacion_DeleteDocumentacionFromDateDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndDocumentacion_DeleteDocumentacionFromDateDelegate;
        
        global::System.Threading.SendOrPostCallback onDocumentacion_DeleteDocumentacionFromDateCompletedDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginMunicipio_GetByPrimerCodigoPostalDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndMunicipio_GetByPrimerCodigoPostalDelegate;
        
        global::System.Threading.SendOrPostCallback onMunicipio_GetByPrimerCodigoPostalCompletedDelegate;
        
        /// <summary>
        /// The two Municipio lookups and Codigos_postales_Existe are unrelated round-trips on this
        /// client. None of them waits for another, and their callbacks arrive as their replies do.
        /// </summary>
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginMunicipio_GetByCodigoIneDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndMunicipio_GetByCodigoIneDelegate;
        
        global::System.Threading.SendOrPostCallback onMunicipio_GetByCodigoIneCompletedDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginCodigos_postales_ExisteDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndCodigos_postales_ExisteDelegate;
        
        global::System.Threading.SendOrPostCallback onCodigos_postales_ExisteCompletedDelegate;
        
        /// <summary>
        /// Movimientos_temporales_DeleteAllByTipus reports success or failure only in its callback.
        /// Work that assumes the deletion has happened has to start there.
        /// </summary>
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginMovimientos_temporales_DeleteAllByTipusDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndMovimientos_temporales_DeleteAllByTipusDelegate;
        
        global::System.Threading.SendOrPostCallback onMovimientos_temporales_DeleteAllByTipusCompletedDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginCampos_usuario_GetAllIncludesByTipoDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndCampos_usuario_GetAllIncludesByTipoDelegate;
        
        global::System.Threading.SendOrPostCallback onCampos_usuario_GetAllIncludesByTipoCompletedDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginTags_descripciones_GetAllDescDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndTags_descripciones_GetAllDescDelegate;
        
        global::System.Threading.SendOrPostCallback onTags_descripciones_GetAllDescCompletedDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginV_Personas_GetByIdsDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndV_Personas_GetByIdsDelegate;
        
        global::System.Threading.SendOrPostCallback onV_Personas_GetByIdsCompletedDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginPersonasNombre_GetByTipoPersonaDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndPersonasNombre_GetByTipoPersonaDelegate;
        
        global::System.Threading.SendOrPostCallback onPersonasNombre_GetByTipoPersonaCompletedDelegate;
        
        /// <summary>
        /// If VentasInforme_GetByMes or Estadisticas_GetPeriodicidadClientes takes longer than the
        /// binding's send timeout, the client reports a TimeoutException as Error. The service may
        /// still go on working after that.
        /// </summary>
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginVentasInforme_GetByMesDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndVentasInforme_GetByMesDelegate;
        
        global::System.Threading.SendOrPostCallback onVentasInforme_GetByMesCompletedDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginEstadisticas_GetPeriodicidadClientesDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndEstadisticas_GetPeriodicidadClientesDelegate;
        
        global::System.Threading.SendOrPostCallback onEstadisticas_GetPeriodicidadClientesCompletedDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginInventario_cabecera_ExistsSerieNumeroDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndInventario_cabecera_ExistsSerieNumeroDelegate;
        
        global::System.Threading.SendOrPostCallback onInventario_cabecera_ExistsSerieNumeroCompletedDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginInventario_cabecera_GetByIdIncludesAllDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndInventario_cabecera_GetByIdIncludesAllDelegate;
        
        global::System.Threading.SendOrPostCallback onInventario_cabecera_GetByIdIncludesAllCompletedDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginMovimientos_GetByAuxCodigoDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndMovimientos_GetByAuxCodigoDelegate;
        
        global::System.Threading.SendOrPostCallback onMovimientos_GetByAuxCodigoCompletedDelegate;
        
        /// <summary>
        /// The value Movimientos_GetNumeroLineaLibre returns reflects the service's data when it
        /// replied. Another client may act on the same data before this client's next request, and
        /// nothing on this side ties the two together.
        /// </summary>
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginMovimientos_GetNumeroLineaLibreDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndMovimientos_GetNumeroLineaLibreDelegate;
        
        global::System.Threading.SendOrPostCallback onMovimientos_GetNumeroLineaLibreCompletedDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginV_Movimientos_GetByLoteDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndV_Movimientos_GetByLoteDelegate;
        
        global::System.Threading.SendOrPostCallback onV_Movimientos_GetByLoteCompletedDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginMovimientos_GetExistenciasArticuloFechaDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndMovimientos_GetExistenciasArticuloFechaDelegate;
        
        global::System.Threading.SendOrPostCallback onMovimientos_GetExistenciasArticuloFechaCompletedDelegate;
        
        /// <summary>
        /// Movimientos_GetExistenciasArticuloFecha, Movimientos_GetListExistenciasArticuloFechaLote
        /// and Movimientos_GetMovimientosArticuloLoteFecha have separate field sets. Their replies
        /// arrive through separate callbacks in whatever order the service answers.
        /// </summary>
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginMovimientos_GetListExistenciasArticuloFechaLoteDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndMovimientos_GetListExistenciasArticuloFechaLoteDelegate;
        
        global::System.Threading.SendOrPostCallback onMovimientos_GetListExistenciasArticuloFechaLoteCompletedDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginMovimientos_GetMovimientosArticuloLoteFechaDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndMovimientos_GetMovimientosArticuloLoteFechaDelegate;
        
        global::System.Threading.SendOrPostCallback onMovimientos_GetMovimientosArticuloLoteFechaCompletedDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginV_movimientos_GetEstocPmpAFechaDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndV_movimientos_GetEstocPmpAFechaDelegate;
        
        global::System.Threading.SendOrPostCallback onV_movimientos_GetEstocPmpAFechaCompletedDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginProductore_GetByIdPersonaExternoDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndProductore_GetByIdPersonaExternoDelegate;
        
        global::System.Threading.SendOrPostCallback onProductore_GetByIdPersonaExternoCompletedDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginFincas_GetByIdIncludesTotalDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndFincas_GetByIdIncludesTotalDelegate;
        
        global::System.Threading.SendOrPostCallback onFincas_GetByIdIncludesTotalCompletedDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginFincas_GetByIdFincaDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndFincas_GetByIdFincaDelegate;
        
        global::System.Threading.SendOrPostCallback onFincas_GetByIdFincaCompletedDelegate;
        
        /// <summary>
        /// Fincas_cultivos_GetByIdFincaParcela and Fincas_cultivos_GetByIDFincaArticuloDesdeFecha
        /// spell Id with different casing. C# names are case-sensitive, so a field name typed with
        /// the wrong casing fails to compile instead of binding another delegate.
        /// </summary>
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginFincas_cultivos_GetByIdFincaParcelaDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndFincas_cultivos_GetByIdFincaParcelaDelegate;
        
        global::System.Threading.SendOrPostCallback onFincas_cultivos_GetByIdFincaParcelaCompletedDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginFincas_cultivos_GetByIDFincaArticuloDesdeFechaDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndFincas_cultivos_GetByIDFincaArticuloDesdeFechaDelegate;
        
        global::System.Threading.SendOrPostCallback onFincas_cultivos_GetByIDFincaArticuloDesdeFechaCompletedDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginFincas_parcelas_ExisteDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndFincas_parcelas_ExisteDelegate;
        
        global::System.Threading.SendOrPostCallback onFincas_parcelas_ExisteCompletedDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginAlb_venta_GetByIdIncludeLineasDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndAlb_venta_GetByIdIncludeLineasDelegate;
        
        global::System.Threading.SendOrPostCallback onAlb_venta_GetByIdIncludeLineasCompletedDelegate;
        
        /// <summary>
        /// Alb_venta_lineas_GetByIds, Pres_venta_lineas_GetByIds, Ped_venta_lineas_GetByIds,
        /// Alb_compra_lineas_GetByIds and Ped_compra_lineas_GetByIds have their own three fields
        /// each. They share nothing but the client's channel.
        /// </summary>
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginAlb_venta_lineas_GetByIdsDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndAlb_venta_lineas_GetByIdsDelegate;
        
        global::System.Threading.SendOrPostCallback onAlb_venta_lineas_GetByIdsCompletedDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginAlb_venta_linea_GetBySerieNumeroLineaDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndAlb_venta_linea_GetBySerieNumeroLineaDelegate;
        
        global::System.Threading.SendOrPostCallback onAlb_venta_linea_GetBySerieNumeroLineaCompletedDelegate;
        
        /// <summary>
        /// Alb_venta_UpdateHojaCargaAlbaranes reports only through its callback. A reload of the
        /// affected records started before that callback has run can return them as they were
        /// before the update.
        /// </summary>
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginAlb_venta_UpdateHojaCargaAlbaranesDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndAlb_venta_UpdateHojaCargaAlbaranesDelegate;
        
        global::System.Threading.SendOrPostCallback onAlb_venta_UpdateHojaCargaAlbaranesCompletedDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginPres_venta_lineas_GetByIdsDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndPres_venta_lineas_GetByIdsDelegate;
        
        global::System.Threading.SendOrPostCallback onPres_venta_lineas_GetByIdsCompletedDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginPres_venta_GetByIdIncludeLineasDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndPres_venta_GetByIdIncludeLineasDelegate;
        
        global::System.Threading.SendOrPostCallback onPres_venta_GetByIdIncludeLineasCompletedDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginPed_venta_GetByIdIncludeLineasDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndPed_venta_GetByIdIncludeLineasDelegate;
        
        global::System.Threading.SendOrPostCallback onPed_venta_GetByIdIncludeLineasCompletedDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginPed_venta_lineas_GetByIdsDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndPed_venta_lineas_GetByIdsDelegate;
        
        global::System.Threading.SendOrPostCallback onPed_venta_lineas_GetByIdsCompletedDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginPed_venta_lineas_GetBySerieNumeroDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndPed_venta_lineas_GetBySerieNumeroDelegate;
        
        global::System.Threading.SendOrPostCallback onPed_venta_lineas_GetBySerieNumeroCompletedDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginAlb_compra_GetByIdIncludeLineasDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndAlb_compra_GetByIdIncludeLineasDelegate;
        
        global::System.Threading.SendOrPostCallback onAlb_compra_GetByIdIncludeLineasCompletedDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginAlb_compra_lineas_GetByIdsDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndAlb_compra_lineas_GetByIdsDelegate;
        
        global::System.Threading.SendOrPostCallback onAlb_compra_lineas_GetByIdsCompletedDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginAlb_compra_lineas_GetBySerieNumeroDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndAlb_compra_lineas_GetBySerieNumeroDelegate;
        
        global::System.Threading.SendOrPostCallback onAlb_compra_lineas_GetBySerieNumeroCompletedDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginAlb_compra_linea_GetBySerieNumeroLineaDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndAlb_compra_linea_GetBySerieNumeroLineaDelegate;
        
        global::System.Threading.SendOrPostCallback onAlb_compra_linea_GetBySerieNumeroLineaCompletedDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginPed_compra_GetByIdIncludeLineasDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndPed_compra_GetByIdIncludeLineasDelegate;
        
        global::System.Threading.SendOrPostCallback onPed_compra_GetByIdIncludeLineasCompletedDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginContratos_venta_GetByIdIncludeLineasDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndContratos_venta_GetByIdIncludeLineasDelegate;
        
        global::System.Threading.SendOrPostCallback onContratos_venta_GetByIdIncludeLineasCompletedDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginPed_compra_lineas_GetByIdsDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndPed_compra_lineas_GetByIdsDelegate;
        
        global::System.Threading.SendOrPostCallback onPed_compra_lineas_GetByIdsCompletedDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginPed_compra_lineas_GetBySerieNumeroDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndPed_compra_lineas_GetBySerieNumeroDelegate;
        
        global::System.Threading.SendOrPostCallback onPed_compra_lineas_GetBySerieNumeroCompletedDelegate;
        
        /// <summary>
        /// If two clients run Tipos_secciones_CreaSiNoExisten at about the same time, their
        /// requests are independent. Whatever keeps both from creating the same record has to live
        /// on the service, since nothing here coordinates them.
        /// </summary>
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginTipos_secciones_CreaSiNoExistenDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndTipos_secciones_CreaSiNoExistenDelegate;
        
        global::System.Threading.SendOrPostCallback onTipos_secciones_CreaSiNoExistenCompletedDelegate;
        
        /// <summary>
        /// Incidencias_UpdateIncidencia and Incidencias_UpdateIncidencias differ by one trailing
        /// letter but have separate fields. The field set used must match the input array built for
        /// the chosen operation.
        /// </summary>
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginIncidencias_UpdateIncidenciaDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndIncidencias_UpdateIncidenciaDelegate;
        
        global::System.Threading.SendOrPostCallback onIncidencias_UpdateIncidenciaCompletedDelegate;
        
        /// <summary>
        /// V_IncidenciasDescripciones_GetFechasTopPages and V_IncidenciasDescripciones_GetFechasPag
        /// are separate calls whose completions can arrive in either order. Combining their results
        /// needs both callbacks to have run.
        /// </summary>
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginV_IncidenciasDescripciones_GetFechasTopPagesDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndV_IncidenciasDescripciones_GetFechasTopPagesDelegate;
        
        global::System.Threading.SendOrPostCallback onV_IncidenciasDescripciones_GetFechasTopPagesCompletedDelegate;
        
        /// <summary>
        /// Overlapping V_IncidenciasDescripciones_GetFechasPag requests are told apart by
        /// UserState, because a quick second request can answer before the first.
        /// </summary>
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginV_IncidenciasDescripciones_GetFechasPagDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndV_IncidenciasDescripciones_GetFechasPagDelegate;
        
        global::System.Threading.SendOrPostCallback onV_IncidenciasDescripciones_GetFechasPagCompletedDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginUsuario_incidencia_GetByUsuarioDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndUsuario_incidencia_GetByUsuarioDelegate;
        
        global::System.Threading.SendOrPostCallback onUsuario_incidencia_GetByUsuarioCompletedDelegate;
        
        /// <summary>
        /// Usuario_incidencia_Update started right after Usuario_incidencia_GetByUsuario does not
        /// wait for the read to finish. An update built from the read's data has to start in the
        /// read's callback.
        /// </summary>
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginUsuario_incidencia_UpdateDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndUsuario_incidencia_UpdateDelegate;
        
        global::System.Threading.SendOrPostCallback onUsuario_incidencia_UpdateCompletedDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginIncidencias_GetInformeSegurosDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndIncidencias_GetInformeSegurosDelegate;
        
        global::System.Threading.SendOrPostCallback onIncidencias_GetInformeSegurosCompletedDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginIncidencias_UpdateIncidenciasDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndIncidencias_UpdateIncidenciasDelegate;
        
        global::System.Threading.SendOrPostCallback onIncidencias_UpdateIncidenciasCompletedDelegate;
        
        /// <summary>
        /// Parametro_UpdateFechaIfHasToPrintAutomatico and
        /// Tipo_informe_parametros_GetInformesActualizar are separate requests. A read started
        /// before the update's callback has run may see the value as it was before the update.
        /// </summary>
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginParametro_UpdateFechaIfHasToPrintAutomaticoDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndParametro_UpdateFechaIfHasToPrintAutomaticoDelegate;
        
        global::System.Threading.SendOrPostCallback onParametro_UpdateFechaIfHasToPrintAutomaticoCompletedDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginTipo_informe_parametros_GetInformesActualizarDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndTipo_informe_parametros_GetInformesActualizarDelegate;
        
        global::System.Threading.SendOrPostCallback onTipo_informe_parametros_GetInformesActualizarCompletedDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginRepresentante_visita_UpdateAllDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndRepresentante_visita_UpdateAllDelegate;
        
        global::System.Threading.SendOrPostCallback onRepresentante_visita_UpdateAllCompletedDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginRepresentante_visita_GetVisitasByIdRepresentanteDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndRepresentante_visita_GetVisitasByIdRepresentanteDelegate;
        
        global::System.Threading.SendOrPostCallback onRepresentante_visita_GetVisitasByIdRepresentanteCompletedDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginRepresentante_visita_CheckAgentVisitsAllClientsDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndRepresentante_visita_CheckAgentVisitsAllClientsDelegate;
        
        global::System.Threading.SendOrPostCallback onRepresentante_visita_CheckAgentVisitsAllClientsCompletedDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginRepresentante_visita_GetVisitasReportRepresentantesByFechasDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndRepresentante_visita_GetVisitasReportRepresentantesByFechasDelegate;
        
        global::System.Threading.SendOrPostCallback onRepresentante_visita_GetVisitasReportRepresentantesByFechasCompletedDelegate;
        
        /// <summary>
        /// Each Alb_compra_previo_GetWPagIncludes call is its own request. Rows added or removed on
        /// the service between two calls can shift what the next call returns.
        /// </summary>
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginAlb_compra_previo_GetWPagIncludesDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndAlb_compra_previo_GetWPagIncludesDelegate;
        
        global::System.Threading.SendOrPostCallback onAlb_compra_previo_GetWPagIncludesCompletedDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginOp_GetByIdIncludesDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndOp_GetByIdIncludesDelegate;
        
        global::System.Threading.SendOrPostCallback onOp_GetByIdIncludesCompletedDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginOp_GetBySerieNumeroIncludesDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndOp_GetBySerieNumeroIncludesDelegate;
        
        global::System.Threading.SendOrPostCallback onOp_GetBySerieNumeroIncludesCompletedDelegate;
        
        /// <summary>
        /// Op_GetBySerieNumero and Op_GetBySerieNumeroIncludes are separate operations with
        /// separate fields. The input array built for one cannot be assumed to fit the other.
        /// </summary>
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginOp_GetBySerieNumeroDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndOp_GetBySerieNumeroDelegate;
        
        global::System.Threading.SendOrPostCallback onOp_GetBySerieNumeroCompletedDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginOp_GetProduccionesMesArticuloDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndOp_GetProduccionesMesArticuloDelegate;
        
        global::System.Threading.SendOrPostCallback onOp_GetProduccionesMesArticuloCompletedDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginOP_GetproduccionesPrevistasMesDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndOP_GetproduccionesPrevistasMesDelegate;
        
        global::System.Threading.SendOrPostCallback onOP_GetproduccionesPrevistasMesCompletedDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginOP_control_pesos_cabecera_GetByFechaInicioDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndOP_control_pesos_cabecera_GetByFechaInicioDelegate;
        
        global::System.Threading.SendOrPostCallback onOP_control_pesos_cabecera_GetByFechaInicioCompletedDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginEscandallo_cabeceraGetByArticuloYFichaTecnicaIncludesDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndEscandallo_cabeceraGetByArticuloYFichaTecnicaIncludesDelegate;
        
        global::System.Threading.SendOrPostCallback onEscandallo_cabeceraGetByArticuloYFichaTecnicaIncludesCompletedDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginEscandallo_cabeceraGetByArticuloIncludesDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndEscandallo_cabeceraGetByArticuloIncludesDelegate;
        
        global::System.Threading.SendOrPostCallback onEscandallo_cabeceraGetByArticuloIncludesCompletedDelegate;
        
        /// <summary>
        /// Escandallo_GetEscandalloRecursivoByArticulo returns its result in one reply. If that
        /// result is deeply nested, it must also fit the binding's reader quotas, including the
        /// maximum depth, or the call ends in Error.
        /// </summary>
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginEscandallo_GetEscandalloRecursivoByArticuloDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndEscandallo_GetEscandalloRecursivoByArticuloDelegate;
        
        global::System.Threading.SendOrPostCallback onEscandallo_GetEscandalloRecursivoByArticuloCompletedDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginEscandallo_ExistsEscandalloArticuloDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndEscandallo_ExistsEscandalloArticuloDelegate;
        
        global::System.Threading.SendOrPostCallback onEscandallo_ExistsEscandalloArticuloCompletedDelegate;
        
        /// <summary>
        /// An identifier handed out by FT_Articulos_GetNewId, like the value from GetNumeroLibre,
        /// is the answer to one request. Using it in a later call is a second round-trip, and other
        /// clients can act in between.
        /// </summary>
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginFT_Articulos_GetNewIdDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndFT_Articulos_GetNewIdDelegate;
        
        global::System.Threading.SendOrPostCallback onFT_Articulos_GetNewIdCompletedDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginFT_Articulos_GetByIdIncludesBasicDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndFT_Articulos_GetByIdIncludesBasicDelegate;
        
        global::System.Threading.SendOrPostCallback onFT_Articulos_GetByIdIncludesBasicCompletedDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginGetNumeroLibreDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndGetNumeroLibreDelegate;
        
        global::System.Threading.SendOrPostCallback onGetNumeroLibreCompletedDelegate;
        
        /// <summary>
        /// BuscaLotes and BuscaLotesFuncion are separate operations with separate input arrays.
        /// Switching a caller from one to the other means switching all three fields and rebuilding
        /// the inputs in the other operation's parameter order.
        /// </summary>
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginBuscaLotesDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndBuscaLotesDelegate;
        
        global::System.Threading.SendOrPostCallback onBuscaLotesCompletedDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginBuscaLotesFuncionDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndBuscaLotesFuncionDelegate;
        
        global::System.Threading.SendOrPostCallback onBuscaLotesFuncionCompletedDelegate;
        
        /// <summary>
        /// Work that reads data after RefrescaEstocTemporal should start in its callback. A query
        /// started alongside it may be handled by the service before the refresh.
        /// </summary>
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginRefrescaEstocTemporalDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndRefrescaEstocTemporalDelegate;
        
        global::System.Threading.SendOrPostCallback onRefrescaEstocTemporalCompletedDelegate;
        
        /// <summary>
        /// A caller that reads a number through GetNumeroLibre and then records it with
        /// Series_ActualizaUltimoNumero makes two round-trips. Another client can act between them,
        /// and nothing in this client ties the two requests together.
        /// </summary>
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginSeries_ActualizaUltimoNumeroDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndSeries_ActualizaUltimoNumeroDelegate;
        
        global::System.Threading.SendOrPostCallback onSeries_ActualizaUltimoNumeroCompletedDelegate;
        
        /// <summary>
        /// A positive answer from ValidaEstocCualquierDocumento holds for the moment of its reply.
        /// A document saved from its callback is a later request, and the data may have changed by
        /// then.
        /// </summary>
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginValidaEstocCualquierDocumentoDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndValidaEstocCualquierDocumentoDelegate;
        
        global::System.Threading.SendOrPostCallback onValidaEstocCualquierDocumentoCompletedDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginSepa_cabecera_ExistsSerieNumeroDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndSepa_cabecera_ExistsSerieNumeroDelegate;
        
        global::System.Threading.SendOrPostCallback onSepa_cabecera_ExistsSerieNumeroCompletedDelegate;
        
        /// <summary>
        /// GetNumRegistrosFiltrado and GetPagFiltrado are separate round-trips. They should be
        /// given the same filter if their results are meant to match, and each completes on its own
        /// schedule.
        /// </summary>
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginGetNumRegistrosFiltradoDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndGetNumRegistrosFiltradoDelegate;
        
        global::System.Threading.SendOrPostCallback onGetNumRegistrosFiltradoCompletedDelegate;
        
        /// <summary>
        /// If GetNumRegistrosFiltrado reports 45 records and the caller shows 20 per page, it asks
        /// GetPagFiltrado for three pages. A row deleted between those requests leaves the third
        /// page with 4 rows instead of 5.
        /// </summary>
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginGetPagFiltradoDelegate;
        
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndGetPagFiltradoDelegate;
        
        global::System.Threading.SendOrPostCallback onGetPagFiltradoCompletedDelegate;
        
        /// <summary>
        /// UpdateObjetoGlobal reports its outcome only through its completion callback. When this
        /// call's result matters, no later step should run until that callback has reported no
        /// error.
        /// </summary>
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginUpdateObjetoGlobalDelegate;
        
        /// <summary>
        /// An Error from this end step after a timeout leaves open whether the service stored the
        /// object. Reading it back, for example through GetByIdGlobal, settles that before a retry.
        /// </summary>
        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndUpdateObjetoGlobalDelegate;
        
        /// <summary>
        /// An exception thrown by a handler running from this callback is not turned into Error. It
        /// escapes on the thread the callback runs on, so the handler needs its own exception
        /// handling.
        /// </summary>
        global::System.Threading.SendOrPostCallback onUpdateObjetoGlobalCompletedDelegate;
    }
}
