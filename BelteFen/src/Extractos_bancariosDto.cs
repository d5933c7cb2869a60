/*
 * Holds one record with an Int64 Fk_fichero typed like Extractos_bancarios_ficherosDto.Id,
 * non-nullable dates, balances and counts, and nullable debe and haber figures; no property checks
 * that the figures add up.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    ///<summary>
    /// Entidad Extractos_bancarios
    ///</summary>
    public class Extractos_bancariosDto
    {
        public Int64 Id { get; set; }
        public Int64 Fk_fichero { get; set; }
        [StringLength(12)]
        public String Fk_cuenta_banco_empresa { get; set; }
        public DateTime Fecha_desde { get; set; }
        public DateTime Fecha_hasta { get; set; }
        /// <summary>
        /// Saldo_final is stored rather than derived from Saldo_inicial and the totals, so a
        /// mismatch between them goes undetected here.
        /// </summary>
        public Decimal Saldo_inicial { get; set; }
        public Decimal Saldo_final { get; set; }
        [StringLength(3)]
        public String Divisa { get; set; }
        public Int32? Num_debe { get; set; }
        public Decimal? Total_debe { get; set; }
        public Int32? Num_haber { get; set; }
        public Decimal? Total_haber { get; set; }
        /// <summary>
        /// Both counters are Int32 and default to 0 when unset.
        /// </summary>
        public Int32 Movimientos_nuevos { get; set; }
        public Int32 Movimientos_repetidos { get; set; }
    }
}
