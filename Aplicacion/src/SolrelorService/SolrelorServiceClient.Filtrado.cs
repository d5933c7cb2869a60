/*
 * Runs two filtered queries against the service, a record count and a page fetch, and offers each
 * in three calling styles: a blocking call straight to the channel, a Begin/End pair over the
 * channel's asynchronous contract, and an event-based Async method. The event-based path goes
 * through ClientBase.InvokeAsync. The Async method packs the arguments into an object array and
 * hands over three cached delegates. InvokeAsync calls OnBegin with that array, calls OnEnd to
 * wrap the End result in a one-element array, then posts the Completed callback, which builds
 * typed event arguments. Both queries take the same TipoObjeto and FiltroBusquedaServicio pair.
 */
namespace Aplicacion.SolrelorService {
    public partial class SolrelorServiceClient {

        /// <summary>
        /// Blocks the calling thread until the service answers with the count for this object type
        /// and filter.
        /// </summary>
        public int GetNumRegistrosFiltrado(Globales.TipoObjeto tipoObjeto, BelteFen.FiltroBusquedaServicio filtro) {
            return base.Channel.GetNumRegistrosFiltrado(tipoObjeto, filtro);
        }

        /// <summary>
        /// EditorBrowsableState.Advanced hides this from IntelliSense. The count is collected by
        /// passing the returned IAsyncResult to EndGetNumRegistrosFiltrado.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetNumRegistrosFiltrado(Globales.TipoObjeto tipoObjeto, BelteFen.FiltroBusquedaServicio filtro, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetNumRegistrosFiltrado(tipoObjeto, filtro, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int EndGetNumRegistrosFiltrado(System.IAsyncResult result) {
            return base.Channel.EndGetNumRegistrosFiltrado(result);
        }

