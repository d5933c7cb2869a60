namespace BelteFen
{
    public enum TiposEstadosConsultaArticulosEnum
    {
        /// <summary>
        /// Activos is 0, so a default query shows only active items.
        /// </summary>
        Activos = 0,
        ActivosParaSalidas = 1,
        ActivosParaEntradas = 2,
        Inactivos = 3,
        Todos = 4,
    }
}
