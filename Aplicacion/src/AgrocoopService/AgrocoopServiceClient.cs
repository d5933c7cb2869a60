/*
 * Forwards calls to a remote service through the channel held by ClientBase, and offers each
 * operation in up to three forms: a blocking call, a Begin/End pair built on IAsyncResult, and an
 * event-based ...Async method that raises a ...Completed event. For the event form, the ...Async
 * method creates three delegates on first use and keeps them in instance fields: a begin adapter
 * that unpacks an object array into typed arguments, an end adapter that packs the result into an
 * object array, and a completion callback. ClientBase.InvokeAsync runs begin, then end, then posts
 * the completion callback. The completion callback turns InvokeAsyncCompletedEventArgs into the
 * operation's own event args. Each object array built in an ...Async method must list the
 * arguments in the same order as the indexes its begin adapter reads.
 */
namespace Aplicacion.SolrelorService {
    using System;
    using IAgrocoopService = Aplicacion.SolrelorService.ISolrelorService;

    public partial class SolrelorServiceClient : System.ServiceModel.ClientBase<IAgrocoopService>, IAgrocoopService {

        /// <summary>
        /// Starts the event-based validation call and returns at once. The three delegates are
        /// built only when their fields are still null, so the first call on a client instance
        /// allocates them and later calls reuse them. The array passed to InvokeAsync holds
        /// tipoEscandallo at index 0, articuloPrincipal at 1 and articulo at 2, and the begin
        /// adapter must read them in that order.
        /// </summary>
        public void Escandallo_ValidaLineaParaAñadirAsync(byte tipoEscandallo, string articuloPrincipal, string articulo, object userState) {
            // Lazy creation: each delegate field is filled once per client instance, so repeated
            // calls do not allocate new delegates.
            if ((this.onBeginEscandallo_ValidaLineaParaAñadirDelegate == null)) {
                this.onBeginEscandallo_ValidaLineaParaAñadirDelegate = new System.ServiceModel.ClientBase<IAgrocoopService>.BeginOperationDelegate(this.OnBeginEscandallo_ValidaLineaParaAñadir);
            }
            if ((this.onEndEscandallo_ValidaLineaParaAñadirDelegate == null)) {
                this.onEndEscandallo_ValidaLineaParaAñadirDelegate = new System.ServiceModel.ClientBase<IAgrocoopService>.EndOperationDelegate(this.OnEndEscandallo_ValidaLineaParaAñadir);
            }
            // The completion callback is a SendOrPostCallback because InvokeAsync posts it,
            // instead of calling it directly on the thread that ran the End step.
            if ((this.onEscandallo_ValidaLineaParaAñadirCompletedDelegate == null)) {
                this.onEscandallo_ValidaLineaParaAñadirCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnEscandallo_ValidaLineaParaAñadirCompleted);
            }
            // InvokeAsync calls the begin delegate with the array, then the end delegate, then the
            // completion delegate. userState is carried through unchanged to the event args, so
            // callers with several calls in flight can tell which reply belongs to which call.
            base.InvokeAsync(this.onBeginEscandallo_ValidaLineaParaAñadirDelegate, new object[] {
                        tipoEscandallo,
                        articuloPrincipal,
                        articulo}, this.onEndEscandallo_ValidaLineaParaAñadirDelegate, this.onEscandallo_ValidaLineaParaAñadirCompletedDelegate, userState);
        }

        /// <summary>
        /// Blocking form: the call returns only when the service replies. Any communication error
        /// or service fault comes back as an exception thrown from the Channel call.
        /// </summary>
        public Globales.ObjGlobal Documentos_GetBySerieNumeroTablasJustas(Globales.TipoObjeto tipo, string serie, long numero) {
            return base.Channel.Documentos_GetBySerieNumeroTablasJustas(tipo, serie, numero);
        }

