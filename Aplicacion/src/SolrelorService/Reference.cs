namespace Aplicacion.SolrelorService {
    
    public partial class SolrelorServiceClient : System.ServiceModel.ClientBase<ISolrelorService>, ISolrelorService {
        
        private System.IAsyncResult OnBeginUsuario_incidencia_Update(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string usuario = ((string)(inValues[0]));
            System.Collections.Generic.List<CalreNix.Usuario_incidencia> tipoIncidencias = ((System.Collections.Generic.List<CalreNix.Usuario_incidencia>)(inValues[1]));
            System.Collections.Generic.List<string> listPersonas = ((System.Collections.Generic.List<string>)(inValues[2]));
            return this.BeginUsuario_incidencia_Update(usuario, tipoIncidencias, listPersonas, callback, asyncState);
        }
        
        private object[] OnEndUsuario_incidencia_Update(System.IAsyncResult result) {
            Globales.ClsEstado<CalreNix.Usuario_incidencia> retVal = this.EndUsuario_incidencia_Update(result);
            return new object[] {
                    retVal};
        }
        
        private void OnUsuario_incidencia_UpdateCompleted(object state) {
            if ((this.Usuario_incidencia_UpdateCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.Usuario_incidencia_UpdateCompleted(this, new Usuario_incidencia_UpdateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void Usuario_incidencia_UpdateAsync(string usuario, System.Collections.Generic.List<CalreNix.Usuario_incidencia> tipoIncidencias, System.Collections.Generic.List<string> listPersonas) {
            this.Usuario_incidencia_UpdateAsync(usuario, tipoIncidencias, listPersonas, null);
        }
        
        public void Usuario_incidencia_UpdateAsync(string usuario, System.Collections.Generic.List<CalreNix.Usuario_incidencia> tipoIncidencias, System.Collections.Generic.List<string> listPersonas, object userState) {
            if ((this.onBeginUsuario_incidencia_UpdateDelegate == null)) {
                this.onBeginUsuario_incidencia_UpdateDelegate = new BeginOperationDelegate(this.OnBeginUsuario_incidencia_Update);
            }
            if ((this.onEndUsuario_incidencia_UpdateDelegate == null)) {
                this.onEndUsuario_incidencia_UpdateDelegate = new EndOperationDelegate(this.OnEndUsuario_incidencia_Update);
            }
            if ((this.onUsuario_incidencia_UpdateCompletedDelegate == null)) {
                this.onUsuario_incidencia_UpdateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUsuario_incidencia_UpdateCompleted);
            }
            base.InvokeAsync(this.onBeginUsuario_incidencia_UpdateDelegate, new object[] {
                        usuario,
                        tipoIncidencias,
                        listPersonas}, this.onEndUsuario_incidencia_UpdateDelegate, this.onUsuario_incidencia_UpdateCompletedDelegate, userState);
        }
        
        public Globales.InformeSegurosTotal Incidencias_GetInformeSeguros() {
            return base.Channel.Incidencias_GetInformeSeguros();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginIncidencias_GetInformeSeguros(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginIncidencias_GetInformeSeguros(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Globales.InformeSegurosTotal EndIncidencias_GetInformeSeguros(System.IAsyncResult result) {
            return base.Channel.EndIncidencias_GetInformeSeguros(result);
        }
        
        private System.IAsyncResult OnBeginIncidencias_GetInformeSeguros(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginIncidencias_GetInformeSeguros(callback, asyncState);
        }
        
        private object[] OnEndIncidencias_GetInformeSeguros(System.IAsyncResult result) {
            Globales.InformeSegurosTotal retVal = this.EndIncidencias_GetInformeSeguros(result);
            return new object[] {
                    retVal};
        }
        
        private void OnIncidencias_GetInformeSegurosCompleted(object state) {
            if ((this.Incidencias_GetInformeSegurosCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.Incidencias_GetInformeSegurosCompleted(this, new Incidencias_GetInformeSegurosCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void Incidencias_GetInformeSegurosAsync() {
            this.Incidencias_GetInformeSegurosAsync(null);
        }
        
        public void Incidencias_GetInformeSegurosAsync(object userState) {
            if ((this.onBeginIncidencias_GetInformeSegurosDelegate == null)) {
                this.onBeginIncidencias_GetInformeSegurosDelegate = new BeginOperationDelegate(this.OnBeginIncidencias_GetInformeSeguros);
            }
            if ((this.onEndIncidencias_GetInformeSegurosDelegate == null)) {
                this.onEndIncidencias_GetInformeSegurosDelegate = new EndOperationDelegate(this.OnEndIncidencias_GetInformeSeguros);
            }
            if ((this.onIncidencias_GetInformeSegurosCompletedDelegate == null)) {
                this.onIncidencias_GetInformeSegurosCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnIncidencias_GetInformeSegurosCompleted);
            }
            base.InvokeAsync(this.onBeginIncidencias_GetInformeSegurosDelegate, null, this.onEndIncidencias_GetInformeSegurosDelegate, this.onIncidencias_GetInformeSegurosCompletedDelegate, userState);
        }
        
        public Globales.ClsEstado<CalreNix.Incidencia> Incidencias_UpdateIncidencias(System.Collections.Generic.List<CalreNix.Incidencia> incidencias) {
            return base.Channel.Incidencias_UpdateIncidencias(incidencias);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginIncidencias_UpdateIncidencias(System.Collections.Generic.List<CalreNix.Incidencia> incidencias, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginIncidencias_UpdateIncidencias(incidencias, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Globales.ClsEstado<CalreNix.Incidencia> EndIncidencias_UpdateIncidencias(System.IAsyncResult result) {
            return base.Channel.EndIncidencias_UpdateIncidencias(result);
        }
        
        private System.IAsyncResult OnBeginIncidencias_UpdateIncidencias(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.Generic.List<CalreNix.Incidencia> incidencias = ((System.Collections.Generic.List<CalreNix.Incidencia>)(inValues[0]));
            return this.BeginIncidencias_UpdateIncidencias(incidencias, callback, asyncState);
        }
        
        private object[] OnEndIncidencias_UpdateIncidencias(System.IAsyncResult result) {
            Globales.ClsEstado<CalreNix.Incidencia> retVal = this.EndIncidencias_UpdateIncidencias(result);
            return new object[] {
                    retVal};
        }
        
        private void OnIncidencias_UpdateIncidenciasCompleted(object state) {
            if ((this.Incidencias_UpdateIncidenciasCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.Incidencias_UpdateIncidenciasCompleted(this, new Incidencias_UpdateIncidenciasCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void Incidencias_UpdateIncidenciasAsync(System.Collections.Generic.List<CalreNix.Incidencia> incidencias) {
            this.Incidencias_UpdateIncidenciasAsync(incidencias, null);
        }
        
        public void Incidencias_UpdateIncidenciasAsync(System.Collections.Generic.List<CalreNix.Incidencia> incidencias, object userState) {
            if ((this.onBeginIncidencias_UpdateIncidenciasDelegate == null)) {
                this.onBeginIncidencias_UpdateIncidenciasDelegate = new BeginOperationDelegate(this.OnBeginIncidencias_UpdateIncidencias);
            }
            if ((this.onEndIncidencias_UpdateIncidenciasDelegate == null)) {
                this.onEndIncidencias_UpdateIncidenciasDelegate = new EndOperationDelegate(this.OnEndIncidencias_UpdateIncidencias);
            }
            if ((this.onIncidencias_UpdateIncidenciasCompletedDelegate == null)) {
                this.onIncidencias_UpdateIncidenciasCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnIncidencias_UpdateIncidenciasCompleted);
            }
            base.InvokeAsync(this.onBeginIncidencias_UpdateIncidenciasDelegate, new object[] {
                        incidencias}, this.onEndIncidencias_UpdateIncidenciasDelegate, this.onIncidencias_UpdateIncidenciasCompletedDelegate, userState);
        }
        
        public bool Parametro_UpdateFechaIfHasToPrintAutomatico() {
            return base.Channel.Parametro_UpdateFechaIfHasToPrintAutomatico();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginParametro_UpdateFechaIfHasToPrintAutomatico(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginParametro_UpdateFechaIfHasToPrintAutomatico(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndParametro_UpdateFechaIfHasToPrintAutomatico(System.IAsyncResult result) {
            return base.Channel.EndParametro_UpdateFechaIfHasToPrintAutomatico(result);
        }
        
        private System.IAsyncResult OnBeginParametro_UpdateFechaIfHasToPrintAutomatico(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginParametro_UpdateFechaIfHasToPrintAutomatico(callback, asyncState);
        }
        
        private object[] OnEndParametro_UpdateFechaIfHasToPrintAutomatico(System.IAsyncResult result) {
            bool retVal = this.EndParametro_UpdateFechaIfHasToPrintAutomatico(result);
            return new object[] {
                    retVal};
        }
        
        private void OnParametro_UpdateFechaIfHasToPrintAutomaticoCompleted(object state) {
            if ((this.Parametro_UpdateFechaIfHasToPrintAutomaticoCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.Parametro_UpdateFechaIfHasToPrintAutomaticoCompleted(this, new Parametro_UpdateFechaIfHasToPrintAutomaticoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void Parametro_UpdateFechaIfHasToPrintAutomaticoAsync() {
            this.Parametro_UpdateFechaIfHasToPrintAutomaticoAsync(null);
        }
        
        public void Parametro_UpdateFechaIfHasToPrintAutomaticoAsync(object userState) {
            if ((this.onBeginParametro_UpdateFechaIfHasToPrintAutomaticoDelegate == null)) {
                this.onBeginParametro_UpdateFechaIfHasToPrintAutomaticoDelegate = new BeginOperationDelegate(this.OnBeginParametro_UpdateFechaIfHasToPrintAutomatico);
            }
            if ((this.onEndParametro_UpdateFechaIfHasToPrintAutomaticoDelegate == null)) {
                this.onEndParametro_UpdateFechaIfHasToPrintAutomaticoDelegate = new EndOperationDelegate(this.OnEndParametro_UpdateFechaIfHasToPrintAutomatico);
            }
            if ((this.onParametro_UpdateFechaIfHasToPrintAutomaticoCompletedDelegate == null)) {
                this.onParametro_UpdateFechaIfHasToPrintAutomaticoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnParametro_UpdateFechaIfHasToPrintAutomaticoCompleted);
            }
            base.InvokeAsync(this.onBeginParametro_UpdateFechaIfHasToPrintAutomaticoDelegate, null, this.onEndParametro_UpdateFechaIfHasToPrintAutomaticoDelegate, this.onParametro_UpdateFechaIfHasToPrintAutomaticoCompletedDelegate, userState);
        }
        
        public System.Collections.Generic.List<CalreNix.Tipo_informe_parametros> Tipo_informe_parametros_GetInformesActualizar() {
            return base.Channel.Tipo_informe_parametros_GetInformesActualizar();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginTipo_informe_parametros_GetInformesActualizar(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginTipo_informe_parametros_GetInformesActualizar(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<CalreNix.Tipo_informe_parametros> EndTipo_informe_parametros_GetInformesActualizar(System.IAsyncResult result) {
            return base.Channel.EndTipo_informe_parametros_GetInformesActualizar(result);
        }
        
        private System.IAsyncResult OnBeginTipo_informe_parametros_GetInformesActualizar(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginTipo_informe_parametros_GetInformesActualizar(callback, asyncState);
        }
        
        private object[] OnEndTipo_informe_parametros_GetInformesActualizar(System.IAsyncResult result) {
            System.Collections.Generic.List<CalreNix.Tipo_informe_parametros> retVal = this.EndTipo_informe_parametros_GetInformesActualizar(result);
            return new object[] {
                    retVal};
        }
        
        private void OnTipo_informe_parametros_GetInformesActualizarCompleted(object state) {
            if ((this.Tipo_informe_parametros_GetInformesActualizarCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.Tipo_informe_parametros_GetInformesActualizarCompleted(this, new Tipo_informe_parametros_GetInformesActualizarCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void Tipo_informe_parametros_GetInformesActualizarAsync() {
            this.Tipo_informe_parametros_GetInformesActualizarAsync(null);
        }
        
        public void Tipo_informe_parametros_GetInformesActualizarAsync(object userState) {
            if ((this.onBeginTipo_informe_parametros_GetInformesActualizarDelegate == null)) {
                this.onBeginTipo_informe_parametros_GetInformesActualizarDelegate = new BeginOperationDelegate(this.OnBeginTipo_informe_parametros_GetInformesActualizar);
            }
            if ((this.onEndTipo_informe_parametros_GetInformesActualizarDelegate == null)) {
                this.onEndTipo_informe_parametros_GetInformesActualizarDelegate = new EndOperationDelegate(this.OnEndTipo_informe_parametros_GetInformesActualizar);
            }
            if ((this.onTipo_informe_parametros_GetInformesActualizarCompletedDelegate == null)) {
                this.onTipo_informe_parametros_GetInformesActualizarCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnTipo_informe_parametros_GetInformesActualizarCompleted);
            }
            base.InvokeAsync(this.onBeginTipo_informe_parametros_GetInformesActualizarDelegate, null, this.onEndTipo_informe_parametros_GetInformesActualizarDelegate, this.onTipo_informe_parametros_GetInformesActualizarCompletedDelegate, userState);
        }
        
        public Globales.ClsEstado<CalreNix.Representante_visita> Representante_visita_UpdateAll(string representante, int year, int month, System.Collections.Generic.List<CalreNix.Representante_visita> listVisitas) {
            return base.Channel.Representante_visita_UpdateAll(representante, year, month, listVisitas);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginRepresentante_visita_UpdateAll(string representante, int year, int month, System.Collections.Generic.List<CalreNix.Representante_visita> listVisitas, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRepresentante_visita_UpdateAll(representante, year, month, listVisitas, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Globales.ClsEstado<CalreNix.Representante_visita> EndRepresentante_visita_UpdateAll(System.IAsyncResult result) {
            return base.Channel.EndRepresentante_visita_UpdateAll(result);
        }
        
        private System.IAsyncResult OnBeginRepresentante_visita_UpdateAll(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string representante = ((string)(inValues[0]));
            int year = ((int)(inValues[1]));
            int month = ((int)(inValues[2]));
            System.Collections.Generic.List<CalreNix.Representante_visita> listVisitas = ((System.Collections.Generic.List<CalreNix.Representante_visita>)(inValues[3]));
            return this.BeginRepresentante_visita_UpdateAll(representante, year, month, listVisitas, callback, asyncState);
        }
        
        private object[] OnEndRepresentante_visita_UpdateAll(System.IAsyncResult result) {
            Globales.ClsEstado<CalreNix.Representante_visita> retVal = this.EndRepresentante_visita_UpdateAll(result);
            return new object[] {
                    retVal};
        }
        
        private void OnRepresentante_visita_UpdateAllCompleted(object state) {
            if ((this.Representante_visita_UpdateAllCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.Representante_visita_UpdateAllCompleted(this, new Representante_visita_UpdateAllCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void Representante_visita_UpdateAllAsync(string representante, int year, int month, System.Collections.Generic.List<CalreNix.Representante_visita> listVisitas) {
            this.Representante_visita_UpdateAllAsync(representante, year, month, listVisitas, null);
        }
        
        public void Representante_visita_UpdateAllAsync(string representante, int year, int month, System.Collections.Generic.List<CalreNix.Representante_visita> listVisitas, object userState) {
            if ((this.onBeginRepresentante_visita_UpdateAllDelegate == null)) {
                this.onBeginRepresentante_visita_UpdateAllDelegate = new BeginOperationDelegate(this.OnBeginRepresentante_visita_UpdateAll);
            }
            if ((this.onEndRepresentante_visita_UpdateAllDelegate == null)) {
                this.onEndRepresentante_visita_UpdateAllDelegate = new EndOperationDelegate(this.OnEndRepresentante_visita_UpdateAll);
            }
            if ((this.onRepresentante_visita_UpdateAllCompletedDelegate == null)) {
                this.onRepresentante_visita_UpdateAllCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRepresentante_visita_UpdateAllCompleted);
            }
            base.InvokeAsync(this.onBeginRepresentante_visita_UpdateAllDelegate, new object[] {
                        representante,
                        year,
                        month,
                        listVisitas}, this.onEndRepresentante_visita_UpdateAllDelegate, this.onRepresentante_visita_UpdateAllCompletedDelegate, userState);
        }
        
        public System.Collections.Generic.List<CalreNix.Representante_visita> Representante_visita_GetVisitasByIdRepresentante(string idRepresentante, int year, int month) {
            return base.Channel.Representante_visita_GetVisitasByIdRepresentante(idRepresentante, year, month);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginRepresentante_visita_GetVisitasByIdRepresentante(string idRepresentante, int year, int month, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRepresentante_visita_GetVisitasByIdRepresentante(idRepresentante, year, month, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<CalreNix.Representante_visita> EndRepresentante_visita_GetVisitasByIdRepresentante(System.IAsyncResult result) {
            return base.Channel.EndRepresentante_visita_GetVisitasByIdRepresentante(result);
        }
        
        private System.IAsyncResult OnBeginRepresentante_visita_GetVisitasByIdRepresentante(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string idRepresentante = ((string)(inValues[0]));
            int year = ((int)(inValues[1]));
            int month = ((int)(inValues[2]));
            return this.BeginRepresentante_visita_GetVisitasByIdRepresentante(idRepresentante, year, month, callback, asyncState);
        }
        
        private object[] OnEndRepresentante_visita_GetVisitasByIdRepresentante(System.IAsyncResult result) {
            System.Collections.Generic.List<CalreNix.Representante_visita> retVal = this.EndRepresentante_visita_GetVisitasByIdRepresentante(result);
            return new object[] {
                    retVal};
        }
        
        private void OnRepresentante_visita_GetVisitasByIdRepresentanteCompleted(object state) {
            if ((this.Representante_visita_GetVisitasByIdRepresentanteCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.Representante_visita_GetVisitasByIdRepresentanteCompleted(this, new Representante_visita_GetVisitasByIdRepresentanteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void Representante_visita_GetVisitasByIdRepresentanteAsync(string idRepresentante, int year, int month) {
            this.Representante_visita_GetVisitasByIdRepresentanteAsync(idRepresentante, year, month, null);
        }
        
        public void Representante_visita_GetVisitasByIdRepresentanteAsync(string idRepresentante, int year, int month, object userState) {
            if ((this.onBeginRepresentante_visita_GetVisitasByIdRepresentanteDelegate == null)) {
                this.onBeginRepresentante_visita_GetVisitasByIdRepresentanteDelegate = new BeginOperationDelegate(this.OnBeginRepresentante_visita_GetVisitasByIdRepresentante);
            }
            if ((this.onEndRepresentante_visita_GetVisitasByIdRepresentanteDelegate == null)) {
                this.onEndRepresentante_visita_GetVisitasByIdRepresentanteDelegate = new EndOperationDelegate(this.OnEndRepresentante_visita_GetVisitasByIdRepresentante);
            }
            if ((this.onRepresentante_visita_GetVisitasByIdRepresentanteCompletedDelegate == null)) {
                this.onRepresentante_visita_GetVisitasByIdRepresentanteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRepresentante_visita_GetVisitasByIdRepresentanteCompleted);
            }
            base.InvokeAsync(this.onBeginRepresentante_visita_GetVisitasByIdRepresentanteDelegate, new object[] {
                        idRepresentante,
                        year,
                        month}, this.onEndRepresentante_visita_GetVisitasByIdRepresentanteDelegate, this.onRepresentante_visita_GetVisitasByIdRepresentanteCompletedDelegate, userState);
        }
        
        public bool Representante_visita_CheckAgentVisitsAllClients(string representante, System.Collections.Generic.List<string> listCodigosPersona) {
            return base.Channel.Representante_visita_CheckAgentVisitsAllClients(representante, listCodigosPersona);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginRepresentante_visita_CheckAgentVisitsAllClients(string representante, System.Collections.Generic.List<string> listCodigosPersona, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRepresentante_visita_CheckAgentVisitsAllClients(representante, listCodigosPersona, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndRepresentante_visita_CheckAgentVisitsAllClients(System.IAsyncResult result) {
            return base.Channel.EndRepresentante_visita_CheckAgentVisitsAllClients(result);
        }
        
        private System.IAsyncResult OnBeginRepresentante_visita_CheckAgentVisitsAllClients(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string representante = ((string)(inValues[0]));
            System.Collections.Generic.List<string> listCodigosPersona = ((System.Collections.Generic.List<string>)(inValues[1]));
            return this.BeginRepresentante_visita_CheckAgentVisitsAllClients(representante, listCodigosPersona, callback, asyncState);
        }
        
        private object[] OnEndRepresentante_visita_CheckAgentVisitsAllClients(System.IAsyncResult result) {
            bool retVal = this.EndRepresentante_visita_CheckAgentVisitsAllClients(result);
            return new object[] {
                    retVal};
        }
        
        private void OnRepresentante_visita_CheckAgentVisitsAllClientsCompleted(object state) {
            if ((this.Representante_visita_CheckAgentVisitsAllClientsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.Representante_visita_CheckAgentVisitsAllClientsCompleted(this, new Representante_visita_CheckAgentVisitsAllClientsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void Representante_visita_CheckAgentVisitsAllClientsAsync(string representante, System.Collections.Generic.List<string> listCodigosPersona) {
            this.Representante_visita_CheckAgentVisitsAllClientsAsync(representante, listCodigosPersona, null);
        }
        
        public void Representante_visita_CheckAgentVisitsAllClientsAsync(string representante, System.Collections.Generic.List<string> listCodigosPersona, object userState) {
            if ((this.onBeginRepresentante_visita_CheckAgentVisitsAllClientsDelegate == null)) {
                this.onBeginRepresentante_visita_CheckAgentVisitsAllClientsDelegate = new BeginOperationDelegate(this.OnBeginRepresentante_visita_CheckAgentVisitsAllClients);
            }
            if ((this.onEndRepresentante_visita_CheckAgentVisitsAllClientsDelegate == null)) {
                this.onEndRepresentante_visita_CheckAgentVisitsAllClientsDelegate = new EndOperationDelegate(this.OnEndRepresentante_visita_CheckAgentVisitsAllClients);
            }
            if ((this.onRepresentante_visita_CheckAgentVisitsAllClientsCompletedDelegate == null)) {
                this.onRepresentante_visita_CheckAgentVisitsAllClientsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRepresentante_visita_CheckAgentVisitsAllClientsCompleted);
            }
            base.InvokeAsync(this.onBeginRepresentante_visita_CheckAgentVisitsAllClientsDelegate, new object[] {
                        representante,
                        listCodigosPersona}, this.onEndRepresentante_visita_CheckAgentVisitsAllClientsDelegate, this.onRepresentante_visita_CheckAgentVisitsAllClientsCompletedDelegate, userState);
        }
        
        public System.Collections.Generic.List<Globales.RepresentanteVisitasClienteService> Representante_visita_GetVisitasReportRepresentantesByFechas(System.Collections.Generic.List<string> listRepresentantes, System.DateTime fechaDesde, System.DateTime fechaHasta) {
            return base.Channel.Representante_visita_GetVisitasReportRepresentantesByFechas(listRepresentantes, fechaDesde, fechaHasta);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginRepresentante_visita_GetVisitasReportRepresentantesByFechas(System.Collections.Generic.List<string> listRepresentantes, System.DateTime fechaDesde, System.DateTime fechaHasta, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRepresentante_visita_GetVisitasReportRepresentantesByFechas(listRepresentantes, fechaDesde, fechaHasta, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<Globales.RepresentanteVisitasClienteService> EndRepresentante_visita_GetVisitasReportRepresentantesByFechas(System.IAsyncResult result) {
            return base.Channel.EndRepresentante_visita_GetVisitasReportRepresentantesByFechas(result);
        }
        
        private System.IAsyncResult OnBeginRepresentante_visita_GetVisitasReportRepresentantesByFechas(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.Generic.List<string> listRepresentantes = ((System.Collections.Generic.List<string>)(inValues[0]));
            System.DateTime fechaDesde = ((System.DateTime)(inValues[1]));
            System.DateTime fechaHasta = ((System.DateTime)(inValues[2]));
            return this.BeginRepresentante_visita_GetVisitasReportRepresentantesByFechas(listRepresentantes, fechaDesde, fechaHasta, callback, asyncState);
        }
        
        private object[] OnEndRepresentante_visita_GetVisitasReportRepresentantesByFechas(System.IAsyncResult result) {
            System.Collections.Generic.List<Globales.RepresentanteVisitasClienteService> retVal = this.EndRepresentante_visita_GetVisitasReportRepresentantesByFechas(result);
            return new object[] {
                    retVal};
        }
        
        private void OnRepresentante_visita_GetVisitasReportRepresentantesByFechasCompleted(object state) {
            if ((this.Representante_visita_GetVisitasReportRepresentantesByFechasCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.Representante_visita_GetVisitasReportRepresentantesByFechasCompleted(this, new Representante_visita_GetVisitasReportRepresentantesByFechasCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class Usuario_incidencia_UpdateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Usuario_incidencia_UpdateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public Globales.ClsEstado<CalreNix.Usuario_incidencia> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Globales.ClsEstado<CalreNix.Usuario_incidencia>)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class Incidencias_GetInformeSegurosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Incidencias_GetInformeSegurosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public Globales.InformeSegurosTotal Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Globales.InformeSegurosTotal)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class Incidencias_UpdateIncidenciasCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Incidencias_UpdateIncidenciasCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public Globales.ClsEstado<CalreNix.Incidencia> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Globales.ClsEstado<CalreNix.Incidencia>)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class Parametro_UpdateFechaIfHasToPrintAutomaticoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Parametro_UpdateFechaIfHasToPrintAutomaticoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class Tipo_informe_parametros_GetInformesActualizarCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Tipo_informe_parametros_GetInformesActualizarCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Collections.Generic.List<CalreNix.Tipo_informe_parametros> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.Generic.List<CalreNix.Tipo_informe_parametros>)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class Representante_visita_UpdateAllCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Representante_visita_UpdateAllCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public Globales.ClsEstado<CalreNix.Representante_visita> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Globales.ClsEstado<CalreNix.Representante_visita>)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class Representante_visita_GetVisitasByIdRepresentanteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Representante_visita_GetVisitasByIdRepresentanteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Collections.Generic.List<CalreNix.Representante_visita> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.Generic.List<CalreNix.Representante_visita>)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class Representante_visita_CheckAgentVisitsAllClientsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Representante_visita_CheckAgentVisitsAllClientsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class Representante_visita_GetVisitasReportRepresentantesByFechasCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Representante_visita_GetVisitasReportRepresentantesByFechasCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Collections.Generic.List<Globales.RepresentanteVisitasClienteService> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.Generic.List<Globales.RepresentanteVisitasClienteService>)(this.results[0]));
            }
        }
    }
}
