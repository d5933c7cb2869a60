/*
 * Offers remote service operations for fincas, parcels, Alb_venta and Pres_venta records and their
 * lines through a WCF ClientBase proxy, in three forms for each operation: a blocking call, a
 * Begin/End pair and an event-based ...Async call. The blocking and Begin/End forms pass their
 * arguments straight to base.Channel. The ...Async form boxes its arguments into an object array
 * and hands it to InvokeAsync with three delegates: OnBegin unpacks the array by position and
 * calls Begin, OnEnd calls End and wraps the reply in a one-element array, and On...Completed
 * raises the typed Completed event.
 */
namespace Aplicacion.SolrelorService {
    using System;
    
    
    public partial class SolrelorServiceClient : System.ServiceModel.ClientBase<ISolrelorService>, ISolrelorService {
        /// <summary>
        /// Starts the call without blocking, and the reply arrives only through the completion
        /// callback, never as a return value. The three delegate fields are built on the first call
        /// and then reused, so later calls on this client only allocate the argument array.
        /// </summary>
        public void Fincas_cultivos_GetByIdFincaParcelaAsync(int idFinca, int idParcela, object userState) {
            if ((this.onBeginFincas_cultivos_GetByIdFincaParcelaDelegate == null)) {
                this.onBeginFincas_cultivos_GetByIdFincaParcelaDelegate = new BeginOperationDelegate(this.OnBeginFincas_cultivos_GetByIdFincaParcela);
            }
            if ((this.onEndFincas_cultivos_GetByIdFincaParcelaDelegate == null)) {
                this.onEndFincas_cultivos_GetByIdFincaParcelaDelegate = new EndOperationDelegate(this.OnEndFincas_cultivos_GetByIdFincaParcela);
            }
            if ((this.onFincas_cultivos_GetByIdFincaParcelaCompletedDelegate == null)) {
                this.onFincas_cultivos_GetByIdFincaParcelaCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFincas_cultivos_GetByIdFincaParcelaCompleted);
            }
            // InvokeAsync runs the begin delegate with this array, runs the end delegate when the
            // reply is ready, and then posts the completion callback with userState. The order
            // idFinca, idParcela is the order the begin handler must read.
            base.InvokeAsync(this.onBeginFincas_cultivos_GetByIdFincaParcelaDelegate, new object[] {
                        idFinca,
                        idParcela}, this.onEndFincas_cultivos_GetByIdFincaParcelaDelegate, this.onFincas_cultivos_GetByIdFincaParcelaCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocks the calling thread until the service replies. A service fault or channel error
        /// surfaces here as an exception, not through the Completed event.
        /// </summary>
        public CalreNix.Fincas_cultivos Fincas_cultivos_GetByIDFincaArticuloDesdeFecha(int idFinca, string articulo, System.DateTime desdefecha) {
            return base.Channel.Fincas_cultivos_GetByIDFincaArticuloDesdeFecha(idFinca, articulo, desdefecha);
        }
        
        /// <summary>
        /// This is the begin half of the asynchronous pattern and is used by
        /// OnBeginFincas_cultivos_GetByIDFincaArticuloDesdeFecha. The callback fires when the reply
        /// is ready, and the returned IAsyncResult must go to the matching End method. Editors that
        /// hide Advanced members leave it out of completion lists.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginFincas_cultivos_GetByIDFincaArticuloDesdeFecha(int idFinca, string articulo, System.DateTime desdefecha, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFincas_cultivos_GetByIDFincaArticuloDesdeFecha(idFinca, articulo, desdefecha, callback, asyncState);
        }
        
        /// <summary>
        /// Collects the reply of the Begin call that produced result. If the reply has not arrived
        /// yet it waits for it, and an error from the service is thrown from here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CalreNix.Fincas_cultivos EndFincas_cultivos_GetByIDFincaArticuloDesdeFecha(System.IAsyncResult result) {
            return base.Channel.EndFincas_cultivos_GetByIDFincaArticuloDesdeFecha(result);
        }
        
