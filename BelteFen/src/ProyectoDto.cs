/*
 * Holds values in settable properties; Clase_proyecto is the only non-nullable member, so it reads
 * 0 when unset while every other field reads null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BelteFen
{
    public class ProyectoDto
    {
        /// <summary>
        /// Codigo takes up to 20 characters, the cap that Fk_proyecto carries in the other project
        /// DTOs.
        /// </summary>
        [StringLength(20)]
        public string? Codigo { get; set; }
        [StringLength(200)]
        public string? Descripcion { get; set; }
        /// <summary>
        /// Cerrado is a nullable bool, so it has three states: true, false and null.
        /// </summary>
        public bool? Cerrado { get; set; }
        public short? Fk_cargo_habitual { get; set; }
        public DateTime? Fecha_inicio { get; set; }
        public DateTime? Fecha_fin { get; set; }
        [StringLength(10)]
        public string? Fk_estado { get; set; }
        [StringLength(1000)]
        public string? Notas { get; set; }
        public short? Fk_pais { get; set; }
        /// <summary>
        /// Four characters, matching ProvinciasDto.Codigo.
        /// </summary>
        [StringLength(4)]
        public string? Fk_provincia { get; set; }
        public Guid? Fk_municipio { get; set; }
        [StringLength(200)]
        public string? Direccion { get; set; }
        [StringLength(15)]
        public string? Fk_responsable { get; set; }
        public int? Fk_grupo_persona { get; set; }
        [StringLength(10)]
        public string? Fk_resultado { get; set; }
        [StringLength(10)]
        public string? Codigo_postal { get; set; }
        /// <summary>
        /// Valoracion_importe, Valoracion_horas and Valoracion_total are separate properties;
        /// nothing in this class derives one from the others.
        /// </summary>
        public decimal? Valoracion_importe { get; set; }
        public int? Valoracion_horas { get; set; }
        public int? Filtro_numerico { get; set; }
        [StringLength(20)]
        public string? Filtro_texto { get; set; }
        [StringLength(15)]
        public string? Fk_cliente { get; set; }
        public byte Clase_proyecto { get; set; }
        public decimal? Valoracion_total { get; set; }
        

    }
}
