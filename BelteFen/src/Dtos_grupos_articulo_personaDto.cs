/*
 * Holds the same Fecha, Tipo, Valor, Importe, Aplicacion and Descripcion fields as
 * Dtos_articulo_personaDto, keyed by two short? values instead of two capped strings, with no
 * logic.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    ///<summary>
    /// Entidad Dtos_grupos_articulo_persona
    ///</summary>
    public class Dtos_grupos_articulo_personaDto
    {
        public Guid Id { get; set; }

        /// <summary>
        /// short? holds null or -32768 to 32767; both keys are nullable, so a record may lack
        /// either one.
        /// </summary>
        public short? Fk_grupo_dto_persona { get; set; }

        public short? Fk_grupo_dto_articulo { get; set; }       

        public DateTime? Fecha_desde { get; set; }

        public DateTime? Fecha_hasta { get; set; }

        public byte? Tipo_dto1 { get; set; }

        public decimal? Valor_dto1 { get; set; }

        public decimal? Importe_dto1 { get; set; }

        public byte? Aplicacion_dto2 { get; set; }

        public byte? Tipo_dto2 { get; set; }

        public decimal? Valor_dto2 { get; set; }

        public decimal? Importe_dto2 { get; set; }

        /// <summary>
        /// Both descriptions share the 150-character cap, which is checked only when attribute
        /// validation runs.
        /// </summary>
        [StringLength(150)]

        public string Descripcion_dto1 { get; set; }

        [StringLength(150)]

        public string Descripcion_dto2 { get; set; }
    }
}
