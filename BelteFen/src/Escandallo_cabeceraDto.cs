/*
 * Holds one header record as settable properties with no logic; Id has the same Guid type as
 * Escandallo_lineaDto.Fk_escandallo_cabecera, and Tipo is the only non-nullable number.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    ///<summary>
    /// Entidad Escandallo_cabecera
    ///</summary>
    public class Escandallo_cabeceraDto
    {
        public Guid Id { get; set; }
        [StringLength(22)]
        public String Fk_articulo { get; set; }
        [StringLength(200)]
        public String Descripcion { get; set; }
        [StringLength(500)]
        public String Observaciones { get; set; }
        /// <summary>
        /// Byte rather than Byte?, so an unset Tipo reads 0 and cannot express absence.
        /// </summary>
        public Byte Tipo { get; set; }
        [StringLength(20)]
        public String Fk_ficha_tecnica { get; set; }
        public Int32? Fk_centro_habitual { get; set; }
        [StringLength(20)]
        public String Num_revision { get; set; }
        public DateTime? Fecha_revision { get; set; }
        public Int32? Tiempo_preparacion { get; set; }
        public Int32? Personas_necesarias { get; set; }
        public Int32? Unidades_hora { get; set; }
        public Decimal? Dato_referencia { get; set; }
        /// <summary>
        /// Both margin fields are plain Decimal? values, and no range check applies to them.
        /// </summary>
        public Decimal? Pc_margen_desv_alerta_prod_hora { get; set; }
        public Decimal? Pc_margen_desv_alerta_prod_hora_pers { get; set; }
        /// <summary>
        /// Capped at 10 characters, unlike the 22-character Fk_articulo, so the two string keys
        /// have different limits.
        /// </summary>
        [StringLength(10)]
        public String Fk_maquina { get; set; }
        public Int32? Fk_seccion { get; set; }
        public Int32? Fk_grupo_escandallo { get; set; }

    }
}
