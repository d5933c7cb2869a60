/*
 * Client-side proxy calls for a remote WCF service contract, each offered three ways: a blocking
 * method that forwards straight to the channel, a Begin/End pair over the channel's asynchronous
 * contract, and an event-based Async method built on ClientBase.InvokeAsync. In the event-based
 * path, the Async method packs its arguments into an object array and hands InvokeAsync three
 * cached delegates. The OnBegin adapter reads the array back by position and calls Begin, the
 * OnEnd adapter calls End and wraps the single return value in a one-element array, and the
 * On...Completed callback raises the matching Completed event with a typed event-args object. The
 * cached delegate fields are the only state these methods share: each is built on the first Async
 * call and reused afterwards. An Async method returns nothing itself, so callers see results only
 * if a handler is attached to the Completed event when the completion callback runs.
 */
namespace Aplicacion.SolrelorService {
    public partial class SolrelorServiceClient : System.ServiceModel.ClientBase<ISolrelorService>, ISolrelorService {
        /// <summary>
        /// Completion callback for OPOperaciones, passed to InvokeAsync as the SendOrPostCallback
        /// that ClientBase posts after the End step has produced its result array or failed.
        /// </summary>
        private void OnOPOperacionesCompleted(object state) {
            // With no subscriber the outcome is dropped without notice, although the remote
            // operation has still run.
            if ((this.OPOperacionesCompleted != null)) {
                // The state posted by InvokeAsync is its own InvokeAsyncCompletedEventArgs, which
                // is why this cast holds for callbacks registered through InvokeAsync.
                System.ServiceModel.ClientBase<ISolrelorService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISolrelorService>.InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are copied into the typed args; when the
                // End step threw, Error holds the exception and Results holds no value, so
                // handlers must check Error before reading a result.
                this.OPOperacionesCompleted(this, new OPOperacionesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null user state, so handlers of overlapping calls cannot tell them apart
        /// through UserState.
        /// </summary>
        public void OPOperacionesAsync(Globales.OperacionEspecial operacion, CalreNix.Op obj) {
            this.OPOperacionesAsync(operacion, obj, null);
        }
        
        /// <summary>
        /// Returns at once without waiting for the service; the outcome reaches callers only
        /// through the OPOperacionesCompleted event.
        /// </summary>
        public void OPOperacionesAsync(Globales.OperacionEspecial operacion, CalreNix.Op obj, object userState) {
            // Each of these three delegates is created on the first call and reused on every later
            // call on this client, so repeated calls allocate no new delegates.
            if ((this.onBeginOPOperacionesDelegate == null)) {
                this.onBeginOPOperacionesDelegate = new System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate(this.OnBeginOPOperaciones);
            }
            if ((this.onEndOPOperacionesDelegate == null)) {
                this.onEndOPOperacionesDelegate = new System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate(this.OnEndOPOperaciones);
            }
            if ((this.onOPOperacionesCompletedDelegate == null)) {
                this.onOPOperacionesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOPOperacionesCompleted);
            }
            // The array order is a contract with the Begin adapter, which reads the values back by
            // index; userState travels untouched and comes back in the completed args.
            base.InvokeAsync(this.onBeginOPOperacionesDelegate, new object[] {
                        operacion,
                        obj}, this.onEndOPOperacionesDelegate, this.onOPOperacionesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call: the calling thread waits for the reply, and communication or fault
        /// exceptions propagate straight to the caller.
        /// </summary>
        public System.Collections.Generic.List<CalreNix.V_Movimientos> ListaVMovimientos_GetByOperacionEspecial(Globales.OperacionEspecial operacion, Globales.ObjGlobal obj) {
            // Channel is the typed proxy from ClientBase; this method adds nothing beyond
            // forwarding the two arguments.
            return base.Channel.ListaVMovimientos_GetByOperacionEspecial(operacion, obj);
        }
        
        /// <summary>
        /// Begin/End pair over the asynchronous form of the contract; the attribute only hides the
        /// pair from the default editor member list. Each Begin must be matched by an End on the
        /// returned IAsyncResult to obtain the list or the error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginListaVMovimientos_GetByOperacionEspecial(Globales.OperacionEspecial operacion, Globales.ObjGlobal obj, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListaVMovimientos_GetByOperacionEspecial(operacion, obj, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult from the matching Begin; exceptions from the remote call
        /// surface here rather than in Begin.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<CalreNix.V_Movimientos> EndListaVMovimientos_GetByOperacionEspecial(System.IAsyncResult result) {
            return base.Channel.EndListaVMovimientos_GetByOperacionEspecial(result);
        }
        
        /// <summary>
        /// Begin adapter for InvokeAsync: inValues is the array built in
        /// ListaVMovimientos_GetByOperacionEspecialAsync, with operacion at index 0 and obj at
        /// index 1.
        /// </summary>
        private System.IAsyncResult OnBeginListaVMovimientos_GetByOperacionEspecial(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing to the enum throws InvalidCastException if the element holds an ObjGlobal,
            // so swapping the two entries in the Async method would fail here before anything is
            // sent.
            Globales.OperacionEspecial operacion = ((Globales.OperacionEspecial)(inValues[0]));
            Globales.ObjGlobal obj = ((Globales.ObjGlobal)(inValues[1]));
            // InvokeAsync's own callback and state are passed through so that ClientBase learns
            // when the operation finishes and can run the End adapter.
            return this.BeginListaVMovimientos_GetByOperacionEspecial(operacion, obj, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter: InvokeAsync expects results as an object array, so the single list is
        /// wrapped at index 0.
        /// </summary>
        private object[] OnEndListaVMovimientos_GetByOperacionEspecial(System.IAsyncResult result) {
            System.Collections.Generic.List<CalreNix.V_Movimientos> retVal = this.EndListaVMovimientos_GetByOperacionEspecial(result);
            // A null list from the service still yields a one-element array whose element is null,
            // so the array length is always one.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Posted through the synchronization context captured when the Async call began, so
        /// handlers run where that context dispatches them rather than on the I/O thread.
        /// </summary>
        private void OnListaVMovimientos_GetByOperacionEspecialCompleted(object state) {
            // No handler attached means the returned list is discarded.
            if ((this.ListaVMovimientos_GetByOperacionEspecialCompleted != null)) {
                System.ServiceModel.ClientBase<ISolrelorService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISolrelorService>.InvokeAsyncCompletedEventArgs)(state));
                // The event args receive e.Results, which on success is the one-element array
                // built by OnEndListaVMovimientos_GetByOperacionEspecial.
                this.ListaVMovimientos_GetByOperacionEspecialCompleted(this, new ListaVMovimientos_GetByOperacionEspecialCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null user state: several overlapping calls raise the same event with nothing in
        /// UserState to tell them apart.
        /// </summary>
        public void ListaVMovimientos_GetByOperacionEspecialAsync(Globales.OperacionEspecial operacion, Globales.ObjGlobal obj) {
            this.ListaVMovimientos_GetByOperacionEspecialAsync(operacion, obj, null);
        }
        
        /// <summary>
        /// Starts the query without blocking; the list arrives only through
        /// ListaVMovimientos_GetByOperacionEspecialCompleted.
        /// </summary>
        public void ListaVMovimientos_GetByOperacionEspecialAsync(Globales.OperacionEspecial operacion, Globales.ObjGlobal obj, object userState) {
            // Lazy creation: the first call builds the begin, end and completion delegates, and
            // later calls reuse the stored instances.
            if ((this.onBeginListaVMovimientos_GetByOperacionEspecialDelegate == null)) {
                this.onBeginListaVMovimientos_GetByOperacionEspecialDelegate = new System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate(this.OnBeginListaVMovimientos_GetByOperacionEspecial);
            }
            if ((this.onEndListaVMovimientos_GetByOperacionEspecialDelegate == null)) {
                this.onEndListaVMovimientos_GetByOperacionEspecialDelegate = new System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate(this.OnEndListaVMovimientos_GetByOperacionEspecial);
            }
            if ((this.onListaVMovimientos_GetByOperacionEspecialCompletedDelegate == null)) {
                this.onListaVMovimientos_GetByOperacionEspecialCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListaVMovimientos_GetByOperacionEspecialCompleted);
            }
            // Argument order here must match the indexes read in
            // OnBeginListaVMovimientos_GetByOperacionEspecial: operacion first, obj second.
            base.InvokeAsync(this.onBeginListaVMovimientos_GetByOperacionEspecialDelegate, new object[] {
                        operacion,
                        obj}, this.onEndListaVMovimientos_GetByOperacionEspecialDelegate, this.onListaVMovimientos_GetByOperacionEspecialCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking validation call that returns the ObjGlobal sent back by the service; failures
        /// propagate as exceptions to the caller.
        /// </summary>
        public Globales.ObjGlobal ValidaObjetoGlobal(Globales.TipoObjeto tipo, Globales.ObjGlobal obj) {
            return base.Channel.ValidaObjetoGlobal(tipo, obj);
        }
        
        /// <summary>
        /// Asynchronous-contract Begin for validation; complete it with EndValidaObjetoGlobal on
        /// the returned IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginValidaObjetoGlobal(Globales.TipoObjeto tipo, Globales.ObjGlobal obj, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginValidaObjetoGlobal(tipo, obj, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the validated ObjGlobal or rethrows the remote failure captured during the call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Globales.ObjGlobal EndValidaObjetoGlobal(System.IAsyncResult result) {
            return base.Channel.EndValidaObjetoGlobal(result);
        }
        
        /// <summary>
        /// Reads tipo from index 0 and obj from index 1, matching the array built in
        /// ValidaObjetoGlobalAsync.
        /// </summary>
        private System.IAsyncResult OnBeginValidaObjetoGlobal(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // An array built in a different order would throw InvalidCastException on this
            // unboxing.
            Globales.TipoObjeto tipo = ((Globales.TipoObjeto)(inValues[0]));
            Globales.ObjGlobal obj = ((Globales.ObjGlobal)(inValues[1]));
            return this.BeginValidaObjetoGlobal(tipo, obj, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the returned ObjGlobal as the single result element that InvokeAsync hands to the
        /// completion callback.
        /// </summary>
        private object[] OnEndValidaObjetoGlobal(System.IAsyncResult result) {
            Globales.ObjGlobal retVal = this.EndValidaObjetoGlobal(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises ValidaObjetoGlobalCompleted only if a handler is attached when the callback runs.
        /// </summary>
        private void OnValidaObjetoGlobalCompleted(object state) {
            if ((this.ValidaObjetoGlobalCompleted != null)) {
                System.ServiceModel.ClientBase<ISolrelorService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISolrelorService>.InvokeAsyncCompletedEventArgs)(state));
                // When validation failed remotely, Error carries the exception and there is no
                // ObjGlobal to read.
                this.ValidaObjetoGlobalCompleted(this, new ValidaObjetoGlobalCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that forwards with a null user state.
        /// </summary>
        public void ValidaObjetoGlobalAsync(Globales.TipoObjeto tipo, Globales.ObjGlobal obj) {
            this.ValidaObjetoGlobalAsync(tipo, obj, null);
        }
        
        /// <summary>
        /// Event-based form of ValidaObjetoGlobal; returns immediately and reports through
        /// ValidaObjetoGlobalCompleted.
        /// </summary>
        public void ValidaObjetoGlobalAsync(Globales.TipoObjeto tipo, Globales.ObjGlobal obj, object userState) {
            if ((this.onBeginValidaObjetoGlobalDelegate == null)) {
                this.onBeginValidaObjetoGlobalDelegate = new System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate(this.OnBeginValidaObjetoGlobal);
            }
            if ((this.onEndValidaObjetoGlobalDelegate == null)) {
                this.onEndValidaObjetoGlobalDelegate = new System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate(this.OnEndValidaObjetoGlobal);
            }
            if ((this.onValidaObjetoGlobalCompletedDelegate == null)) {
                this.onValidaObjetoGlobalCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnValidaObjetoGlobalCompleted);
            }
            // tipo goes at index 0 and obj at index 1, the positions OnBeginValidaObjetoGlobal
            // expects.
            base.InvokeAsync(this.onBeginValidaObjetoGlobalDelegate, new object[] {
                        tipo,
                        obj}, this.onEndValidaObjetoGlobalDelegate, this.onValidaObjetoGlobalCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Same signature and return type as ValidaObjetoGlobal but a separate contract operation,
        /// so the service decides what differs between the two checks.
        /// </summary>
        public Globales.ObjGlobal ValidaObjetoBorrarGlobal(Globales.TipoObjeto tipo, Globales.ObjGlobal obj) {
            return base.Channel.ValidaObjetoBorrarGlobal(tipo, obj);
        }
        
        /// <summary>
        /// Begin half of the delete-validation pair; pair it with EndValidaObjetoBorrarGlobal.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginValidaObjetoBorrarGlobal(Globales.TipoObjeto tipo, Globales.ObjGlobal obj, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginValidaObjetoBorrarGlobal(tipo, obj, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the ObjGlobal from the service or rethrows the remote error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Globales.ObjGlobal EndValidaObjetoBorrarGlobal(System.IAsyncResult result) {
            return base.Channel.EndValidaObjetoBorrarGlobal(result);
        }
        
        /// <summary>
        /// Index 0 is tipo and index 1 is obj, as packed by ValidaObjetoBorrarGlobalAsync.
        /// </summary>
        private System.IAsyncResult OnBeginValidaObjetoBorrarGlobal(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Globales.TipoObjeto tipo = ((Globales.TipoObjeto)(inValues[0]));
            Globales.ObjGlobal obj = ((Globales.ObjGlobal)(inValues[1]));
            return this.BeginValidaObjetoBorrarGlobal(tipo, obj, callback, asyncState);
        }
        
        /// <summary>
        /// One-element result array holding the returned ObjGlobal, possibly null.
        /// </summary>
        private object[] OnEndValidaObjetoBorrarGlobal(System.IAsyncResult result) {
            Globales.ObjGlobal retVal = this.EndValidaObjetoBorrarGlobal(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Forwards the completion to ValidaObjetoBorrarGlobalCompleted; with no subscriber nothing
        /// is reported.
        /// </summary>
        private void OnValidaObjetoBorrarGlobalCompleted(object state) {
            if ((this.ValidaObjetoBorrarGlobalCompleted != null)) {
                System.ServiceModel.ClientBase<ISolrelorService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISolrelorService>.InvokeAsyncCompletedEventArgs)(state));
                this.ValidaObjetoBorrarGlobalCompleted(this, new ValidaObjetoBorrarGlobalCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void ValidaObjetoBorrarGlobalAsync(Globales.TipoObjeto tipo, Globales.ObjGlobal obj) {
            this.ValidaObjetoBorrarGlobalAsync(tipo, obj, null);
        }
        
        /// <summary>
        /// Non-blocking form of ValidaObjetoBorrarGlobal; its three delegates are built on first
        /// use and then reused.
        /// </summary>
        public void ValidaObjetoBorrarGlobalAsync(Globales.TipoObjeto tipo, Globales.ObjGlobal obj, object userState) {
            if ((this.onBeginValidaObjetoBorrarGlobalDelegate == null)) {
                this.onBeginValidaObjetoBorrarGlobalDelegate = new System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate(this.OnBeginValidaObjetoBorrarGlobal);
            }
            if ((this.onEndValidaObjetoBorrarGlobalDelegate == null)) {
                this.onEndValidaObjetoBorrarGlobalDelegate = new System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate(this.OnEndValidaObjetoBorrarGlobal);
            }
            if ((this.onValidaObjetoBorrarGlobalCompletedDelegate == null)) {
                this.onValidaObjetoBorrarGlobalCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnValidaObjetoBorrarGlobalCompleted);
            }
            // The two-element array must keep tipo before obj to satisfy the Begin adapter's
            // casts.
            base.InvokeAsync(this.onBeginValidaObjetoBorrarGlobalDelegate, new object[] {
                        tipo,
                        obj}, this.onEndValidaObjetoBorrarGlobalDelegate, this.onValidaObjetoBorrarGlobalCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking lookup that returns the ObjGlobal sent back by the service for the given tipo
        /// and obj.
        /// </summary>
        public Globales.ObjGlobal GetByIdGlobal(Globales.TipoObjeto tipo, Globales.ObjGlobal obj) {
            return base.Channel.GetByIdGlobal(tipo, obj);
        }
        
        /// <summary>
        /// Begin half of the lookup pair; EndGetByIdGlobal must be called with the returned
        /// IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetByIdGlobal(Globales.TipoObjeto tipo, Globales.ObjGlobal obj, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetByIdGlobal(tipo, obj, callback, asyncState);
        }
        
        /// <summary>
        /// Yields the looked-up ObjGlobal or the exception raised by the remote call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Globales.ObjGlobal EndGetByIdGlobal(System.IAsyncResult result) {
            return base.Channel.EndGetByIdGlobal(result);
        }
        
        /// <summary>
        /// Unpacks tipo at index 0 and obj at index 1 from the array built in GetByIdGlobalAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetByIdGlobal(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Globales.TipoObjeto tipo = ((Globales.TipoObjeto)(inValues[0]));
            Globales.ObjGlobal obj = ((Globales.ObjGlobal)(inValues[1]));
            return this.BeginGetByIdGlobal(tipo, obj, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the lookup result as the single element InvokeAsync expects.
        /// </summary>
        private object[] OnEndGetByIdGlobal(System.IAsyncResult result) {
            Globales.ObjGlobal retVal = this.EndGetByIdGlobal(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetByIdGlobalCompleted with the wrapped result, the error, the cancel flag and
        /// the caller's user state.
        /// </summary>
        private void OnGetByIdGlobalCompleted(object state) {
            if ((this.GetByIdGlobalCompleted != null)) {
                System.ServiceModel.ClientBase<ISolrelorService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISolrelorService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetByIdGlobalCompleted(this, new GetByIdGlobalCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void GetByIdGlobalAsync(Globales.TipoObjeto tipo, Globales.ObjGlobal obj) {
            this.GetByIdGlobalAsync(tipo, obj, null);
        }
        
        /// <summary>
        /// Returns before the lookup finishes; the result arrives through GetByIdGlobalCompleted.
        /// </summary>
        public void GetByIdGlobalAsync(Globales.TipoObjeto tipo, Globales.ObjGlobal obj, object userState) {
            if ((this.onBeginGetByIdGlobalDelegate == null)) {
                this.onBeginGetByIdGlobalDelegate = new System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate(this.OnBeginGetByIdGlobal);
            }
            if ((this.onEndGetByIdGlobalDelegate == null)) {
                this.onEndGetByIdGlobalDelegate = new System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate(this.OnEndGetByIdGlobal);
            }
            if ((this.onGetByIdGlobalCompletedDelegate == null)) {
                this.onGetByIdGlobalCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetByIdGlobalCompleted);
            }
            // Argument order tipo, obj must match OnBeginGetByIdGlobal.
            base.InvokeAsync(this.onBeginGetByIdGlobalDelegate, new object[] {
                        tipo,
                        obj}, this.onEndGetByIdGlobalDelegate, this.onGetByIdGlobalCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes only the object type, unlike the other ObjGlobal operations here, and returns one
        /// ObjGlobal from the service.
        /// </summary>
        public Globales.ObjGlobal GetAllGlobal(Globales.TipoObjeto tipo) {
            return base.Channel.GetAllGlobal(tipo);
        }
        
        /// <summary>
        /// Begin half of the parameterless-by-object listing; only tipo is sent.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetAllGlobal(Globales.TipoObjeto tipo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllGlobal(tipo, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the ObjGlobal result or rethrows the remote error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Globales.ObjGlobal EndGetAllGlobal(System.IAsyncResult result) {
            return base.Channel.EndGetAllGlobal(result);
        }
        
        /// <summary>
        /// inValues holds a single element because GetAllGlobalAsync packs only tipo.
        /// </summary>
        private System.IAsyncResult OnBeginGetAllGlobal(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Only index 0 is read; any extra elements in the array would be ignored.
            Globales.TipoObjeto tipo = ((Globales.TipoObjeto)(inValues[0]));
            return this.BeginGetAllGlobal(tipo, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the result as a one-element array for the completion callback.
        /// </summary>
        private object[] OnEndGetAllGlobal(System.IAsyncResult result) {
            Globales.ObjGlobal retVal = this.EndGetAllGlobal(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetAllGlobalCompleted when a handler is attached; otherwise the result is
        /// dropped.
        /// </summary>
        private void OnGetAllGlobalCompleted(object state) {
            if ((this.GetAllGlobalCompleted != null)) {
                System.ServiceModel.ClientBase<ISolrelorService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISolrelorService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAllGlobalCompleted(this, new GetAllGlobalCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void GetAllGlobalAsync(Globales.TipoObjeto tipo) {
            this.GetAllGlobalAsync(tipo, null);
        }
        
        /// <summary>
        /// Event-based form of GetAllGlobal; delegates are created on the first call and reused.
        /// </summary>
        public void GetAllGlobalAsync(Globales.TipoObjeto tipo, object userState) {
            if ((this.onBeginGetAllGlobalDelegate == null)) {
                this.onBeginGetAllGlobalDelegate = new System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate(this.OnBeginGetAllGlobal);
            }
            if ((this.onEndGetAllGlobalDelegate == null)) {
                this.onEndGetAllGlobalDelegate = new System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate(this.OnEndGetAllGlobal);
            }
            if ((this.onGetAllGlobalCompletedDelegate == null)) {
                this.onGetAllGlobalCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllGlobalCompleted);
            }
            // A single-element array, matching the one read in OnBeginGetAllGlobal.
            base.InvokeAsync(this.onBeginGetAllGlobalDelegate, new object[] {
                        tipo}, this.onEndGetAllGlobalDelegate, this.onGetAllGlobalCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking existence check returning the service's bool; exceptions, not false, signal a
        /// failed call.
        /// </summary>
        public bool ExisteByIdGlobal(Globales.TipoObjeto tipo, Globales.ObjGlobal obj) {
            return base.Channel.ExisteByIdGlobal(tipo, obj);
        }
        
        /// <summary>
        /// Begin half of the existence check; EndExisteByIdGlobal returns the bool.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginExisteByIdGlobal(Globales.TipoObjeto tipo, Globales.ObjGlobal obj, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginExisteByIdGlobal(tipo, obj, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows the remote failure here if the call did not complete normally.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndExisteByIdGlobal(System.IAsyncResult result) {
            return base.Channel.EndExisteByIdGlobal(result);
        }
        
        /// <summary>
        /// tipo at index 0, obj at index 1, matching ExisteByIdGlobalAsync.
        /// </summary>
        private System.IAsyncResult OnBeginExisteByIdGlobal(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Globales.TipoObjeto tipo = ((Globales.TipoObjeto)(inValues[0]));
            Globales.ObjGlobal obj = ((Globales.ObjGlobal)(inValues[1]));
            return this.BeginExisteByIdGlobal(tipo, obj, callback, asyncState);
        }
        
        /// <summary>
        /// The bool is boxed into the result array, so the completed args receive an object that
        /// holds a bool.
        /// </summary>
        private object[] OnEndExisteByIdGlobal(System.IAsyncResult result) {
            // A failed call never reaches the array; ClientBase reports the exception through
            // Error instead.
            bool retVal = this.EndExisteByIdGlobal(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises ExisteByIdGlobalCompleted; handlers should check Error before trusting the bool,
        /// since a failed call carries no answer.
        /// </summary>
        private void OnExisteByIdGlobalCompleted(object state) {
            if ((this.ExisteByIdGlobalCompleted != null)) {
                System.ServiceModel.ClientBase<ISolrelorService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISolrelorService>.InvokeAsyncCompletedEventArgs)(state));
                this.ExisteByIdGlobalCompleted(this, new ExisteByIdGlobalCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void ExisteByIdGlobalAsync(Globales.TipoObjeto tipo, Globales.ObjGlobal obj) {
            this.ExisteByIdGlobalAsync(tipo, obj, null);
        }
        
        /// <summary>
        /// Returns immediately; the existence answer arrives through ExisteByIdGlobalCompleted.
        /// </summary>
        public void ExisteByIdGlobalAsync(Globales.TipoObjeto tipo, Globales.ObjGlobal obj, object userState) {
            if ((this.onBeginExisteByIdGlobalDelegate == null)) {
                this.onBeginExisteByIdGlobalDelegate = new System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate(this.OnBeginExisteByIdGlobal);
            }
            if ((this.onEndExisteByIdGlobalDelegate == null)) {
                this.onEndExisteByIdGlobalDelegate = new System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate(this.OnEndExisteByIdGlobal);
            }
            if ((this.onExisteByIdGlobalCompletedDelegate == null)) {
                this.onExisteByIdGlobalCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnExisteByIdGlobalCompleted);
            }
            // Two-element array in the order OnBeginExisteByIdGlobal unpacks.
            base.InvokeAsync(this.onBeginExisteByIdGlobalDelegate, new object[] {
                        tipo,
                        obj}, this.onEndExisteByIdGlobalDelegate, this.onExisteByIdGlobalCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking lookup variant with the same signature as GetByIdGlobal but a separate contract
        /// operation.
        /// </summary>
        public Globales.ObjGlobal GetByIdIncludesGlobal(Globales.TipoObjeto tipo, Globales.ObjGlobal obj) {
            return base.Channel.GetByIdIncludesGlobal(tipo, obj);
        }
        
        /// <summary>
        /// Begin half of the GetByIdIncludesGlobal pair.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetByIdIncludesGlobal(Globales.TipoObjeto tipo, Globales.ObjGlobal obj, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetByIdIncludesGlobal(tipo, obj, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the ObjGlobal or rethrows the remote error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Globales.ObjGlobal EndGetByIdIncludesGlobal(System.IAsyncResult result) {
            return base.Channel.EndGetByIdIncludesGlobal(result);
        }
        
        /// <summary>
        /// Reads tipo and obj by position from the array built in GetByIdIncludesGlobalAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetByIdIncludesGlobal(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Globales.TipoObjeto tipo = ((Globales.TipoObjeto)(inValues[0]));
            Globales.ObjGlobal obj = ((Globales.ObjGlobal)(inValues[1]));
            return this.BeginGetByIdIncludesGlobal(tipo, obj, callback, asyncState);
        }
        
        /// <summary>
        /// One-element result array for InvokeAsync.
        /// </summary>
        private object[] OnEndGetByIdIncludesGlobal(System.IAsyncResult result) {
            Globales.ObjGlobal retVal = this.EndGetByIdIncludesGlobal(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetByIdIncludesGlobalCompleted if any handler is attached.
        /// </summary>
        private void OnGetByIdIncludesGlobalCompleted(object state) {
            if ((this.GetByIdIncludesGlobalCompleted != null)) {
                System.ServiceModel.ClientBase<ISolrelorService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISolrelorService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetByIdIncludesGlobalCompleted(this, new GetByIdIncludesGlobalCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void GetByIdIncludesGlobalAsync(Globales.TipoObjeto tipo, Globales.ObjGlobal obj) {
            this.GetByIdIncludesGlobalAsync(tipo, obj, null);
        }
        
        /// <summary>
        /// Non-blocking form; its three delegates are cached on first use.
        /// </summary>
        public void GetByIdIncludesGlobalAsync(Globales.TipoObjeto tipo, Globales.ObjGlobal obj, object userState) {
            if ((this.onBeginGetByIdIncludesGlobalDelegate == null)) {
                this.onBeginGetByIdIncludesGlobalDelegate = new System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate(this.OnBeginGetByIdIncludesGlobal);
            }
            if ((this.onEndGetByIdIncludesGlobalDelegate == null)) {
                this.onEndGetByIdIncludesGlobalDelegate = new System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate(this.OnEndGetByIdIncludesGlobal);
            }
            if ((this.onGetByIdIncludesGlobalCompletedDelegate == null)) {
                this.onGetByIdIncludesGlobalCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetByIdIncludesGlobalCompleted);
            }
            base.InvokeAsync(this.onBeginGetByIdIncludesGlobalDelegate, new object[] {
                        tipo,
                        obj}, this.onEndGetByIdIncludesGlobalDelegate, this.onGetByIdIncludesGlobalCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Another lookup variant taking tipo and obj and returning ObjGlobal, forwarded unchanged
        /// to the channel.
        /// </summary>
        public Globales.ObjGlobal GetByIdIncludesPersonalizadoGlobal(Globales.TipoObjeto tipo, Globales.ObjGlobal obj) {
            return base.Channel.GetByIdIncludesPersonalizadoGlobal(tipo, obj);
        }
        
        /// <summary>
        /// Begin half of the GetByIdIncludesPersonalizadoGlobal pair.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetByIdIncludesPersonalizadoGlobal(Globales.TipoObjeto tipo, Globales.ObjGlobal obj, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetByIdIncludesPersonalizadoGlobal(tipo, obj, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the ObjGlobal or rethrows the remote error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Globales.ObjGlobal EndGetByIdIncludesPersonalizadoGlobal(System.IAsyncResult result) {
            return base.Channel.EndGetByIdIncludesPersonalizadoGlobal(result);
        }
        
        /// <summary>
        /// Reads tipo at index 0 and obj at index 1.
        /// </summary>
        private System.IAsyncResult OnBeginGetByIdIncludesPersonalizadoGlobal(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Globales.TipoObjeto tipo = ((Globales.TipoObjeto)(inValues[0]));
            Globales.ObjGlobal obj = ((Globales.ObjGlobal)(inValues[1]));
            return this.BeginGetByIdIncludesPersonalizadoGlobal(tipo, obj, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the returned object for the completion callback.
        /// </summary>
        private object[] OnEndGetByIdIncludesPersonalizadoGlobal(System.IAsyncResult result) {
            Globales.ObjGlobal retVal = this.EndGetByIdIncludesPersonalizadoGlobal(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetByIdIncludesPersonalizadoGlobalCompleted with the result or the error.
        /// </summary>
        private void OnGetByIdIncludesPersonalizadoGlobalCompleted(object state) {
            if ((this.GetByIdIncludesPersonalizadoGlobalCompleted != null)) {
                System.ServiceModel.ClientBase<ISolrelorService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISolrelorService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetByIdIncludesPersonalizadoGlobalCompleted(this, new GetByIdIncludesPersonalizadoGlobalCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void GetByIdIncludesPersonalizadoGlobalAsync(Globales.TipoObjeto tipo, Globales.ObjGlobal obj) {
            this.GetByIdIncludesPersonalizadoGlobalAsync(tipo, obj, null);
        }
        
        /// <summary>
        /// Returns at once; the outcome arrives through
        /// GetByIdIncludesPersonalizadoGlobalCompleted.
        /// </summary>
        public void GetByIdIncludesPersonalizadoGlobalAsync(Globales.TipoObjeto tipo, Globales.ObjGlobal obj, object userState) {
            if ((this.onBeginGetByIdIncludesPersonalizadoGlobalDelegate == null)) {
                this.onBeginGetByIdIncludesPersonalizadoGlobalDelegate = new System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate(this.OnBeginGetByIdIncludesPersonalizadoGlobal);
            }
            if ((this.onEndGetByIdIncludesPersonalizadoGlobalDelegate == null)) {
                this.onEndGetByIdIncludesPersonalizadoGlobalDelegate = new System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate(this.OnEndGetByIdIncludesPersonalizadoGlobal);
            }
            if ((this.onGetByIdIncludesPersonalizadoGlobalCompletedDelegate == null)) {
                this.onGetByIdIncludesPersonalizadoGlobalCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetByIdIncludesPersonalizadoGlobalCompleted);
            }
            // Array order tipo, obj must match the Begin adapter's indexes.
            base.InvokeAsync(this.onBeginGetByIdIncludesPersonalizadoGlobalDelegate, new object[] {
                        tipo,
                        obj}, this.onEndGetByIdIncludesPersonalizadoGlobalDelegate, this.onGetByIdIncludesPersonalizadoGlobalCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call taking a byte and two strings rather than an ObjGlobal, and returning the
        /// ObjGlobal sent back by the service.
        /// </summary>
        public Globales.ObjGlobal Escandallo_ValidaLineaParaAñadir(byte tipoEscandallo, string articuloPrincipal, string articulo) {
            return base.Channel.Escandallo_ValidaLineaParaAñadir(tipoEscandallo, articuloPrincipal, articulo);
        }
        
        /// <summary>
        /// Begin half of the Escandallo_ValidaLineaParaAñadir pair; complete it with the matching
        /// End.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginEscandallo_ValidaLineaParaAñadir(byte tipoEscandallo, string articuloPrincipal, string articulo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginEscandallo_ValidaLineaParaAñadir(tipoEscandallo, articuloPrincipal, articulo, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the ObjGlobal or rethrows the remote error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Globales.ObjGlobal EndEscandallo_ValidaLineaParaAñadir(System.IAsyncResult result) {
            return base.Channel.EndEscandallo_ValidaLineaParaAñadir(result);
        }
        
        /// <summary>
        /// Three positional values: tipoEscandallo at 0, articuloPrincipal at 1, articulo at 2.
        /// </summary>
        private System.IAsyncResult OnBeginEscandallo_ValidaLineaParaAñadir(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing demands an exact boxed byte: a boxed int 1 here would throw
            // InvalidCastException, while a byte parameter boxed by the Async method passes.
            byte tipoEscandallo = ((byte)(inValues[0]));
            string articuloPrincipal = ((string)(inValues[1]));
            // A null string in the array casts without error and is sent as null.
            string articulo = ((string)(inValues[2]));
            return this.BeginEscandallo_ValidaLineaParaAñadir(tipoEscandallo, articuloPrincipal, articulo, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the returned ObjGlobal as the single result element.
        /// </summary>
        private object[] OnEndEscandallo_ValidaLineaParaAñadir(System.IAsyncResult result) {
            Globales.ObjGlobal retVal = this.EndEscandallo_ValidaLineaParaAñadir(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises Escandallo_ValidaLineaParaAñadirCompleted with the wrapped result, error, cancel
        /// flag and user state.
        /// </summary>
        private void OnEscandallo_ValidaLineaParaAñadirCompleted(object state) {
            if ((this.Escandallo_ValidaLineaParaAñadirCompleted != null)) {
                System.ServiceModel.ClientBase<ISolrelorService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISolrelorService>.InvokeAsyncCompletedEventArgs)(state));
                this.Escandallo_ValidaLineaParaAñadirCompleted(this, new Escandallo_ValidaLineaParaAñadirCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that forwards all three arguments with a null user state to the
        /// overload that takes userState.
        /// </summary>
        public void Escandallo_ValidaLineaParaAñadirAsync(byte tipoEscandallo, string articuloPrincipal, string articulo) {
            this.Escandallo_ValidaLineaParaAñadirAsync(tipoEscandallo, articuloPrincipal, articulo, null);
        }
    }
}
