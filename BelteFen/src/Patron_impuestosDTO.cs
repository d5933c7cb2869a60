/*
 * Carries one row keyed by a Guid Id. Its Fk_patron, Serie and Numero have the same types and
 * length as PatronDto's Codigo, Serie and Numero, and the object has no logic.
 */
using System;
using System.Text.Json.Serialization;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class Patron_impuestosDto { 
    
    public Guid Id { get; set; }
    public long Fk_patron { get; set; }
    [StringLength(4)] public string Serie { get; set; }
    public long Numero { get; set; }
    public short Codigo_impuesto { get; set; }
    /// <summary>
    /// All amounts are decimal?, so null means no value rather than 0, and summing them needs null
    /// handling.
    /// </summary>
    public decimal?  Importe_base { get; set; }
    public decimal?  Valor_iva { get; set; }
    public decimal?  Importe_iva { get; set; }
    public decimal?  Valor_recargo { get; set; }
    public decimal?  Importe_recargo { get; set; }
    public decimal?  Valor_irpf { get; set; }
    public decimal?  Importe_irpf { get; set; }
    public decimal?  Importe_total { get; set; }
}
}
