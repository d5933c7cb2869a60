/*
 * Exposes the operations of the remote ISolrelorService contract in three calling styles: a
 * blocking method, a Begin/End pair, and an event-based Async method. The blocking and Begin/End
 * members pass straight through to the WCF channel that ClientBase holds. The event-based path
 * packs the arguments into an object array and passes it, with three delegates cached per
 * operation, to ClientBase.InvokeAsync. InvokeAsync runs OnBegin, which unpacks the array by
 * position and calls Begin. It then runs OnEnd, which calls End and wraps the result in a
 * one-element array, and finally posts OnCompleted to the synchronization context captured at the
 * start, where the matching Completed event is raised. For each operation, the packing order and
 * the unpacking casts must stay in step.
 */
namespace Aplicacion.SolrelorService {
    public partial class SolrelorServiceClient : System.ServiceModel.ClientBase<ISolrelorService>, ISolrelorService {

        /// <summary>
        /// Completes a balance request started with BeginAsientos_Lineas_GetBalance, using the
        /// IAsyncResult that Begin returned. Under the Begin/End pattern, a service fault or
        /// communication error is thrown here rather than from Begin. The EditorBrowsable Advanced
        /// attribute keeps the member out of default IntelliSense listings, which steers callers
        /// toward the event-based Async method.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<Globales.LineaBalance> EndAsientos_Lineas_GetBalance(System.IAsyncResult result) {
            return base.Channel.EndAsientos_Lineas_GetBalance(result);
        }

        /// <summary>
        /// InvokeAsync calls this begin step with the array built in
        /// Asientos_Lineas_GetBalanceAsync. Index 0 and 1 hold fechaInicioDetalle and
        /// fechaFinDetalle, and index 2 and 3 hold fechaInicioAcumulado and fechaFinAcumulado. All
        /// four are DateTime, so swapping positions on either side would still compile and run but
        /// would send the wrong periods to the service.
        /// </summary>
        private System.IAsyncResult OnBeginAsientos_Lineas_GetBalance(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.DateTime fechaInicioDetalle = ((System.DateTime)(inValues[0]));
            System.DateTime fechaFinDetalle = ((System.DateTime)(inValues[1]));
            System.DateTime fechaInicioAcumulado = ((System.DateTime)(inValues[2]));
            System.DateTime fechaFinAcumulado = ((System.DateTime)(inValues[3]));
            // The callback and asyncState belong to InvokeAsync and are passed on unchanged. That
            // lets the base class later run the End delegate with the IAsyncResult returned here.
            return this.BeginAsientos_Lineas_GetBalance(fechaInicioDetalle, fechaFinDetalle, fechaInicioAcumulado, fechaFinAcumulado, callback, asyncState);
        }

