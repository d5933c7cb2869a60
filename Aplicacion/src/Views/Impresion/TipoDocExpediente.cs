namespace Aplicacion.Views.Impresion
{
    /// <summary>
    /// Los documentos de un expediente que imprime <see cref="ExpedientesBehavior"/>: certificado,
    /// informe favorable, anexo técnico, carta de resolución y contrato (con sus modelos de 07/2022).
    /// </summary>
    public enum TipoDocExpediente
    {
        Certificat1,
        Certificat072022,
        InformeFavorable,
        AnnexTecnic,
        AnnexTecnic072022,
        CartaResolucio,
        Contracte
    }
}
