namespace Globales
{
    /// <summary>
    /// Tipo de calculo retencion en parametros de retenciones de secciones de liquidación
    /// </summary>
    public enum TipoValorRetentionEnum { 
        /// <summary>
        /// Values run 0 to 4; ImportePorAlbaran is 4.
        /// </summary>
        ImportePorUnidadesBrutas,
        ImportePorUnidadesNetas,
        PorcentajeLiquidacion,
        ImporteFijo,
        ImportePorAlbaran
    }
}
