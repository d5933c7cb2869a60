/*
 * Carries one row with a required Guid fk_linea and a short fk_Codigo_reparto, a plain decimal
 * importe that defaults to 0, and an optional Porcentaje.
 */
using System;
using System.Text.Json.Serialization;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class Patron_repartosDto { 
    
    public Guid id { get; set; }
    public short fk_Codigo_reparto { get; set; }
    public decimal importe { get; set; }
    public Guid fk_linea { get; set; }
    public decimal?  Porcentaje { get; set; }
}
}
