/*
 * Exposes service contract operations in three calling styles that all end on the same channel.
 * Blocking methods forward straight to base.Channel, and Begin/End pairs forward the
 * asynchronous-pattern calls to it. Each XxxAsync method packs its arguments into an object array
 * and hands ClientBase.InvokeAsync three per-operation delegates. InvokeAsync calls the private
 * OnBegin method, which unpacks the array by position and calls the public Begin method. It then
 * calls the OnEnd method, which calls End and wraps the result in a one-element array, and finally
 * posts the OnXxxCompleted callback, which raises the typed Completed event. The cached delegate
 * fields and the events are per-client state shared by every call of the same operation.
 */
namespace Aplicacion.SolrelorService {
    using System;
    
    
    /// <remarks/>
    public partial class SolrelorServiceClient : System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>, Aplicacion.SolrelorService.ISolrelorService {
        /// <summary>
        /// End delegate given to InvokeAsync. It finishes the pending call through the public End
        /// method, so a fault or communication exception thrown there is caught by InvokeAsync and
        /// reported as Error on the event args rather than escaping. The returned array has exactly
        /// one slot, index 0, holding the Fac_compra result.
        /// </summary>
        private object[] OnEndFac_compra_GetByIdIncludeLineas(System.IAsyncResult result) {
            CalreNix.Fac_compra retVal = this.EndFac_compra_GetByIdIncludeLineas(result);
            // The one-element array is handed unchanged to the Completed args object, which is
            // where the handler reads the result.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs as the SendOrPostCallback that InvokeAsync posts once the call has finished. The
        /// state argument is the InvokeAsyncCompletedEventArgs built by ClientBase, which is why
        /// the cast below holds.
        /// </summary>
        private void OnFac_compra_GetByIdIncludeLineasCompleted(object state) {
            // With no subscriber the outcome is dropped, including any Error, so a caller must
            // attach a handler to the Completed event before the call completes to learn the
            // result.
            if ((this.Fac_compra_GetByIdIncludeLineasCompleted != null)) {
                System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are copied into the operation-specific
                // args type so the handler gets a typed object; this client is passed as sender.
                this.Fac_compra_GetByIdIncludeLineasCompleted(this, new Fac_compra_GetByIdIncludeLineasCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void Fac_compra_GetByIdIncludeLineasAsync(string Serie, long Numero) {
            // Convenience overload that passes a null userState, so handlers of overlapping calls
            // to this operation cannot tell the completions apart by UserState.
            this.Fac_compra_GetByIdIncludeLineasAsync(Serie, Numero, null);
        }
        
        /// <remarks/>
        public void Fac_compra_GetByIdIncludeLineasAsync(string Serie, long Numero, object userState) {
            // Each of the three delegates is created on the first Async call for this operation
            // and kept in a field, so later calls on the same client reuse those instances.
            if ((this.onBeginFac_compra_GetByIdIncludeLineasDelegate == null)) {
                this.onBeginFac_compra_GetByIdIncludeLineasDelegate = new System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.BeginOperationDelegate(this.OnBeginFac_compra_GetByIdIncludeLineas);
            }
            if ((this.onEndFac_compra_GetByIdIncludeLineasDelegate == null)) {
                this.onEndFac_compra_GetByIdIncludeLineasDelegate = new System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.EndOperationDelegate(this.OnEndFac_compra_GetByIdIncludeLineas);
            }
            if ((this.onFac_compra_GetByIdIncludeLineasCompletedDelegate == null)) {
                // The completion callback is a SendOrPostCallback because InvokeAsync posts it
                // through the synchronization context captured when the call starts, so a caller
                // on a UI thread gets its handler on that thread.
                this.onFac_compra_GetByIdIncludeLineasCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFac_compra_GetByIdIncludeLineasCompleted);
            }
            // Serie goes in slot 0 and Numero in slot 1, boxed as string and long. The begin
            // delegate reads them back by these positions, and Numero must stay a boxed long for
            // its unboxing to succeed. userState is echoed back in the event args.
            base.InvokeAsync(this.onBeginFac_compra_GetByIdIncludeLineasDelegate, new object[] {
                        Serie,
                        Numero}, this.onEndFac_compra_GetByIdIncludeLineasDelegate, this.onFac_compra_GetByIdIncludeLineasCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public System.Collections.Generic.List<Globales.DocumentosEstado> Facturas_venta_GetDocumentosEstados(string cliente, string serie, string articulo, System.Nullable<int> centro, decimal numeroDesde, decimal numeroHasta, System.DateTime fechaDesde, System.DateTime fechaHasta, bool isVenta, bool presupuestos, bool pedidos, bool albaranes, bool contratos, bool hojasCarga) {
            // Blocking call: the current thread waits for the reply from the proxy that ClientBase
            // exposes as Channel. centro is nullable, so a null is forwarded as is.
            return base.Channel.Facturas_venta_GetDocumentosEstados(cliente, serie, articulo, centro, numeroDesde, numeroHasta, fechaDesde, fechaHasta, isVenta, presupuestos, pedidos, albaranes, contratos, hojasCarga);
        }
        
        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginFacturas_venta_GetDocumentosEstados(string cliente, string serie, string articulo, System.Nullable<int> centro, decimal numeroDesde, decimal numeroHasta, System.DateTime fechaDesde, System.DateTime fechaHasta, bool isVenta, bool presupuestos, bool pedidos, bool albaranes, bool contratos, bool hojasCarga, System.AsyncCallback callback, object asyncState) {
            // Starts the call and returns without waiting. The callback fires when the reply
            // arrives, and asyncState travels in the returned IAsyncResult; each Begin must be
            // paired with one End on that same IAsyncResult.
            return base.Channel.BeginFacturas_venta_GetDocumentosEstados(cliente, serie, articulo, centro, numeroDesde, numeroHasta, fechaDesde, fechaHasta, isVenta, presupuestos, pedidos, albaranes, contratos, hojasCarga, callback, asyncState);
        }
        
        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<Globales.DocumentosEstado> EndFacturas_venta_GetDocumentosEstados(System.IAsyncResult result) {
            // Takes the IAsyncResult from the matching Begin and returns the list sent back by the
            // service; exceptions from the call are raised here rather than in Begin.
            return base.Channel.EndFacturas_venta_GetDocumentosEstados(result);
        }
        
        /// <summary>
        /// Begin delegate for InvokeAsync. It unpacks the fourteen arguments from fixed positions 0
        /// to 13, which must line up with the array built in the Async overload. Reordering a
        /// parameter in only one place either throws InvalidCastException on unboxing or silently
        /// swaps values of the same type.
        /// </summary>
        private System.IAsyncResult OnBeginFacturas_venta_GetDocumentosEstados(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string cliente = ((string)(inValues[0]));
            string serie = ((string)(inValues[1]));
            string articulo = ((string)(inValues[2]));
            // Unboxing a null slot to Nullable<int> gives a null centro, and a boxed int unboxes
            // to a set value, so both choices for centro survive the round trip through the array.
            System.Nullable<int> centro = ((System.Nullable<int>)(inValues[3]));
            // Value types unbox only to their exact type, so slots 4 and 5 must hold boxed
            // decimals. Example: numeroDesde 1m and numeroHasta 500m arrive in slots 4 and 5 in
            // that order, whereas a boxed int there would throw InvalidCastException.
            decimal numeroDesde = ((decimal)(inValues[4]));
            decimal numeroHasta = ((decimal)(inValues[5]));
            // Slots 6 and 7 are plain DateTime, not nullable, so a null in either slot throws
            // NullReferenceException when unboxed.
            System.DateTime fechaDesde = ((System.DateTime)(inValues[6]));
            System.DateTime fechaHasta = ((System.DateTime)(inValues[7]));
            // Slots 8 to 13 all hold bool. A mix-up among them would compile and run but change
            // which flag the service receives, for example pedidos arriving as albaranes.
            bool isVenta = ((bool)(inValues[8]));
            bool presupuestos = ((bool)(inValues[9]));
            bool pedidos = ((bool)(inValues[10]));
            bool albaranes = ((bool)(inValues[11]));
            bool contratos = ((bool)(inValues[12]));
            bool hojasCarga = ((bool)(inValues[13]));
            // Going through the public Begin method keeps the event-based path on the same channel
            // call as direct asynchronous-pattern callers.
            return this.BeginFacturas_venta_GetDocumentosEstados(cliente, serie, articulo, centro, numeroDesde, numeroHasta, fechaDesde, fechaHasta, isVenta, presupuestos, pedidos, albaranes, contratos, hojasCarga, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call and puts the returned list in slot 0; a failure thrown by End becomes
        /// the Error of the completed event.
        /// </summary>
        private object[] OnEndFacturas_venta_GetDocumentosEstados(System.IAsyncResult result) {
            System.Collections.Generic.List<Globales.DocumentosEstado> retVal = this.EndFacturas_venta_GetDocumentosEstados(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Posted back by InvokeAsync when the list call has ended, successfully or not.
        /// </summary>
        private void OnFacturas_venta_GetDocumentosEstadosCompleted(object state) {
            // Without a handler the list, or the exception, is discarded.
            if ((this.Facturas_venta_GetDocumentosEstadosCompleted != null)) {
                System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.InvokeAsyncCompletedEventArgs)(state));
                // The handler gets the typed args; UserState is whatever object the caller passed
                // to the Async overload, or null from the shorter one.
                this.Facturas_venta_GetDocumentosEstadosCompleted(this, new Facturas_venta_GetDocumentosEstadosCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void Facturas_venta_GetDocumentosEstadosAsync(string cliente, string serie, string articulo, System.Nullable<int> centro, decimal numeroDesde, decimal numeroHasta, System.DateTime fechaDesde, System.DateTime fechaHasta, bool isVenta, bool presupuestos, bool pedidos, bool albaranes, bool contratos, bool hojasCarga) {
            // Forwards all fourteen filters with a null userState.
            this.Facturas_venta_GetDocumentosEstadosAsync(cliente, serie, articulo, centro, numeroDesde, numeroHasta, fechaDesde, fechaHasta, isVenta, presupuestos, pedidos, albaranes, contratos, hojasCarga, null);
        }
        
        /// <remarks/>
        public void Facturas_venta_GetDocumentosEstadosAsync(string cliente, string serie, string articulo, System.Nullable<int> centro, decimal numeroDesde, decimal numeroHasta, System.DateTime fechaDesde, System.DateTime fechaHasta, bool isVenta, bool presupuestos, bool pedidos, bool albaranes, bool contratos, bool hojasCarga, object userState) {
            // Delegates are cached per client on first use, as for the other operations in this
            // class.
            if ((this.onBeginFacturas_venta_GetDocumentosEstadosDelegate == null)) {
                this.onBeginFacturas_venta_GetDocumentosEstadosDelegate = new System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.BeginOperationDelegate(this.OnBeginFacturas_venta_GetDocumentosEstados);
            }
            if ((this.onEndFacturas_venta_GetDocumentosEstadosDelegate == null)) {
                this.onEndFacturas_venta_GetDocumentosEstadosDelegate = new System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.EndOperationDelegate(this.OnEndFacturas_venta_GetDocumentosEstados);
            }
            if ((this.onFacturas_venta_GetDocumentosEstadosCompletedDelegate == null)) {
                this.onFacturas_venta_GetDocumentosEstadosCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFacturas_venta_GetDocumentosEstadosCompleted);
            }
            // The fourteen values are boxed in parameter order, and that order is what
            // OnBeginFacturas_venta_GetDocumentosEstados reads back. Example: a null centro lands
            // in slot 3 as null, and isVenta true lands in slot 8 as a boxed bool.
            base.InvokeAsync(this.onBeginFacturas_venta_GetDocumentosEstadosDelegate, new object[] {
                        cliente,
                        serie,
                        articulo,
                        centro,
                        numeroDesde,
                        numeroHasta,
                        fechaDesde,
                        fechaHasta,
                        isVenta,
                        presupuestos,
                        pedidos,
                        albaranes,
                        contratos,
                        hojasCarga}, this.onEndFacturas_venta_GetDocumentosEstadosDelegate, this.onFacturas_venta_GetDocumentosEstadosCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public System.Collections.Generic.List<Globales.VentasClienteArticulo> Facturas_venta_GetVentasClienteArticulo(BelteFen.FacturacionCondicion condicion) {
            // The whole filter travels as one FacturacionCondicion object, so this operation has a
            // single input.
            return base.Channel.Facturas_venta_GetVentasClienteArticulo(condicion);
        }
        
        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginFacturas_venta_GetVentasClienteArticulo(BelteFen.FacturacionCondicion condicion, System.AsyncCallback callback, object asyncState) {
            // Forwards the condition together with the callback and state to the channel,
            // returning as soon as the call is started.
            return base.Channel.BeginFacturas_venta_GetVentasClienteArticulo(condicion, callback, asyncState);
        }
        
        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<Globales.VentasClienteArticulo> EndFacturas_venta_GetVentasClienteArticulo(System.IAsyncResult result) {
            // Returns the sales list for the IAsyncResult obtained from the matching Begin call.
            return base.Channel.EndFacturas_venta_GetVentasClienteArticulo(result);
        }
        
        /// <summary>
        /// The condition is read from slot 0 with a reference cast, so a null condition passes
        /// through as null instead of failing here.
        /// </summary>
        private System.IAsyncResult OnBeginFacturas_venta_GetVentasClienteArticulo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            BelteFen.FacturacionCondicion condicion = ((BelteFen.FacturacionCondicion)(inValues[0]));
            return this.BeginFacturas_venta_GetVentasClienteArticulo(condicion, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the returned list in the one-element result array used by the Completed args.
        /// </summary>
        private object[] OnEndFacturas_venta_GetVentasClienteArticulo(System.IAsyncResult result) {
            System.Collections.Generic.List<Globales.VentasClienteArticulo> retVal = this.EndFacturas_venta_GetVentasClienteArticulo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback for the sales query, run on the captured synchronization context.
        /// </summary>
        private void OnFacturas_venta_GetVentasClienteArticuloCompleted(object state) {
            if ((this.Facturas_venta_GetVentasClienteArticuloCompleted != null)) {
                System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are handed on as received.
                this.Facturas_venta_GetVentasClienteArticuloCompleted(this, new Facturas_venta_GetVentasClienteArticuloCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void Facturas_venta_GetVentasClienteArticuloAsync(BelteFen.FacturacionCondicion condicion) {
            // Passes a null userState.
            this.Facturas_venta_GetVentasClienteArticuloAsync(condicion, null);
        }
        
        /// <remarks/>
        public void Facturas_venta_GetVentasClienteArticuloAsync(BelteFen.FacturacionCondicion condicion, object userState) {
            // First Async call on this client builds the three delegates; later calls reuse them.
            if ((this.onBeginFacturas_venta_GetVentasClienteArticuloDelegate == null)) {
                this.onBeginFacturas_venta_GetVentasClienteArticuloDelegate = new System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.BeginOperationDelegate(this.OnBeginFacturas_venta_GetVentasClienteArticulo);
            }
            if ((this.onEndFacturas_venta_GetVentasClienteArticuloDelegate == null)) {
                this.onEndFacturas_venta_GetVentasClienteArticuloDelegate = new System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.EndOperationDelegate(this.OnEndFacturas_venta_GetVentasClienteArticulo);
            }
            if ((this.onFacturas_venta_GetVentasClienteArticuloCompletedDelegate == null)) {
                this.onFacturas_venta_GetVentasClienteArticuloCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFacturas_venta_GetVentasClienteArticuloCompleted);
            }
            // Single-slot array: the condition object is at index 0, matching the read in
            // OnBeginFacturas_venta_GetVentasClienteArticulo.
            base.InvokeAsync(this.onBeginFacturas_venta_GetVentasClienteArticuloDelegate, new object[] {
                        condicion}, this.onEndFacturas_venta_GetVentasClienteArticuloDelegate, this.onFacturas_venta_GetVentasClienteArticuloCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public Globales.ClsEstado<CalreNix.Facturas_simpl_cabecera> Facturas_simpl_cabecera_UpdateAll(CalreNix.Facturas_simpl_cabecera obj, string usuario) {
            // Blocking update that sends the header object together with the usuario string and
            // returns the service's ClsEstado wrapper around a header.
            return base.Channel.Facturas_simpl_cabecera_UpdateAll(obj, usuario);
        }
        
        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginFacturas_simpl_cabecera_UpdateAll(CalreNix.Facturas_simpl_cabecera obj, string usuario, System.AsyncCallback callback, object asyncState) {
            // Starts the update without waiting; obj and usuario are passed in the same order as
            // the blocking call.
            return base.Channel.BeginFacturas_simpl_cabecera_UpdateAll(obj, usuario, callback, asyncState);
        }
        
        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public Globales.ClsEstado<CalreNix.Facturas_simpl_cabecera> EndFacturas_simpl_cabecera_UpdateAll(System.IAsyncResult result) {
            // Yields the ClsEstado result of the update, or throws the failure raised by the
            // service call.
            return base.Channel.EndFacturas_simpl_cabecera_UpdateAll(result);
        }
        
        /// <summary>
        /// obj comes from slot 0 and usuario from slot 1; swapping them in the array would throw
        /// InvalidCastException, because a string cannot be cast to the header type.
        /// </summary>
        private System.IAsyncResult OnBeginFacturas_simpl_cabecera_UpdateAll(object[] inValues, System.AsyncCallback callback, object asyncState) {
            CalreNix.Facturas_simpl_cabecera obj = ((CalreNix.Facturas_simpl_cabecera)(inValues[0]));
            string usuario = ((string)(inValues[1]));
            return this.BeginFacturas_simpl_cabecera_UpdateAll(obj, usuario, callback, asyncState);
        }
        
        /// <summary>
        /// The ClsEstado result becomes element 0 of the result array.
        /// </summary>
        private object[] OnEndFacturas_simpl_cabecera_UpdateAll(System.IAsyncResult result) {
            Globales.ClsEstado<CalreNix.Facturas_simpl_cabecera> retVal = this.EndFacturas_simpl_cabecera_UpdateAll(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises the update's Completed event only when a handler is attached.
        /// </summary>
        private void OnFacturas_simpl_cabecera_UpdateAllCompleted(object state) {
            if ((this.Facturas_simpl_cabecera_UpdateAllCompleted != null)) {
                System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.InvokeAsyncCompletedEventArgs)(state));
                this.Facturas_simpl_cabecera_UpdateAllCompleted(this, new Facturas_simpl_cabecera_UpdateAllCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void Facturas_simpl_cabecera_UpdateAllAsync(CalreNix.Facturas_simpl_cabecera obj, string usuario) {
            // Starts the update with no userState.
            this.Facturas_simpl_cabecera_UpdateAllAsync(obj, usuario, null);
        }
        
        /// <remarks/>
        public void Facturas_simpl_cabecera_UpdateAllAsync(CalreNix.Facturas_simpl_cabecera obj, string usuario, object userState) {
            // Lazy creation of the three delegates for the update operation.
            if ((this.onBeginFacturas_simpl_cabecera_UpdateAllDelegate == null)) {
                this.onBeginFacturas_simpl_cabecera_UpdateAllDelegate = new System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.BeginOperationDelegate(this.OnBeginFacturas_simpl_cabecera_UpdateAll);
            }
            if ((this.onEndFacturas_simpl_cabecera_UpdateAllDelegate == null)) {
                this.onEndFacturas_simpl_cabecera_UpdateAllDelegate = new System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.EndOperationDelegate(this.OnEndFacturas_simpl_cabecera_UpdateAll);
            }
            if ((this.onFacturas_simpl_cabecera_UpdateAllCompletedDelegate == null)) {
                this.onFacturas_simpl_cabecera_UpdateAllCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFacturas_simpl_cabecera_UpdateAllCompleted);
            }
            // Packs obj then usuario; the positions must match
            // OnBeginFacturas_simpl_cabecera_UpdateAll.
            base.InvokeAsync(this.onBeginFacturas_simpl_cabecera_UpdateAllDelegate, new object[] {
                        obj,
                        usuario}, this.onEndFacturas_simpl_cabecera_UpdateAllDelegate, this.onFacturas_simpl_cabecera_UpdateAllCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public Globales.ObjGlobal Facturas_simpl_cabecera_GenerateAlbaranFromFacturaSimpl(CalreNix.Facturas_simpl_cabecera obj, int fk_forma_pago, string seriePorPc) {
            // Blocking call that sends the header, an int payment key and a series string and
            // returns an ObjGlobal.
            return base.Channel.Facturas_simpl_cabecera_GenerateAlbaranFromFacturaSimpl(obj, fk_forma_pago, seriePorPc);
        }
        
        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginFacturas_simpl_cabecera_GenerateAlbaranFromFacturaSimpl(CalreNix.Facturas_simpl_cabecera obj, int fk_forma_pago, string seriePorPc, System.AsyncCallback callback, object asyncState) {
            // Starts the call that returns an ObjGlobal.
            return base.Channel.BeginFacturas_simpl_cabecera_GenerateAlbaranFromFacturaSimpl(obj, fk_forma_pago, seriePorPc, callback, asyncState);
        }
        
        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public Globales.ObjGlobal EndFacturas_simpl_cabecera_GenerateAlbaranFromFacturaSimpl(System.IAsyncResult result) {
            // Ends it and returns the ObjGlobal, or throws the failure from the service.
            return base.Channel.EndFacturas_simpl_cabecera_GenerateAlbaranFromFacturaSimpl(result);
        }
        
        /// <summary>
        /// Reads three positional arguments. fk_forma_pago is unboxed as int, so the array must
        /// carry a boxed int; a boxed long or short in slot 1 throws InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginFacturas_simpl_cabecera_GenerateAlbaranFromFacturaSimpl(object[] inValues, System.AsyncCallback callback, object asyncState) {
            CalreNix.Facturas_simpl_cabecera obj = ((CalreNix.Facturas_simpl_cabecera)(inValues[0]));
            int fk_forma_pago = ((int)(inValues[1]));
            string seriePorPc = ((string)(inValues[2]));
            return this.BeginFacturas_simpl_cabecera_GenerateAlbaranFromFacturaSimpl(obj, fk_forma_pago, seriePorPc, callback, asyncState);
        }
        
        /// <summary>
        /// Places the ObjGlobal in slot 0 of the result array.
        /// </summary>
        private object[] OnEndFacturas_simpl_cabecera_GenerateAlbaranFromFacturaSimpl(System.IAsyncResult result) {
            Globales.ObjGlobal retVal = this.EndFacturas_simpl_cabecera_GenerateAlbaranFromFacturaSimpl(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback that raises the typed Completed event for this operation if it has a
        /// handler.
        /// </summary>
        private void OnFacturas_simpl_cabecera_GenerateAlbaranFromFacturaSimplCompleted(object state) {
            if ((this.Facturas_simpl_cabecera_GenerateAlbaranFromFacturaSimplCompleted != null)) {
                System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.InvokeAsyncCompletedEventArgs)(state));
                this.Facturas_simpl_cabecera_GenerateAlbaranFromFacturaSimplCompleted(this, new Facturas_simpl_cabecera_GenerateAlbaranFromFacturaSimplCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void Facturas_simpl_cabecera_GenerateAlbaranFromFacturaSimplAsync(CalreNix.Facturas_simpl_cabecera obj, int fk_forma_pago, string seriePorPc) {
            // Forwards the three arguments with a null userState.
            this.Facturas_simpl_cabecera_GenerateAlbaranFromFacturaSimplAsync(obj, fk_forma_pago, seriePorPc, null);
        }
        
        /// <remarks/>
        public void Facturas_simpl_cabecera_GenerateAlbaranFromFacturaSimplAsync(CalreNix.Facturas_simpl_cabecera obj, int fk_forma_pago, string seriePorPc, object userState) {
            // Delegates for this operation are created once per client instance.
            if ((this.onBeginFacturas_simpl_cabecera_GenerateAlbaranFromFacturaSimplDelegate == null)) {
                this.onBeginFacturas_simpl_cabecera_GenerateAlbaranFromFacturaSimplDelegate = new System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.BeginOperationDelegate(this.OnBeginFacturas_simpl_cabecera_GenerateAlbaranFromFacturaSimpl);
            }
            if ((this.onEndFacturas_simpl_cabecera_GenerateAlbaranFromFacturaSimplDelegate == null)) {
                this.onEndFacturas_simpl_cabecera_GenerateAlbaranFromFacturaSimplDelegate = new System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.EndOperationDelegate(this.OnEndFacturas_simpl_cabecera_GenerateAlbaranFromFacturaSimpl);
            }
            if ((this.onFacturas_simpl_cabecera_GenerateAlbaranFromFacturaSimplCompletedDelegate == null)) {
                this.onFacturas_simpl_cabecera_GenerateAlbaranFromFacturaSimplCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFacturas_simpl_cabecera_GenerateAlbaranFromFacturaSimplCompleted);
            }
            // Boxes obj, fk_forma_pago and seriePorPc in that order; the int is boxed as int,
            // which is what the begin delegate expects.
            base.InvokeAsync(this.onBeginFacturas_simpl_cabecera_GenerateAlbaranFromFacturaSimplDelegate, new object[] {
                        obj,
                        fk_forma_pago,
                        seriePorPc}, this.onEndFacturas_simpl_cabecera_GenerateAlbaranFromFacturaSimplDelegate, this.onFacturas_simpl_cabecera_GenerateAlbaranFromFacturaSimplCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public System.Collections.Generic.List<CalreNix.Movimientos_caja> Movimientos_caja_GetByTerminalFecha(System.Nullable<short> terminal, System.Nullable<System.DateTime> fechaDesde, System.Nullable<System.DateTime> fechaHasta) {
            // All three filters are nullable and are forwarded unchanged, including nulls.
            return base.Channel.Movimientos_caja_GetByTerminalFecha(terminal, fechaDesde, fechaHasta);
        }
        
        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginMovimientos_caja_GetByTerminalFecha(System.Nullable<short> terminal, System.Nullable<System.DateTime> fechaDesde, System.Nullable<System.DateTime> fechaHasta, System.AsyncCallback callback, object asyncState) {
            // Starts the query with the three nullable filters plus callback and state.
            return base.Channel.BeginMovimientos_caja_GetByTerminalFecha(terminal, fechaDesde, fechaHasta, callback, asyncState);
        }
        
        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<CalreNix.Movimientos_caja> EndMovimientos_caja_GetByTerminalFecha(System.IAsyncResult result) {
            // Returns the list of cash movement records for the matching Begin call.
            return base.Channel.EndMovimientos_caja_GetByTerminalFecha(result);
        }
        
        /// <summary>
        /// Each slot unboxes to a nullable type, so a null element becomes an unset value rather
        /// than an error. Example: a call with terminal null and only fechaDesde set arrives with
        /// terminal and fechaHasta null and fechaDesde holding its date.
        /// </summary>
        private System.IAsyncResult OnBeginMovimientos_caja_GetByTerminalFecha(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<short> terminal = ((System.Nullable<short>)(inValues[0]));
            System.Nullable<System.DateTime> fechaDesde = ((System.Nullable<System.DateTime>)(inValues[1]));
            System.Nullable<System.DateTime> fechaHasta = ((System.Nullable<System.DateTime>)(inValues[2]));
            return this.BeginMovimientos_caja_GetByTerminalFecha(terminal, fechaDesde, fechaHasta, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the returned list as the single result element.
        /// </summary>
        private object[] OnEndMovimientos_caja_GetByTerminalFecha(System.IAsyncResult result) {
            System.Collections.Generic.List<CalreNix.Movimientos_caja> retVal = this.EndMovimientos_caja_GetByTerminalFecha(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raised through the captured synchronization context after the query ends.
        /// </summary>
        private void OnMovimientos_caja_GetByTerminalFechaCompleted(object state) {
            if ((this.Movimientos_caja_GetByTerminalFechaCompleted != null)) {
                System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.InvokeAsyncCompletedEventArgs)(state));
                // Builds the typed args from the base args without changing any field.
                this.Movimientos_caja_GetByTerminalFechaCompleted(this, new Movimientos_caja_GetByTerminalFechaCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void Movimientos_caja_GetByTerminalFechaAsync(System.Nullable<short> terminal, System.Nullable<System.DateTime> fechaDesde, System.Nullable<System.DateTime> fechaHasta) {
            // Passes a null userState.
            this.Movimientos_caja_GetByTerminalFechaAsync(terminal, fechaDesde, fechaHasta, null);
        }
        
        /// <remarks/>
        public void Movimientos_caja_GetByTerminalFechaAsync(System.Nullable<short> terminal, System.Nullable<System.DateTime> fechaDesde, System.Nullable<System.DateTime> fechaHasta, object userState) {
            // Builds the three delegates for this operation on first use.
            if ((this.onBeginMovimientos_caja_GetByTerminalFechaDelegate == null)) {
                this.onBeginMovimientos_caja_GetByTerminalFechaDelegate = new System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.BeginOperationDelegate(this.OnBeginMovimientos_caja_GetByTerminalFecha);
            }
            if ((this.onEndMovimientos_caja_GetByTerminalFechaDelegate == null)) {
                this.onEndMovimientos_caja_GetByTerminalFechaDelegate = new System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.EndOperationDelegate(this.OnEndMovimientos_caja_GetByTerminalFecha);
            }
            if ((this.onMovimientos_caja_GetByTerminalFechaCompletedDelegate == null)) {
                this.onMovimientos_caja_GetByTerminalFechaCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnMovimientos_caja_GetByTerminalFechaCompleted);
            }
            // The nullable values are boxed as-is; a null Nullable boxes to null, and
            // OnBeginMovimientos_caja_GetByTerminalFecha turns it back into null.
            base.InvokeAsync(this.onBeginMovimientos_caja_GetByTerminalFechaDelegate, new object[] {
                        terminal,
                        fechaDesde,
                        fechaHasta}, this.onEndMovimientos_caja_GetByTerminalFechaDelegate, this.onMovimientos_caja_GetByTerminalFechaCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public CalreNix.Articulo Articulos_GetByIdIncludeDefault(string Codigo) {
            // Blocking lookup of one Articulo by the Codigo string.
            return base.Channel.Articulos_GetByIdIncludeDefault(Codigo);
        }
        
        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginArticulos_GetByIdIncludeDefault(string Codigo, System.AsyncCallback callback, object asyncState) {
            // Starts the lookup by Codigo.
            return base.Channel.BeginArticulos_GetByIdIncludeDefault(Codigo, callback, asyncState);
        }
        
        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public CalreNix.Articulo EndArticulos_GetByIdIncludeDefault(System.IAsyncResult result) {
            // Returns the Articulo for the matching Begin call, or throws the failure raised by
            // the service call.
            return base.Channel.EndArticulos_GetByIdIncludeDefault(result);
        }
        
        /// <summary>
        /// Reads Codigo from slot 0 with a reference cast, so a null code reaches Begin unchanged.
        /// </summary>
        private System.IAsyncResult OnBeginArticulos_GetByIdIncludeDefault(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string Codigo = ((string)(inValues[0]));
            return this.BeginArticulos_GetByIdIncludeDefault(Codigo, callback, asyncState);
        }
        
        /// <summary>
        /// Places the Articulo in slot 0.
        /// </summary>
        private object[] OnEndArticulos_GetByIdIncludeDefault(System.IAsyncResult result) {
            CalreNix.Articulo retVal = this.EndArticulos_GetByIdIncludeDefault(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback for the lookup by Codigo.
        /// </summary>
        private void OnArticulos_GetByIdIncludeDefaultCompleted(object state) {
            if ((this.Articulos_GetByIdIncludeDefaultCompleted != null)) {
                System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.InvokeAsyncCompletedEventArgs)(state));
                this.Articulos_GetByIdIncludeDefaultCompleted(this, new Articulos_GetByIdIncludeDefaultCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void Articulos_GetByIdIncludeDefaultAsync(string Codigo) {
            // Starts the lookup with a null userState.
            this.Articulos_GetByIdIncludeDefaultAsync(Codigo, null);
        }
        
        /// <remarks/>
        public void Articulos_GetByIdIncludeDefaultAsync(string Codigo, object userState) {
            // Delegates for the lookup are cached after the first Async call.
            if ((this.onBeginArticulos_GetByIdIncludeDefaultDelegate == null)) {
                this.onBeginArticulos_GetByIdIncludeDefaultDelegate = new System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.BeginOperationDelegate(this.OnBeginArticulos_GetByIdIncludeDefault);
            }
            if ((this.onEndArticulos_GetByIdIncludeDefaultDelegate == null)) {
                this.onEndArticulos_GetByIdIncludeDefaultDelegate = new System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.EndOperationDelegate(this.OnEndArticulos_GetByIdIncludeDefault);
            }
            if ((this.onArticulos_GetByIdIncludeDefaultCompletedDelegate == null)) {
                this.onArticulos_GetByIdIncludeDefaultCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnArticulos_GetByIdIncludeDefaultCompleted);
            }
            // The one-element array carries Codigo at index 0.
            base.InvokeAsync(this.onBeginArticulos_GetByIdIncludeDefaultDelegate, new object[] {
                        Codigo}, this.onEndArticulos_GetByIdIncludeDefaultDelegate, this.onArticulos_GetByIdIncludeDefaultCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public CalreNix.Articulo Articulos_GetByAuxCodigo(string auxCodigo) {
            // Blocking lookup of one Articulo by the auxCodigo string, a separate operation from
            // the lookup by Codigo.
            return base.Channel.Articulos_GetByAuxCodigo(auxCodigo);
        }
        
        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginArticulos_GetByAuxCodigo(string auxCodigo, System.AsyncCallback callback, object asyncState) {
            // Starts the lookup by auxCodigo.
            return base.Channel.BeginArticulos_GetByAuxCodigo(auxCodigo, callback, asyncState);
        }
        
        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public CalreNix.Articulo EndArticulos_GetByAuxCodigo(System.IAsyncResult result) {
            // Returns the Articulo found for the matching Begin call.
            return base.Channel.EndArticulos_GetByAuxCodigo(result);
        }
        
        /// <summary>
        /// Reads auxCodigo from slot 0 and forwards it to Begin.
        /// </summary>
        private System.IAsyncResult OnBeginArticulos_GetByAuxCodigo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string auxCodigo = ((string)(inValues[0]));
            return this.BeginArticulos_GetByAuxCodigo(auxCodigo, callback, asyncState);
        }
        
        /// <summary>
        /// Puts the looked-up Articulo in slot 0.
        /// </summary>
        private object[] OnEndArticulos_GetByAuxCodigo(System.IAsyncResult result) {
            CalreNix.Articulo retVal = this.EndArticulos_GetByAuxCodigo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises the auxCodigo lookup's Completed event with typed args when a handler is
        /// attached.
        /// </summary>
        private void OnArticulos_GetByAuxCodigoCompleted(object state) {
            if ((this.Articulos_GetByAuxCodigoCompleted != null)) {
                System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.InvokeAsyncCompletedEventArgs)(state));
                this.Articulos_GetByAuxCodigoCompleted(this, new Articulos_GetByAuxCodigoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void Articulos_GetByAuxCodigoAsync(string auxCodigo) {
            // Forwards to the overload that takes a userState, passing null.
            this.Articulos_GetByAuxCodigoAsync(auxCodigo, null);
        }
    }
}
