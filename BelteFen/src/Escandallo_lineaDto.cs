/*
 * Holds one line record as settable properties with no logic; Fk_escandallo_cabecera is a
 * non-nullable Guid of the same type as Escandallo_cabeceraDto.Id, so an unset line carries
 * Guid.Empty there.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    ///<summary>
    /// Entidad Escandallo_linea
    ///</summary>
    public class Escandallo_lineaDto
    {
        public Guid Id { get; set; }
        public Guid Fk_escandallo_cabecera { get; set; }
        [StringLength(22)]
        public String Fk_articulo_inferior { get; set; }
        public Decimal? Cantidad { get; set; }
        public Int16? Orden { get; set; }
        [StringLength(500)]
        public String Observaciones_linea { get; set; }
        public Byte Redondeo { get; set; }
        /// <summary>
        /// Unlike the other properties, these two names start lowercase, so any case-sensitive
        /// name-based mapping must use this exact casing.
        /// </summary>
        public DateTime? fecha_modificacion { get; set; }
        [StringLength(30)]
        public String usuario_modificacion { get; set; }
        public Decimal? Precio_optimo { get; set; }
        public Boolean No_usar_en_ops_si_ficha_tecnica { get; set; }
        public Byte Tipo_valor { get; set; }
        public Decimal? Grado { get; set; }
        /// <summary>
        /// StringLength(1) accepts null, an empty string or one character, and nothing restricts
        /// which character.
        /// </summary>
        [StringLength(1)]
        public String E_S { get; set; }
        [StringLength(22)]
        public String Fk_articulo_cambio { get; set; }
        /// <summary>
        /// Cantidad_base and the two Int16? unit fields are independent nullables, and no rule here
        /// ties them together.
        /// </summary>
        public Decimal? Cantidad_base { get; set; }
        public Int16? Fk_unidad_cantidad { get; set; }
        public Int16? Fk_unidad_cantidad_base { get; set; }

    }
}
