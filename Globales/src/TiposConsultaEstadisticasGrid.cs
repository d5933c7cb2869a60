namespace Globales
{
    /// <summary>
    /// Tipos de consulta en estadísticas grid
    /// </summary>
    public enum TiposConsultaEstadisticasGrid { 
        /// <summary>
        /// Values run 0 to 3 in declaration order.
        /// </summary>
        Articulo_cantidad,
        Persona_articulo_cantidad,
        Estadisticas_Dto_Comercial_UO,
        Diversas_agrupaciones
    }
}
