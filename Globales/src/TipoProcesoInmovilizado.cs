namespace Globales
{
    /// <summary>
    /// Enum tipo proceso fichas inmovilizado
    /// </summary>
    public enum TipoProcesoInmovilizado { Amortizacion_baja, En_curso_a_activo_fusion_otros }
}
