#pragma warning disable 1591

namespace Aplicacion.SolrelorService {
    public partial class SolrelorServiceClient : System.ServiceModel.ClientBase<ISolrelorService>, ISolrelorService {
        
        /// <summary>
        /// Starts the lookup by codigo and returns at once; the reply arrives later through the
        /// completion delegate, and userState is handed back unchanged in the event arguments so a
        /// caller can tell overlapping requests apart.
        /// </summary>
        public void Persona_GetByCodigoIncludeDireccionesCuentasAsync(string codigo, object userState) {
            // Each delegate field is filled on the first call only and reused after that, so
            // repeated Async calls on one client do not allocate new delegates; the three fields
            // are shared by every call of this operation on the instance.
            if ((this.onBeginPersona_GetByCodigoIncludeDireccionesCuentasDelegate == null)) {
                this.onBeginPersona_GetByCodigoIncludeDireccionesCuentasDelegate = new BeginOperationDelegate(this.OnBeginPersona_GetByCodigoIncludeDireccionesCuentas);
            }
            // The end delegate is what InvokeAsync calls once the channel signals completion; it
            // turns the single typed result into the object array that later reaches the event
            // arguments.
            if ((this.onEndPersona_GetByCodigoIncludeDireccionesCuentasDelegate == null)) {
                this.onEndPersona_GetByCodigoIncludeDireccionesCuentasDelegate = new EndOperationDelegate(this.OnEndPersona_GetByCodigoIncludeDireccionesCuentas);
            }
            // SendOrPostCallback is the shape InvokeAsync needs so that it can post the completion
            // through the synchronization context captured when the call started, for example back
            // onto a UI thread.
            if ((this.onPersona_GetByCodigoIncludeDireccionesCuentasCompletedDelegate == null)) {
                this.onPersona_GetByCodigoIncludeDireccionesCuentasCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPersona_GetByCodigoIncludeDireccionesCuentasCompleted);
            }
            // The order of values in this array must match the indexes that the OnBegin method
            // reads; here codigo is the only element, at index 0.
            base.InvokeAsync(this.onBeginPersona_GetByCodigoIncludeDireccionesCuentasDelegate, new object[] {
                        codigo}, this.onEndPersona_GetByCodigoIncludeDireccionesCuentasDelegate, this.onPersona_GetByCodigoIncludeDireccionesCuentasCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call; the Nullable&lt;int&gt; result can be null, so callers need to check
        /// HasValue before using it as an int. A fault or communication failure surfaces here as an
        /// exception rather than through an event.
        /// </summary>
        public System.Nullable<int> Persona_GetFormaPagoByCodigo(string codigo, bool cliente) {
            return base.Channel.Persona_GetFormaPagoByCodigo(codigo, cliente);
        }
        
        /// <summary>
        /// EditorBrowsableState.Advanced hides this member from default IntelliSense lists without
        /// limiting who can call it; the IAsyncResult it returns is the only handle that the
        /// matching End method accepts.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginPersona_GetFormaPagoByCodigo(string codigo, bool cliente, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPersona_GetFormaPagoByCodigo(codigo, cliente, callback, asyncState);
        }
        
        /// <summary>
        /// Must be given the IAsyncResult from BeginPersona_GetFormaPagoByCodigo; it returns the
        /// reply, or rethrows any error the remote call produced.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Nullable<int> EndPersona_GetFormaPagoByCodigo(System.IAsyncResult result) {
            return base.Channel.EndPersona_GetFormaPagoByCodigo(result);
        }
        
