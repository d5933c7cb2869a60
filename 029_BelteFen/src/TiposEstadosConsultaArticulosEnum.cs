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
        /// Filtros de la consulta de artículos por su estado (ArticuloEstadoEnum): se quitan los
        /// de baja y los de alta, o los de baja y los obsoletos.
        /// </summary>
        AltaYObsoleto = 5,
        BajaYAlta = 6,
        /// <summary>
        /// Consulta de inventario: artículos activos, inactivos o activos para salidas.
        /// </summary>
        ActiuDesactiuFormacio = 7,
    }
}