        /// <summary>
        /// Starts the call without blocking and returns the IAsyncResult that
        /// EndDocumentos_GetBySerieNumeroTablasJustas needs. The Advanced editor-browsable state
        /// only hides the member from default IntelliSense lists; callers can still use it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginDocumentos_GetBySerieNumeroTablasJustas(Globales.TipoObjeto tipo, string serie, long numero, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDocumentos_GetBySerieNumeroTablasJustas(tipo, serie, numero, callback, asyncState);
        }

        /// <summary>
        /// Pass the IAsyncResult from the matching Begin call. This call waits if the call is not
        /// finished, then returns the ObjGlobal or throws the error the call produced.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Globales.ObjGlobal EndDocumentos_GetBySerieNumeroTablasJustas(System.IAsyncResult result) {
            return base.Channel.EndDocumentos_GetBySerieNumeroTablasJustas(result);
        }

        /// <summary>
        /// Begin adapter for InvokeAsync. It reads tipo from index 0, serie from 1 and numero from
        /// 2. The casts are unboxing conversions, so the boxed value must have exactly the target
        /// type. For example, a boxed int 5 in slot 2 would throw InvalidCastException, even though
        /// 5 fits in a long. This works here because the public method boxes its long parameter.
        /// </summary>
        private System.IAsyncResult OnBeginDocumentos_GetBySerieNumeroTablasJustas(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Globales.TipoObjeto tipo = ((Globales.TipoObjeto)(inValues[0]));
            string serie = ((string)(inValues[1]));
            long numero = ((long)(inValues[2]));
            return this.BeginDocumentos_GetBySerieNumeroTablasJustas(tipo, serie, numero, callback, asyncState);
        }

        /// <summary>
        /// End adapter: it completes the call and wraps the single ObjGlobal in a one-element
        /// array. That array is what the completion step receives as e.Results.
        /// </summary>
        private object[] OnEndDocumentos_GetBySerieNumeroTablasJustas(System.IAsyncResult result) {
            Globales.ObjGlobal retVal = this.EndDocumentos_GetBySerieNumeroTablasJustas(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Runs when the call finishes. If no handler is subscribed to the Completed event, the
        /// result and any error are dropped without notice. Errors and cancellation are not thrown
        /// here: they travel inside the event args, together with the results array and the
        /// caller's userState.
        /// </summary>
        private void OnDocumentos_GetBySerieNumeroTablasJustasCompleted(object state) {
            if ((this.Documentos_GetBySerieNumeroTablasJustasCompleted != null)) {
                System.ServiceModel.ClientBase<IAgrocoopService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IAgrocoopService>.InvokeAsyncCompletedEventArgs)(state));
                this.Documentos_GetBySerieNumeroTablasJustasCompleted(this, new Documentos_GetBySerieNumeroTablasJustasCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Convenience overload that passes a null userState. With a null userState, handlers
        /// cannot use the state to tell overlapping calls apart.
        /// </summary>
        public void Documentos_GetBySerieNumeroTablasJustasAsync(Globales.TipoObjeto tipo, string serie, long numero) {
            this.Documentos_GetBySerieNumeroTablasJustasAsync(tipo, serie, numero, null);
        }

        /// <summary>
        /// Event-based form of Documentos_GetBySerieNumeroTablasJustas. The array order tipo,
        /// serie, numero matches indexes 0 to 2 read by
        /// OnBeginDocumentos_GetBySerieNumeroTablasJustas, and the ObjGlobal result arrives through
        /// Documentos_GetBySerieNumeroTablasJustasCompleted.
        /// </summary>
        public void Documentos_GetBySerieNumeroTablasJustasAsync(Globales.TipoObjeto tipo, string serie, long numero, object userState) {
            if ((this.onBeginDocumentos_GetBySerieNumeroTablasJustasDelegate == null)) {
                this.onBeginDocumentos_GetBySerieNumeroTablasJustasDelegate = new System.ServiceModel.ClientBase<IAgrocoopService>.BeginOperationDelegate(this.OnBeginDocumentos_GetBySerieNumeroTablasJustas);
            }
            if ((this.onEndDocumentos_GetBySerieNumeroTablasJustasDelegate == null)) {
                this.onEndDocumentos_GetBySerieNumeroTablasJustasDelegate = new System.ServiceModel.ClientBase<IAgrocoopService>.EndOperationDelegate(this.OnEndDocumentos_GetBySerieNumeroTablasJustas);
            }
            if ((this.onDocumentos_GetBySerieNumeroTablasJustasCompletedDelegate == null)) {
                this.onDocumentos_GetBySerieNumeroTablasJustasCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDocumentos_GetBySerieNumeroTablasJustasCompleted);
            }
            // Boxing here preserves the parameter types: numero is boxed as a long, so the begin
            // adapter's unboxing cast to long succeeds.
            base.InvokeAsync(this.onBeginDocumentos_GetBySerieNumeroTablasJustasDelegate, new object[] {
                        tipo,
                        serie,
                        numero}, this.onEndDocumentos_GetBySerieNumeroTablasJustasDelegate, this.onDocumentos_GetBySerieNumeroTablasJustasCompletedDelegate, userState);
        }

        /// <summary>
        /// Sends the user, password, database, server and application name unchanged to the
        /// service. Because the operation returns nothing, success shows only as the absence of an
        /// exception.
        /// </summary>
        public void CompruebaCadenaConexion(string usuario, string pwd, string bd, string server, string nombreAplicacion) {
            base.Channel.CompruebaCadenaConexion(usuario, pwd, bd, server, nombreAplicacion);
        }

        /// <summary>
        /// Asynchronous start of the connection-string check. No value comes back;
        /// EndCompruebaCadenaConexion only reports completion or rethrows the failure.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginCompruebaCadenaConexion(string usuario, string pwd, string bd, string server, string nombreAplicacion, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCompruebaCadenaConexion(usuario, pwd, bd, server, nombreAplicacion, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndCompruebaCadenaConexion(System.IAsyncResult result) {
            base.Channel.EndCompruebaCadenaConexion(result);
        }

        /// <summary>
        /// Unpacks five strings in the order usuario, pwd, bd, server, nombreAplicacion. A null
        /// element casts to a null string without error, so null arguments pass straight through to
        /// the service.
        /// </summary>
        private System.IAsyncResult OnBeginCompruebaCadenaConexion(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string usuario = ((string)(inValues[0]));
            string pwd = ((string)(inValues[1]));
            string bd = ((string)(inValues[2]));
            string server = ((string)(inValues[3]));
            string nombreAplicacion = ((string)(inValues[4]));
            return this.BeginCompruebaCadenaConexion(usuario, pwd, bd, server, nombreAplicacion, callback, asyncState);
        }

        /// <summary>
        /// A void operation has no values to return, so the end adapter returns null instead of an
        /// array. It still calls End, and that call surfaces any failure to InvokeAsync.
        /// </summary>
        private object[] OnEndCompruebaCadenaConexion(System.IAsyncResult result) {
            this.EndCompruebaCadenaConexion(result);
            return null;
        }

        /// <summary>
        /// Uses the plain AsyncCompletedEventArgs, which carries no results, because this operation
        /// returns nothing. Handlers should check Error to find out whether the check failed.
        /// </summary>
        private void OnCompruebaCadenaConexionCompleted(object state) {
            if ((this.CompruebaCadenaConexionCompleted != null)) {
                System.ServiceModel.ClientBase<IAgrocoopService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IAgrocoopService>.InvokeAsyncCompletedEventArgs)(state));
                this.CompruebaCadenaConexionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        public void CompruebaCadenaConexionAsync(string usuario, string pwd, string bd, string server, string nombreAplicacion) {
            this.CompruebaCadenaConexionAsync(usuario, pwd, bd, server, nombreAplicacion, null);
        }

        /// <summary>
        /// The five values go into the array in the same order OnBeginCompruebaCadenaConexion reads
        /// them. Swapping two of them would not raise an error, since all five are strings; it
        /// would silently send the wrong value in each slot.
        /// </summary>
        public void CompruebaCadenaConexionAsync(string usuario, string pwd, string bd, string server, string nombreAplicacion, object userState) {
            if ((this.onBeginCompruebaCadenaConexionDelegate == null)) {
                this.onBeginCompruebaCadenaConexionDelegate = new System.ServiceModel.ClientBase<IAgrocoopService>.BeginOperationDelegate(this.OnBeginCompruebaCadenaConexion);
            }
            if ((this.onEndCompruebaCadenaConexionDelegate == null)) {
                this.onEndCompruebaCadenaConexionDelegate = new System.ServiceModel.ClientBase<IAgrocoopService>.EndOperationDelegate(this.OnEndCompruebaCadenaConexion);
            }
            if ((this.onCompruebaCadenaConexionCompletedDelegate == null)) {
                this.onCompruebaCadenaConexionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCompruebaCadenaConexionCompleted);
            }
            base.InvokeAsync(this.onBeginCompruebaCadenaConexionDelegate, new object[] {
                        usuario,
                        pwd,
                        bd,
                        server,
                        nombreAplicacion}, this.onEndCompruebaCadenaConexionDelegate, this.onCompruebaCadenaConexionCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards the database name to the service. Whether later calls on this client are
        /// affected depends on the service; this method only makes the call.
        /// </summary>
        public void SetDatabase(string BaseDades) {
            base.Channel.SetDatabase(BaseDades);
        }

        /// <summary>
        /// Begin form of SetDatabase. The matching EndSetDatabase must be called with the returned
        /// IAsyncResult to observe completion or failure.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSetDatabase(string BaseDades, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetDatabase(BaseDades, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndSetDatabase(System.IAsyncResult result) {
            base.Channel.EndSetDatabase(result);
        }

        /// <summary>
        /// The single string in slot 0 is the database name. The cast accepts null.
        /// </summary>
        private System.IAsyncResult OnBeginSetDatabase(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string BaseDades = ((string)(inValues[0]));
            return this.BeginSetDatabase(BaseDades, callback, asyncState);
        }

        /// <summary>
        /// The operation returns nothing, so the result is null. Calling EndSetDatabase is still
        /// needed so that a failed call reaches InvokeAsync as an error.
        /// </summary>
        private object[] OnEndSetDatabase(System.IAsyncResult result) {
            this.EndSetDatabase(result);
            return null;
        }

        /// <summary>
        /// Completion for SetDatabaseAsync. It raises SetDatabaseCompleted with the error,
        /// cancellation flag and userState, and only when at least one handler is subscribed.
        /// </summary>
        private void OnSetDatabaseCompleted(object state) {
            if ((this.SetDatabaseCompleted != null)) {
                System.ServiceModel.ClientBase<IAgrocoopService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IAgrocoopService>.InvokeAsyncCompletedEventArgs)(state));
                this.SetDatabaseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        public void SetDatabaseAsync(string BaseDades) {
            this.SetDatabaseAsync(BaseDades, null);
        }

        /// <summary>
        /// Builds the one-element argument array and starts the call. Completion is reported only
        /// through SetDatabaseCompleted.
        /// </summary>
        public void SetDatabaseAsync(string BaseDades, object userState) {
            if ((this.onBeginSetDatabaseDelegate == null)) {
                this.onBeginSetDatabaseDelegate = new System.ServiceModel.ClientBase<IAgrocoopService>.BeginOperationDelegate(this.OnBeginSetDatabase);
            }
            if ((this.onEndSetDatabaseDelegate == null)) {
                this.onEndSetDatabaseDelegate = new System.ServiceModel.ClientBase<IAgrocoopService>.EndOperationDelegate(this.OnEndSetDatabase);
            }
            if ((this.onSetDatabaseCompletedDelegate == null)) {
                this.onSetDatabaseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetDatabaseCompleted);
            }
            base.InvokeAsync(this.onBeginSetDatabaseDelegate, new object[] {
                        BaseDades}, this.onEndSetDatabaseDelegate, this.onSetDatabaseCompletedDelegate, userState);
        }

        /// <summary>
        /// Blocking stock query. ConsultarTrue_ValidarFalse and mostrarEtiquetas are plain bools,
        /// while centro and AFecha are nullable, so null can be sent for those two values. The
        /// DataSet comes back from the service as it is returned.
        /// </summary>
        public System.Data.DataSet GetDatasetConsultaValidaEstoc(BelteFen.TipoSerie TipoTemporal, bool ConsultarTrue_ValidarFalse, string usuario, string almacen, string articulo, string lote, System.Nullable<int> centro, bool mostrarEtiquetas, System.Nullable<System.DateTime> AFecha) {
            return base.Channel.GetDatasetConsultaValidaEstoc(TipoTemporal, ConsultarTrue_ValidarFalse, usuario, almacen, articulo, lote, centro, mostrarEtiquetas, AFecha);
        }

        /// <summary>
        /// Non-blocking start of the stock query, with all nine arguments forwarded to the channel
        /// in the same order as the blocking form.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetDatasetConsultaValidaEstoc(BelteFen.TipoSerie TipoTemporal, bool ConsultarTrue_ValidarFalse, string usuario, string almacen, string articulo, string lote, System.Nullable<int> centro, bool mostrarEtiquetas, System.Nullable<System.DateTime> AFecha, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDatasetConsultaValidaEstoc(TipoTemporal, ConsultarTrue_ValidarFalse, usuario, almacen, articulo, lote, centro, mostrarEtiquetas, AFecha, callback, asyncState);
        }

        /// <summary>
        /// Completes the stock query and returns the DataSet, or throws the call's error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Data.DataSet EndGetDatasetConsultaValidaEstoc(System.IAsyncResult result) {
            return base.Channel.EndGetDatasetConsultaValidaEstoc(result);
        }

        /// <summary>
        /// Reads nine slots, numbered 0 to 8. Slots 6 and 7 differ in how they treat null. Slot 6
        /// is cast to int?, so a null element becomes a null centro. Slot 7 is cast to a
        /// non-nullable bool, so a null there would throw NullReferenceException during unboxing.
        /// Slots 1 and 7 both hold bools, so swapping them would not raise an error; it would
        /// silently exchange their meanings.
        /// </summary>
        private System.IAsyncResult OnBeginGetDatasetConsultaValidaEstoc(object[] inValues, System.AsyncCallback callback, object asyncState) {
            BelteFen.TipoSerie TipoTemporal = ((BelteFen.TipoSerie)(inValues[0]));
            bool ConsultarTrue_ValidarFalse = ((bool)(inValues[1]));
            string usuario = ((string)(inValues[2]));
            string almacen = ((string)(inValues[3]));
            string articulo = ((string)(inValues[4]));
            string lote = ((string)(inValues[5]));
            System.Nullable<int> centro = ((System.Nullable<int>)(inValues[6]));
            bool mostrarEtiquetas = ((bool)(inValues[7]));
            System.Nullable<System.DateTime> AFecha = ((System.Nullable<System.DateTime>)(inValues[8]));
            return this.BeginGetDatasetConsultaValidaEstoc(TipoTemporal, ConsultarTrue_ValidarFalse, usuario, almacen, articulo, lote, centro, mostrarEtiquetas, AFecha, callback, asyncState);
        }

        /// <summary>
        /// Wraps the returned DataSet as the only element of the results array that is handed to
        /// the completion step.
        /// </summary>
        private object[] OnEndGetDatasetConsultaValidaEstoc(System.IAsyncResult result) {
            System.Data.DataSet retVal = this.EndGetDatasetConsultaValidaEstoc(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Builds GetDatasetConsultaValidaEstocCompletedEventArgs from the InvokeAsync state. If
        /// the call failed, Error is set and the results come from the failed call.
        /// </summary>
        private void OnGetDatasetConsultaValidaEstocCompleted(object state) {
            if ((this.GetDatasetConsultaValidaEstocCompleted != null)) {
                System.ServiceModel.ClientBase<IAgrocoopService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IAgrocoopService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetDatasetConsultaValidaEstocCompleted(this, new GetDatasetConsultaValidaEstocCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Same call with no userState.
        /// </summary>
        public void GetDatasetConsultaValidaEstocAsync(BelteFen.TipoSerie TipoTemporal, bool ConsultarTrue_ValidarFalse, string usuario, string almacen, string articulo, string lote, System.Nullable<int> centro, bool mostrarEtiquetas, System.Nullable<System.DateTime> AFecha) {
            this.GetDatasetConsultaValidaEstocAsync(TipoTemporal, ConsultarTrue_ValidarFalse, usuario, almacen, articulo, lote, centro, mostrarEtiquetas, AFecha, null);
        }

        /// <summary>
        /// The nine-element array must keep the order TipoTemporal, ConsultarTrue_ValidarFalse,
        /// usuario, almacen, articulo, lote, centro, mostrarEtiquetas, AFecha to match the begin
        /// adapter's indexes 0 to 8.
        /// </summary>
        public void GetDatasetConsultaValidaEstocAsync(BelteFen.TipoSerie TipoTemporal, bool ConsultarTrue_ValidarFalse, string usuario, string almacen, string articulo, string lote, System.Nullable<int> centro, bool mostrarEtiquetas, System.Nullable<System.DateTime> AFecha, object userState) {
            if ((this.onBeginGetDatasetConsultaValidaEstocDelegate == null)) {
                this.onBeginGetDatasetConsultaValidaEstocDelegate = new System.ServiceModel.ClientBase<IAgrocoopService>.BeginOperationDelegate(this.OnBeginGetDatasetConsultaValidaEstoc);
            }
            if ((this.onEndGetDatasetConsultaValidaEstocDelegate == null)) {
                this.onEndGetDatasetConsultaValidaEstocDelegate = new System.ServiceModel.ClientBase<IAgrocoopService>.EndOperationDelegate(this.OnEndGetDatasetConsultaValidaEstoc);
            }
            if ((this.onGetDatasetConsultaValidaEstocCompletedDelegate == null)) {
                this.onGetDatasetConsultaValidaEstocCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDatasetConsultaValidaEstocCompleted);
            }
            base.InvokeAsync(this.onBeginGetDatasetConsultaValidaEstocDelegate, new object[] {
                        TipoTemporal,
                        ConsultarTrue_ValidarFalse,
                        usuario,
                        almacen,
                        articulo,
                        lote,
                        centro,
                        mostrarEtiquetas,
                        AFecha}, this.onEndGetDatasetConsultaValidaEstocDelegate, this.onGetDatasetConsultaValidaEstocCompletedDelegate, userState);
        }

        /// <summary>
        /// Sends the search text, table name and SQL fragment to the service unchanged; this method
        /// does no checking of its own.
        /// </summary>
        public System.Data.DataSet TornaDataSetBusquedaGeneral(string BusquedaGeneral, string NombreTabla, string SqlAND) {
            return base.Channel.TornaDataSetBusquedaGeneral(BusquedaGeneral, NombreTabla, SqlAND);
        }

        /// <summary>
        /// Starts the general search without blocking. EndTornaDataSetBusquedaGeneral returns the
        /// DataSet.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginTornaDataSetBusquedaGeneral(string BusquedaGeneral, string NombreTabla, string SqlAND, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginTornaDataSetBusquedaGeneral(BusquedaGeneral, NombreTabla, SqlAND, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Data.DataSet EndTornaDataSetBusquedaGeneral(System.IAsyncResult result) {
            return base.Channel.EndTornaDataSetBusquedaGeneral(result);
        }

        /// <summary>
        /// All three slots are strings, so the cast cannot detect arguments placed in the wrong
        /// order. The order BusquedaGeneral, NombreTabla, SqlAND must be kept by the code that
        /// builds the array.
        /// </summary>
        private System.IAsyncResult OnBeginTornaDataSetBusquedaGeneral(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string BusquedaGeneral = ((string)(inValues[0]));
            string NombreTabla = ((string)(inValues[1]));
            string SqlAND = ((string)(inValues[2]));
            return this.BeginTornaDataSetBusquedaGeneral(BusquedaGeneral, NombreTabla, SqlAND, callback, asyncState);
        }

        /// <summary>
        /// One-element results array holding the returned DataSet.
        /// </summary>
        private object[] OnEndTornaDataSetBusquedaGeneral(System.IAsyncResult result) {
            System.Data.DataSet retVal = this.EndTornaDataSetBusquedaGeneral(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises TornaDataSetBusquedaGeneralCompleted only if a handler is attached, passing the
        /// results together with the error, cancellation flag and userState.
        /// </summary>
        private void OnTornaDataSetBusquedaGeneralCompleted(object state) {
            if ((this.TornaDataSetBusquedaGeneralCompleted != null)) {
                System.ServiceModel.ClientBase<IAgrocoopService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IAgrocoopService>.InvokeAsyncCompletedEventArgs)(state));
                this.TornaDataSetBusquedaGeneralCompleted(this, new TornaDataSetBusquedaGeneralCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void TornaDataSetBusquedaGeneralAsync(string BusquedaGeneral, string NombreTabla, string SqlAND) {
            this.TornaDataSetBusquedaGeneralAsync(BusquedaGeneral, NombreTabla, SqlAND, null);
        }

        /// <summary>
        /// Event-based search. The array order matches indexes 0 to 2 in
        /// OnBeginTornaDataSetBusquedaGeneral.
        /// </summary>
        public void TornaDataSetBusquedaGeneralAsync(string BusquedaGeneral, string NombreTabla, string SqlAND, object userState) {
            if ((this.onBeginTornaDataSetBusquedaGeneralDelegate == null)) {
                this.onBeginTornaDataSetBusquedaGeneralDelegate = new System.ServiceModel.ClientBase<IAgrocoopService>.BeginOperationDelegate(this.OnBeginTornaDataSetBusquedaGeneral);
            }
            if ((this.onEndTornaDataSetBusquedaGeneralDelegate == null)) {
                this.onEndTornaDataSetBusquedaGeneralDelegate = new System.ServiceModel.ClientBase<IAgrocoopService>.EndOperationDelegate(this.OnEndTornaDataSetBusquedaGeneral);
            }
            if ((this.onTornaDataSetBusquedaGeneralCompletedDelegate == null)) {
                this.onTornaDataSetBusquedaGeneralCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnTornaDataSetBusquedaGeneralCompleted);
            }
            base.InvokeAsync(this.onBeginTornaDataSetBusquedaGeneralDelegate, new object[] {
                        BusquedaGeneral,
                        NombreTabla,
                        SqlAND}, this.onEndTornaDataSetBusquedaGeneralDelegate, this.onTornaDataSetBusquedaGeneralCompletedDelegate, userState);
        }

        /// <summary>
        /// Looks up one address by the person's code and the address Guid, and returns the
        /// service's Personas_direcciones object.
        /// </summary>
        public CalreNix.Personas_direcciones GetDireccionPersona(string CodigoPersona, System.Guid CodigoDireccion) {
            return base.Channel.GetDireccionPersona(CodigoPersona, CodigoDireccion);
        }

        /// <summary>
        /// Begin form of the address lookup. The Guid is a value type, so it is copied into the
        /// call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetDireccionPersona(string CodigoPersona, System.Guid CodigoDireccion, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDireccionPersona(CodigoPersona, CodigoDireccion, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CalreNix.Personas_direcciones EndGetDireccionPersona(System.IAsyncResult result) {
            return base.Channel.EndGetDireccionPersona(result);
        }

        /// <summary>
        /// Slot 1 is unboxed to Guid. A null element there would throw NullReferenceException, and
        /// a Guid passed as a string would throw InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginGetDireccionPersona(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string CodigoPersona = ((string)(inValues[0]));
            System.Guid CodigoDireccion = ((System.Guid)(inValues[1]));
            return this.BeginGetDireccionPersona(CodigoPersona, CodigoDireccion, callback, asyncState);
        }

        /// <summary>
        /// Completes the address lookup and wraps the Personas_direcciones result for the
        /// completion step.
        /// </summary>
        private object[] OnEndGetDireccionPersona(System.IAsyncResult result) {
            CalreNix.Personas_direcciones retVal = this.EndGetDireccionPersona(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Forwards the address result, error, cancellation flag and userState to
        /// GetDireccionPersonaCompleted handlers, if there are any.
        /// </summary>
        private void OnGetDireccionPersonaCompleted(object state) {
            if ((this.GetDireccionPersonaCompleted != null)) {
                System.ServiceModel.ClientBase<IAgrocoopService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IAgrocoopService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetDireccionPersonaCompleted(this, new GetDireccionPersonaCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetDireccionPersonaAsync(string CodigoPersona, System.Guid CodigoDireccion) {
            this.GetDireccionPersonaAsync(CodigoPersona, CodigoDireccion, null);
        }

        /// <summary>
        /// Puts CodigoPersona at index 0 and the boxed Guid at index 1, as
        /// OnBeginGetDireccionPersona expects.
        /// </summary>
        public void GetDireccionPersonaAsync(string CodigoPersona, System.Guid CodigoDireccion, object userState) {
            if ((this.onBeginGetDireccionPersonaDelegate == null)) {
                this.onBeginGetDireccionPersonaDelegate = new System.ServiceModel.ClientBase<IAgrocoopService>.BeginOperationDelegate(this.OnBeginGetDireccionPersona);
            }
            if ((this.onEndGetDireccionPersonaDelegate == null)) {
                this.onEndGetDireccionPersonaDelegate = new System.ServiceModel.ClientBase<IAgrocoopService>.EndOperationDelegate(this.OnEndGetDireccionPersona);
            }
            if ((this.onGetDireccionPersonaCompletedDelegate == null)) {
                this.onGetDireccionPersonaCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDireccionPersonaCompleted);
            }
            base.InvokeAsync(this.onBeginGetDireccionPersonaDelegate, new object[] {
                        CodigoPersona,
                        CodigoDireccion}, this.onEndGetDireccionPersonaDelegate, this.onGetDireccionPersonaCompletedDelegate, userState);
        }

        /// <summary>
        /// Blocking lookup of a person by identification string. The result is whatever Persona
        /// object the service returns for that value.
        /// </summary>
        public CalreNix.Persona Persona_GetByIdentificacion(string dni) {
            return base.Channel.Persona_GetByIdentificacion(dni);
        }

        /// <summary>
        /// Begin form of the lookup by identification. The result is obtained through
        /// EndPersona_GetByIdentificacion.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginPersona_GetByIdentificacion(string dni, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPersona_GetByIdentificacion(dni, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CalreNix.Persona EndPersona_GetByIdentificacion(System.IAsyncResult result) {
            return base.Channel.EndPersona_GetByIdentificacion(result);
        }

        /// <summary>
        /// The single slot holds the identification string.
        /// </summary>
        private System.IAsyncResult OnBeginPersona_GetByIdentificacion(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string dni = ((string)(inValues[0]));
            return this.BeginPersona_GetByIdentificacion(dni, callback, asyncState);
        }

        /// <summary>
        /// Wraps the Persona returned by the service as the single result for the completion event.
        /// </summary>
        private object[] OnEndPersona_GetByIdentificacion(System.IAsyncResult result) {
            CalreNix.Persona retVal = this.EndPersona_GetByIdentificacion(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises Persona_GetByIdentificacionCompleted, but only while a handler is attached.
        /// Errors arrive in the args instead of being thrown.
        /// </summary>
        private void OnPersona_GetByIdentificacionCompleted(object state) {
            if ((this.Persona_GetByIdentificacionCompleted != null)) {
                System.ServiceModel.ClientBase<IAgrocoopService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IAgrocoopService>.InvokeAsyncCompletedEventArgs)(state));
                this.Persona_GetByIdentificacionCompleted(this, new Persona_GetByIdentificacionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void Persona_GetByIdentificacionAsync(string dni) {
            this.Persona_GetByIdentificacionAsync(dni, null);
        }

        /// <summary>
        /// The delegates for this operation live in their own fields, separate from those of other
        /// operations, so calls to different operations can be in flight at the same time.
        /// </summary>
        public void Persona_GetByIdentificacionAsync(string dni, object userState) {
            if ((this.onBeginPersona_GetByIdentificacionDelegate == null)) {
                this.onBeginPersona_GetByIdentificacionDelegate = new System.ServiceModel.ClientBase<IAgrocoopService>.BeginOperationDelegate(this.OnBeginPersona_GetByIdentificacion);
            }
            if ((this.onEndPersona_GetByIdentificacionDelegate == null)) {
                this.onEndPersona_GetByIdentificacionDelegate = new System.ServiceModel.ClientBase<IAgrocoopService>.EndOperationDelegate(this.OnEndPersona_GetByIdentificacion);
            }
            if ((this.onPersona_GetByIdentificacionCompletedDelegate == null)) {
                this.onPersona_GetByIdentificacionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPersona_GetByIdentificacionCompleted);
            }
            base.InvokeAsync(this.onBeginPersona_GetByIdentificacionDelegate, new object[] {
                        dni}, this.onEndPersona_GetByIdentificacionDelegate, this.onPersona_GetByIdentificacionCompletedDelegate, userState);
        }

        /// <summary>
        /// Blocking lookup of a person by external id, forwarded unchanged to the channel.
        /// </summary>
        public CalreNix.Persona Persona_GetByIdExterno(string idExterno) {
            return base.Channel.Persona_GetByIdExterno(idExterno);
        }

        /// <summary>
        /// Asynchronous start of the external-id lookup.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginPersona_GetByIdExterno(string idExterno, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPersona_GetByIdExterno(idExterno, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CalreNix.Persona EndPersona_GetByIdExterno(System.IAsyncResult result) {
            return base.Channel.EndPersona_GetByIdExterno(result);
        }

        /// <summary>
        /// Slot 0 holds the external id string.
        /// </summary>
        private System.IAsyncResult OnBeginPersona_GetByIdExterno(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string idExterno = ((string)(inValues[0]));
            return this.BeginPersona_GetByIdExterno(idExterno, callback, asyncState);
        }

        /// <summary>
        /// Completes the external-id lookup and packs the Persona into the results array.
        /// </summary>
        private object[] OnEndPersona_GetByIdExterno(System.IAsyncResult result) {
            CalreNix.Persona retVal = this.EndPersona_GetByIdExterno(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Completion for the external-id lookup. Without a subscribed handler, the outcome is
        /// discarded.
        /// </summary>
        private void OnPersona_GetByIdExternoCompleted(object state) {
            if ((this.Persona_GetByIdExternoCompleted != null)) {
                System.ServiceModel.ClientBase<IAgrocoopService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IAgrocoopService>.InvokeAsyncCompletedEventArgs)(state));
                this.Persona_GetByIdExternoCompleted(this, new Persona_GetByIdExternoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void Persona_GetByIdExternoAsync(string idExterno) {
            this.Persona_GetByIdExternoAsync(idExterno, null);
        }

        /// <summary>
        /// Event-based external-id lookup. The one-element array matches the begin adapter's single
        /// read at index 0.
        /// </summary>
        public void Persona_GetByIdExternoAsync(string idExterno, object userState) {
            if ((this.onBeginPersona_GetByIdExternoDelegate == null)) {
                this.onBeginPersona_GetByIdExternoDelegate = new System.ServiceModel.ClientBase<IAgrocoopService>.BeginOperationDelegate(this.OnBeginPersona_GetByIdExterno);
            }
            if ((this.onEndPersona_GetByIdExternoDelegate == null)) {
                this.onEndPersona_GetByIdExternoDelegate = new System.ServiceModel.ClientBase<IAgrocoopService>.EndOperationDelegate(this.OnEndPersona_GetByIdExterno);
            }
            if ((this.onPersona_GetByIdExternoCompletedDelegate == null)) {
                this.onPersona_GetByIdExternoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPersona_GetByIdExternoCompleted);
            }
            base.InvokeAsync(this.onBeginPersona_GetByIdExternoDelegate, new object[] {
                        idExterno}, this.onEndPersona_GetByIdExternoDelegate, this.onPersona_GetByIdExternoCompletedDelegate, userState);
        }

        /// <summary>
        /// Blocking lookup by person code. The name suggests the Persona comes with its addresses
        /// and accounts, but what it contains is decided by the service.
        /// </summary>
        public CalreNix.Persona Persona_GetByCodigoIncludeDireccionesCuentas(string codigo) {
            return base.Channel.Persona_GetByCodigoIncludeDireccionesCuentas(codigo);
        }

        /// <summary>
        /// Begin form of the lookup by code. The returned IAsyncResult goes to
        /// EndPersona_GetByCodigoIncludeDireccionesCuentas.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginPersona_GetByCodigoIncludeDireccionesCuentas(string codigo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPersona_GetByCodigoIncludeDireccionesCuentas(codigo, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CalreNix.Persona EndPersona_GetByCodigoIncludeDireccionesCuentas(System.IAsyncResult result) {
            return base.Channel.EndPersona_GetByCodigoIncludeDireccionesCuentas(result);
        }

        /// <summary>
        /// Slot 0 holds the person code.
        /// </summary>
        private System.IAsyncResult OnBeginPersona_GetByCodigoIncludeDireccionesCuentas(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string codigo = ((string)(inValues[0]));
            return this.BeginPersona_GetByCodigoIncludeDireccionesCuentas(codigo, callback, asyncState);
        }

        /// <summary>
        /// Wraps the Persona from the lookup by code as the only result value.
        /// </summary>
        private object[] OnEndPersona_GetByCodigoIncludeDireccionesCuentas(System.IAsyncResult result) {
            CalreNix.Persona retVal = this.EndPersona_GetByCodigoIncludeDireccionesCuentas(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Passes the lookup-by-code outcome, including any error, to
        /// Persona_GetByCodigoIncludeDireccionesCuentasCompleted handlers.
        /// </summary>
        private void OnPersona_GetByCodigoIncludeDireccionesCuentasCompleted(object state) {
            if ((this.Persona_GetByCodigoIncludeDireccionesCuentasCompleted != null)) {
                System.ServiceModel.ClientBase<IAgrocoopService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IAgrocoopService>.InvokeAsyncCompletedEventArgs)(state));
                this.Persona_GetByCodigoIncludeDireccionesCuentasCompleted(this, new Persona_GetByCodigoIncludeDireccionesCuentasCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Starts the event-based lookup by code with a null userState, through the overload that
        /// takes a userState.
        /// </summary>
        public void Persona_GetByCodigoIncludeDireccionesCuentasAsync(string codigo) {
            this.Persona_GetByCodigoIncludeDireccionesCuentasAsync(codigo, null);
        }
    }
}
