namespace Globales
{
    /// <summary>
    /// Tipo generación lote etiquetar op
    /// </summary>
    public enum TipoPropuestaLoteEtiquetaOp { 
        /// <summary>
        /// This is the only member, value 0.
        /// </summary>
        IdAuxiliarBarraNumero 
    }
}
