using System.Collections.Generic;

namespace BelteFen
{
    /// <summary>
    /// Petición para fusionar dos empresas (origen se elimina tras migrar FK).
    /// </summary>
    public class EmpresaFusionRequest
    {
        /// <summary>
        /// Company code whose references are moved to Destino; Origen and Destino are expected to
        /// differ.
        /// </summary>
        public int Origen { get; set; }
        public int Destino { get; set; }
    }

    /// <summary>
    /// Detalle de filas actualizadas por tabla/columna.
    /// </summary>
    public class EmpresaFusionCambioDto
    {
        public string Tabla { get; set; } = "";
        public string Columna { get; set; } = "";
        /// <summary>
        /// Row count for this table and column pair, either updated or, in a preview, the count
        /// that would be updated.
        /// </summary>
        public int Filas { get; set; }
    }

    /// <summary>
    /// Resultado de fusión o vista previa.
    /// </summary>
    public class EmpresaFusionResultadoDto
    {
        public bool Exito { get; set; }
        /// <summary>
        /// False in a preview: Cambios then lists the rows that would change, and nothing is
        /// written.
        /// </summary>
        public bool Ejecutado { get; set; }
        public string Mensaje { get; set; } = "";
        public List<EmpresaFusionCambioDto> Cambios { get; set; } = new List<EmpresaFusionCambioDto>();
    }
}
