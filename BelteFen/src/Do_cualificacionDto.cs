/*
 * Carries one record as plain settable properties with no logic; apart from the two strings, every
 * value is nullable, so an unset field reads null rather than zero.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    ///<summary>
    /// Entidad Do_cualificacion
    ///</summary>
    public class Do_cualificacionDto
    {
        /// <summary>
        /// The blank line does not detach the attribute, so the 30-character cap still applies to
        /// Id.
        /// </summary>
        [StringLength(30)]

        public string Id { get; set; }


        public short? Fk_do { get; set; }

        public DateTime? Fecha_solicitud { get; set; }


        public int? Añada { get; set; }

        public int? Cantidad_hecto { get; set; }


        public string Notas { get; set; }

    }
}
