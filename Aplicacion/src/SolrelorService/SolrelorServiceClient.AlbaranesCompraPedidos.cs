/*
 * Client-side proxy calls to a remote service for sales orders, purchase delivery notes, purchase
 * orders and sales contracts and their lines. Each remote operation is exposed in three styles.
 * The first is a blocking call, and the second is a Begin/End pair; both forward straight to the
 * ClientBase channel. The third is an event-based Async method: it packs its arguments into an
 * object array and hands three cached delegates to ClientBase.InvokeAsync. That begin-unpack,
 * end-repack and completed-raise chain is how results come back through a typed Completed event.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Aplicacion.SolrelorService {
    public partial class SolrelorServiceClient : System.ServiceModel.ClientBase<ISolrelorService>, ISolrelorService {
        
        /// <summary>
        /// Starts the Pres_venta operation without blocking, using the same lazy-delegate and
        /// InvokeAsync pattern as the Ped_venta and Alb_compra methods below; Serie and Numero
        /// travel as positions 0 and 1 of the argument array.
        /// </summary>
        public void Pres_venta_GetByIdIncludeLineasAsync(string Serie, long Numero, object userState) {
            // The delegate fields are created once per client instance on first use and then
            // reused by every later async call of this operation.
            if ((this.onBeginPres_venta_GetByIdIncludeLineasDelegate == null)) {
                this.onBeginPres_venta_GetByIdIncludeLineasDelegate = new BeginOperationDelegate(this.OnBeginPres_venta_GetByIdIncludeLineas);
            }
            // The end delegate turns the channel's typed result into the one-element object array
            // that ClientBase stores as Results.
            if ((this.onEndPres_venta_GetByIdIncludeLineasDelegate == null)) {
                this.onEndPres_venta_GetByIdIncludeLineasDelegate = new EndOperationDelegate(this.OnEndPres_venta_GetByIdIncludeLineas);
            }
            // The completion callback is a SendOrPostCallback, so ClientBase can post it through
            // the operation's synchronization context and raise the event on the caller's context
            // rather than the I/O thread.
            if ((this.onPres_venta_GetByIdIncludeLineasCompletedDelegate == null)) {
                this.onPres_venta_GetByIdIncludeLineasCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPres_venta_GetByIdIncludeLineasCompleted);
            }
            // Order of this array is a contract with the begin handler, which reads inValues[0] as
            // the string and inValues[1] as the long; swapping them would make the unboxing casts
            // throw InvalidCastException.
            base.InvokeAsync(this.onBeginPres_venta_GetByIdIncludeLineasDelegate, new object[] {
                        Serie,
                        Numero}, this.onEndPres_venta_GetByIdIncludeLineasDelegate, this.onPres_venta_GetByIdIncludeLineasCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call that returns one Ped_venta looked up by series and number, exactly as the
        /// channel returns it, with no extra handling here.
        /// </summary>
        public CalreNix.Ped_venta Ped_venta_GetByIdIncludeLineas(string Serie, long Numero) {
            return base.Channel.Ped_venta_GetByIdIncludeLineas(Serie, Numero);
        }
        
        /// <summary>
        /// Marked Advanced so editors hide it by default in favour of the blocking call and the
        /// event-based Async variant; it returns the channel's IAsyncResult unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginPed_venta_GetByIdIncludeLineas(string Serie, long Numero, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPed_venta_GetByIdIncludeLineas(Serie, Numero, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult from the matching Begin call; any service or communication
        /// fault surfaces as an exception thrown here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public CalreNix.Ped_venta EndPed_venta_GetByIdIncludeLineas(System.IAsyncResult result) {
            return base.Channel.EndPed_venta_GetByIdIncludeLineas(result);
        }
        
        /// <summary>
        /// Begin handler invoked by InvokeAsync: it rebuilds typed arguments from the boxed array.
        /// Numero was boxed from a long parameter, so the (long) unboxing matches exactly.
        /// </summary>
        private System.IAsyncResult OnBeginPed_venta_GetByIdIncludeLineas(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string Serie = ((string)(inValues[0]));
            long Numero = ((long)(inValues[1]));
            return this.BeginPed_venta_GetByIdIncludeLineas(Serie, Numero, callback, asyncState);
        }
        
        /// <summary>
        /// End handler: wraps the single return value so the event args can expose it as
        /// Results[0]; if EndPed_venta_GetByIdIncludeLineas throws, InvokeAsync records the
        /// exception as Error instead.
        /// </summary>
        private object[] OnEndPed_venta_GetByIdIncludeLineas(System.IAsyncResult result) {
            CalreNix.Ped_venta retVal = this.EndPed_venta_GetByIdIncludeLineas(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs when InvokeAsync posts completion; with no subscriber on the event the result is
        /// simply dropped.
        /// </summary>
        private void OnPed_venta_GetByIdIncludeLineasCompleted(object state) {
            if ((this.Ped_venta_GetByIdIncludeLineasCompleted != null)) {
                // The state object is the InvokeAsyncCompletedEventArgs built by ClientBase,
                // carrying Results, Error, Cancelled and the caller's userState.
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.Ped_venta_GetByIdIncludeLineasCompleted(this, new Ped_venta_GetByIdIncludeLineasCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState, so handlers cannot tell overlapping
        /// calls apart by state.
        /// </summary>
        public void Ped_venta_GetByIdIncludeLineasAsync(string Serie, long Numero) {
            this.Ped_venta_GetByIdIncludeLineasAsync(Serie, Numero, null);
        }
        
        /// <summary>
        /// Event-based entry point: returns immediately, and the outcome arrives through
        /// Ped_venta_GetByIdIncludeLineasCompleted with userState echoed back for correlating
        /// concurrent requests.
        /// </summary>
        public void Ped_venta_GetByIdIncludeLineasAsync(string Serie, long Numero, object userState) {
            if ((this.onBeginPed_venta_GetByIdIncludeLineasDelegate == null)) {
                this.onBeginPed_venta_GetByIdIncludeLineasDelegate = new BeginOperationDelegate(this.OnBeginPed_venta_GetByIdIncludeLineas);
            }
            if ((this.onEndPed_venta_GetByIdIncludeLineasDelegate == null)) {
                this.onEndPed_venta_GetByIdIncludeLineasDelegate = new EndOperationDelegate(this.OnEndPed_venta_GetByIdIncludeLineas);
            }
            if ((this.onPed_venta_GetByIdIncludeLineasCompletedDelegate == null)) {
                this.onPed_venta_GetByIdIncludeLineasCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPed_venta_GetByIdIncludeLineasCompleted);
            }
            // Argument order here must match OnBeginPed_venta_GetByIdIncludeLineas: index 0 is
            // Serie, index 1 is Numero.
            base.InvokeAsync(this.onBeginPed_venta_GetByIdIncludeLineasDelegate, new object[] {
                        Serie,
                        Numero}, this.onEndPed_venta_GetByIdIncludeLineasDelegate, this.onPed_venta_GetByIdIncludeLineasCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Fetches sales-order lines for a list of Guid ids in a single call; the list goes to the
        /// channel as given, with no checks for null, empty or duplicate ids here.
        /// </summary>
        public System.Collections.Generic.List<CalreNix.Ped_venta_lineas> Ped_venta_lineas_GetByIds(System.Collections.Generic.List<System.Guid> listIds) {
            return base.Channel.Ped_venta_lineas_GetByIds(listIds);
        }
        
        /// <summary>
        /// Raw asynchronous start for the id-list lookup; pair each call with exactly one
        /// EndPed_venta_lineas_GetByIds.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginPed_venta_lineas_GetByIds(System.Collections.Generic.List<System.Guid> listIds, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPed_venta_lineas_GetByIds(listIds, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the id-list lookup and returns the channel's list, rethrowing any failure of
        /// the remote call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<CalreNix.Ped_venta_lineas> EndPed_venta_lineas_GetByIds(System.IAsyncResult result) {
            return base.Channel.EndPed_venta_lineas_GetByIds(result);
        }
        
        /// <summary>
        /// The whole id list sits at position 0 of the argument array; the cast succeeds because
        /// the Async method stored a List&lt;Guid&gt; there.
        /// </summary>
        private System.IAsyncResult OnBeginPed_venta_lineas_GetByIds(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.Generic.List<System.Guid> listIds = ((System.Collections.Generic.List<System.Guid>)(inValues[0]));
            return this.BeginPed_venta_lineas_GetByIds(listIds, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the returned list as Results[0] for the typed completed-event args.
        /// </summary>
        private object[] OnEndPed_venta_lineas_GetByIds(System.IAsyncResult result) {
            System.Collections.Generic.List<CalreNix.Ped_venta_lineas> retVal = this.EndPed_venta_lineas_GetByIds(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Translates the untyped completion state into Ped_venta_lineas_GetByIdsCompletedEventArgs
        /// only when at least one handler is attached.
        /// </summary>
        private void OnPed_venta_lineas_GetByIdsCompleted(object state) {
            if ((this.Ped_venta_lineas_GetByIdsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.Ped_venta_lineas_GetByIdsCompleted(this, new Ped_venta_lineas_GetByIdsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Same as the two-argument overload with userState set to null.
        /// </summary>
        public void Ped_venta_lineas_GetByIdsAsync(System.Collections.Generic.List<System.Guid> listIds) {
            this.Ped_venta_lineas_GetByIdsAsync(listIds, null);
        }
        
        /// <summary>
        /// The list reference, not a copy made here, is placed in the argument array, so changing
        /// the list before the begin handler runs changes what is requested.
        /// </summary>
        public void Ped_venta_lineas_GetByIdsAsync(System.Collections.Generic.List<System.Guid> listIds, object userState) {
            if ((this.onBeginPed_venta_lineas_GetByIdsDelegate == null)) {
                this.onBeginPed_venta_lineas_GetByIdsDelegate = new BeginOperationDelegate(this.OnBeginPed_venta_lineas_GetByIds);
            }
            if ((this.onEndPed_venta_lineas_GetByIdsDelegate == null)) {
                this.onEndPed_venta_lineas_GetByIdsDelegate = new EndOperationDelegate(this.OnEndPed_venta_lineas_GetByIds);
            }
            if ((this.onPed_venta_lineas_GetByIdsCompletedDelegate == null)) {
                this.onPed_venta_lineas_GetByIdsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPed_venta_lineas_GetByIdsCompleted);
            }
            // Single-element argument array: listIds at index 0, matching the begin handler's read
            // of inValues[0].
            base.InvokeAsync(this.onBeginPed_venta_lineas_GetByIdsDelegate, new object[] {
                        listIds}, this.onEndPed_venta_lineas_GetByIdsDelegate, this.onPed_venta_lineas_GetByIdsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Returns the lines of one sales order identified by series and number, without the order
        /// header.
        /// </summary>
        public System.Collections.Generic.List<CalreNix.Ped_venta_lineas> Ped_venta_lineas_GetBySerieNumero(string Serie, long Numero) {
            return base.Channel.Ped_venta_lineas_GetBySerieNumero(Serie, Numero);
        }
        
        /// <summary>
        /// Starts the series-and-number line lookup asynchronously with the caller's callback and
        /// state passed through untouched.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginPed_venta_lineas_GetBySerieNumero(string Serie, long Numero, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPed_venta_lineas_GetBySerieNumero(Serie, Numero, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<CalreNix.Ped_venta_lineas> EndPed_venta_lineas_GetBySerieNumero(System.IAsyncResult result) {
            return base.Channel.EndPed_venta_lineas_GetBySerieNumero(result);
        }
        
        /// <summary>
        /// Unpacks Serie from index 0 and Numero from index 1, the order in which
        /// Ped_venta_lineas_GetBySerieNumeroAsync packs them.
        /// </summary>
        private System.IAsyncResult OnBeginPed_venta_lineas_GetBySerieNumero(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string Serie = ((string)(inValues[0]));
            long Numero = ((long)(inValues[1]));
            return this.BeginPed_venta_lineas_GetBySerieNumero(Serie, Numero, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the returned line list for InvokeAsync; exceptions from the End call become the
        /// Error of the completed event.
        /// </summary>
        private object[] OnEndPed_venta_lineas_GetBySerieNumero(System.IAsyncResult result) {
            System.Collections.Generic.List<CalreNix.Ped_venta_lineas> retVal = this.EndPed_venta_lineas_GetBySerieNumero(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises Ped_venta_lineas_GetBySerieNumeroCompleted on the posted context; nothing happens
        /// if no handler is subscribed.
        /// </summary>
        private void OnPed_venta_lineas_GetBySerieNumeroCompleted(object state) {
            if ((this.Ped_venta_lineas_GetBySerieNumeroCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.Ped_venta_lineas_GetBySerieNumeroCompleted(this, new Ped_venta_lineas_GetBySerieNumeroCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without correlation state.
        /// </summary>
        public void Ped_venta_lineas_GetBySerieNumeroAsync(string Serie, long Numero) {
            this.Ped_venta_lineas_GetBySerieNumeroAsync(Serie, Numero, null);
        }
        
        /// <summary>
        /// Lazily builds and caches the three delegates, then queues the call; for example Serie
        /// "A" and Numero 15 become the array {"A", 15L}, which the begin handler unpacks back into
        /// the same two arguments.
        /// </summary>
        public void Ped_venta_lineas_GetBySerieNumeroAsync(string Serie, long Numero, object userState) {
            if ((this.onBeginPed_venta_lineas_GetBySerieNumeroDelegate == null)) {
                this.onBeginPed_venta_lineas_GetBySerieNumeroDelegate = new BeginOperationDelegate(this.OnBeginPed_venta_lineas_GetBySerieNumero);
            }
            if ((this.onEndPed_venta_lineas_GetBySerieNumeroDelegate == null)) {
                this.onEndPed_venta_lineas_GetBySerieNumeroDelegate = new EndOperationDelegate(this.OnEndPed_venta_lineas_GetBySerieNumero);
            }
            if ((this.onPed_venta_lineas_GetBySerieNumeroCompletedDelegate == null)) {
                this.onPed_venta_lineas_GetBySerieNumeroCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPed_venta_lineas_GetBySerieNumeroCompleted);
            }
            // Index 0 is Serie and index 1 is Numero, mirroring
            // OnBeginPed_venta_lineas_GetBySerieNumero.
            base.InvokeAsync(this.onBeginPed_venta_lineas_GetBySerieNumeroDelegate, new object[] {
                        Serie,
                        Numero}, this.onEndPed_venta_lineas_GetBySerieNumeroDelegate, this.onPed_venta_lineas_GetBySerieNumeroCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking fetch of a purchase delivery note with its lines, keyed by series and number,
        /// returned as the channel delivers it.
        /// </summary>
        public CalreNix.Alb_compra Alb_compra_GetByIdIncludeLineas(string Serie, long Numero) {
            return base.Channel.Alb_compra_GetByIdIncludeLineas(Serie, Numero);
        }
        
        /// <summary>
        /// Advanced Begin half of the delivery-note lookup; the callback fires when the channel
        /// finishes.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAlb_compra_GetByIdIncludeLineas(string Serie, long Numero, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAlb_compra_GetByIdIncludeLineas(Serie, Numero, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public CalreNix.Alb_compra EndAlb_compra_GetByIdIncludeLineas(System.IAsyncResult result) {
            return base.Channel.EndAlb_compra_GetByIdIncludeLineas(result);
        }
        
        /// <summary>
        /// Rebuilds Serie and Numero from the boxed argument array in the same positions
        /// Alb_compra_GetByIdIncludeLineasAsync uses.
        /// </summary>
        private System.IAsyncResult OnBeginAlb_compra_GetByIdIncludeLineas(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string Serie = ((string)(inValues[0]));
            long Numero = ((long)(inValues[1]));
            return this.BeginAlb_compra_GetByIdIncludeLineas(Serie, Numero, callback, asyncState);
        }
        
        private object[] OnEndAlb_compra_GetByIdIncludeLineas(System.IAsyncResult result) {
            CalreNix.Alb_compra retVal = this.EndAlb_compra_GetByIdIncludeLineas(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Converts ClientBase's completion state into
        /// Alb_compra_GetByIdIncludeLineasCompletedEventArgs and raises the event, if anyone
        /// listens.
        /// </summary>
        private void OnAlb_compra_GetByIdIncludeLineasCompleted(object state) {
            if ((this.Alb_compra_GetByIdIncludeLineasCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.Alb_compra_GetByIdIncludeLineasCompleted(this, new Alb_compra_GetByIdIncludeLineasCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the delivery-note lookup with a null userState.
        /// </summary>
        public void Alb_compra_GetByIdIncludeLineasAsync(string Serie, long Numero) {
            this.Alb_compra_GetByIdIncludeLineasAsync(Serie, Numero, null);
        }
        
        /// <summary>
        /// Same three-delegate setup as the other Async methods; the cached delegates are bound to
        /// this instance's private handlers, so each client raises its own events.
        /// </summary>
        public void Alb_compra_GetByIdIncludeLineasAsync(string Serie, long Numero, object userState) {
            if ((this.onBeginAlb_compra_GetByIdIncludeLineasDelegate == null)) {
                this.onBeginAlb_compra_GetByIdIncludeLineasDelegate = new BeginOperationDelegate(this.OnBeginAlb_compra_GetByIdIncludeLineas);
            }
            if ((this.onEndAlb_compra_GetByIdIncludeLineasDelegate == null)) {
                this.onEndAlb_compra_GetByIdIncludeLineasDelegate = new EndOperationDelegate(this.OnEndAlb_compra_GetByIdIncludeLineas);
            }
            if ((this.onAlb_compra_GetByIdIncludeLineasCompletedDelegate == null)) {
                this.onAlb_compra_GetByIdIncludeLineasCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAlb_compra_GetByIdIncludeLineasCompleted);
            }
            base.InvokeAsync(this.onBeginAlb_compra_GetByIdIncludeLineasDelegate, new object[] {
                        Serie,
                        Numero}, this.onEndAlb_compra_GetByIdIncludeLineasDelegate, this.onAlb_compra_GetByIdIncludeLineasCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Fetches purchase delivery-note lines by a list of Guid ids; the list is forwarded
        /// untouched.
        /// </summary>
        public System.Collections.Generic.List<CalreNix.Alb_compra_lineas> Alb_compra_lineas_GetByIds(System.Collections.Generic.List<System.Guid> listIds) {
            return base.Channel.Alb_compra_lineas_GetByIds(listIds);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAlb_compra_lineas_GetByIds(System.Collections.Generic.List<System.Guid> listIds, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAlb_compra_lineas_GetByIds(listIds, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<CalreNix.Alb_compra_lineas> EndAlb_compra_lineas_GetByIds(System.IAsyncResult result) {
            return base.Channel.EndAlb_compra_lineas_GetByIds(result);
        }
        
        /// <summary>
        /// Reads the id list back from index 0 of the argument array.
        /// </summary>
        private System.IAsyncResult OnBeginAlb_compra_lineas_GetByIds(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.Generic.List<System.Guid> listIds = ((System.Collections.Generic.List<System.Guid>)(inValues[0]));
            return this.BeginAlb_compra_lineas_GetByIds(listIds, callback, asyncState);
        }
        
        private object[] OnEndAlb_compra_lineas_GetByIds(System.IAsyncResult result) {
            System.Collections.Generic.List<CalreNix.Alb_compra_lineas> retVal = this.EndAlb_compra_lineas_GetByIds(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises Alb_compra_lineas_GetByIdsCompleted with results, error, cancellation flag and
        /// userState copied from the ClientBase args.
        /// </summary>
        private void OnAlb_compra_lineas_GetByIdsCompleted(object state) {
            if ((this.Alb_compra_lineas_GetByIdsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.Alb_compra_lineas_GetByIdsCompleted(this, new Alb_compra_lineas_GetByIdsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void Alb_compra_lineas_GetByIdsAsync(System.Collections.Generic.List<System.Guid> listIds) {
            this.Alb_compra_lineas_GetByIdsAsync(listIds, null);
        }
        
        /// <summary>
        /// Event-based variant of the id-list line lookup; the outcome is delivered only through
        /// Alb_compra_lineas_GetByIdsCompleted.
        /// </summary>
        public void Alb_compra_lineas_GetByIdsAsync(System.Collections.Generic.List<System.Guid> listIds, object userState) {
            if ((this.onBeginAlb_compra_lineas_GetByIdsDelegate == null)) {
                this.onBeginAlb_compra_lineas_GetByIdsDelegate = new BeginOperationDelegate(this.OnBeginAlb_compra_lineas_GetByIds);
            }
            if ((this.onEndAlb_compra_lineas_GetByIdsDelegate == null)) {
                this.onEndAlb_compra_lineas_GetByIdsDelegate = new EndOperationDelegate(this.OnEndAlb_compra_lineas_GetByIds);
            }
            if ((this.onAlb_compra_lineas_GetByIdsCompletedDelegate == null)) {
                this.onAlb_compra_lineas_GetByIdsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAlb_compra_lineas_GetByIdsCompleted);
            }
            base.InvokeAsync(this.onBeginAlb_compra_lineas_GetByIdsDelegate, new object[] {
                        listIds}, this.onEndAlb_compra_lineas_GetByIdsDelegate, this.onAlb_compra_lineas_GetByIdsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Returns every line of one purchase delivery note identified by series and number.
        /// </summary>
        public System.Collections.Generic.List<CalreNix.Alb_compra_lineas> Alb_compra_lineas_GetBySerieNumero(string Serie, long Numero) {
            return base.Channel.Alb_compra_lineas_GetBySerieNumero(Serie, Numero);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAlb_compra_lineas_GetBySerieNumero(string Serie, long Numero, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAlb_compra_lineas_GetBySerieNumero(Serie, Numero, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<CalreNix.Alb_compra_lineas> EndAlb_compra_lineas_GetBySerieNumero(System.IAsyncResult result) {
            return base.Channel.EndAlb_compra_lineas_GetBySerieNumero(result);
        }
        
        /// <summary>
        /// Serie at index 0 and Numero at index 1, as packed by
        /// Alb_compra_lineas_GetBySerieNumeroAsync.
        /// </summary>
        private System.IAsyncResult OnBeginAlb_compra_lineas_GetBySerieNumero(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string Serie = ((string)(inValues[0]));
            long Numero = ((long)(inValues[1]));
            return this.BeginAlb_compra_lineas_GetBySerieNumero(Serie, Numero, callback, asyncState);
        }
        
        private object[] OnEndAlb_compra_lineas_GetBySerieNumero(System.IAsyncResult result) {
            System.Collections.Generic.List<CalreNix.Alb_compra_lineas> retVal = this.EndAlb_compra_lineas_GetBySerieNumero(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// No subscriber means the completed result is discarded without error.
        /// </summary>
        private void OnAlb_compra_lineas_GetBySerieNumeroCompleted(object state) {
            if ((this.Alb_compra_lineas_GetBySerieNumeroCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.Alb_compra_lineas_GetBySerieNumeroCompleted(this, new Alb_compra_lineas_GetBySerieNumeroCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void Alb_compra_lineas_GetBySerieNumeroAsync(string Serie, long Numero) {
            this.Alb_compra_lineas_GetBySerieNumeroAsync(Serie, Numero, null);
        }
        
        /// <summary>
        /// Queues the series-and-number line lookup; the end handler wraps the list as Results[0]
        /// for the completed event.
        /// </summary>
        public void Alb_compra_lineas_GetBySerieNumeroAsync(string Serie, long Numero, object userState) {
            if ((this.onBeginAlb_compra_lineas_GetBySerieNumeroDelegate == null)) {
                this.onBeginAlb_compra_lineas_GetBySerieNumeroDelegate = new BeginOperationDelegate(this.OnBeginAlb_compra_lineas_GetBySerieNumero);
            }
            if ((this.onEndAlb_compra_lineas_GetBySerieNumeroDelegate == null)) {
                this.onEndAlb_compra_lineas_GetBySerieNumeroDelegate = new EndOperationDelegate(this.OnEndAlb_compra_lineas_GetBySerieNumero);
            }
            if ((this.onAlb_compra_lineas_GetBySerieNumeroCompletedDelegate == null)) {
                this.onAlb_compra_lineas_GetBySerieNumeroCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAlb_compra_lineas_GetBySerieNumeroCompleted);
            }
            base.InvokeAsync(this.onBeginAlb_compra_lineas_GetBySerieNumeroDelegate, new object[] {
                        Serie,
                        Numero}, this.onEndAlb_compra_lineas_GetBySerieNumeroDelegate, this.onAlb_compra_lineas_GetBySerieNumeroCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Fetches a single delivery-note line addressed by series, number and line number; the
        /// line number is a short, so it ranges from -32768 to 32767.
        /// </summary>
        public CalreNix.Alb_compra_lineas Alb_compra_linea_GetBySerieNumeroLinea(string serie, long numero, short linea) {
            return base.Channel.Alb_compra_linea_GetBySerieNumeroLinea(serie, numero, linea);
        }
        
        /// <summary>
        /// Advanced Begin half of the single-line lookup, taking three key parts before the
        /// callback and state.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAlb_compra_linea_GetBySerieNumeroLinea(string serie, long numero, short linea, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAlb_compra_linea_GetBySerieNumeroLinea(serie, numero, linea, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public CalreNix.Alb_compra_lineas EndAlb_compra_linea_GetBySerieNumeroLinea(System.IAsyncResult result) {
            return base.Channel.EndAlb_compra_linea_GetBySerieNumeroLinea(result);
        }
        
        /// <summary>
        /// Unpacks three arguments: serie at 0, numero at 1 and linea at 2.
        /// </summary>
        private System.IAsyncResult OnBeginAlb_compra_linea_GetBySerieNumeroLinea(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string serie = ((string)(inValues[0]));
            long numero = ((long)(inValues[1]));
            // Unboxing to short succeeds only because the Async method's short parameter was boxed
            // as a short; a boxed int here would throw InvalidCastException.
            short linea = ((short)(inValues[2]));
            return this.BeginAlb_compra_linea_GetBySerieNumeroLinea(serie, numero, linea, callback, asyncState);
        }
        
        private object[] OnEndAlb_compra_linea_GetBySerieNumeroLinea(System.IAsyncResult result) {
            CalreNix.Alb_compra_lineas retVal = this.EndAlb_compra_linea_GetBySerieNumeroLinea(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises Alb_compra_linea_GetBySerieNumeroLineaCompleted, whose Results[0] holds the
        /// single line returned by the End call.
        /// </summary>
        private void OnAlb_compra_linea_GetBySerieNumeroLineaCompleted(object state) {
            if ((this.Alb_compra_linea_GetBySerieNumeroLineaCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.Alb_compra_linea_GetBySerieNumeroLineaCompleted(this, new Alb_compra_linea_GetBySerieNumeroLineaCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void Alb_compra_linea_GetBySerieNumeroLineaAsync(string serie, long numero, short linea) {
            this.Alb_compra_linea_GetBySerieNumeroLineaAsync(serie, numero, linea, null);
        }
        
        /// <summary>
        /// For example serie "B", numero 7 and linea 3 become {"B", 7L, (short)3}, which the begin
        /// handler casts back position by position.
        /// </summary>
        public void Alb_compra_linea_GetBySerieNumeroLineaAsync(string serie, long numero, short linea, object userState) {
            if ((this.onBeginAlb_compra_linea_GetBySerieNumeroLineaDelegate == null)) {
                this.onBeginAlb_compra_linea_GetBySerieNumeroLineaDelegate = new BeginOperationDelegate(this.OnBeginAlb_compra_linea_GetBySerieNumeroLinea);
            }
            if ((this.onEndAlb_compra_linea_GetBySerieNumeroLineaDelegate == null)) {
                this.onEndAlb_compra_linea_GetBySerieNumeroLineaDelegate = new EndOperationDelegate(this.OnEndAlb_compra_linea_GetBySerieNumeroLinea);
            }
            if ((this.onAlb_compra_linea_GetBySerieNumeroLineaCompletedDelegate == null)) {
                this.onAlb_compra_linea_GetBySerieNumeroLineaCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAlb_compra_linea_GetBySerieNumeroLineaCompleted);
            }
            // Three-element array whose order must stay in step with
            // OnBeginAlb_compra_linea_GetBySerieNumeroLinea.
            base.InvokeAsync(this.onBeginAlb_compra_linea_GetBySerieNumeroLineaDelegate, new object[] {
                        serie,
                        numero,
                        linea}, this.onEndAlb_compra_linea_GetBySerieNumeroLineaDelegate, this.onAlb_compra_linea_GetBySerieNumeroLineaCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking fetch of a purchase order with its lines; cargarEstados is passed to the
        /// service unchanged, and this client never reads it.
        /// </summary>
        public CalreNix.Ped_compra Ped_compra_GetByIdIncludeLineas(string Serie, long Numero, bool cargarEstados) {
            return base.Channel.Ped_compra_GetByIdIncludeLineas(Serie, Numero, cargarEstados);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginPed_compra_GetByIdIncludeLineas(string Serie, long Numero, bool cargarEstados, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPed_compra_GetByIdIncludeLineas(Serie, Numero, cargarEstados, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public CalreNix.Ped_compra EndPed_compra_GetByIdIncludeLineas(System.IAsyncResult result) {
            return base.Channel.EndPed_compra_GetByIdIncludeLineas(result);
        }
        
        /// <summary>
        /// Begin handler for the purchase-order lookup, reading the flag as the third array
        /// element.
        /// </summary>
        private System.IAsyncResult OnBeginPed_compra_GetByIdIncludeLineas(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string Serie = ((string)(inValues[0]));
            long Numero = ((long)(inValues[1]));
            // The bool unboxing matches because Ped_compra_GetByIdIncludeLineasAsync boxes its
            // bool parameter into position 2.
            bool cargarEstados = ((bool)(inValues[2]));
            return this.BeginPed_compra_GetByIdIncludeLineas(Serie, Numero, cargarEstados, callback, asyncState);
        }
        
        private object[] OnEndPed_compra_GetByIdIncludeLineas(System.IAsyncResult result) {
            CalreNix.Ped_compra retVal = this.EndPed_compra_GetByIdIncludeLineas(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Builds Ped_compra_GetByIdIncludeLineasCompletedEventArgs from the posted state and
        /// raises the event when handlers exist.
        /// </summary>
        private void OnPed_compra_GetByIdIncludeLineasCompleted(object state) {
            if ((this.Ped_compra_GetByIdIncludeLineasCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.Ped_compra_GetByIdIncludeLineasCompleted(this, new Ped_compra_GetByIdIncludeLineasCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState that keeps the caller's cargarEstados value.
        /// </summary>
        public void Ped_compra_GetByIdIncludeLineasAsync(string Serie, long Numero, bool cargarEstados) {
            this.Ped_compra_GetByIdIncludeLineasAsync(Serie, Numero, cargarEstados, null);
        }
        
        /// <summary>
        /// Lazily caches the delegates, then queues the purchase-order call through InvokeAsync,
        /// which later runs the end handler and posts the completed callback.
        /// </summary>
        public void Ped_compra_GetByIdIncludeLineasAsync(string Serie, long Numero, bool cargarEstados, object userState) {
            if ((this.onBeginPed_compra_GetByIdIncludeLineasDelegate == null)) {
                this.onBeginPed_compra_GetByIdIncludeLineasDelegate = new BeginOperationDelegate(this.OnBeginPed_compra_GetByIdIncludeLineas);
            }
            if ((this.onEndPed_compra_GetByIdIncludeLineasDelegate == null)) {
                this.onEndPed_compra_GetByIdIncludeLineasDelegate = new EndOperationDelegate(this.OnEndPed_compra_GetByIdIncludeLineas);
            }
            if ((this.onPed_compra_GetByIdIncludeLineasCompletedDelegate == null)) {
                this.onPed_compra_GetByIdIncludeLineasCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPed_compra_GetByIdIncludeLineasCompleted);
            }
            // Serie, Numero and cargarEstados at indices 0, 1 and 2, matching the reads in
            // OnBeginPed_compra_GetByIdIncludeLineas.
            base.InvokeAsync(this.onBeginPed_compra_GetByIdIncludeLineasDelegate, new object[] {
                        Serie,
                        Numero,
                        cargarEstados}, this.onEndPed_compra_GetByIdIncludeLineasDelegate, this.onPed_compra_GetByIdIncludeLineasCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking fetch of a sales contract with its lines by series and number, forwarded
        /// directly to the channel.
        /// </summary>
        public CalreNix.Contratos_venta Contratos_venta_GetByIdIncludeLineas(string Serie, long Numero) {
            return base.Channel.Contratos_venta_GetByIdIncludeLineas(Serie, Numero);
        }
        
        /// <summary>
        /// Advanced Begin half of the sales-contract lookup; complete it with
        /// EndContratos_venta_GetByIdIncludeLineas.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginContratos_venta_GetByIdIncludeLineas(string Serie, long Numero, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginContratos_venta_GetByIdIncludeLineas(Serie, Numero, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the contract for the given IAsyncResult and rethrows any failure raised by the
        /// remote call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public CalreNix.Contratos_venta EndContratos_venta_GetByIdIncludeLineas(System.IAsyncResult result) {
            return base.Channel.EndContratos_venta_GetByIdIncludeLineas(result);
        }
    }
}
