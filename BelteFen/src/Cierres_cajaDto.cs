/*
 * Holds one cash register closing record: opening and closing users and times, the terminal and
 * centre, the amounts counted and computed at closing, and the accounting and external references.
 * Only Id, Fecha_apertura_caja and Terminal are non-nullable value types; every amount is decimal?
 * and reads as null until set.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace BelteFen
{
    public class Cierres_cajaDto
    {
        /// <summary>
        /// Aux_NombreFichero has no length rule, unlike the other user and reference strings in
        /// this class.
        /// </summary>
        public string Aux_NombreFichero { get; set; }

        public Guid Id { get; set; }

        [StringLength(30)]
        public string Usuario_inicia { get; set; }

        [StringLength(30)]
        public string Usuario_cierra { get; set; }

        public DateTime Fecha_apertura_caja { get; set; }

        public DateTime? Fecha_cierre_caja { get; set; }

        public decimal? Importe_inicial { get; set; }

        public DateTime? Fecha_operacion { get; set; }

        public Int16 Terminal { get; set; }

        public decimal? Importe_cierre_entradas { get; set; }

        public decimal? Importe_cierre_salidas { get; set; }

        public decimal? Importe_final_caja { get; set; }

        public decimal? Importe_total_efectivo { get; set; }

        /// <summary>
        /// The totals and the expected-cash difference are set independently; the class does not
        /// compute them or check them against each other.
        /// </summary>
        public decimal? Importe_diferencia_esperado_efectivo { get; set; }

        public bool? Modificado_importe_inicial { get; set; }

        [StringLength(30)]
        public string Usuario_modifica { get; set; }

        public DateTime? Fecha_modificacion { get; set; }

        public int? Fk_centro { get; set; }

        /// <summary>
        /// Fecha_hora_contabilizacion, Usuario_Contabilizacion and Fk_asiento_contabilizacion are
        /// separate nullable fields; nothing here requires that they are set together.
        /// </summary>
        public DateTime? Fecha_hora_contabilizacion { get; set; }

        [StringLength(30)]
        public string Usuario_Contabilizacion { get; set; }

        public Guid? Fk_asiento_contabilizacion { get; set; }

        [StringLength(20)]
        public string Num_cierre_externo { get; set; }

        [StringLength(30)]
        public string Numero_remesa_externa { get; set; }

        public decimal? Importe_declarado { get; set; }

        public decimal? Importe_total_no_efectivo { get; set; }

        public decimal? Importe_total_cierre { get; set; }

        public decimal? Importe_efectivo_sin_saldo_inicial { get; set; }
    }
}
