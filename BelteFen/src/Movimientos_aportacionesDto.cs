/*
 * Data holder for one movement record tied to a person string, with liquidation, interest and
 * accounting fields plus creation and modification audit fields. It has no behavior, and every
 * member except Id may be null.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class Movimientos_aportacionesDto
    {
        public System.Guid Id { get; set; }
        [StringLength(15)]
        public string Fk_persona { get; set; }
        public Nullable<System.DateTime> Fecha { get; set; }
        public Nullable<int> Fk_seccion { get; set; }
        /// <summary>
        /// Spelled Fk_Campaña with a capital C, unlike Fk_campaña in MovimientosDto. C# names are
        /// case-sensitive, so these are different identifiers.
        /// </summary>
        public Nullable<int> Fk_Campaña { get; set; }
        public Nullable<short> Tipo_liquidacion { get; set; }
        public Nullable<System.Guid> Fk_liquidaciones_retenciones { get; set; }
        public Nullable<decimal> Saldo_liq_a_fecha { get; set; }
        public Nullable<int> Dias { get; set; }
        /// <summary>
        /// Porcentaje_interes and Porcentaje_irc are stored as given; nothing in this class
        /// computes Importe or Numeros from them.
        /// </summary>
        public Nullable<decimal> Porcentaje_interes { get; set; }
        public Nullable<decimal> Porcentaje_irc { get; set; }
        public Nullable<byte> Tipo_movimiento { get; set; }
        public Nullable<int> Numero_asiento { get; set; }
        public Nullable<System.DateTime> Fecha_contabilizacion { get; set; }
        public Nullable<decimal> Importe { get; set; }
        public Nullable<System.DateTime> Fecha_hora_liq { get; set; }
        public Nullable<long> Numero_liq { get; set; }
        public Nullable<System.Guid> Fk_cartera_vencimientos { get; set; }
        [StringLength(30)]
        public string Usuario_liq { get; set; }
        /// <summary>
        /// Usuario_creacion_mov and Usuario_modificacion_mov share the 30-character cap of
        /// Usuario_liq. Each pairs with its own nullable date just below it.
        /// </summary>
        [StringLength(30)]
        public string Usuario_creacion_mov { get; set; }
        public Nullable<System.DateTime> Fecha_creacion_mov { get; set; }
        [StringLength(30)]
        public string Usuario_modificacion_mov { get; set; }
        public Nullable<System.DateTime> Fecha_modificacion_mov { get; set; }
        [StringLength(200)]
        public string Concepto { get; set; }
        public Nullable<decimal> Numeros { get; set; }
        public Nullable<long> Numero_liq_contabilizacion { get; set; }
    }
}
