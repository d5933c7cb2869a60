namespace BelteFen
{
    public enum SistemaRecuperacionCebeCecoSAPEnum
    {
        /// <summary>
        /// The trailing comment lists the fields that make up the key.
        /// </summary>
        ArticulosEmpresas = 0,  // MANDANTE +TIPO_ORG + NUM_CENTRO + DESTIN_MERCAN_SALIDA
        CentrosSeries = 1       // MANDANTE +TIPO_ORG + NUM_CENTRO + TIPO_DOCUMENTO + SERIE_DOCUMENTO
    }
}