        /// <summary>
        /// This end step finishes the channel call and returns the balance list as the only element
        /// of an array. InvokeAsync stores that array as Results in the completion arguments, and
        /// OnAsientos_Lineas_GetBalanceCompleted passes it on to the typed event args.
        /// </summary>
        private object[] OnEndAsientos_Lineas_GetBalance(System.IAsyncResult result) {
            System.Collections.Generic.List<Globales.LineaBalance> retVal = this.EndAsientos_Lineas_GetBalance(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// InvokeAsync posts this completion callback through the synchronization context captured
        /// when the call began, so in a UI application it runs on the thread that started the
        /// request. If the End step threw, the exception is carried in Error instead of a result.
        /// When no handler is attached, the outcome is dropped silently.
        /// </summary>
        private void OnAsientos_Lineas_GetBalanceCompleted(object state) {
            if ((this.Asientos_Lineas_GetBalanceCompleted != null)) {
                // The cast depends on this method being reached through the SendOrPostCallback
                // registered in Asientos_Lineas_GetBalanceAsync, for which ClientBase supplies its
                // own InvokeAsyncCompletedEventArgs as the state.
                System.ServiceModel.ClientBase<ISolrelorService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISolrelorService>.InvokeAsyncCompletedEventArgs)(state));
                this.Asientos_Lineas_GetBalanceCompleted(this, new Asientos_Lineas_GetBalanceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// This overload passes null for userState, so handlers cannot tell overlapping balance
        /// requests apart by UserState.
        /// </summary>
        public void Asientos_Lineas_GetBalanceAsync(System.DateTime fechaInicioDetalle, System.DateTime fechaFinDetalle, System.DateTime fechaInicioAcumulado, System.DateTime fechaFinAcumulado) {
            this.Asientos_Lineas_GetBalanceAsync(fechaInicioDetalle, fechaFinDetalle, fechaInicioAcumulado, fechaFinAcumulado, null);
        }

        /// <summary>
        /// This event-based entry point returns without waiting and reports the outcome through
        /// Asientos_Lineas_GetBalanceCompleted. Each of the three delegates is created the first
        /// time it is found null and then kept in a field, so later calls on the same client
        /// instance reuse them.
        /// </summary>
        public void Asientos_Lineas_GetBalanceAsync(System.DateTime fechaInicioDetalle, System.DateTime fechaFinDetalle, System.DateTime fechaInicioAcumulado, System.DateTime fechaFinAcumulado, object userState) {
            if ((this.onBeginAsientos_Lineas_GetBalanceDelegate == null)) {
                this.onBeginAsientos_Lineas_GetBalanceDelegate = new BeginOperationDelegate(this.OnBeginAsientos_Lineas_GetBalance);
            }
            if ((this.onEndAsientos_Lineas_GetBalanceDelegate == null)) {
                this.onEndAsientos_Lineas_GetBalanceDelegate = new EndOperationDelegate(this.OnEndAsientos_Lineas_GetBalance);
            }
            if ((this.onAsientos_Lineas_GetBalanceCompletedDelegate == null)) {
                this.onAsientos_Lineas_GetBalanceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAsientos_Lineas_GetBalanceCompleted);
            }
            // The order of this array fixes the indices that OnBeginAsientos_Lineas_GetBalance
            // reads, from 0 to 3. userState goes to ClientBase and comes back as UserState in the
            // completion arguments.
            base.InvokeAsync(this.onBeginAsientos_Lineas_GetBalanceDelegate, new object[] {
                        fechaInicioDetalle,
                        fechaFinDetalle,
                        fechaInicioAcumulado,
                        fechaFinAcumulado}, this.onEndAsientos_Lineas_GetBalanceDelegate, this.onAsientos_Lineas_GetBalanceCompletedDelegate, userState);
        }

        /// <summary>
        /// This blocking call waits on the channel until the service returns the list of
        /// VencimientoDTO. Any fault or communication failure is thrown to the caller here, not
        /// reported through an event.
        /// </summary>
        public System.Collections.Generic.List<Globales.ClasesGlobales.Vencimientos.VencimientoDTO> cartera_vencimientos_GetDTOByFechaInicioFechaFin(bool CobradoPagado, System.DateTime fechaInicio, System.DateTime fechaFin, System.DateTime FechaInicioPrevision) {
            return base.Channel.cartera_vencimientos_GetDTOByFechaInicioFechaFin(CobradoPagado, fechaInicio, fechaFin, FechaInicioPrevision);
        }

        /// <summary>
        /// Starts the request without blocking. The channel runs callback when the call finishes
        /// and exposes asyncState on the IAsyncResult. The caller must then pass that IAsyncResult
        /// to Endcartera_vencimientos_GetDTOByFechaInicioFechaFin to get the list or the exception.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Begincartera_vencimientos_GetDTOByFechaInicioFechaFin(bool CobradoPagado, System.DateTime fechaInicio, System.DateTime fechaFin, System.DateTime FechaInicioPrevision, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Begincartera_vencimientos_GetDTOByFechaInicioFechaFin(CobradoPagado, fechaInicio, fechaFin, FechaInicioPrevision, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<Globales.ClasesGlobales.Vencimientos.VencimientoDTO> Endcartera_vencimientos_GetDTOByFechaInicioFechaFin(System.IAsyncResult result) {
            return base.Channel.Endcartera_vencimientos_GetDTOByFechaInicioFechaFin(result);
        }

        /// <summary>
        /// Unpacks in the packing order: index 0 is CobradoPagado, then fechaInicio, fechaFin and
        /// FechaInicioPrevision. Unboxing requires the exact type, so a DateTime placed where the
        /// bool is expected throws InvalidCastException instead of converting. Two swapped dates,
        /// however, would pass unnoticed.
        /// </summary>
        private System.IAsyncResult OnBegincartera_vencimientos_GetDTOByFechaInicioFechaFin(object[] inValues, System.AsyncCallback callback, object asyncState) {
            bool CobradoPagado = ((bool)(inValues[0]));
            System.DateTime fechaInicio = ((System.DateTime)(inValues[1]));
            System.DateTime fechaFin = ((System.DateTime)(inValues[2]));
            System.DateTime FechaInicioPrevision = ((System.DateTime)(inValues[3]));
            return this.Begincartera_vencimientos_GetDTOByFechaInicioFechaFin(CobradoPagado, fechaInicio, fechaFin, FechaInicioPrevision, callback, asyncState);
        }

