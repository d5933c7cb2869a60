/*
 * Exposes the operations of the ISolrelorService contract to client code through the WCF channel
 * that ClientBase holds. Most operations come in three forms: a blocking call, a Begin/End pair,
 * and an event-based Async method. The Async method lazily builds three delegates and passes them
 * to ClientBase.InvokeAsync, together with the arguments boxed into an object array. InvokeAsync
 * calls the begin delegate, which unpacks that array by index and calls Begin. When the reply
 * arrives it calls the end delegate, which calls End and wraps the result in a one-element array.
 * Finally it posts the completion callback, which raises the operation's Completed event. The
 * cached delegate fields belong to the client instance and are reused by every later call of the
 * same operation.
 */
namespace Aplicacion.SolrelorService {
    public partial class SolrelorServiceClient : System.ServiceModel.ClientBase<ISolrelorService>, ISolrelorService {
        
        /// <summary>
        /// Starts GetWNumPages without blocking, and its outcome arrives through the completion
        /// delegate rather than a return value. userState is carried untouched to the completed
        /// event, so a caller with overlapping calls can tell them apart.
        /// </summary>
        public void GetWNumPagesAsync(Globales.TipoObjeto tipoObjeto, string sqlWhere, string sqlAnd, object userState) {
            // Each of the three delegates is created only on the first call and then reused, so
            // repeated calls on this client do not allocate new delegate objects.
            if ((this.onBeginGetWNumPagesDelegate == null)) {
                this.onBeginGetWNumPagesDelegate = new System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate(this.OnBeginGetWNumPages);
            }
            // The end delegate turns the channel's IAsyncResult into the result array handed to
            // the completion step. InvokeAsync cannot collect the reply without it.
            if ((this.onEndGetWNumPagesDelegate == null)) {
                this.onEndGetWNumPagesDelegate = new System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate(this.OnEndGetWNumPages);
            }
            // InvokeAsync needs the completion step in SendOrPostCallback form. It posts that
            // callback through the synchronization context captured when the call began, so
            // handlers on a UI client run on the thread that started the call.
            if ((this.onGetWNumPagesCompletedDelegate == null)) {
                this.onGetWNumPagesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetWNumPagesCompleted);
            }
            // The slot order is tipoObjeto in slot 0, sqlWhere in slot 1 and sqlAnd in slot 2. It
            // must match the order in which the begin delegate reads the slots back. Both strings
            // have the same type, so swapping them would raise no error; the values would simply
            // reach the wrong parameters.
            this.InvokeAsync(this.onBeginGetWNumPagesDelegate, new object[] {
                        tipoObjeto,
                        sqlWhere,
                        sqlAnd}, this.onEndGetWNumPagesDelegate, this.onGetWNumPagesCompletedDelegate, userState);
        }

        /// <summary>
        /// Passes the four values unchanged to the channel and blocks the calling thread until the
        /// service answers. Faults and communication failures surface here as exceptions, not
        /// through any event.
        /// </summary>
        public Globales.ObjGlobal GetWPag(Globales.TipoObjeto tipoObjeto, ushort nPag, string sqlWhere, string sqlAnd) {
            return base.Channel.GetWPag(tipoObjeto, nPag, sqlWhere, sqlAnd);
        }
        
