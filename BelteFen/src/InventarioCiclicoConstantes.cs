namespace BelteFen
{
    /// <summary>
    /// Constantes del módulo de inventario cíclico (series y filtros).
    /// </summary>
    public static class InventarioCiclicoConstantes
    {
        /// <summary>
        /// Filter id and default series used for cyclic inventory documents.
        /// </summary>
        public const string IdFiltro = "91";
        public const string SerieDefecto = "IC";
        public const string DescripcionSerie = "Inventario cíclico";
    }
}