        /// <summary>
        /// The list is returned as a one-element array because InvokeAsync carries results as
        /// object arrays, whatever their count or type.
        /// </summary>
        private object[] OnEndcartera_vencimientos_GetDTOByFechaInicioFechaFin(System.IAsyncResult result) {
            System.Collections.Generic.List<Globales.ClasesGlobales.Vencimientos.VencimientoDTO> retVal = this.Endcartera_vencimientos_GetDTOByFechaInicioFechaFin(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Cancelled and UserState are copied unchanged from the base completion arguments, so a
        /// handler can match a reply to the userState it supplied.
        /// </summary>
        private void Oncartera_vencimientos_GetDTOByFechaInicioFechaFinCompleted(object state) {
            if ((this.cartera_vencimientos_GetDTOByFechaInicioFechaFinCompleted != null)) {
                System.ServiceModel.ClientBase<ISolrelorService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISolrelorService>.InvokeAsyncCompletedEventArgs)(state));
                this.cartera_vencimientos_GetDTOByFechaInicioFechaFinCompleted(this, new cartera_vencimientos_GetDTOByFechaInicioFechaFinCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// This overload passes null for userState and otherwise behaves like the overload below.
        /// </summary>
        public void cartera_vencimientos_GetDTOByFechaInicioFechaFinAsync(bool CobradoPagado, System.DateTime fechaInicio, System.DateTime fechaFin, System.DateTime FechaInicioPrevision) {
            this.cartera_vencimientos_GetDTOByFechaInicioFechaFinAsync(CobradoPagado, fechaInicio, fechaFin, FechaInicioPrevision, null);
        }

        /// <summary>
        /// Creates the begin, end and completion delegates on first use and keeps them in fields,
        /// then starts the call and returns at once.
        /// </summary>
        public void cartera_vencimientos_GetDTOByFechaInicioFechaFinAsync(bool CobradoPagado, System.DateTime fechaInicio, System.DateTime fechaFin, System.DateTime FechaInicioPrevision, object userState) {
            if ((this.onBegincartera_vencimientos_GetDTOByFechaInicioFechaFinDelegate == null)) {
                this.onBegincartera_vencimientos_GetDTOByFechaInicioFechaFinDelegate = new BeginOperationDelegate(this.OnBegincartera_vencimientos_GetDTOByFechaInicioFechaFin);
            }
            if ((this.onEndcartera_vencimientos_GetDTOByFechaInicioFechaFinDelegate == null)) {
                this.onEndcartera_vencimientos_GetDTOByFechaInicioFechaFinDelegate = new EndOperationDelegate(this.OnEndcartera_vencimientos_GetDTOByFechaInicioFechaFin);
            }
            if ((this.oncartera_vencimientos_GetDTOByFechaInicioFechaFinCompletedDelegate == null)) {
                this.oncartera_vencimientos_GetDTOByFechaInicioFechaFinCompletedDelegate = new System.Threading.SendOrPostCallback(this.Oncartera_vencimientos_GetDTOByFechaInicioFechaFinCompleted);
            }
            // The array order here must match the casts in
            // OnBegincartera_vencimientos_GetDTOByFechaInicioFechaFin: the bool first, then the
            // three dates.
            base.InvokeAsync(this.onBegincartera_vencimientos_GetDTOByFechaInicioFechaFinDelegate, new object[] {
                        CobradoPagado,
                        fechaInicio,
                        fechaFin,
                        FechaInicioPrevision}, this.onEndcartera_vencimientos_GetDTOByFechaInicioFechaFinDelegate, this.oncartera_vencimientos_GetDTOByFechaInicioFechaFinCompletedDelegate, userState);
        }

        /// <summary>
        /// This blocking call takes no arguments and returns the service's ClsEstado&lt;object&gt;.
        /// Any exception raised by the channel reaches the caller directly.
        /// </summary>
        public Globales.ClsEstado<object> Documentacion_GenerateDocumentacionFromFiles() {
            return base.Channel.Documentacion_GenerateDocumentacionFromFiles();
        }

        /// <summary>
        /// Starts the no-argument request on the channel. Only the callback and asyncState are
        /// forwarded.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginDocumentacion_GenerateDocumentacionFromFiles(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDocumentacion_GenerateDocumentacionFromFiles(callback, asyncState);
        }

        /// <summary>
        /// Returns the ClsEstado&lt;object&gt; for an IAsyncResult obtained from
        /// BeginDocumentacion_GenerateDocumentacionFromFiles, or throws what the call raised.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public Globales.ClsEstado<object> EndDocumentacion_GenerateDocumentacionFromFiles(System.IAsyncResult result) {
            return base.Channel.EndDocumentacion_GenerateDocumentacionFromFiles(result);
        }

        /// <summary>
        /// This begin step ignores inValues, which is why
        /// Documentacion_GenerateDocumentacionFromFilesAsync can pass null instead of an array.
        /// </summary>
        private System.IAsyncResult OnBeginDocumentacion_GenerateDocumentacionFromFiles(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginDocumentacion_GenerateDocumentacionFromFiles(callback, asyncState);
        }

