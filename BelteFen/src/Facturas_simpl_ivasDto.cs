/*
 * Carries one row of data as a plain property bag with no logic of its own: a Guid Id, a Serie and
 * Numero pair, a short Codigo_iva and a run of nullable decimal amounts.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class Facturas_simpl_ivasDto 
    {
 		public Guid Id { get; set; }
 		[StringLength(4)]
 		public string Serie { get; set; } = null!;
 		public long Numero { get; set; }
 		public short Codigo_iva { get; set; }
 		/// <summary>
 		/// Each amount is nullable, so null is distinct from zero; nothing here derives one amount
 		/// from the others.
 		/// </summary>
 		public decimal? Importe_base { get; set; }
 		public decimal? Valor_iva { get; set; }
 		public decimal? Importe_iva { get; set; }
 		public decimal? Valor_recargo { get; set; }
 		public decimal? Importe_recargo { get; set; }
 		public decimal? Valor_irpf { get; set; }
 		public decimal? Importe_irpf { get; set; }
 		public decimal? Importe_total { get; set; }
 		public decimal? Imp_dto_esp { get; set; }
 		public decimal? Imp_dto_pp { get; set; }
 		public decimal? Importe_neto { get; set; }
 		public decimal? Importe_base_irpf { get; set; }

    }
}
