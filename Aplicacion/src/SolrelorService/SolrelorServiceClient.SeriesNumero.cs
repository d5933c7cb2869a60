/*
 * Adds the Series_ActualizaUltimoNumero operation to the service contract and to its client. It
 * can be called synchronously, through a Begin/End pair, or event-based through InvokeAsync. The
 * event-based path packs the three arguments into an object array. OnBegin unpacks them in that
 * order and calls the Begin method, and OnEnd finishes the call.
 * OnSeries_ActualizaUltimoNumeroCompleted then raises the completion event with the error,
 * cancellation flag and user state.
 */
namespace Aplicacion.SolrelorService
{
    /// <summary>
    /// La operación Series_ActualizaUltimoNumero del servicio (DataManager.Series_ActualizaUltimoNumero
    /// de CalreNix: guarda el último número usado de la serie del tipo dado), de la que el cliente
    /// tenía los campos de sus delegados y el evento Series_ActualizaUltimoNumeroCompleted; la pide
    /// ImportarAlbLiqExcelViewModel tras generar los albaranes.
    /// </summary>
    public partial interface ISolrelorService
    {
        /// <summary>
        /// This is the blocking form of the operation; it sends the series type, its code and the
        /// number to store.
        /// </summary>
        [System.ServiceModel.OperationContract]
        void Series_ActualizaUltimoNumero(BelteFen.TipoSerie tipoSerie, string codigo, long ultimoNumero);

        /// <summary>
        /// With AsyncPattern set, this Begin method and EndSeries_ActualizaUltimoNumero form one
        /// operation, matched by name. The End method therefore carries no attribute of its own.
        /// </summary>
        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginSeries_ActualizaUltimoNumero(BelteFen.TipoSerie tipoSerie, string codigo, long ultimoNumero, System.AsyncCallback callback, object asyncState);

        void EndSeries_ActualizaUltimoNumero(System.IAsyncResult result);
    }

    public partial class SolrelorServiceClient
    {
        /// <summary>
        /// The call blocks until the service answers, and it neither checks nor acts on Cerrar.
        /// </summary>
        public void Series_ActualizaUltimoNumero(BelteFen.TipoSerie tipoSerie, string codigo, long ultimoNumero) {
            base.Channel.Series_ActualizaUltimoNumero(tipoSerie, codigo, ultimoNumero);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSeries_ActualizaUltimoNumero(BelteFen.TipoSerie tipoSerie, string codigo, long ultimoNumero, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSeries_ActualizaUltimoNumero(tipoSerie, codigo, ultimoNumero, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndSeries_ActualizaUltimoNumero(System.IAsyncResult result) {
            base.Channel.EndSeries_ActualizaUltimoNumero(result);
        }

        /// <summary>
        /// Positions 0, 1 and 2 must match the array built in Series_ActualizaUltimoNumeroAsync.
        /// The third element must be a boxed long, or the cast fails.
        /// </summary>
        private System.IAsyncResult OnBeginSeries_ActualizaUltimoNumero(object[] inValues, System.AsyncCallback callback, object asyncState) {
            BelteFen.TipoSerie tipoSerie = ((BelteFen.TipoSerie)(inValues[0]));
            string codigo = ((string)(inValues[1]));
            long ultimoNumero = ((long)(inValues[2]));
            return this.BeginSeries_ActualizaUltimoNumero(tipoSerie, codigo, ultimoNumero, callback, asyncState);
        }

        /// <summary>
        /// The operation returns nothing, so there are no results to pass on to the completion
        /// callback.
        /// </summary>
        private object[] OnEndSeries_ActualizaUltimoNumero(System.IAsyncResult result) {
            this.EndSeries_ActualizaUltimoNumero(result);
            return null;
        }

        /// <summary>
        /// The state argument is the InvokeAsyncCompletedEventArgs built by InvokeAsync. The event
        /// is raised only when it has subscribers, and the callback runs through the
        /// SendOrPostCallback set up in Series_ActualizaUltimoNumeroAsync.
        /// </summary>
        private void OnSeries_ActualizaUltimoNumeroCompleted(object state) {
            if ((this.Series_ActualizaUltimoNumeroCompleted != null)) {
                System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.InvokeAsyncCompletedEventArgs)(state));
                this.Series_ActualizaUltimoNumeroCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        public void Series_ActualizaUltimoNumeroAsync(BelteFen.TipoSerie tipoSerie, string codigo, long ultimoNumero) {
            this.Series_ActualizaUltimoNumeroAsync(tipoSerie, codigo, ultimoNumero, null);
        }

        /// <summary>
        /// The three delegates are created on the first call and reused on later calls. userState
        /// is handed back in the completion event, so a caller can tell concurrent requests apart.
        /// </summary>
        public void Series_ActualizaUltimoNumeroAsync(BelteFen.TipoSerie tipoSerie, string codigo, long ultimoNumero, object userState) {
            if ((this.onBeginSeries_ActualizaUltimoNumeroDelegate == null)) {
                this.onBeginSeries_ActualizaUltimoNumeroDelegate = new System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.BeginOperationDelegate(this.OnBeginSeries_ActualizaUltimoNumero);
            }
            if ((this.onEndSeries_ActualizaUltimoNumeroDelegate == null)) {
                this.onEndSeries_ActualizaUltimoNumeroDelegate = new System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>.EndOperationDelegate(this.OnEndSeries_ActualizaUltimoNumero);
            }
            if ((this.onSeries_ActualizaUltimoNumeroCompletedDelegate == null)) {
                this.onSeries_ActualizaUltimoNumeroCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSeries_ActualizaUltimoNumeroCompleted);
            }
            // The argument order here is the one OnBeginSeries_ActualizaUltimoNumero relies on.
            base.InvokeAsync(this.onBeginSeries_ActualizaUltimoNumeroDelegate, new object[] {
                        tipoSerie,
                        codigo,
                        ultimoNumero}, this.onEndSeries_ActualizaUltimoNumeroDelegate, this.onSeries_ActualizaUltimoNumeroCompletedDelegate, userState);
        }
    }
}
