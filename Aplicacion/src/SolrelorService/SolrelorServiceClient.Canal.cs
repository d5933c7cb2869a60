namespace Aplicacion.SolrelorService {

    /// <summary>
    /// Las operaciones del contrato que el cliente pasa tal cual al canal y que
    /// AgrocoopService/AgrocoopServiceClient.cs no declara: la actualización de objetos globales,
    /// el refresco asíncrono del estoc temporal, la ejecución de SQL, las consultas y el número
    /// libre de una serie.
    /// </summary>
    public partial class SolrelorServiceClient {

        public Globales.ObjGlobal UpdateObjetoGlobal(Globales.TipoObjeto tipo, Globales.ObjGlobal obj) {
            return base.Channel.UpdateObjetoGlobal(tipo, obj);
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
