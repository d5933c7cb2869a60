namespace Aplicacion.SolrelorService {
    using System;

    public partial class SolrelorServiceClient : System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>, Aplicacion.SolrelorService.ISolrelorService {
        
        /// <summary>
        /// cliente_articulo is boxed into the array as a byte. The OnBegin method must therefore
        /// unbox index 0 as byte exactly, because unboxing it as int throws InvalidCastException.
        /// </summary>
        public void Campos_usuario_GetAllIncludesByTipoAsync(byte cliente_articulo, object userState) {
            if ((this.onBeginCampos_usuario_GetAllIncludesByTipoDelegate == null)) {
                this.onBeginCampos_usuario_GetAllIncludesByTipoDelegate = new System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.BeginOperationDelegate(this.OnBeginCampos_usuario_GetAllIncludesByTipo);
            }
            if ((this.onEndCampos_usuario_GetAllIncludesByTipoDelegate == null)) {
                this.onEndCampos_usuario_GetAllIncludesByTipoDelegate = new System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.EndOperationDelegate(this.OnEndCampos_usuario_GetAllIncludesByTipo);
            }
            if ((this.onCampos_usuario_GetAllIncludesByTipoCompletedDelegate == null)) {
                this.onCampos_usuario_GetAllIncludesByTipoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCampos_usuario_GetAllIncludesByTipoCompleted);
            }
            // InvokeAsync creates an AsyncOperation. The completed handler therefore runs on the
            // SynchronizationContext that was current when this method was called, which is the UI
            // thread when called from a desktop UI.
            base.InvokeAsync(this.onBeginCampos_usuario_GetAllIncludesByTipoDelegate, new object[] {
                        cliente_articulo}, this.onEndCampos_usuario_GetAllIncludesByTipoDelegate, this.onCampos_usuario_GetAllIncludesByTipoCompletedDelegate, userState);
        }
        
        public System.Collections.Generic.List<string> Tags_descripciones_GetAllDesc() {
            return base.Channel.Tags_descripciones_GetAllDesc();
        }
        
        /// <summary>
        /// Hidden from IntelliSense by default. Pair each call with one
        /// EndTags_descripciones_GetAllDesc that receives the IAsyncResult returned here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginTags_descripciones_GetAllDesc(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginTags_descripciones_GetAllDesc(callback, asyncState);
        }
        
        /// <summary>
        /// A failure of the call started by the Begin method surfaces when this End method runs.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<string> EndTags_descripciones_GetAllDesc(System.IAsyncResult result) {
            return base.Channel.EndTags_descripciones_GetAllDesc(result);
        }
        
        /// <summary>
        /// This operation passes null for inValues, and this method never reads it. Indexing into
        /// it here would throw NullReferenceException.
        /// </summary>
        private System.IAsyncResult OnBeginTags_descripciones_GetAllDesc(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginTags_descripciones_GetAllDesc(callback, asyncState);
        }
        
        /// <summary>
        /// The list is wrapped in a one-element array for InvokeAsync and ends up as e.Results[0].
        /// </summary>
        private object[] OnEndTags_descripciones_GetAllDesc(System.IAsyncResult result) {
            System.Collections.Generic.List<string> retVal = this.EndTags_descripciones_GetAllDesc(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// With no subscriber, both the list and any error are dropped without notice.
        /// </summary>
        private void OnTags_descripciones_GetAllDescCompleted(object state) {
            if ((this.Tags_descripciones_GetAllDescCompleted != null)) {
                System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.InvokeAsyncCompletedEventArgs)(state));
                this.Tags_descripciones_GetAllDescCompleted(this, new Tags_descripciones_GetAllDescCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState, so a handler cannot tell overlapping calls apart.
        /// </summary>
        public void Tags_descripciones_GetAllDescAsync() {
            this.Tags_descripciones_GetAllDescAsync(null);
        }
        
        public void Tags_descripciones_GetAllDescAsync(object userState) {
            if ((this.onBeginTags_descripciones_GetAllDescDelegate == null)) {
                this.onBeginTags_descripciones_GetAllDescDelegate = new System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.BeginOperationDelegate(this.OnBeginTags_descripciones_GetAllDesc);
            }
            if ((this.onEndTags_descripciones_GetAllDescDelegate == null)) {
                this.onEndTags_descripciones_GetAllDescDelegate = new System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.EndOperationDelegate(this.OnEndTags_descripciones_GetAllDesc);
            }
            if ((this.onTags_descripciones_GetAllDescCompletedDelegate == null)) {
                this.onTags_descripciones_GetAllDescCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnTags_descripciones_GetAllDescCompleted);
            }
            // The operation has no arguments, so null is passed instead of an argument array.
            // OnBeginTags_descripciones_GetAllDesc ignores it.
            base.InvokeAsync(this.onBeginTags_descripciones_GetAllDescDelegate, null, this.onEndTags_descripciones_GetAllDescDelegate, this.onTags_descripciones_GetAllDescCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The client does no check: a null or empty list is sent to the service as it is, and the
        /// service decides the result.
        /// </summary>
        public System.Collections.Generic.List<CalreNix.V_Personas> V_Personas_GetByIds(System.Collections.Generic.List<string> codigosPersona) {
            return base.Channel.V_Personas_GetByIds(codigosPersona);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginV_Personas_GetByIds(System.Collections.Generic.List<string> codigosPersona, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginV_Personas_GetByIds(codigosPersona, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<CalreNix.V_Personas> EndV_Personas_GetByIds(System.IAsyncResult result) {
            return base.Channel.EndV_Personas_GetByIds(result);
        }
        
        /// <summary>
        /// A reference-type cast accepts null. A null codigosPersona is therefore forwarded to the
        /// service instead of failing here.
        /// </summary>
        private System.IAsyncResult OnBeginV_Personas_GetByIds(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.Generic.List<string> codigosPersona = ((System.Collections.Generic.List<string>)(inValues[0]));
            return this.BeginV_Personas_GetByIds(codigosPersona, callback, asyncState);
        }
        
        private object[] OnEndV_Personas_GetByIds(System.IAsyncResult result) {
            System.Collections.Generic.List<CalreNix.V_Personas> retVal = this.EndV_Personas_GetByIds(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// e.Error carries the failure of the call. If no handler is attached, the failure is lost.
        /// </summary>
        private void OnV_Personas_GetByIdsCompleted(object state) {
            if ((this.V_Personas_GetByIdsCompleted != null)) {
                System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.InvokeAsyncCompletedEventArgs)(state));
                this.V_Personas_GetByIdsCompleted(this, new V_Personas_GetByIdsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void V_Personas_GetByIdsAsync(System.Collections.Generic.List<string> codigosPersona) {
            this.V_Personas_GetByIdsAsync(codigosPersona, null);
        }
        
        /// <summary>
        /// The list object itself is placed in the argument array, not a copy of it.
        /// </summary>
        public void V_Personas_GetByIdsAsync(System.Collections.Generic.List<string> codigosPersona, object userState) {
            if ((this.onBeginV_Personas_GetByIdsDelegate == null)) {
                this.onBeginV_Personas_GetByIdsDelegate = new System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.BeginOperationDelegate(this.OnBeginV_Personas_GetByIds);
            }
            if ((this.onEndV_Personas_GetByIdsDelegate == null)) {
                this.onEndV_Personas_GetByIdsDelegate = new System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.EndOperationDelegate(this.OnEndV_Personas_GetByIds);
            }
            if ((this.onV_Personas_GetByIdsCompletedDelegate == null)) {
                this.onV_Personas_GetByIdsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnV_Personas_GetByIdsCompleted);
            }
            base.InvokeAsync(this.onBeginV_Personas_GetByIdsDelegate, new object[] {
                        codigosPersona}, this.onEndV_Personas_GetByIdsDelegate, this.onV_Personas_GetByIdsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocks the caller until the V_Personas list arrives.
        /// </summary>
        public System.Collections.Generic.List<CalreNix.V_Personas> PersonasNombre_GetByTipoPersona(Globales.TipoPersona tipoPersona) {
            return base.Channel.PersonasNombre_GetByTipoPersona(tipoPersona);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginPersonasNombre_GetByTipoPersona(Globales.TipoPersona tipoPersona, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPersonasNombre_GetByTipoPersona(tipoPersona, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<CalreNix.V_Personas> EndPersonasNombre_GetByTipoPersona(System.IAsyncResult result) {
            return base.Channel.EndPersonasNombre_GetByTipoPersona(result);
        }
        
        private System.IAsyncResult OnBeginPersonasNombre_GetByTipoPersona(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 must hold a boxed Globales.TipoPersona. Any unrelated boxed type throws
            // InvalidCastException.
            Globales.TipoPersona tipoPersona = ((Globales.TipoPersona)(inValues[0]));
            return this.BeginPersonasNombre_GetByTipoPersona(tipoPersona, callback, asyncState);
        }
        
        private object[] OnEndPersonasNombre_GetByTipoPersona(System.IAsyncResult result) {
            System.Collections.Generic.List<CalreNix.V_Personas> retVal = this.EndPersonasNombre_GetByTipoPersona(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// With no subscriber, the returned list or error is discarded.
        /// </summary>
        private void OnPersonasNombre_GetByTipoPersonaCompleted(object state) {
            if ((this.PersonasNombre_GetByTipoPersonaCompleted != null)) {
                System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.InvokeAsyncCompletedEventArgs)(state));
                this.PersonasNombre_GetByTipoPersonaCompleted(this, new PersonasNombre_GetByTipoPersonaCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void PersonasNombre_GetByTipoPersonaAsync(Globales.TipoPersona tipoPersona) {
            this.PersonasNombre_GetByTipoPersonaAsync(tipoPersona, null);
        }
        
        /// <summary>
        /// Overlapping calls all raise PersonasNombre_GetByTipoPersonaCompleted. Pass distinct
        /// userState values to tell them apart.
        /// </summary>
        public void PersonasNombre_GetByTipoPersonaAsync(Globales.TipoPersona tipoPersona, object userState) {
            if ((this.onBeginPersonasNombre_GetByTipoPersonaDelegate == null)) {
                this.onBeginPersonasNombre_GetByTipoPersonaDelegate = new System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.BeginOperationDelegate(this.OnBeginPersonasNombre_GetByTipoPersona);
            }
            if ((this.onEndPersonasNombre_GetByTipoPersonaDelegate == null)) {
                this.onEndPersonasNombre_GetByTipoPersonaDelegate = new System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.EndOperationDelegate(this.OnEndPersonasNombre_GetByTipoPersona);
            }
            if ((this.onPersonasNombre_GetByTipoPersonaCompletedDelegate == null)) {
                this.onPersonasNombre_GetByTipoPersonaCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPersonasNombre_GetByTipoPersonaCompleted);
            }
            base.InvokeAsync(this.onBeginPersonasNombre_GetByTipoPersonaDelegate, new object[] {
                        tipoPersona}, this.onEndPersonasNombre_GetByTipoPersonaDelegate, this.onPersonasNombre_GetByTipoPersonaCompletedDelegate, userState);
        }
        
        /// <summary>
        /// month is forwarded without validation. Any int, including 0, negatives or values above
        /// 12, reaches the service, and only the service decides what it means.
        /// </summary>
        public System.Collections.Generic.List<Globales.VentasInforme> VentasInforme_GetByMes(int month) {
            return base.Channel.VentasInforme_GetByMes(month);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginVentasInforme_GetByMes(int month, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginVentasInforme_GetByMes(month, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<Globales.VentasInforme> EndVentasInforme_GetByMes(System.IAsyncResult result) {
            return base.Channel.EndVentasInforme_GetByMes(result);
        }
        
        private System.IAsyncResult OnBeginVentasInforme_GetByMes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 must hold a boxed int. Both Async overloads guarantee this because they box
            // their int parameter.
            int month = ((int)(inValues[0]));
            return this.BeginVentasInforme_GetByMes(month, callback, asyncState);
        }
        
        private object[] OnEndVentasInforme_GetByMes(System.IAsyncResult result) {
            System.Collections.Generic.List<Globales.VentasInforme> retVal = this.EndVentasInforme_GetByMes(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// With no subscriber, the report list or error is discarded silently.
        /// </summary>
        private void OnVentasInforme_GetByMesCompleted(object state) {
            if ((this.VentasInforme_GetByMesCompleted != null)) {
                System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.InvokeAsyncCompletedEventArgs)(state));
                this.VentasInforme_GetByMesCompleted(this, new VentasInforme_GetByMesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void VentasInforme_GetByMesAsync(int month) {
            this.VentasInforme_GetByMesAsync(month, null);
        }
        
        public void VentasInforme_GetByMesAsync(int month, object userState) {
            if ((this.onBeginVentasInforme_GetByMesDelegate == null)) {
                this.onBeginVentasInforme_GetByMesDelegate = new System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.BeginOperationDelegate(this.OnBeginVentasInforme_GetByMes);
            }
            if ((this.onEndVentasInforme_GetByMesDelegate == null)) {
                this.onEndVentasInforme_GetByMesDelegate = new System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.EndOperationDelegate(this.OnEndVentasInforme_GetByMes);
            }
            if ((this.onVentasInforme_GetByMesCompletedDelegate == null)) {
                this.onVentasInforme_GetByMesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnVentasInforme_GetByMesCompleted);
            }
            // month is boxed as int here. The OnBegin method unboxes it back as int.
            base.InvokeAsync(this.onBeginVentasInforme_GetByMesDelegate, new object[] {
                        month}, this.onEndVentasInforme_GetByMesDelegate, this.onVentasInforme_GetByMesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Like VentasInforme_GetByMes, month is not range-checked on the client.
        /// </summary>
        public System.Collections.Generic.List<Globales.PeriodicidadClientes> Estadisticas_GetPeriodicidadClientes(int month) {
            return base.Channel.Estadisticas_GetPeriodicidadClientes(month);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginEstadisticas_GetPeriodicidadClientes(int month, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginEstadisticas_GetPeriodicidadClientes(month, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<Globales.PeriodicidadClientes> EndEstadisticas_GetPeriodicidadClientes(System.IAsyncResult result) {
            return base.Channel.EndEstadisticas_GetPeriodicidadClientes(result);
        }
        
        private System.IAsyncResult OnBeginEstadisticas_GetPeriodicidadClientes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 must hold a boxed int, as stored by
            // Estadisticas_GetPeriodicidadClientesAsync.
            int month = ((int)(inValues[0]));
            return this.BeginEstadisticas_GetPeriodicidadClientes(month, callback, asyncState);
        }
        
        private object[] OnEndEstadisticas_GetPeriodicidadClientes(System.IAsyncResult result) {
            System.Collections.Generic.List<Globales.PeriodicidadClientes> retVal = this.EndEstadisticas_GetPeriodicidadClientes(result);
            return new object[] {
                    retVal};
        }
        
        private void OnEstadisticas_GetPeriodicidadClientesCompleted(object state) {
            if ((this.Estadisticas_GetPeriodicidadClientesCompleted != null)) {
                System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.InvokeAsyncCompletedEventArgs)(state));
                this.Estadisticas_GetPeriodicidadClientesCompleted(this, new Estadisticas_GetPeriodicidadClientesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void Estadisticas_GetPeriodicidadClientesAsync(int month) {
            this.Estadisticas_GetPeriodicidadClientesAsync(month, null);
        }
        
        public void Estadisticas_GetPeriodicidadClientesAsync(int month, object userState) {
            if ((this.onBeginEstadisticas_GetPeriodicidadClientesDelegate == null)) {
                this.onBeginEstadisticas_GetPeriodicidadClientesDelegate = new System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.BeginOperationDelegate(this.OnBeginEstadisticas_GetPeriodicidadClientes);
            }
            if ((this.onEndEstadisticas_GetPeriodicidadClientesDelegate == null)) {
                this.onEndEstadisticas_GetPeriodicidadClientesDelegate = new System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.EndOperationDelegate(this.OnEndEstadisticas_GetPeriodicidadClientes);
            }
            if ((this.onEstadisticas_GetPeriodicidadClientesCompletedDelegate == null)) {
                this.onEstadisticas_GetPeriodicidadClientesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnEstadisticas_GetPeriodicidadClientesCompleted);
            }
            // Completion is posted to the SynchronizationContext that was captured when this call
            // started.
            base.InvokeAsync(this.onBeginEstadisticas_GetPeriodicidadClientesDelegate, new object[] {
                        month}, this.onEndEstadisticas_GetPeriodicidadClientesDelegate, this.onEstadisticas_GetPeriodicidadClientesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocks the caller until the service returns the bool. Failures are raised as exceptions
        /// instead of returning false.
        /// </summary>
        public bool Inventario_cabecera_ExistsSerieNumero(System.Guid id, string serie, long numero) {
            return base.Channel.Inventario_cabecera_ExistsSerieNumero(id, serie, numero);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginInventario_cabecera_ExistsSerieNumero(System.Guid id, string serie, long numero, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginInventario_cabecera_ExistsSerieNumero(id, serie, numero, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndInventario_cabecera_ExistsSerieNumero(System.IAsyncResult result) {
            return base.Channel.EndInventario_cabecera_ExistsSerieNumero(result);
        }
        
        private System.IAsyncResult OnBeginInventario_cabecera_ExistsSerieNumero(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The indices must match the array built in
            // Inventario_cabecera_ExistsSerieNumeroAsync: 0 holds the Guid, 1 the string and 2 the
            // long. numero is boxed as long there, so reading it back as int would throw
            // InvalidCastException even for small values such as 5.
            System.Guid id = ((System.Guid)(inValues[0]));
            // A null serie passes the string cast unchanged and is forwarded to the service.
            string serie = ((string)(inValues[1]));
            long numero = ((long)(inValues[2]));
            return this.BeginInventario_cabecera_ExistsSerieNumero(id, serie, numero, callback, asyncState);
        }
        
        /// <summary>
        /// The bool is boxed into the result array and reaches the handler as e.Results[0].
        /// </summary>
        private object[] OnEndInventario_cabecera_ExistsSerieNumero(System.IAsyncResult result) {
            bool retVal = this.EndInventario_cabecera_ExistsSerieNumero(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// With no subscriber, the answer and any failure are lost without notice.
        /// </summary>
        private void OnInventario_cabecera_ExistsSerieNumeroCompleted(object state) {
            if ((this.Inventario_cabecera_ExistsSerieNumeroCompleted != null)) {
                System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.InvokeAsyncCompletedEventArgs)(state));
                this.Inventario_cabecera_ExistsSerieNumeroCompleted(this, new Inventario_cabecera_ExistsSerieNumeroCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void Inventario_cabecera_ExistsSerieNumeroAsync(System.Guid id, string serie, long numero) {
            this.Inventario_cabecera_ExistsSerieNumeroAsync(id, serie, numero, null);
        }
        
        /// <summary>
        /// The delegates are built on the first call and kept for the lifetime of this client
        /// instance.
        /// </summary>
        public void Inventario_cabecera_ExistsSerieNumeroAsync(System.Guid id, string serie, long numero, object userState) {
            if ((this.onBeginInventario_cabecera_ExistsSerieNumeroDelegate == null)) {
                this.onBeginInventario_cabecera_ExistsSerieNumeroDelegate = new System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.BeginOperationDelegate(this.OnBeginInventario_cabecera_ExistsSerieNumero);
            }
            if ((this.onEndInventario_cabecera_ExistsSerieNumeroDelegate == null)) {
                this.onEndInventario_cabecera_ExistsSerieNumeroDelegate = new System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.EndOperationDelegate(this.OnEndInventario_cabecera_ExistsSerieNumero);
            }
            if ((this.onInventario_cabecera_ExistsSerieNumeroCompletedDelegate == null)) {
                this.onInventario_cabecera_ExistsSerieNumeroCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnInventario_cabecera_ExistsSerieNumeroCompleted);
            }
            // The order of id, serie and numero here defines the indices that
            // OnBeginInventario_cabecera_ExistsSerieNumero reads. Change both places together.
            base.InvokeAsync(this.onBeginInventario_cabecera_ExistsSerieNumeroDelegate, new object[] {
                        id,
                        serie,
                        numero}, this.onEndInventario_cabecera_ExistsSerieNumeroDelegate, this.onInventario_cabecera_ExistsSerieNumeroCompletedDelegate, userState);
        }
        
        public CalreNix.Inventario_cabecera Inventario_cabecera_GetByIdIncludesAll(System.Guid codigo) {
            return base.Channel.Inventario_cabecera_GetByIdIncludesAll(codigo);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginInventario_cabecera_GetByIdIncludesAll(System.Guid codigo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginInventario_cabecera_GetByIdIncludesAll(codigo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CalreNix.Inventario_cabecera EndInventario_cabecera_GetByIdIncludesAll(System.IAsyncResult result) {
            return base.Channel.EndInventario_cabecera_GetByIdIncludesAll(result);
        }
        
        private System.IAsyncResult OnBeginInventario_cabecera_GetByIdIncludesAll(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // This unboxes a Guid. A null at index 0 would throw NullReferenceException, but the
            // Async overload always stores the non-nullable codigo there.
            System.Guid codigo = ((System.Guid)(inValues[0]));
            return this.BeginInventario_cabecera_GetByIdIncludesAll(codigo, callback, asyncState);
        }
        
        /// <summary>
        /// The returned cabecera, which may be null, is wrapped as the single entry of e.Results.
        /// </summary>
        private object[] OnEndInventario_cabecera_GetByIdIncludesAll(System.IAsyncResult result) {
            CalreNix.Inventario_cabecera retVal = this.EndInventario_cabecera_GetByIdIncludesAll(result);
            return new object[] {
                    retVal};
        }
        
        private void OnInventario_cabecera_GetByIdIncludesAllCompleted(object state) {
            if ((this.Inventario_cabecera_GetByIdIncludesAllCompleted != null)) {
                System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.InvokeAsyncCompletedEventArgs)(state));
                this.Inventario_cabecera_GetByIdIncludesAllCompleted(this, new Inventario_cabecera_GetByIdIncludesAllCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void Inventario_cabecera_GetByIdIncludesAllAsync(System.Guid codigo) {
            this.Inventario_cabecera_GetByIdIncludesAllAsync(codigo, null);
        }
        
        /// <summary>
        /// The delegates are created lazily once per client instance and shared by every later
        /// call.
        /// </summary>
        public void Inventario_cabecera_GetByIdIncludesAllAsync(System.Guid codigo, object userState) {
            if ((this.onBeginInventario_cabecera_GetByIdIncludesAllDelegate == null)) {
                this.onBeginInventario_cabecera_GetByIdIncludesAllDelegate = new System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.BeginOperationDelegate(this.OnBeginInventario_cabecera_GetByIdIncludesAll);
            }
            if ((this.onEndInventario_cabecera_GetByIdIncludesAllDelegate == null)) {
                this.onEndInventario_cabecera_GetByIdIncludesAllDelegate = new System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.EndOperationDelegate(this.OnEndInventario_cabecera_GetByIdIncludesAll);
            }
            if ((this.onInventario_cabecera_GetByIdIncludesAllCompletedDelegate == null)) {
                this.onInventario_cabecera_GetByIdIncludesAllCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnInventario_cabecera_GetByIdIncludesAllCompleted);
            }
            // The delegates cached above are reused, so repeated calls allocate only the argument
            // array.
            base.InvokeAsync(this.onBeginInventario_cabecera_GetByIdIncludesAllDelegate, new object[] {
                        codigo}, this.onEndInventario_cabecera_GetByIdIncludesAllDelegate, this.onInventario_cabecera_GetByIdIncludesAllCompletedDelegate, userState);
        }
        
        /// <summary>
        /// auxCodigo is forwarded unchanged, including null.
        /// </summary>
        public CalreNix.Movimiento Movimientos_GetByAuxCodigo(string auxCodigo) {
            return base.Channel.Movimientos_GetByAuxCodigo(auxCodigo);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginMovimientos_GetByAuxCodigo(string auxCodigo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginMovimientos_GetByAuxCodigo(auxCodigo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CalreNix.Movimiento EndMovimientos_GetByAuxCodigo(System.IAsyncResult result) {
            return base.Channel.EndMovimientos_GetByAuxCodigo(result);
        }
        
        private System.IAsyncResult OnBeginMovimientos_GetByAuxCodigo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The string cast accepts null, so a null auxCodigo reaches the service.
            string auxCodigo = ((string)(inValues[0]));
            return this.BeginMovimientos_GetByAuxCodigo(auxCodigo, callback, asyncState);
        }
        
        private object[] OnEndMovimientos_GetByAuxCodigo(System.IAsyncResult result) {
            CalreNix.Movimiento retVal = this.EndMovimientos_GetByAuxCodigo(result);
            return new object[] {
                    retVal};
        }
        
        private void OnMovimientos_GetByAuxCodigoCompleted(object state) {
            if ((this.Movimientos_GetByAuxCodigoCompleted != null)) {
                System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.InvokeAsyncCompletedEventArgs)(state));
                this.Movimientos_GetByAuxCodigoCompleted(this, new Movimientos_GetByAuxCodigoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void Movimientos_GetByAuxCodigoAsync(string auxCodigo) {
            this.Movimientos_GetByAuxCodigoAsync(auxCodigo, null);
        }
        
        public void Movimientos_GetByAuxCodigoAsync(string auxCodigo, object userState) {
            if ((this.onBeginMovimientos_GetByAuxCodigoDelegate == null)) {
                this.onBeginMovimientos_GetByAuxCodigoDelegate = new System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.BeginOperationDelegate(this.OnBeginMovimientos_GetByAuxCodigo);
            }
            if ((this.onEndMovimientos_GetByAuxCodigoDelegate == null)) {
                this.onEndMovimientos_GetByAuxCodigoDelegate = new System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.EndOperationDelegate(this.OnEndMovimientos_GetByAuxCodigo);
            }
            if ((this.onMovimientos_GetByAuxCodigoCompletedDelegate == null)) {
                this.onMovimientos_GetByAuxCodigoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnMovimientos_GetByAuxCodigoCompleted);
            }
            // Overlapping lookups share Movimientos_GetByAuxCodigoCompleted. Use userState to
            // match each result to its request.
            base.InvokeAsync(this.onBeginMovimientos_GetByAuxCodigoDelegate, new object[] {
                        auxCodigo}, this.onEndMovimientos_GetByAuxCodigoDelegate, this.onMovimientos_GetByAuxCodigoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The result is nullable, so the service can answer with no number at all. Check HasValue
        /// before using it.
        /// </summary>
        public System.Nullable<int> Movimientos_GetNumeroLineaLibre(string tipoMov) {
            return base.Channel.Movimientos_GetNumeroLineaLibre(tipoMov);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginMovimientos_GetNumeroLineaLibre(string tipoMov, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginMovimientos_GetNumeroLineaLibre(tipoMov, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Nullable<int> EndMovimientos_GetNumeroLineaLibre(System.IAsyncResult result) {
            return base.Channel.EndMovimientos_GetNumeroLineaLibre(result);
        }
        
        private System.IAsyncResult OnBeginMovimientos_GetNumeroLineaLibre(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The string cast accepts null, so a null tipoMov is forwarded to the service.
            string tipoMov = ((string)(inValues[0]));
            return this.BeginMovimientos_GetNumeroLineaLibre(tipoMov, callback, asyncState);
        }
        
        /// <summary>
        /// A Nullable&lt;int&gt; without a value boxes to a null reference, so e.Results[0] can be
        /// null here. A handler that unboxes it must cast to (int?), because a plain (int) cast
        /// would throw.
        /// </summary>
        private object[] OnEndMovimientos_GetNumeroLineaLibre(System.IAsyncResult result) {
            System.Nullable<int> retVal = this.EndMovimientos_GetNumeroLineaLibre(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// The handler receives e.Results[0], which may be null for a result without a value. See
        /// OnEndMovimientos_GetNumeroLineaLibre.
        /// </summary>
        private void OnMovimientos_GetNumeroLineaLibreCompleted(object state) {
            if ((this.Movimientos_GetNumeroLineaLibreCompleted != null)) {
                System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.InvokeAsyncCompletedEventArgs)(state));
                this.Movimientos_GetNumeroLineaLibreCompleted(this, new Movimientos_GetNumeroLineaLibreCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void Movimientos_GetNumeroLineaLibreAsync(string tipoMov) {
            this.Movimientos_GetNumeroLineaLibreAsync(tipoMov, null);
        }
        
        public void Movimientos_GetNumeroLineaLibreAsync(string tipoMov, object userState) {
            if ((this.onBeginMovimientos_GetNumeroLineaLibreDelegate == null)) {
                this.onBeginMovimientos_GetNumeroLineaLibreDelegate = new System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.BeginOperationDelegate(this.OnBeginMovimientos_GetNumeroLineaLibre);
            }
            if ((this.onEndMovimientos_GetNumeroLineaLibreDelegate == null)) {
                this.onEndMovimientos_GetNumeroLineaLibreDelegate = new System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.EndOperationDelegate(this.OnEndMovimientos_GetNumeroLineaLibre);
            }
            if ((this.onMovimientos_GetNumeroLineaLibreCompletedDelegate == null)) {
                this.onMovimientos_GetNumeroLineaLibreCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnMovimientos_GetNumeroLineaLibreCompleted);
            }
            // tipoMov is the only argument and sits at index 0 of the array.
            base.InvokeAsync(this.onBeginMovimientos_GetNumeroLineaLibreDelegate, new object[] {
                        tipoMov}, this.onEndMovimientos_GetNumeroLineaLibreDelegate, this.onMovimientos_GetNumeroLineaLibreCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocks the calling thread until the list for lote arrives or the call fails with an
        /// exception.
        /// </summary>
        public System.Collections.Generic.List<CalreNix.V_Movimientos> V_Movimientos_GetByLote(string lote) {
            return base.Channel.V_Movimientos_GetByLote(lote);
        }
    }
}
