namespace BelteFen
{
    /// <summary>
    /// Tipo de intervalo principal del inventario cíclico:
    ///  - CadaXDias: nuevo inventario automático cada N días
    ///  - Semanal: nuevo inventario automático por semanas
    /// </summary>
    public enum InventarioCiclicoTipoIntervaloEnum
    {
        /// <summary>
        /// CadaXDias is 0 and so the default interval.
        /// </summary>
        CadaXDias  = 0,
        Semanal    = 1
    }

    /// <summary>
    /// Estado del inventario cíclico.
    /// </summary>
    public enum InventarioCiclicoEstadoEnum
    {
        /// <summary>
        /// States in order of progress; NoRealizado closes an inventory that was never done.
        /// </summary>
        Generado              = 0,
        EnCurso               = 1,
        PendienteValidacion   = 2,
        Completado            = 3,
        NoRealizado           = 4
    }

    /// <summary>
    /// Política ante pendientes al iniciar o regenerar un inventario activo.
    /// </summary>
    public enum InventarioCiclicoPoliticaPendientesEnum
    {
        /// <summary>
        /// NoAcumular is 0, so by default pending requests are not carried over.
        /// </summary>
        NoAcumular = 0,
        Acumular   = 1,
        Anular     = 2
    }

    /// <summary>
    /// Notificaciones de peticiones de inventario cíclico.
    /// </summary>
    public enum InventarioCiclicoModoNotificacionEnum
    {
        Inmediato    = 0,
        ResumenDiario = 1
    }
}
