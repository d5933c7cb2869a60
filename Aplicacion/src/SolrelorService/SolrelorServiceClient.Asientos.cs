namespace Aplicacion.SolrelorService {
    
    
    public partial class SolrelorServiceClient : System.ServiceModel.ClientBase<ISolrelorService>, ISolrelorService {
        
        public void Articulos_GetByAuxCodigoAsync(string auxCodigo, object userState) {
            // The three delegates are created on the first call and reused by later calls on the
            // same client. These null checks are not locked.
            if ((this.onBeginArticulos_GetByAuxCodigoDelegate == null)) {
                this.onBeginArticulos_GetByAuxCodigoDelegate = new System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate(this.OnBeginArticulos_GetByAuxCodigo);
            }
            if ((this.onEndArticulos_GetByAuxCodigoDelegate == null)) {
                this.onEndArticulos_GetByAuxCodigoDelegate = new System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate(this.OnEndArticulos_GetByAuxCodigo);
            }
            if ((this.onArticulos_GetByAuxCodigoCompletedDelegate == null)) {
                this.onArticulos_GetByAuxCodigoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnArticulos_GetByAuxCodigoCompleted);
            }
            // The arguments travel in one object array that the begin delegate unpacks by
            // position. The completed delegate is posted through the synchronization context
            // captured by InvokeAsync, so handlers run on the caller's context where one exists,
            // such as a UI thread.
            base.InvokeAsync(this.onBeginArticulos_GetByAuxCodigoDelegate, new object[] {
                        auxCodigo}, this.onEndArticulos_GetByAuxCodigoDelegate, this.onArticulos_GetByAuxCodigoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocks the calling thread until the service replies. ClientBase opens the channel on
        /// first use, and communication or fault errors surface here as exceptions.
        /// </summary>
        public System.Collections.Generic.List<CalreNix.Articulo> Articulos_GetByIds(System.Collections.Generic.List<string> codigosArticulo) {
            return base.Channel.Articulos_GetByIds(codigosArticulo);
        }
        
        /// <summary>
        /// Hidden from IntelliSense. Every Begin must be matched by exactly one End call with the
        /// IAsyncResult it returned.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginArticulos_GetByIds(System.Collections.Generic.List<string> codigosArticulo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginArticulos_GetByIds(codigosArticulo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<CalreNix.Articulo> EndArticulos_GetByIds(System.IAsyncResult result) {
            // Blocks until the operation finishes and rethrows any error from the call.
            return base.Channel.EndArticulos_GetByIds(result);
        }
        
        private System.IAsyncResult OnBeginArticulos_GetByIds(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.Generic.List<string> codigosArticulo = ((System.Collections.Generic.List<string>)(inValues[0]));
            return this.BeginArticulos_GetByIds(codigosArticulo, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single return value so that Results[0] holds it.
        /// </summary>
        private object[] OnEndArticulos_GetByIds(System.IAsyncResult result) {
            System.Collections.Generic.List<CalreNix.Articulo> retVal = this.EndArticulos_GetByIds(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs once per Async call, after OnEndArticulos_GetByIds has produced Results or the call
        /// has failed.
        /// </summary>
        private void OnArticulos_GetByIdsCompleted(object state) {
            // With no handler attached, the result is discarded without notice, including any
            // error.
            if ((this.Articulos_GetByIdsCompleted != null)) {
                // state holds the args built by InvokeAsync. Results holds the array from
                // OnEndArticulos_GetByIds, and Error is set instead when the call failed.
                System.ServiceModel.ClientBase<ISolrelorService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISolrelorService>.InvokeAsyncCompletedEventArgs)(state));
                this.Articulos_GetByIdsCompleted(this, new Articulos_GetByIdsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// A null userState leaves handlers no way to tell concurrent calls apart by UserState.
        /// </summary>
        public void Articulos_GetByIdsAsync(System.Collections.Generic.List<string> codigosArticulo) {
            this.Articulos_GetByIdsAsync(codigosArticulo, null);
        }
        
        public void Articulos_GetByIdsAsync(System.Collections.Generic.List<string> codigosArticulo, object userState) {
            if ((this.onBeginArticulos_GetByIdsDelegate == null)) {
                this.onBeginArticulos_GetByIdsDelegate = new System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate(this.OnBeginArticulos_GetByIds);
            }
            if ((this.onEndArticulos_GetByIdsDelegate == null)) {
                this.onEndArticulos_GetByIdsDelegate = new System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate(this.OnEndArticulos_GetByIds);
            }
            if ((this.onArticulos_GetByIdsCompletedDelegate == null)) {
                this.onArticulos_GetByIdsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnArticulos_GetByIdsCompleted);
            }
            base.InvokeAsync(this.onBeginArticulos_GetByIdsDelegate, new object[] {
                        codigosArticulo}, this.onEndArticulos_GetByIdsDelegate, this.onArticulos_GetByIdsCompletedDelegate, userState);
        }
        
        public decimal Articulo_GetPesoTeoricoById(string codigo) {
            return base.Channel.Articulo_GetPesoTeoricoById(codigo);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginArticulo_GetPesoTeoricoById(string codigo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginArticulo_GetPesoTeoricoById(codigo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal EndArticulo_GetPesoTeoricoById(System.IAsyncResult result) {
            return base.Channel.EndArticulo_GetPesoTeoricoById(result);
        }
        
        private System.IAsyncResult OnBeginArticulo_GetPesoTeoricoById(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string codigo = ((string)(inValues[0]));
            return this.BeginArticulo_GetPesoTeoricoById(codigo, callback, asyncState);
        }
        
        private object[] OnEndArticulo_GetPesoTeoricoById(System.IAsyncResult result) {
            // The decimal is boxed here, so readers of Results[0] must unbox it as decimal.
            decimal retVal = this.EndArticulo_GetPesoTeoricoById(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Results[0] here is a boxed decimal from OnEndArticulo_GetPesoTeoricoById.
        /// </summary>
        private void OnArticulo_GetPesoTeoricoByIdCompleted(object state) {
            if ((this.Articulo_GetPesoTeoricoByIdCompleted != null)) {
                System.ServiceModel.ClientBase<ISolrelorService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISolrelorService>.InvokeAsyncCompletedEventArgs)(state));
                this.Articulo_GetPesoTeoricoByIdCompleted(this, new Articulo_GetPesoTeoricoByIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void Articulo_GetPesoTeoricoByIdAsync(string codigo) {
            this.Articulo_GetPesoTeoricoByIdAsync(codigo, null);
        }
        
        public void Articulo_GetPesoTeoricoByIdAsync(string codigo, object userState) {
            if ((this.onBeginArticulo_GetPesoTeoricoByIdDelegate == null)) {
                this.onBeginArticulo_GetPesoTeoricoByIdDelegate = new System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate(this.OnBeginArticulo_GetPesoTeoricoById);
            }
            if ((this.onEndArticulo_GetPesoTeoricoByIdDelegate == null)) {
                this.onEndArticulo_GetPesoTeoricoByIdDelegate = new System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate(this.OnEndArticulo_GetPesoTeoricoById);
            }
            if ((this.onArticulo_GetPesoTeoricoByIdCompletedDelegate == null)) {
                this.onArticulo_GetPesoTeoricoByIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnArticulo_GetPesoTeoricoByIdCompleted);
            }
            base.InvokeAsync(this.onBeginArticulo_GetPesoTeoricoByIdDelegate, new object[] {
                        codigo}, this.onEndArticulo_GetPesoTeoricoByIdDelegate, this.onArticulo_GetPesoTeoricoByIdCompletedDelegate, userState);
        }
        
        public CalreNix.Asientos_linea Asientos_Linea_GetByIdIncludesTotal(System.Guid id) {
            return base.Channel.Asientos_Linea_GetByIdIncludesTotal(id);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAsientos_Linea_GetByIdIncludesTotal(System.Guid id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAsientos_Linea_GetByIdIncludesTotal(id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CalreNix.Asientos_linea EndAsientos_Linea_GetByIdIncludesTotal(System.IAsyncResult result) {
            return base.Channel.EndAsientos_Linea_GetByIdIncludesTotal(result);
        }
        
        private System.IAsyncResult OnBeginAsientos_Linea_GetByIdIncludesTotal(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The slot must hold a boxed Guid; a Guid in string form would fail the cast.
            System.Guid id = ((System.Guid)(inValues[0]));
            return this.BeginAsientos_Linea_GetByIdIncludesTotal(id, callback, asyncState);
        }
        
        private object[] OnEndAsientos_Linea_GetByIdIncludesTotal(System.IAsyncResult result) {
            CalreNix.Asientos_linea retVal = this.EndAsientos_Linea_GetByIdIncludesTotal(result);
            return new object[] {
                    retVal};
        }
        
        private void OnAsientos_Linea_GetByIdIncludesTotalCompleted(object state) {
            if ((this.Asientos_Linea_GetByIdIncludesTotalCompleted != null)) {
                System.ServiceModel.ClientBase<ISolrelorService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISolrelorService>.InvokeAsyncCompletedEventArgs)(state));
                this.Asientos_Linea_GetByIdIncludesTotalCompleted(this, new Asientos_Linea_GetByIdIncludesTotalCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void Asientos_Linea_GetByIdIncludesTotalAsync(System.Guid id) {
            this.Asientos_Linea_GetByIdIncludesTotalAsync(id, null);
        }
        
        public void Asientos_Linea_GetByIdIncludesTotalAsync(System.Guid id, object userState) {
            if ((this.onBeginAsientos_Linea_GetByIdIncludesTotalDelegate == null)) {
                this.onBeginAsientos_Linea_GetByIdIncludesTotalDelegate = new System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate(this.OnBeginAsientos_Linea_GetByIdIncludesTotal);
            }
            if ((this.onEndAsientos_Linea_GetByIdIncludesTotalDelegate == null)) {
                this.onEndAsientos_Linea_GetByIdIncludesTotalDelegate = new System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate(this.OnEndAsientos_Linea_GetByIdIncludesTotal);
            }
            if ((this.onAsientos_Linea_GetByIdIncludesTotalCompletedDelegate == null)) {
                this.onAsientos_Linea_GetByIdIncludesTotalCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAsientos_Linea_GetByIdIncludesTotalCompleted);
            }
            // A Guid is boxed into slot 0 and unboxed by
            // OnBeginAsientos_Linea_GetByIdIncludesTotal.
            base.InvokeAsync(this.onBeginAsientos_Linea_GetByIdIncludesTotalDelegate, new object[] {
                        id}, this.onEndAsientos_Linea_GetByIdIncludesTotalDelegate, this.onAsientos_Linea_GetByIdIncludesTotalCompletedDelegate, userState);
        }
        
        /// <summary>
        /// fechaInicio and fechaFin are both DateTime and are passed by position, so swapping them
        /// compiles and reaches the service reversed. Nothing here checks the range; sqlOperacion
        /// and tipo are forwarded as given.
        /// </summary>
        public string GetValoresAsientos(string sqlOperacion, char tipo, System.DateTime fechaInicio, System.DateTime fechaFin, System.Nullable<short> codigoReparto) {
            return base.Channel.GetValoresAsientos(sqlOperacion, tipo, fechaInicio, fechaFin, codigoReparto);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetValoresAsientos(string sqlOperacion, char tipo, System.DateTime fechaInicio, System.DateTime fechaFin, System.Nullable<short> codigoReparto, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetValoresAsientos(sqlOperacion, tipo, fechaInicio, fechaFin, codigoReparto, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndGetValoresAsientos(System.IAsyncResult result) {
            return base.Channel.EndGetValoresAsientos(result);
        }
        
        private System.IAsyncResult OnBeginGetValoresAsientos(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Indexes 0 to 4 follow the order of the array built in GetValoresAsientosAsync. The
            // casts unbox, so each slot must hold exactly the declared type; a boxed int in slot 1
            // would throw InvalidCastException rather than convert to char.
            string sqlOperacion = ((string)(inValues[0]));
            char tipo = ((char)(inValues[1]));
            System.DateTime fechaInicio = ((System.DateTime)(inValues[2]));
            System.DateTime fechaFin = ((System.DateTime)(inValues[3]));
            // A null codigoReparto is stored in the array as a null reference and comes back here
            // as a Nullable without a value.
            System.Nullable<short> codigoReparto = ((System.Nullable<short>)(inValues[4]));
            return this.BeginGetValoresAsientos(sqlOperacion, tipo, fechaInicio, fechaFin, codigoReparto, callback, asyncState);
        }
        
        private object[] OnEndGetValoresAsientos(System.IAsyncResult result) {
            string retVal = this.EndGetValoresAsientos(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Results[0] here is the string returned by the service.
        /// </summary>
        private void OnGetValoresAsientosCompleted(object state) {
            if ((this.GetValoresAsientosCompleted != null)) {
                System.ServiceModel.ClientBase<ISolrelorService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISolrelorService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetValoresAsientosCompleted(this, new GetValoresAsientosCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetValoresAsientosAsync(string sqlOperacion, char tipo, System.DateTime fechaInicio, System.DateTime fechaFin, System.Nullable<short> codigoReparto) {
            this.GetValoresAsientosAsync(sqlOperacion, tipo, fechaInicio, fechaFin, codigoReparto, null);
        }
        
        public void GetValoresAsientosAsync(string sqlOperacion, char tipo, System.DateTime fechaInicio, System.DateTime fechaFin, System.Nullable<short> codigoReparto, object userState) {
            if ((this.onBeginGetValoresAsientosDelegate == null)) {
                this.onBeginGetValoresAsientosDelegate = new System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate(this.OnBeginGetValoresAsientos);
            }
            if ((this.onEndGetValoresAsientosDelegate == null)) {
                this.onEndGetValoresAsientosDelegate = new System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate(this.OnEndGetValoresAsientos);
            }
            if ((this.onGetValoresAsientosCompletedDelegate == null)) {
                this.onGetValoresAsientosCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetValoresAsientosCompleted);
            }
            // OnBeginGetValoresAsientos reads these five values back by index, so their order here
            // must match it.
            base.InvokeAsync(this.onBeginGetValoresAsientosDelegate, new object[] {
                        sqlOperacion,
                        tipo,
                        fechaInicio,
                        fechaFin,
                        codigoReparto}, this.onEndGetValoresAsientosDelegate, this.onGetValoresAsientosCompletedDelegate, userState);
        }
        
        public bool Asientos_cartera_ExistsNumAsiento(short codigoEjercicio, decimal numeroAsiento) {
            return base.Channel.Asientos_cartera_ExistsNumAsiento(codigoEjercicio, numeroAsiento);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAsientos_cartera_ExistsNumAsiento(short codigoEjercicio, decimal numeroAsiento, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAsientos_cartera_ExistsNumAsiento(codigoEjercicio, numeroAsiento, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndAsientos_cartera_ExistsNumAsiento(System.IAsyncResult result) {
            return base.Channel.EndAsientos_cartera_ExistsNumAsiento(result);
        }
        
        private System.IAsyncResult OnBeginAsientos_cartera_ExistsNumAsiento(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The unboxing casts need the slots to hold exactly short and decimal. The Async
            // method guarantees this because it boxes its typed parameters directly.
            short codigoEjercicio = ((short)(inValues[0]));
            decimal numeroAsiento = ((decimal)(inValues[1]));
            return this.BeginAsientos_cartera_ExistsNumAsiento(codigoEjercicio, numeroAsiento, callback, asyncState);
        }
        
        private object[] OnEndAsientos_cartera_ExistsNumAsiento(System.IAsyncResult result) {
            bool retVal = this.EndAsientos_cartera_ExistsNumAsiento(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Results[0] here is a boxed bool; a false value and a failed call differ only through
        /// Error.
        /// </summary>
        private void OnAsientos_cartera_ExistsNumAsientoCompleted(object state) {
            if ((this.Asientos_cartera_ExistsNumAsientoCompleted != null)) {
                System.ServiceModel.ClientBase<ISolrelorService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISolrelorService>.InvokeAsyncCompletedEventArgs)(state));
                this.Asientos_cartera_ExistsNumAsientoCompleted(this, new Asientos_cartera_ExistsNumAsientoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void Asientos_cartera_ExistsNumAsientoAsync(short codigoEjercicio, decimal numeroAsiento) {
            this.Asientos_cartera_ExistsNumAsientoAsync(codigoEjercicio, numeroAsiento, null);
        }
        
        /// <summary>
        /// Uses the same lazy delegate caching as the other Async methods on this client.
        /// </summary>
        public void Asientos_cartera_ExistsNumAsientoAsync(short codigoEjercicio, decimal numeroAsiento, object userState) {
            if ((this.onBeginAsientos_cartera_ExistsNumAsientoDelegate == null)) {
                this.onBeginAsientos_cartera_ExistsNumAsientoDelegate = new System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate(this.OnBeginAsientos_cartera_ExistsNumAsiento);
            }
            if ((this.onEndAsientos_cartera_ExistsNumAsientoDelegate == null)) {
                this.onEndAsientos_cartera_ExistsNumAsientoDelegate = new System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate(this.OnEndAsientos_cartera_ExistsNumAsiento);
            }
            if ((this.onAsientos_cartera_ExistsNumAsientoCompletedDelegate == null)) {
                this.onAsientos_cartera_ExistsNumAsientoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAsientos_cartera_ExistsNumAsientoCompleted);
            }
            // OnBeginAsientos_cartera_ExistsNumAsiento reads codigoEjercicio from slot 0 and
            // numeroAsiento from slot 1.
            base.InvokeAsync(this.onBeginAsientos_cartera_ExistsNumAsientoDelegate, new object[] {
                        codigoEjercicio,
                        numeroAsiento}, this.onEndAsientos_cartera_ExistsNumAsientoDelegate, this.onAsientos_cartera_ExistsNumAsientoCompletedDelegate, userState);
        }
        
        public System.Collections.Generic.List<CalreNix.cartera_vencimientos> cartera_vencimientos_GetByIdListIncludes(System.Collections.Generic.List<System.Guid> listIds) {
            return base.Channel.cartera_vencimientos_GetByIdListIncludes(listIds);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Begincartera_vencimientos_GetByIdListIncludes(System.Collections.Generic.List<System.Guid> listIds, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Begincartera_vencimientos_GetByIdListIncludes(listIds, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<CalreNix.cartera_vencimientos> Endcartera_vencimientos_GetByIdListIncludes(System.IAsyncResult result) {
            return base.Channel.Endcartera_vencimientos_GetByIdListIncludes(result);
        }
        
        private System.IAsyncResult OnBegincartera_vencimientos_GetByIdListIncludes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.Generic.List<System.Guid> listIds = ((System.Collections.Generic.List<System.Guid>)(inValues[0]));
            return this.Begincartera_vencimientos_GetByIdListIncludes(listIds, callback, asyncState);
        }
        
        private object[] OnEndcartera_vencimientos_GetByIdListIncludes(System.IAsyncResult result) {
            System.Collections.Generic.List<CalreNix.cartera_vencimientos> retVal = this.Endcartera_vencimientos_GetByIdListIncludes(result);
            return new object[] {
                    retVal};
        }
        
        private void Oncartera_vencimientos_GetByIdListIncludesCompleted(object state) {
            if ((this.cartera_vencimientos_GetByIdListIncludesCompleted != null)) {
                System.ServiceModel.ClientBase<ISolrelorService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISolrelorService>.InvokeAsyncCompletedEventArgs)(state));
                this.cartera_vencimientos_GetByIdListIncludesCompleted(this, new cartera_vencimientos_GetByIdListIncludesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards to the overload with a null userState.
        /// </summary>
        public void cartera_vencimientos_GetByIdListIncludesAsync(System.Collections.Generic.List<System.Guid> listIds) {
            this.cartera_vencimientos_GetByIdListIncludesAsync(listIds, null);
        }
        
        public void cartera_vencimientos_GetByIdListIncludesAsync(System.Collections.Generic.List<System.Guid> listIds, object userState) {
            if ((this.onBegincartera_vencimientos_GetByIdListIncludesDelegate == null)) {
                this.onBegincartera_vencimientos_GetByIdListIncludesDelegate = new System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate(this.OnBegincartera_vencimientos_GetByIdListIncludes);
            }
            if ((this.onEndcartera_vencimientos_GetByIdListIncludesDelegate == null)) {
                this.onEndcartera_vencimientos_GetByIdListIncludesDelegate = new System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate(this.OnEndcartera_vencimientos_GetByIdListIncludes);
            }
            if ((this.oncartera_vencimientos_GetByIdListIncludesCompletedDelegate == null)) {
                this.oncartera_vencimientos_GetByIdListIncludesCompletedDelegate = new System.Threading.SendOrPostCallback(this.Oncartera_vencimientos_GetByIdListIncludesCompleted);
            }
            base.InvokeAsync(this.onBegincartera_vencimientos_GetByIdListIncludesDelegate, new object[] {
                        listIds}, this.onEndcartera_vencimientos_GetByIdListIncludesDelegate, this.oncartera_vencimientos_GetByIdListIncludesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Entitat and Contrapartida share a type, so the compiler does not check their order at a
        /// call site.
        /// </summary>
        public Globales.ClsEstado<CalreNix.Asientos_linea> Asientos_linea_Update_Contrapartida(CalreNix.Asientos_linea Entitat, CalreNix.Asientos_linea Contrapartida) {
            return base.Channel.Asientos_linea_Update_Contrapartida(Entitat, Contrapartida);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAsientos_linea_Update_Contrapartida(CalreNix.Asientos_linea Entitat, CalreNix.Asientos_linea Contrapartida, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAsientos_linea_Update_Contrapartida(Entitat, Contrapartida, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Globales.ClsEstado<CalreNix.Asientos_linea> EndAsientos_linea_Update_Contrapartida(System.IAsyncResult result) {
            return base.Channel.EndAsientos_linea_Update_Contrapartida(result);
        }
        
        private System.IAsyncResult OnBeginAsientos_linea_Update_Contrapartida(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Slot 0 is Entitat and slot 1 is Contrapartida, matching the array built in
            // Asientos_linea_Update_ContrapartidaAsync. Both have the same type, so a swapped
            // array would cast without error.
            CalreNix.Asientos_linea Entitat = ((CalreNix.Asientos_linea)(inValues[0]));
            CalreNix.Asientos_linea Contrapartida = ((CalreNix.Asientos_linea)(inValues[1]));
            return this.BeginAsientos_linea_Update_Contrapartida(Entitat, Contrapartida, callback, asyncState);
        }
        
        private object[] OnEndAsientos_linea_Update_Contrapartida(System.IAsyncResult result) {
            Globales.ClsEstado<CalreNix.Asientos_linea> retVal = this.EndAsientos_linea_Update_Contrapartida(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Results[0] is the ClsEstado returned by the service. A failure in the call itself shows
        /// up in Error, not in that object.
        /// </summary>
        private void OnAsientos_linea_Update_ContrapartidaCompleted(object state) {
            if ((this.Asientos_linea_Update_ContrapartidaCompleted != null)) {
                System.ServiceModel.ClientBase<ISolrelorService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISolrelorService>.InvokeAsyncCompletedEventArgs)(state));
                this.Asientos_linea_Update_ContrapartidaCompleted(this, new Asientos_linea_Update_ContrapartidaCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void Asientos_linea_Update_ContrapartidaAsync(CalreNix.Asientos_linea Entitat, CalreNix.Asientos_linea Contrapartida) {
            this.Asientos_linea_Update_ContrapartidaAsync(Entitat, Contrapartida, null);
        }
        
        public void Asientos_linea_Update_ContrapartidaAsync(CalreNix.Asientos_linea Entitat, CalreNix.Asientos_linea Contrapartida, object userState) {
            if ((this.onBeginAsientos_linea_Update_ContrapartidaDelegate == null)) {
                this.onBeginAsientos_linea_Update_ContrapartidaDelegate = new System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate(this.OnBeginAsientos_linea_Update_Contrapartida);
            }
            if ((this.onEndAsientos_linea_Update_ContrapartidaDelegate == null)) {
                this.onEndAsientos_linea_Update_ContrapartidaDelegate = new System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate(this.OnEndAsientos_linea_Update_Contrapartida);
            }
            if ((this.onAsientos_linea_Update_ContrapartidaCompletedDelegate == null)) {
                this.onAsientos_linea_Update_ContrapartidaCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAsientos_linea_Update_ContrapartidaCompleted);
            }
            base.InvokeAsync(this.onBeginAsientos_linea_Update_ContrapartidaDelegate, new object[] {
                        Entitat,
                        Contrapartida}, this.onEndAsientos_linea_Update_ContrapartidaDelegate, this.onAsientos_linea_Update_ContrapartidaCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Both out balances are decimal, so swapping saldoAnterior and saldoActual at a call site
        /// compiles and silently exchanges them. The same holds for desde and hasta, which are both
        /// DateTime.
        /// </summary>
        public System.Collections.Generic.List<CalreNix.V_AsientosCabecera> V_AsientosCabecera_GetByCuenta(out decimal saldoAnterior, out decimal saldoActual, string codigoCuenta, System.DateTime desde, System.DateTime hasta) {
            return base.Channel.V_AsientosCabecera_GetByCuenta(out saldoAnterior, out saldoActual, codigoCuenta, desde, hasta);
        }
        
        /// <summary>
        /// Begin takes only the three input values. Both balances come back through the out
        /// parameters of End, not through the callback.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginV_AsientosCabecera_GetByCuenta(string codigoCuenta, System.DateTime desde, System.DateTime hasta, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginV_AsientosCabecera_GetByCuenta(codigoCuenta, desde, hasta, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<CalreNix.V_AsientosCabecera> EndV_AsientosCabecera_GetByCuenta(out decimal saldoAnterior, out decimal saldoActual, System.IAsyncResult result) {
            return base.Channel.EndV_AsientosCabecera_GetByCuenta(out saldoAnterior, out saldoActual, result);
        }
        
        private System.IAsyncResult OnBeginV_AsientosCabecera_GetByCuenta(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string codigoCuenta = ((string)(inValues[0]));
            System.DateTime desde = ((System.DateTime)(inValues[1]));
            System.DateTime hasta = ((System.DateTime)(inValues[2]));
            return this.BeginV_AsientosCabecera_GetByCuenta(codigoCuenta, desde, hasta, callback, asyncState);
        }
        
        private object[] OnEndV_AsientosCabecera_GetByCuenta(System.IAsyncResult result) {
            // C# needs no prior value for an out argument, and the End call overwrites these zero
            // defaults. If End throws, no array is built and InvokeAsync reports the exception
            // through Error instead.
            decimal saldoAnterior = this.GetDefaultValueForInitialization<decimal>();
            decimal saldoActual = this.GetDefaultValueForInitialization<decimal>();
            System.Collections.Generic.List<CalreNix.V_AsientosCabecera> retVal = this.EndV_AsientosCabecera_GetByCuenta(out saldoAnterior, out saldoActual, result);
            // This array becomes Results of the completion event args, so its order
            // (saldoAnterior, saldoActual, then the list) is what any code reading Results by
            // index depends on. Unlike the other operations, the return value comes last here, not
            // first.
            return new object[] {
                    saldoAnterior,
                    saldoActual,
                    retVal};
        }
        
        /// <summary>
        /// Results holds three entries here, not one; see OnEndV_AsientosCabecera_GetByCuenta for
        /// their order.
        /// </summary>
        private void OnV_AsientosCabecera_GetByCuentaCompleted(object state) {
            if ((this.V_AsientosCabecera_GetByCuentaCompleted != null)) {
                System.ServiceModel.ClientBase<ISolrelorService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISolrelorService>.InvokeAsyncCompletedEventArgs)(state));
                this.V_AsientosCabecera_GetByCuentaCompleted(this, new V_AsientosCabecera_GetByCuentaCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void V_AsientosCabecera_GetByCuentaAsync(string codigoCuenta, System.DateTime desde, System.DateTime hasta) {
            this.V_AsientosCabecera_GetByCuentaAsync(codigoCuenta, desde, hasta, null);
        }
        
        /// <summary>
        /// Passes no slots for the out balances; they are produced only after End completes.
        /// </summary>
        public void V_AsientosCabecera_GetByCuentaAsync(string codigoCuenta, System.DateTime desde, System.DateTime hasta, object userState) {
            if ((this.onBeginV_AsientosCabecera_GetByCuentaDelegate == null)) {
                this.onBeginV_AsientosCabecera_GetByCuentaDelegate = new System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate(this.OnBeginV_AsientosCabecera_GetByCuenta);
            }
            if ((this.onEndV_AsientosCabecera_GetByCuentaDelegate == null)) {
                this.onEndV_AsientosCabecera_GetByCuentaDelegate = new System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate(this.OnEndV_AsientosCabecera_GetByCuenta);
            }
            if ((this.onV_AsientosCabecera_GetByCuentaCompletedDelegate == null)) {
                this.onV_AsientosCabecera_GetByCuentaCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnV_AsientosCabecera_GetByCuentaCompleted);
            }
            // codigoCuenta, desde and hasta must stay in this order for
            // OnBeginV_AsientosCabecera_GetByCuenta. The out balances are not part of the input
            // array.
            base.InvokeAsync(this.onBeginV_AsientosCabecera_GetByCuentaDelegate, new object[] {
                        codigoCuenta,
                        desde,
                        hasta}, this.onEndV_AsientosCabecera_GetByCuentaDelegate, this.onV_AsientosCabecera_GetByCuentaCompletedDelegate, userState);
        }
        
        /// <summary>
        /// All four dates share one type, with the detail range first and the accumulated range
        /// second. A call that swaps the two pairs compiles without complaint.
        /// </summary>
        public System.Collections.Generic.List<Globales.LineaBalance> Asientos_Lineas_GetBalance(System.DateTime fechaInicioDetalle, System.DateTime fechaFinDetalle, System.DateTime fechaInicioAcumulado, System.DateTime fechaFinAcumulado) {
            return base.Channel.Asientos_Lineas_GetBalance(fechaInicioDetalle, fechaFinDetalle, fechaInicioAcumulado, fechaFinAcumulado);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAsientos_Lineas_GetBalance(System.DateTime fechaInicioDetalle, System.DateTime fechaFinDetalle, System.DateTime fechaInicioAcumulado, System.DateTime fechaFinAcumulado, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAsientos_Lineas_GetBalance(fechaInicioDetalle, fechaFinDetalle, fechaInicioAcumulado, fechaFinAcumulado, callback, asyncState);
        }
    }
}
