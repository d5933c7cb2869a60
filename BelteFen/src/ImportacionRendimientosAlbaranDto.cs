/*
 * Holds one albaran line to import, together with its parameters, its partitions and the persons
 * in those partitions. All three collections start as empty lists, so callers can add to them
 * without a null check.
 */
using System;
using System.Collections.Generic;

namespace BelteFen
{
    public class ImportacionRendimientosAlbaranDto
    {
        public string Serie { get; set; }
        public long Numero { get; set; }
        public byte? Estado { get; set; }
        public DateTime? Fecha { get; set; }
        public int? Fk_seccion { get; set; }
        public int? Fk_campaña { get; set; }
        public DateTime? Fecha_actualizacion_internet { get; set; }
        public int? Safata { get; set; }
        public DateTime? Fecha_safata { get; set; }
        public short? Vector { get; set; }
        public string Portador_codigo { get; set; }
        public short Linea { get; set; }
        public string Articulo { get; set; }
        public decimal? Cantidad_bruta { get; set; }
        public decimal? Cantidad_neta { get; set; }
        public List<ImportacionRendimientosParametroDto> Parametros { get; set; } = new List<ImportacionRendimientosParametroDto>();
        public List<ImportacionRendimientosParticionDto> Particiones { get; set; } = new List<ImportacionRendimientosParticionDto>();
        /// <summary>
        /// Holds person codes only, apart from Particiones, which also name each person; nothing
        /// here keeps the two lists in step.
        /// </summary>
        public List<string> PersonasParticiones { get; set; } = new List<string>();
    }
}
