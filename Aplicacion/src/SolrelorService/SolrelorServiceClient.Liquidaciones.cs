/*
 * Forwards a set of ISolrelorService operations on Alb_liq and Liquidacione data through the
 * ClientBase channel, in up to three calling styles per operation. The synchronous methods call
 * base.Channel directly and block until the reply arrives. The Begin/End pairs expose the
 * channel's asynchronous pattern as it is. The event-based XxxAsync methods drive those Begin/End
 * pairs through ClientBase.InvokeAsync, using private OnBegin, OnEnd and OnCompleted adapters
 * whose delegates are created on first use and cached in fields of the client. Arguments travel as
 * a positional object array into OnBegin, the reply comes back from OnEnd as a one-element array,
 * and OnCompleted raises the operation's Completed event with results, error, cancellation flag
 * and userState.
 */
namespace Aplicacion.SolrelorService {

    public partial class SolrelorServiceClient : System.ServiceModel.ClientBase<ISolrelorService>, ISolrelorService {

        /// <summary>
        /// Event-based entry point for Alb_liq_GetAlbaranesByCampanaSeccion: it returns at once,
        /// and the outcome arrives later through the operation's Completed event, raised on the
        /// synchronization context that was current at this call. userState is handed through to
        /// the event args unchanged, so a caller with several requests in flight can match each
        /// reply to its request. Nullable arguments are boxed either as null or as their underlying
        /// value.
        /// </summary>
        public void Alb_liq_GetAlbaranesByCampanaSeccionAsync(BelteFen.SerieNumero serieNumero, System.Collections.Generic.List<string> personas, System.Nullable<int> seccion, int campana, System.Nullable<int> centro, System.Nullable<int> empresa, System.Nullable<short> tipoliquidacion, System.Collections.Generic.List<string> colSeries, System.Nullable<System.DateTime> fechaInicio, System.Nullable<System.DateTime> fechaFin, byte claseLiquidacion, string idFiltro, System.Collections.Generic.List<string> transportistas, System.Nullable<bool> repetirAlbaranesLiquidados, object userState) {
            // The begin, end and completion delegates are each built once, on the first call, and
            // reused on every later call. Each one is bound to this client instance.
            if ((this.onBeginAlb_liq_GetAlbaranesByCampanaSeccionDelegate == null)) {
                this.onBeginAlb_liq_GetAlbaranesByCampanaSeccionDelegate = new BeginOperationDelegate(this.OnBeginAlb_liq_GetAlbaranesByCampanaSeccion);
            }
            // The end delegate turns the finished IAsyncResult into the object array that
            // InvokeAsync passes to the completion step as its results.
            if ((this.onEndAlb_liq_GetAlbaranesByCampanaSeccionDelegate == null)) {
                this.onEndAlb_liq_GetAlbaranesByCampanaSeccionDelegate = new EndOperationDelegate(this.OnEndAlb_liq_GetAlbaranesByCampanaSeccion);
            }
            // InvokeAsync takes the completion step as a SendOrPostCallback and posts it through
            // the captured synchronization context. Event handlers therefore run on that context,
            // for example a UI thread, and not on the thread that received the reply.
            if ((this.onAlb_liq_GetAlbaranesByCampanaSeccionCompletedDelegate == null)) {
                this.onAlb_liq_GetAlbaranesByCampanaSeccionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAlb_liq_GetAlbaranesByCampanaSeccionCompleted);
            }
            // The begin delegate receives exactly this array as inValues, so its order is the
            // order the begin handler must read positions in. There are fourteen values, from
            // serieNumero at index 0 to repetirAlbaranesLiquidados at index 13. Inserting or
            // reordering an element without matching the reader shifts every later argument and
            // makes an unboxing cast throw.
            this.InvokeAsync(this.onBeginAlb_liq_GetAlbaranesByCampanaSeccionDelegate, new object[] {
                        serieNumero,
                        personas,
                        seccion,
                        campana,
                        centro,
                        empresa,
                        tipoliquidacion,
                        colSeries,
                        fechaInicio,
                        fechaFin,
                        claseLiquidacion,
                        idFiltro,
                        transportistas,
                        repetirAlbaranesLiquidados}, this.onEndAlb_liq_GetAlbaranesByCampanaSeccionDelegate, this.onAlb_liq_GetAlbaranesByCampanaSeccionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Synchronous call: it blocks the calling thread until the service replies. A service
        /// fault or communication failure surfaces as an exception thrown from this call, not
        /// through any event.
        /// </summary>
        public CalreNix.Alb_liq Alb_liq_GetByAuxCodigo(string auxCodigo) {
            return base.Channel.Alb_liq_GetByAuxCodigo(auxCodigo);
        }
        
        /// <summary>
        /// EditorBrowsable(Advanced) hides the Begin/End pair from default IntelliSense listings
        /// but leaves it callable. Begin starts the request and returns at once. The callback runs
        /// when the reply is ready, and asyncState is exposed on the returned IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAlb_liq_GetByAuxCodigo(string auxCodigo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAlb_liq_GetByAuxCodigo(auxCodigo, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult returned by the matching Begin call. It blocks if the
        /// reply has not arrived yet, and it rethrows any fault or communication error from the
        /// operation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CalreNix.Alb_liq EndAlb_liq_GetByAuxCodigo(System.IAsyncResult result) {
            return base.Channel.EndAlb_liq_GetByAuxCodigo(result);
        }
        
