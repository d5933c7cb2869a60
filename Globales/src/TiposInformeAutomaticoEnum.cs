/*
 * Kinds of automatically generated report.
 */
namespace Globales
{
    /// <summary>
    /// Tipo informe automatico
    /// </summary>
    public enum TiposInformeAutomaticoEnum
    {
        /// <summary>
        /// Numbering starts at 1, so the seven reports are valued 1 through 7.
        /// </summary>
        InformePolizas=1,
        ResumenPeriodicidadMensual,
        CuadroMandoCooperativa,
        InformeMensualAcumuladoVentas,
        InformeIncidenciasMes,
        InventarioExistencias,
        PrevisionCobrosPagos
    }
}