        /// <summary>
        /// Advanced browsability hides this Begin/End pair from default IntelliSense listings,
        /// which points callers toward the blocking and Async forms. OnBeginGetWPag still calls it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetWPag(Globales.TipoObjeto tipoObjeto, ushort nPag, string sqlWhere, string sqlAnd, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetWPag(tipoObjeto, nPag, sqlWhere, sqlAnd, callback, asyncState);
        }
        
        /// <summary>
        /// Takes the IAsyncResult returned by BeginGetWPag. If the call has not finished it waits,
        /// then returns the reply or rethrows whatever failed while the call was in flight.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Globales.ObjGlobal EndGetWPag(System.IAsyncResult result) {
            return base.Channel.EndGetWPag(result);
        }
        
        /// <summary>
        /// Reverses the packing done in GetWPagAsync. Each slot is cast back to its declared type
        /// by index, then Begin is called with the callback and state that InvokeAsync supplied.
        /// </summary>
        private System.IAsyncResult OnBeginGetWPag(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Globales.TipoObjeto tipoObjeto = ((Globales.TipoObjeto)(inValues[0]));
            // nPag was boxed as a ushort, so this unbox succeeds. If slot 1 held the int 3 instead
            // of (ushort)3, the cast would throw InvalidCastException, because unboxing requires
            // the exact value type.
            ushort nPag = ((ushort)(inValues[1]));
            string sqlWhere = ((string)(inValues[2]));
            string sqlAnd = ((string)(inValues[3]));
            return this.BeginGetWPag(tipoObjeto, nPag, sqlWhere, sqlAnd, callback, asyncState);
        }
        
        /// <summary>
        /// Runs once the channel completes. The array's single element becomes e.Results for the
        /// completion step. An exception thrown by EndGetWPag is reported through e.Error instead
        /// of reaching the code that started the call.
        /// </summary>
        private object[] OnEndGetWPag(System.IAsyncResult result) {
            Globales.ObjGlobal retVal = this.EndGetWPag(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// If nobody has subscribed to GetWPagCompleted, the completion is dropped. The check skips
        /// building event args and avoids invoking a null delegate.
        /// </summary>
        private void OnGetWPagCompleted(object state) {
            if ((this.GetWPagCompleted != null)) {
                // The cast holds because InvokeAsync passes its own completed-args object as the
                // state. The typed args receive its results, error, cancellation flag and user
                // state.
                System.ServiceModel.ClientBase<ISolrelorService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISolrelorService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetWPagCompleted(this, new GetWPagCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Convenience overload that sends a null userState, so handlers see null in UserState.
        /// </summary>
        public void GetWPagAsync(Globales.TipoObjeto tipoObjeto, ushort nPag, string sqlWhere, string sqlAnd) {
            this.GetWPagAsync(tipoObjeto, nPag, sqlWhere, sqlAnd, null);
        }
        
        /// <summary>
        /// Applies the same lazy-delegate pattern as GetWNumPagesAsync to four arguments. It
        /// returns without waiting, and the result arrives through GetWPagCompleted.
        /// </summary>
        public void GetWPagAsync(Globales.TipoObjeto tipoObjeto, ushort nPag, string sqlWhere, string sqlAnd, object userState) {
            if ((this.onBeginGetWPagDelegate == null)) {
                this.onBeginGetWPagDelegate = new System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate(this.OnBeginGetWPag);
            }
            if ((this.onEndGetWPagDelegate == null)) {
                this.onEndGetWPagDelegate = new System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate(this.OnEndGetWPag);
            }
            if ((this.onGetWPagCompletedDelegate == null)) {
                this.onGetWPagCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetWPagCompleted);
            }
            // nPag keeps its ushort type when boxed into slot 1. OnBeginGetWPag reads slots 0 to 3
            // in exactly this order.
            this.InvokeAsync(this.onBeginGetWPagDelegate, new object[] {
                        tipoObjeto,
                        nPag,
                        sqlWhere,
                        sqlAnd}, this.onEndGetWPagDelegate, this.onGetWPagCompletedDelegate, userState);
        }

        /// <summary>
        /// Blocking call that forwards its three arguments unchanged and returns the ObjGlobal the
        /// service sends back. Any exception from the channel propagates to the caller.
        /// </summary>
        public Globales.ObjGlobal GetW(Globales.TipoObjeto tipoObjeto, string sqlBuscaCualquierCampo, string sqlAnd) {
            return base.Channel.GetW(tipoObjeto, sqlBuscaCualquierCampo, sqlAnd);
        }
        
        /// <summary>
        /// Starts GetW on the channel and returns at once. The channel invokes callback when the
        /// reply is ready, and asyncState rides along on the returned IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetW(Globales.TipoObjeto tipoObjeto, string sqlBuscaCualquierCampo, string sqlAnd, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetW(tipoObjeto, sqlBuscaCualquierCampo, sqlAnd, callback, asyncState);
        }
        
        /// <summary>
        /// Pairs with BeginGetW. If it is called before the operation finishes, it waits for the
        /// reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Globales.ObjGlobal EndGetW(System.IAsyncResult result) {
            return base.Channel.EndGetW(result);
        }
        
        /// <summary>
        /// Slot 1 is sqlBuscaCualquierCampo and slot 2 is sqlAnd, matching the order GetWAsync
        /// writes them. Both are strings, so a swap would compile and run while sending each value
        /// to the other parameter.
        /// </summary>
        private System.IAsyncResult OnBeginGetW(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Globales.TipoObjeto tipoObjeto = ((Globales.TipoObjeto)(inValues[0]));
            string sqlBuscaCualquierCampo = ((string)(inValues[1]));
            string sqlAnd = ((string)(inValues[2]));
            return this.BeginGetW(tipoObjeto, sqlBuscaCualquierCampo, sqlAnd, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the reply in a one-element array because an InvokeAsync end delegate must return
        /// object[], whatever the operation's result type.
        /// </summary>
        private object[] OnEndGetW(System.IAsyncResult result) {
            Globales.ObjGlobal retVal = this.EndGetW(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetWCompleted only when a handler is attached, converting the base completed args
        /// into GetWCompletedEventArgs.
        /// </summary>
        private void OnGetWCompleted(object state) {
            if ((this.GetWCompleted != null)) {
                System.ServiceModel.ClientBase<ISolrelorService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISolrelorService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetWCompleted(this, new GetWCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards to the full overload with userState set to null.
        /// </summary>
        public void GetWAsync(Globales.TipoObjeto tipoObjeto, string sqlBuscaCualquierCampo, string sqlAnd) {
            this.GetWAsync(tipoObjeto, sqlBuscaCualquierCampo, sqlAnd, null);
        }
        
        /// <summary>
        /// Builds and caches the three GetW delegates on first use, then queues the call.
        /// GetWCompleted fires later whether the call succeeded, failed or was cancelled, as long
        /// as someone is subscribed.
        /// </summary>
        public void GetWAsync(Globales.TipoObjeto tipoObjeto, string sqlBuscaCualquierCampo, string sqlAnd, object userState) {
            if ((this.onBeginGetWDelegate == null)) {
                this.onBeginGetWDelegate = new System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate(this.OnBeginGetW);
            }
            if ((this.onEndGetWDelegate == null)) {
                this.onEndGetWDelegate = new System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate(this.OnEndGetW);
            }
            if ((this.onGetWCompletedDelegate == null)) {
                this.onGetWCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetWCompleted);
            }
            // The three arguments are placed in the order OnBeginGetW reads them back, with
            // tipoObjeto at index 0.
            this.InvokeAsync(this.onBeginGetWDelegate, new object[] {
                        tipoObjeto,
                        sqlBuscaCualquierCampo,
                        sqlAnd}, this.onEndGetWDelegate, this.onGetWCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards eight arguments, two of them nullable, and blocks until the service returns the
        /// list of VEstocLote. A null centro or fechaConMovimientosDesdeParaEstocs0 is passed along
        /// as null; this method adds no checks of its own.
        /// </summary>
        public System.Collections.Generic.List<BelteFen.VEstocLote> EstocAFecha(System.Nullable<int> centro, string almacen, string articulo, string lote, System.DateTime AFecha, bool IncluirEstoc0, System.Nullable<System.DateTime> fechaConMovimientosDesdeParaEstocs0, System.Collections.Generic.List<int> listaGruposArticulos) {
            return base.Channel.EstocAFecha(centro, almacen, articulo, lote, AFecha, IncluirEstoc0, fechaConMovimientosDesdeParaEstocs0, listaGruposArticulos);
        }
        
        /// <summary>
        /// Asynchronous start for EstocAFecha. The eight operation arguments come before callback
        /// and asyncState, in the same order as the blocking form.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginEstocAFecha(System.Nullable<int> centro, string almacen, string articulo, string lote, System.DateTime AFecha, bool IncluirEstoc0, System.Nullable<System.DateTime> fechaConMovimientosDesdeParaEstocs0, System.Collections.Generic.List<int> listaGruposArticulos, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginEstocAFecha(centro, almacen, articulo, lote, AFecha, IncluirEstoc0, fechaConMovimientosDesdeParaEstocs0, listaGruposArticulos, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes an EstocAFecha call begun with BeginEstocAFecha, returning its list or
        /// rethrowing the call's failure.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<BelteFen.VEstocLote> EndEstocAFecha(System.IAsyncResult result) {
            return base.Channel.EndEstocAFecha(result);
        }
        
        /// <summary>
        /// Unpacks eight slots in the order EstocAFechaAsync fills them. When adding, removing or
        /// reordering a parameter, the packing and unpacking sides must change together, or the
        /// casts below will fail or silently misassign.
        /// </summary>
        private System.IAsyncResult OnBeginEstocAFecha(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A null centro boxes to a null reference, and casting null back to Nullable<int>
            // yields an empty nullable without throwing. A value such as 5 boxes as int and
            // unboxes back to 5.
            System.Nullable<int> centro = ((System.Nullable<int>)(inValues[0]));
            string almacen = ((string)(inValues[1]));
            string articulo = ((string)(inValues[2]));
            string lote = ((string)(inValues[3]));
            System.DateTime AFecha = ((System.DateTime)(inValues[4]));
            bool IncluirEstoc0 = ((bool)(inValues[5]));
            // The nullable date follows the same rule: a null slot becomes a nullable without a
            // value, and a boxed DateTime becomes one holding that value.
            System.Nullable<System.DateTime> fechaConMovimientosDesdeParaEstocs0 = ((System.Nullable<System.DateTime>)(inValues[6]));
            // This is a reference cast, so a null list passes through as null. A slot holding any
            // other type would throw InvalidCastException here.
            System.Collections.Generic.List<int> listaGruposArticulos = ((System.Collections.Generic.List<int>)(inValues[7]));
            return this.BeginEstocAFecha(centro, almacen, articulo, lote, AFecha, IncluirEstoc0, fechaConMovimientosDesdeParaEstocs0, listaGruposArticulos, callback, asyncState);
        }
        
        /// <summary>
        /// Takes the list from the channel and stores it as the only entry of the result array.
        /// </summary>
        private object[] OnEndEstocAFecha(System.IAsyncResult result) {
            System.Collections.Generic.List<BelteFen.VEstocLote> retVal = this.EndEstocAFecha(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Does nothing without subscribers. Otherwise it passes results, error, cancellation and
        /// user state on in EstocAFechaCompletedEventArgs.
        /// </summary>
        private void OnEstocAFechaCompleted(object state) {
            if ((this.EstocAFechaCompleted != null)) {
                System.ServiceModel.ClientBase<ISolrelorService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISolrelorService>.InvokeAsyncCompletedEventArgs)(state));
                this.EstocAFechaCompleted(this, new EstocAFechaCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload without userState; it passes null for it.
        /// </summary>
        public void EstocAFechaAsync(System.Nullable<int> centro, string almacen, string articulo, string lote, System.DateTime AFecha, bool IncluirEstoc0, System.Nullable<System.DateTime> fechaConMovimientosDesdeParaEstocs0, System.Collections.Generic.List<int> listaGruposArticulos) {
            this.EstocAFechaAsync(centro, almacen, articulo, lote, AFecha, IncluirEstoc0, fechaConMovimientosDesdeParaEstocs0, listaGruposArticulos, null);
        }
        
        /// <summary>
        /// Ensures the three EstocAFecha delegates exist, then queues the call and returns without
        /// waiting for the reply.
        /// </summary>
        public void EstocAFechaAsync(System.Nullable<int> centro, string almacen, string articulo, string lote, System.DateTime AFecha, bool IncluirEstoc0, System.Nullable<System.DateTime> fechaConMovimientosDesdeParaEstocs0, System.Collections.Generic.List<int> listaGruposArticulos, object userState) {
            if ((this.onBeginEstocAFechaDelegate == null)) {
                this.onBeginEstocAFechaDelegate = new System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate(this.OnBeginEstocAFecha);
            }
            if ((this.onEndEstocAFechaDelegate == null)) {
                this.onEndEstocAFechaDelegate = new System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate(this.OnEndEstocAFecha);
            }
            if ((this.onEstocAFechaCompletedDelegate == null)) {
                this.onEstocAFechaCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnEstocAFechaCompleted);
            }
            // Eight slots, indices 0 to 7, in the order OnBeginEstocAFecha casts them. AFecha sits
            // at index 4 and IncluirEstoc0 at index 5; both are value types and must keep those
            // exact types to unbox.
            this.InvokeAsync(this.onBeginEstocAFechaDelegate, new object[] {
                        centro,
                        almacen,
                        articulo,
                        lote,
                        AFecha,
                        IncluirEstoc0,
                        fechaConMovimientosDesdeParaEstocs0,
                        listaGruposArticulos}, this.onEndEstocAFechaDelegate, this.onEstocAFechaCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends one ActMasiva and blocks until the service returns a ClsEstado&lt;ActMasiva&gt;.
        /// </summary>
        public Globales.ClsEstado<Globales.ActMasiva> ActualizacionMasiva(Globales.ActMasiva obj) {
            return base.Channel.ActualizacionMasiva(obj);
        }
        
        /// <summary>
        /// Begins ActualizacionMasiva on the channel. The ActMasiva is the only operation argument
        /// ahead of callback and asyncState.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginActualizacionMasiva(Globales.ActMasiva obj, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginActualizacionMasiva(obj, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the pair, returning the ClsEstado&lt;ActMasiva&gt; or rethrowing the call's
        /// failure.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Globales.ClsEstado<Globales.ActMasiva> EndActualizacionMasiva(System.IAsyncResult result) {
            return base.Channel.EndActualizacionMasiva(result);
        }
        
        /// <summary>
        /// Single-slot unpacking. Slot 0 must hold an ActMasiva or null; anything else fails the
        /// cast.
        /// </summary>
        private System.IAsyncResult OnBeginActualizacionMasiva(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Globales.ActMasiva obj = ((Globales.ActMasiva)(inValues[0]));
            return this.BeginActualizacionMasiva(obj, callback, asyncState);
        }
        
        /// <summary>
        /// Puts the ClsEstado&lt;ActMasiva&gt; returned by End into a one-element result array.
        /// </summary>
        private object[] OnEndActualizacionMasiva(System.IAsyncResult result) {
            Globales.ClsEstado<Globales.ActMasiva> retVal = this.EndActualizacionMasiva(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises ActualizacionMasivaCompleted with typed args when at least one handler is
        /// attached.
        /// </summary>
        private void OnActualizacionMasivaCompleted(object state) {
            if ((this.ActualizacionMasivaCompleted != null)) {
                System.ServiceModel.ClientBase<ISolrelorService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISolrelorService>.InvokeAsyncCompletedEventArgs)(state));
                this.ActualizacionMasivaCompleted(this, new ActualizacionMasivaCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void ActualizacionMasivaAsync(Globales.ActMasiva obj) {
            this.ActualizacionMasivaAsync(obj, null);
        }
        
        /// <summary>
        /// Lazily creates the ActualizacionMasiva delegates, then starts the call. The outcome,
        /// including any error, comes back through ActualizacionMasivaCompleted.
        /// </summary>
        public void ActualizacionMasivaAsync(Globales.ActMasiva obj, object userState) {
            if ((this.onBeginActualizacionMasivaDelegate == null)) {
                this.onBeginActualizacionMasivaDelegate = new System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate(this.OnBeginActualizacionMasiva);
            }
            if ((this.onEndActualizacionMasivaDelegate == null)) {
                this.onEndActualizacionMasivaDelegate = new System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate(this.OnEndActualizacionMasiva);
            }
            if ((this.onActualizacionMasivaCompletedDelegate == null)) {
                this.onActualizacionMasivaCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnActualizacionMasivaCompleted);
            }
            // One-element argument array, read back by OnBeginActualizacionMasiva at index 0.
            this.InvokeAsync(this.onBeginActualizacionMasivaDelegate, new object[] {
                        obj}, this.onEndActualizacionMasivaDelegate, this.onActualizacionMasivaCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards fkCentro, tipoMov, the DataTable and fecha to the channel unchanged, and blocks
        /// until the ObjGlobal reply arrives.
        /// </summary>
        public Globales.ObjGlobal GeneraAjusteInventarioConEstocCDSolrelor(int fkCentro, string tipoMov, System.Data.DataTable tablaCDSolrelor, System.DateTime fecha) {
            return base.Channel.GeneraAjusteInventarioConEstocCDSolrelor(fkCentro, tipoMov, tablaCDSolrelor, fecha);
        }
        
        /// <summary>
        /// Begin half of the asynchronous pair for GeneraAjusteInventarioConEstocCDSolrelor, hidden
        /// from default IntelliSense.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGeneraAjusteInventarioConEstocCDSolrelor(int fkCentro, string tipoMov, System.Data.DataTable tablaCDSolrelor, System.DateTime fecha, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGeneraAjusteInventarioConEstocCDSolrelor(fkCentro, tipoMov, tablaCDSolrelor, fecha, callback, asyncState);
        }
        
        /// <summary>
        /// End half of the pair. It returns the ObjGlobal or rethrows the failure raised during the
        /// call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Globales.ObjGlobal EndGeneraAjusteInventarioConEstocCDSolrelor(System.IAsyncResult result) {
            return base.Channel.EndGeneraAjusteInventarioConEstocCDSolrelor(result);
        }
        
        /// <summary>
        /// fkCentro is read from slot 0 as a non-nullable int, so that slot must hold a boxed int.
        /// It does, because the Async method's parameter is an int.
        /// </summary>
        private System.IAsyncResult OnBeginGeneraAjusteInventarioConEstocCDSolrelor(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int fkCentro = ((int)(inValues[0]));
            string tipoMov = ((string)(inValues[1]));
            // The DataTable is cast as a reference, so a null table passes through unchanged.
            System.Data.DataTable tablaCDSolrelor = ((System.Data.DataTable)(inValues[2]));
            System.DateTime fecha = ((System.DateTime)(inValues[3]));
            return this.BeginGeneraAjusteInventarioConEstocCDSolrelor(fkCentro, tipoMov, tablaCDSolrelor, fecha, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the ObjGlobal returned by End in the one-slot result array.
        /// </summary>
        private object[] OnEndGeneraAjusteInventarioConEstocCDSolrelor(System.IAsyncResult result) {
            Globales.ObjGlobal retVal = this.EndGeneraAjusteInventarioConEstocCDSolrelor(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Skips the event entirely when GeneraAjusteInventarioConEstocCDSolrelorCompleted has no
        /// subscribers.
        /// </summary>
        private void OnGeneraAjusteInventarioConEstocCDSolrelorCompleted(object state) {
            if ((this.GeneraAjusteInventarioConEstocCDSolrelorCompleted != null)) {
                System.ServiceModel.ClientBase<ISolrelorService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISolrelorService>.InvokeAsyncCompletedEventArgs)(state));
                this.GeneraAjusteInventarioConEstocCDSolrelorCompleted(this, new GeneraAjusteInventarioConEstocCDSolrelorCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload that supplies a null userState.
        /// </summary>
        public void GeneraAjusteInventarioConEstocCDSolrelorAsync(int fkCentro, string tipoMov, System.Data.DataTable tablaCDSolrelor, System.DateTime fecha) {
            this.GeneraAjusteInventarioConEstocCDSolrelorAsync(fkCentro, tipoMov, tablaCDSolrelor, fecha, null);
        }
        
        /// <summary>
        /// Creates the three delegates for this operation on first use, then queues the call
        /// through InvokeAsync.
        /// </summary>
        public void GeneraAjusteInventarioConEstocCDSolrelorAsync(int fkCentro, string tipoMov, System.Data.DataTable tablaCDSolrelor, System.DateTime fecha, object userState) {
            if ((this.onBeginGeneraAjusteInventarioConEstocCDSolrelorDelegate == null)) {
                this.onBeginGeneraAjusteInventarioConEstocCDSolrelorDelegate = new System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate(this.OnBeginGeneraAjusteInventarioConEstocCDSolrelor);
            }
            if ((this.onEndGeneraAjusteInventarioConEstocCDSolrelorDelegate == null)) {
                this.onEndGeneraAjusteInventarioConEstocCDSolrelorDelegate = new System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate(this.OnEndGeneraAjusteInventarioConEstocCDSolrelor);
            }
            if ((this.onGeneraAjusteInventarioConEstocCDSolrelorCompletedDelegate == null)) {
                this.onGeneraAjusteInventarioConEstocCDSolrelorCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGeneraAjusteInventarioConEstocCDSolrelorCompleted);
            }
            // The order fkCentro, tipoMov, table, fecha matches indices 0 to 3 as read by
            // OnBeginGeneraAjusteInventarioConEstocCDSolrelor.
            this.InvokeAsync(this.onBeginGeneraAjusteInventarioConEstocCDSolrelorDelegate, new object[] {
                        fkCentro,
                        tipoMov,
                        tablaCDSolrelor,
                        fecha}, this.onEndGeneraAjusteInventarioConEstocCDSolrelorDelegate, this.onGeneraAjusteInventarioConEstocCDSolrelorCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Has the same shape as the Solrelor variant but calls
        /// GeneraAjusteInventarioConEstocCDAlnorel on the channel. The two methods take identical
        /// parameter types, so a call aimed at the wrong one would still compile.
        /// </summary>
        public Globales.ObjGlobal GeneraAjusteInventarioConEstocCDAlnorel(int fkCentro, string tipoMov, System.Data.DataTable tablaCDAlnorel, System.DateTime fecha) {
            return base.Channel.GeneraAjusteInventarioConEstocCDAlnorel(fkCentro, tipoMov, tablaCDAlnorel, fecha);
        }
        
        /// <summary>
        /// Begin half for the Alnorel adjustment, taking the four operation arguments followed by
        /// callback and asyncState.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGeneraAjusteInventarioConEstocCDAlnorel(int fkCentro, string tipoMov, System.Data.DataTable tablaCDAlnorel, System.DateTime fecha, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGeneraAjusteInventarioConEstocCDAlnorel(fkCentro, tipoMov, tablaCDAlnorel, fecha, callback, asyncState);
        }
        
        /// <summary>
        /// End half for the Alnorel adjustment. It returns the reply or rethrows the call's
        /// failure.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Globales.ObjGlobal EndGeneraAjusteInventarioConEstocCDAlnorel(System.IAsyncResult result) {
            return base.Channel.EndGeneraAjusteInventarioConEstocCDAlnorel(result);
        }
        
        /// <summary>
        /// Unpacks the four slots by index, casting fkCentro and fecha as value types, which must
        /// be present, and the table as a reference, which may be null.
        /// </summary>
        private System.IAsyncResult OnBeginGeneraAjusteInventarioConEstocCDAlnorel(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int fkCentro = ((int)(inValues[0]));
            string tipoMov = ((string)(inValues[1]));
            System.Data.DataTable tablaCDAlnorel = ((System.Data.DataTable)(inValues[2]));
            System.DateTime fecha = ((System.DateTime)(inValues[3]));
            return this.BeginGeneraAjusteInventarioConEstocCDAlnorel(fkCentro, tipoMov, tablaCDAlnorel, fecha, callback, asyncState);
        }
        
        /// <summary>
        /// Adapts the End result to the object[] shape that InvokeAsync expects.
        /// </summary>
        private object[] OnEndGeneraAjusteInventarioConEstocCDAlnorel(System.IAsyncResult result) {
            Globales.ObjGlobal retVal = this.EndGeneraAjusteInventarioConEstocCDAlnorel(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Builds GeneraAjusteInventarioConEstocCDAlnorelCompletedEventArgs only when someone
        /// listens.
        /// </summary>
        private void OnGeneraAjusteInventarioConEstocCDAlnorelCompleted(object state) {
            if ((this.GeneraAjusteInventarioConEstocCDAlnorelCompleted != null)) {
                System.ServiceModel.ClientBase<ISolrelorService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISolrelorService>.InvokeAsyncCompletedEventArgs)(state));
                this.GeneraAjusteInventarioConEstocCDAlnorelCompleted(this, new GeneraAjusteInventarioConEstocCDAlnorelCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Null userState overload for the Alnorel adjustment.
        /// </summary>
        public void GeneraAjusteInventarioConEstocCDAlnorelAsync(int fkCentro, string tipoMov, System.Data.DataTable tablaCDAlnorel, System.DateTime fecha) {
            this.GeneraAjusteInventarioConEstocCDAlnorelAsync(fkCentro, tipoMov, tablaCDAlnorel, fecha, null);
        }
        
        /// <summary>
        /// Lazily creates the Alnorel delegates and starts the call without blocking.
        /// </summary>
        public void GeneraAjusteInventarioConEstocCDAlnorelAsync(int fkCentro, string tipoMov, System.Data.DataTable tablaCDAlnorel, System.DateTime fecha, object userState) {
            if ((this.onBeginGeneraAjusteInventarioConEstocCDAlnorelDelegate == null)) {
                this.onBeginGeneraAjusteInventarioConEstocCDAlnorelDelegate = new System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate(this.OnBeginGeneraAjusteInventarioConEstocCDAlnorel);
            }
            if ((this.onEndGeneraAjusteInventarioConEstocCDAlnorelDelegate == null)) {
                this.onEndGeneraAjusteInventarioConEstocCDAlnorelDelegate = new System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate(this.OnEndGeneraAjusteInventarioConEstocCDAlnorel);
            }
            if ((this.onGeneraAjusteInventarioConEstocCDAlnorelCompletedDelegate == null)) {
                this.onGeneraAjusteInventarioConEstocCDAlnorelCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGeneraAjusteInventarioConEstocCDAlnorelCompleted);
            }
            // The argument order must stay aligned with
            // OnBeginGeneraAjusteInventarioConEstocCDAlnorel, which reads index 0 as int and index
            // 3 as DateTime.
            this.InvokeAsync(this.onBeginGeneraAjusteInventarioConEstocCDAlnorelDelegate, new object[] {
                        fkCentro,
                        tipoMov,
                        tablaCDAlnorel,
                        fecha}, this.onEndGeneraAjusteInventarioConEstocCDAlnorelDelegate, this.onGeneraAjusteInventarioConEstocCDAlnorelCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends a ListadosEnum value and an ObjGlobal and blocks until the service returns a
        /// DataSet.
        /// </summary>
        public System.Data.DataSet GetDatasetByCondiciones(Globales.ListadosEnum tipo, Globales.ObjGlobal obj) {
            return base.Channel.GetDatasetByCondiciones(tipo, obj);
        }
        
        /// <summary>
        /// Starts GetDatasetByCondiciones on the channel without waiting.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetDatasetByCondiciones(Globales.ListadosEnum tipo, Globales.ObjGlobal obj, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDatasetByCondiciones(tipo, obj, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes GetDatasetByCondiciones and returns its DataSet, or rethrows the call's
        /// failure.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Data.DataSet EndGetDatasetByCondiciones(System.IAsyncResult result) {
            return base.Channel.EndGetDatasetByCondiciones(result);
        }
        
        /// <summary>
        /// Slot 0 is unboxed to ListadosEnum, which succeeds because GetDatasetByCondicionesAsync
        /// boxes a value of that enum type there. Slot 1 is a reference cast, so null is allowed.
        /// </summary>
        private System.IAsyncResult OnBeginGetDatasetByCondiciones(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Globales.ListadosEnum tipo = ((Globales.ListadosEnum)(inValues[0]));
            Globales.ObjGlobal obj = ((Globales.ObjGlobal)(inValues[1]));
            return this.BeginGetDatasetByCondiciones(tipo, obj, callback, asyncState);
        }
        
        /// <summary>
        /// The DataSet becomes the single element of the result array.
        /// </summary>
        private object[] OnEndGetDatasetByCondiciones(System.IAsyncResult result) {
            System.Data.DataSet retVal = this.EndGetDatasetByCondiciones(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetDatasetByCondicionesCompleted with typed args, but only when a handler is
        /// attached.
        /// </summary>
        private void OnGetDatasetByCondicionesCompleted(object state) {
            if ((this.GetDatasetByCondicionesCompleted != null)) {
                System.ServiceModel.ClientBase<ISolrelorService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISolrelorService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetDatasetByCondicionesCompleted(this, new GetDatasetByCondicionesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload that uses a null userState.
        /// </summary>
        public void GetDatasetByCondicionesAsync(Globales.ListadosEnum tipo, Globales.ObjGlobal obj) {
            this.GetDatasetByCondicionesAsync(tipo, obj, null);
        }
        
        /// <summary>
        /// Caches the three delegates on first use, then hands the call to InvokeAsync.
        /// </summary>
        public void GetDatasetByCondicionesAsync(Globales.ListadosEnum tipo, Globales.ObjGlobal obj, object userState) {
            if ((this.onBeginGetDatasetByCondicionesDelegate == null)) {
                this.onBeginGetDatasetByCondicionesDelegate = new System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate(this.OnBeginGetDatasetByCondiciones);
            }
            if ((this.onEndGetDatasetByCondicionesDelegate == null)) {
                this.onEndGetDatasetByCondicionesDelegate = new System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate(this.OnEndGetDatasetByCondiciones);
            }
            if ((this.onGetDatasetByCondicionesCompletedDelegate == null)) {
                this.onGetDatasetByCondicionesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDatasetByCondicionesCompleted);
            }
            // Two slots, tipo then obj, in the order OnBeginGetDatasetByCondiciones reads them.
            this.InvokeAsync(this.onBeginGetDatasetByCondicionesDelegate, new object[] {
                        tipo,
                        obj}, this.onEndGetDatasetByCondicionesDelegate, this.onGetDatasetByCondicionesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards an OperacionEspecial value and an ObjGlobal unchanged, and blocks until the
        /// service returns an ObjGlobal.
        /// </summary>
        public Globales.ObjGlobal OperacionesEspeciales(Globales.OperacionEspecial operacion, Globales.ObjGlobal obj) {
            return base.Channel.OperacionesEspeciales(operacion, obj);
        }
        
        /// <summary>
        /// Begin half for OperacionesEspeciales, hidden from default IntelliSense listings.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginOperacionesEspeciales(Globales.OperacionEspecial operacion, Globales.ObjGlobal obj, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginOperacionesEspeciales(operacion, obj, callback, asyncState);
        }
        
        /// <summary>
        /// End half for OperacionesEspeciales. It returns the ObjGlobal or rethrows the call's
        /// failure.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Globales.ObjGlobal EndOperacionesEspeciales(System.IAsyncResult result) {
            return base.Channel.EndOperacionesEspeciales(result);
        }
        
        /// <summary>
        /// Unboxes the enum from slot 0 and casts the ObjGlobal from slot 1 before calling Begin.
        /// </summary>
        private System.IAsyncResult OnBeginOperacionesEspeciales(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Globales.OperacionEspecial operacion = ((Globales.OperacionEspecial)(inValues[0]));
            Globales.ObjGlobal obj = ((Globales.ObjGlobal)(inValues[1]));
            return this.BeginOperacionesEspeciales(operacion, obj, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the returned ObjGlobal for InvokeAsync.
        /// </summary>
        private object[] OnEndOperacionesEspeciales(System.IAsyncResult result) {
            Globales.ObjGlobal retVal = this.EndOperacionesEspeciales(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises OperacionesEspecialesCompleted with the results, error, cancellation flag and
        /// user state, when subscribed.
        /// </summary>
        private void OnOperacionesEspecialesCompleted(object state) {
            if ((this.OperacionesEspecialesCompleted != null)) {
                System.ServiceModel.ClientBase<ISolrelorService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISolrelorService>.InvokeAsyncCompletedEventArgs)(state));
                this.OperacionesEspecialesCompleted(this, new OperacionesEspecialesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void OperacionesEspecialesAsync(Globales.OperacionEspecial operacion, Globales.ObjGlobal obj) {
            this.OperacionesEspecialesAsync(operacion, obj, null);
        }
        
        /// <summary>
        /// Creates the OperacionesEspeciales delegates lazily and queues the call.
        /// </summary>
        public void OperacionesEspecialesAsync(Globales.OperacionEspecial operacion, Globales.ObjGlobal obj, object userState) {
            if ((this.onBeginOperacionesEspecialesDelegate == null)) {
                this.onBeginOperacionesEspecialesDelegate = new System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate(this.OnBeginOperacionesEspeciales);
            }
            if ((this.onEndOperacionesEspecialesDelegate == null)) {
                this.onEndOperacionesEspecialesDelegate = new System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate(this.OnEndOperacionesEspeciales);
            }
            if ((this.onOperacionesEspecialesCompletedDelegate == null)) {
                this.onOperacionesEspecialesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOperacionesEspecialesCompleted);
            }
            // operacion goes into slot 0 and obj into slot 1, matching
            // OnBeginOperacionesEspeciales.
            this.InvokeAsync(this.onBeginOperacionesEspecialesDelegate, new object[] {
                        operacion,
                        obj}, this.onEndOperacionesEspecialesDelegate, this.onOperacionesEspecialesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Like OperacionesEspeciales, but the second argument is a CalreNix.Op instead of an
        /// ObjGlobal. It returns the service's ObjGlobal and blocks until the reply arrives.
        /// </summary>
        public Globales.ObjGlobal OPOperaciones(Globales.OperacionEspecial operacion, CalreNix.Op obj) {
            return base.Channel.OPOperaciones(operacion, obj);
        }
        
        /// <summary>
        /// Begin half for OPOperaciones, forwarding operacion and the Op to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginOPOperaciones(Globales.OperacionEspecial operacion, CalreNix.Op obj, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginOPOperaciones(operacion, obj, callback, asyncState);
        }
        
        /// <summary>
        /// End half for OPOperaciones. It returns the ObjGlobal or rethrows the call's failure.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Globales.ObjGlobal EndOPOperaciones(System.IAsyncResult result) {
            return base.Channel.EndOPOperaciones(result);
        }
        
        /// <summary>
        /// Casts slot 1 to CalreNix.Op, so an array built with an ObjGlobal in that slot would
        /// throw InvalidCastException here.
        /// </summary>
        private System.IAsyncResult OnBeginOPOperaciones(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Globales.OperacionEspecial operacion = ((Globales.OperacionEspecial)(inValues[0]));
            CalreNix.Op obj = ((CalreNix.Op)(inValues[1]));
            return this.BeginOPOperaciones(operacion, obj, callback, asyncState);
        }
        
        /// <summary>
        /// Adapts EndOPOperaciones to the one-element object[] that an InvokeAsync end delegate
        /// returns.
        /// </summary>
        private object[] OnEndOPOperaciones(System.IAsyncResult result) {
            Globales.ObjGlobal retVal = this.EndOPOperaciones(result);
            return new object[] {
                    retVal};
        }
    }
}
