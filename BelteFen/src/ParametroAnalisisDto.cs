namespace BelteFen
{
    /// <summary>
    /// Definición de un parámetro de análisis (catálogo `parametros_analisis`). Lo usan las
    /// módulos de Báscula (flag OBLIGATORIO_EN_BASCULA para decidir qué campos vienen precargados
    /// en una recepción nueva) y Cosechas (mismo catálogo, distinto agrupado por módulo).
    /// </summary>
    public class ParametroAnalisisDto
    {
        public int Codigo { get; set; }
        public string Descripcion { get; set; }
        /// <summary>0 decimal, 1 binario SI/NO, 2 solo flag (sin valor), 3 alfanumérico.</summary>
        public byte Tipo_valor { get; set; }
        public decimal? Valor_max { get; set; }
        public decimal? Valor_min { get; set; }
        /// <summary>Obligatorio en trazabilidad/cosechas (parámetro fijo, protegido).</summary>
        public bool Obligatorio { get; set; }
        public bool VerEnCosechas { get; set; }
        /// <summary>Si es alfanumérico y distinto de null/vacío, precarga este valor (p.ej. Cala 1).</summary>
        public string ValorPorDefecto { get; set; }
        /// <summary>Báscula: precarga en análisis nuevo. NULL heredado de Obligatorio.</summary>
        public bool? Obligatorio_en_bascula { get; set; }
        /// <summary>Báscula: mostrar columna. NULL heredado de VerEnCosechas.</summary>
        public bool? Ver_en_bascula { get; set; }
    }
}
