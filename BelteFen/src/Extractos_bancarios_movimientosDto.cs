/*
 * Holds one record with an Int64 Fk_extracto typed like Extractos_bancariosDto.Id, a non-nullable
 * operation date, amounts and ordinal, an optional value date, capped reference strings and a
 * group of descarte fields; the record has no logic.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    ///<summary>
    /// Entidad Extractos_bancarios_movimientos
    ///</summary>
    public class Extractos_bancarios_movimientosDto
    {
        public Int64 Id { get; set; }
        public Int64 Fk_extracto { get; set; }
        [StringLength(12)]
        public String Fk_cuenta_banco_empresa { get; set; }
        public DateTime Fecha_operacion { get; set; }
        public DateTime? Fecha_valor { get; set; }
        /// <summary>
        /// Importe and Importe_conciliado are separate non-nullable Decimals that default to 0, and
        /// nothing here keeps the second within the first.
        /// </summary>
        public Decimal Importe { get; set; }
        [StringLength(2)]
        public String Concepto_comun { get; set; }
        [StringLength(3)]
        public String Concepto_propio { get; set; }
        [StringLength(10)]
        public String Numero_documento { get; set; }
        [StringLength(12)]
        public String Referencia1 { get; set; }
        [StringLength(16)]
        public String Referencia2 { get; set; }
        [StringLength(400)]
        public String Texto { get; set; }
        /// <summary>
        /// Unlike Texto with its 400-character cap, Datos_origen has no length attribute, so
        /// validation places no bound on it.
        /// </summary>
        public String Datos_origen { get; set; }
        [StringLength(64)]
        public String Huella { get; set; }
        /// <summary>
        /// Int16 holds -32768 to 32767 and defaults to 0 when unset.
        /// </summary>
        public Int16 Ordinal { get; set; }
        public Decimal Importe_conciliado { get; set; }
        public Int64? Fk_n43_antiguo { get; set; }
        /// <summary>
        /// Descartado and the motive, user and date that follow are independent, so setting the
        /// flag neither requires nor fills the other three.
        /// </summary>
        public Boolean Descartado { get; set; }
        [StringLength(200)]
        public String Motivo_descarte { get; set; }
        [StringLength(100)]
        public String Usuario_descarte { get; set; }
        public DateTime? Fecha_descarte { get; set; }
        [StringLength(1000)]
        public String Observaciones { get; set; }

    }
}
