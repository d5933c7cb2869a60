/*
 * Combines two patterns. Ped_venta_previo_GetWPagIncludes fetches a list of Ped_venta_previo by
 * page number and two SQL fragments, in blocking, Begin/End and event-based forms. The event-based
 * form keeps three delegates in fields, created on first use, and hands them to
 * ClientBase.InvokeAsync. InvokeAsync calls OnBegin with the packed arguments and OnEnd to put the
 * list into a one-element array. It then posts OnCompleted, which raises the event with typed
 * arguments. The remaining methods are single-key lookups plus one existence check for Pais; each
 * closes the client when Cerrar is true before any result is read.
 */
namespace Aplicacion.SolrelorService {
    /// <summary>
    /// Los métodos del cliente que piden los modelos de la J a la P: las páginas de pedidos de
    /// venta previos (como las de albaranes de compra previos) y las lecturas por clave con la
    /// forma de SolrelorServiceClient.AutoCloseAaO.cs.
    /// </summary>
    public partial class SolrelorServiceClient {

        /// <summary>
        /// Raised once per Ped_venta_previo_GetWPagIncludesAsync call when the operation ends,
        /// whether it succeeded, failed or was cancelled.
        /// </summary>
        public event System.EventHandler<Ped_venta_previo_GetWPagIncludesCompletedEventArgs> Ped_venta_previo_GetWPagIncludesCompleted;

        /// <summary>
        /// Begin delegate cached for InvokeAsync; it stays null until the first Async call creates
        /// it, like the two fields below.
        /// </summary>
        global::System.ServiceModel.ClientBase<ISolrelorService>.BeginOperationDelegate onBeginPed_venta_previo_GetWPagIncludesDelegate;

        global::System.ServiceModel.ClientBase<ISolrelorService>.EndOperationDelegate onEndPed_venta_previo_GetWPagIncludesDelegate;

        global::System.Threading.SendOrPostCallback onPed_venta_previo_GetWPagIncludesCompletedDelegate;

        /// <summary>
        /// nPag is a ushort, so page numbers run from 0 to 65535. This method passes sqlWhere and
        /// sqlAnd to the service unchanged.
        /// </summary>
        public System.Collections.Generic.List<CalreNix.Ped_venta_previo> Ped_venta_previo_GetWPagIncludes(ushort nPag, string sqlWhere, string sqlAnd) {
            return base.Channel.Ped_venta_previo_GetWPagIncludes(nPag, sqlWhere, sqlAnd);
        }
        
        /// <summary>
        /// Hidden from IntelliSense. Each call must be paired with
        /// EndPed_venta_previo_GetWPagIncludes on the returned IAsyncResult to get the list.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginPed_venta_previo_GetWPagIncludes(ushort nPag, string sqlWhere, string sqlAnd, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPed_venta_previo_GetWPagIncludes(nPag, sqlWhere, sqlAnd, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<CalreNix.Ped_venta_previo> EndPed_venta_previo_GetWPagIncludes(System.IAsyncResult result) {
            return base.Channel.EndPed_venta_previo_GetWPagIncludes(result);
        }
        
