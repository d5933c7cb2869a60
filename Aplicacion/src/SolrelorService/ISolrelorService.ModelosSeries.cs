namespace Aplicacion.SolrelorService
{
    /// <summary>
    /// La comprobación de la relación de conceptos del banco que pide RelacionConceptosModel: cierto
    /// si otra relación (otro código) une ya la misma entidad, concepto propio y concepto del banco,
    /// como Relacion_Conceptos_propios_bancoRepository.ExistsRelacion en el servicio.
    /// </summary>
    public partial interface ISolrelorService
    {
        [System.ServiceModel.OperationContract]
        bool Relacion_Conceptos_propios_banco_ExistsRelacion(long Id, string fkEntidad, short fkConcepto, string idConceptoBanco);
    }
}
