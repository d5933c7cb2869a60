/*
 * Data holder for one payment record keyed by a long Id, with a series and number, a person,
 * several Importe amounts, and integration and audit fields. It has no logic.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class Pagos_cuentaDto
    {
        public long Id { get; set; }
        [StringLength(4)]
        public string Fk_serie { get; set; }
        /// <summary>
        /// Numero is a non-nullable long that sits alongside the 4-character Fk_serie; this class
        /// places no rule on the pair.
        /// </summary>
        public long Numero { get; set; }
        [StringLength(15)]
        public string Fk_persona { get; set; }
        public Nullable<System.DateTime> Fecha_pago { get; set; }
        /// <summary>
        /// Importe_base, Importe_irpf, Importe_total and Importe_pagar are non-nullable decimals
        /// that default to 0. Nothing here derives one from another, so callers must set each.
        /// </summary>
        public decimal Importe_base { get; set; }
        public decimal Importe_irpf { get; set; }
        public decimal Importe_total { get; set; }
        [StringLength(100)]
        public string Texto { get; set; }
        public decimal Importe_pagar { get; set; }
        public Nullable<System.DateTime> Fecha_integracion { get; set; }
        [StringLength(12)]
        public string Fk_c_contable_integrada { get; set; }
        public Nullable<short> Contador { get; set; }
        public Nullable<byte> Aplicacion_irpf { get; set; }
        public Nullable<decimal> Valor_irpf { get; set; }
        public Nullable<decimal> Importe_iva { get; set; }
        public Nullable<byte> Regimen_ss { get; set; }
        public Nullable<decimal> Pc_pago { get; set; }
        public Nullable<short> Num_pagos_dividir { get; set; }
        public Nullable<decimal> Importe_base_irpf { get; set; }
        public Nullable<int> Fk_buzon_documentos { get; set; }
        /// <summary>
        /// Usuario_creacion and Usuario_modificacion share the 30-character cap and pair with the
        /// nullable Fecha_creacion and Fecha_modificacion.
        /// </summary>
        [StringLength(30)]
        public string Usuario_creacion { get; set; }
        public Nullable<System.DateTime> Fecha_creacion { get; set; }
        public Nullable<decimal> Importe_ret_despues_imp { get; set; }
        public Nullable<int> Fk_seccion { get; set; }
        /// <summary>
        /// Spelled Fk_campanya here, whereas MovimientosDto uses Fk_campaña and
        /// Movimientos_aportacionesDto uses Fk_Campaña.
        /// </summary>
        public Nullable<int> Fk_campanya { get; set; }
        public Nullable<System.DateTime> Fecha_ultima_liq_prov { get; set; }
        public Nullable<decimal> Imp_total_liq_prov { get; set; }
        public Nullable<decimal> Imp_pagos_anteriores { get; set; }
        public Nullable<System.DateTime> Fecha_modificacion { get; set; }
        [StringLength(30)]
        public string Usuario_modificacion { get; set; }
        public Nullable<byte> Tipo { get; set; }
        public Nullable<short> Fk_divisa { get; set; }
        public Nullable<short> Tipo_liquidacion { get; set; }
    }
}
