/*
 * Gives the application access to a remote service through a WCF client, offering each operation
 * in up to three calling styles: a blocking call passed straight to the channel, a Begin/End pair
 * in the asynchronous programming model, and an event-based XxxAsync method that raises an
 * XxxCompleted event. The event-based path runs through ClientBase.InvokeAsync. The public Async
 * method packs its arguments into an object array, and the private OnBegin method unpacks them by
 * position and calls the Begin method. OnEnd calls the matching End method and wraps its return
 * value in a one-element array. OnCompleted turns the base class's completion arguments into the
 * operation's typed event arguments. The three delegates per operation live in instance fields,
 * are created on the first async call and are reused by later calls.
 */
namespace Aplicacion.SolrelorService {
    using System;
    
    public partial class SolrelorServiceClient : System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>, Aplicacion.SolrelorService.ISolrelorService {
        
        /// <summary>
        /// Convenience overload: it passes a null userState, so handlers cannot tell this call
        /// apart from other pending calls of the same operation by their state.
        /// </summary>
        public void Representante_visita_GetVisitasReportRepresentantesByFechasAsync(System.Collections.Generic.List<string> listRepresentantes, System.DateTime fechaDesde, System.DateTime fechaHasta) {
            this.Representante_visita_GetVisitasReportRepresentantesByFechasAsync(listRepresentantes, fechaDesde, fechaHasta, null);
        }
        
        /// <summary>
        /// Starts the report request without blocking and returns at once. The outcome arrives
        /// later through the completion delegate, together with the supplied userState, so a caller
        /// with several requests in flight can match each result to its request.
        /// </summary>
        public void Representante_visita_GetVisitasReportRepresentantesByFechasAsync(System.Collections.Generic.List<string> listRepresentantes, System.DateTime fechaDesde, System.DateTime fechaHasta, object userState) {
            // Each of the three delegates is built the first time this method runs and is kept in
            // its field. Every later call reuses the same delegate instances instead of allocating
            // new ones.
            if ((this.onBeginRepresentante_visita_GetVisitasReportRepresentantesByFechasDelegate == null)) {
                this.onBeginRepresentante_visita_GetVisitasReportRepresentantesByFechasDelegate = new System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.BeginOperationDelegate(this.OnBeginRepresentante_visita_GetVisitasReportRepresentantesByFechas);
            }
            // The end delegate receives the IAsyncResult from the begin step. It must return the
            // operation's outputs as an object array, which InvokeAsync later hands to the
            // completion callback.
            if ((this.onEndRepresentante_visita_GetVisitasReportRepresentantesByFechasDelegate == null)) {
                this.onEndRepresentante_visita_GetVisitasReportRepresentantesByFechasDelegate = new System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.EndOperationDelegate(this.OnEndRepresentante_visita_GetVisitasReportRepresentantesByFechas);
            }
            // A SendOrPostCallback is used because InvokeAsync posts completion through the
            // asynchronous operation it creates at call time. In an application with a
            // synchronization context, such as a UI thread, the handler therefore runs on the
            // thread that started the call.
            if ((this.onRepresentante_visita_GetVisitasReportRepresentantesByFechasCompletedDelegate == null)) {
                this.onRepresentante_visita_GetVisitasReportRepresentantesByFechasCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRepresentante_visita_GetVisitasReportRepresentantesByFechasCompleted);
            }
            // The order of the array elements (list, start date, end date) forms a contract with
            // the begin delegate, which reads the values back by index. Reordering either side
            // would cast the wrong value and throw InvalidCastException at run time.
            base.InvokeAsync(this.onBeginRepresentante_visita_GetVisitasReportRepresentantesByFechasDelegate, new object[] {
                        listRepresentantes,
                        fechaDesde,
                        fechaHasta}, this.onEndRepresentante_visita_GetVisitasReportRepresentantesByFechasDelegate, this.onRepresentante_visita_GetVisitasReportRepresentantesByFechasCompletedDelegate, userState);
        }

        /// <summary>
        /// Blocking form: the calling thread waits on base.Channel until the service replies or the
        /// channel raises its fault or timeout exception. nPag is a ushort, so only page numbers
        /// from 0 to 65535 can be requested. sqlWhere and sqlAnd are passed to the service
        /// unchanged.
        /// </summary>
        public System.Collections.Generic.List<CalreNix.Alb_compra_previo> Alb_compra_previo_GetWPagIncludes(ushort nPag, string sqlWhere, string sqlAnd) {
            return base.Channel.Alb_compra_previo_GetWPagIncludes(nPag, sqlWhere, sqlAnd);
        }
        
