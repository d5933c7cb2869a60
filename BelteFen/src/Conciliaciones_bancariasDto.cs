/*
 * Holds one Conciliaciones_bancarias record: a 12-character account string, Estado and Origen byte
 * codes, an optional rule key and Confianza value, and an explanation, followed by creation,
 * conciliation and posting stamps.
 */
namespace BelteFen
{
    using System;
    using System.ComponentModel.DataAnnotations;

    public class Conciliaciones_bancariasDto
    {
        public long Id { get; set; }
        [StringLength(12)]
        public string Fk_cuenta_banco_empresa { get; set; }
        public byte Estado { get; set; }
        public byte Origen { get; set; }
        /// <summary>
        /// Fk_regla is a nullable long, the same type as Conciliaciones_reglasDto.Id, and null
        /// means no value is set.
        /// </summary>
        public Nullable<long> Fk_regla { get; set; }
        public Nullable<byte> Confianza { get; set; }
        [StringLength(1000)]
        public string Explicacion { get; set; }
        /// <summary>
        /// Fecha_creacion is a non-nullable DateTime, so an unset instance holds DateTime.MinValue
        /// rather than null.
        /// </summary>
        public System.DateTime Fecha_creacion { get; set; }
        [StringLength(100)]
        public string Usuario_conciliacion { get; set; }
        public Nullable<System.DateTime> Fecha_conciliacion { get; set; }
        [StringLength(100)]
        public string Usuario_contabilizacion { get; set; }
        public Nullable<System.DateTime> Fecha_contabilizacion { get; set; }
    }
}
