/*
 * Gives callers of ISolrelorService a client-side proxy for a set of query operations, most of
 * them offered in three calling styles that all end at the WCF channel. A blocking method calls
 * base.Channel directly. A Begin/End pair wraps the channel's IAsyncResult pattern. An event-based
 * Async method hands three On-prefixed adapters to ClientBase.InvokeAsync: the arguments are
 * packed into an object array, the begin adapter unpacks them by index, the end adapter wraps the
 * reply in a one-element array, and the completed handler raises the matching Completed event.
 * Adapter delegates live in per-operation fields, are built on first use and are reused by later
 * calls on the same client instance.
 */
namespace Aplicacion.SolrelorService {
    
    
    public partial class SolrelorServiceClient : System.ServiceModel.ClientBase<ISolrelorService>, ISolrelorService {
        
        /// <summary>
        /// Begin half of the IAsyncResult pattern. EditorBrowsableState.Advanced hides it from
        /// default IntelliSense listings, so callers mostly see the event-based
        /// V_Movimientos_GetByLoteAsync instead. The callback runs when the reply arrives, not
        /// necessarily on the caller's thread.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginV_Movimientos_GetByLote(string lote, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginV_Movimientos_GetByLote(lote, callback, asyncState);
        }
        
        /// <summary>
        /// Must be given the IAsyncResult that BeginV_Movimientos_GetByLote returned. If the call
        /// has not finished yet, it blocks until it has. Any fault or communication error from the
        /// call is thrown here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<CalreNix.V_Movimientos> EndV_Movimientos_GetByLote(System.IAsyncResult result) {
            return base.Channel.EndV_Movimientos_GetByLote(result);
        }
        
        /// <summary>
        /// Adapter with the BeginOperationDelegate shape that InvokeAsync expects. It reads lote
        /// from slot 0 of the array built in V_Movimientos_GetByLoteAsync, so the slot order in
        /// both places has to stay in step.
        /// </summary>
        private System.IAsyncResult OnBeginV_Movimientos_GetByLote(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A null lote passes through as null, because casting a null object reference to
            // string does not throw.
            string lote = ((string)(inValues[0]));
            return this.BeginV_Movimientos_GetByLote(lote, callback, asyncState);
        }
        
        /// <summary>
        /// InvokeAsync calls this EndOperationDelegate adapter once the begin call completes. The
        /// array it returns becomes Results on the completion args, with the list at index 0.
        /// </summary>
        private object[] OnEndV_Movimientos_GetByLote(System.IAsyncResult result) {
            System.Collections.Generic.List<CalreNix.V_Movimientos> retVal = this.EndV_Movimientos_GetByLote(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// InvokeAsync posts this SendOrPostCallback to the synchronization context captured when
        /// the call started. Under a UI context, subscribers therefore run on the UI thread.
        /// </summary>
        private void OnV_Movimientos_GetByLoteCompleted(object state) {
            // With no subscriber attached, the result is dropped without notice, and so is any
            // error.
            if ((this.V_Movimientos_GetByLoteCompleted != null)) {
                // state is the InvokeAsyncCompletedEventArgs that ClientBase built for this call.
                // It carries Results, Error, Cancelled and the caller's userState.
                System.ServiceModel.ClientBase<ISolrelorService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISolrelorService>.InvokeAsyncCompletedEventArgs)(state));
                // The generic args are rewrapped in the operation-specific type before the event
                // is raised, and the client itself is passed as sender.
                this.V_Movimientos_GetByLoteCompleted(this, new V_Movimientos_GetByLoteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState. Overlapping calls started through this overload therefore
        /// cannot be told apart by UserState in the Completed handler.
        /// </summary>
        public void V_Movimientos_GetByLoteAsync(string lote) {
            this.V_Movimientos_GetByLoteAsync(lote, null);
        }
        
        /// <summary>
        /// Starts the call and returns at once. The outcome, including any error, arrives only
        /// through V_Movimientos_GetByLoteCompleted.
        /// </summary>
        public void V_Movimientos_GetByLoteAsync(string lote, object userState) {
            // Each of the three adapter delegates is created on the first call and cached in its
            // field. Later calls on this client reuse the same instances rather than allocating
            // new ones.
            if ((this.onBeginV_Movimientos_GetByLoteDelegate == null)) {
                this.onBeginV_Movimientos_GetByLoteDelegate = new System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate(this.OnBeginV_Movimientos_GetByLote);
            }
            if ((this.onEndV_Movimientos_GetByLoteDelegate == null)) {
                this.onEndV_Movimientos_GetByLoteDelegate = new System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate(this.OnEndV_Movimientos_GetByLote);
            }
            if ((this.onV_Movimientos_GetByLoteCompletedDelegate == null)) {
                this.onV_Movimientos_GetByLoteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnV_Movimientos_GetByLoteCompleted);
            }
            // InvokeAsync runs the begin adapter with the packed arguments, runs the end adapter
            // when the reply arrives, then posts the completed callback with userState. Here the
            // array holds only lote, at index 0, which is the slot OnBeginV_Movimientos_GetByLote
            // reads.
            base.InvokeAsync(this.onBeginV_Movimientos_GetByLoteDelegate, new object[] {
                        lote}, this.onEndV_Movimientos_GetByLoteDelegate, this.onV_Movimientos_GetByLoteCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking form: the calling thread waits for the reply, and faults or communication
        /// errors are thrown here rather than reported through an event.
        /// </summary>
        public System.Collections.Generic.List<Globales.ExistenciasArticuloFecha> Movimientos_GetExistenciasArticuloFecha(System.DateTime fecha) {
            return base.Channel.Movimientos_GetExistenciasArticuloFecha(fecha);
        }
        
        /// <summary>
        /// Same Begin contract as the other operations. fecha is sent as given, so no conversion of
        /// its Kind or time zone happens in this client.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginMovimientos_GetExistenciasArticuloFecha(System.DateTime fecha, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginMovimientos_GetExistenciasArticuloFecha(fecha, callback, asyncState);
        }
        
        /// <summary>
        /// Pass only the IAsyncResult from BeginMovimientos_GetExistenciasArticuloFecha. Failures
        /// of the call are rethrown from this End call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<Globales.ExistenciasArticuloFecha> EndMovimientos_GetExistenciasArticuloFecha(System.IAsyncResult result) {
            return base.Channel.EndMovimientos_GetExistenciasArticuloFecha(result);
        }
        
        /// <summary>
        /// fecha is unboxed from slot 0. Any other type in that slot would make the begin step
        /// throw InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginMovimientos_GetExistenciasArticuloFecha(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.DateTime fecha = ((System.DateTime)(inValues[0]));
            return this.BeginMovimientos_GetExistenciasArticuloFecha(fecha, callback, asyncState);
        }
        
        /// <summary>
        /// The list is wrapped as the sole element, so the typed completion args read the reply
        /// from Results index 0.
        /// </summary>
        private object[] OnEndMovimientos_GetExistenciasArticuloFecha(System.IAsyncResult result) {
            System.Collections.Generic.List<Globales.ExistenciasArticuloFecha> retVal = this.EndMovimientos_GetExistenciasArticuloFecha(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raised through the posted callback. The Error and Cancelled flags from ClientBase are
        /// copied unchanged into the typed args.
        /// </summary>
        private void OnMovimientos_GetExistenciasArticuloFechaCompleted(object state) {
            if ((this.Movimientos_GetExistenciasArticuloFechaCompleted != null)) {
                System.ServiceModel.ClientBase<ISolrelorService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISolrelorService>.InvokeAsyncCompletedEventArgs)(state));
                this.Movimientos_GetExistenciasArticuloFechaCompleted(this, new Movimientos_GetExistenciasArticuloFechaCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState to the overload below.
        /// </summary>
        public void Movimientos_GetExistenciasArticuloFechaAsync(System.DateTime fecha) {
            this.Movimientos_GetExistenciasArticuloFechaAsync(fecha, null);
        }
        
        public void Movimientos_GetExistenciasArticuloFechaAsync(System.DateTime fecha, object userState) {
            // The null checks build each delegate at most once per client on a single calling
            // thread. After that, only InvokeAsync runs per call.
            if ((this.onBeginMovimientos_GetExistenciasArticuloFechaDelegate == null)) {
                this.onBeginMovimientos_GetExistenciasArticuloFechaDelegate = new System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate(this.OnBeginMovimientos_GetExistenciasArticuloFecha);
            }
            if ((this.onEndMovimientos_GetExistenciasArticuloFechaDelegate == null)) {
                this.onEndMovimientos_GetExistenciasArticuloFechaDelegate = new System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate(this.OnEndMovimientos_GetExistenciasArticuloFecha);
            }
            if ((this.onMovimientos_GetExistenciasArticuloFechaCompletedDelegate == null)) {
                this.onMovimientos_GetExistenciasArticuloFechaCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnMovimientos_GetExistenciasArticuloFechaCompleted);
            }
            // fecha is boxed into the array, and boxing copies a DateTime, so the begin adapter
            // receives the date exactly as it was at call time.
            base.InvokeAsync(this.onBeginMovimientos_GetExistenciasArticuloFechaDelegate, new object[] {
                        fecha}, this.onEndMovimientos_GetExistenciasArticuloFechaDelegate, this.onMovimientos_GetExistenciasArticuloFechaCompletedDelegate, userState);
        }
        
        /// <summary>
        /// fkCentro is a Nullable&lt;int&gt;, so a caller can send no value for it. Whatever a null
        /// means is decided on the service side.
        /// </summary>
        public System.Collections.Generic.List<Globales.ExistenciasArticuloFechaLote> Movimientos_GetListExistenciasArticuloFechaLote(string codigoArticulo, System.DateTime fecha, System.Nullable<int> fkCentro) {
            return base.Channel.Movimientos_GetListExistenciasArticuloFechaLote(codigoArticulo, fecha, fkCentro);
        }
        
        /// <summary>
        /// Takes the three operation arguments, then callback and asyncState, in the same order as
        /// the channel method.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginMovimientos_GetListExistenciasArticuloFechaLote(string codigoArticulo, System.DateTime fecha, System.Nullable<int> fkCentro, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginMovimientos_GetListExistenciasArticuloFechaLote(codigoArticulo, fecha, fkCentro, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<Globales.ExistenciasArticuloFechaLote> EndMovimientos_GetListExistenciasArticuloFechaLote(System.IAsyncResult result) {
            return base.Channel.EndMovimientos_GetListExistenciasArticuloFechaLote(result);
        }
        
        /// <summary>
        /// Unpacks by position: 0 codigoArticulo, 1 fecha, 2 fkCentro. For example, Async("A1", d,
        /// null) builds {"A1", d, null}, and slot 2 casts back to an int? with no value instead of
        /// throwing.
        /// </summary>
        private System.IAsyncResult OnBeginMovimientos_GetListExistenciasArticuloFechaLote(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string codigoArticulo = ((string)(inValues[0]));
            System.DateTime fecha = ((System.DateTime)(inValues[1]));
            // Unboxing a null object to Nullable<int> yields an empty nullable. A cast to plain
            // int would throw NullReferenceException.
            System.Nullable<int> fkCentro = ((System.Nullable<int>)(inValues[2]));
            return this.BeginMovimientos_GetListExistenciasArticuloFechaLote(codigoArticulo, fecha, fkCentro, callback, asyncState);
        }
        
        /// <summary>
        /// The list becomes element 0 of Results for the Completed event.
        /// </summary>
        private object[] OnEndMovimientos_GetListExistenciasArticuloFechaLote(System.IAsyncResult result) {
            System.Collections.Generic.List<Globales.ExistenciasArticuloFechaLote> retVal = this.EndMovimientos_GetListExistenciasArticuloFechaLote(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Does nothing unless a handler is attached to
        /// Movimientos_GetListExistenciasArticuloFechaLoteCompleted.
        /// </summary>
        private void OnMovimientos_GetListExistenciasArticuloFechaLoteCompleted(object state) {
            if ((this.Movimientos_GetListExistenciasArticuloFechaLoteCompleted != null)) {
                System.ServiceModel.ClientBase<ISolrelorService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISolrelorService>.InvokeAsyncCompletedEventArgs)(state));
                this.Movimientos_GetListExistenciasArticuloFechaLoteCompleted(this, new Movimientos_GetListExistenciasArticuloFechaLoteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void Movimientos_GetListExistenciasArticuloFechaLoteAsync(string codigoArticulo, System.DateTime fecha, System.Nullable<int> fkCentro) {
            this.Movimientos_GetListExistenciasArticuloFechaLoteAsync(codigoArticulo, fecha, fkCentro, null);
        }
        
        /// <summary>
        /// The userState passed here comes back unchanged as UserState on the completion args. It
        /// is the way to match a reply to its request when several calls overlap.
        /// </summary>
        public void Movimientos_GetListExistenciasArticuloFechaLoteAsync(string codigoArticulo, System.DateTime fecha, System.Nullable<int> fkCentro, object userState) {
            if ((this.onBeginMovimientos_GetListExistenciasArticuloFechaLoteDelegate == null)) {
                this.onBeginMovimientos_GetListExistenciasArticuloFechaLoteDelegate = new System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate(this.OnBeginMovimientos_GetListExistenciasArticuloFechaLote);
            }
            if ((this.onEndMovimientos_GetListExistenciasArticuloFechaLoteDelegate == null)) {
                this.onEndMovimientos_GetListExistenciasArticuloFechaLoteDelegate = new System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate(this.OnEndMovimientos_GetListExistenciasArticuloFechaLote);
            }
            if ((this.onMovimientos_GetListExistenciasArticuloFechaLoteCompletedDelegate == null)) {
                this.onMovimientos_GetListExistenciasArticuloFechaLoteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnMovimientos_GetListExistenciasArticuloFechaLoteCompleted);
            }
            // The element order in this array is the contract with
            // OnBeginMovimientos_GetListExistenciasArticuloFechaLote. Reordering only one side
            // would hand fecha to a string cast and fail at run time.
            base.InvokeAsync(this.onBeginMovimientos_GetListExistenciasArticuloFechaLoteDelegate, new object[] {
                        codigoArticulo,
                        fecha,
                        fkCentro}, this.onEndMovimientos_GetListExistenciasArticuloFechaLoteDelegate, this.onMovimientos_GetListExistenciasArticuloFechaLoteCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Arguments are forwarded by position. The mixed casing of the parameter names here has no
        /// effect on the call, because WCF takes the message part names from the operation declared
        /// on ISolrelorService.
        /// </summary>
        public System.Collections.Generic.List<Globales.ExistenciasArticuloFechaLoteMovimiento> Movimientos_GetMovimientosArticuloLoteFecha(System.Nullable<int> fk_centro, string Fk_almacen, string lote, string Fk_articulo, System.DateTime fechaHasta) {
            return base.Channel.Movimientos_GetMovimientosArticuloLoteFecha(fk_centro, Fk_almacen, lote, Fk_articulo, fechaHasta);
        }
        
        /// <summary>
        /// Takes five operation arguments ahead of callback and asyncState, and hands them to the
        /// channel in that same order.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginMovimientos_GetMovimientosArticuloLoteFecha(System.Nullable<int> fk_centro, string Fk_almacen, string lote, string Fk_articulo, System.DateTime fechaHasta, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginMovimientos_GetMovimientosArticuloLoteFecha(fk_centro, Fk_almacen, lote, Fk_articulo, fechaHasta, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the matching Begin call completes, then returns its list or throws its
        /// error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<Globales.ExistenciasArticuloFechaLoteMovimiento> EndMovimientos_GetMovimientosArticuloLoteFecha(System.IAsyncResult result) {
            return base.Channel.EndMovimientos_GetMovimientosArticuloLoteFecha(result);
        }
        
        /// <summary>
        /// Unpacks five slots: 0 fk_centro, 1 Fk_almacen, 2 lote, 3 Fk_articulo, 4 fechaHasta.
        /// Fk_almacen, lote and Fk_articulo are all strings, so swapping any two of them in the
        /// array would not throw and would send the values in the wrong positions.
        /// </summary>
        private System.IAsyncResult OnBeginMovimientos_GetMovimientosArticuloLoteFecha(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<int> fk_centro = ((System.Nullable<int>)(inValues[0]));
            string Fk_almacen = ((string)(inValues[1]));
            string lote = ((string)(inValues[2]));
            string Fk_articulo = ((string)(inValues[3]));
            System.DateTime fechaHasta = ((System.DateTime)(inValues[4]));
            return this.BeginMovimientos_GetMovimientosArticuloLoteFecha(fk_centro, Fk_almacen, lote, Fk_articulo, fechaHasta, callback, asyncState);
        }
        
        /// <summary>
        /// Single-element result array. The end step adds no other out values.
        /// </summary>
        private object[] OnEndMovimientos_GetMovimientosArticuloLoteFecha(System.IAsyncResult result) {
            System.Collections.Generic.List<Globales.ExistenciasArticuloFechaLoteMovimiento> retVal = this.EndMovimientos_GetMovimientosArticuloLoteFecha(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Converts the ClientBase args into
        /// Movimientos_GetMovimientosArticuloLoteFechaCompletedEventArgs, keeping Results, Error,
        /// Cancelled and UserState.
        /// </summary>
        private void OnMovimientos_GetMovimientosArticuloLoteFechaCompleted(object state) {
            if ((this.Movimientos_GetMovimientosArticuloLoteFechaCompleted != null)) {
                System.ServiceModel.ClientBase<ISolrelorService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISolrelorService>.InvokeAsyncCompletedEventArgs)(state));
                this.Movimientos_GetMovimientosArticuloLoteFechaCompleted(this, new Movimientos_GetMovimientosArticuloLoteFechaCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards all five arguments with a null userState.
        /// </summary>
        public void Movimientos_GetMovimientosArticuloLoteFechaAsync(System.Nullable<int> fk_centro, string Fk_almacen, string lote, string Fk_articulo, System.DateTime fechaHasta) {
            this.Movimientos_GetMovimientosArticuloLoteFechaAsync(fk_centro, Fk_almacen, lote, Fk_articulo, fechaHasta, null);
        }
        
        public void Movimientos_GetMovimientosArticuloLoteFechaAsync(System.Nullable<int> fk_centro, string Fk_almacen, string lote, string Fk_articulo, System.DateTime fechaHasta, object userState) {
            if ((this.onBeginMovimientos_GetMovimientosArticuloLoteFechaDelegate == null)) {
                this.onBeginMovimientos_GetMovimientosArticuloLoteFechaDelegate = new System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate(this.OnBeginMovimientos_GetMovimientosArticuloLoteFecha);
            }
            if ((this.onEndMovimientos_GetMovimientosArticuloLoteFechaDelegate == null)) {
                this.onEndMovimientos_GetMovimientosArticuloLoteFechaDelegate = new System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate(this.OnEndMovimientos_GetMovimientosArticuloLoteFecha);
            }
            if ((this.onMovimientos_GetMovimientosArticuloLoteFechaCompletedDelegate == null)) {
                this.onMovimientos_GetMovimientosArticuloLoteFechaCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnMovimientos_GetMovimientosArticuloLoteFechaCompleted);
            }
            // The packing order must match OnBeginMovimientos_GetMovimientosArticuloLoteFecha slot
            // for slot: fk_centro, Fk_almacen, lote, Fk_articulo, fechaHasta.
            base.InvokeAsync(this.onBeginMovimientos_GetMovimientosArticuloLoteFechaDelegate, new object[] {
                        fk_centro,
                        Fk_almacen,
                        lote,
                        Fk_articulo,
                        fechaHasta}, this.onEndMovimientos_GetMovimientosArticuloLoteFechaDelegate, this.onMovimientos_GetMovimientosArticuloLoteFechaCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The lower-case m in V_movimientos is part of this operation's name. It is a separate
        /// member from V_Movimientos_GetByLote and must be spelled exactly.
        /// </summary>
        public System.Collections.Generic.List<Globales.ExistenciasPmpArticuloLote> V_movimientos_GetEstocPmpAFecha(System.DateTime fecha) {
            return base.Channel.V_movimientos_GetEstocPmpAFecha(fecha);
        }
        
        /// <summary>
        /// Begin half for the same operation. Pair it with EndV_movimientos_GetEstocPmpAFecha on
        /// the returned IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginV_movimientos_GetEstocPmpAFecha(System.DateTime fecha, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginV_movimientos_GetEstocPmpAFecha(fecha, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<Globales.ExistenciasPmpArticuloLote> EndV_movimientos_GetEstocPmpAFecha(System.IAsyncResult result) {
            return base.Channel.EndV_movimientos_GetEstocPmpAFecha(result);
        }
        
        /// <summary>
        /// fecha is unboxed from slot 0, the only argument this operation packs.
        /// </summary>
        private System.IAsyncResult OnBeginV_movimientos_GetEstocPmpAFecha(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.DateTime fecha = ((System.DateTime)(inValues[0]));
            return this.BeginV_movimientos_GetEstocPmpAFecha(fecha, callback, asyncState);
        }
        
        /// <summary>
        /// The reply list becomes Results[0] for V_movimientos_GetEstocPmpAFechaCompleted.
        /// </summary>
        private object[] OnEndV_movimientos_GetEstocPmpAFecha(System.IAsyncResult result) {
            System.Collections.Generic.List<Globales.ExistenciasPmpArticuloLote> retVal = this.EndV_movimientos_GetEstocPmpAFecha(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raised on the captured context when a handler is attached, and skipped otherwise.
        /// </summary>
        private void OnV_movimientos_GetEstocPmpAFechaCompleted(object state) {
            if ((this.V_movimientos_GetEstocPmpAFechaCompleted != null)) {
                System.ServiceModel.ClientBase<ISolrelorService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISolrelorService>.InvokeAsyncCompletedEventArgs)(state));
                this.V_movimientos_GetEstocPmpAFechaCompleted(this, new V_movimientos_GetEstocPmpAFechaCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void V_movimientos_GetEstocPmpAFechaAsync(System.DateTime fecha) {
            this.V_movimientos_GetEstocPmpAFechaAsync(fecha, null);
        }
        
        /// <summary>
        /// Follows the same lazy delegate caching and InvokeAsync sequence as the other operations,
        /// each with its own three fields.
        /// </summary>
        public void V_movimientos_GetEstocPmpAFechaAsync(System.DateTime fecha, object userState) {
            if ((this.onBeginV_movimientos_GetEstocPmpAFechaDelegate == null)) {
                this.onBeginV_movimientos_GetEstocPmpAFechaDelegate = new System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate(this.OnBeginV_movimientos_GetEstocPmpAFecha);
            }
            if ((this.onEndV_movimientos_GetEstocPmpAFechaDelegate == null)) {
                this.onEndV_movimientos_GetEstocPmpAFechaDelegate = new System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate(this.OnEndV_movimientos_GetEstocPmpAFecha);
            }
            if ((this.onV_movimientos_GetEstocPmpAFechaCompletedDelegate == null)) {
                this.onV_movimientos_GetEstocPmpAFechaCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnV_movimientos_GetEstocPmpAFechaCompleted);
            }
            base.InvokeAsync(this.onBeginV_movimientos_GetEstocPmpAFechaDelegate, new object[] {
                        fecha}, this.onEndV_movimientos_GetEstocPmpAFechaDelegate, this.onV_movimientos_GetEstocPmpAFechaCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Returns a single CalreNix.Productore rather than a list. The three arguments go to the
        /// channel in the order idFinca, tipoSeccion, codigoExterno.
        /// </summary>
        public CalreNix.Productore Productore_GetByIdPersonaExterno(int idFinca, string tipoSeccion, string codigoExterno) {
            return base.Channel.Productore_GetByIdPersonaExterno(idFinca, tipoSeccion, codigoExterno);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginProductore_GetByIdPersonaExterno(int idFinca, string tipoSeccion, string codigoExterno, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginProductore_GetByIdPersonaExterno(idFinca, tipoSeccion, codigoExterno, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CalreNix.Productore EndProductore_GetByIdPersonaExterno(System.IAsyncResult result) {
            return base.Channel.EndProductore_GetByIdPersonaExterno(result);
        }
        
        /// <summary>
        /// idFinca is unboxed as int from slot 0. Productore_GetByIdPersonaExternoAsync boxes an
        /// int there, so the types match exactly; a boxed long would not unbox to int.
        /// </summary>
        private System.IAsyncResult OnBeginProductore_GetByIdPersonaExterno(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int idFinca = ((int)(inValues[0]));
            string tipoSeccion = ((string)(inValues[1]));
            string codigoExterno = ((string)(inValues[2]));
            return this.BeginProductore_GetByIdPersonaExterno(idFinca, tipoSeccion, codigoExterno, callback, asyncState);
        }
        
        /// <summary>
        /// The single Productore is wrapped as element 0 of the results array.
        /// </summary>
        private object[] OnEndProductore_GetByIdPersonaExterno(System.IAsyncResult result) {
            CalreNix.Productore retVal = this.EndProductore_GetByIdPersonaExterno(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Hands the ClientBase outcome to Productore_GetByIdPersonaExternoCompleted subscribers.
        /// When Error is set, Results cannot be relied on.
        /// </summary>
        private void OnProductore_GetByIdPersonaExternoCompleted(object state) {
            if ((this.Productore_GetByIdPersonaExternoCompleted != null)) {
                System.ServiceModel.ClientBase<ISolrelorService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISolrelorService>.InvokeAsyncCompletedEventArgs)(state));
                this.Productore_GetByIdPersonaExternoCompleted(this, new Productore_GetByIdPersonaExternoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void Productore_GetByIdPersonaExternoAsync(int idFinca, string tipoSeccion, string codigoExterno) {
            this.Productore_GetByIdPersonaExternoAsync(idFinca, tipoSeccion, codigoExterno, null);
        }
        
        /// <summary>
        /// The same caching pattern applies: three fields for this operation, each filled on the
        /// first call.
        /// </summary>
        public void Productore_GetByIdPersonaExternoAsync(int idFinca, string tipoSeccion, string codigoExterno, object userState) {
            if ((this.onBeginProductore_GetByIdPersonaExternoDelegate == null)) {
                this.onBeginProductore_GetByIdPersonaExternoDelegate = new System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate(this.OnBeginProductore_GetByIdPersonaExterno);
            }
            if ((this.onEndProductore_GetByIdPersonaExternoDelegate == null)) {
                this.onEndProductore_GetByIdPersonaExternoDelegate = new System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate(this.OnEndProductore_GetByIdPersonaExterno);
            }
            if ((this.onProductore_GetByIdPersonaExternoCompletedDelegate == null)) {
                this.onProductore_GetByIdPersonaExternoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnProductore_GetByIdPersonaExternoCompleted);
            }
            // Packs idFinca, tipoSeccion and codigoExterno at indexes 0, 1 and 2, the order the
            // begin adapter reads them in.
            base.InvokeAsync(this.onBeginProductore_GetByIdPersonaExternoDelegate, new object[] {
                        idFinca,
                        tipoSeccion,
                        codigoExterno}, this.onEndProductore_GetByIdPersonaExternoDelegate, this.onProductore_GetByIdPersonaExternoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Looks up by an int codigo and returns one CalreNix.Finca. Fincas_GetByIdFinca returns
        /// the same type but is keyed by a string.
        /// </summary>
        public CalreNix.Finca Fincas_GetByIdIncludesTotal(int codigo) {
            return base.Channel.Fincas_GetByIdIncludesTotal(codigo);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginFincas_GetByIdIncludesTotal(int codigo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFincas_GetByIdIncludesTotal(codigo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CalreNix.Finca EndFincas_GetByIdIncludesTotal(System.IAsyncResult result) {
            return base.Channel.EndFincas_GetByIdIncludesTotal(result);
        }
        
        /// <summary>
        /// Unboxes codigo from slot 0 as int before calling the Begin method.
        /// </summary>
        private System.IAsyncResult OnBeginFincas_GetByIdIncludesTotal(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int codigo = ((int)(inValues[0]));
            return this.BeginFincas_GetByIdIncludesTotal(codigo, callback, asyncState);
        }
        
        /// <summary>
        /// Element 0 of the array is the Finca that the Completed event exposes.
        /// </summary>
        private object[] OnEndFincas_GetByIdIncludesTotal(System.IAsyncResult result) {
            CalreNix.Finca retVal = this.EndFincas_GetByIdIncludesTotal(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// No handler means the reply is discarded, and the call itself has still completed.
        /// </summary>
        private void OnFincas_GetByIdIncludesTotalCompleted(object state) {
            if ((this.Fincas_GetByIdIncludesTotalCompleted != null)) {
                System.ServiceModel.ClientBase<ISolrelorService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISolrelorService>.InvokeAsyncCompletedEventArgs)(state));
                this.Fincas_GetByIdIncludesTotalCompleted(this, new Fincas_GetByIdIncludesTotalCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void Fincas_GetByIdIncludesTotalAsync(int codigo) {
            this.Fincas_GetByIdIncludesTotalAsync(codigo, null);
        }
        
        /// <summary>
        /// Like every Async method here, this returns before the service replies. Reading results
        /// requires a handler on Fincas_GetByIdIncludesTotalCompleted.
        /// </summary>
        public void Fincas_GetByIdIncludesTotalAsync(int codigo, object userState) {
            if ((this.onBeginFincas_GetByIdIncludesTotalDelegate == null)) {
                this.onBeginFincas_GetByIdIncludesTotalDelegate = new System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate(this.OnBeginFincas_GetByIdIncludesTotal);
            }
            if ((this.onEndFincas_GetByIdIncludesTotalDelegate == null)) {
                this.onEndFincas_GetByIdIncludesTotalDelegate = new System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate(this.OnEndFincas_GetByIdIncludesTotal);
            }
            if ((this.onFincas_GetByIdIncludesTotalCompletedDelegate == null)) {
                this.onFincas_GetByIdIncludesTotalCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFincas_GetByIdIncludesTotalCompleted);
            }
            base.InvokeAsync(this.onBeginFincas_GetByIdIncludesTotalDelegate, new object[] {
                        codigo}, this.onEndFincas_GetByIdIncludesTotalDelegate, this.onFincas_GetByIdIncludesTotalCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Key is a string idFinca, in contrast to the int codigo of Fincas_GetByIdIncludesTotal.
        /// The two must not be interchanged at call sites.
        /// </summary>
        public CalreNix.Finca Fincas_GetByIdFinca(string idFinca) {
            return base.Channel.Fincas_GetByIdFinca(idFinca);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginFincas_GetByIdFinca(string idFinca, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFincas_GetByIdFinca(idFinca, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CalreNix.Finca EndFincas_GetByIdFinca(System.IAsyncResult result) {
            return base.Channel.EndFincas_GetByIdFinca(result);
        }
        
        /// <summary>
        /// Reads the string key from slot 0. A null key passes through unchanged to
        /// BeginFincas_GetByIdFinca.
        /// </summary>
        private System.IAsyncResult OnBeginFincas_GetByIdFinca(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string idFinca = ((string)(inValues[0]));
            return this.BeginFincas_GetByIdFinca(idFinca, callback, asyncState);
        }
        
        private object[] OnEndFincas_GetByIdFinca(System.IAsyncResult result) {
            CalreNix.Finca retVal = this.EndFincas_GetByIdFinca(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Rewraps the outcome as Fincas_GetByIdFincaCompletedEventArgs and raises the event with
        /// this client as sender.
        /// </summary>
        private void OnFincas_GetByIdFincaCompleted(object state) {
            if ((this.Fincas_GetByIdFincaCompleted != null)) {
                System.ServiceModel.ClientBase<ISolrelorService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISolrelorService>.InvokeAsyncCompletedEventArgs)(state));
                this.Fincas_GetByIdFincaCompleted(this, new Fincas_GetByIdFincaCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void Fincas_GetByIdFincaAsync(string idFinca) {
            this.Fincas_GetByIdFincaAsync(idFinca, null);
        }
        
        /// <summary>
        /// Builds the three adapters once, then starts the call through InvokeAsync with userState
        /// carried through to the completion args.
        /// </summary>
        public void Fincas_GetByIdFincaAsync(string idFinca, object userState) {
            if ((this.onBeginFincas_GetByIdFincaDelegate == null)) {
                this.onBeginFincas_GetByIdFincaDelegate = new System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate(this.OnBeginFincas_GetByIdFinca);
            }
            if ((this.onEndFincas_GetByIdFincaDelegate == null)) {
                this.onEndFincas_GetByIdFincaDelegate = new System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate(this.OnEndFincas_GetByIdFinca);
            }
            if ((this.onFincas_GetByIdFincaCompletedDelegate == null)) {
                this.onFincas_GetByIdFincaCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFincas_GetByIdFincaCompleted);
            }
            // Only idFinca is packed, at index 0, matching OnBeginFincas_GetByIdFinca.
            base.InvokeAsync(this.onBeginFincas_GetByIdFincaDelegate, new object[] {
                        idFinca}, this.onEndFincas_GetByIdFincaDelegate, this.onFincas_GetByIdFincaCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes two int keys, idFinca and idParcela, and returns one CalreNix.Fincas_cultivos.
        /// </summary>
        public CalreNix.Fincas_cultivos Fincas_cultivos_GetByIdFincaParcela(int idFinca, int idParcela) {
            return base.Channel.Fincas_cultivos_GetByIdFincaParcela(idFinca, idParcela);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginFincas_cultivos_GetByIdFincaParcela(int idFinca, int idParcela, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFincas_cultivos_GetByIdFincaParcela(idFinca, idParcela, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CalreNix.Fincas_cultivos EndFincas_cultivos_GetByIdFincaParcela(System.IAsyncResult result) {
            return base.Channel.EndFincas_cultivos_GetByIdFincaParcela(result);
        }
        
        /// <summary>
        /// Unpacks idFinca from slot 0 and idParcela from slot 1. Both are int, so swapping them in
        /// the array would not throw and would query the wrong pair.
        /// </summary>
        private System.IAsyncResult OnBeginFincas_cultivos_GetByIdFincaParcela(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int idFinca = ((int)(inValues[0]));
            int idParcela = ((int)(inValues[1]));
            return this.BeginFincas_cultivos_GetByIdFincaParcela(idFinca, idParcela, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single Fincas_cultivos result as element 0 for the Completed event.
        /// </summary>
        private object[] OnEndFincas_cultivos_GetByIdFincaParcela(System.IAsyncResult result) {
            CalreNix.Fincas_cultivos retVal = this.EndFincas_cultivos_GetByIdFincaParcela(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Fires Fincas_cultivos_GetByIdFincaParcelaCompleted only when a handler is attached.
        /// </summary>
        private void OnFincas_cultivos_GetByIdFincaParcelaCompleted(object state) {
            if ((this.Fincas_cultivos_GetByIdFincaParcelaCompleted != null)) {
                System.ServiceModel.ClientBase<ISolrelorService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISolrelorService>.InvokeAsyncCompletedEventArgs)(state));
                this.Fincas_cultivos_GetByIdFincaParcelaCompleted(this, new Fincas_cultivos_GetByIdFincaParcelaCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards both ids with a null userState to the overload that also takes userState.
        /// </summary>
        public void Fincas_cultivos_GetByIdFincaParcelaAsync(int idFinca, int idParcela) {
            this.Fincas_cultivos_GetByIdFincaParcelaAsync(idFinca, idParcela, null);
        }
    }
}