        /// <summary>
        /// Wraps the status object in a one-element array for InvokeAsync, which exposes it as
        /// Results in the completion arguments.
        /// </summary>
        private object[] OnEndDocumentacion_GenerateDocumentacionFromFiles(System.IAsyncResult result) {
            Globales.ClsEstado<object> retVal = this.EndDocumentacion_GenerateDocumentacionFromFiles(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Runs on the captured synchronization context and builds the typed event args from the
        /// base completion arguments, but only if a handler is attached.
        /// </summary>
        private void OnDocumentacion_GenerateDocumentacionFromFilesCompleted(object state) {
            if ((this.Documentacion_GenerateDocumentacionFromFilesCompleted != null)) {
                System.ServiceModel.ClientBase<ISolrelorService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISolrelorService>.InvokeAsyncCompletedEventArgs)(state));
                this.Documentacion_GenerateDocumentacionFromFilesCompleted(this, new Documentacion_GenerateDocumentacionFromFilesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes null for userState.
        /// </summary>
        public void Documentacion_GenerateDocumentacionFromFilesAsync() {
            this.Documentacion_GenerateDocumentacionFromFilesAsync(null);
        }

        /// <summary>
        /// The three delegates are built lazily and reused, as in the other Async methods in this
        /// class.
        /// </summary>
        public void Documentacion_GenerateDocumentacionFromFilesAsync(object userState) {
            if ((this.onBeginDocumentacion_GenerateDocumentacionFromFilesDelegate == null)) {
                this.onBeginDocumentacion_GenerateDocumentacionFromFilesDelegate = new BeginOperationDelegate(this.OnBeginDocumentacion_GenerateDocumentacionFromFiles);
            }
            if ((this.onEndDocumentacion_GenerateDocumentacionFromFilesDelegate == null)) {
                this.onEndDocumentacion_GenerateDocumentacionFromFilesDelegate = new EndOperationDelegate(this.OnEndDocumentacion_GenerateDocumentacionFromFiles);
            }
            if ((this.onDocumentacion_GenerateDocumentacionFromFilesCompletedDelegate == null)) {
                this.onDocumentacion_GenerateDocumentacionFromFilesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDocumentacion_GenerateDocumentacionFromFilesCompleted);
            }
            // Passes null as the argument array because the operation has no inputs and its begin
            // step never reads the array.
            base.InvokeAsync(this.onBeginDocumentacion_GenerateDocumentacionFromFilesDelegate, null, this.onEndDocumentacion_GenerateDocumentacionFromFilesDelegate, this.onDocumentacion_GenerateDocumentacionFromFilesCompletedDelegate, userState);
        }

        /// <summary>
        /// This blocking call sends one DateTime and returns the service's ClsEstado&lt;object&gt;.
        /// Channel errors are thrown here.
        /// </summary>
        public Globales.ClsEstado<object> Documentacion_DeleteDocumentacionFromDate(System.DateTime date) {
            return base.Channel.Documentacion_DeleteDocumentacionFromDate(date);
        }

        /// <summary>
        /// The date is forwarded as given, with no conversion or validation on this side.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginDocumentacion_DeleteDocumentacionFromDate(System.DateTime date, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDocumentacion_DeleteDocumentacionFromDate(date, callback, asyncState);
        }

        /// <summary>
        /// Must receive the IAsyncResult from BeginDocumentacion_DeleteDocumentacionFromDate. It
        /// yields the status object or throws the failure of that call.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public Globales.ClsEstado<object> EndDocumentacion_DeleteDocumentacionFromDate(System.IAsyncResult result) {
            return base.Channel.EndDocumentacion_DeleteDocumentacionFromDate(result);
        }

        /// <summary>
        /// The only input is the DateTime at index 0. It travels boxed inside the object array, and
        /// the cast unboxes it.
        /// </summary>
        private System.IAsyncResult OnBeginDocumentacion_DeleteDocumentacionFromDate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.DateTime date = ((System.DateTime)(inValues[0]));
            return this.BeginDocumentacion_DeleteDocumentacionFromDate(date, callback, asyncState);
        }