        /// <summary>
        /// InvokeAsync calls this with the array built in GetNumRegistrosFiltradoAsync. Index 0
        /// must be the TipoObjeto and index 1 the filter, in that array's order, or the casts throw
        /// InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginGetNumRegistrosFiltrado(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Globales.TipoObjeto tipoObjeto = ((Globales.TipoObjeto)(inValues[0]));
            BelteFen.FiltroBusquedaServicio filtro = ((BelteFen.FiltroBusquedaServicio)(inValues[1]));
            return this.BeginGetNumRegistrosFiltrado(tipoObjeto, filtro, callback, asyncState);
        }

        /// <summary>
        /// InvokeAsync carries results as object[], so the count is wrapped in a one-element array.
        /// GetNumRegistrosFiltradoCompletedEventArgs reads it back from position 0.
        /// </summary>
        private object[] OnEndGetNumRegistrosFiltrado(System.IAsyncResult result) {
            int retVal = this.EndGetNumRegistrosFiltrado(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Posted through the synchronization context that InvokeAsync captured when the call
        /// started. If nothing is subscribed to GetNumRegistrosFiltradoCompleted, the count and any
        /// error are discarded.
        /// </summary>
        private void OnGetNumRegistrosFiltradoCompleted(object state) {
            if ((this.GetNumRegistrosFiltradoCompleted != null)) {
                System.ServiceModel.ClientBase<ISolrelorService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISolrelorService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetNumRegistrosFiltradoCompleted(this, new GetNumRegistrosFiltradoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetNumRegistrosFiltradoAsync(Globales.TipoObjeto tipoObjeto, BelteFen.FiltroBusquedaServicio filtro) {
            // Passes a null userState, so the Completed handler receives a null UserState for
            // calls made through this overload.
            this.GetNumRegistrosFiltradoAsync(tipoObjeto, filtro, null);
        }

        public void GetNumRegistrosFiltradoAsync(Globales.TipoObjeto tipoObjeto, BelteFen.FiltroBusquedaServicio filtro, object userState) {
            // The three delegates are created on the first call and kept in fields, so every later
            // call reuses the same instances.
            if ((this.onBeginGetNumRegistrosFiltradoDelegate == null)) {
                this.onBeginGetNumRegistrosFiltradoDelegate = new System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate(this.OnBeginGetNumRegistrosFiltrado);
            }
            if ((this.onEndGetNumRegistrosFiltradoDelegate == null)) {
                this.onEndGetNumRegistrosFiltradoDelegate = new System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate(this.OnEndGetNumRegistrosFiltrado);
            }
            if ((this.onGetNumRegistrosFiltradoCompletedDelegate == null)) {
                this.onGetNumRegistrosFiltradoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetNumRegistrosFiltradoCompleted);
            }
            // Returns at once. Failure and cancellation reach the caller only through the Error
            // and Cancelled properties of the event arguments.
            this.InvokeAsync(this.onBeginGetNumRegistrosFiltradoDelegate, new object[] {
                        tipoObjeto,
                        filtro}, this.onEndGetNumRegistrosFiltradoDelegate, this.onGetNumRegistrosFiltradoCompletedDelegate, userState);
        }

        /// <summary>
        /// Takes the same arguments as GetNumRegistrosFiltrado. The page comes back still wrapped
        /// in an ObjGlobal, and the caller has to unpack it.
        /// </summary>
        public Globales.ObjGlobal GetPagFiltrado(Globales.TipoObjeto tipoObjeto, BelteFen.FiltroBusquedaServicio filtro) {
            return base.Channel.GetPagFiltrado(tipoObjeto, filtro);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetPagFiltrado(Globales.TipoObjeto tipoObjeto, BelteFen.FiltroBusquedaServicio filtro, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPagFiltrado(tipoObjeto, filtro, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Globales.ObjGlobal EndGetPagFiltrado(System.IAsyncResult result) {
            return base.Channel.EndGetPagFiltrado(result);
        }

        /// <summary>
        /// Unpacks the array in the same way as OnBeginGetNumRegistrosFiltrado. The order
        /// tipoObjeto, filtro must match the array built in GetPagFiltradoAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetPagFiltrado(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Globales.TipoObjeto tipoObjeto = ((Globales.TipoObjeto)(inValues[0]));
            BelteFen.FiltroBusquedaServicio filtro = ((BelteFen.FiltroBusquedaServicio)(inValues[1]));
            return this.BeginGetPagFiltrado(tipoObjeto, filtro, callback, asyncState);
        }

        /// <summary>
        /// Wraps the ObjGlobal in a one-element array for InvokeAsync.
        /// </summary>
        private object[] OnEndGetPagFiltrado(System.IAsyncResult result) {
            Globales.ObjGlobal retVal = this.EndGetPagFiltrado(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// The ObjGlobal travels in e.Results, and GetPagFiltradoCompletedEventArgs exposes it to
        /// the handler. With no subscriber, the page is dropped.
        /// </summary>
        private void OnGetPagFiltradoCompleted(object state) {
            if ((this.GetPagFiltradoCompleted != null)) {
                System.ServiceModel.ClientBase<ISolrelorService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISolrelorService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetPagFiltradoCompleted(this, new GetPagFiltradoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetPagFiltradoAsync(Globales.TipoObjeto tipoObjeto, BelteFen.FiltroBusquedaServicio filtro) {
            this.GetPagFiltradoAsync(tipoObjeto, filtro, null);
        }

        public void GetPagFiltradoAsync(Globales.TipoObjeto tipoObjeto, BelteFen.FiltroBusquedaServicio filtro, object userState) {
            // Same lazy creation of cached delegates as GetNumRegistrosFiltradoAsync, using this
            // operation's own three fields.
            if ((this.onBeginGetPagFiltradoDelegate == null)) {
                this.onBeginGetPagFiltradoDelegate = new System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate(this.OnBeginGetPagFiltrado);
            }
            if ((this.onEndGetPagFiltradoDelegate == null)) {
                this.onEndGetPagFiltradoDelegate = new System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate(this.OnEndGetPagFiltrado);
            }
            if ((this.onGetPagFiltradoCompletedDelegate == null)) {
                this.onGetPagFiltradoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPagFiltradoCompleted);
            }
            // Returns immediately. GetPagFiltradoCompleted fires when the call succeeds, fails or
            // is cancelled.
            this.InvokeAsync(this.onBeginGetPagFiltradoDelegate, new object[] {
                        tipoObjeto,
                        filtro}, this.onEndGetPagFiltradoDelegate, this.onGetPagFiltradoCompletedDelegate, userState);
        }
    }
}
