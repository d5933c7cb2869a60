namespace Globales
{
    /// <summary>
    /// Cómo se aplica la retención (IRPF) de una persona (Aplicacion_IRPF): sobre el importe antes
    /// o después de impuestos (Importe_ret_antes_imp / Importe_ret_despues_imp). Sin valor se toma 1.
    /// </summary>
    public enum AplicacionRetencion : byte
    {
        AntesDeImpuestos = 0,
        DespuesDeImpuestos = 1
    }
}