        /// <summary>
        /// Unpacks the array built in Fincas_cultivos_GetByIDFincaArticuloDesdeFechaAsync by
        /// position. Unboxing needs the exact boxed type, so index 0 must hold an int and index 2 a
        /// DateTime, or an InvalidCastException is thrown.
        /// </summary>
        private System.IAsyncResult OnBeginFincas_cultivos_GetByIDFincaArticuloDesdeFecha(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int idFinca = ((int)(inValues[0]));
            string articulo = ((string)(inValues[1]));
            System.DateTime desdefecha = ((System.DateTime)(inValues[2]));
            return this.BeginFincas_cultivos_GetByIDFincaArticuloDesdeFecha(idFinca, articulo, desdefecha, callback, asyncState);
        }
        
        /// <summary>
        /// Runs once the reply is ready. It wraps the single return value in a one-element array
        /// because InvokeAsync carries results as object[]. An exception thrown by End is caught by
        /// InvokeAsync and reported as the event's Error.
        /// </summary>
        private object[] OnEndFincas_cultivos_GetByIDFincaArticuloDesdeFecha(System.IAsyncResult result) {
            CalreNix.Fincas_cultivos retVal = this.EndFincas_cultivos_GetByIDFincaArticuloDesdeFecha(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs on the synchronization context captured when the ...Async call started, for example
        /// a UI thread. With no subscribers the reply is dropped. The typed args receive the raw
        /// results array, the error, the cancellation flag and the user state unchanged.
        /// </summary>
        private void OnFincas_cultivos_GetByIDFincaArticuloDesdeFechaCompleted(object state) {
            if ((this.Fincas_cultivos_GetByIDFincaArticuloDesdeFechaCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.Fincas_cultivos_GetByIDFincaArticuloDesdeFechaCompleted(this, new Fincas_cultivos_GetByIDFincaArticuloDesdeFechaCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState, so handlers cannot tell overlapping calls of this operation
        /// apart by UserState.
        /// </summary>
        public void Fincas_cultivos_GetByIDFincaArticuloDesdeFechaAsync(int idFinca, string articulo, System.DateTime desdefecha) {
            this.Fincas_cultivos_GetByIDFincaArticuloDesdeFechaAsync(idFinca, articulo, desdefecha, null);
        }
        
        /// <summary>
        /// idFinca and desdefecha are value types and are boxed into the array; articulo is passed
        /// as is, including null.
        /// </summary>
        public void Fincas_cultivos_GetByIDFincaArticuloDesdeFechaAsync(int idFinca, string articulo, System.DateTime desdefecha, object userState) {
            if ((this.onBeginFincas_cultivos_GetByIDFincaArticuloDesdeFechaDelegate == null)) {
                this.onBeginFincas_cultivos_GetByIDFincaArticuloDesdeFechaDelegate = new BeginOperationDelegate(this.OnBeginFincas_cultivos_GetByIDFincaArticuloDesdeFecha);
            }
            if ((this.onEndFincas_cultivos_GetByIDFincaArticuloDesdeFechaDelegate == null)) {
                this.onEndFincas_cultivos_GetByIDFincaArticuloDesdeFechaDelegate = new EndOperationDelegate(this.OnEndFincas_cultivos_GetByIDFincaArticuloDesdeFecha);
            }
            if ((this.onFincas_cultivos_GetByIDFincaArticuloDesdeFechaCompletedDelegate == null)) {
                this.onFincas_cultivos_GetByIDFincaArticuloDesdeFechaCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFincas_cultivos_GetByIDFincaArticuloDesdeFechaCompleted);
            }
            // The order here fixes indices 0 to 2 read in
            // OnBeginFincas_cultivos_GetByIDFincaArticuloDesdeFecha. Changing only one side
            // compiles but fails at run time on the unboxing casts.
            base.InvokeAsync(this.onBeginFincas_cultivos_GetByIDFincaArticuloDesdeFechaDelegate, new object[] {
                        idFinca,
                        articulo,
                        desdefecha}, this.onEndFincas_cultivos_GetByIDFincaArticuloDesdeFechaDelegate, this.onFincas_cultivos_GetByIDFincaArticuloDesdeFechaCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Returns the service's boolean reply directly. A failed call is told apart from a false
        /// answer only because it throws.
        /// </summary>
        public bool Fincas_parcelas_Existe(int idFinca, int idParcela) {
            return base.Channel.Fincas_parcelas_Existe(idFinca, idParcela);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginFincas_parcelas_Existe(int idFinca, int idParcela, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFincas_parcelas_Existe(idFinca, idParcela, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndFincas_parcelas_Existe(System.IAsyncResult result) {
            return base.Channel.EndFincas_parcelas_Existe(result);
        }
        
        /// <summary>
        /// Both values are boxed ints, so swapping indices 0 and 1 would still run but send
        /// idParcela as idFinca. Keep this order in step with Fincas_parcelas_ExisteAsync.
        /// </summary>
        private System.IAsyncResult OnBeginFincas_parcelas_Existe(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int idFinca = ((int)(inValues[0]));
            int idParcela = ((int)(inValues[1]));
            return this.BeginFincas_parcelas_Existe(idFinca, idParcela, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the bool reply into the one-element results array that InvokeAsync passes to the
        /// completion callback.
        /// </summary>
        private object[] OnEndFincas_parcelas_Existe(System.IAsyncResult result) {
            bool retVal = this.EndFincas_parcelas_Existe(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Builds Fincas_parcelas_ExisteCompletedEventArgs from the generic args only when a
        /// handler is attached.
        /// </summary>
        private void OnFincas_parcelas_ExisteCompleted(object state) {
            if ((this.Fincas_parcelas_ExisteCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.Fincas_parcelas_ExisteCompleted(this, new Fincas_parcelas_ExisteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Same as the three-argument overload with a null userState.
        /// </summary>
        public void Fincas_parcelas_ExisteAsync(int idFinca, int idParcela) {
            this.Fincas_parcelas_ExisteAsync(idFinca, idParcela, null);
        }
        
        /// <summary>
        /// The delegate fields are filled once per client instance and reused for every later call
        /// of this operation.
        /// </summary>
        public void Fincas_parcelas_ExisteAsync(int idFinca, int idParcela, object userState) {
            if ((this.onBeginFincas_parcelas_ExisteDelegate == null)) {
                this.onBeginFincas_parcelas_ExisteDelegate = new BeginOperationDelegate(this.OnBeginFincas_parcelas_Existe);
            }
            if ((this.onEndFincas_parcelas_ExisteDelegate == null)) {
                this.onEndFincas_parcelas_ExisteDelegate = new EndOperationDelegate(this.OnEndFincas_parcelas_Existe);
            }
            if ((this.onFincas_parcelas_ExisteCompletedDelegate == null)) {
                this.onFincas_parcelas_ExisteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFincas_parcelas_ExisteCompleted);
            }
            // The array holds idFinca at index 0 and idParcela at index 1, matching
            // OnBeginFincas_parcelas_Existe.
            base.InvokeAsync(this.onBeginFincas_parcelas_ExisteDelegate, new object[] {
                        idFinca,
                        idParcela}, this.onEndFincas_parcelas_ExisteDelegate, this.onFincas_parcelas_ExisteCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Serie and Numero are sent together as one lookup key. The blocking form waits for the
        /// reply, and the Alb_venta object it returns is built from the service's response.
        /// </summary>
        public CalreNix.Alb_venta Alb_venta_GetByIdIncludeLineas(string Serie, long Numero) {
            return base.Channel.Alb_venta_GetByIdIncludeLineas(Serie, Numero);
        }
        
        /// <summary>
        /// Begin half used by OnBeginAlb_venta_GetByIdIncludeLineas. Its IAsyncResult must be
        /// passed to EndAlb_venta_GetByIdIncludeLineas.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAlb_venta_GetByIdIncludeLineas(string Serie, long Numero, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAlb_venta_GetByIdIncludeLineas(Serie, Numero, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the Alb_venta from the reply, and throws if the call behind result failed.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CalreNix.Alb_venta EndAlb_venta_GetByIdIncludeLineas(System.IAsyncResult result) {
            return base.Channel.EndAlb_venta_GetByIdIncludeLineas(result);
        }
        
        /// <summary>
        /// For example, Serie "A" with Numero 15 arrives as {"A", 15L}. Index 0 casts to string and
        /// index 1 unboxes to long. A boxed int at index 1 would fail the cast, which is why the
        /// ...Async parameter is typed long.
        /// </summary>
        private System.IAsyncResult OnBeginAlb_venta_GetByIdIncludeLineas(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string Serie = ((string)(inValues[0]));
            long Numero = ((long)(inValues[1]));
            return this.BeginAlb_venta_GetByIdIncludeLineas(Serie, Numero, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single Alb_venta reply so InvokeAsync can carry it as object[].
        /// </summary>
        private object[] OnEndAlb_venta_GetByIdIncludeLineas(System.IAsyncResult result) {
            CalreNix.Alb_venta retVal = this.EndAlb_venta_GetByIdIncludeLineas(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raised on the context captured when Alb_venta_GetByIdIncludeLineasAsync was called, and
        /// only if a handler is attached.
        /// </summary>
        private void OnAlb_venta_GetByIdIncludeLineasCompleted(object state) {
            if ((this.Alb_venta_GetByIdIncludeLineasCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.Alb_venta_GetByIdIncludeLineasCompleted(this, new Alb_venta_GetByIdIncludeLineasCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void Alb_venta_GetByIdIncludeLineasAsync(string Serie, long Numero) {
            this.Alb_venta_GetByIdIncludeLineasAsync(Serie, Numero, null);
        }
        
        /// <summary>
        /// Caches the begin, end and completion delegates on first use. Each later call reuses them
        /// and only builds a new argument array.
        /// </summary>
        public void Alb_venta_GetByIdIncludeLineasAsync(string Serie, long Numero, object userState) {
            if ((this.onBeginAlb_venta_GetByIdIncludeLineasDelegate == null)) {
                this.onBeginAlb_venta_GetByIdIncludeLineasDelegate = new BeginOperationDelegate(this.OnBeginAlb_venta_GetByIdIncludeLineas);
            }
            if ((this.onEndAlb_venta_GetByIdIncludeLineasDelegate == null)) {
                this.onEndAlb_venta_GetByIdIncludeLineasDelegate = new EndOperationDelegate(this.OnEndAlb_venta_GetByIdIncludeLineas);
            }
            if ((this.onAlb_venta_GetByIdIncludeLineasCompletedDelegate == null)) {
                this.onAlb_venta_GetByIdIncludeLineasCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAlb_venta_GetByIdIncludeLineasCompleted);
            }
            // Serie is index 0 and Numero is index 1, as OnBeginAlb_venta_GetByIdIncludeLineas
            // expects.
            base.InvokeAsync(this.onBeginAlb_venta_GetByIdIncludeLineasDelegate, new object[] {
                        Serie,
                        Numero}, this.onEndAlb_venta_GetByIdIncludeLineasDelegate, this.onAlb_venta_GetByIdIncludeLineasCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the whole Guid list in one request and returns the list the service builds. What
        /// comes back for an empty list is decided by the service.
        /// </summary>
        public System.Collections.Generic.List<CalreNix.Alb_venta_lineas> Alb_venta_lineas_GetByIds(System.Collections.Generic.List<System.Guid> listIds) {
            return base.Channel.Alb_venta_lineas_GetByIds(listIds);
        }
        
        /// <summary>
        /// Begin half used by OnBeginAlb_venta_lineas_GetByIds.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAlb_venta_lineas_GetByIds(System.Collections.Generic.List<System.Guid> listIds, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAlb_venta_lineas_GetByIds(listIds, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the list from the reply, or throws the error of the call behind result.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<CalreNix.Alb_venta_lineas> EndAlb_venta_lineas_GetByIds(System.IAsyncResult result) {
            return base.Channel.EndAlb_venta_lineas_GetByIds(result);
        }
        
        /// <summary>
        /// Casts back the same List reference that Alb_venta_lineas_GetByIdsAsync placed in the
        /// array. No copy is made between the ...Async call and this point.
        /// </summary>
        private System.IAsyncResult OnBeginAlb_venta_lineas_GetByIds(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.Generic.List<System.Guid> listIds = ((System.Collections.Generic.List<System.Guid>)(inValues[0]));
            return this.BeginAlb_venta_lineas_GetByIds(listIds, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the returned list in a one-element array for InvokeAsync.
        /// </summary>
        private object[] OnEndAlb_venta_lineas_GetByIds(System.IAsyncResult result) {
            System.Collections.Generic.List<CalreNix.Alb_venta_lineas> retVal = this.EndAlb_venta_lineas_GetByIds(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Forwards results, error, cancellation and user state to
        /// Alb_venta_lineas_GetByIdsCompletedEventArgs when a handler is attached.
        /// </summary>
        private void OnAlb_venta_lineas_GetByIdsCompleted(object state) {
            if ((this.Alb_venta_lineas_GetByIdsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.Alb_venta_lineas_GetByIdsCompleted(this, new Alb_venta_lineas_GetByIdsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void Alb_venta_lineas_GetByIdsAsync(System.Collections.Generic.List<System.Guid> listIds) {
            this.Alb_venta_lineas_GetByIdsAsync(listIds, null);
        }
        
        /// <summary>
        /// Uses the same lazily cached delegate pattern as the other ...Async methods of this
        /// client.
        /// </summary>
        public void Alb_venta_lineas_GetByIdsAsync(System.Collections.Generic.List<System.Guid> listIds, object userState) {
            if ((this.onBeginAlb_venta_lineas_GetByIdsDelegate == null)) {
                this.onBeginAlb_venta_lineas_GetByIdsDelegate = new BeginOperationDelegate(this.OnBeginAlb_venta_lineas_GetByIds);
            }
            if ((this.onEndAlb_venta_lineas_GetByIdsDelegate == null)) {
                this.onEndAlb_venta_lineas_GetByIdsDelegate = new EndOperationDelegate(this.OnEndAlb_venta_lineas_GetByIds);
            }
            if ((this.onAlb_venta_lineas_GetByIdsCompletedDelegate == null)) {
                this.onAlb_venta_lineas_GetByIdsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAlb_venta_lineas_GetByIdsCompleted);
            }
            // A one-element array holding the list at index 0.
            base.InvokeAsync(this.onBeginAlb_venta_lineas_GetByIdsDelegate, new object[] {
                        listIds}, this.onEndAlb_venta_lineas_GetByIdsDelegate, this.onAlb_venta_lineas_GetByIdsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The line is addressed by serie, numero and linea. linea is a short, so callers with an
        /// int must convert it before the call.
        /// </summary>
        public CalreNix.Alb_venta_lineas Alb_venta_linea_GetBySerieNumeroLinea(string serie, long numero, short linea) {
            return base.Channel.Alb_venta_linea_GetBySerieNumeroLinea(serie, numero, linea);
        }
        
        /// <summary>
        /// Begin half used by OnBeginAlb_venta_linea_GetBySerieNumeroLinea.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAlb_venta_linea_GetBySerieNumeroLinea(string serie, long numero, short linea, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAlb_venta_linea_GetBySerieNumeroLinea(serie, numero, linea, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the Alb_venta_lineas from the reply, or throws the call's error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CalreNix.Alb_venta_lineas EndAlb_venta_linea_GetBySerieNumeroLinea(System.IAsyncResult result) {
            return base.Channel.EndAlb_venta_linea_GetBySerieNumeroLinea(result);
        }
        
        private System.IAsyncResult OnBeginAlb_venta_linea_GetBySerieNumeroLinea(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string serie = ((string)(inValues[0]));
            long numero = ((long)(inValues[1]));
            // The call Alb_venta_linea_GetBySerieNumeroLineaAsync("A", 15, 3) converts the
            // literals to long and short at the call, so the array holds {"A", 15L, (short)3}.
            // Index 1 then unboxes as long and index 2 as short. A boxed int at index 2 would
            // throw InvalidCastException.
            short linea = ((short)(inValues[2]));
            return this.BeginAlb_venta_linea_GetBySerieNumeroLinea(serie, numero, linea, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single line reply for InvokeAsync.
        /// </summary>
        private object[] OnEndAlb_venta_linea_GetBySerieNumeroLinea(System.IAsyncResult result) {
            CalreNix.Alb_venta_lineas retVal = this.EndAlb_venta_linea_GetBySerieNumeroLinea(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raised only when a handler is attached. An error from End is delivered here in e.Error,
        /// not thrown.
        /// </summary>
        private void OnAlb_venta_linea_GetBySerieNumeroLineaCompleted(object state) {
            if ((this.Alb_venta_linea_GetBySerieNumeroLineaCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.Alb_venta_linea_GetBySerieNumeroLineaCompleted(this, new Alb_venta_linea_GetBySerieNumeroLineaCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void Alb_venta_linea_GetBySerieNumeroLineaAsync(string serie, long numero, short linea) {
            this.Alb_venta_linea_GetBySerieNumeroLineaAsync(serie, numero, linea, null);
        }
        
        /// <summary>
        /// The typed parameters guarantee the boxed types that
        /// OnBeginAlb_venta_linea_GetBySerieNumeroLinea unboxes.
        /// </summary>
        public void Alb_venta_linea_GetBySerieNumeroLineaAsync(string serie, long numero, short linea, object userState) {
            if ((this.onBeginAlb_venta_linea_GetBySerieNumeroLineaDelegate == null)) {
                this.onBeginAlb_venta_linea_GetBySerieNumeroLineaDelegate = new BeginOperationDelegate(this.OnBeginAlb_venta_linea_GetBySerieNumeroLinea);
            }
            if ((this.onEndAlb_venta_linea_GetBySerieNumeroLineaDelegate == null)) {
                this.onEndAlb_venta_linea_GetBySerieNumeroLineaDelegate = new EndOperationDelegate(this.OnEndAlb_venta_linea_GetBySerieNumeroLinea);
            }
            if ((this.onAlb_venta_linea_GetBySerieNumeroLineaCompletedDelegate == null)) {
                this.onAlb_venta_linea_GetBySerieNumeroLineaCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAlb_venta_linea_GetBySerieNumeroLineaCompleted);
            }
            // The order serie, numero, linea must match indices 0, 1 and 2 in the begin handler.
            base.InvokeAsync(this.onBeginAlb_venta_linea_GetBySerieNumeroLineaDelegate, new object[] {
                        serie,
                        numero,
                        linea}, this.onEndAlb_venta_linea_GetBySerieNumeroLineaDelegate, this.onAlb_venta_linea_GetBySerieNumeroLineaCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends a Hoja_carga_cabecera and a list of Alb_venta in one request and returns the
        /// service's Globales.ClsEstado wrapping a list of BelteFen.SerieNumero. Both arguments are
        /// reference types and are passed through without checks.
        /// </summary>
        public Globales.ClsEstado<System.Collections.Generic.List<BelteFen.SerieNumero>> Alb_venta_UpdateHojaCargaAlbaranes(CalreNix.Hoja_carga_cabecera hojaCarga, System.Collections.Generic.List<CalreNix.Alb_venta> listAlbaranes) {
            return base.Channel.Alb_venta_UpdateHojaCargaAlbaranes(hojaCarga, listAlbaranes);
        }
        
        /// <summary>
        /// Begin half used by OnBeginAlb_venta_UpdateHojaCargaAlbaranes.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAlb_venta_UpdateHojaCargaAlbaranes(CalreNix.Hoja_carga_cabecera hojaCarga, System.Collections.Generic.List<CalreNix.Alb_venta> listAlbaranes, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAlb_venta_UpdateHojaCargaAlbaranes(hojaCarga, listAlbaranes, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the ClsEstado from the reply, or throws the error of the call behind result.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Globales.ClsEstado<System.Collections.Generic.List<BelteFen.SerieNumero>> EndAlb_venta_UpdateHojaCargaAlbaranes(System.IAsyncResult result) {
            return base.Channel.EndAlb_venta_UpdateHojaCargaAlbaranes(result);
        }
        
        /// <summary>
        /// Index 0 must be the Hoja_carga_cabecera and index 1 the Alb_venta list. Swapping them
        /// fails the casts at run time.
        /// </summary>
        private System.IAsyncResult OnBeginAlb_venta_UpdateHojaCargaAlbaranes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            CalreNix.Hoja_carga_cabecera hojaCarga = ((CalreNix.Hoja_carga_cabecera)(inValues[0]));
            System.Collections.Generic.List<CalreNix.Alb_venta> listAlbaranes = ((System.Collections.Generic.List<CalreNix.Alb_venta>)(inValues[1]));
            return this.BeginAlb_venta_UpdateHojaCargaAlbaranes(hojaCarga, listAlbaranes, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single ClsEstado reply in a one-element array.
        /// </summary>
        private object[] OnEndAlb_venta_UpdateHojaCargaAlbaranes(System.IAsyncResult result) {
            Globales.ClsEstado<System.Collections.Generic.List<BelteFen.SerieNumero>> retVal = this.EndAlb_venta_UpdateHojaCargaAlbaranes(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Forwards the generic completion data to
        /// Alb_venta_UpdateHojaCargaAlbaranesCompletedEventArgs when a handler is attached.
        /// </summary>
        private void OnAlb_venta_UpdateHojaCargaAlbaranesCompleted(object state) {
            if ((this.Alb_venta_UpdateHojaCargaAlbaranesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.Alb_venta_UpdateHojaCargaAlbaranesCompleted(this, new Alb_venta_UpdateHojaCargaAlbaranesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void Alb_venta_UpdateHojaCargaAlbaranesAsync(CalreNix.Hoja_carga_cabecera hojaCarga, System.Collections.Generic.List<CalreNix.Alb_venta> listAlbaranes) {
            this.Alb_venta_UpdateHojaCargaAlbaranesAsync(hojaCarga, listAlbaranes, null);
        }
        
        /// <summary>
        /// Caches the three delegates on the first call and reuses them afterwards.
        /// </summary>
        public void Alb_venta_UpdateHojaCargaAlbaranesAsync(CalreNix.Hoja_carga_cabecera hojaCarga, System.Collections.Generic.List<CalreNix.Alb_venta> listAlbaranes, object userState) {
            if ((this.onBeginAlb_venta_UpdateHojaCargaAlbaranesDelegate == null)) {
                this.onBeginAlb_venta_UpdateHojaCargaAlbaranesDelegate = new BeginOperationDelegate(this.OnBeginAlb_venta_UpdateHojaCargaAlbaranes);
            }
            if ((this.onEndAlb_venta_UpdateHojaCargaAlbaranesDelegate == null)) {
                this.onEndAlb_venta_UpdateHojaCargaAlbaranesDelegate = new EndOperationDelegate(this.OnEndAlb_venta_UpdateHojaCargaAlbaranes);
            }
            if ((this.onAlb_venta_UpdateHojaCargaAlbaranesCompletedDelegate == null)) {
                this.onAlb_venta_UpdateHojaCargaAlbaranesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAlb_venta_UpdateHojaCargaAlbaranesCompleted);
            }
            // The header and list references are stored in the array as they are and reach the
            // begin handler unchanged.
            base.InvokeAsync(this.onBeginAlb_venta_UpdateHojaCargaAlbaranesDelegate, new object[] {
                        hojaCarga,
                        listAlbaranes}, this.onEndAlb_venta_UpdateHojaCargaAlbaranesDelegate, this.onAlb_venta_UpdateHojaCargaAlbaranesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Looks up Pres_venta_lineas records by a list of Guids, the same way
        /// Alb_venta_lineas_GetByIds does for Alb_venta lines.
        /// </summary>
        public System.Collections.Generic.List<CalreNix.Pres_venta_lineas> Pres_venta_lineas_GetByIds(System.Collections.Generic.List<System.Guid> listIds) {
            return base.Channel.Pres_venta_lineas_GetByIds(listIds);
        }
        
        /// <summary>
        /// Begin half used by OnBeginPres_venta_lineas_GetByIds.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginPres_venta_lineas_GetByIds(System.Collections.Generic.List<System.Guid> listIds, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPres_venta_lineas_GetByIds(listIds, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the list from the reply, or throws the call's error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<CalreNix.Pres_venta_lineas> EndPres_venta_lineas_GetByIds(System.IAsyncResult result) {
            return base.Channel.EndPres_venta_lineas_GetByIds(result);
        }
        
        /// <summary>
        /// Casts index 0 back to the Guid list placed there by Pres_venta_lineas_GetByIdsAsync.
        /// </summary>
        private System.IAsyncResult OnBeginPres_venta_lineas_GetByIds(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.Generic.List<System.Guid> listIds = ((System.Collections.Generic.List<System.Guid>)(inValues[0]));
            return this.BeginPres_venta_lineas_GetByIds(listIds, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the returned list for InvokeAsync.
        /// </summary>
        private object[] OnEndPres_venta_lineas_GetByIds(System.IAsyncResult result) {
            System.Collections.Generic.List<CalreNix.Pres_venta_lineas> retVal = this.EndPres_venta_lineas_GetByIds(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raised on the captured context only when a handler is attached.
        /// </summary>
        private void OnPres_venta_lineas_GetByIdsCompleted(object state) {
            if ((this.Pres_venta_lineas_GetByIdsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.Pres_venta_lineas_GetByIdsCompleted(this, new Pres_venta_lineas_GetByIdsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void Pres_venta_lineas_GetByIdsAsync(System.Collections.Generic.List<System.Guid> listIds) {
            this.Pres_venta_lineas_GetByIdsAsync(listIds, null);
        }
        
        /// <summary>
        /// Follows the same lazy delegate caching as the other ...Async methods.
        /// </summary>
        public void Pres_venta_lineas_GetByIdsAsync(System.Collections.Generic.List<System.Guid> listIds, object userState) {
            if ((this.onBeginPres_venta_lineas_GetByIdsDelegate == null)) {
                this.onBeginPres_venta_lineas_GetByIdsDelegate = new BeginOperationDelegate(this.OnBeginPres_venta_lineas_GetByIds);
            }
            if ((this.onEndPres_venta_lineas_GetByIdsDelegate == null)) {
                this.onEndPres_venta_lineas_GetByIdsDelegate = new EndOperationDelegate(this.OnEndPres_venta_lineas_GetByIds);
            }
            if ((this.onPres_venta_lineas_GetByIdsCompletedDelegate == null)) {
                this.onPres_venta_lineas_GetByIdsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPres_venta_lineas_GetByIdsCompleted);
            }
            // A single-element array with the id list at index 0.
            base.InvokeAsync(this.onBeginPres_venta_lineas_GetByIdsDelegate, new object[] {
                        listIds}, this.onEndPres_venta_lineas_GetByIdsDelegate, this.onPres_venta_lineas_GetByIdsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Fetches a Pres_venta by Serie and Numero with the same key shape as
        /// Alb_venta_GetByIdIncludeLineas, blocking until the reply arrives.
        /// </summary>
        public CalreNix.Pres_venta Pres_venta_GetByIdIncludeLineas(string Serie, long Numero) {
            return base.Channel.Pres_venta_GetByIdIncludeLineas(Serie, Numero);
        }
        
        /// <summary>
        /// Begin half used by OnBeginPres_venta_GetByIdIncludeLineas.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginPres_venta_GetByIdIncludeLineas(string Serie, long Numero, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPres_venta_GetByIdIncludeLineas(Serie, Numero, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the Pres_venta from the reply, or throws the call's error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CalreNix.Pres_venta EndPres_venta_GetByIdIncludeLineas(System.IAsyncResult result) {
            return base.Channel.EndPres_venta_GetByIdIncludeLineas(result);
        }
        
        /// <summary>
        /// Index 0 must hold a string and index 1 a boxed long, as for
        /// Alb_venta_GetByIdIncludeLineas.
        /// </summary>
        private System.IAsyncResult OnBeginPres_venta_GetByIdIncludeLineas(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string Serie = ((string)(inValues[0]));
            long Numero = ((long)(inValues[1]));
            return this.BeginPres_venta_GetByIdIncludeLineas(Serie, Numero, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single Pres_venta reply for InvokeAsync.
        /// </summary>
        private object[] OnEndPres_venta_GetByIdIncludeLineas(System.IAsyncResult result) {
            CalreNix.Pres_venta retVal = this.EndPres_venta_GetByIdIncludeLineas(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Builds Pres_venta_GetByIdIncludeLineasCompletedEventArgs from the generic args when a
        /// handler is attached.
        /// </summary>
        private void OnPres_venta_GetByIdIncludeLineasCompleted(object state) {
            if ((this.Pres_venta_GetByIdIncludeLineasCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.Pres_venta_GetByIdIncludeLineasCompleted(this, new Pres_venta_GetByIdIncludeLineasCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState to the overload that takes one. That overload builds the array
        /// {Serie, Numero} read by OnBeginPres_venta_GetByIdIncludeLineas.
        /// </summary>
        public void Pres_venta_GetByIdIncludeLineasAsync(string Serie, long Numero) {
            this.Pres_venta_GetByIdIncludeLineasAsync(Serie, Numero, null);
        }
    }
}
