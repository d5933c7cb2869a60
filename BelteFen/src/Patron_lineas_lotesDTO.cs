/*
 * Carries one row with an optional Guid fk_Id_linea and the strings Almacen, Lote and
 * Lote_etiqueta. Unlike the nullable price fields, Cantidad is a plain decimal that defaults to 0.
 */
using System;
using System.Text.Json.Serialization;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class Patron_lineas_lotesDto { 
    
    public Guid Id { get; set; }
    public Guid?  fk_Id_linea { get; set; }
    [StringLength(15)] public string Almacen { get; set; }
    [StringLength(20)] public string Lote { get; set; }
    [StringLength(20)] public string Lote_etiqueta { get; set; }
    public decimal?  Precio_coste_lote { get; set; }
    public decimal Cantidad { get; set; }
    public decimal?  Pmp { get; set; }
}
}
