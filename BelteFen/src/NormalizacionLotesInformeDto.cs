using System.Collections.Generic;

namespace BelteFen
{
    /// <summary>
    /// A report of what a batch-code normalization would touch, built before anything is changed.
    /// </summary>
    public class NormalizacionLotesInformeDto
    {
        public int TotalFilasANormalizar { get; set; }

        // Una entrada por cada tabla/columna afectada, con sus valores distintos
        public List<NormalizacionLotesTablaDto> Tablas { get; set; } = new List<NormalizacionLotesTablaDto>();

        // Colisiones Fk_articulo + Lote_normalizado detectadas en TOT_STOCK / STOCK_LOTES
        public List<NormalizacionLotesColisionDto> Colisiones { get; set; } = new List<NormalizacionLotesColisionDto>();
    }

    public class NormalizacionLotesTablaDto
    {
        public string Tabla { get; set; }
        public string Columna { get; set; }
        public int Filas { get; set; }
        /// <summary>
        /// Ejemplos holds sample distinct values for the table and column, not every row.
        /// </summary>
        public List<string> Ejemplos { get; set; } = new List<string>();
    }

    public class NormalizacionLotesColisionDto
    {
        public string Fk_articulo { get; set; }
        public string LoteNormalizado { get; set; }
        public List<string> LotesOriginales { get; set; } = new List<string>();
    }

    /// <summary>
    /// The result after normalizing. LotesFusionados counts the merges that came from the
    /// collisions in the report.
    /// </summary>
    public class NormalizacionLotesResultadoDto
    {
        public bool Estado { get; set; }
        public string Mensaje { get; set; }
        public int TotalFilasNormalizadas { get; set; }
        public int LotesFusionados { get; set; }

        // El mismo informe de afectadas, ahora con el contador tras normalizar
        public List<NormalizacionLotesTablaDto> Tablas { get; set; } = new List<NormalizacionLotesTablaDto>();
    }
}
