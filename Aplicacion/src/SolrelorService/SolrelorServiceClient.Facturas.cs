namespace Aplicacion.SolrelorService {
    
    
    public partial class SolrelorServiceClient : System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>,
         Aplicacion.SolrelorService.ISolrelorService {
        private System.IAsyncResult OnBeginLiquidaciones_ExistsBySeccionCampañaTipoRegimenNumLiqImportacio(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Reads the positional arguments packed by
            // Liquidaciones_ExistsBySeccionCampañaTipoRegimenNumLiqImportacioAsync. Indexes 0 to 3
            // must follow the order seccion, campaña, tipoRegimenSS, numLiqImportacio used there,
            // and each cast must match the boxed type exactly.
            int seccion = ((int)(inValues[0]));
            int campaña = ((int)(inValues[1]));
            // The value was boxed as a byte when the argument array was built, so it must be
            // unboxed as exactly byte. Unboxing a boxed int such as 3 straight to byte throws
            // InvalidCastException, so this cast and the array built by the public Async overload
            // must change together.
            byte tipoRegimenSS = ((byte)(inValues[2]));
            long numLiqImportacio = ((long)(inValues[3]));
            return this.BeginLiquidaciones_ExistsBySeccionCampañaTipoRegimenNumLiqImportacio(seccion, campaña, tipoRegimenSS, numLiqImportacio, callback, asyncState);
        }
        
        private object[] OnEndLiquidaciones_ExistsBySeccionCampañaTipoRegimenNumLiqImportacio(System.IAsyncResult result) {
            // The boolean is boxed into a one-element array that reaches the completed handler as
            // e.Results, so the result must stay at index 0.
            bool retVal = this.EndLiquidaciones_ExistsBySeccionCampañaTipoRegimenNumLiqImportacio(result);
            return new object[] {
                    retVal};
        }
        
        private void OnLiquidaciones_ExistsBySeccionCampañaTipoRegimenNumLiqImportacioCompleted(object state) {
            // When no handler is subscribed, the result and any error from the call are dropped
            // without notice.
            if ((this.Liquidaciones_ExistsBySeccionCampañaTipoRegimenNumLiqImportacioCompleted != null)) {
                // The cast relies on InvokeAsync posting an InvokeAsyncCompletedEventArgs as the
                // state. Error, Cancelled and UserState are passed through unchanged, so a handler
                // must check Error before trusting the result; a failed call is not the same as a
                // false answer.
                Aplicacion.SolrelorService.SolrelorServiceClient.InvokeAsyncCompletedEventArgs e = ((Aplicacion.SolrelorService.SolrelorServiceClient.InvokeAsyncCompletedEventArgs)(state));
                this.Liquidaciones_ExistsBySeccionCampañaTipoRegimenNumLiqImportacioCompleted(this, new Liquidaciones_ExistsBySeccionCampañaTipoRegimenNumLiqImportacioCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// This overload passes a null user state, so handlers cannot tell apart overlapping calls
        /// of this operation by UserState; use the other overload when several calls may be in
        /// flight.
        /// </summary>
        public void Liquidaciones_ExistsBySeccionCampañaTipoRegimenNumLiqImportacioAsync(int seccion, int campaña, byte tipoRegimenSS, long numLiqImportacio) {
            this.Liquidaciones_ExistsBySeccionCampañaTipoRegimenNumLiqImportacioAsync(seccion, campaña, tipoRegimenSS, numLiqImportacio, null);
        }
        
        public void Liquidaciones_ExistsBySeccionCampañaTipoRegimenNumLiqImportacioAsync(int seccion, int campaña, byte tipoRegimenSS, long numLiqImportacio, object userState) {
            // The begin, end and completed delegates are created on first use and kept on this
            // instance, so later calls reuse them instead of allocating new ones each time.
            if ((this.onBeginLiquidaciones_ExistsBySeccionCampañaTipoRegimenNumLiqImportacioDelegate == null)) {
                this.onBeginLiquidaciones_ExistsBySeccionCampañaTipoRegimenNumLiqImportacioDelegate = new BeginOperationDelegate(this.OnBeginLiquidaciones_ExistsBySeccionCampañaTipoRegimenNumLiqImportacio);
            }
            if ((this.onEndLiquidaciones_ExistsBySeccionCampañaTipoRegimenNumLiqImportacioDelegate == null)) {
                this.onEndLiquidaciones_ExistsBySeccionCampañaTipoRegimenNumLiqImportacioDelegate = new EndOperationDelegate(this.OnEndLiquidaciones_ExistsBySeccionCampañaTipoRegimenNumLiqImportacio);
            }
            if ((this.onLiquidaciones_ExistsBySeccionCampañaTipoRegimenNumLiqImportacioCompletedDelegate == null)) {
                this.onLiquidaciones_ExistsBySeccionCampañaTipoRegimenNumLiqImportacioCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLiquidaciones_ExistsBySeccionCampañaTipoRegimenNumLiqImportacioCompleted);
            }
            // ClientBase.InvokeAsync calls the begin delegate with this array and calls the end
            // delegate when the operation finishes. It then posts the completed callback through
            // the synchronization context captured here, so handlers run on the caller's context
            // (the UI thread in a UI app). The element order is the contract read by the OnBegin
            // method.
            base.InvokeAsync(this.onBeginLiquidaciones_ExistsBySeccionCampañaTipoRegimenNumLiqImportacioDelegate, new object[] {
                        seccion,
                        campaña,
                        tipoRegimenSS,
                        numLiqImportacio}, this.onEndLiquidaciones_ExistsBySeccionCampañaTipoRegimenNumLiqImportacioDelegate, this.onLiquidaciones_ExistsBySeccionCampañaTipoRegimenNumLiqImportacioCompletedDelegate, userState);
        }

        /// <summary>
        /// Synchronous call that blocks the calling thread until the service replies. Communication
        /// failures and service faults surface as exceptions thrown from this call, not as a null
        /// return.
        /// </summary>
        public CalreNix.Liquidacione Liquidaciones_GetByIdIncludeLineas(string Serie, long Numero) {
            return base.Channel.Liquidaciones_GetByIdIncludeLineas(Serie, Numero);
        }

        /// <summary>
        /// Begin half of the Begin/End pair, hidden from IntelliSense by EditorBrowsable Advanced.
        /// Each Begin must be matched by exactly one End call that receives the IAsyncResult it
        /// returned.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginLiquidaciones_GetByIdIncludeLineas(string Serie, long Numero, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLiquidaciones_GetByIdIncludeLineas(Serie, Numero, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult from the matching Begin call. It waits if the operation
        /// has not finished and rethrows any failure of the call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CalreNix.Liquidacione EndLiquidaciones_GetByIdIncludeLineas(System.IAsyncResult result) {
            return base.Channel.EndLiquidaciones_GetByIdIncludeLineas(result);
        }
        
        /// <summary>
        /// Unpacks the array built by Liquidaciones_GetByIdIncludeLineasAsync: Serie at index 0,
        /// Numero at index 1. Numero was boxed as a long, so the cast must stay long; unboxing it
        /// as int would throw.
        /// </summary>
        private System.IAsyncResult OnBeginLiquidaciones_GetByIdIncludeLineas(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string Serie = ((string)(inValues[0]));
            long Numero = ((long)(inValues[1]));
            return this.BeginLiquidaciones_GetByIdIncludeLineas(Serie, Numero, callback, asyncState);
        }
        
        private object[] OnEndLiquidaciones_GetByIdIncludeLineas(System.IAsyncResult result) {
            // The reply is wrapped as the single element of Results, the same layout every End
            // wrapper in this class uses.
            CalreNix.Liquidacione retVal = this.EndLiquidaciones_GetByIdIncludeLineas(result);
            return new object[] {
                    retVal};
        }
        
        private void OnLiquidaciones_GetByIdIncludeLineasCompleted(object state) {
            // With no subscriber, the reply and any error are discarded.
            if ((this.Liquidaciones_GetByIdIncludeLineasCompleted != null)) {
                Aplicacion.SolrelorService.SolrelorServiceClient.InvokeAsyncCompletedEventArgs e = ((Aplicacion.SolrelorService.SolrelorServiceClient.InvokeAsyncCompletedEventArgs)(state));
                this.Liquidaciones_GetByIdIncludeLineasCompleted(this, new Liquidaciones_GetByIdIncludeLineasCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void Liquidaciones_GetByIdIncludeLineasAsync(string Serie, long Numero) {
            this.Liquidaciones_GetByIdIncludeLineasAsync(Serie, Numero, null);
        }
        
        /// <summary>
        /// Builds the argument array in the order OnBeginLiquidaciones_GetByIdIncludeLineas reads
        /// it. The delegates are cached on first use.
        /// </summary>
        public void Liquidaciones_GetByIdIncludeLineasAsync(string Serie, long Numero, object userState) {
            if ((this.onBeginLiquidaciones_GetByIdIncludeLineasDelegate == null)) {
                this.onBeginLiquidaciones_GetByIdIncludeLineasDelegate = new BeginOperationDelegate(this.OnBeginLiquidaciones_GetByIdIncludeLineas);
            }
            if ((this.onEndLiquidaciones_GetByIdIncludeLineasDelegate == null)) {
                this.onEndLiquidaciones_GetByIdIncludeLineasDelegate = new EndOperationDelegate(this.OnEndLiquidaciones_GetByIdIncludeLineas);
            }
            if ((this.onLiquidaciones_GetByIdIncludeLineasCompletedDelegate == null)) {
                this.onLiquidaciones_GetByIdIncludeLineasCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLiquidaciones_GetByIdIncludeLineasCompleted);
            }
            base.InvokeAsync(this.onBeginLiquidaciones_GetByIdIncludeLineasDelegate, new object[] {
                        Serie,
                        Numero}, this.onEndLiquidaciones_GetByIdIncludeLineasDelegate, this.onLiquidaciones_GetByIdIncludeLineasCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the whole list in one request and returns one dictionary keyed by string. An empty
        /// list is still sent as a request.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, Globales.PorcentajeTipoIRPF> Personas_GetPorcentajesIRPF(System.Collections.Generic.List<string> listPersonas) {
            return base.Channel.Personas_GetPorcentajesIRPF(listPersonas);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginPersonas_GetPorcentajesIRPF(System.Collections.Generic.List<string> listPersonas, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPersonas_GetPorcentajesIRPF(listPersonas, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.Dictionary<string, Globales.PorcentajeTipoIRPF> EndPersonas_GetPorcentajesIRPF(System.IAsyncResult result) {
            return base.Channel.EndPersonas_GetPorcentajesIRPF(result);
        }
        
        /// <summary>
        /// Index 0 must hold a List&lt;string&gt;. Any other collection type in that slot, even an
        /// array of strings, fails the cast.
        /// </summary>
        private System.IAsyncResult OnBeginPersonas_GetPorcentajesIRPF(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.Generic.List<string> listPersonas = ((System.Collections.Generic.List<string>)(inValues[0]));
            return this.BeginPersonas_GetPorcentajesIRPF(listPersonas, callback, asyncState);
        }
        
        private object[] OnEndPersonas_GetPorcentajesIRPF(System.IAsyncResult result) {
            System.Collections.Generic.Dictionary<string, Globales.PorcentajeTipoIRPF> retVal = this.EndPersonas_GetPorcentajesIRPF(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// With no subscriber, the dictionary and any error are discarded.
        /// </summary>
        private void OnPersonas_GetPorcentajesIRPFCompleted(object state) {
            if ((this.Personas_GetPorcentajesIRPFCompleted != null)) {
                Aplicacion.SolrelorService.SolrelorServiceClient.InvokeAsyncCompletedEventArgs e = ((Aplicacion.SolrelorService.SolrelorServiceClient.InvokeAsyncCompletedEventArgs)(state));
                this.Personas_GetPorcentajesIRPFCompleted(this, new Personas_GetPorcentajesIRPFCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void Personas_GetPorcentajesIRPFAsync(System.Collections.Generic.List<string> listPersonas) {
            this.Personas_GetPorcentajesIRPFAsync(listPersonas, null);
        }
        
        /// <summary>
        /// The list is the only element of the argument array, so
        /// OnBeginPersonas_GetPorcentajesIRPF reads index 0.
        /// </summary>
        public void Personas_GetPorcentajesIRPFAsync(System.Collections.Generic.List<string> listPersonas, object userState) {
            if ((this.onBeginPersonas_GetPorcentajesIRPFDelegate == null)) {
                this.onBeginPersonas_GetPorcentajesIRPFDelegate = new BeginOperationDelegate(this.OnBeginPersonas_GetPorcentajesIRPF);
            }
            if ((this.onEndPersonas_GetPorcentajesIRPFDelegate == null)) {
                this.onEndPersonas_GetPorcentajesIRPFDelegate = new EndOperationDelegate(this.OnEndPersonas_GetPorcentajesIRPF);
            }
            if ((this.onPersonas_GetPorcentajesIRPFCompletedDelegate == null)) {
                this.onPersonas_GetPorcentajesIRPFCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPersonas_GetPorcentajesIRPFCompleted);
            }
            base.InvokeAsync(this.onBeginPersonas_GetPorcentajesIRPFDelegate, new object[] {
                        listPersonas}, this.onEndPersonas_GetPorcentajesIRPFDelegate, this.onPersonas_GetPorcentajesIRPFCompletedDelegate, userState);
        }
        
        /// <summary>
        /// One request for all listed ids, with the reply keyed by long. An empty list still makes
        /// a round trip to the service.
        /// </summary>
        public System.Collections.Generic.Dictionary<long, CalreNix.LiquidacionImportesPendientesDTO> Liquidaciones_GetImportesPendientes(System.Collections.Generic.List<long> listLiquidaciones) {
            return base.Channel.Liquidaciones_GetImportesPendientes(listLiquidaciones);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginLiquidaciones_GetImportesPendientes(System.Collections.Generic.List<long> listLiquidaciones, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLiquidaciones_GetImportesPendientes(listLiquidaciones, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.Dictionary<long, CalreNix.LiquidacionImportesPendientesDTO> EndLiquidaciones_GetImportesPendientes(System.IAsyncResult result) {
            return base.Channel.EndLiquidaciones_GetImportesPendientes(result);
        }
        
        /// <summary>
        /// Index 0 must hold a List&lt;long&gt;. A List&lt;int&gt; with the same numbers fails this
        /// cast.
        /// </summary>
        private System.IAsyncResult OnBeginLiquidaciones_GetImportesPendientes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.Generic.List<long> listLiquidaciones = ((System.Collections.Generic.List<long>)(inValues[0]));
            return this.BeginLiquidaciones_GetImportesPendientes(listLiquidaciones, callback, asyncState);
        }
        
        private object[] OnEndLiquidaciones_GetImportesPendientes(System.IAsyncResult result) {
            System.Collections.Generic.Dictionary<long, CalreNix.LiquidacionImportesPendientesDTO> retVal = this.EndLiquidaciones_GetImportesPendientes(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// With no subscriber, the dictionary and any error are discarded.
        /// </summary>
        private void OnLiquidaciones_GetImportesPendientesCompleted(object state) {
            if ((this.Liquidaciones_GetImportesPendientesCompleted != null)) {
                Aplicacion.SolrelorService.SolrelorServiceClient.InvokeAsyncCompletedEventArgs e = ((Aplicacion.SolrelorService.SolrelorServiceClient.InvokeAsyncCompletedEventArgs)(state));
                this.Liquidaciones_GetImportesPendientesCompleted(this, new Liquidaciones_GetImportesPendientesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void Liquidaciones_GetImportesPendientesAsync(System.Collections.Generic.List<long> listLiquidaciones) {
            this.Liquidaciones_GetImportesPendientesAsync(listLiquidaciones, null);
        }
        
        /// <summary>
        /// The argument array holds only listLiquidaciones, read back at index 0 by
        /// OnBeginLiquidaciones_GetImportesPendientes.
        /// </summary>
        public void Liquidaciones_GetImportesPendientesAsync(System.Collections.Generic.List<long> listLiquidaciones, object userState) {
            if ((this.onBeginLiquidaciones_GetImportesPendientesDelegate == null)) {
                this.onBeginLiquidaciones_GetImportesPendientesDelegate = new BeginOperationDelegate(this.OnBeginLiquidaciones_GetImportesPendientes);
            }
            if ((this.onEndLiquidaciones_GetImportesPendientesDelegate == null)) {
                this.onEndLiquidaciones_GetImportesPendientesDelegate = new EndOperationDelegate(this.OnEndLiquidaciones_GetImportesPendientes);
            }
            if ((this.onLiquidaciones_GetImportesPendientesCompletedDelegate == null)) {
                this.onLiquidaciones_GetImportesPendientesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLiquidaciones_GetImportesPendientesCompleted);
            }
            base.InvokeAsync(this.onBeginLiquidaciones_GetImportesPendientesDelegate, new object[] {
                        listLiquidaciones}, this.onEndLiquidaciones_GetImportesPendientesDelegate, this.onLiquidaciones_GetImportesPendientesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Both lists travel in a single request. If the call faults, an exception is thrown and no
        /// ClsEstado is returned.
        /// </summary>
        public Globales.ClsEstado<CalreNix.Pagos_cuenta> Pagos_cuenta_UpdateAll(System.Collections.Generic.List<CalreNix.Pagos_cuenta> listPagos, System.Collections.Generic.List<CalreNix.cartera_vencimientos> listaVencimientos) {
            return base.Channel.Pagos_cuenta_UpdateAll(listPagos, listaVencimientos);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginPagos_cuenta_UpdateAll(System.Collections.Generic.List<CalreNix.Pagos_cuenta> listPagos, System.Collections.Generic.List<CalreNix.cartera_vencimientos> listaVencimientos, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPagos_cuenta_UpdateAll(listPagos, listaVencimientos, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Globales.ClsEstado<CalreNix.Pagos_cuenta> EndPagos_cuenta_UpdateAll(System.IAsyncResult result) {
            return base.Channel.EndPagos_cuenta_UpdateAll(result);
        }
        
        private System.IAsyncResult OnBeginPagos_cuenta_UpdateAll(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 is listPagos and index 1 is listaVencimientos, matching the array built in
            // Pagos_cuenta_UpdateAllAsync. The two lists have different element types, so swapping
            // them there throws InvalidCastException here.
            System.Collections.Generic.List<CalreNix.Pagos_cuenta> listPagos = ((System.Collections.Generic.List<CalreNix.Pagos_cuenta>)(inValues[0]));
            System.Collections.Generic.List<CalreNix.cartera_vencimientos> listaVencimientos = ((System.Collections.Generic.List<CalreNix.cartera_vencimientos>)(inValues[1]));
            return this.BeginPagos_cuenta_UpdateAll(listPagos, listaVencimientos, callback, asyncState);
        }
        
        /// <summary>
        /// The ClsEstado reply becomes Results[0] for Pagos_cuenta_UpdateAllCompletedEventArgs.
        /// </summary>
        private object[] OnEndPagos_cuenta_UpdateAll(System.IAsyncResult result) {
            Globales.ClsEstado<CalreNix.Pagos_cuenta> retVal = this.EndPagos_cuenta_UpdateAll(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// With no subscriber, the ClsEstado reply and any error are discarded.
        /// </summary>
        private void OnPagos_cuenta_UpdateAllCompleted(object state) {
            if ((this.Pagos_cuenta_UpdateAllCompleted != null)) {
                Aplicacion.SolrelorService.SolrelorServiceClient.InvokeAsyncCompletedEventArgs e = ((Aplicacion.SolrelorService.SolrelorServiceClient.InvokeAsyncCompletedEventArgs)(state));
                this.Pagos_cuenta_UpdateAllCompleted(this, new Pagos_cuenta_UpdateAllCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void Pagos_cuenta_UpdateAllAsync(System.Collections.Generic.List<CalreNix.Pagos_cuenta> listPagos, System.Collections.Generic.List<CalreNix.cartera_vencimientos> listaVencimientos) {
            this.Pagos_cuenta_UpdateAllAsync(listPagos, listaVencimientos, null);
        }
        
        /// <summary>
        /// Keep listPagos first and listaVencimientos second, because OnBeginPagos_cuenta_UpdateAll
        /// reads them by position.
        /// </summary>
        public void Pagos_cuenta_UpdateAllAsync(System.Collections.Generic.List<CalreNix.Pagos_cuenta> listPagos, System.Collections.Generic.List<CalreNix.cartera_vencimientos> listaVencimientos, object userState) {
            if ((this.onBeginPagos_cuenta_UpdateAllDelegate == null)) {
                this.onBeginPagos_cuenta_UpdateAllDelegate = new BeginOperationDelegate(this.OnBeginPagos_cuenta_UpdateAll);
            }
            if ((this.onEndPagos_cuenta_UpdateAllDelegate == null)) {
                this.onEndPagos_cuenta_UpdateAllDelegate = new EndOperationDelegate(this.OnEndPagos_cuenta_UpdateAll);
            }
            if ((this.onPagos_cuenta_UpdateAllCompletedDelegate == null)) {
                this.onPagos_cuenta_UpdateAllCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPagos_cuenta_UpdateAllCompleted);
            }
            base.InvokeAsync(this.onBeginPagos_cuenta_UpdateAllDelegate, new object[] {
                        listPagos,
                        listaVencimientos}, this.onEndPagos_cuenta_UpdateAllDelegate, this.onPagos_cuenta_UpdateAllCompletedDelegate, userState);
        }

        /// <summary>
        /// Synchronous fetch by Serie and Numero that blocks until the service replies. Faults
        /// surface as exceptions.
        /// </summary>
        public CalreNix.Facturas_venta Facturas_venta_GetByIdIncludeLineas(string Serie, long Numero) {
            return base.Channel.Facturas_venta_GetByIdIncludeLineas(Serie, Numero);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginFacturas_venta_GetByIdIncludeLineas(string Serie, long Numero, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFacturas_venta_GetByIdIncludeLineas(Serie, Numero, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CalreNix.Facturas_venta EndFacturas_venta_GetByIdIncludeLineas(System.IAsyncResult result) {
            return base.Channel.EndFacturas_venta_GetByIdIncludeLineas(result);
        }
        
        /// <summary>
        /// Serie is read at index 0 and Numero at index 1, in the same order as the array in
        /// Facturas_venta_GetByIdIncludeLineasAsync. Numero must be unboxed as long.
        /// </summary>
        private System.IAsyncResult OnBeginFacturas_venta_GetByIdIncludeLineas(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string Serie = ((string)(inValues[0]));
            long Numero = ((long)(inValues[1]));
            return this.BeginFacturas_venta_GetByIdIncludeLineas(Serie, Numero, callback, asyncState);
        }
        
        private object[] OnEndFacturas_venta_GetByIdIncludeLineas(System.IAsyncResult result) {
            CalreNix.Facturas_venta retVal = this.EndFacturas_venta_GetByIdIncludeLineas(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// With no subscriber, the reply and any error are discarded.
        /// </summary>
        private void OnFacturas_venta_GetByIdIncludeLineasCompleted(object state) {
            if ((this.Facturas_venta_GetByIdIncludeLineasCompleted != null)) {
                Aplicacion.SolrelorService.SolrelorServiceClient.InvokeAsyncCompletedEventArgs e = ((Aplicacion.SolrelorService.SolrelorServiceClient.InvokeAsyncCompletedEventArgs)(state));
                this.Facturas_venta_GetByIdIncludeLineasCompleted(this, new Facturas_venta_GetByIdIncludeLineasCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void Facturas_venta_GetByIdIncludeLineasAsync(string Serie, long Numero) {
            this.Facturas_venta_GetByIdIncludeLineasAsync(Serie, Numero, null);
        }
        
        /// <summary>
        /// The delegates are cached on first use, and the array order Serie, Numero is what
        /// OnBeginFacturas_venta_GetByIdIncludeLineas expects.
        /// </summary>
        public void Facturas_venta_GetByIdIncludeLineasAsync(string Serie, long Numero, object userState) {
            if ((this.onBeginFacturas_venta_GetByIdIncludeLineasDelegate == null)) {
                this.onBeginFacturas_venta_GetByIdIncludeLineasDelegate = new BeginOperationDelegate(this.OnBeginFacturas_venta_GetByIdIncludeLineas);
            }
            if ((this.onEndFacturas_venta_GetByIdIncludeLineasDelegate == null)) {
                this.onEndFacturas_venta_GetByIdIncludeLineasDelegate = new EndOperationDelegate(this.OnEndFacturas_venta_GetByIdIncludeLineas);
            }
            if ((this.onFacturas_venta_GetByIdIncludeLineasCompletedDelegate == null)) {
                this.onFacturas_venta_GetByIdIncludeLineasCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFacturas_venta_GetByIdIncludeLineasCompleted);
            }
            base.InvokeAsync(this.onBeginFacturas_venta_GetByIdIncludeLineasDelegate, new object[] {
                        Serie,
                        Numero}, this.onEndFacturas_venta_GetByIdIncludeLineasDelegate, this.onFacturas_venta_GetByIdIncludeLineasCompletedDelegate, userState);
        }

        /// <summary>
        /// Takes the same Serie and Numero key and returns the same Facturas_venta type as
        /// Facturas_venta_GetByIdIncludeLineas, but through a separate service operation.
        /// </summary>
        public CalreNix.Facturas_venta Facturas_venta_GetByIdOnlyTablasFactura(string Serie, long Numero) {
            return base.Channel.Facturas_venta_GetByIdOnlyTablasFactura(Serie, Numero);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginFacturas_venta_GetByIdOnlyTablasFactura(string Serie, long Numero, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFacturas_venta_GetByIdOnlyTablasFactura(Serie, Numero, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CalreNix.Facturas_venta EndFacturas_venta_GetByIdOnlyTablasFactura(System.IAsyncResult result) {
            return base.Channel.EndFacturas_venta_GetByIdOnlyTablasFactura(result);
        }
        
        /// <summary>
        /// Positional unpacking that must match Facturas_venta_GetByIdOnlyTablasFacturaAsync: Serie
        /// at 0, and Numero at 1 as a long.
        /// </summary>
        private System.IAsyncResult OnBeginFacturas_venta_GetByIdOnlyTablasFactura(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string Serie = ((string)(inValues[0]));
            long Numero = ((long)(inValues[1]));
            return this.BeginFacturas_venta_GetByIdOnlyTablasFactura(Serie, Numero, callback, asyncState);
        }
        
        private object[] OnEndFacturas_venta_GetByIdOnlyTablasFactura(System.IAsyncResult result) {
            CalreNix.Facturas_venta retVal = this.EndFacturas_venta_GetByIdOnlyTablasFactura(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// With no subscriber, the reply and any error are discarded.
        /// </summary>
        private void OnFacturas_venta_GetByIdOnlyTablasFacturaCompleted(object state) {
            if ((this.Facturas_venta_GetByIdOnlyTablasFacturaCompleted != null)) {
                Aplicacion.SolrelorService.SolrelorServiceClient.InvokeAsyncCompletedEventArgs e = ((Aplicacion.SolrelorService.SolrelorServiceClient.InvokeAsyncCompletedEventArgs)(state));
                this.Facturas_venta_GetByIdOnlyTablasFacturaCompleted(this, new Facturas_venta_GetByIdOnlyTablasFacturaCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void Facturas_venta_GetByIdOnlyTablasFacturaAsync(string Serie, long Numero) {
            this.Facturas_venta_GetByIdOnlyTablasFacturaAsync(Serie, Numero, null);
        }
        
        /// <summary>
        /// The argument order here is the contract read by
        /// OnBeginFacturas_venta_GetByIdOnlyTablasFactura.
        /// </summary>
        public void Facturas_venta_GetByIdOnlyTablasFacturaAsync(string Serie, long Numero, object userState) {
            if ((this.onBeginFacturas_venta_GetByIdOnlyTablasFacturaDelegate == null)) {
                this.onBeginFacturas_venta_GetByIdOnlyTablasFacturaDelegate = new BeginOperationDelegate(this.OnBeginFacturas_venta_GetByIdOnlyTablasFactura);
            }
            if ((this.onEndFacturas_venta_GetByIdOnlyTablasFacturaDelegate == null)) {
                this.onEndFacturas_venta_GetByIdOnlyTablasFacturaDelegate = new EndOperationDelegate(this.OnEndFacturas_venta_GetByIdOnlyTablasFactura);
            }
            if ((this.onFacturas_venta_GetByIdOnlyTablasFacturaCompletedDelegate == null)) {
                this.onFacturas_venta_GetByIdOnlyTablasFacturaCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFacturas_venta_GetByIdOnlyTablasFacturaCompleted);
            }
            base.InvokeAsync(this.onBeginFacturas_venta_GetByIdOnlyTablasFacturaDelegate, new object[] {
                        Serie,
                        Numero}, this.onEndFacturas_venta_GetByIdOnlyTablasFacturaDelegate, this.onFacturas_venta_GetByIdOnlyTablasFacturaCompletedDelegate, userState);
        }

        /// <summary>
        /// Synchronous fetch of a Fac_compra by Serie and Numero that blocks until the reply
        /// arrives. Faults surface as exceptions.
        /// </summary>
        public CalreNix.Fac_compra Fac_compra_GetByIdOnlyTablasFactura(string Serie, long Numero) {
            return base.Channel.Fac_compra_GetByIdOnlyTablasFactura(Serie, Numero);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginFac_compra_GetByIdOnlyTablasFactura(string Serie, long Numero, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFac_compra_GetByIdOnlyTablasFactura(Serie, Numero, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CalreNix.Fac_compra EndFac_compra_GetByIdOnlyTablasFactura(System.IAsyncResult result) {
            return base.Channel.EndFac_compra_GetByIdOnlyTablasFactura(result);
        }
        
        /// <summary>
        /// Serie is read at index 0 and Numero at index 1, unboxed as long, matching
        /// Fac_compra_GetByIdOnlyTablasFacturaAsync.
        /// </summary>
        private System.IAsyncResult OnBeginFac_compra_GetByIdOnlyTablasFactura(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string Serie = ((string)(inValues[0]));
            long Numero = ((long)(inValues[1]));
            return this.BeginFac_compra_GetByIdOnlyTablasFactura(Serie, Numero, callback, asyncState);
        }
        
        private object[] OnEndFac_compra_GetByIdOnlyTablasFactura(System.IAsyncResult result) {
            CalreNix.Fac_compra retVal = this.EndFac_compra_GetByIdOnlyTablasFactura(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// With no subscriber, the reply and any error are discarded.
        /// </summary>
        private void OnFac_compra_GetByIdOnlyTablasFacturaCompleted(object state) {
            if ((this.Fac_compra_GetByIdOnlyTablasFacturaCompleted != null)) {
                Aplicacion.SolrelorService.SolrelorServiceClient.InvokeAsyncCompletedEventArgs e = ((Aplicacion.SolrelorService.SolrelorServiceClient.InvokeAsyncCompletedEventArgs)(state));
                this.Fac_compra_GetByIdOnlyTablasFacturaCompleted(this, new Fac_compra_GetByIdOnlyTablasFacturaCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void Fac_compra_GetByIdOnlyTablasFacturaAsync(string Serie, long Numero) {
            this.Fac_compra_GetByIdOnlyTablasFacturaAsync(Serie, Numero, null);
        }
        
        /// <summary>
        /// Keep Serie before Numero in the array, because
        /// OnBeginFac_compra_GetByIdOnlyTablasFactura reads them by position.
        /// </summary>
        public void Fac_compra_GetByIdOnlyTablasFacturaAsync(string Serie, long Numero, object userState) {
            if ((this.onBeginFac_compra_GetByIdOnlyTablasFacturaDelegate == null)) {
                this.onBeginFac_compra_GetByIdOnlyTablasFacturaDelegate = new BeginOperationDelegate(this.OnBeginFac_compra_GetByIdOnlyTablasFactura);
            }
            if ((this.onEndFac_compra_GetByIdOnlyTablasFacturaDelegate == null)) {
                this.onEndFac_compra_GetByIdOnlyTablasFacturaDelegate = new EndOperationDelegate(this.OnEndFac_compra_GetByIdOnlyTablasFactura);
            }
            if ((this.onFac_compra_GetByIdOnlyTablasFacturaCompletedDelegate == null)) {
                this.onFac_compra_GetByIdOnlyTablasFacturaCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFac_compra_GetByIdOnlyTablasFacturaCompleted);
            }
            base.InvokeAsync(this.onBeginFac_compra_GetByIdOnlyTablasFacturaDelegate, new object[] {
                        Serie,
                        Numero}, this.onEndFac_compra_GetByIdOnlyTablasFacturaDelegate, this.onFac_compra_GetByIdOnlyTablasFacturaCompletedDelegate, userState);
        }

        /// <summary>
        /// Same key and return type as Fac_compra_GetByIdOnlyTablasFactura, but a separate service
        /// operation. It blocks until the reply arrives.
        /// </summary>
        public CalreNix.Fac_compra Fac_compra_GetByIdIncludeLineas(string Serie, long Numero) {
            return base.Channel.Fac_compra_GetByIdIncludeLineas(Serie, Numero);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginFac_compra_GetByIdIncludeLineas(string Serie, long Numero, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFac_compra_GetByIdIncludeLineas(Serie, Numero, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CalreNix.Fac_compra EndFac_compra_GetByIdIncludeLineas(System.IAsyncResult result) {
            return base.Channel.EndFac_compra_GetByIdIncludeLineas(result);
        }
        
        /// <summary>
        /// Serie is read at index 0 and Numero at index 1. Numero must be unboxed as long, as
        /// packed by the caller of InvokeAsync.
        /// </summary>
        private System.IAsyncResult OnBeginFac_compra_GetByIdIncludeLineas(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string Serie = ((string)(inValues[0]));
            long Numero = ((long)(inValues[1]));
            return this.BeginFac_compra_GetByIdIncludeLineas(Serie, Numero, callback, asyncState);
        }
    }
}