        /// <summary>
        /// The result is wrapped in an array of one, so the completion arguments carry it as
        /// Results.
        /// </summary>
        private object[] OnEndDocumentacion_DeleteDocumentacionFromDate(System.IAsyncResult result) {
            Globales.ClsEstado<object> retVal = this.EndDocumentacion_DeleteDocumentacionFromDate(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// A handler receives Error, Cancelled and UserState exactly as ClientBase reported them.
        /// </summary>
        private void OnDocumentacion_DeleteDocumentacionFromDateCompleted(object state) {
            if ((this.Documentacion_DeleteDocumentacionFromDateCompleted != null)) {
                System.ServiceModel.ClientBase<ISolrelorService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISolrelorService>.InvokeAsyncCompletedEventArgs)(state));
                this.Documentacion_DeleteDocumentacionFromDateCompleted(this, new Documentacion_DeleteDocumentacionFromDateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes null for userState.
        /// </summary>
        public void Documentacion_DeleteDocumentacionFromDateAsync(System.DateTime date) {
            this.Documentacion_DeleteDocumentacionFromDateAsync(date, null);
        }

        /// <summary>
        /// Starts the deletion request asynchronously, creating each of the three callbacks only
        /// the first time it is needed.
        /// </summary>
        public void Documentacion_DeleteDocumentacionFromDateAsync(System.DateTime date, object userState) {
            if ((this.onBeginDocumentacion_DeleteDocumentacionFromDateDelegate == null)) {
                this.onBeginDocumentacion_DeleteDocumentacionFromDateDelegate = new BeginOperationDelegate(this.OnBeginDocumentacion_DeleteDocumentacionFromDate);
            }
            if ((this.onEndDocumentacion_DeleteDocumentacionFromDateDelegate == null)) {
                this.onEndDocumentacion_DeleteDocumentacionFromDateDelegate = new EndOperationDelegate(this.OnEndDocumentacion_DeleteDocumentacionFromDate);
            }
            if ((this.onDocumentacion_DeleteDocumentacionFromDateCompletedDelegate == null)) {
                this.onDocumentacion_DeleteDocumentacionFromDateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDocumentacion_DeleteDocumentacionFromDateCompleted);
            }
            // A single-element array: index 0 is the date, as
            // OnBeginDocumentacion_DeleteDocumentacionFromDate expects.
            base.InvokeAsync(this.onBeginDocumentacion_DeleteDocumentacionFromDateDelegate, new object[] {
                        date}, this.onEndDocumentacion_DeleteDocumentacionFromDateDelegate, this.onDocumentacion_DeleteDocumentacionFromDateCompletedDelegate, userState);
        }

        /// <summary>
        /// This blocking call sends the codigopostal string and returns a CalreNix.Municipio.
        /// Channel errors are thrown to the caller.
        /// </summary>
        public CalreNix.Municipio Municipio_GetByPrimerCodigoPostal(string codigopostal) {
            return base.Channel.Municipio_GetByPrimerCodigoPostal(codigopostal);
        }

        /// <summary>
        /// codigopostal is forwarded unchanged, including null.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginMunicipio_GetByPrimerCodigoPostal(string codigopostal, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginMunicipio_GetByPrimerCodigoPostal(codigopostal, callback, asyncState);
        }

        /// <summary>
        /// Returns the Municipio for the given IAsyncResult, or rethrows the failure of the call.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public CalreNix.Municipio EndMunicipio_GetByPrimerCodigoPostal(System.IAsyncResult result) {
            return base.Channel.EndMunicipio_GetByPrimerCodigoPostal(result);
        }

        /// <summary>
        /// A (string) cast on a null element yields null without throwing, so a null codigopostal
        /// reaches the Begin call unchanged.
        /// </summary>
        private System.IAsyncResult OnBeginMunicipio_GetByPrimerCodigoPostal(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string codigopostal = ((string)(inValues[0]));
            return this.BeginMunicipio_GetByPrimerCodigoPostal(codigopostal, callback, asyncState);
        }

        /// <summary>
        /// The Municipio is wrapped in a one-element array and ends up as Results in the completion
        /// arguments.
        /// </summary>
        private object[] OnEndMunicipio_GetByPrimerCodigoPostal(System.IAsyncResult result) {
            CalreNix.Municipio retVal = this.EndMunicipio_GetByPrimerCodigoPostal(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raised through the captured synchronization context only when a handler is subscribed.
        /// Otherwise the completion is ignored.
        /// </summary>
        private void OnMunicipio_GetByPrimerCodigoPostalCompleted(object state) {
            if ((this.Municipio_GetByPrimerCodigoPostalCompleted != null)) {
                System.ServiceModel.ClientBase<ISolrelorService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISolrelorService>.InvokeAsyncCompletedEventArgs)(state));
                this.Municipio_GetByPrimerCodigoPostalCompleted(this, new Municipio_GetByPrimerCodigoPostalCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes null for userState.
        /// </summary>
        public void Municipio_GetByPrimerCodigoPostalAsync(string codigopostal) {
            this.Municipio_GetByPrimerCodigoPostalAsync(codigopostal, null);
        }

        /// <summary>
        /// Lazily creates and caches the begin, end and completion delegates, then hands the work
        /// to ClientBase.InvokeAsync.
        /// </summary>
        public void Municipio_GetByPrimerCodigoPostalAsync(string codigopostal, object userState) {
            if ((this.onBeginMunicipio_GetByPrimerCodigoPostalDelegate == null)) {
                this.onBeginMunicipio_GetByPrimerCodigoPostalDelegate = new BeginOperationDelegate(this.OnBeginMunicipio_GetByPrimerCodigoPostal);
            }
            if ((this.onEndMunicipio_GetByPrimerCodigoPostalDelegate == null)) {
                this.onEndMunicipio_GetByPrimerCodigoPostalDelegate = new EndOperationDelegate(this.OnEndMunicipio_GetByPrimerCodigoPostal);
            }
            if ((this.onMunicipio_GetByPrimerCodigoPostalCompletedDelegate == null)) {
                this.onMunicipio_GetByPrimerCodigoPostalCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnMunicipio_GetByPrimerCodigoPostalCompleted);
            }
            // index 0 carries codigopostal for OnBeginMunicipio_GetByPrimerCodigoPostal.
            base.InvokeAsync(this.onBeginMunicipio_GetByPrimerCodigoPostalDelegate, new object[] {
                        codigopostal}, this.onEndMunicipio_GetByPrimerCodigoPostalDelegate, this.onMunicipio_GetByPrimerCodigoPostalCompletedDelegate, userState);
        }

        /// <summary>
        /// This blocking call sends codigoIne and returns a CalreNix.Municipio. Errors are thrown
        /// here.
        /// </summary>
        public CalreNix.Municipio Municipio_GetByCodigoIne(string codigoIne) {
            return base.Channel.Municipio_GetByCodigoIne(codigoIne);
        }

        /// <summary>
        /// Starts the lookup on the channel without waiting.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginMunicipio_GetByCodigoIne(string codigoIne, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginMunicipio_GetByCodigoIne(codigoIne, callback, asyncState);
        }

