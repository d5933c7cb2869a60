namespace Globales
{
    /// <summary>
    /// Tipos de registro de incidencia
    /// </summary>
    public enum TipoRegistroIncidencia { 
        /// <summary>
        /// GestionProyectos is 0, the default type.
        /// </summary>
        GestionProyectos,  
        GestionNC,
        GestionComercial,
        GestionMantenimiento,
        GestionAlertas,
    }
}
