/*
 * Forwards service operations over a WCF channel and offers most of them in three calling styles:
 * a blocking call, a Begin/End pair on the underlying channel, and an event-based Async method.
 * The event-based path is a chain: the public ...Async method packs its arguments into an object
 * array and hands ClientBase.InvokeAsync three cached delegates. OnBegin... unpacks that array and
 * calls Begin..., OnEnd... calls End... and wraps the reply in a one-element array, and
 * On...Completed raises the matching ...Completed event. The per-operation delegate fields are the
 * only state these methods share, and each is filled on first use and then reused.
 */
namespace Aplicacion.SolrelorService {
    using System;
    
    public partial class SolrelorServiceClient : System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>, Aplicacion.SolrelorService.ISolrelorService {
        
        /// <summary>
        /// Finishes a call started by BeginEscandallo_cabeceraGetByArticuloIncludes by handing the
        /// same IAsyncResult back to the channel. Passing a result from a different Begin call is
        /// not valid, and a fault or communication error from the service is thrown here rather
        /// than at Begin time.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CalreNix.Escandallo_cabecera EndEscandallo_cabeceraGetByArticuloIncludes(System.IAsyncResult result) {
            return base.Channel.EndEscandallo_cabeceraGetByArticuloIncludes(result);
        }
        
        private System.IAsyncResult OnBeginEscandallo_cabeceraGetByArticuloIncludes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string codigoArticulo = ((string)(inValues[0]));
            // The cast is to a nullable DateTime, so a null element unboxes to a null fecha
            // instead of throwing, and callers may leave the date out.
            System.Nullable<System.DateTime> fecha = ((System.Nullable<System.DateTime>)(inValues[1]));
            return this.BeginEscandallo_cabeceraGetByArticuloIncludes(codigoArticulo, fecha, callback, asyncState);
        }
        
        /// <summary>
        /// Adapter with the EndOperationDelegate shape. InvokeAsync expects the operation's outputs
        /// as an object array, so the single return value goes at index 0, and the event args built
        /// later read it from that position.
        /// </summary>
        private object[] OnEndEscandallo_cabeceraGetByArticuloIncludes(System.IAsyncResult result) {
            CalreNix.Escandallo_cabecera retVal = this.EndEscandallo_cabeceraGetByArticuloIncludes(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs as the SendOrPostCallback that InvokeAsync posts once the call has ended. State is
        /// the InvokeAsyncCompletedEventArgs carrying the results array, any error, the cancel flag
        /// and the caller's token. With no subscribers the reply, including any error, is dropped
        /// without notice.
        /// </summary>
        private void OnEscandallo_cabeceraGetByArticuloIncludesCompleted(object state) {
            if ((this.Escandallo_cabeceraGetByArticuloIncludesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // The public event gets its own typed args class, built from the same four values,
                // so handlers can read a typed result instead of indexing the raw array.
                this.Escandallo_cabeceraGetByArticuloIncludesCompleted(this, new Escandallo_cabeceraGetByArticuloIncludesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload with a null userState. Handlers then cannot tell overlapping calls
        /// apart by token, so a caller that starts several calls at once should use the other
        /// overload.
        /// </summary>
        public void Escandallo_cabeceraGetByArticuloIncludesAsync(string codigoArticulo, System.Nullable<System.DateTime> fecha) {
            this.Escandallo_cabeceraGetByArticuloIncludesAsync(codigoArticulo, fecha, null);
        }
        
        /// <summary>
        /// Creates the three delegates on the first call and caches them in fields, so later calls
        /// on the same client reuse the same instances instead of allocating new ones each time.
        /// </summary>
        public void Escandallo_cabeceraGetByArticuloIncludesAsync(string codigoArticulo, System.Nullable<System.DateTime> fecha, object userState) {
            if ((this.onBeginEscandallo_cabeceraGetByArticuloIncludesDelegate == null)) {
                this.onBeginEscandallo_cabeceraGetByArticuloIncludesDelegate = new BeginOperationDelegate(this.OnBeginEscandallo_cabeceraGetByArticuloIncludes);
            }
            if ((this.onEndEscandallo_cabeceraGetByArticuloIncludesDelegate == null)) {
                this.onEndEscandallo_cabeceraGetByArticuloIncludesDelegate = new EndOperationDelegate(this.OnEndEscandallo_cabeceraGetByArticuloIncludes);
            }
            if ((this.onEscandallo_cabeceraGetByArticuloIncludesCompletedDelegate == null)) {
                this.onEscandallo_cabeceraGetByArticuloIncludesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnEscandallo_cabeceraGetByArticuloIncludesCompleted);
            }
            // The object array is the only way the arguments reach
            // OnBeginEscandallo_cabeceraGetByArticuloIncludes, so the element order here must
            // match the indices read there. userState passes through untouched and comes back as
            // UserState in the completed event.
            base.InvokeAsync(this.onBeginEscandallo_cabeceraGetByArticuloIncludesDelegate, new object[] {
                        codigoArticulo,
                        fecha}, this.onEndEscandallo_cabeceraGetByArticuloIncludesDelegate, this.onEscandallo_cabeceraGetByArticuloIncludesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking form: the calling thread waits on the channel until the service replies or the
        /// call fails. The parameter is a single string even though its name is plural, and it is
        /// passed through unchanged.
        /// </summary>
        public Globales.EscandalloLineaViewModel Escandallo_GetEscandalloRecursivoByArticulo(string codigosArticulo) {
            return base.Channel.Escandallo_GetEscandalloRecursivoByArticulo(codigosArticulo);
        }
        
        /// <summary>
        /// Starts the call without blocking and returns the channel's IAsyncResult. The callback,
        /// if given, runs when the reply is ready, and
        /// EndEscandallo_GetEscandalloRecursivoByArticulo must then be called with that same result
        /// to get the value or the error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginEscandallo_GetEscandalloRecursivoByArticulo(string codigosArticulo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginEscandallo_GetEscandalloRecursivoByArticulo(codigosArticulo, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the single EscandalloLineaViewModel that the service sends back; any fault
        /// raised during the call is thrown here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Globales.EscandalloLineaViewModel EndEscandallo_GetEscandalloRecursivoByArticulo(System.IAsyncResult result) {
            return base.Channel.EndEscandallo_GetEscandalloRecursivoByArticulo(result);
        }
        
        /// <summary>
        /// Only one argument travels in the array, so index 0 is the whole input. A non-string
        /// element there throws InvalidCastException before any request is sent.
        /// </summary>
        private System.IAsyncResult OnBeginEscandallo_GetEscandalloRecursivoByArticulo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string codigosArticulo = ((string)(inValues[0]));
            return this.BeginEscandallo_GetEscandalloRecursivoByArticulo(codigosArticulo, callback, asyncState);
        }
        
        /// <summary>
        /// Takes the reply object from End and gives it back as a one-element array, the shape that
        /// InvokeAsync stores as Results.
        /// </summary>
        private object[] OnEndEscandallo_GetEscandalloRecursivoByArticulo(System.IAsyncResult result) {
            Globales.EscandalloLineaViewModel retVal = this.EndEscandallo_GetEscandalloRecursivoByArticulo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises Escandallo_GetEscandalloRecursivoByArticuloCompleted only when a handler is
        /// attached. InvokeAsync posts this through the synchronization context captured when the
        /// call began, so on a UI thread the handler runs on that thread.
        /// </summary>
        private void OnEscandallo_GetEscandalloRecursivoByArticuloCompleted(object state) {
            if ((this.Escandallo_GetEscandalloRecursivoByArticuloCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.Escandallo_GetEscandalloRecursivoByArticuloCompleted(this, new Escandallo_GetEscandalloRecursivoByArticuloCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards to the two-argument overload with a null token.
        /// </summary>
        public void Escandallo_GetEscandalloRecursivoByArticuloAsync(string codigosArticulo) {
            this.Escandallo_GetEscandalloRecursivoByArticuloAsync(codigosArticulo, null);
        }
        
        /// <summary>
        /// Same lazy set-up as the other Async methods, with this operation's own three fields, so
        /// delegates from different operations are never mixed.
        /// </summary>
        public void Escandallo_GetEscandalloRecursivoByArticuloAsync(string codigosArticulo, object userState) {
            if ((this.onBeginEscandallo_GetEscandalloRecursivoByArticuloDelegate == null)) {
                this.onBeginEscandallo_GetEscandalloRecursivoByArticuloDelegate = new BeginOperationDelegate(this.OnBeginEscandallo_GetEscandalloRecursivoByArticulo);
            }
            if ((this.onEndEscandallo_GetEscandalloRecursivoByArticuloDelegate == null)) {
                this.onEndEscandallo_GetEscandalloRecursivoByArticuloDelegate = new EndOperationDelegate(this.OnEndEscandallo_GetEscandalloRecursivoByArticulo);
            }
            if ((this.onEscandallo_GetEscandalloRecursivoByArticuloCompletedDelegate == null)) {
                this.onEscandallo_GetEscandalloRecursivoByArticuloCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnEscandallo_GetEscandalloRecursivoByArticuloCompleted);
            }
            // Packs the single string into a one-element array for
            // OnBeginEscandallo_GetEscandalloRecursivoByArticulo to unpack at index 0.
            base.InvokeAsync(this.onBeginEscandallo_GetEscandalloRecursivoByArticuloDelegate, new object[] {
                        codigosArticulo}, this.onEndEscandallo_GetEscandalloRecursivoByArticuloDelegate, this.onEscandallo_GetEscandalloRecursivoByArticuloCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call that returns the service's bool answer for the given code string.
        /// </summary>
        public bool Escandallo_ExistsEscandalloArticulo(string codigosArticulo) {
            return base.Channel.Escandallo_ExistsEscandalloArticulo(codigosArticulo);
        }
        
        /// <summary>
        /// Begin half of the bool operation. The answer is read only by passing the returned
        /// IAsyncResult to EndEscandallo_ExistsEscandalloArticulo.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginEscandallo_ExistsEscandalloArticulo(string codigosArticulo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginEscandallo_ExistsEscandalloArticulo(codigosArticulo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndEscandallo_ExistsEscandalloArticulo(System.IAsyncResult result) {
            return base.Channel.EndEscandallo_ExistsEscandalloArticulo(result);
        }
        
        private System.IAsyncResult OnBeginEscandallo_ExistsEscandalloArticulo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string codigosArticulo = ((string)(inValues[0]));
            return this.BeginEscandallo_ExistsEscandalloArticulo(codigosArticulo, callback, asyncState);
        }
        
        /// <summary>
        /// The bool is boxed into the result array, so any consumer of the raw Results has to unbox
        /// it as bool.
        /// </summary>
        private object[] OnEndEscandallo_ExistsEscandalloArticulo(System.IAsyncResult result) {
            bool retVal = this.EndEscandallo_ExistsEscandalloArticulo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// The typed args object wraps the boxed bool together with the error, cancel flag and
        /// token. When Error is set, no meaningful result was stored.
        /// </summary>
        private void OnEscandallo_ExistsEscandalloArticuloCompleted(object state) {
            if ((this.Escandallo_ExistsEscandalloArticuloCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.Escandallo_ExistsEscandalloArticuloCompleted(this, new Escandallo_ExistsEscandalloArticuloCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void Escandallo_ExistsEscandalloArticuloAsync(string codigosArticulo) {
            this.Escandallo_ExistsEscandalloArticuloAsync(codigosArticulo, null);
        }
        
        /// <summary>
        /// Caches the delegates for this operation on first use, then starts the call through
        /// InvokeAsync with the code string and the caller's token.
        /// </summary>
        public void Escandallo_ExistsEscandalloArticuloAsync(string codigosArticulo, object userState) {
            if ((this.onBeginEscandallo_ExistsEscandalloArticuloDelegate == null)) {
                this.onBeginEscandallo_ExistsEscandalloArticuloDelegate = new BeginOperationDelegate(this.OnBeginEscandallo_ExistsEscandalloArticulo);
            }
            if ((this.onEndEscandallo_ExistsEscandalloArticuloDelegate == null)) {
                this.onEndEscandallo_ExistsEscandalloArticuloDelegate = new EndOperationDelegate(this.OnEndEscandallo_ExistsEscandalloArticulo);
            }
            if ((this.onEscandallo_ExistsEscandalloArticuloCompletedDelegate == null)) {
                this.onEscandallo_ExistsEscandalloArticuloCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnEscandallo_ExistsEscandalloArticuloCompleted);
            }
            base.InvokeAsync(this.onBeginEscandallo_ExistsEscandalloArticuloDelegate, new object[] {
                        codigosArticulo}, this.onEndEscandallo_ExistsEscandalloArticuloDelegate, this.onEscandallo_ExistsEscandalloArticuloCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call that sends an article code and returns the string the service produces. No
        /// checks are made on the client side, so a null code is passed through as is.
        /// </summary>
        public string FT_Articulos_GetNewId(string codigoArticulo) {
            return base.Channel.FT_Articulos_GetNewId(codigoArticulo);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginFT_Articulos_GetNewId(string codigoArticulo, System.AsyncCallback callback, object asyncState) {
            // Begins the same request asynchronously, and the string becomes available from
            // EndFT_Articulos_GetNewId.
            return base.Channel.BeginFT_Articulos_GetNewId(codigoArticulo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndFT_Articulos_GetNewId(System.IAsyncResult result) {
            return base.Channel.EndFT_Articulos_GetNewId(result);
        }
        
        /// <summary>
        /// Unpacks the article code that FT_Articulos_GetNewIdAsync placed at index 0.
        /// </summary>
        private System.IAsyncResult OnBeginFT_Articulos_GetNewId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string codigoArticulo = ((string)(inValues[0]));
            return this.BeginFT_Articulos_GetNewId(codigoArticulo, callback, asyncState);
        }
        
        /// <summary>
        /// The returned string, which may be null if the service sends none, is placed at index 0
        /// of the results array.
        /// </summary>
        private object[] OnEndFT_Articulos_GetNewId(System.IAsyncResult result) {
            string retVal = this.EndFT_Articulos_GetNewId(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FT_Articulos_GetNewIdCompleted with a typed args object. The event fires both on
        /// success and on failure, and handlers tell them apart through Error and Cancelled.
        /// </summary>
        private void OnFT_Articulos_GetNewIdCompleted(object state) {
            if ((this.FT_Articulos_GetNewIdCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FT_Articulos_GetNewIdCompleted(this, new FT_Articulos_GetNewIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FT_Articulos_GetNewIdAsync(string codigoArticulo) {
            this.FT_Articulos_GetNewIdAsync(codigoArticulo, null);
        }
        
        /// <summary>
        /// The three delegates are built once per client instance. InvokeAsync then calls OnBegin,
        /// OnEnd and finally this operation's completed callback, in that order.
        /// </summary>
        public void FT_Articulos_GetNewIdAsync(string codigoArticulo, object userState) {
            if ((this.onBeginFT_Articulos_GetNewIdDelegate == null)) {
                this.onBeginFT_Articulos_GetNewIdDelegate = new BeginOperationDelegate(this.OnBeginFT_Articulos_GetNewId);
            }
            if ((this.onEndFT_Articulos_GetNewIdDelegate == null)) {
                this.onEndFT_Articulos_GetNewIdDelegate = new EndOperationDelegate(this.OnEndFT_Articulos_GetNewId);
            }
            if ((this.onFT_Articulos_GetNewIdCompletedDelegate == null)) {
                this.onFT_Articulos_GetNewIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFT_Articulos_GetNewIdCompleted);
            }
            base.InvokeAsync(this.onBeginFT_Articulos_GetNewIdDelegate, new object[] {
                        codigoArticulo}, this.onEndFT_Articulos_GetNewIdDelegate, this.onFT_Articulos_GetNewIdCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call keyed by codigo_FT that returns the service's FT_articulos object.
        /// </summary>
        public CalreNix.FT_articulos FT_Articulos_GetByIdIncludesBasic(string codigo_FT) {
            return base.Channel.FT_Articulos_GetByIdIncludesBasic(codigo_FT);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginFT_Articulos_GetByIdIncludesBasic(string codigo_FT, System.AsyncCallback callback, object asyncState) {
            // Asynchronous start for the same lookup, paired with
            // EndFT_Articulos_GetByIdIncludesBasic.
            return base.Channel.BeginFT_Articulos_GetByIdIncludesBasic(codigo_FT, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CalreNix.FT_articulos EndFT_Articulos_GetByIdIncludesBasic(System.IAsyncResult result) {
            return base.Channel.EndFT_Articulos_GetByIdIncludesBasic(result);
        }
        
        /// <summary>
        /// codigo_FT is the only element of the argument array, so it sits at index 0.
        /// </summary>
        private System.IAsyncResult OnBeginFT_Articulos_GetByIdIncludesBasic(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string codigo_FT = ((string)(inValues[0]));
            return this.BeginFT_Articulos_GetByIdIncludesBasic(codigo_FT, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the FT_articulos reply, which may be null, as the single entry of the results
        /// array.
        /// </summary>
        private object[] OnEndFT_Articulos_GetByIdIncludesBasic(System.IAsyncResult result) {
            CalreNix.FT_articulos retVal = this.EndFT_Articulos_GetByIdIncludesBasic(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Only runs after the call has ended, so e.Results is already filled in unless e.Error is
        /// set.
        /// </summary>
        private void OnFT_Articulos_GetByIdIncludesBasicCompleted(object state) {
            if ((this.FT_Articulos_GetByIdIncludesBasicCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FT_Articulos_GetByIdIncludesBasicCompleted(this, new FT_Articulos_GetByIdIncludesBasicCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FT_Articulos_GetByIdIncludesBasicAsync(string codigo_FT) {
            this.FT_Articulos_GetByIdIncludesBasicAsync(codigo_FT, null);
        }
        
        /// <summary>
        /// Sets up the cached delegates and starts the lookup, carrying userState through to the
        /// completed event.
        /// </summary>
        public void FT_Articulos_GetByIdIncludesBasicAsync(string codigo_FT, object userState) {
            if ((this.onBeginFT_Articulos_GetByIdIncludesBasicDelegate == null)) {
                this.onBeginFT_Articulos_GetByIdIncludesBasicDelegate = new BeginOperationDelegate(this.OnBeginFT_Articulos_GetByIdIncludesBasic);
            }
            if ((this.onEndFT_Articulos_GetByIdIncludesBasicDelegate == null)) {
                this.onEndFT_Articulos_GetByIdIncludesBasicDelegate = new EndOperationDelegate(this.OnEndFT_Articulos_GetByIdIncludesBasic);
            }
            if ((this.onFT_Articulos_GetByIdIncludesBasicCompletedDelegate == null)) {
                this.onFT_Articulos_GetByIdIncludesBasicCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFT_Articulos_GetByIdIncludesBasicCompleted);
            }
            base.InvokeAsync(this.onBeginFT_Articulos_GetByIdIncludesBasicDelegate, new object[] {
                        codigo_FT}, this.onEndFT_Articulos_GetByIdIncludesBasicDelegate, this.onFT_Articulos_GetByIdIncludesBasicCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call that takes a TipoObjeto value. The return type is object, so callers have
        /// to check or cast the value themselves because this client gives no typed result.
        /// </summary>
        public object GetNumeroLibre(Globales.TipoObjeto tipo) {
            return base.Channel.GetNumeroLibre(tipo);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetNumeroLibre(Globales.TipoObjeto tipo, System.AsyncCallback callback, object asyncState) {
            // Begin half for the untyped operation, and the value comes back through
            // EndGetNumeroLibre as object.
            return base.Channel.BeginGetNumeroLibre(tipo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public object EndGetNumeroLibre(System.IAsyncResult result) {
            return base.Channel.EndGetNumeroLibre(result);
        }
        
        private System.IAsyncResult OnBeginGetNumeroLibre(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Globales.TipoObjeto tipo = ((Globales.TipoObjeto)(inValues[0]));
            return this.BeginGetNumeroLibre(tipo, callback, asyncState);
        }
        
        private object[] OnEndGetNumeroLibre(System.IAsyncResult result) {
            // The reply is already typed as object, so it goes into the results array with no
            // further boxing.
            object retVal = this.EndGetNumeroLibre(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetNumeroLibreCompleted, whose args wrap the untyped reply, only when a handler
        /// is attached.
        /// </summary>
        private void OnGetNumeroLibreCompleted(object state) {
            if ((this.GetNumeroLibreCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetNumeroLibreCompleted(this, new GetNumeroLibreCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetNumeroLibreAsync(Globales.TipoObjeto tipo) {
            this.GetNumeroLibreAsync(tipo, null);
        }
        
        /// <summary>
        /// Lazily creates this operation's three delegates and starts the call with the enum boxed
        /// as the single argument.
        /// </summary>
        public void GetNumeroLibreAsync(Globales.TipoObjeto tipo, object userState) {
            if ((this.onBeginGetNumeroLibreDelegate == null)) {
                this.onBeginGetNumeroLibreDelegate = new BeginOperationDelegate(this.OnBeginGetNumeroLibre);
            }
            if ((this.onEndGetNumeroLibreDelegate == null)) {
                this.onEndGetNumeroLibreDelegate = new EndOperationDelegate(this.OnEndGetNumeroLibre);
            }
            if ((this.onGetNumeroLibreCompletedDelegate == null)) {
                this.onGetNumeroLibreCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetNumeroLibreCompleted);
            }
            base.InvokeAsync(this.onBeginGetNumeroLibreDelegate, new object[] {
                        tipo}, this.onEndGetNumeroLibreDelegate, this.onGetNumeroLibreCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call with four inputs that returns a ClsEstado wrapping a list of
        /// LineaLoteGenerica. The linea argument is an object sent as part of the request.
        /// </summary>
        public Globales.ClsEstado<System.Collections.Generic.List<BelteFen.LineaLoteGenerica>> BuscaLotes(BelteFen.TipoSerie tipoSerie, string usuario, BelteFen.BuscarLotesEnum tipo, BelteFen.LineaLoteGenerica linea) {
            return base.Channel.BuscaLotes(tipoSerie, usuario, tipo, linea);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginBuscaLotes(BelteFen.TipoSerie tipoSerie, string usuario, BelteFen.BuscarLotesEnum tipo, BelteFen.LineaLoteGenerica linea, System.AsyncCallback callback, object asyncState) {
            // Starts the four-argument call. The IAsyncResult must be passed to EndBuscaLotes to
            // get the ClsEstado result.
            return base.Channel.BeginBuscaLotes(tipoSerie, usuario, tipo, linea, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Globales.ClsEstado<System.Collections.Generic.List<BelteFen.LineaLoteGenerica>> EndBuscaLotes(System.IAsyncResult result) {
            return base.Channel.EndBuscaLotes(result);
        }
        
        private System.IAsyncResult OnBeginBuscaLotes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            BelteFen.TipoSerie tipoSerie = ((BelteFen.TipoSerie)(inValues[0]));
            string usuario = ((string)(inValues[1]));
            BelteFen.BuscarLotesEnum tipo = ((BelteFen.BuscarLotesEnum)(inValues[2]));
            BelteFen.LineaLoteGenerica linea = ((BelteFen.LineaLoteGenerica)(inValues[3]));
            return this.BeginBuscaLotes(tipoSerie, usuario, tipo, linea, callback, asyncState);
        }
        
        /// <summary>
        /// The whole ClsEstado wrapper becomes the single result element, so the list inside it is
        /// not unpacked at this stage.
        /// </summary>
        private object[] OnEndBuscaLotes(System.IAsyncResult result) {
            Globales.ClsEstado<System.Collections.Generic.List<BelteFen.LineaLoteGenerica>> retVal = this.EndBuscaLotes(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises BuscaLotesCompleted, and the typed args give handlers the ClsEstado built from
        /// e.Results.
        /// </summary>
        private void OnBuscaLotesCompleted(object state) {
            if ((this.BuscaLotesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.BuscaLotesCompleted(this, new BuscaLotesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void BuscaLotesAsync(BelteFen.TipoSerie tipoSerie, string usuario, BelteFen.BuscarLotesEnum tipo, BelteFen.LineaLoteGenerica linea) {
            this.BuscaLotesAsync(tipoSerie, usuario, tipo, linea, null);
        }
        
        /// <summary>
        /// Caches the delegates, then sends the four arguments as one array along with the caller's
        /// token.
        /// </summary>
        public void BuscaLotesAsync(BelteFen.TipoSerie tipoSerie, string usuario, BelteFen.BuscarLotesEnum tipo, BelteFen.LineaLoteGenerica linea, object userState) {
            if ((this.onBeginBuscaLotesDelegate == null)) {
                this.onBeginBuscaLotesDelegate = new BeginOperationDelegate(this.OnBeginBuscaLotes);
            }
            if ((this.onEndBuscaLotesDelegate == null)) {
                this.onEndBuscaLotesDelegate = new EndOperationDelegate(this.OnEndBuscaLotes);
            }
            if ((this.onBuscaLotesCompletedDelegate == null)) {
                this.onBuscaLotesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnBuscaLotesCompleted);
            }
            base.InvokeAsync(this.onBeginBuscaLotesDelegate, new object[] {
                        tipoSerie,
                        usuario,
                        tipo,
                        linea}, this.onEndBuscaLotesDelegate, this.onBuscaLotesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call with six inputs, including a list of associated SerieNumero documents and
        /// a cut-off date, that returns an ObjGlobal.
        /// </summary>
        public Globales.ObjGlobal BuscaLotesFuncion(BelteFen.SerieNumero docAValidar, System.Collections.Generic.List<BelteFen.SerieNumero> docsAsociados, System.DateTime fechaHasta, string usuario, BelteFen.BuscarLotesEnum tipo, BelteFen.LineaLoteGenerica linea) {
            return base.Channel.BuscaLotesFuncion(docAValidar, docsAsociados, fechaHasta, usuario, tipo, linea);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginBuscaLotesFuncion(BelteFen.SerieNumero docAValidar, System.Collections.Generic.List<BelteFen.SerieNumero> docsAsociados, System.DateTime fechaHasta, string usuario, BelteFen.BuscarLotesEnum tipo, BelteFen.LineaLoteGenerica linea, System.AsyncCallback callback, object asyncState) {
            // Begin half of the six-argument call, with callback and state appended after the
            // service arguments.
            return base.Channel.BeginBuscaLotesFuncion(docAValidar, docsAsociados, fechaHasta, usuario, tipo, linea, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Globales.ObjGlobal EndBuscaLotesFuncion(System.IAsyncResult result) {
            return base.Channel.EndBuscaLotesFuncion(result);
        }
        
        private System.IAsyncResult OnBeginBuscaLotesFuncion(object[] inValues, System.AsyncCallback callback, object asyncState) {
            BelteFen.SerieNumero docAValidar = ((BelteFen.SerieNumero)(inValues[0]));
            System.Collections.Generic.List<BelteFen.SerieNumero> docsAsociados = ((System.Collections.Generic.List<BelteFen.SerieNumero>)(inValues[1]));
            System.DateTime fechaHasta = ((System.DateTime)(inValues[2]));
            string usuario = ((string)(inValues[3]));
            BelteFen.BuscarLotesEnum tipo = ((BelteFen.BuscarLotesEnum)(inValues[4]));
            BelteFen.LineaLoteGenerica linea = ((BelteFen.LineaLoteGenerica)(inValues[5]));
            return this.BeginBuscaLotesFuncion(docAValidar, docsAsociados, fechaHasta, usuario, tipo, linea, callback, asyncState);
        }
        
        /// <summary>
        /// The ObjGlobal reply is stored as the single element that
        /// BuscaLotesFuncionCompletedEventArgs is built from.
        /// </summary>
        private object[] OnEndBuscaLotesFuncion(System.IAsyncResult result) {
            Globales.ObjGlobal retVal = this.EndBuscaLotesFuncion(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises BuscaLotesFuncionCompleted. Because the event fires on errors too, handlers must
        /// check Error before using the result.
        /// </summary>
        private void OnBuscaLotesFuncionCompleted(object state) {
            if ((this.BuscaLotesFuncionCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.BuscaLotesFuncionCompleted(this, new BuscaLotesFuncionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void BuscaLotesFuncionAsync(BelteFen.SerieNumero docAValidar, System.Collections.Generic.List<BelteFen.SerieNumero> docsAsociados, System.DateTime fechaHasta, string usuario, BelteFen.BuscarLotesEnum tipo, BelteFen.LineaLoteGenerica linea) {
            this.BuscaLotesFuncionAsync(docAValidar, docsAsociados, fechaHasta, usuario, tipo, linea, null);
        }
        
        /// <summary>
        /// Same lazy delegate caching as the other operations, then starts the call with the six
        /// values in the fixed order OnBeginBuscaLotesFuncion expects.
        /// </summary>
        public void BuscaLotesFuncionAsync(BelteFen.SerieNumero docAValidar, System.Collections.Generic.List<BelteFen.SerieNumero> docsAsociados, System.DateTime fechaHasta, string usuario, BelteFen.BuscarLotesEnum tipo, BelteFen.LineaLoteGenerica linea, object userState) {
            if ((this.onBeginBuscaLotesFuncionDelegate == null)) {
                this.onBeginBuscaLotesFuncionDelegate = new BeginOperationDelegate(this.OnBeginBuscaLotesFuncion);
            }
            if ((this.onEndBuscaLotesFuncionDelegate == null)) {
                this.onEndBuscaLotesFuncionDelegate = new EndOperationDelegate(this.OnEndBuscaLotesFuncion);
            }
            if ((this.onBuscaLotesFuncionCompletedDelegate == null)) {
                this.onBuscaLotesFuncionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnBuscaLotesFuncionCompleted);
            }
            base.InvokeAsync(this.onBeginBuscaLotesFuncionDelegate, new object[] {
                        docAValidar,
                        docsAsociados,
                        fechaHasta,
                        usuario,
                        tipo,
                        linea}, this.onEndBuscaLotesFuncionDelegate, this.onBuscaLotesFuncionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call that sends a document series string, a user id and a list of
        /// Movimientos_temporales lines, and returns an ObjGlobal.
        /// </summary>
        public Globales.ObjGlobal RefrescaEstocTemporal(string SerieTipoDoc, string Id_usuario, System.Collections.Generic.List<CalreNix.Movimientos_temporales> lineas) {
            return base.Channel.RefrescaEstocTemporal(SerieTipoDoc, Id_usuario, lineas);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginRefrescaEstocTemporal(string SerieTipoDoc, string Id_usuario, System.Collections.Generic.List<CalreNix.Movimientos_temporales> lineas, System.AsyncCallback callback, object asyncState) {
            // Starts the same request asynchronously, and the ObjGlobal is read through
            // EndRefrescaEstocTemporal.
            return base.Channel.BeginRefrescaEstocTemporal(SerieTipoDoc, Id_usuario, lineas, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Globales.ObjGlobal EndRefrescaEstocTemporal(System.IAsyncResult result) {
            return base.Channel.EndRefrescaEstocTemporal(result);
        }
        
        /// <summary>
        /// Unpacks the series string at 0, the user id at 1 and the line list at 2. Both strings
        /// share a type, so swapping them in the packing array would not fail and would send the
        /// values in the wrong roles.
        /// </summary>
        private System.IAsyncResult OnBeginRefrescaEstocTemporal(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string SerieTipoDoc = ((string)(inValues[0]));
            string Id_usuario = ((string)(inValues[1]));
            System.Collections.Generic.List<CalreNix.Movimientos_temporales> lineas = ((System.Collections.Generic.List<CalreNix.Movimientos_temporales>)(inValues[2]));
            return this.BeginRefrescaEstocTemporal(SerieTipoDoc, Id_usuario, lineas, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the ObjGlobal reply as the single result element for the completed event.
        /// </summary>
        private object[] OnEndRefrescaEstocTemporal(System.IAsyncResult result) {
            Globales.ObjGlobal retVal = this.EndRefrescaEstocTemporal(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises RefrescaEstocTemporalCompleted with a typed args object built from the posted
        /// InvokeAsyncCompletedEventArgs.
        /// </summary>
        private void OnRefrescaEstocTemporalCompleted(object state) {
            if ((this.RefrescaEstocTemporalCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.RefrescaEstocTemporalCompleted(this, new RefrescaEstocTemporalCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards to the overload that also takes userState, passing null, so the completed event
        /// reports a null UserState for calls started here.
        /// </summary>
        public void RefrescaEstocTemporalAsync(string SerieTipoDoc, string Id_usuario, System.Collections.Generic.List<CalreNix.Movimientos_temporales> lineas) {
            this.RefrescaEstocTemporalAsync(SerieTipoDoc, Id_usuario, lineas, null);
        }
    }
}