        /// <summary>
        /// Finishes the lookup begun by BeginMunicipio_GetByCodigoIne.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public CalreNix.Municipio EndMunicipio_GetByCodigoIne(System.IAsyncResult result) {
            return base.Channel.EndMunicipio_GetByCodigoIne(result);
        }

        /// <summary>
        /// Reads codigoIne from index 0. A null element passes through the string cast without an
        /// exception.
        /// </summary>
        private System.IAsyncResult OnBeginMunicipio_GetByCodigoIne(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string codigoIne = ((string)(inValues[0]));
            return this.BeginMunicipio_GetByCodigoIne(codigoIne, callback, asyncState);
        }

        /// <summary>
        /// The result is returned as the only element, because InvokeAsync works with object
        /// arrays.
        /// </summary>
        private object[] OnEndMunicipio_GetByCodigoIne(System.IAsyncResult result) {
            CalreNix.Municipio retVal = this.EndMunicipio_GetByCodigoIne(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// The completion arguments come from ClientBase. Error is set when the End step threw.
        /// </summary>
        private void OnMunicipio_GetByCodigoIneCompleted(object state) {
            if ((this.Municipio_GetByCodigoIneCompleted != null)) {
                System.ServiceModel.ClientBase<ISolrelorService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISolrelorService>.InvokeAsyncCompletedEventArgs)(state));
                this.Municipio_GetByCodigoIneCompleted(this, new Municipio_GetByCodigoIneCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes null for userState.
        /// </summary>
        public void Municipio_GetByCodigoIneAsync(string codigoIne) {
            this.Municipio_GetByCodigoIneAsync(codigoIne, null);
        }

        /// <summary>
        /// The delegates are reused after first creation, so repeated calls on one client allocate
        /// no new callbacks.
        /// </summary>
        public void Municipio_GetByCodigoIneAsync(string codigoIne, object userState) {
            if ((this.onBeginMunicipio_GetByCodigoIneDelegate == null)) {
                this.onBeginMunicipio_GetByCodigoIneDelegate = new BeginOperationDelegate(this.OnBeginMunicipio_GetByCodigoIne);
            }
            if ((this.onEndMunicipio_GetByCodigoIneDelegate == null)) {
                this.onEndMunicipio_GetByCodigoIneDelegate = new EndOperationDelegate(this.OnEndMunicipio_GetByCodigoIne);
            }
            if ((this.onMunicipio_GetByCodigoIneCompletedDelegate == null)) {
                this.onMunicipio_GetByCodigoIneCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnMunicipio_GetByCodigoIneCompleted);
            }
            // The array holds only codigoIne, at index 0.
            base.InvokeAsync(this.onBeginMunicipio_GetByCodigoIneDelegate, new object[] {
                        codigoIne}, this.onEndMunicipio_GetByCodigoIneDelegate, this.onMunicipio_GetByCodigoIneCompletedDelegate, userState);
        }

        /// <summary>
        /// This blocking call sends a Guid and a string and returns the service's bool answer. A
        /// transport or service failure throws instead of returning false.
        /// </summary>
        public bool Codigos_postales_Existe(System.Guid codigoMunicipio, string codigoPostal) {
            return base.Channel.Codigos_postales_Existe(codigoMunicipio, codigoPostal);
        }

        /// <summary>
        /// Both arguments are forwarded to the channel in their declared order.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginCodigos_postales_Existe(System.Guid codigoMunicipio, string codigoPostal, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCodigos_postales_Existe(codigoMunicipio, codigoPostal, callback, asyncState);
        }

        /// <summary>
        /// Returns the bool for the IAsyncResult from BeginCodigos_postales_Existe, or throws the
        /// failure of that call.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndCodigos_postales_Existe(System.IAsyncResult result) {
            return base.Channel.EndCodigos_postales_Existe(result);
        }

