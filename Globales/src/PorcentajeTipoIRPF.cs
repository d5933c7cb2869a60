using System;

namespace Globales
{
    /// <summary>
    /// Porcentaje de IRPF de una persona y cómo se le aplica la retención.
    /// </summary>
    [Serializable]
    public class PorcentajeTipoIRPF
    {
        public decimal PorcentajeIRPF { get; set; }
        public AplicacionRetencion TipoRetencion { get; set; }
    }
}