        /// <summary>
        /// EditorBrowsable Advanced hides this Begin method from IntelliSense under default editor
        /// settings. It remains public, and OnBeginAlb_compra_previo_GetWPagIncludes depends on it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAlb_compra_previo_GetWPagIncludes(ushort nPag, string sqlWhere, string sqlAnd, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAlb_compra_previo_GetWPagIncludes(nPag, sqlWhere, sqlAnd, callback, asyncState);
        }
        
        /// <summary>
        /// Must be given the IAsyncResult returned by the matching Begin call. Any fault the
        /// service produced surfaces here as an exception rather than in the Begin call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<CalreNix.Alb_compra_previo> EndAlb_compra_previo_GetWPagIncludes(System.IAsyncResult result) {
            return base.Channel.EndAlb_compra_previo_GetWPagIncludes(result);
        }
        
        /// <summary>
        /// Adapter with the BeginOperationDelegate signature. It restores typed arguments from the
        /// untyped array that Alb_compra_previo_GetWPagIncludesAsync built, using the positions 0
        /// to 2 set there.
        /// </summary>
        private System.IAsyncResult OnBeginAlb_compra_previo_GetWPagIncludes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The unbox to ushort only works because the Async method received nPag as a ushort,
            // so it was boxed as that exact type. A boxed int in this slot would throw
            // InvalidCastException, even for a value such as 5.
            ushort nPag = ((ushort)(inValues[0]));
            string sqlWhere = ((string)(inValues[1]));
            string sqlAnd = ((string)(inValues[2]));
            return this.BeginAlb_compra_previo_GetWPagIncludes(nPag, sqlWhere, sqlAnd, callback, asyncState);
        }
        
        /// <summary>
        /// InvokeAsync expects every operation's results as an object array. The single returned
        /// list therefore goes into element 0, and the typed event arguments read it back from
        /// there.
        /// </summary>
        private object[] OnEndAlb_compra_previo_GetWPagIncludes(System.IAsyncResult result) {
            System.Collections.Generic.List<CalreNix.Alb_compra_previo> retVal = this.EndAlb_compra_previo_GetWPagIncludes(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs when InvokeAsync posts completion. The state argument is always the base class's
        /// InvokeAsyncCompletedEventArgs, which carries the result array, any captured error, the
        /// cancellation flag and the caller's userState.
        /// </summary>
        private void OnAlb_compra_previo_GetWPagIncludesCompleted(object state) {
            // If no handler is subscribed when the completion is posted, the result and any error
            // are dropped without notice. Subscribe before calling the Async method so the outcome
            // is not missed.
            if ((this.Alb_compra_previo_GetWPagIncludesCompleted != null)) {
                System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.InvokeAsyncCompletedEventArgs)(state));
                // Error, Cancelled and UserState are copied one-for-one into the typed arguments.
                // Handlers should check e.Error before using the result, because a failed call has
                // no usable result.
                this.Alb_compra_previo_GetWPagIncludesCompleted(this, new Alb_compra_previo_GetWPagIncludesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Same as the four-argument overload with a null userState.
        /// </summary>
        public void Alb_compra_previo_GetWPagIncludesAsync(ushort nPag, string sqlWhere, string sqlAnd) {
            this.Alb_compra_previo_GetWPagIncludesAsync(nPag, sqlWhere, sqlAnd, null);
        }
        
        /// <summary>
        /// Non-blocking counterpart of Alb_compra_previo_GetWPagIncludes. For example, a call with
        /// (3, "x", "y") packs {3, "x", "y"}. OnBegin unpacks the values, the channel's Begin/End
        /// pair runs the request, and the returned list reaches
        /// Alb_compra_previo_GetWPagIncludesCompleted.
        /// </summary>
        public void Alb_compra_previo_GetWPagIncludesAsync(ushort nPag, string sqlWhere, string sqlAnd, object userState) {
            if ((this.onBeginAlb_compra_previo_GetWPagIncludesDelegate == null)) {
                this.onBeginAlb_compra_previo_GetWPagIncludesDelegate = new System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.BeginOperationDelegate(this.OnBeginAlb_compra_previo_GetWPagIncludes);
            }
            if ((this.onEndAlb_compra_previo_GetWPagIncludesDelegate == null)) {
                this.onEndAlb_compra_previo_GetWPagIncludesDelegate = new System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.EndOperationDelegate(this.OnEndAlb_compra_previo_GetWPagIncludes);
            }
            if ((this.onAlb_compra_previo_GetWPagIncludesCompletedDelegate == null)) {
                this.onAlb_compra_previo_GetWPagIncludesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAlb_compra_previo_GetWPagIncludesCompleted);
            }
            // nPag is boxed here as a ushort because of its parameter type, which matches the
            // unbox in OnBeginAlb_compra_previo_GetWPagIncludes.
            base.InvokeAsync(this.onBeginAlb_compra_previo_GetWPagIncludesDelegate, new object[] {
                        nPag,
                        sqlWhere,
                        sqlAnd}, this.onEndAlb_compra_previo_GetWPagIncludesDelegate, this.onAlb_compra_previo_GetWPagIncludesCompletedDelegate, userState);
        }

        /// <summary>
        /// Blocking lookup by Guid. What comes back for an unknown Id is decided by the service,
        /// not by this client.
        /// </summary>
        public CalreNix.Op Op_GetByIdIncludes(System.Guid Id) {
            return base.Channel.Op_GetByIdIncludes(Id);
        }
        
        /// <summary>
        /// Hidden from IntelliSense by the EditorBrowsable setting. It forwards directly to the
        /// channel's asynchronous Begin method with the caller's callback and state.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginOp_GetByIdIncludes(System.Guid Id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginOp_GetByIdIncludes(Id, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the asynchronous lookup. It rethrows any fault the channel recorded, so the event
        /// path's OnEnd delegate is where such an exception first appears.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CalreNix.Op EndOp_GetByIdIncludes(System.IAsyncResult result) {
            return base.Channel.EndOp_GetByIdIncludes(result);
        }
        
        /// <summary>
        /// Reads the single Guid argument from position 0 of the array that Op_GetByIdIncludesAsync
        /// built. Because Guid is a value type, the unbox requires exactly a boxed Guid.
        /// </summary>
        private System.IAsyncResult OnBeginOp_GetByIdIncludes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Guid Id = ((System.Guid)(inValues[0]));
            return this.BeginOp_GetByIdIncludes(Id, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single Op result as element 0, the layout Op_GetByIdIncludesCompletedEventArgs
        /// reads from e.Results.
        /// </summary>
        private object[] OnEndOp_GetByIdIncludes(System.IAsyncResult result) {
            CalreNix.Op retVal = this.EndOp_GetByIdIncludes(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Turns the generic completion state into Op_GetByIdIncludesCompletedEventArgs and raises
        /// Op_GetByIdIncludesCompleted, on the context captured by InvokeAsync when the call was
        /// started.
        /// </summary>
        private void OnOp_GetByIdIncludesCompleted(object state) {
            if ((this.Op_GetByIdIncludesCompleted != null)) {
                System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.InvokeAsyncCompletedEventArgs)(state));
                this.Op_GetByIdIncludesCompleted(this, new Op_GetByIdIncludesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that passes a null userState.
        /// </summary>
        public void Op_GetByIdIncludesAsync(System.Guid Id) {
            this.Op_GetByIdIncludesAsync(Id, null);
        }
        
        /// <summary>
        /// Lazily creates the begin, end and completion delegates for this operation, then queues
        /// the request through InvokeAsync. The method returns before any network traffic finishes.
        /// </summary>
        public void Op_GetByIdIncludesAsync(System.Guid Id, object userState) {
            if ((this.onBeginOp_GetByIdIncludesDelegate == null)) {
                this.onBeginOp_GetByIdIncludesDelegate = new System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.BeginOperationDelegate(this.OnBeginOp_GetByIdIncludes);
            }
            if ((this.onEndOp_GetByIdIncludesDelegate == null)) {
                this.onEndOp_GetByIdIncludesDelegate = new System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.EndOperationDelegate(this.OnEndOp_GetByIdIncludes);
            }
            if ((this.onOp_GetByIdIncludesCompletedDelegate == null)) {
                this.onOp_GetByIdIncludesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOp_GetByIdIncludesCompleted);
            }
            // The one-element array carries only Id. OnBeginOp_GetByIdIncludes reads index 0, so
            // the two methods must change together if the parameters change.
            base.InvokeAsync(this.onBeginOp_GetByIdIncludesDelegate, new object[] {
                        Id}, this.onEndOp_GetByIdIncludesDelegate, this.onOp_GetByIdIncludesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking lookup by the pair of serie and numero. The Includes variant and
        /// Op_GetBySerieNumero further down share this signature but call separate channel
        /// operations, so the two may return differently populated Op objects.
        /// </summary>
        public CalreNix.Op Op_GetBySerieNumeroIncludes(string serie, long numero) {
            return base.Channel.Op_GetBySerieNumeroIncludes(serie, numero);
        }
        
        /// <summary>
        /// Advanced-only Begin method. The callback and asyncState go to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginOp_GetBySerieNumeroIncludes(string serie, long numero, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginOp_GetBySerieNumeroIncludes(serie, numero, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CalreNix.Op EndOp_GetBySerieNumeroIncludes(System.IAsyncResult result) {
            return base.Channel.EndOp_GetBySerieNumeroIncludes(result);
        }
        
        /// <summary>
        /// Unpacks serie from index 0 and numero from index 1 of the array built in
        /// Op_GetBySerieNumeroIncludesAsync.
        /// </summary>
        private System.IAsyncResult OnBeginOp_GetBySerieNumeroIncludes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string serie = ((string)(inValues[0]));
            // The unbox to long succeeds because numero was boxed from a long parameter. For
            // example, a call with ("A", 42) stores a boxed long 42, not an int, so (long) does
            // not throw here.
            long numero = ((long)(inValues[1]));
            return this.BeginOp_GetBySerieNumeroIncludes(serie, numero, callback, asyncState);
        }
        
        private object[] OnEndOp_GetBySerieNumeroIncludes(System.IAsyncResult result) {
            CalreNix.Op retVal = this.EndOp_GetBySerieNumeroIncludes(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises Op_GetBySerieNumeroIncludesCompleted only if a handler is attached at the moment
        /// completion is posted.
        /// </summary>
        private void OnOp_GetBySerieNumeroIncludesCompleted(object state) {
            if ((this.Op_GetBySerieNumeroIncludesCompleted != null)) {
                System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.InvokeAsyncCompletedEventArgs)(state));
                this.Op_GetBySerieNumeroIncludesCompleted(this, new Op_GetBySerieNumeroIncludesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void Op_GetBySerieNumeroIncludesAsync(string serie, long numero) {
            this.Op_GetBySerieNumeroIncludesAsync(serie, numero, null);
        }
        
        /// <summary>
        /// Event-based form of the serie/numero lookup with Includes. It uses its own delegate
        /// fields, separate from those of Op_GetBySerieNumeroAsync.
        /// </summary>
        public void Op_GetBySerieNumeroIncludesAsync(string serie, long numero, object userState) {
            if ((this.onBeginOp_GetBySerieNumeroIncludesDelegate == null)) {
                this.onBeginOp_GetBySerieNumeroIncludesDelegate = new System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.BeginOperationDelegate(this.OnBeginOp_GetBySerieNumeroIncludes);
            }
            if ((this.onEndOp_GetBySerieNumeroIncludesDelegate == null)) {
                this.onEndOp_GetBySerieNumeroIncludesDelegate = new System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.EndOperationDelegate(this.OnEndOp_GetBySerieNumeroIncludes);
            }
            if ((this.onOp_GetBySerieNumeroIncludesCompletedDelegate == null)) {
                this.onOp_GetBySerieNumeroIncludesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOp_GetBySerieNumeroIncludesCompleted);
            }
            // The array order (serie, then numero) must match the indices read in
            // OnBeginOp_GetBySerieNumeroIncludes.
            base.InvokeAsync(this.onBeginOp_GetBySerieNumeroIncludesDelegate, new object[] {
                        serie,
                        numero}, this.onEndOp_GetBySerieNumeroIncludesDelegate, this.onOp_GetBySerieNumeroIncludesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Same parameters as the Includes variant, but it calls the channel's Op_GetBySerieNumero
        /// operation.
        /// </summary>
        public CalreNix.Op Op_GetBySerieNumero(string serie, long numero) {
            return base.Channel.Op_GetBySerieNumero(serie, numero);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginOp_GetBySerieNumero(string serie, long numero, System.AsyncCallback callback, object asyncState) {
            // Forwards to the channel's Begin method for the plain serie/numero lookup.
            return base.Channel.BeginOp_GetBySerieNumero(serie, numero, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CalreNix.Op EndOp_GetBySerieNumero(System.IAsyncResult result) {
            // Completes the plain lookup started by BeginOp_GetBySerieNumero and passes on any
            // fault as an exception.
            return base.Channel.EndOp_GetBySerieNumero(result);
        }
        
        /// <summary>
        /// Adapter for InvokeAsync. It reads index 0 as string and index 1 as long, mirroring the
        /// array built in Op_GetBySerieNumeroAsync.
        /// </summary>
        private System.IAsyncResult OnBeginOp_GetBySerieNumero(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string serie = ((string)(inValues[0]));
            long numero = ((long)(inValues[1]));
            return this.BeginOp_GetBySerieNumero(serie, numero, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the Op result at index 0 of the results array.
        /// </summary>
        private object[] OnEndOp_GetBySerieNumero(System.IAsyncResult result) {
            CalreNix.Op retVal = this.EndOp_GetBySerieNumero(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Builds Op_GetBySerieNumeroCompletedEventArgs from the base completion arguments and
        /// raises the event if a handler is present.
        /// </summary>
        private void OnOp_GetBySerieNumeroCompleted(object state) {
            if ((this.Op_GetBySerieNumeroCompleted != null)) {
                System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.InvokeAsyncCompletedEventArgs)(state));
                this.Op_GetBySerieNumeroCompleted(this, new Op_GetBySerieNumeroCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void Op_GetBySerieNumeroAsync(string serie, long numero) {
            this.Op_GetBySerieNumeroAsync(serie, numero, null);
        }
        
        /// <summary>
        /// Kept apart from the Includes pipeline: its three delegates and its completion event are
        /// distinct members, so handlers for one lookup never see results of the other.
        /// </summary>
        public void Op_GetBySerieNumeroAsync(string serie, long numero, object userState) {
            if ((this.onBeginOp_GetBySerieNumeroDelegate == null)) {
                this.onBeginOp_GetBySerieNumeroDelegate = new System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.BeginOperationDelegate(this.OnBeginOp_GetBySerieNumero);
            }
            if ((this.onEndOp_GetBySerieNumeroDelegate == null)) {
                this.onEndOp_GetBySerieNumeroDelegate = new System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.EndOperationDelegate(this.OnEndOp_GetBySerieNumero);
            }
            if ((this.onOp_GetBySerieNumeroCompletedDelegate == null)) {
                this.onOp_GetBySerieNumeroCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOp_GetBySerieNumeroCompleted);
            }
            // serie and numero are boxed in declaration order for the OnBegin adapter to unpack.
            base.InvokeAsync(this.onBeginOp_GetBySerieNumeroDelegate, new object[] {
                        serie,
                        numero}, this.onEndOp_GetBySerieNumeroDelegate, this.onOp_GetBySerieNumeroCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call for one year's figures. year is passed as an int without range checks on
        /// the client side, so a value such as 0 or -1 reaches the service as given.
        /// </summary>
        public System.Collections.Generic.List<Globales.ProduccionesMesArticulo> Op_GetProduccionesMesArticulo(int year) {
            return base.Channel.Op_GetProduccionesMesArticulo(year);
        }
        
        /// <summary>
        /// Advanced-only Begin method for the yearly production query.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginOp_GetProduccionesMesArticulo(int year, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginOp_GetProduccionesMesArticulo(year, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the list from the yearly query. It must be paired with the IAsyncResult of
        /// BeginOp_GetProduccionesMesArticulo.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<Globales.ProduccionesMesArticulo> EndOp_GetProduccionesMesArticulo(System.IAsyncResult result) {
            return base.Channel.EndOp_GetProduccionesMesArticulo(result);
        }
        
        /// <summary>
        /// Restores year from index 0 of the argument array.
        /// </summary>
        private System.IAsyncResult OnBeginOp_GetProduccionesMesArticulo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The unbox needs a boxed int, which the int parameter of the Async method guarantees.
            int year = ((int)(inValues[0]));
            return this.BeginOp_GetProduccionesMesArticulo(year, callback, asyncState);
        }
        
        /// <summary>
        /// Puts the returned list at index 0 of the result array for InvokeAsync.
        /// </summary>
        private object[] OnEndOp_GetProduccionesMesArticulo(System.IAsyncResult result) {
            System.Collections.Generic.List<Globales.ProduccionesMesArticulo> retVal = this.EndOp_GetProduccionesMesArticulo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Converts the base completion state to Op_GetProduccionesMesArticuloCompletedEventArgs
        /// and notifies subscribers.
        /// </summary>
        private void OnOp_GetProduccionesMesArticuloCompleted(object state) {
            if ((this.Op_GetProduccionesMesArticuloCompleted != null)) {
                System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.InvokeAsyncCompletedEventArgs)(state));
                this.Op_GetProduccionesMesArticuloCompleted(this, new Op_GetProduccionesMesArticuloCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that passes a null userState.
        /// </summary>
        public void Op_GetProduccionesMesArticuloAsync(int year) {
            this.Op_GetProduccionesMesArticuloAsync(year, null);
        }
        
        /// <summary>
        /// Builds the three delegates on first use and queues the yearly query.
        /// </summary>
        public void Op_GetProduccionesMesArticuloAsync(int year, object userState) {
            if ((this.onBeginOp_GetProduccionesMesArticuloDelegate == null)) {
                this.onBeginOp_GetProduccionesMesArticuloDelegate = new System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.BeginOperationDelegate(this.OnBeginOp_GetProduccionesMesArticulo);
            }
            if ((this.onEndOp_GetProduccionesMesArticuloDelegate == null)) {
                this.onEndOp_GetProduccionesMesArticuloDelegate = new System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.EndOperationDelegate(this.OnEndOp_GetProduccionesMesArticulo);
            }
            if ((this.onOp_GetProduccionesMesArticuloCompletedDelegate == null)) {
                this.onOp_GetProduccionesMesArticuloCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOp_GetProduccionesMesArticuloCompleted);
            }
            base.InvokeAsync(this.onBeginOp_GetProduccionesMesArticuloDelegate, new object[] {
                        year}, this.onEndOp_GetProduccionesMesArticuloDelegate, this.onOp_GetProduccionesMesArticuloCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call taking a single DateTime. How the service interprets that date is not
        /// decided here; the value is passed unchanged.
        /// </summary>
        public System.Collections.Generic.List<Globales.ProduccionesPrevistasArticulo> OP_GetproduccionesPrevistasMes(System.DateTime fecha) {
            return base.Channel.OP_GetproduccionesPrevistasMes(fecha);
        }
        
        /// <summary>
        /// Advanced-only Begin method. The method name's casing (OP_, Getproducciones) must match
        /// the channel contract exactly.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginOP_GetproduccionesPrevistasMes(System.DateTime fecha, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginOP_GetproduccionesPrevistasMes(fecha, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the query started by BeginOP_GetproduccionesPrevistasMes and returns its list.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<Globales.ProduccionesPrevistasArticulo> EndOP_GetproduccionesPrevistasMes(System.IAsyncResult result) {
            return base.Channel.EndOP_GetproduccionesPrevistasMes(result);
        }
        
        /// <summary>
        /// Unboxes fecha from index 0. A DateTime is a value type, so this element must be a boxed
        /// DateTime.
        /// </summary>
        private System.IAsyncResult OnBeginOP_GetproduccionesPrevistasMes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.DateTime fecha = ((System.DateTime)(inValues[0]));
            return this.BeginOP_GetproduccionesPrevistasMes(fecha, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the returned list as the single element of the results array.
        /// </summary>
        private object[] OnEndOP_GetproduccionesPrevistasMes(System.IAsyncResult result) {
            System.Collections.Generic.List<Globales.ProduccionesPrevistasArticulo> retVal = this.EndOP_GetproduccionesPrevistasMes(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises OP_GetproduccionesPrevistasMesCompleted with the typed arguments when a handler
        /// is attached.
        /// </summary>
        private void OnOP_GetproduccionesPrevistasMesCompleted(object state) {
            if ((this.OP_GetproduccionesPrevistasMesCompleted != null)) {
                System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.InvokeAsyncCompletedEventArgs)(state));
                this.OP_GetproduccionesPrevistasMesCompleted(this, new OP_GetproduccionesPrevistasMesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void OP_GetproduccionesPrevistasMesAsync(System.DateTime fecha) {
            this.OP_GetproduccionesPrevistasMesAsync(fecha, null);
        }
        
        /// <summary>
        /// Event-based form of the query above. It follows the same lazy delegate setup and
        /// InvokeAsync hand-off as the other operations.
        /// </summary>
        public void OP_GetproduccionesPrevistasMesAsync(System.DateTime fecha, object userState) {
            if ((this.onBeginOP_GetproduccionesPrevistasMesDelegate == null)) {
                this.onBeginOP_GetproduccionesPrevistasMesDelegate = new System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.BeginOperationDelegate(this.OnBeginOP_GetproduccionesPrevistasMes);
            }
            if ((this.onEndOP_GetproduccionesPrevistasMesDelegate == null)) {
                this.onEndOP_GetproduccionesPrevistasMesDelegate = new System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.EndOperationDelegate(this.OnEndOP_GetproduccionesPrevistasMes);
            }
            if ((this.onOP_GetproduccionesPrevistasMesCompletedDelegate == null)) {
                this.onOP_GetproduccionesPrevistasMesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOP_GetproduccionesPrevistasMesCompleted);
            }
            base.InvokeAsync(this.onBeginOP_GetproduccionesPrevistasMesDelegate, new object[] {
                        fecha}, this.onEndOP_GetproduccionesPrevistasMesDelegate, this.onOP_GetproduccionesPrevistasMesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking query by start date. traerCabecerasConPesos is passed through unchanged, and
        /// the service decides which headers the flag selects.
        /// </summary>
        public System.Collections.Generic.List<CalreNix.OP_control_pesos_cabecera> OP_control_pesos_cabecera_GetByFechaInicio(System.DateTime fechaInicio, bool traerCabecerasConPesos) {
            return base.Channel.OP_control_pesos_cabecera_GetByFechaInicio(fechaInicio, traerCabecerasConPesos);
        }
        
        /// <summary>
        /// Advanced-only Begin method taking both the date and the flag.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginOP_control_pesos_cabecera_GetByFechaInicio(System.DateTime fechaInicio, bool traerCabecerasConPesos, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginOP_control_pesos_cabecera_GetByFechaInicio(fechaInicio, traerCabecerasConPesos, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the header query and returns the list the service produced.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<CalreNix.OP_control_pesos_cabecera> EndOP_control_pesos_cabecera_GetByFechaInicio(System.IAsyncResult result) {
            return base.Channel.EndOP_control_pesos_cabecera_GetByFechaInicio(result);
        }
        
        /// <summary>
        /// Reads fechaInicio from index 0 and traerCabecerasConPesos from index 1 of the packed
        /// arguments.
        /// </summary>
        private System.IAsyncResult OnBeginOP_control_pesos_cabecera_GetByFechaInicio(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.DateTime fechaInicio = ((System.DateTime)(inValues[0]));
            // Unboxing to bool succeeds only for a boxed bool, which the bool parameter of the
            // Async method ensures.
            bool traerCabecerasConPesos = ((bool)(inValues[1]));
            return this.BeginOP_control_pesos_cabecera_GetByFechaInicio(fechaInicio, traerCabecerasConPesos, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the header list at index 0.
        /// </summary>
        private object[] OnEndOP_control_pesos_cabecera_GetByFechaInicio(System.IAsyncResult result) {
            System.Collections.Generic.List<CalreNix.OP_control_pesos_cabecera> retVal = this.EndOP_control_pesos_cabecera_GetByFechaInicio(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises OP_control_pesos_cabecera_GetByFechaInicioCompleted with the result, error,
        /// cancellation flag and userState of this call.
        /// </summary>
        private void OnOP_control_pesos_cabecera_GetByFechaInicioCompleted(object state) {
            if ((this.OP_control_pesos_cabecera_GetByFechaInicioCompleted != null)) {
                System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.InvokeAsyncCompletedEventArgs)(state));
                this.OP_control_pesos_cabecera_GetByFechaInicioCompleted(this, new OP_control_pesos_cabecera_GetByFechaInicioCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void OP_control_pesos_cabecera_GetByFechaInicioAsync(System.DateTime fechaInicio, bool traerCabecerasConPesos) {
            this.OP_control_pesos_cabecera_GetByFechaInicioAsync(fechaInicio, traerCabecerasConPesos, null);
        }
        
        /// <summary>
        /// Starts the header query without blocking. The result is delivered only through
        /// OP_control_pesos_cabecera_GetByFechaInicioCompleted.
        /// </summary>
        public void OP_control_pesos_cabecera_GetByFechaInicioAsync(System.DateTime fechaInicio, bool traerCabecerasConPesos, object userState) {
            if ((this.onBeginOP_control_pesos_cabecera_GetByFechaInicioDelegate == null)) {
                this.onBeginOP_control_pesos_cabecera_GetByFechaInicioDelegate = new System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.BeginOperationDelegate(this.OnBeginOP_control_pesos_cabecera_GetByFechaInicio);
            }
            if ((this.onEndOP_control_pesos_cabecera_GetByFechaInicioDelegate == null)) {
                this.onEndOP_control_pesos_cabecera_GetByFechaInicioDelegate = new System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.EndOperationDelegate(this.OnEndOP_control_pesos_cabecera_GetByFechaInicio);
            }
            if ((this.onOP_control_pesos_cabecera_GetByFechaInicioCompletedDelegate == null)) {
                this.onOP_control_pesos_cabecera_GetByFechaInicioCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOP_control_pesos_cabecera_GetByFechaInicioCompleted);
            }
            // The element order (date, then flag) is the contract with
            // OnBeginOP_control_pesos_cabecera_GetByFechaInicio.
            base.InvokeAsync(this.onBeginOP_control_pesos_cabecera_GetByFechaInicioDelegate, new object[] {
                        fechaInicio,
                        traerCabecerasConPesos}, this.onEndOP_control_pesos_cabecera_GetByFechaInicioDelegate, this.onOP_control_pesos_cabecera_GetByFechaInicioCompletedDelegate, userState);
        }

        /// <summary>
        /// Blocking lookup of an Escandallo_cabecera by article code and technical sheet. Both
        /// strings go to the service as given, including null or empty values.
        /// </summary>
        public CalreNix.Escandallo_cabecera Escandallo_cabeceraGetByArticuloYFichaTecnicaIncludes(string codigoArticulo, string fichaTecnica) {
            return base.Channel.Escandallo_cabeceraGetByArticuloYFichaTecnicaIncludes(codigoArticulo, fichaTecnica);
        }
        
        /// <summary>
        /// Advanced-only Begin method for the article/sheet lookup.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginEscandallo_cabeceraGetByArticuloYFichaTecnicaIncludes(string codigoArticulo, string fichaTecnica, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginEscandallo_cabeceraGetByArticuloYFichaTecnicaIncludes(codigoArticulo, fichaTecnica, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the article/sheet lookup and returns the single Escandallo_cabecera.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CalreNix.Escandallo_cabecera EndEscandallo_cabeceraGetByArticuloYFichaTecnicaIncludes(System.IAsyncResult result) {
            return base.Channel.EndEscandallo_cabeceraGetByArticuloYFichaTecnicaIncludes(result);
        }
        
        /// <summary>
        /// Unpacks codigoArticulo from index 0 and fichaTecnica from index 1. Both are reference
        /// casts, so a null in either slot passes through without an exception.
        /// </summary>
        private System.IAsyncResult OnBeginEscandallo_cabeceraGetByArticuloYFichaTecnicaIncludes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string codigoArticulo = ((string)(inValues[0]));
            string fichaTecnica = ((string)(inValues[1]));
            return this.BeginEscandallo_cabeceraGetByArticuloYFichaTecnicaIncludes(codigoArticulo, fichaTecnica, callback, asyncState);
        }
        
        /// <summary>
        /// Stores the single returned header at index 0.
        /// </summary>
        private object[] OnEndEscandallo_cabeceraGetByArticuloYFichaTecnicaIncludes(System.IAsyncResult result) {
            CalreNix.Escandallo_cabecera retVal = this.EndEscandallo_cabeceraGetByArticuloYFichaTecnicaIncludes(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises Escandallo_cabeceraGetByArticuloYFichaTecnicaIncludesCompleted if a handler is
        /// subscribed.
        /// </summary>
        private void OnEscandallo_cabeceraGetByArticuloYFichaTecnicaIncludesCompleted(object state) {
            if ((this.Escandallo_cabeceraGetByArticuloYFichaTecnicaIncludesCompleted != null)) {
                System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.InvokeAsyncCompletedEventArgs)(state));
                this.Escandallo_cabeceraGetByArticuloYFichaTecnicaIncludesCompleted(this, new Escandallo_cabeceraGetByArticuloYFichaTecnicaIncludesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void Escandallo_cabeceraGetByArticuloYFichaTecnicaIncludesAsync(string codigoArticulo, string fichaTecnica) {
            this.Escandallo_cabeceraGetByArticuloYFichaTecnicaIncludesAsync(codigoArticulo, fichaTecnica, null);
        }
        
        /// <summary>
        /// Event-based form of the article/sheet lookup. It uses the same three-delegate pattern,
        /// with fields dedicated to this operation.
        /// </summary>
        public void Escandallo_cabeceraGetByArticuloYFichaTecnicaIncludesAsync(string codigoArticulo, string fichaTecnica, object userState) {
            if ((this.onBeginEscandallo_cabeceraGetByArticuloYFichaTecnicaIncludesDelegate == null)) {
                this.onBeginEscandallo_cabeceraGetByArticuloYFichaTecnicaIncludesDelegate = new System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.BeginOperationDelegate(this.OnBeginEscandallo_cabeceraGetByArticuloYFichaTecnicaIncludes);
            }
            if ((this.onEndEscandallo_cabeceraGetByArticuloYFichaTecnicaIncludesDelegate == null)) {
                this.onEndEscandallo_cabeceraGetByArticuloYFichaTecnicaIncludesDelegate = new System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.EndOperationDelegate(this.OnEndEscandallo_cabeceraGetByArticuloYFichaTecnicaIncludes);
            }
            if ((this.onEscandallo_cabeceraGetByArticuloYFichaTecnicaIncludesCompletedDelegate == null)) {
                this.onEscandallo_cabeceraGetByArticuloYFichaTecnicaIncludesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnEscandallo_cabeceraGetByArticuloYFichaTecnicaIncludesCompleted);
            }
            // Packs the article code and then the sheet, matching the indices in the OnBegin
            // adapter.
            base.InvokeAsync(this.onBeginEscandallo_cabeceraGetByArticuloYFichaTecnicaIncludesDelegate, new object[] {
                        codigoArticulo,
                        fichaTecnica}, this.onEndEscandallo_cabeceraGetByArticuloYFichaTecnicaIncludesDelegate, this.onEscandallo_cabeceraGetByArticuloYFichaTecnicaIncludesCompletedDelegate, userState);
        }

        /// <summary>
        /// Blocking lookup by article code with an optional date. fecha is a
        /// Nullable&lt;DateTime&gt;, so callers may pass null and the service decides what an
        /// absent date means.
        /// </summary>
        public CalreNix.Escandallo_cabecera Escandallo_cabeceraGetByArticuloIncludes(string codigoArticulo, System.Nullable<System.DateTime> fecha) {
            return base.Channel.Escandallo_cabeceraGetByArticuloIncludes(codigoArticulo, fecha);
        }
        
        /// <summary>
        /// Begin form of the dated article lookup. The nullable date is forwarded to the channel
        /// unchanged, together with the callback and state.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginEscandallo_cabeceraGetByArticuloIncludes(string codigoArticulo, System.Nullable<System.DateTime> fecha, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginEscandallo_cabeceraGetByArticuloIncludes(codigoArticulo, fecha, callback, asyncState);
        }
    }
}
