/*
 * Carries one entry line: an importe between the fk_cuenta_debe and fk_cuenta_haber accounts under
 * the fk_asientos_cabecera header, with document, currency and matching references.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class Asientos_lineaDto
    {
        public Guid id { get; set; }
        public decimal importe { get; set; }
        public Guid fk_asientos_cabecera { get; set; }
        [StringLength(12)]
        public string fk_cuenta_debe { get; set; }
        [StringLength(12)]
        public string fk_cuenta_haber { get; set; }
        [StringLength(100)]
        public string concepto { get; set; }
        [StringLength(4)]
        public string serie { get; set; }
        public long? num_documento { get; set; }
        public short? fk_divisa { get; set; }
        public decimal? cambio { get; set; }
        public bool? efectivo { get; set; }
        public DateTime? fecha { get; set; }
        public decimal? importe_origen { get; set; }
        /// <summary>
        /// These are two separate nullable long references, auto and manual, so either, both or
        /// neither may be set.
        /// </summary>
        public long? fk_asiento_contra_auto { get; set; }
        public long? fk_asiento_contra_manual { get; set; }
        public short? id_punteo { get; set; }
        /// <summary>
        /// Saldo and Num_linea are non-nullable, so unlike the nullable fields around them they
        /// read as 0 when never set.
        /// </summary>
        public decimal Saldo { get; set; }
        public long Num_linea { get; set; }
        public short? fk_tipo_documentacion { get; set; }
        /// <summary>
        /// Like serie, this is limited to 4 characters when validated, and null passes.
        /// </summary>
        [StringLength(4)]
        public string SerieTipoDoc { get; set; }
        public bool? regularizacion { get; set; }
        public decimal? importe_regularizacion { get; set; }
      }
}
