namespace Aplicacion.SolrelorService
{
    /// <summary>
    /// La operación de las remesas SEPA cuyo resultado asíncrono (Sepa_cabecera_ExistsSerieNumero
    /// CompletedEventArgs) ya tiene el cliente: si existe una cabecera con la serie y el número.
    /// </summary>
    public partial interface ISolrelorService
    {
        [System.ServiceModel.OperationContract]
        bool Sepa_cabecera_ExistsSerieNumero(string serie, long numero);
    }

    public partial class SolrelorServiceClient
    {
        public bool Sepa_cabecera_ExistsSerieNumero(string serie, long numero)
        {
            return base.Channel.Sepa_cabecera_ExistsSerieNumero(serie, numero);
        }
    }
}
