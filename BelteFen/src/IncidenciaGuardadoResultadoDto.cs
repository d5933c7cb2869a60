/*
 * Reports the result of a save: Estado, a message, an error list, an id list, a row, an Id and
 * Hora. The two lists start empty rather than null.
 */
namespace BelteFen
{
    using System.Collections.Generic;

    public class IncidenciaGuardadoResultadoDto
    {
        public bool Estado { get; set; }

        public string Mensaje { get; set; }

        public List<string> Errores { get; set; } = new List<string>();

        public V_IncidenciasDescripcionesDto Fila { get; set; }

        public List<long> Ids { get; set; } = new List<long>();

        public long Id { get; set; }

        public byte[] Hora { get; set; }
    }
}