        /// <summary>
        /// Adapter from InvokeAsync's untyped argument array to the typed Begin method. Index 0
        /// holds auxCodigo, matching the one-element array built in Alb_liq_GetByAuxCodigoAsync.
        /// </summary>
        private System.IAsyncResult OnBeginAlb_liq_GetByAuxCodigo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A cast to string accepts null, so a null auxCodigo reaches the service call
            // unchanged.
            string auxCodigo = ((string)(inValues[0]));
            return this.BeginAlb_liq_GetByAuxCodigo(auxCodigo, callback, asyncState);
        }
        
        /// <summary>
        /// Runs once the request has finished. Calling End here is what yields the reply or throws
        /// the operation's error; InvokeAsync catches that error and reports it as the Error of the
        /// completion args.
        /// </summary>
        private object[] OnEndAlb_liq_GetByAuxCodigo(System.IAsyncResult result) {
            CalreNix.Alb_liq retVal = this.EndAlb_liq_GetByAuxCodigo(result);
            // The single typed result is placed at index 0. This array becomes e.Results, from
            // which the operation-specific event args are built.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion step posted by InvokeAsync. state is the InvokeAsyncCompletedEventArgs
        /// carrying the results array, any error, the cancellation flag and the caller's userState.
        /// </summary>
        private void OnAlb_liq_GetByAuxCodigoCompleted(object state) {
            // With no subscriber, the outcome, including any error, is dropped without notice.
            // Subscribe to Alb_liq_GetByAuxCodigoCompleted before calling
            // Alb_liq_GetByAuxCodigoAsync.
            if ((this.Alb_liq_GetByAuxCodigoCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // The four values are passed into the typed event args, so handlers receive the
                // same userState object that was given to the Async call.
                this.Alb_liq_GetByAuxCodigoCompleted(this, new Alb_liq_GetByAuxCodigoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void Alb_liq_GetByAuxCodigoAsync(string auxCodigo) {
            // Convenience overload that passes null as userState. Handlers cannot tell concurrent
            // calls made through this overload apart by state.
            this.Alb_liq_GetByAuxCodigoAsync(auxCodigo, null);
        }
        
        /// <remarks/>
        public void Alb_liq_GetByAuxCodigoAsync(string auxCodigo, object userState) {
            // Same first-use delegate setup as the other Async methods, here with the delegates
            // specific to Alb_liq_GetByAuxCodigo.
            if ((this.onBeginAlb_liq_GetByAuxCodigoDelegate == null)) {
                this.onBeginAlb_liq_GetByAuxCodigoDelegate = new BeginOperationDelegate(this.OnBeginAlb_liq_GetByAuxCodigo);
            }
            if ((this.onEndAlb_liq_GetByAuxCodigoDelegate == null)) {
                this.onEndAlb_liq_GetByAuxCodigoDelegate = new EndOperationDelegate(this.OnEndAlb_liq_GetByAuxCodigo);
            }
            if ((this.onAlb_liq_GetByAuxCodigoCompletedDelegate == null)) {
                this.onAlb_liq_GetByAuxCodigoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAlb_liq_GetByAuxCodigoCompleted);
            }
            // auxCodigo is placed at index 0, the position that OnBeginAlb_liq_GetByAuxCodigo
            // reads.
            this.InvokeAsync(this.onBeginAlb_liq_GetByAuxCodigoDelegate, new object[] {
                        auxCodigo}, this.onEndAlb_liq_GetByAuxCodigoDelegate, this.onAlb_liq_GetByAuxCodigoCompletedDelegate, userState);
        }

        /// <summary>
        /// Blocking forward to the service. It sends the list of personas in one request and
        /// returns the string-to-string dictionary from the reply.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> Liquidaciones_GetSeriesPersonas(System.Collections.Generic.List<string> listPersonas) {
            return base.Channel.Liquidaciones_GetSeriesPersonas(listPersonas);
        }
        
        /// <summary>
        /// Starts Liquidaciones_GetSeriesPersonas without blocking. The dictionary is obtained
        /// later from EndLiquidaciones_GetSeriesPersonas.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginLiquidaciones_GetSeriesPersonas(System.Collections.Generic.List<string> listPersonas, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLiquidaciones_GetSeriesPersonas(listPersonas, callback, asyncState);
        }
        
        /// <summary>
        /// Pairs with the Begin call above. It blocks until the dictionary is available and throws
        /// if the operation failed.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.Dictionary<string, string> EndLiquidaciones_GetSeriesPersonas(System.IAsyncResult result) {
            return base.Channel.EndLiquidaciones_GetSeriesPersonas(result);
        }
        
