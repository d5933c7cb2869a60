using System;

namespace Globales
{
    /// <summary>
    /// Lote real de un componente de OP cerrado en el mes, para la planificación de tirajes
    /// (GetLotesPlanificacionTirajesCondicion)
    /// </summary>
    [Serializable]
    public class DTO_PlanificacionTirajes
    {
        public Guid Id { get; set; }
        public string Fk_serie { get; set; }
        public long Numero { get; set; }
        public DateTime? Fecha_lote { get; set; }
        public DateTime Fecha_cierre { get; set; }
        public decimal Cantidad_cierre { get; set; }
    }
}
