/*
 * Carries one row keyed by a Guid Id and a short Codigo_iva. Its Fk_patron, Serie and Numero use
 * the same types as PatronDto's Codigo, Serie and Numero.
 */
using System;
using System.Text.Json.Serialization;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class Patron_ivasDto { 
    
    public Guid Id { get; set; }
    public long Fk_patron { get; set; }
    [StringLength(4)] public string Serie { get; set; }
    public long Numero { get; set; }
    public short Codigo_iva { get; set; }
    /// <summary>
    /// All amounts are decimal?. Nothing here computes them or checks one against another, for
    /// example Importe_total against Importe_base plus Importe_iva.
    /// </summary>
    public decimal?  Importe_bruto { get; set; }
    public decimal?  Imp_dto_pp { get; set; }
    public decimal?  Imp_dto_esp { get; set; }
    public decimal?  Importe_base { get; set; }
    public decimal?  Valor_iva { get; set; }
    public decimal?  Importe_iva { get; set; }
    public decimal?  Valor_recar { get; set; }
    public decimal?  Importe_recar { get; set; }
    public decimal?  Valor_irpf { get; set; }
    public decimal?  Importe_irpf { get; set; }
    public decimal?  Importe_total { get; set; }
}
}