        /// <summary>
        /// Unpacks the array built in Ped_venta_previo_GetWPagIncludesAsync: index 0 is nPag, 1 is
        /// sqlWhere and 2 is sqlAnd. Unboxing to ushort needs a boxed ushort exactly, so the order
        /// and types of that array must stay in step with these casts.
        /// </summary>
        private System.IAsyncResult OnBeginPed_venta_previo_GetWPagIncludes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ushort nPag = ((ushort)(inValues[0]));
            string sqlWhere = ((string)(inValues[1]));
            string sqlAnd = ((string)(inValues[2]));
            return this.BeginPed_venta_previo_GetWPagIncludes(nPag, sqlWhere, sqlAnd, callback, asyncState);
        }
        
        /// <summary>
        /// InvokeAsync carries results as object[], so the list goes into a one-element array whose
        /// position 0 the event arguments' Result reads.
        /// </summary>
        private object[] OnEndPed_venta_previo_GetWPagIncludes(System.IAsyncResult result) {
            System.Collections.Generic.List<CalreNix.Ped_venta_previo> retVal = this.EndPed_venta_previo_GetWPagIncludes(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// With no subscriber to Ped_venta_previo_GetWPagIncludesCompleted, the list and any error
        /// are dropped.
        /// </summary>
        private void OnPed_venta_previo_GetWPagIncludesCompleted(object state) {
            if ((this.Ped_venta_previo_GetWPagIncludesCompleted != null)) {
                System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.InvokeAsyncCompletedEventArgs)(state));
                this.Ped_venta_previo_GetWPagIncludesCompleted(this, new Ped_venta_previo_GetWPagIncludesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the call with a null userState.
        /// </summary>
        public void Ped_venta_previo_GetWPagIncludesAsync(ushort nPag, string sqlWhere, string sqlAnd) {
            this.Ped_venta_previo_GetWPagIncludesAsync(nPag, sqlWhere, sqlAnd, null);
        }
        
        public void Ped_venta_previo_GetWPagIncludesAsync(ushort nPag, string sqlWhere, string sqlAnd, object userState) {
            // Each delegate is created only when its field is still null, so repeated calls share
            // the same three instances.
            if ((this.onBeginPed_venta_previo_GetWPagIncludesDelegate == null)) {
                this.onBeginPed_venta_previo_GetWPagIncludesDelegate = new System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.BeginOperationDelegate(this.OnBeginPed_venta_previo_GetWPagIncludes);
            }
            if ((this.onEndPed_venta_previo_GetWPagIncludesDelegate == null)) {
                this.onEndPed_venta_previo_GetWPagIncludesDelegate = new System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.EndOperationDelegate(this.OnEndPed_venta_previo_GetWPagIncludes);
            }
            if ((this.onPed_venta_previo_GetWPagIncludesCompletedDelegate == null)) {
                this.onPed_venta_previo_GetWPagIncludesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPed_venta_previo_GetWPagIncludesCompleted);
            }
            // Returns immediately. nPag is boxed here as a ushort, which is the type
            // OnBeginPed_venta_previo_GetWPagIncludes unboxes.
            base.InvokeAsync(this.onBeginPed_venta_previo_GetWPagIncludesDelegate, new object[] {
                        nPag,
                        sqlWhere,
                        sqlAnd}, this.onEndPed_venta_previo_GetWPagIncludesDelegate, this.onPed_venta_previo_GetWPagIncludesCompletedDelegate, userState);
        }

        /// <summary>
        /// Reads a single Ped_venta_previo by Guid Id through the generic lookup, separate from the
        /// paged list above.
        /// </summary>
        public CalreNix.Ped_venta_previo Ped_venta_previo_GetById_AutoClose(System.Guid Id)
        {
            Globales.ObjGlobal obj = GetByIdGlobal(Globales.TipoObjeto.Ped_venta_previo, new Globales.ObjGlobal(new CalreNix.Ped_venta_previo { Id = Id }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.Ped_venta_previo>(); }
            return null;
        }

        /// <summary>
        /// Marca is sent under TipoObjeto.TMarca with an int Codigo.
        /// </summary>
        public CalreNix.Marca Marca_GetById_AutoClose(int Codigo)
        {
            Globales.ObjGlobal obj = GetByIdGlobal(Globales.TipoObjeto.TMarca, new Globales.ObjGlobal(new CalreNix.Marca { Codigo = Codigo }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.Marca>(); }
            return null;
        }

        public CalreNix.Motivos_devolucion Motivos_devolucion_GetById_AutoClose(short Codigo)
        {
            Globales.ObjGlobal obj = GetByIdGlobal(Globales.TipoObjeto.Motivos_devolucion, new Globales.ObjGlobal(new CalreNix.Motivos_devolucion { Codigo = Codigo }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.Motivos_devolucion>(); }
            return null;
        }

        /// <summary>
        /// Keyed by the string Usuario_web rather than a Codigo.
        /// </summary>
        public CalreNix.Web_personas_socios Web_personas_socios_GetById_AutoClose(string Usuario_web)
        {
            Globales.ObjGlobal obj = GetByIdGlobal(Globales.TipoObjeto.Web_personas_socios, new Globales.ObjGlobal(new CalreNix.Web_personas_socios { Usuario_web = Usuario_web }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.Web_personas_socios>(); }
            return null;
        }

        /// <summary>
        /// Numero is a long key.
        /// </summary>
        public CalreNix.Procesos_tiquets Procesos_tiquets_GetById_AutoClose(long Numero)
        {
            Globales.ObjGlobal obj = GetByIdGlobal(Globales.TipoObjeto.Procesos_tiquets, new Globales.ObjGlobal(new CalreNix.Procesos_tiquets { Numero = Numero }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.Procesos_tiquets>(); }
            return null;
        }

        public CalreNix.Proyecto Proyecto_GetById_AutoClose(string Codigo)
        {
            Globales.ObjGlobal obj = GetByIdGlobal(Globales.TipoObjeto.Proyecto, new Globales.ObjGlobal(new CalreNix.Proyecto { Codigo = Codigo }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.Proyecto>(); }
            return null;
        }

        /// <summary>
        /// Uses GetByIdIncludesPersonalizadoGlobal, the only call of that kind here. The
        /// close-then-deserialize order is unchanged.
        /// </summary>
        public CalreNix.Municipio Municipio_GetByIdIncludesPersonalizado_AutoClose(System.Guid Id)
        {
            Globales.ObjGlobal obj = GetByIdIncludesPersonalizadoGlobal(Globales.TipoObjeto.Municipio, new Globales.ObjGlobal(new CalreNix.Municipio { Id = Id }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.Municipio>(); }
            return null;
        }

        /// <summary>
        /// V_Municipios has the same Guid Id key shape as Municipio but goes through plain
        /// GetByIdGlobal.
        /// </summary>
        public CalreNix.V_Municipios V_Municipios_GetById_AutoClose(System.Guid Id)
        {
            Globales.ObjGlobal obj = GetByIdGlobal(Globales.TipoObjeto.V_Municipios, new Globales.ObjGlobal(new CalreNix.V_Municipios { Id = Id }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.V_Municipios>(); }
            return null;
        }

        public CalreNix.Persona Persona_GetById_AutoClose(string Codigo)
        {
            Globales.ObjGlobal obj = GetByIdGlobal(Globales.TipoObjeto.Persona, new Globales.ObjGlobal(new CalreNix.Persona { Codigo = Codigo }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.Persona>(); }
            return null;
        }

        /// <summary>
        /// Returns ExisteByIdGlobal's bool for a Pais identified only by its short Id_isonum; no
        /// entity is read back.
        /// </summary>
        public bool Pais_ExisteById_AutoClose(short Id_isonum)
        {
            bool existe = ExisteByIdGlobal(Globales.TipoObjeto.Pais, new Globales.ObjGlobal(new CalreNix.Pais { Id_isonum = Id_isonum }));
            if (Cerrar) { Close(); }
            return existe;
        }
    }

    /// <summary>Resultado de la llamada asíncrona Ped_venta_previo_GetWPagIncludes del servicio.</summary>
    public partial class Ped_venta_previo_GetWPagIncludesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Holds the object[] built by OnEndPed_venta_previo_GetWPagIncludes; position 0 is the
        /// list.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Internal, so only code in this assembly, such as
        /// OnPed_venta_previo_GetWPagIncludesCompleted, constructs it.
        /// </summary>
        internal Ped_venta_previo_GetWPagIncludesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public System.Collections.Generic.List<CalreNix.Ped_venta_previo> Result {
            get {
                // Throws when the call failed or was cancelled, so the list can be read only after
                // success; handlers should check Error and Cancelled first.
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.Generic.List<CalreNix.Ped_venta_previo>)(this.results[0]));
            }
        }
    }

}