        /// <summary>
        /// Bridges the untyped InvokeAsync contract to the typed Begin method: inValues is the
        /// array built in Persona_GetFormaPagoByCodigoAsync, so index 0 holds codigo and index 1
        /// holds cliente.
        /// </summary>
        private System.IAsyncResult OnBeginPersona_GetFormaPagoByCodigo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string codigo = ((string)(inValues[0]));
            // Unboxing with (bool) needs a boxed bool at index 1; because the Async method takes
            // cliente as a bool, the element is never null and the cast succeeds.
            bool cliente = ((bool)(inValues[1]));
            return this.BeginPersona_GetFormaPagoByCodigo(codigo, cliente, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single return value in a one-element array, which InvokeAsync passes on as the
        /// Results of the completed event arguments; a null result still occupies that element.
        /// </summary>
        private object[] OnEndPersona_GetFormaPagoByCodigo(System.IAsyncResult result) {
            System.Nullable<int> retVal = this.EndPersona_GetFormaPagoByCodigo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs through the synchronization context once the call finishes; if no handler is
        /// subscribed the reply, and any error, is silently dropped.
        /// </summary>
        private void OnPersona_GetFormaPagoByCodigoCompleted(object state) {
            if ((this.Persona_GetFormaPagoByCodigoCompleted != null)) {
                // state is always the InvokeAsyncCompletedEventArgs that InvokeAsync built,
                // carrying the OnEnd array as Results together with Error, Cancelled and the
                // caller's UserState.
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.Persona_GetFormaPagoByCodigoCompleted(this, new Persona_GetFormaPagoByCodigoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that starts the call with a null userState.
        /// </summary>
        public void Persona_GetFormaPagoByCodigoAsync(string codigo, bool cliente) {
            this.Persona_GetFormaPagoByCodigoAsync(codigo, cliente, null);
        }
        
        /// <summary>
        /// Same lazy delegate setup as the other Async methods, then one InvokeAsync call; the
        /// method returns before the remote reply exists, and the result only reaches the caller
        /// through Persona_GetFormaPagoByCodigoCompleted.
        /// </summary>
        public void Persona_GetFormaPagoByCodigoAsync(string codigo, bool cliente, object userState) {
            if ((this.onBeginPersona_GetFormaPagoByCodigoDelegate == null)) {
                this.onBeginPersona_GetFormaPagoByCodigoDelegate = new BeginOperationDelegate(this.OnBeginPersona_GetFormaPagoByCodigo);
            }
            if ((this.onEndPersona_GetFormaPagoByCodigoDelegate == null)) {
                this.onEndPersona_GetFormaPagoByCodigoDelegate = new EndOperationDelegate(this.OnEndPersona_GetFormaPagoByCodigo);
            }
            if ((this.onPersona_GetFormaPagoByCodigoCompletedDelegate == null)) {
                this.onPersona_GetFormaPagoByCodigoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPersona_GetFormaPagoByCodigoCompleted);
            }
            // codigo goes to index 0 and cliente to index 1; swapping them here without changing
            // OnBeginPersona_GetFormaPagoByCodigo would make its casts throw InvalidCastException.
            base.InvokeAsync(this.onBeginPersona_GetFormaPagoByCodigoDelegate, new object[] {
                        codigo,
                        cliente}, this.onEndPersona_GetFormaPagoByCodigoDelegate, this.onPersona_GetFormaPagoByCodigoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call that sends the two lists and the flag to the service and returns its list
        /// of contact view models; the lists travel as serialized message content.
        /// </summary>
        public System.Collections.Generic.List<Globales.ContactoViewModel> Personas_GetContactos(System.Collections.Generic.List<string> personas, System.Collections.Generic.List<int> listCargos, bool getEmail2) {
            return base.Channel.Personas_GetContactos(personas, listCargos, getEmail2);
        }
        
        /// <summary>
        /// Starts the contacts call on the channel; callback is invoked when it completes and
        /// asyncState is carried on the IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginPersonas_GetContactos(System.Collections.Generic.List<string> personas, System.Collections.Generic.List<int> listCargos, bool getEmail2, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPersonas_GetContactos(personas, listCargos, getEmail2, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<Globales.ContactoViewModel> EndPersonas_GetContactos(System.IAsyncResult result) {
            return base.Channel.EndPersonas_GetContactos(result);
        }
        
        /// <summary>
        /// Unpacks the three arguments in the same order Personas_GetContactosAsync stored them:
        /// personas at 0, listCargos at 1, getEmail2 at 2. A null list casts to a null reference
        /// without error.
        /// </summary>
        private System.IAsyncResult OnBeginPersonas_GetContactos(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.Generic.List<string> personas = ((System.Collections.Generic.List<string>)(inValues[0]));
            System.Collections.Generic.List<int> listCargos = ((System.Collections.Generic.List<int>)(inValues[1]));
            bool getEmail2 = ((bool)(inValues[2]));
            return this.BeginPersonas_GetContactos(personas, listCargos, getEmail2, callback, asyncState);
        }
        
        /// <summary>
        /// Puts the contact list into a one-element array for InvokeAsync.
        /// </summary>
        private object[] OnEndPersonas_GetContactos(System.IAsyncResult result) {
            System.Collections.Generic.List<Globales.ContactoViewModel> retVal = this.EndPersonas_GetContactos(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises Personas_GetContactosCompleted only when a handler is attached; the typed event
        /// arguments are built from the generic completion state.
        /// </summary>
        private void OnPersonas_GetContactosCompleted(object state) {
            if ((this.Personas_GetContactosCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.Personas_GetContactosCompleted(this, new Personas_GetContactosCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the contacts call without a userState.
        /// </summary>
        public void Personas_GetContactosAsync(System.Collections.Generic.List<string> personas, System.Collections.Generic.List<int> listCargos, bool getEmail2) {
            this.Personas_GetContactosAsync(personas, listCargos, getEmail2, null);
        }
        
        /// <summary>
        /// Async entry point for the contacts query; the three cached delegates are created once
        /// per client instance and then reused for every later call of this operation.
        /// </summary>
        public void Personas_GetContactosAsync(System.Collections.Generic.List<string> personas, System.Collections.Generic.List<int> listCargos, bool getEmail2, object userState) {
            if ((this.onBeginPersonas_GetContactosDelegate == null)) {
                this.onBeginPersonas_GetContactosDelegate = new BeginOperationDelegate(this.OnBeginPersonas_GetContactos);
            }
            if ((this.onEndPersonas_GetContactosDelegate == null)) {
                this.onEndPersonas_GetContactosDelegate = new EndOperationDelegate(this.OnEndPersonas_GetContactos);
            }
            if ((this.onPersonas_GetContactosCompletedDelegate == null)) {
                this.onPersonas_GetContactosCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPersonas_GetContactosCompleted);
            }
            // Array order personas, listCargos, getEmail2 must stay in step with the indexes 0, 1
            // and 2 read by OnBeginPersonas_GetContactos.
            base.InvokeAsync(this.onBeginPersonas_GetContactosDelegate, new object[] {
                        personas,
                        listCargos,
                        getEmail2}, this.onEndPersonas_GetContactosDelegate, this.onPersonas_GetContactosCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call that fetches one record identified by the pair serie and numero.
        /// </summary>
        public CalreNix.Alb_liq Alb_liq_GetByIdIncludesTotal(string serie, long numero) {
            return base.Channel.Alb_liq_GetByIdIncludesTotal(serie, numero);
        }
        
        /// <summary>
        /// numero is passed as a long all the way to the channel; the Begin/End pair lets a caller
        /// run the lookup without blocking.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAlb_liq_GetByIdIncludesTotal(string serie, long numero, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAlb_liq_GetByIdIncludesTotal(serie, numero, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CalreNix.Alb_liq EndAlb_liq_GetByIdIncludesTotal(System.IAsyncResult result) {
            return base.Channel.EndAlb_liq_GetByIdIncludesTotal(result);
        }
        
        /// <summary>
        /// Unpacks serie from index 0 and numero from index 1 before calling the typed Begin
        /// method.
        /// </summary>
        private System.IAsyncResult OnBeginAlb_liq_GetByIdIncludesTotal(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string serie = ((string)(inValues[0]));
            // Unboxing needs the exact boxed type: Alb_liq_GetByIdIncludesTotalAsync takes numero
            // as a long, so it is boxed as a long and (long) succeeds, whereas a boxed int here
            // would throw InvalidCastException.
            long numero = ((long)(inValues[1]));
            return this.BeginAlb_liq_GetByIdIncludesTotal(serie, numero, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single record, which may be null, into the result array.
        /// </summary>
        private object[] OnEndAlb_liq_GetByIdIncludesTotal(System.IAsyncResult result) {
            CalreNix.Alb_liq retVal = this.EndAlb_liq_GetByIdIncludesTotal(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion handler for the record lookup; it does nothing when
        /// Alb_liq_GetByIdIncludesTotalCompleted has no subscribers.
        /// </summary>
        private void OnAlb_liq_GetByIdIncludesTotalCompleted(object state) {
            if ((this.Alb_liq_GetByIdIncludesTotalCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.Alb_liq_GetByIdIncludesTotalCompleted(this, new Alb_liq_GetByIdIncludesTotalCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the record lookup with a null userState.
        /// </summary>
        public void Alb_liq_GetByIdIncludesTotalAsync(string serie, long numero) {
            this.Alb_liq_GetByIdIncludesTotalAsync(serie, numero, null);
        }
        
        /// <summary>
        /// Async record lookup; the three delegate fields are filled on first use, then reused.
        /// </summary>
        public void Alb_liq_GetByIdIncludesTotalAsync(string serie, long numero, object userState) {
            if ((this.onBeginAlb_liq_GetByIdIncludesTotalDelegate == null)) {
                this.onBeginAlb_liq_GetByIdIncludesTotalDelegate = new BeginOperationDelegate(this.OnBeginAlb_liq_GetByIdIncludesTotal);
            }
            if ((this.onEndAlb_liq_GetByIdIncludesTotalDelegate == null)) {
                this.onEndAlb_liq_GetByIdIncludesTotalDelegate = new EndOperationDelegate(this.OnEndAlb_liq_GetByIdIncludesTotal);
            }
            if ((this.onAlb_liq_GetByIdIncludesTotalCompletedDelegate == null)) {
                this.onAlb_liq_GetByIdIncludesTotalCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAlb_liq_GetByIdIncludesTotalCompleted);
            }
            // serie is element 0 and numero element 1, matching
            // OnBeginAlb_liq_GetByIdIncludesTotal.
            base.InvokeAsync(this.onBeginAlb_liq_GetByIdIncludesTotalDelegate, new object[] {
                        serie,
                        numero}, this.onEndAlb_liq_GetByIdIncludesTotalDelegate, this.onAlb_liq_GetByIdIncludesTotalCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking query that sends the ten filters to the service and returns its list of short
        /// person records; the nullable parameters let a caller send null for a filter instead of a
        /// value.
        /// </summary>
        public System.Collections.Generic.List<BelteFen.V_PersonasShortDto> Alb_liq_GetV_PersonasByCampanaSeccion(System.Nullable<int> seccion, int campana, System.Nullable<int> centro, System.Nullable<int> empresa, System.Nullable<short> tipoliquidacion, System.DateTime fechaInicio, System.DateTime fechaFin, System.Collections.Generic.List<string> colSeries, System.Nullable<bool> repetirLiquidados, System.Nullable<byte> claseLiquidacion) {
            return base.Channel.Alb_liq_GetV_PersonasByCampanaSeccion(seccion, campana, centro, empresa, tipoliquidacion, fechaInicio, fechaFin, colSeries, repetirLiquidados, claseLiquidacion);
        }
        
        /// <summary>
        /// Starts the same ten-filter person query on the channel without blocking, with callback
        /// and asyncState appended after the filters.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAlb_liq_GetV_PersonasByCampanaSeccion(System.Nullable<int> seccion, int campana, System.Nullable<int> centro, System.Nullable<int> empresa, System.Nullable<short> tipoliquidacion, System.DateTime fechaInicio, System.DateTime fechaFin, System.Collections.Generic.List<string> colSeries, System.Nullable<bool> repetirLiquidados, System.Nullable<byte> claseLiquidacion, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAlb_liq_GetV_PersonasByCampanaSeccion(seccion, campana, centro, empresa, tipoliquidacion, fechaInicio, fechaFin, colSeries, repetirLiquidados, claseLiquidacion, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<BelteFen.V_PersonasShortDto> EndAlb_liq_GetV_PersonasByCampanaSeccion(System.IAsyncResult result) {
            return base.Channel.EndAlb_liq_GetV_PersonasByCampanaSeccion(result);
        }
        
        /// <summary>
        /// Rebuilds the ten typed arguments from the array that
        /// Alb_liq_GetV_PersonasByCampanaSeccionAsync built, reading indexes 0 to 9 in parameter
        /// order.
        /// </summary>
        private System.IAsyncResult OnBeginAlb_liq_GetV_PersonasByCampanaSeccion(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A null seccion is boxed as a null reference, and casting that back to Nullable<int>
            // gives null again, so a missing filter survives the round trip unchanged.
            System.Nullable<int> seccion = ((System.Nullable<int>)(inValues[0]));
            // campana is a plain int, so its element is always a boxed int and never null; a null
            // here would make this cast throw.
            int campana = ((int)(inValues[1]));
            System.Nullable<int> centro = ((System.Nullable<int>)(inValues[2]));
            System.Nullable<int> empresa = ((System.Nullable<int>)(inValues[3]));
            System.Nullable<short> tipoliquidacion = ((System.Nullable<short>)(inValues[4]));
            System.DateTime fechaInicio = ((System.DateTime)(inValues[5]));
            System.DateTime fechaFin = ((System.DateTime)(inValues[6]));
            // colSeries stays a list reference through the array; the OnBegin step does not copy
            // it.
            System.Collections.Generic.List<string> colSeries = ((System.Collections.Generic.List<string>)(inValues[7]));
            System.Nullable<bool> repetirLiquidados = ((System.Nullable<bool>)(inValues[8]));
            // claseLiquidacion is the last element, index 9; the Begin call below receives all ten
            // values in their declared order.
            System.Nullable<byte> claseLiquidacion = ((System.Nullable<byte>)(inValues[9]));
            return this.BeginAlb_liq_GetV_PersonasByCampanaSeccion(seccion, campana, centro, empresa, tipoliquidacion, fechaInicio, fechaFin, colSeries, repetirLiquidados, claseLiquidacion, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the person list into the one-element result array.
        /// </summary>
        private object[] OnEndAlb_liq_GetV_PersonasByCampanaSeccion(System.IAsyncResult result) {
            System.Collections.Generic.List<BelteFen.V_PersonasShortDto> retVal = this.EndAlb_liq_GetV_PersonasByCampanaSeccion(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises Alb_liq_GetV_PersonasByCampanaSeccionCompleted when subscribed; Error in the
        /// event arguments is set when the remote call failed.
        /// </summary>
        private void OnAlb_liq_GetV_PersonasByCampanaSeccionCompleted(object state) {
            if ((this.Alb_liq_GetV_PersonasByCampanaSeccionCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.Alb_liq_GetV_PersonasByCampanaSeccionCompleted(this, new Alb_liq_GetV_PersonasByCampanaSeccionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the person query with a null userState.
        /// </summary>
        public void Alb_liq_GetV_PersonasByCampanaSeccionAsync(System.Nullable<int> seccion, int campana, System.Nullable<int> centro, System.Nullable<int> empresa, System.Nullable<short> tipoliquidacion, System.DateTime fechaInicio, System.DateTime fechaFin, System.Collections.Generic.List<string> colSeries, System.Nullable<bool> repetirLiquidados, System.Nullable<byte> claseLiquidacion) {
            this.Alb_liq_GetV_PersonasByCampanaSeccionAsync(seccion, campana, centro, empresa, tipoliquidacion, fechaInicio, fechaFin, colSeries, repetirLiquidados, claseLiquidacion, null);
        }
        
        /// <summary>
        /// Async form of the ten-filter person query; it returns immediately, and the list comes
        /// back only through the Completed event.
        /// </summary>
        public void Alb_liq_GetV_PersonasByCampanaSeccionAsync(System.Nullable<int> seccion, int campana, System.Nullable<int> centro, System.Nullable<int> empresa, System.Nullable<short> tipoliquidacion, System.DateTime fechaInicio, System.DateTime fechaFin, System.Collections.Generic.List<string> colSeries, System.Nullable<bool> repetirLiquidados, System.Nullable<byte> claseLiquidacion, object userState) {
            if ((this.onBeginAlb_liq_GetV_PersonasByCampanaSeccionDelegate == null)) {
                this.onBeginAlb_liq_GetV_PersonasByCampanaSeccionDelegate = new BeginOperationDelegate(this.OnBeginAlb_liq_GetV_PersonasByCampanaSeccion);
            }
            if ((this.onEndAlb_liq_GetV_PersonasByCampanaSeccionDelegate == null)) {
                this.onEndAlb_liq_GetV_PersonasByCampanaSeccionDelegate = new EndOperationDelegate(this.OnEndAlb_liq_GetV_PersonasByCampanaSeccion);
            }
            if ((this.onAlb_liq_GetV_PersonasByCampanaSeccionCompletedDelegate == null)) {
                this.onAlb_liq_GetV_PersonasByCampanaSeccionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAlb_liq_GetV_PersonasByCampanaSeccionCompleted);
            }
            // Element order here defines the indexes read in
            // OnBeginAlb_liq_GetV_PersonasByCampanaSeccion, so adding or reordering a filter means
            // changing both places together.
            base.InvokeAsync(this.onBeginAlb_liq_GetV_PersonasByCampanaSeccionDelegate, new object[] {
                        seccion,
                        campana,
                        centro,
                        empresa,
                        tipoliquidacion,
                        fechaInicio,
                        fechaFin,
                        colSeries,
                        repetirLiquidados,
                        claseLiquidacion}, this.onEndAlb_liq_GetV_PersonasByCampanaSeccionDelegate, this.onAlb_liq_GetV_PersonasByCampanaSeccionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking query with the same ten filters as the person query and the same result type,
        /// but sent to the transport-company operation of the contract.
        /// </summary>
        public System.Collections.Generic.List<BelteFen.V_PersonasShortDto> Alb_liq_GetTransportistasByCampanaSeccion(System.Nullable<int> seccion, int campana, System.Nullable<int> centro, System.Nullable<int> empresa, System.Nullable<short> tipoliquidacion, System.DateTime fechaInicio, System.DateTime fechaFin, System.Collections.Generic.List<string> colSeries, System.Nullable<bool> repetirLiquidados, System.Nullable<byte> claseLiquidacion) {
            return base.Channel.Alb_liq_GetTransportistasByCampanaSeccion(seccion, campana, centro, empresa, tipoliquidacion, fechaInicio, fechaFin, colSeries, repetirLiquidados, claseLiquidacion);
        }
        
        /// <summary>
        /// Begin half of the transport-company query; its parameter list mirrors
        /// BeginAlb_liq_GetV_PersonasByCampanaSeccion.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAlb_liq_GetTransportistasByCampanaSeccion(System.Nullable<int> seccion, int campana, System.Nullable<int> centro, System.Nullable<int> empresa, System.Nullable<short> tipoliquidacion, System.DateTime fechaInicio, System.DateTime fechaFin, System.Collections.Generic.List<string> colSeries, System.Nullable<bool> repetirLiquidados, System.Nullable<byte> claseLiquidacion, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAlb_liq_GetTransportistasByCampanaSeccion(seccion, campana, centro, empresa, tipoliquidacion, fechaInicio, fechaFin, colSeries, repetirLiquidados, claseLiquidacion, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<BelteFen.V_PersonasShortDto> EndAlb_liq_GetTransportistasByCampanaSeccion(System.IAsyncResult result) {
            return base.Channel.EndAlb_liq_GetTransportistasByCampanaSeccion(result);
        }
        
        /// <summary>
        /// Unpacks indexes 0 to 9 in the same order Alb_liq_GetTransportistasByCampanaSeccionAsync
        /// stored them; nullable filters round-trip as null, while campana at index 1 must be a
        /// boxed int.
        /// </summary>
        private System.IAsyncResult OnBeginAlb_liq_GetTransportistasByCampanaSeccion(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<int> seccion = ((System.Nullable<int>)(inValues[0]));
            int campana = ((int)(inValues[1]));
            System.Nullable<int> centro = ((System.Nullable<int>)(inValues[2]));
            System.Nullable<int> empresa = ((System.Nullable<int>)(inValues[3]));
            System.Nullable<short> tipoliquidacion = ((System.Nullable<short>)(inValues[4]));
            System.DateTime fechaInicio = ((System.DateTime)(inValues[5]));
            System.DateTime fechaFin = ((System.DateTime)(inValues[6]));
            System.Collections.Generic.List<string> colSeries = ((System.Collections.Generic.List<string>)(inValues[7]));
            System.Nullable<bool> repetirLiquidados = ((System.Nullable<bool>)(inValues[8]));
            System.Nullable<byte> claseLiquidacion = ((System.Nullable<byte>)(inValues[9]));
            return this.BeginAlb_liq_GetTransportistasByCampanaSeccion(seccion, campana, centro, empresa, tipoliquidacion, fechaInicio, fechaFin, colSeries, repetirLiquidados, claseLiquidacion, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the transport-company list into the result array.
        /// </summary>
        private object[] OnEndAlb_liq_GetTransportistasByCampanaSeccion(System.IAsyncResult result) {
            System.Collections.Generic.List<BelteFen.V_PersonasShortDto> retVal = this.EndAlb_liq_GetTransportistasByCampanaSeccion(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises Alb_liq_GetTransportistasByCampanaSeccionCompleted only when a handler is
        /// attached.
        /// </summary>
        private void OnAlb_liq_GetTransportistasByCampanaSeccionCompleted(object state) {
            if ((this.Alb_liq_GetTransportistasByCampanaSeccionCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.Alb_liq_GetTransportistasByCampanaSeccionCompleted(this, new Alb_liq_GetTransportistasByCampanaSeccionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the transport-company query with a null userState.
        /// </summary>
        public void Alb_liq_GetTransportistasByCampanaSeccionAsync(System.Nullable<int> seccion, int campana, System.Nullable<int> centro, System.Nullable<int> empresa, System.Nullable<short> tipoliquidacion, System.DateTime fechaInicio, System.DateTime fechaFin, System.Collections.Generic.List<string> colSeries, System.Nullable<bool> repetirLiquidados, System.Nullable<byte> claseLiquidacion) {
            this.Alb_liq_GetTransportistasByCampanaSeccionAsync(seccion, campana, centro, empresa, tipoliquidacion, fechaInicio, fechaFin, colSeries, repetirLiquidados, claseLiquidacion, null);
        }
        
        /// <summary>
        /// Async form of the transport-company query, using its own three cached delegate fields,
        /// separate from those of the person query.
        /// </summary>
        public void Alb_liq_GetTransportistasByCampanaSeccionAsync(System.Nullable<int> seccion, int campana, System.Nullable<int> centro, System.Nullable<int> empresa, System.Nullable<short> tipoliquidacion, System.DateTime fechaInicio, System.DateTime fechaFin, System.Collections.Generic.List<string> colSeries, System.Nullable<bool> repetirLiquidados, System.Nullable<byte> claseLiquidacion, object userState) {
            if ((this.onBeginAlb_liq_GetTransportistasByCampanaSeccionDelegate == null)) {
                this.onBeginAlb_liq_GetTransportistasByCampanaSeccionDelegate = new BeginOperationDelegate(this.OnBeginAlb_liq_GetTransportistasByCampanaSeccion);
            }
            if ((this.onEndAlb_liq_GetTransportistasByCampanaSeccionDelegate == null)) {
                this.onEndAlb_liq_GetTransportistasByCampanaSeccionDelegate = new EndOperationDelegate(this.OnEndAlb_liq_GetTransportistasByCampanaSeccion);
            }
            if ((this.onAlb_liq_GetTransportistasByCampanaSeccionCompletedDelegate == null)) {
                this.onAlb_liq_GetTransportistasByCampanaSeccionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAlb_liq_GetTransportistasByCampanaSeccionCompleted);
            }
            // The ten values are stored in parameter order so that
            // OnBeginAlb_liq_GetTransportistasByCampanaSeccion can read them back by index.
            base.InvokeAsync(this.onBeginAlb_liq_GetTransportistasByCampanaSeccionDelegate, new object[] {
                        seccion,
                        campana,
                        centro,
                        empresa,
                        tipoliquidacion,
                        fechaInicio,
                        fechaFin,
                        colSeries,
                        repetirLiquidados,
                        claseLiquidacion}, this.onEndAlb_liq_GetTransportistasByCampanaSeccionDelegate, this.onAlb_liq_GetTransportistasByCampanaSeccionCompletedDelegate, userState);
        }

        /// <summary>
        /// Blocking call with fourteen arguments that returns a Globales.ObjGlobal. Unlike the two
        /// queries above, the dates here are nullable and claseLiquidacion is a non-nullable byte.
        /// </summary>
        public Globales.ObjGlobal Alb_liq_GetAlbaranesByCampanaSeccion(BelteFen.SerieNumero serieNumero, System.Collections.Generic.List<string> personas, System.Nullable<int> seccion, int campana, System.Nullable<int> centro, System.Nullable<int> empresa, System.Nullable<short> tipoliquidacion, System.Collections.Generic.List<string> colSeries, System.Nullable<System.DateTime> fechaInicio, System.Nullable<System.DateTime> fechaFin, byte claseLiquidacion, string idFiltro, System.Collections.Generic.List<string> transportistas, System.Nullable<bool> repetirAlbaranesLiquidados) {
            return base.Channel.Alb_liq_GetAlbaranesByCampanaSeccion(serieNumero, personas, seccion, campana, centro, empresa, tipoliquidacion, colSeries, fechaInicio, fechaFin, claseLiquidacion, idFiltro, transportistas, repetirAlbaranesLiquidados);
        }
        
        /// <summary>
        /// Begin half of the delivery-note query; callback and asyncState follow the fourteen
        /// arguments.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAlb_liq_GetAlbaranesByCampanaSeccion(BelteFen.SerieNumero serieNumero, System.Collections.Generic.List<string> personas, System.Nullable<int> seccion, int campana, System.Nullable<int> centro, System.Nullable<int> empresa, System.Nullable<short> tipoliquidacion, System.Collections.Generic.List<string> colSeries, System.Nullable<System.DateTime> fechaInicio, System.Nullable<System.DateTime> fechaFin, byte claseLiquidacion, string idFiltro, System.Collections.Generic.List<string> transportistas, System.Nullable<bool> repetirAlbaranesLiquidados, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAlb_liq_GetAlbaranesByCampanaSeccion(serieNumero, personas, seccion, campana, centro, empresa, tipoliquidacion, colSeries, fechaInicio, fechaFin, claseLiquidacion, idFiltro, transportistas, repetirAlbaranesLiquidados, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Globales.ObjGlobal EndAlb_liq_GetAlbaranesByCampanaSeccion(System.IAsyncResult result) {
            return base.Channel.EndAlb_liq_GetAlbaranesByCampanaSeccion(result);
        }
        
        /// <summary>
        /// Unpacks fourteen values from indexes 0 to 13; the order here is the one the Async
        /// overload with userState must use when it builds the array.
        /// </summary>
        private System.IAsyncResult OnBeginAlb_liq_GetAlbaranesByCampanaSeccion(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // serieNumero is cast as a reference, so a null element gives a null argument rather
            // than an exception.
            BelteFen.SerieNumero serieNumero = ((BelteFen.SerieNumero)(inValues[0]));
            System.Collections.Generic.List<string> personas = ((System.Collections.Generic.List<string>)(inValues[1]));
            System.Nullable<int> seccion = ((System.Nullable<int>)(inValues[2]));
            int campana = ((int)(inValues[3]));
            System.Nullable<int> centro = ((System.Nullable<int>)(inValues[4]));
            System.Nullable<int> empresa = ((System.Nullable<int>)(inValues[5]));
            System.Nullable<short> tipoliquidacion = ((System.Nullable<short>)(inValues[6]));
            System.Collections.Generic.List<string> colSeries = ((System.Collections.Generic.List<string>)(inValues[7]));
            // The date filters are Nullable<DateTime> in this operation, so a null element
            // round-trips as no date instead of failing the cast.
            System.Nullable<System.DateTime> fechaInicio = ((System.Nullable<System.DateTime>)(inValues[8]));
            System.Nullable<System.DateTime> fechaFin = ((System.Nullable<System.DateTime>)(inValues[9]));
            // Unlike the other two queries, claseLiquidacion is a plain byte here, so the element
            // must be a boxed byte; a boxed int or a null at index 10 would throw
            // InvalidCastException.
            byte claseLiquidacion = ((byte)(inValues[10]));
            string idFiltro = ((string)(inValues[11]));
            System.Collections.Generic.List<string> transportistas = ((System.Collections.Generic.List<string>)(inValues[12]));
            // repetirAlbaranesLiquidados is the last argument, index 13.
            System.Nullable<bool> repetirAlbaranesLiquidados = ((System.Nullable<bool>)(inValues[13]));
            return this.BeginAlb_liq_GetAlbaranesByCampanaSeccion(serieNumero, personas, seccion, campana, centro, empresa, tipoliquidacion, colSeries, fechaInicio, fechaFin, claseLiquidacion, idFiltro, transportistas, repetirAlbaranesLiquidados, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the ObjGlobal into the one-element result array.
        /// </summary>
        private object[] OnEndAlb_liq_GetAlbaranesByCampanaSeccion(System.IAsyncResult result) {
            Globales.ObjGlobal retVal = this.EndAlb_liq_GetAlbaranesByCampanaSeccion(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises Alb_liq_GetAlbaranesByCampanaSeccionCompleted only when subscribed; otherwise the
        /// result is discarded.
        /// </summary>
        private void OnAlb_liq_GetAlbaranesByCampanaSeccionCompleted(object state) {
            if ((this.Alb_liq_GetAlbaranesByCampanaSeccionCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.Alb_liq_GetAlbaranesByCampanaSeccionCompleted(this, new Alb_liq_GetAlbaranesByCampanaSeccionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the delivery-note query with a null userState by forwarding all fourteen
        /// arguments unchanged to the overload that takes userState.
        /// </summary>
        public void Alb_liq_GetAlbaranesByCampanaSeccionAsync(BelteFen.SerieNumero serieNumero, System.Collections.Generic.List<string> personas, System.Nullable<int> seccion, int campana, System.Nullable<int> centro, System.Nullable<int> empresa, System.Nullable<short> tipoliquidacion, System.Collections.Generic.List<string> colSeries, System.Nullable<System.DateTime> fechaInicio, System.Nullable<System.DateTime> fechaFin, byte claseLiquidacion, string idFiltro, System.Collections.Generic.List<string> transportistas, System.Nullable<bool> repetirAlbaranesLiquidados) {
            this.Alb_liq_GetAlbaranesByCampanaSeccionAsync(serieNumero, personas, seccion, campana, centro, empresa, tipoliquidacion, colSeries, fechaInicio, fechaFin, claseLiquidacion, idFiltro, transportistas, repetirAlbaranesLiquidados, null);
        }
    }
}
#pragma warning restore 1591
