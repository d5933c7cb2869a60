namespace Aplicacion.SolrelorService {

    /// <summary>
    /// Las operaciones del contrato que el cliente pasa tal cual al canal: la elección de base de
    /// datos, la comprobación de la cadena de conexión, las consultas de personas y direcciones,
    /// los documentos por serie y número, la consulta de estoc y la búsqueda general.
    /// </summary>
    public partial class SolrelorServiceClient {

        public void CompruebaCadenaConexion(string usuario, string pwd, string bd, string server, string nombreAplicacion) {
            base.Channel.CompruebaCadenaConexion(usuario, pwd, bd, server, nombreAplicacion);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginCompruebaCadenaConexion(string usuario, string pwd, string bd, string server, string nombreAplicacion, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCompruebaCadenaConexion(usuario, pwd, bd, server, nombreAplicacion, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndCompruebaCadenaConexion(System.IAsyncResult result) {
            base.Channel.EndCompruebaCadenaConexion(result);
        }

        public Globales.ObjGlobal Documentos_GetBySerieNumeroTablasJustas(Globales.TipoObjeto tipo, string serie, long numero) {
            return base.Channel.Documentos_GetBySerieNumeroTablasJustas(tipo, serie, numero);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginDocumentos_GetBySerieNumeroTablasJustas(Globales.TipoObjeto tipo, string serie, long numero, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDocumentos_GetBySerieNumeroTablasJustas(tipo, serie, numero, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public Globales.ObjGlobal EndDocumentos_GetBySerieNumeroTablasJustas(System.IAsyncResult result) {
            return base.Channel.EndDocumentos_GetBySerieNumeroTablasJustas(result);
        }

        public System.Data.DataSet GetDatasetConsultaValidaEstoc(BelteFen.TipoSerie TipoTemporal, bool ConsultarTrue_ValidarFalse, string usuario, string almacen, string articulo, string lote, System.Nullable<int> centro, bool mostrarEtiquetas, System.Nullable<System.DateTime> AFecha) {
            return base.Channel.GetDatasetConsultaValidaEstoc(TipoTemporal, ConsultarTrue_ValidarFalse, usuario, almacen, articulo, lote, centro, mostrarEtiquetas, AFecha);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetDatasetConsultaValidaEstoc(BelteFen.TipoSerie TipoTemporal, bool ConsultarTrue_ValidarFalse, string usuario, string almacen, string articulo, string lote, System.Nullable<int> centro, bool mostrarEtiquetas, System.Nullable<System.DateTime> AFecha, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDatasetConsultaValidaEstoc(TipoTemporal, ConsultarTrue_ValidarFalse, usuario, almacen, articulo, lote, centro, mostrarEtiquetas, AFecha, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Data.DataSet EndGetDatasetConsultaValidaEstoc(System.IAsyncResult result) {
            return base.Channel.EndGetDatasetConsultaValidaEstoc(result);
        }

        public CalreNix.Personas_direcciones GetDireccionPersona(string CodigoPersona, System.Guid CodigoDireccion) {
            return base.Channel.GetDireccionPersona(CodigoPersona, CodigoDireccion);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetDireccionPersona(string CodigoPersona, System.Guid CodigoDireccion, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDireccionPersona(CodigoPersona, CodigoDireccion, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public CalreNix.Personas_direcciones EndGetDireccionPersona(System.IAsyncResult result) {
            return base.Channel.EndGetDireccionPersona(result);
        }

        public CalreNix.Persona Persona_GetByCodigoIncludeDireccionesCuentas(string codigo) {
            return base.Channel.Persona_GetByCodigoIncludeDireccionesCuentas(codigo);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginPersona_GetByCodigoIncludeDireccionesCuentas(string codigo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPersona_GetByCodigoIncludeDireccionesCuentas(codigo, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public CalreNix.Persona EndPersona_GetByCodigoIncludeDireccionesCuentas(System.IAsyncResult result) {
            return base.Channel.EndPersona_GetByCodigoIncludeDireccionesCuentas(result);
        }

        public CalreNix.Persona Persona_GetByIdExterno(string idExterno) {
            return base.Channel.Persona_GetByIdExterno(idExterno);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginPersona_GetByIdExterno(string idExterno, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPersona_GetByIdExterno(idExterno, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public CalreNix.Persona EndPersona_GetByIdExterno(System.IAsyncResult result) {
            return base.Channel.EndPersona_GetByIdExterno(result);
        }

        public CalreNix.Persona Persona_GetByIdentificacion(string dni) {
            return base.Channel.Persona_GetByIdentificacion(dni);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginPersona_GetByIdentificacion(string dni, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPersona_GetByIdentificacion(dni, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public CalreNix.Persona EndPersona_GetByIdentificacion(System.IAsyncResult result) {
            return base.Channel.EndPersona_GetByIdentificacion(result);
        }

        public void SetDatabase(string BaseDades) {
            base.Channel.SetDatabase(BaseDades);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSetDatabase(string BaseDades, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetDatabase(BaseDades, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndSetDatabase(System.IAsyncResult result) {
            base.Channel.EndSetDatabase(result);
        }

        public System.Data.DataSet TornaDataSetBusquedaGeneral(string BusquedaGeneral, string NombreTabla, string SqlAND) {
            return base.Channel.TornaDataSetBusquedaGeneral(BusquedaGeneral, NombreTabla, SqlAND);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginTornaDataSetBusquedaGeneral(string BusquedaGeneral, string NombreTabla, string SqlAND, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginTornaDataSetBusquedaGeneral(BusquedaGeneral, NombreTabla, SqlAND, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Data.DataSet EndTornaDataSetBusquedaGeneral(System.IAsyncResult result) {
            return base.Channel.EndTornaDataSetBusquedaGeneral(result);
        }

        public Globales.ObjGlobal UpdateObjetoGlobal(Globales.TipoObjeto tipo, Globales.ObjGlobal obj) {
            return base.Channel.UpdateObjetoGlobal(tipo, obj);
        }

        // Las piezas del patrón asíncrono por eventos que las demás partes del cliente invocan y
        // ninguna declara: el paso de los valores empaquetados a Begin/End y el aviso Completed.

        private System.IAsyncResult OnBeginPersona_GetByCodigoIncludeDireccionesCuentas(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string codigo = ((string)(inValues[0]));
            return this.BeginPersona_GetByCodigoIncludeDireccionesCuentas(codigo, callback, asyncState);
        }

        private object[] OnEndPersona_GetByCodigoIncludeDireccionesCuentas(System.IAsyncResult result) {
            CalreNix.Persona retVal = this.EndPersona_GetByCodigoIncludeDireccionesCuentas(result);
            return new object[] {
                    retVal};
        }

        private void OnPersona_GetByCodigoIncludeDireccionesCuentasCompleted(object state) {
            if ((this.Persona_GetByCodigoIncludeDireccionesCuentasCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.Persona_GetByCodigoIncludeDireccionesCuentasCompleted(this, new Persona_GetByCodigoIncludeDireccionesCuentasCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void RefrescaEstocTemporalAsync(string SerieTipoDoc, string Id_usuario, System.Collections.Generic.List<CalreNix.Movimientos_temporales> lineas, object userState) {
            if ((this.onBeginRefrescaEstocTemporalDelegate == null)) {
                this.onBeginRefrescaEstocTemporalDelegate = new BeginOperationDelegate(this.OnBeginRefrescaEstocTemporal);
            }
            if ((this.onEndRefrescaEstocTemporalDelegate == null)) {
                this.onEndRefrescaEstocTemporalDelegate = new EndOperationDelegate(this.OnEndRefrescaEstocTemporal);
            }
            if ((this.onRefrescaEstocTemporalCompletedDelegate == null)) {
                this.onRefrescaEstocTemporalCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRefrescaEstocTemporalCompleted);
            }
            base.InvokeAsync(this.onBeginRefrescaEstocTemporalDelegate, new object[] {
                        SerieTipoDoc,
                        Id_usuario,
                        lineas}, this.onEndRefrescaEstocTemporalDelegate, this.onRefrescaEstocTemporalCompletedDelegate, userState);
        }

        public void Escandallo_ValidaLineaParaAñadirAsync(byte tipoEscandallo, string articuloPrincipal, string articulo, object userState) {
            if ((this.onBeginEscandallo_ValidaLineaParaAñadirDelegate == null)) {
                this.onBeginEscandallo_ValidaLineaParaAñadirDelegate = new BeginOperationDelegate(this.OnBeginEscandallo_ValidaLineaParaAñadir);
            }
            if ((this.onEndEscandallo_ValidaLineaParaAñadirDelegate == null)) {
                this.onEndEscandallo_ValidaLineaParaAñadirDelegate = new EndOperationDelegate(this.OnEndEscandallo_ValidaLineaParaAñadir);
            }
            if ((this.onEscandallo_ValidaLineaParaAñadirCompletedDelegate == null)) {
                this.onEscandallo_ValidaLineaParaAñadirCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnEscandallo_ValidaLineaParaAñadirCompleted);
            }
            base.InvokeAsync(this.onBeginEscandallo_ValidaLineaParaAñadirDelegate, new object[] {
                        tipoEscandallo,
                        articuloPrincipal,
                        articulo}, this.onEndEscandallo_ValidaLineaParaAñadirDelegate, this.onEscandallo_ValidaLineaParaAñadirCompletedDelegate, userState);
        }

        public int EjecutarSql(string sql) {
            return base.Channel.EjecutarSql(sql);
        }

        public System.Data.DataSet TornaDataSetConsulta(string Sql) {
            return base.Channel.TornaDataSetConsulta(Sql);
        }

        public long GetNumeroLibreSeries(string serie, BelteFen.TipoSerie tipo, System.Nullable<System.DateTime> fecha) {
            return base.Channel.GetNumeroLibreSeries(serie, tipo, fecha);
        }
    }
}
