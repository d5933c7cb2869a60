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
        /// <summary>
        /// Filtros de la consulta de artículos por su estado (ArticuloEstadoEnum): AltaYObsoleto
        /// quita los de baja y BajaYAlta quita los obsoletos.
        /// </summary>
        AltaYObsoleto = 5,
        BajaYAlta = 6,
        /// <summary>
        /// Consulta de inventario: artículos activos, inactivos o activos para salidas.
        /// </summary>
        ActiuDesactiuFormacio = 7,
    }
}