        /// <summary>
        /// Reads listPersonas from index 0. The cast succeeds only for a List&lt;string&gt; or
        /// null; anything else throws InvalidCastException before any request is sent.
        /// </summary>
        private System.IAsyncResult OnBeginLiquidaciones_GetSeriesPersonas(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.Generic.List<string> listPersonas = ((System.Collections.Generic.List<string>)(inValues[0]));
            return this.BeginLiquidaciones_GetSeriesPersonas(listPersonas, callback, asyncState);
        }
        
        /// <summary>
        /// Wrapping the dictionary in a one-element array lets the shared InvokeAsync machinery
        /// carry a typed result as plain objects.
        /// </summary>
        private object[] OnEndLiquidaciones_GetSeriesPersonas(System.IAsyncResult result) {
            System.Collections.Generic.Dictionary<string, string> retVal = this.EndLiquidaciones_GetSeriesPersonas(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises Liquidaciones_GetSeriesPersonasCompleted on the context captured by InvokeAsync.
        /// Nothing happens when no handler is attached.
        /// </summary>
        private void OnLiquidaciones_GetSeriesPersonasCompleted(object state) {
            if ((this.Liquidaciones_GetSeriesPersonasCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.Liquidaciones_GetSeriesPersonasCompleted(this, new Liquidaciones_GetSeriesPersonasCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void Liquidaciones_GetSeriesPersonasAsync(System.Collections.Generic.List<string> listPersonas) {
            // Calls the two-argument overload with a null userState.
            this.Liquidaciones_GetSeriesPersonasAsync(listPersonas, null);
        }
        
        /// <remarks/>
        public void Liquidaciones_GetSeriesPersonasAsync(System.Collections.Generic.List<string> listPersonas, object userState) {
            // Delegates are created on the first call and reused afterwards, as for every
            // operation here.
            if ((this.onBeginLiquidaciones_GetSeriesPersonasDelegate == null)) {
                this.onBeginLiquidaciones_GetSeriesPersonasDelegate = new BeginOperationDelegate(this.OnBeginLiquidaciones_GetSeriesPersonas);
            }
            if ((this.onEndLiquidaciones_GetSeriesPersonasDelegate == null)) {
                this.onEndLiquidaciones_GetSeriesPersonasDelegate = new EndOperationDelegate(this.OnEndLiquidaciones_GetSeriesPersonas);
            }
            if ((this.onLiquidaciones_GetSeriesPersonasCompletedDelegate == null)) {
                this.onLiquidaciones_GetSeriesPersonasCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLiquidaciones_GetSeriesPersonasCompleted);
            }
            // listPersonas at index 0 is the one position OnBeginLiquidaciones_GetSeriesPersonas
            // unpacks.
            this.InvokeAsync(this.onBeginLiquidaciones_GetSeriesPersonasDelegate, new object[] {
                        listPersonas}, this.onEndLiquidaciones_GetSeriesPersonasDelegate, this.onLiquidaciones_GetSeriesPersonasCompletedDelegate, userState);
        }
        
        /// <summary>
        /// One blocking round trip: one persona plus a list of articulos go out, and a list of
        /// Globales.IvasPorcentajes comes back.
        /// </summary>
        public System.Collections.Generic.List<Globales.IvasPorcentajes> Liquidaciones_Articulos_PorcentajesIvaByPersona(string persona, System.Collections.Generic.List<string> articulos) {
            return base.Channel.Liquidaciones_Articulos_PorcentajesIvaByPersona(persona, articulos);
        }
        
        /// <summary>
        /// Asynchronous start of the same request. Both arguments are sent exactly as given.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginLiquidaciones_Articulos_PorcentajesIvaByPersona(string persona, System.Collections.Generic.List<string> articulos, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLiquidaciones_Articulos_PorcentajesIvaByPersona(persona, articulos, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the list produced by the request started with the matching Begin call, or throws
        /// its error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<Globales.IvasPorcentajes> EndLiquidaciones_Articulos_PorcentajesIvaByPersona(System.IAsyncResult result) {
            return base.Channel.EndLiquidaciones_Articulos_PorcentajesIvaByPersona(result);
        }
        
        /// <summary>
        /// Two positional arguments: persona at index 0 and articulos at index 1, in the order the
        /// Async method builds them. Swapping them would make the string cast at index 0 throw,
        /// because it would meet a List&lt;string&gt;.
        /// </summary>
        private System.IAsyncResult OnBeginLiquidaciones_Articulos_PorcentajesIvaByPersona(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string persona = ((string)(inValues[0]));
            System.Collections.Generic.List<string> articulos = ((System.Collections.Generic.List<string>)(inValues[1]));
            return this.BeginLiquidaciones_Articulos_PorcentajesIvaByPersona(persona, articulos, callback, asyncState);
        }
        
        /// <summary>
        /// The returned list is wrapped at index 0 for the completion args.
        /// </summary>
        private object[] OnEndLiquidaciones_Articulos_PorcentajesIvaByPersona(System.IAsyncResult result) {
            System.Collections.Generic.List<Globales.IvasPorcentajes> retVal = this.EndLiquidaciones_Articulos_PorcentajesIvaByPersona(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Forwards the outcome to Liquidaciones_Articulos_PorcentajesIvaByPersonaCompleted when at
        /// least one handler is attached.
        /// </summary>
        private void OnLiquidaciones_Articulos_PorcentajesIvaByPersonaCompleted(object state) {
            if ((this.Liquidaciones_Articulos_PorcentajesIvaByPersonaCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.Liquidaciones_Articulos_PorcentajesIvaByPersonaCompleted(this, new Liquidaciones_Articulos_PorcentajesIvaByPersonaCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void Liquidaciones_Articulos_PorcentajesIvaByPersonaAsync(string persona, System.Collections.Generic.List<string> articulos) {
            // Null userState overload; it forwards both arguments to the full overload.
            this.Liquidaciones_Articulos_PorcentajesIvaByPersonaAsync(persona, articulos, null);
        }
        
        /// <remarks/>
        public void Liquidaciones_Articulos_PorcentajesIvaByPersonaAsync(string persona, System.Collections.Generic.List<string> articulos, object userState) {
            // First-use creation of the three cached delegates for this operation.
            if ((this.onBeginLiquidaciones_Articulos_PorcentajesIvaByPersonaDelegate == null)) {
                this.onBeginLiquidaciones_Articulos_PorcentajesIvaByPersonaDelegate = new BeginOperationDelegate(this.OnBeginLiquidaciones_Articulos_PorcentajesIvaByPersona);
            }
            if ((this.onEndLiquidaciones_Articulos_PorcentajesIvaByPersonaDelegate == null)) {
                this.onEndLiquidaciones_Articulos_PorcentajesIvaByPersonaDelegate = new EndOperationDelegate(this.OnEndLiquidaciones_Articulos_PorcentajesIvaByPersona);
            }
            if ((this.onLiquidaciones_Articulos_PorcentajesIvaByPersonaCompletedDelegate == null)) {
                this.onLiquidaciones_Articulos_PorcentajesIvaByPersonaCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLiquidaciones_Articulos_PorcentajesIvaByPersonaCompleted);
            }
            // The order here, persona then articulos, must stay in step with the indexes read in
            // OnBeginLiquidaciones_Articulos_PorcentajesIvaByPersona.
            this.InvokeAsync(this.onBeginLiquidaciones_Articulos_PorcentajesIvaByPersonaDelegate, new object[] {
                        persona,
                        articulos}, this.onEndLiquidaciones_Articulos_PorcentajesIvaByPersonaDelegate, this.onLiquidaciones_Articulos_PorcentajesIvaByPersonaCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the whole list of Liquidacione entries in a single request and returns the
        /// Globales.ObjGlobal from the reply. The list is serialized during the call, so later
        /// changes to it on the client do not reach the service.
        /// </summary>
        public Globales.ObjGlobal Liquidaciones_UpdateAll(System.Collections.Generic.List<CalreNix.Liquidacione> listImportaciones) {
            return base.Channel.Liquidaciones_UpdateAll(listImportaciones);
        }
        
        /// <summary>
        /// Begins the bulk update without blocking. The list is serialized as part of sending the
        /// request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginLiquidaciones_UpdateAll(System.Collections.Generic.List<CalreNix.Liquidacione> listImportaciones, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLiquidaciones_UpdateAll(listImportaciones, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the bulk update finishes and returns the ObjGlobal reply, or rethrows the
        /// operation's error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Globales.ObjGlobal EndLiquidaciones_UpdateAll(System.IAsyncResult result) {
            return base.Channel.EndLiquidaciones_UpdateAll(result);
        }
        
        /// <summary>
        /// listImportaciones is read from index 0 and cast to List&lt;CalreNix.Liquidacione&gt;; a
        /// null list passes the cast.
        /// </summary>
        private System.IAsyncResult OnBeginLiquidaciones_UpdateAll(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.Generic.List<CalreNix.Liquidacione> listImportaciones = ((System.Collections.Generic.List<CalreNix.Liquidacione>)(inValues[0]));
            return this.BeginLiquidaciones_UpdateAll(listImportaciones, callback, asyncState);
        }
        
        /// <summary>
        /// Puts the ObjGlobal reply at index 0 of the results array.
        /// </summary>
        private object[] OnEndLiquidaciones_UpdateAll(System.IAsyncResult result) {
            Globales.ObjGlobal retVal = this.EndLiquidaciones_UpdateAll(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises Liquidaciones_UpdateAllCompleted. Without a handler, the update still runs on the
        /// service, but its reply and any error are dropped.
        /// </summary>
        private void OnLiquidaciones_UpdateAllCompleted(object state) {
            if ((this.Liquidaciones_UpdateAllCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.Liquidaciones_UpdateAllCompleted(this, new Liquidaciones_UpdateAllCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void Liquidaciones_UpdateAllAsync(System.Collections.Generic.List<CalreNix.Liquidacione> listImportaciones) {
            // Calls the full overload with a null userState.
            this.Liquidaciones_UpdateAllAsync(listImportaciones, null);
        }
        
        /// <remarks/>
        public void Liquidaciones_UpdateAllAsync(System.Collections.Generic.List<CalreNix.Liquidacione> listImportaciones, object userState) {
            // Cached delegates for Liquidaciones_UpdateAll, created on the first call.
            if ((this.onBeginLiquidaciones_UpdateAllDelegate == null)) {
                this.onBeginLiquidaciones_UpdateAllDelegate = new BeginOperationDelegate(this.OnBeginLiquidaciones_UpdateAll);
            }
            if ((this.onEndLiquidaciones_UpdateAllDelegate == null)) {
                this.onEndLiquidaciones_UpdateAllDelegate = new EndOperationDelegate(this.OnEndLiquidaciones_UpdateAll);
            }
            if ((this.onLiquidaciones_UpdateAllCompletedDelegate == null)) {
                this.onLiquidaciones_UpdateAllCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLiquidaciones_UpdateAllCompleted);
            }
            // The single-element array matches the single index read by
            // OnBeginLiquidaciones_UpdateAll.
            this.InvokeAsync(this.onBeginLiquidaciones_UpdateAllDelegate, new object[] {
                        listImportaciones}, this.onEndLiquidaciones_UpdateAllDelegate, this.onLiquidaciones_UpdateAllCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking request for the Globales.LiquidacionCampos identified by serie and numero.
        /// </summary>
        public Globales.LiquidacionCampos Liquidacione_GetCamposReportBySerieNumero(string serie, long numero) {
            return base.Channel.Liquidacione_GetCamposReportBySerieNumero(serie, numero);
        }
        
        /// <summary>
        /// Starts the same lookup asynchronously with the serie and numero pair.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginLiquidacione_GetCamposReportBySerieNumero(string serie, long numero, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLiquidacione_GetCamposReportBySerieNumero(serie, numero, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks for the LiquidacionCampos reply of the matching Begin call, or throws its error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Globales.LiquidacionCampos EndLiquidacione_GetCamposReportBySerieNumero(System.IAsyncResult result) {
            return base.Channel.EndLiquidacione_GetCamposReportBySerieNumero(result);
        }
        
        /// <summary>
        /// Unpacks serie from index 0 and numero from index 1 before calling the typed Begin
        /// method.
        /// </summary>
        private System.IAsyncResult OnBeginLiquidacione_GetCamposReportBySerieNumero(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string serie = ((string)(inValues[0]));
            // Unboxing with (long) needs the boxed value to be exactly a long. The Async method's
            // numero parameter is a long, so what it boxes is a long; putting a boxed int in this
            // slot, such as 5 instead of 5L, would throw InvalidCastException.
            long numero = ((long)(inValues[1]));
            return this.BeginLiquidacione_GetCamposReportBySerieNumero(serie, numero, callback, asyncState);
        }
        
        /// <summary>
        /// Places the LiquidacionCampos reply at index 0 for the completion args.
        /// </summary>
        private object[] OnEndLiquidacione_GetCamposReportBySerieNumero(System.IAsyncResult result) {
            Globales.LiquidacionCampos retVal = this.EndLiquidacione_GetCamposReportBySerieNumero(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Notifies Liquidacione_GetCamposReportBySerieNumeroCompleted handlers, if any are
        /// attached, on the captured context.
        /// </summary>
        private void OnLiquidacione_GetCamposReportBySerieNumeroCompleted(object state) {
            if ((this.Liquidacione_GetCamposReportBySerieNumeroCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.Liquidacione_GetCamposReportBySerieNumeroCompleted(this, new Liquidacione_GetCamposReportBySerieNumeroCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void Liquidacione_GetCamposReportBySerieNumeroAsync(string serie, long numero) {
            // Calls the full overload with a null userState.
            this.Liquidacione_GetCamposReportBySerieNumeroAsync(serie, numero, null);
        }
        
        /// <remarks/>
        public void Liquidacione_GetCamposReportBySerieNumeroAsync(string serie, long numero, object userState) {
            // First-use creation of the cached delegates for this operation.
            if ((this.onBeginLiquidacione_GetCamposReportBySerieNumeroDelegate == null)) {
                this.onBeginLiquidacione_GetCamposReportBySerieNumeroDelegate = new BeginOperationDelegate(this.OnBeginLiquidacione_GetCamposReportBySerieNumero);
            }
            if ((this.onEndLiquidacione_GetCamposReportBySerieNumeroDelegate == null)) {
                this.onEndLiquidacione_GetCamposReportBySerieNumeroDelegate = new EndOperationDelegate(this.OnEndLiquidacione_GetCamposReportBySerieNumero);
            }
            if ((this.onLiquidacione_GetCamposReportBySerieNumeroCompletedDelegate == null)) {
                this.onLiquidacione_GetCamposReportBySerieNumeroCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLiquidacione_GetCamposReportBySerieNumeroCompleted);
            }
            // serie goes at index 0 and numero at index 1, the positions read by
            // OnBeginLiquidacione_GetCamposReportBySerieNumero.
            this.InvokeAsync(this.onBeginLiquidacione_GetCamposReportBySerieNumeroDelegate, new object[] {
                        serie,
                        numero}, this.onEndLiquidacione_GetCamposReportBySerieNumeroDelegate, this.onLiquidacione_GetCamposReportBySerieNumeroCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Ten filter arguments pass straight to the service with no checking on the client.
        /// centro, empresa, fechaInicio and fechaFin may be null.
        /// </summary>
        public System.Collections.Generic.List<CalreNix.Liquidacione> Liquidaciones_GetLiquidacionesByClase(int seccion, int campana, System.Nullable<int> centro, System.Nullable<int> empresa, short tipoliquidacion, System.Nullable<System.DateTime> fechaInicio, System.Nullable<System.DateTime> fechaFin, short clase, bool includes, System.Collections.Generic.List<string> listPersonas) {
            return base.Channel.Liquidaciones_GetLiquidacionesByClase(seccion, campana, centro, empresa, tipoliquidacion, fechaInicio, fechaFin, clase, includes, listPersonas);
        }
        
        /// <summary>
        /// Begin form taking the same ten filters, followed by the callback and asyncState.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginLiquidaciones_GetLiquidacionesByClase(int seccion, int campana, System.Nullable<int> centro, System.Nullable<int> empresa, short tipoliquidacion, System.Nullable<System.DateTime> fechaInicio, System.Nullable<System.DateTime> fechaFin, short clase, bool includes, System.Collections.Generic.List<string> listPersonas, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLiquidaciones_GetLiquidacionesByClase(seccion, campana, centro, empresa, tipoliquidacion, fechaInicio, fechaFin, clase, includes, listPersonas, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the Liquidacione list for the matching Begin call, or throws its error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<CalreNix.Liquidacione> EndLiquidaciones_GetLiquidacionesByClase(System.IAsyncResult result) {
            return base.Channel.EndLiquidaciones_GetLiquidacionesByClase(result);
        }
        
        /// <summary>
        /// Unpacks ten positional values: seccion 0, campana 1, centro 2, empresa 3,
        /// tipoliquidacion 4, fechaInicio 5, fechaFin 6, clase 7, includes 8, listPersonas 9. The
        /// nullable casts accept either a boxed null or a boxed value of the underlying type.
        /// </summary>
        private System.IAsyncResult OnBeginLiquidaciones_GetLiquidacionesByClase(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int seccion = ((int)(inValues[0]));
            int campana = ((int)(inValues[1]));
            System.Nullable<int> centro = ((System.Nullable<int>)(inValues[2]));
            System.Nullable<int> empresa = ((System.Nullable<int>)(inValues[3]));
            // Unboxing to short needs a boxed short. The Async overloads declare tipoliquidacion
            // and clase as short, so a caller's int argument is converted to short before it is
            // boxed into the array.
            short tipoliquidacion = ((short)(inValues[4]));
            System.Nullable<System.DateTime> fechaInicio = ((System.Nullable<System.DateTime>)(inValues[5]));
            System.Nullable<System.DateTime> fechaFin = ((System.Nullable<System.DateTime>)(inValues[6]));
            short clase = ((short)(inValues[7]));
            // includes is a plain bool, so index 8 must hold a boxed bool; null there would throw.
            bool includes = ((bool)(inValues[8]));
            System.Collections.Generic.List<string> listPersonas = ((System.Collections.Generic.List<string>)(inValues[9]));
            return this.BeginLiquidaciones_GetLiquidacionesByClase(seccion, campana, centro, empresa, tipoliquidacion, fechaInicio, fechaFin, clase, includes, listPersonas, callback, asyncState);
        }
        
        /// <summary>
        /// Puts the resulting list at index 0 of the results array.
        /// </summary>
        private object[] OnEndLiquidaciones_GetLiquidacionesByClase(System.IAsyncResult result) {
            System.Collections.Generic.List<CalreNix.Liquidacione> retVal = this.EndLiquidaciones_GetLiquidacionesByClase(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises Liquidaciones_GetLiquidacionesByClaseCompleted only when a handler is attached.
        /// </summary>
        private void OnLiquidaciones_GetLiquidacionesByClaseCompleted(object state) {
            if ((this.Liquidaciones_GetLiquidacionesByClaseCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.Liquidaciones_GetLiquidacionesByClaseCompleted(this, new Liquidaciones_GetLiquidacionesByClaseCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void Liquidaciones_GetLiquidacionesByClaseAsync(int seccion, int campana, System.Nullable<int> centro, System.Nullable<int> empresa, short tipoliquidacion, System.Nullable<System.DateTime> fechaInicio, System.Nullable<System.DateTime> fechaFin, short clase, bool includes, System.Collections.Generic.List<string> listPersonas) {
            // Convenience overload that forwards all ten filters with a null userState.
            this.Liquidaciones_GetLiquidacionesByClaseAsync(seccion, campana, centro, empresa, tipoliquidacion, fechaInicio, fechaFin, clase, includes, listPersonas, null);
        }
        
        /// <remarks/>
        public void Liquidaciones_GetLiquidacionesByClaseAsync(int seccion, int campana, System.Nullable<int> centro, System.Nullable<int> empresa, short tipoliquidacion, System.Nullable<System.DateTime> fechaInicio, System.Nullable<System.DateTime> fechaFin, short clase, bool includes, System.Collections.Generic.List<string> listPersonas, object userState) {
            // Cached delegates for this operation, created on the first call.
            if ((this.onBeginLiquidaciones_GetLiquidacionesByClaseDelegate == null)) {
                this.onBeginLiquidaciones_GetLiquidacionesByClaseDelegate = new BeginOperationDelegate(this.OnBeginLiquidaciones_GetLiquidacionesByClase);
            }
            if ((this.onEndLiquidaciones_GetLiquidacionesByClaseDelegate == null)) {
                this.onEndLiquidaciones_GetLiquidacionesByClaseDelegate = new EndOperationDelegate(this.OnEndLiquidaciones_GetLiquidacionesByClase);
            }
            if ((this.onLiquidaciones_GetLiquidacionesByClaseCompletedDelegate == null)) {
                this.onLiquidaciones_GetLiquidacionesByClaseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLiquidaciones_GetLiquidacionesByClaseCompleted);
            }
            // These ten values must stay in the same order as the index reads in
            // OnBeginLiquidaciones_GetLiquidacionesByClase; moving one shifts every later index.
            this.InvokeAsync(this.onBeginLiquidaciones_GetLiquidacionesByClaseDelegate, new object[] {
                        seccion,
                        campana,
                        centro,
                        empresa,
                        tipoliquidacion,
                        fechaInicio,
                        fechaFin,
                        clase,
                        includes,
                        listPersonas}, this.onEndLiquidaciones_GetLiquidacionesByClaseDelegate, this.onLiquidaciones_GetLiquidacionesByClaseCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends a list of long ids and returns the Liquidacione records from the reply, in one
        /// blocking call.
        /// </summary>
        public System.Collections.Generic.List<CalreNix.Liquidacione> Liquidaciones_GetAllIdsLiquidacion(System.Collections.Generic.List<long> listLiquidaciones) {
            return base.Channel.Liquidaciones_GetAllIdsLiquidacion(listLiquidaciones);
        }
        
        /// <summary>
        /// Starts the id lookup asynchronously.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginLiquidaciones_GetAllIdsLiquidacion(System.Collections.Generic.List<long> listLiquidaciones, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLiquidaciones_GetAllIdsLiquidacion(listLiquidaciones, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks for the Liquidacione list of the matching Begin call, or throws its error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<CalreNix.Liquidacione> EndLiquidaciones_GetAllIdsLiquidacion(System.IAsyncResult result) {
            return base.Channel.EndLiquidaciones_GetAllIdsLiquidacion(result);
        }
        
        /// <summary>
        /// Reads the id list from index 0; only a List&lt;long&gt; or null passes the cast.
        /// </summary>
        private System.IAsyncResult OnBeginLiquidaciones_GetAllIdsLiquidacion(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.Generic.List<long> listLiquidaciones = ((System.Collections.Generic.List<long>)(inValues[0]));
            return this.BeginLiquidaciones_GetAllIdsLiquidacion(listLiquidaciones, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the returned list at index 0 for the completion args.
        /// </summary>
        private object[] OnEndLiquidaciones_GetAllIdsLiquidacion(System.IAsyncResult result) {
            System.Collections.Generic.List<CalreNix.Liquidacione> retVal = this.EndLiquidaciones_GetAllIdsLiquidacion(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises Liquidaciones_GetAllIdsLiquidacionCompleted when at least one handler is
        /// attached.
        /// </summary>
        private void OnLiquidaciones_GetAllIdsLiquidacionCompleted(object state) {
            if ((this.Liquidaciones_GetAllIdsLiquidacionCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.Liquidaciones_GetAllIdsLiquidacionCompleted(this, new Liquidaciones_GetAllIdsLiquidacionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void Liquidaciones_GetAllIdsLiquidacionAsync(System.Collections.Generic.List<long> listLiquidaciones) {
            // Calls the full overload with a null userState.
            this.Liquidaciones_GetAllIdsLiquidacionAsync(listLiquidaciones, null);
        }
        
        /// <remarks/>
        public void Liquidaciones_GetAllIdsLiquidacionAsync(System.Collections.Generic.List<long> listLiquidaciones, object userState) {
            // First-use creation of the cached delegates for this operation.
            if ((this.onBeginLiquidaciones_GetAllIdsLiquidacionDelegate == null)) {
                this.onBeginLiquidaciones_GetAllIdsLiquidacionDelegate = new BeginOperationDelegate(this.OnBeginLiquidaciones_GetAllIdsLiquidacion);
            }
            if ((this.onEndLiquidaciones_GetAllIdsLiquidacionDelegate == null)) {
                this.onEndLiquidaciones_GetAllIdsLiquidacionDelegate = new EndOperationDelegate(this.OnEndLiquidaciones_GetAllIdsLiquidacion);
            }
            if ((this.onLiquidaciones_GetAllIdsLiquidacionCompletedDelegate == null)) {
                this.onLiquidaciones_GetAllIdsLiquidacionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLiquidaciones_GetAllIdsLiquidacionCompleted);
            }
            // listLiquidaciones at index 0 matches the one position
            // OnBeginLiquidaciones_GetAllIdsLiquidacion reads.
            this.InvokeAsync(this.onBeginLiquidaciones_GetAllIdsLiquidacionDelegate, new object[] {
                        listLiquidaciones}, this.onEndLiquidaciones_GetAllIdsLiquidacionDelegate, this.onLiquidaciones_GetAllIdsLiquidacionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking yes/no query to the service for the combination of seccion, campaña,
        /// tipoRegimenSS and numLiqImportacio. The four values are sent exactly as given.
        /// </summary>
        public bool Liquidaciones_ExistsBySeccionCampañaTipoRegimenNumLiqImportacio(int seccion, int campaña, byte tipoRegimenSS, long numLiqImportacio) {
            return base.Channel.Liquidaciones_ExistsBySeccionCampañaTipoRegimenNumLiqImportacio(seccion, campaña, tipoRegimenSS, numLiqImportacio);
        }
        
        /// <summary>
        /// Starts the same existence check asynchronously. The bool is read from
        /// EndLiquidaciones_ExistsBySeccionCampañaTipoRegimenNumLiqImportacio.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginLiquidaciones_ExistsBySeccionCampañaTipoRegimenNumLiqImportacio(int seccion, int campaña, byte tipoRegimenSS, long numLiqImportacio, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLiquidaciones_ExistsBySeccionCampañaTipoRegimenNumLiqImportacio(seccion, campaña, tipoRegimenSS, numLiqImportacio, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the existence check finishes and returns its bool, or rethrows the
        /// operation's error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndLiquidaciones_ExistsBySeccionCampañaTipoRegimenNumLiqImportacio(System.IAsyncResult result) {
            return base.Channel.EndLiquidaciones_ExistsBySeccionCampañaTipoRegimenNumLiqImportacio(result);
        }
    }
}
