namespace Aplicacion.SolrelorService
{
    /// <summary>
    /// Las operaciones que piden los modelos de la J a la P y que no tenía el contrato: las
    /// páginas de pedidos de venta previos con sus líneas, con la misma forma que las de los
    /// albaranes de compra previos.
    /// </summary>
    public partial interface ISolrelorService
    {
        [System.ServiceModel.OperationContract]
        System.Collections.Generic.List<CalreNix.Ped_venta_previo> Ped_venta_previo_GetWPagIncludes(ushort nPag, string sqlWhere, string sqlAnd);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginPed_venta_previo_GetWPagIncludes(ushort nPag, string sqlWhere, string sqlAnd, System.AsyncCallback callback, object asyncState);

        System.Collections.Generic.List<CalreNix.Ped_venta_previo> EndPed_venta_previo_GetWPagIncludes(System.IAsyncResult result);
    }
}
