/*
 * Holds a long Movimiento, an optional date, a four-character Fk_tipo_movimiento code, notes of up
 * to 1000 characters and an optional int Fk_campaña.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace BelteFen
{
    public class Libros_grupo_movDto
    {
        public long Movimiento { get; set; }
        public DateTime? Fecha { get; set; }
        [StringLength(4)]
        public string Fk_tipo_movimiento { get; set; }
        [StringLength(1000)]
        public string Observaciones { get; set; }
        public int? Fk_campaña { get; set; }
        /// <summary>
        /// Fk_centro is non-nullable, unlike Fk_campaña, so absent input leaves 0.
        /// </summary>
        public int Fk_centro { get; set; }
    }
}