        /// <summary>
        /// Index 0 must hold a boxed Guid and index 1 a string. Reversing the order on the packing
        /// side would make the Guid unboxing throw InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginCodigos_postales_Existe(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Guid codigoMunicipio = ((System.Guid)(inValues[0]));
            string codigoPostal = ((string)(inValues[1]));
            return this.BeginCodigos_postales_Existe(codigoMunicipio, codigoPostal, callback, asyncState);
        }

        /// <summary>
        /// The bool is boxed into the one-element array, and handlers receive it through the typed
        /// event args.
        /// </summary>
        private object[] OnEndCodigos_postales_Existe(System.IAsyncResult result) {
            bool retVal = this.EndCodigos_postales_Existe(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Runs on the captured synchronization context. It does nothing when
        /// Codigos_postales_ExisteCompleted has no subscribers.
        /// </summary>
        private void OnCodigos_postales_ExisteCompleted(object state) {
            if ((this.Codigos_postales_ExisteCompleted != null)) {
                System.ServiceModel.ClientBase<ISolrelorService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISolrelorService>.InvokeAsyncCompletedEventArgs)(state));
                this.Codigos_postales_ExisteCompleted(this, new Codigos_postales_ExisteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes null for userState.
        /// </summary>
        public void Codigos_postales_ExisteAsync(System.Guid codigoMunicipio, string codigoPostal) {
            this.Codigos_postales_ExisteAsync(codigoMunicipio, codigoPostal, null);
        }

        /// <summary>
        /// Sets up the three cached delegates on first use and starts the existence check without
        /// blocking.
        /// </summary>
        public void Codigos_postales_ExisteAsync(System.Guid codigoMunicipio, string codigoPostal, object userState) {
            if ((this.onBeginCodigos_postales_ExisteDelegate == null)) {
                this.onBeginCodigos_postales_ExisteDelegate = new BeginOperationDelegate(this.OnBeginCodigos_postales_Existe);
            }
            if ((this.onEndCodigos_postales_ExisteDelegate == null)) {
                this.onEndCodigos_postales_ExisteDelegate = new EndOperationDelegate(this.OnEndCodigos_postales_Existe);
            }
            if ((this.onCodigos_postales_ExisteCompletedDelegate == null)) {
                this.onCodigos_postales_ExisteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCodigos_postales_ExisteCompleted);
            }
            // The Guid comes first and the string second, matching the casts in
            // OnBeginCodigos_postales_Existe.
            base.InvokeAsync(this.onBeginCodigos_postales_ExisteDelegate, new object[] {
                        codigoMunicipio,
                        codigoPostal}, this.onEndCodigos_postales_ExisteDelegate, this.onCodigos_postales_ExisteCompletedDelegate, userState);
        }

        /// <summary>
        /// This blocking call sends serieTipoDoc and usuario and returns the service's bool.
        /// Failures are thrown rather than turned into false.
        /// </summary>
        public bool Movimientos_temporales_DeleteAllByTipus(string serieTipoDoc, string usuario) {
            return base.Channel.Movimientos_temporales_DeleteAllByTipus(serieTipoDoc, usuario);
        }

        /// <summary>
        /// Forwards both strings, unchanged, to the channel's Begin method.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginMovimientos_temporales_DeleteAllByTipus(string serieTipoDoc, string usuario, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginMovimientos_temporales_DeleteAllByTipus(serieTipoDoc, usuario, callback, asyncState);
        }

        /// <summary>
        /// Completes the call begun by BeginMovimientos_temporales_DeleteAllByTipus and returns its
        /// bool.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndMovimientos_temporales_DeleteAllByTipus(System.IAsyncResult result) {
            return base.Channel.EndMovimientos_temporales_DeleteAllByTipus(result);
        }

        /// <summary>
        /// Two strings in packing order: serieTipoDoc at 0, usuario at 1. Both are string, so
        /// swapping them throws nothing and sends the values in each other's place.
        /// </summary>
        private System.IAsyncResult OnBeginMovimientos_temporales_DeleteAllByTipus(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string serieTipoDoc = ((string)(inValues[0]));
            string usuario = ((string)(inValues[1]));
            return this.BeginMovimientos_temporales_DeleteAllByTipus(serieTipoDoc, usuario, callback, asyncState);
        }

