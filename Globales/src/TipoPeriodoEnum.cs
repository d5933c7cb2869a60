namespace Globales
{
    /// <summary>
    /// Periodo secciones parametros liquidación
    /// </summary>
    public enum TipoPeriodoEnum { 
        /// <summary>
        /// Anterior is 0, Actual is 1 and Prevision is 2.
        /// </summary>
        Anterior,
        Actual,
        Prevision
    }
}
