/*
 * Wraps remote service operations in a partial client class derived from the WCF ClientBase: a
 * sales contract lookup with lines, purchase-order line queries, section-type creation, incident
 * update and listing, and per-user incident settings. Each operation appears in up to three forms:
 * a blocking call that goes straight to the base Channel proxy, a Begin/End pair for the
 * IAsyncResult pattern, and an event-based Async method. The event-based path runs InvokeAsync
 * with three cached delegates. An OnBegin adapter unpacks an object array into typed arguments, an
 * OnEnd adapter packs the outputs back into an object array, and an On...Completed callback raises
 * the matching Completed event. The argument array built in each Async method and the casts in its
 * OnBegin adapter must keep the same order and boxed types, or the call throws
 * InvalidCastException before it reaches the service.
 */
namespace Aplicacion.SolrelorService {
    public partial class SolrelorServiceClient : System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>, Aplicacion.SolrelorService.ISolrelorService {

        /// <summary>
        /// Begin adapter that InvokeAsync calls with the array built in
        /// Contratos_venta_GetByIdIncludeLineasAsync. Slot 0 holds the series string and slot 1 the
        /// number, and both are passed on to the Begin half of the contract query.
        /// </summary>
        private System.IAsyncResult OnBeginContratos_venta_GetByIdIncludeLineas(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // A null in slot 0 casts to a null string and is passed on as null.
            string Serie = ((string)(inValues[0]));
            // Unboxing needs the boxed value to be exactly a long. The Async method's long
            // parameter guarantees that, but a value boxed as int in this slot would throw
            // InvalidCastException.
            long Numero = ((long)(inValues[1]));
            return this.BeginContratos_venta_GetByIdIncludeLineas(Serie, Numero, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter: finishes the call and wraps the single Contratos_venta result in a
        /// one-element array, which InvokeAsync later delivers as the Results of the completion
        /// arguments.
        /// </summary>
        private object[] OnEndContratos_venta_GetByIdIncludeLineas(System.IAsyncResult result)
        {
            CalreNix.Contratos_venta retVal = this.EndContratos_venta_GetByIdIncludeLineas(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback that InvokeAsync posts through the synchronization context captured
        /// when the Async call started, so in a UI application the handlers run on that thread. It
        /// converts the generic completion arguments into this operation's own event-args type.
        /// </summary>
        private void OnContratos_venta_GetByIdIncludeLineasCompleted(object state)
        {
            // With no handler attached, the outcome of the call, including any Error, is dropped
            // without notice.
            if ((this.Contratos_venta_GetByIdIncludeLineasCompleted != null)) {
                System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are forwarded as they are. When the call
                // failed, Error carries the exception and there is no usable result.
                this.Contratos_venta_GetByIdIncludeLineasCompleted(this, new Contratos_venta_GetByIdIncludeLineasCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without a user state. It passes null, so handlers see a null UserState and
        /// cannot use it to tell overlapping calls apart.
        /// </summary>
        public void Contratos_venta_GetByIdIncludeLineasAsync(string Serie, long Numero) {
            this.Contratos_venta_GetByIdIncludeLineasAsync(Serie, Numero, null);
        }
        
        /// <summary>
        /// Event-based entry point: it returns at once, and the result arrives later through the
        /// Contratos_venta_GetByIdIncludeLineasCompleted event.
        /// </summary>
        public void Contratos_venta_GetByIdIncludeLineasAsync(string Serie, long Numero, object userState) {
            // Each of the three delegates is built on the first Async call and kept in a field of
            // this client, so later calls reuse the same instances instead of allocating new ones.
            if ((this.onBeginContratos_venta_GetByIdIncludeLineasDelegate == null)) {
                this.onBeginContratos_venta_GetByIdIncludeLineasDelegate = new System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.BeginOperationDelegate(this.OnBeginContratos_venta_GetByIdIncludeLineas);
            }
            if ((this.onEndContratos_venta_GetByIdIncludeLineasDelegate == null)) {
                this.onEndContratos_venta_GetByIdIncludeLineasDelegate = new System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.EndOperationDelegate(this.OnEndContratos_venta_GetByIdIncludeLineas);
            }
            if ((this.onContratos_venta_GetByIdIncludeLineasCompletedDelegate == null)) {
                this.onContratos_venta_GetByIdIncludeLineasCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnContratos_venta_GetByIdIncludeLineasCompleted);
            }
            // The order here must match OnBeginContratos_venta_GetByIdIncludeLineas: Serie goes to
            // slot 0 and Numero, boxed as a long, to slot 1. userState is carried unchanged to the
            // Completed event.
            this.InvokeAsync(this.onBeginContratos_venta_GetByIdIncludeLineasDelegate, new object[] {
                        Serie,
                        Numero}, this.onEndContratos_venta_GetByIdIncludeLineasDelegate, this.onContratos_venta_GetByIdIncludeLineasCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call: sends the list of Guid ids through the channel and returns the
        /// purchase-order line entities the service answers with. The calling thread stays blocked
        /// until the reply arrives or the channel throws.
        /// </summary>
        public System.Collections.Generic.List<CalreNix.Ped_compra_lineas> Ped_compra_lineas_GetByIds(System.Collections.Generic.List<System.Guid> listIds) {
            return base.Channel.Ped_compra_lineas_GetByIds(listIds);
        }
        
        /// <summary>
        /// Marked Advanced, so editors hide it from default completion lists. It starts the ids
        /// query and returns an IAsyncResult that must later be passed to
        /// EndPed_compra_lineas_GetByIds.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginPed_compra_lineas_GetByIds(System.Collections.Generic.List<System.Guid> listIds, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPed_compra_lineas_GetByIds(listIds, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a call started by BeginPed_compra_lineas_GetByIds. An error raised by the
        /// service or the transport surfaces as an exception from this method.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<CalreNix.Ped_compra_lineas> EndPed_compra_lineas_GetByIds(System.IAsyncResult result) {
            return base.Channel.EndPed_compra_lineas_GetByIds(result);
        }
        
        /// <summary>
        /// Slot 0 of inValues holds the whole id list as one object rather than spreading the ids
        /// over the array.
        /// </summary>
        private System.IAsyncResult OnBeginPed_compra_lineas_GetByIds(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // A null list casts to null and is passed to the Begin call as null.
            System.Collections.Generic.List<System.Guid> listIds = ((System.Collections.Generic.List<System.Guid>)(inValues[0]));
            return this.BeginPed_compra_lineas_GetByIds(listIds, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the returned list in a one-element array for InvokeAsync.
        /// </summary>
        private object[] OnEndPed_compra_lineas_GetByIds(System.IAsyncResult result)
        {
            System.Collections.Generic.List<CalreNix.Ped_compra_lineas> retVal = this.EndPed_compra_lineas_GetByIds(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises Ped_compra_lineas_GetByIdsCompleted on the context captured at call time,
        /// building the operation's typed event args from the generic ones. If nothing is
        /// subscribed, the result is discarded.
        /// </summary>
        private void OnPed_compra_lineas_GetByIdsCompleted(object state)
        {
            if ((this.Ped_compra_lineas_GetByIdsCompleted != null)) {
                System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.InvokeAsyncCompletedEventArgs)(state));
                this.Ped_compra_lineas_GetByIdsCompleted(this, new Ped_compra_lineas_GetByIdsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that supplies a null user state.
        /// </summary>
        public void Ped_compra_lineas_GetByIdsAsync(System.Collections.Generic.List<System.Guid> listIds) {
            this.Ped_compra_lineas_GetByIdsAsync(listIds, null);
        }
        
        /// <summary>
        /// Uses the same lazy delegate setup as the other Async methods, with fields specific to
        /// this operation, then queues a one-slot argument array holding listIds.
        /// </summary>
        public void Ped_compra_lineas_GetByIdsAsync(System.Collections.Generic.List<System.Guid> listIds, object userState) {
            if ((this.onBeginPed_compra_lineas_GetByIdsDelegate == null)) {
                this.onBeginPed_compra_lineas_GetByIdsDelegate = new System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.BeginOperationDelegate(this.OnBeginPed_compra_lineas_GetByIds);
            }
            if ((this.onEndPed_compra_lineas_GetByIdsDelegate == null)) {
                this.onEndPed_compra_lineas_GetByIdsDelegate = new System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.EndOperationDelegate(this.OnEndPed_compra_lineas_GetByIds);
            }
            if ((this.onPed_compra_lineas_GetByIdsCompletedDelegate == null)) {
                this.onPed_compra_lineas_GetByIdsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPed_compra_lineas_GetByIdsCompleted);
            }
            this.InvokeAsync(this.onBeginPed_compra_lineas_GetByIdsDelegate, new object[] {
                        listIds}, this.onEndPed_compra_lineas_GetByIdsDelegate, this.onPed_compra_lineas_GetByIdsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking query of purchase-order lines keyed by a series string and a long number, the
        /// same key pair the contract lookup at the top of the class takes.
        /// </summary>
        public System.Collections.Generic.List<CalreNix.Ped_compra_lineas> Ped_compra_lineas_GetBySerieNumero(string Serie, long Numero) {
            return base.Channel.Ped_compra_lineas_GetBySerieNumero(Serie, Numero);
        }
        
        /// <summary>
        /// Advanced Begin half of the series and number query. Its IAsyncResult goes to
        /// EndPed_compra_lineas_GetBySerieNumero.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginPed_compra_lineas_GetBySerieNumero(string Serie, long Numero, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPed_compra_lineas_GetBySerieNumero(Serie, Numero, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the series and number query and returns the line list, or throws the exception
        /// raised during the call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<CalreNix.Ped_compra_lineas> EndPed_compra_lineas_GetBySerieNumero(System.IAsyncResult result) {
            return base.Channel.EndPed_compra_lineas_GetBySerieNumero(result);
        }
        
        /// <summary>
        /// Unpacks the series from slot 0 and the number from slot 1, mirroring the array built in
        /// Ped_compra_lineas_GetBySerieNumeroAsync.
        /// </summary>
        private System.IAsyncResult OnBeginPed_compra_lineas_GetBySerieNumero(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            string Serie = ((string)(inValues[0]));
            // This is an exact long unboxing again, so a number boxed as int in slot 1 would throw
            // here.
            long Numero = ((long)(inValues[1]));
            return this.BeginPed_compra_lineas_GetBySerieNumero(Serie, Numero, callback, asyncState);
        }
        
        /// <summary>
        /// Returns a single-element result array holding the line list.
        /// </summary>
        private object[] OnEndPed_compra_lineas_GetBySerieNumero(System.IAsyncResult result)
        {
            System.Collections.Generic.List<CalreNix.Ped_compra_lineas> retVal = this.EndPed_compra_lineas_GetBySerieNumero(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Forwards the generic completion data into the operation's own event args, and only when
        /// a handler is attached.
        /// </summary>
        private void OnPed_compra_lineas_GetBySerieNumeroCompleted(object state)
        {
            if ((this.Ped_compra_lineas_GetBySerieNumeroCompleted != null)) {
                System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.InvokeAsyncCompletedEventArgs)(state));
                this.Ped_compra_lineas_GetBySerieNumeroCompleted(this, new Ped_compra_lineas_GetBySerieNumeroCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that supplies a null user state.
        /// </summary>
        public void Ped_compra_lineas_GetBySerieNumeroAsync(string Serie, long Numero) {
            this.Ped_compra_lineas_GetBySerieNumeroAsync(Serie, Numero, null);
        }
        
        /// <summary>
        /// Builds or reuses the three delegates for this operation and queues the call. The array
        /// order, Serie then Numero, matches the casts in
        /// OnBeginPed_compra_lineas_GetBySerieNumero.
        /// </summary>
        public void Ped_compra_lineas_GetBySerieNumeroAsync(string Serie, long Numero, object userState) {
            if ((this.onBeginPed_compra_lineas_GetBySerieNumeroDelegate == null)) {
                this.onBeginPed_compra_lineas_GetBySerieNumeroDelegate = new System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.BeginOperationDelegate(this.OnBeginPed_compra_lineas_GetBySerieNumero);
            }
            if ((this.onEndPed_compra_lineas_GetBySerieNumeroDelegate == null)) {
                this.onEndPed_compra_lineas_GetBySerieNumeroDelegate = new System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.EndOperationDelegate(this.OnEndPed_compra_lineas_GetBySerieNumero);
            }
            if ((this.onPed_compra_lineas_GetBySerieNumeroCompletedDelegate == null)) {
                this.onPed_compra_lineas_GetBySerieNumeroCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPed_compra_lineas_GetBySerieNumeroCompleted);
            }
            this.InvokeAsync(this.onBeginPed_compra_lineas_GetBySerieNumeroDelegate, new object[] {
                        Serie,
                        Numero}, this.onEndPed_compra_lineas_GetBySerieNumeroDelegate, this.onPed_compra_lineas_GetBySerieNumeroCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call with no arguments and no return value, so the caller learns of a failure
        /// only through an exception.
        /// </summary>
        public void Tipos_secciones_CreaSiNoExisten() {
            base.Channel.Tipos_secciones_CreaSiNoExisten();
        }
        
        /// <summary>
        /// Advanced Begin half of the parameterless operation. It only forwards the callback and
        /// state.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginTipos_secciones_CreaSiNoExisten(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginTipos_secciones_CreaSiNoExisten(callback, asyncState);
        }
        
        /// <summary>
        /// Ends the operation. It returns nothing, so its only visible effect here is rethrowing an
        /// error from the call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndTipos_secciones_CreaSiNoExisten(System.IAsyncResult result) {
            base.Channel.EndTipos_secciones_CreaSiNoExisten(result);
        }
        
        /// <summary>
        /// inValues is not read, which matches the Async method passing null in place of an
        /// argument array.
        /// </summary>
        private System.IAsyncResult OnBeginTipos_secciones_CreaSiNoExisten(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            return this.BeginTipos_secciones_CreaSiNoExisten(callback, asyncState);
        }
        
        /// <summary>
        /// Returns null because the operation has no outputs, so the completion carries no Results.
        /// </summary>
        private object[] OnEndTipos_secciones_CreaSiNoExisten(System.IAsyncResult result)
        {
            this.EndTipos_secciones_CreaSiNoExisten(result);
            return null;
        }
        
        /// <summary>
        /// This callback builds the base AsyncCompletedEventArgs rather than a typed subclass,
        /// because there is no result to expose, only Error, Cancelled and UserState.
        /// </summary>
        private void OnTipos_secciones_CreaSiNoExistenCompleted(object state)
        {
            if ((this.Tipos_secciones_CreaSiNoExistenCompleted != null)) {
                System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.InvokeAsyncCompletedEventArgs)(state));
                // e.Results is left unused here because OnEndTipos_secciones_CreaSiNoExisten
                // produced none.
                this.Tipos_secciones_CreaSiNoExistenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that supplies a null user state.
        /// </summary>
        public void Tipos_secciones_CreaSiNoExistenAsync() {
            this.Tipos_secciones_CreaSiNoExistenAsync(null);
        }
        
        /// <summary>
        /// Event-based form of the parameterless operation. Completion is reported through
        /// Tipos_secciones_CreaSiNoExistenCompleted.
        /// </summary>
        public void Tipos_secciones_CreaSiNoExistenAsync(object userState) {
            if ((this.onBeginTipos_secciones_CreaSiNoExistenDelegate == null)) {
                this.onBeginTipos_secciones_CreaSiNoExistenDelegate = new System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.BeginOperationDelegate(this.OnBeginTipos_secciones_CreaSiNoExisten);
            }
            if ((this.onEndTipos_secciones_CreaSiNoExistenDelegate == null)) {
                this.onEndTipos_secciones_CreaSiNoExistenDelegate = new System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.EndOperationDelegate(this.OnEndTipos_secciones_CreaSiNoExisten);
            }
            if ((this.onTipos_secciones_CreaSiNoExistenCompletedDelegate == null)) {
                this.onTipos_secciones_CreaSiNoExistenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnTipos_secciones_CreaSiNoExistenCompleted);
            }
            // Passes null in place of an argument array because
            // OnBeginTipos_secciones_CreaSiNoExisten reads nothing from it.
            this.InvokeAsync(this.onBeginTipos_secciones_CreaSiNoExistenDelegate, null, this.onEndTipos_secciones_CreaSiNoExistenDelegate, this.onTipos_secciones_CreaSiNoExistenCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking update of one incident. The service answers with a Globales.ClsEstado value
        /// parameterized with V_IncidenciasDescripciones rather than with the Incidencia type that
        /// was sent.
        /// </summary>
        public Globales.ClsEstado<CalreNix.V_IncidenciasDescripciones> Incidencias_UpdateIncidencia(CalreNix.Incidencia Pr) {
            return base.Channel.Incidencias_UpdateIncidencia(Pr);
        }
        
        /// <summary>
        /// Advanced Begin half of the incident update, taking the incident object as its only
        /// argument.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginIncidencias_UpdateIncidencia(CalreNix.Incidencia Pr, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginIncidencias_UpdateIncidencia(Pr, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the incident update and returns the ClsEstado value, or throws the exception raised
        /// by the call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Globales.ClsEstado<CalreNix.V_IncidenciasDescripciones> EndIncidencias_UpdateIncidencia(System.IAsyncResult result) {
            return base.Channel.EndIncidencias_UpdateIncidencia(result);
        }
        
        /// <summary>
        /// Slot 0 is cast back to CalreNix.Incidencia. An object in that slot that is not of that
        /// type throws InvalidCastException, while null passes through.
        /// </summary>
        private System.IAsyncResult OnBeginIncidencias_UpdateIncidencia(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            CalreNix.Incidencia Pr = ((CalreNix.Incidencia)(inValues[0]));
            return this.BeginIncidencias_UpdateIncidencia(Pr, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the ClsEstado result in a one-element array for the completion arguments.
        /// </summary>
        private object[] OnEndIncidencias_UpdateIncidencia(System.IAsyncResult result)
        {
            Globales.ClsEstado<CalreNix.V_IncidenciasDescripciones> retVal = this.EndIncidencias_UpdateIncidencia(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises Incidencias_UpdateIncidenciaCompleted with the typed args, and only when a
        /// handler is attached.
        /// </summary>
        private void OnIncidencias_UpdateIncidenciaCompleted(object state)
        {
            if ((this.Incidencias_UpdateIncidenciaCompleted != null)) {
                System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.InvokeAsyncCompletedEventArgs)(state));
                this.Incidencias_UpdateIncidenciaCompleted(this, new Incidencias_UpdateIncidenciaCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that supplies a null user state.
        /// </summary>
        public void Incidencias_UpdateIncidenciaAsync(CalreNix.Incidencia Pr) {
            this.Incidencias_UpdateIncidenciaAsync(Pr, null);
        }
        
        /// <summary>
        /// Event-based incident update. It prepares the cached delegates on first use and queues
        /// the call with the incident as its single argument.
        /// </summary>
        public void Incidencias_UpdateIncidenciaAsync(CalreNix.Incidencia Pr, object userState) {
            if ((this.onBeginIncidencias_UpdateIncidenciaDelegate == null)) {
                this.onBeginIncidencias_UpdateIncidenciaDelegate = new System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.BeginOperationDelegate(this.OnBeginIncidencias_UpdateIncidencia);
            }
            if ((this.onEndIncidencias_UpdateIncidenciaDelegate == null)) {
                this.onEndIncidencias_UpdateIncidenciaDelegate = new System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.EndOperationDelegate(this.OnEndIncidencias_UpdateIncidencia);
            }
            if ((this.onIncidencias_UpdateIncidenciaCompletedDelegate == null)) {
                this.onIncidencias_UpdateIncidenciaCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnIncidencias_UpdateIncidenciaCompleted);
            }
            this.InvokeAsync(this.onBeginIncidencias_UpdateIncidenciaDelegate, new object[] {
                        Pr}, this.onEndIncidencias_UpdateIncidenciaDelegate, this.onIncidencias_UpdateIncidenciaCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call with four nullable filters, any of which may be null and is sent as null.
        /// It returns an int computed by the service from the date range, record count and user
        /// filters.
        /// </summary>
        public int V_IncidenciasDescripciones_GetFechasTopPages(System.Nullable<System.DateTime> DesdeFecha, System.Nullable<System.DateTime> HastaFecha, System.Nullable<long> NumRegistros, System.Nullable<int> Usuario) {
            return base.Channel.V_IncidenciasDescripciones_GetFechasTopPages(DesdeFecha, HastaFecha, NumRegistros, Usuario);
        }
        
        /// <summary>
        /// Advanced Begin half of the count query, taking the same four nullable filters.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginV_IncidenciasDescripciones_GetFechasTopPages(System.Nullable<System.DateTime> DesdeFecha, System.Nullable<System.DateTime> HastaFecha, System.Nullable<long> NumRegistros, System.Nullable<int> Usuario, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginV_IncidenciasDescripciones_GetFechasTopPages(DesdeFecha, HastaFecha, NumRegistros, Usuario, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the count query and returns the int, or throws the exception raised during the
        /// call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int EndV_IncidenciasDescripciones_GetFechasTopPages(System.IAsyncResult result) {
            return base.Channel.EndV_IncidenciasDescripciones_GetFechasTopPages(result);
        }
        
        /// <summary>
        /// Casts four slots in the order DesdeFecha, HastaFecha, NumRegistros, Usuario. A null slot
        /// unboxes to a Nullable with no value, and a boxed DateTime unboxes to one that has it.
        /// For example, { null, someDate, 50L, null } gives DesdeFecha without a value, HastaFecha
        /// set, NumRegistros 50 and Usuario without a value.
        /// </summary>
        private System.IAsyncResult OnBeginV_IncidenciasDescripciones_GetFechasTopPages(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            System.Nullable<System.DateTime> DesdeFecha = ((System.Nullable<System.DateTime>)(inValues[0]));
            System.Nullable<System.DateTime> HastaFecha = ((System.Nullable<System.DateTime>)(inValues[1]));
            // NumRegistros must be boxed as long or be null. A boxed int 50 would throw
            // InvalidCastException here, and the Async method's long? parameter is what prevents
            // that.
            System.Nullable<long> NumRegistros = ((System.Nullable<long>)(inValues[2]));
            System.Nullable<int> Usuario = ((System.Nullable<int>)(inValues[3]));
            return this.BeginV_IncidenciasDescripciones_GetFechasTopPages(DesdeFecha, HastaFecha, NumRegistros, Usuario, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the int result into a one-element array.
        /// </summary>
        private object[] OnEndV_IncidenciasDescripciones_GetFechasTopPages(System.IAsyncResult result)
        {
            int retVal = this.EndV_IncidenciasDescripciones_GetFechasTopPages(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises V_IncidenciasDescripciones_GetFechasTopPagesCompleted with the typed args built
        /// from the generic completion data.
        /// </summary>
        private void OnV_IncidenciasDescripciones_GetFechasTopPagesCompleted(object state)
        {
            if ((this.V_IncidenciasDescripciones_GetFechasTopPagesCompleted != null)) {
                System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.InvokeAsyncCompletedEventArgs)(state));
                this.V_IncidenciasDescripciones_GetFechasTopPagesCompleted(this, new V_IncidenciasDescripciones_GetFechasTopPagesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that supplies a null user state.
        /// </summary>
        public void V_IncidenciasDescripciones_GetFechasTopPagesAsync(System.Nullable<System.DateTime> DesdeFecha, System.Nullable<System.DateTime> HastaFecha, System.Nullable<long> NumRegistros, System.Nullable<int> Usuario) {
            this.V_IncidenciasDescripciones_GetFechasTopPagesAsync(DesdeFecha, HastaFecha, NumRegistros, Usuario, null);
        }
        
        /// <summary>
        /// Event-based count query. Its delegates are created once per client and then reused.
        /// </summary>
        public void V_IncidenciasDescripciones_GetFechasTopPagesAsync(System.Nullable<System.DateTime> DesdeFecha, System.Nullable<System.DateTime> HastaFecha, System.Nullable<long> NumRegistros, System.Nullable<int> Usuario, object userState) {
            if ((this.onBeginV_IncidenciasDescripciones_GetFechasTopPagesDelegate == null)) {
                this.onBeginV_IncidenciasDescripciones_GetFechasTopPagesDelegate = new System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.BeginOperationDelegate(this.OnBeginV_IncidenciasDescripciones_GetFechasTopPages);
            }
            if ((this.onEndV_IncidenciasDescripciones_GetFechasTopPagesDelegate == null)) {
                this.onEndV_IncidenciasDescripciones_GetFechasTopPagesDelegate = new System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.EndOperationDelegate(this.OnEndV_IncidenciasDescripciones_GetFechasTopPages);
            }
            if ((this.onV_IncidenciasDescripciones_GetFechasTopPagesCompletedDelegate == null)) {
                this.onV_IncidenciasDescripciones_GetFechasTopPagesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnV_IncidenciasDescripciones_GetFechasTopPagesCompleted);
            }
            // The argument order matches the four indexes read back by
            // OnBeginV_IncidenciasDescripciones_GetFechasTopPages.
            this.InvokeAsync(this.onBeginV_IncidenciasDescripciones_GetFechasTopPagesDelegate, new object[] {
                        DesdeFecha,
                        HastaFecha,
                        NumRegistros,
                        Usuario}, this.onEndV_IncidenciasDescripciones_GetFechasTopPagesDelegate, this.onV_IncidenciasDescripciones_GetFechasTopPagesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking paged query. nPag is a ushort, so the page value ranges from 0 to 65535. The
        /// four nullable filters come in the same order and with the same types as in
        /// V_IncidenciasDescripciones_GetFechasTopPages.
        /// </summary>
        public System.Collections.Generic.List<CalreNix.V_IncidenciasDescripciones> V_IncidenciasDescripciones_GetFechasPag(ushort nPag, System.Nullable<System.DateTime> DesdeFecha, System.Nullable<System.DateTime> HastaFecha, System.Nullable<long> NumRegistros, System.Nullable<int> Usuario) {
            return base.Channel.V_IncidenciasDescripciones_GetFechasPag(nPag, DesdeFecha, HastaFecha, NumRegistros, Usuario);
        }
        
        /// <summary>
        /// Advanced Begin half of the paged query, taking the page and the four filters.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginV_IncidenciasDescripciones_GetFechasPag(ushort nPag, System.Nullable<System.DateTime> DesdeFecha, System.Nullable<System.DateTime> HastaFecha, System.Nullable<long> NumRegistros, System.Nullable<int> Usuario, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginV_IncidenciasDescripciones_GetFechasPag(nPag, DesdeFecha, HastaFecha, NumRegistros, Usuario, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the paged query and returns the list of V_IncidenciasDescripciones rows, or throws
        /// the exception raised during the call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<CalreNix.V_IncidenciasDescripciones> EndV_IncidenciasDescripciones_GetFechasPag(System.IAsyncResult result) {
            return base.Channel.EndV_IncidenciasDescripciones_GetFechasPag(result);
        }
        
        /// <summary>
        /// Reads five slots. nPag comes first, which moves each filter one slot later than in the
        /// TopPages adapter, so casts copied between the two adapters need their indexes shifted.
        /// </summary>
        private System.IAsyncResult OnBeginV_IncidenciasDescripciones_GetFechasPag(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Unboxing to ushort needs a boxed ushort. The Async method's ushort parameter ensures
            // it, whereas a literal 1 boxed directly as int would throw.
            ushort nPag = ((ushort)(inValues[0]));
            System.Nullable<System.DateTime> DesdeFecha = ((System.Nullable<System.DateTime>)(inValues[1]));
            System.Nullable<System.DateTime> HastaFecha = ((System.Nullable<System.DateTime>)(inValues[2]));
            System.Nullable<long> NumRegistros = ((System.Nullable<long>)(inValues[3]));
            System.Nullable<int> Usuario = ((System.Nullable<int>)(inValues[4]));
            return this.BeginV_IncidenciasDescripciones_GetFechasPag(nPag, DesdeFecha, HastaFecha, NumRegistros, Usuario, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the page list in a one-element array for InvokeAsync.
        /// </summary>
        private object[] OnEndV_IncidenciasDescripciones_GetFechasPag(System.IAsyncResult result)
        {
            System.Collections.Generic.List<CalreNix.V_IncidenciasDescripciones> retVal = this.EndV_IncidenciasDescripciones_GetFechasPag(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises V_IncidenciasDescripciones_GetFechasPagCompleted with typed args, and only when a
        /// handler is attached.
        /// </summary>
        private void OnV_IncidenciasDescripciones_GetFechasPagCompleted(object state)
        {
            if ((this.V_IncidenciasDescripciones_GetFechasPagCompleted != null)) {
                System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.InvokeAsyncCompletedEventArgs)(state));
                this.V_IncidenciasDescripciones_GetFechasPagCompleted(this, new V_IncidenciasDescripciones_GetFechasPagCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that supplies a null user state.
        /// </summary>
        public void V_IncidenciasDescripciones_GetFechasPagAsync(ushort nPag, System.Nullable<System.DateTime> DesdeFecha, System.Nullable<System.DateTime> HastaFecha, System.Nullable<long> NumRegistros, System.Nullable<int> Usuario) {
            this.V_IncidenciasDescripciones_GetFechasPagAsync(nPag, DesdeFecha, HastaFecha, NumRegistros, Usuario, null);
        }
        
        /// <summary>
        /// Event-based paged query. It prepares its delegates on first use and then queues the
        /// call.
        /// </summary>
        public void V_IncidenciasDescripciones_GetFechasPagAsync(ushort nPag, System.Nullable<System.DateTime> DesdeFecha, System.Nullable<System.DateTime> HastaFecha, System.Nullable<long> NumRegistros, System.Nullable<int> Usuario, object userState) {
            if ((this.onBeginV_IncidenciasDescripciones_GetFechasPagDelegate == null)) {
                this.onBeginV_IncidenciasDescripciones_GetFechasPagDelegate = new System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.BeginOperationDelegate(this.OnBeginV_IncidenciasDescripciones_GetFechasPag);
            }
            if ((this.onEndV_IncidenciasDescripciones_GetFechasPagDelegate == null)) {
                this.onEndV_IncidenciasDescripciones_GetFechasPagDelegate = new System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.EndOperationDelegate(this.OnEndV_IncidenciasDescripciones_GetFechasPag);
            }
            if ((this.onV_IncidenciasDescripciones_GetFechasPagCompletedDelegate == null)) {
                this.onV_IncidenciasDescripciones_GetFechasPagCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnV_IncidenciasDescripciones_GetFechasPagCompleted);
            }
            // nPag goes first so that its position matches the ushort cast at slot 0.
            this.InvokeAsync(this.onBeginV_IncidenciasDescripciones_GetFechasPagDelegate, new object[] {
                        nPag,
                        DesdeFecha,
                        HastaFecha,
                        NumRegistros,
                        Usuario}, this.onEndV_IncidenciasDescripciones_GetFechasPagDelegate, this.onV_IncidenciasDescripciones_GetFechasPagCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call that returns the user's Usuario_incidencia records and also fills personas
        /// with a list of strings through an out parameter, in one round trip.
        /// </summary>
        public System.Collections.Generic.List<CalreNix.Usuario_incidencia> Usuario_incidencia_GetByUsuario(out System.Collections.Generic.List<string> personas, string usuario) {
            return base.Channel.Usuario_incidencia_GetByUsuario(out personas, usuario);
        }
        
        /// <summary>
        /// The Begin half takes only usuario. The out list is not part of the request and is
        /// obtained when the call is ended.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginUsuario_incidencia_GetByUsuario(string usuario, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUsuario_incidencia_GetByUsuario(usuario, callback, asyncState);
        }
        
        /// <summary>
        /// The out personas list is delivered here, together with the return value, when the call
        /// is ended.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<CalreNix.Usuario_incidencia> EndUsuario_incidencia_GetByUsuario(out System.Collections.Generic.List<string> personas, System.IAsyncResult result) {
            return base.Channel.EndUsuario_incidencia_GetByUsuario(out personas, result);
        }
        
        /// <summary>
        /// Unpacks the user name from slot 0, the only input of this operation.
        /// </summary>
        private System.IAsyncResult OnBeginUsuario_incidencia_GetByUsuario(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            string usuario = ((string)(inValues[0]));
            return this.BeginUsuario_incidencia_GetByUsuario(usuario, callback, asyncState);
        }
        
        /// <summary>
        /// Collects both outputs into the result array, personas at index 0 and the returned list
        /// at index 1. The array is handed unchanged to
        /// Usuario_incidencia_GetByUsuarioCompletedEventArgs, so this order is what that type
        /// receives.
        /// </summary>
        private object[] OnEndUsuario_incidencia_GetByUsuario(System.IAsyncResult result)
        {
            // End assigns personas through the out parameter. If End throws, the exception leaves
            // this method and no array is built.
            System.Collections.Generic.List<string> personas = null;
            System.Collections.Generic.List<CalreNix.Usuario_incidencia> retVal = this.EndUsuario_incidencia_GetByUsuario(out personas, result);
            return new object[] {
                    personas,
                    retVal};
        }
        
        /// <summary>
        /// Raises Usuario_incidencia_GetByUsuarioCompleted. The typed args receive the two-element
        /// Results array, with the out value first.
        /// </summary>
        private void OnUsuario_incidencia_GetByUsuarioCompleted(object state)
        {
            if ((this.Usuario_incidencia_GetByUsuarioCompleted != null)) {
                System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.InvokeAsyncCompletedEventArgs)(state));
                this.Usuario_incidencia_GetByUsuarioCompleted(this, new Usuario_incidencia_GetByUsuarioCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that supplies a null user state.
        /// </summary>
        public void Usuario_incidencia_GetByUsuarioAsync(string usuario) {
            this.Usuario_incidencia_GetByUsuarioAsync(usuario, null);
        }
        
        /// <summary>
        /// Event-based form of the per-user query. The out list reaches callers only through the
        /// Completed event args.
        /// </summary>
        public void Usuario_incidencia_GetByUsuarioAsync(string usuario, object userState) {
            if ((this.onBeginUsuario_incidencia_GetByUsuarioDelegate == null)) {
                this.onBeginUsuario_incidencia_GetByUsuarioDelegate = new System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.BeginOperationDelegate(this.OnBeginUsuario_incidencia_GetByUsuario);
            }
            if ((this.onEndUsuario_incidencia_GetByUsuarioDelegate == null)) {
                this.onEndUsuario_incidencia_GetByUsuarioDelegate = new System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.EndOperationDelegate(this.OnEndUsuario_incidencia_GetByUsuario);
            }
            if ((this.onUsuario_incidencia_GetByUsuarioCompletedDelegate == null)) {
                this.onUsuario_incidencia_GetByUsuarioCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUsuario_incidencia_GetByUsuarioCompleted);
            }
            // Only usuario goes into the argument array, matching the Begin signature, which has
            // no out parameter.
            this.InvokeAsync(this.onBeginUsuario_incidencia_GetByUsuarioDelegate, new object[] {
                        usuario}, this.onEndUsuario_incidencia_GetByUsuarioDelegate, this.onUsuario_incidencia_GetByUsuarioCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking update that sends a user name, a list of Usuario_incidencia entries and a list
        /// of strings, and returns a Globales.ClsEstado value parameterized with
        /// Usuario_incidencia.
        /// </summary>
        public Globales.ClsEstado<CalreNix.Usuario_incidencia> Usuario_incidencia_Update(string usuario, System.Collections.Generic.List<CalreNix.Usuario_incidencia> tipoIncidencias, System.Collections.Generic.List<string> listPersonas) {
            return base.Channel.Usuario_incidencia_Update(usuario, tipoIncidencias, listPersonas);
        }
        
        /// <summary>
        /// Advanced Begin half of the per-user update. All three arguments travel in the request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginUsuario_incidencia_Update(string usuario, System.Collections.Generic.List<CalreNix.Usuario_incidencia> tipoIncidencias, System.Collections.Generic.List<string> listPersonas, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUsuario_incidencia_Update(usuario, tipoIncidencias, listPersonas, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the per-user update and returns the ClsEstado value, or throws the exception raised
        /// by the call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Globales.ClsEstado<CalreNix.Usuario_incidencia> EndUsuario_incidencia_Update(System.IAsyncResult result) {
            return base.Channel.EndUsuario_incidencia_Update(result);
        }
    }
}
