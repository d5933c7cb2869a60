/*
 * Holds one record as settable properties with no logic; the two groups of Tipo, Valor, Importe
 * and Descripcion fields mirror each other, and only the second group has an Aplicacion field.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    ///<summary>
    /// Entidad Dtos_articulo_persona
    ///</summary>
    public class Dtos_articulo_personaDto
    {
        /// <summary>
        /// Guid is non-nullable, so an instance whose Id is never assigned carries Guid.Empty.
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// StringLength rejects a value over 15 characters only when attribute validation runs, and
        /// null passes.
        /// </summary>
        [StringLength(15)]

        public string Fk_persona { get; set; }

        [StringLength(22)]

        public string Fk_articulo { get; set; }

        public DateTime? Fecha_desde { get; set; }

        public DateTime? Fecha_hasta { get; set; }

        public byte? Tipo_dto1 { get; set; }

        public decimal? Valor_dto1 { get; set; }

        public decimal? Importe_dto1 { get; set; }

        public byte? Aplicacion_dto2 { get; set; }

        public byte? Tipo_dto2 { get; set; }

        public decimal? Valor_dto2 { get; set; }

        public decimal? Importe_dto2 { get; set; }

        [StringLength(150)]

        public string Descripcion_dto1 { get; set; }

        [StringLength(150)]

        public string Descripcion_dto2 { get; set; }
    }
}