        /// <summary>
        /// Boxes the bool result into a one-element array for the completion arguments.
        /// </summary>
        private object[] OnEndMovimientos_temporales_DeleteAllByTipus(System.IAsyncResult result) {
            bool retVal = this.EndMovimientos_temporales_DeleteAllByTipus(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Builds the typed event args from the base completion arguments only when a handler is
        /// attached.
        /// </summary>
        private void OnMovimientos_temporales_DeleteAllByTipusCompleted(object state) {
            if ((this.Movimientos_temporales_DeleteAllByTipusCompleted != null)) {
                System.ServiceModel.ClientBase<ISolrelorService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISolrelorService>.InvokeAsyncCompletedEventArgs)(state));
                this.Movimientos_temporales_DeleteAllByTipusCompleted(this, new Movimientos_temporales_DeleteAllByTipusCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes null for userState.
        /// </summary>
        public void Movimientos_temporales_DeleteAllByTipusAsync(string serieTipoDoc, string usuario) {
            this.Movimientos_temporales_DeleteAllByTipusAsync(serieTipoDoc, usuario, null);
        }

        /// <summary>
        /// Creates and caches the begin, end and completion delegates, then starts the call and
        /// returns.
        /// </summary>
        public void Movimientos_temporales_DeleteAllByTipusAsync(string serieTipoDoc, string usuario, object userState) {
            if ((this.onBeginMovimientos_temporales_DeleteAllByTipusDelegate == null)) {
                this.onBeginMovimientos_temporales_DeleteAllByTipusDelegate = new BeginOperationDelegate(this.OnBeginMovimientos_temporales_DeleteAllByTipus);
            }
            if ((this.onEndMovimientos_temporales_DeleteAllByTipusDelegate == null)) {
                this.onEndMovimientos_temporales_DeleteAllByTipusDelegate = new EndOperationDelegate(this.OnEndMovimientos_temporales_DeleteAllByTipus);
            }
            if ((this.onMovimientos_temporales_DeleteAllByTipusCompletedDelegate == null)) {
                this.onMovimientos_temporales_DeleteAllByTipusCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnMovimientos_temporales_DeleteAllByTipusCompleted);
            }
            // The argument order must stay serieTipoDoc then usuario, as
            // OnBeginMovimientos_temporales_DeleteAllByTipus reads them.
            base.InvokeAsync(this.onBeginMovimientos_temporales_DeleteAllByTipusDelegate, new object[] {
                        serieTipoDoc,
                        usuario}, this.onEndMovimientos_temporales_DeleteAllByTipusDelegate, this.onMovimientos_temporales_DeleteAllByTipusCompletedDelegate, userState);
        }

        /// <summary>
        /// This blocking call sends a single byte and returns a list of CalreNix.Campos_usuario.
        /// Errors are thrown to the caller.
        /// </summary>
        public System.Collections.Generic.List<CalreNix.Campos_usuario> Campos_usuario_GetAllIncludesByTipo(byte cliente_articulo) {
            return base.Channel.Campos_usuario_GetAllIncludesByTipo(cliente_articulo);
        }

        /// <summary>
        /// Forwards the byte and callback state to the channel without waiting for the reply.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginCampos_usuario_GetAllIncludesByTipo(byte cliente_articulo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCampos_usuario_GetAllIncludesByTipo(cliente_articulo, callback, asyncState);
        }

        /// <summary>
        /// Returns the list for the IAsyncResult obtained from
        /// BeginCampos_usuario_GetAllIncludesByTipo.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<CalreNix.Campos_usuario> EndCampos_usuario_GetAllIncludesByTipo(System.IAsyncResult result) {
            return base.Channel.EndCampos_usuario_GetAllIncludesByTipo(result);
        }

        /// <summary>
        /// The value was boxed from a byte parameter, so unboxing it as byte matches. An int boxed
        /// into this slot would instead make the cast throw.
        /// </summary>
        private System.IAsyncResult OnBeginCampos_usuario_GetAllIncludesByTipo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            byte cliente_articulo = ((byte)(inValues[0]));
            return this.BeginCampos_usuario_GetAllIncludesByTipo(cliente_articulo, callback, asyncState);
        }

        /// <summary>
        /// The list is returned as the only element of the results array.
        /// </summary>
        private object[] OnEndCampos_usuario_GetAllIncludesByTipo(System.IAsyncResult result) {
            System.Collections.Generic.List<CalreNix.Campos_usuario> retVal = this.EndCampos_usuario_GetAllIncludesByTipo(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Runs on the context captured at the start and raises
        /// Campos_usuario_GetAllIncludesByTipoCompleted with the base arguments' Results, Error,
        /// Cancelled and UserState.
        /// </summary>
        private void OnCampos_usuario_GetAllIncludesByTipoCompleted(object state) {
            if ((this.Campos_usuario_GetAllIncludesByTipoCompleted != null)) {
                System.ServiceModel.ClientBase<ISolrelorService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISolrelorService>.InvokeAsyncCompletedEventArgs)(state));
                this.Campos_usuario_GetAllIncludesByTipoCompleted(this, new Campos_usuario_GetAllIncludesByTipoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes null for userState.
        /// </summary>
        public void Campos_usuario_GetAllIncludesByTipoAsync(byte cliente_articulo) {
            this.Campos_usuario_GetAllIncludesByTipoAsync(cliente_articulo, null);
        }
    }
}
