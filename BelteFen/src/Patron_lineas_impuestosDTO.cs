/*
 * Carries one row keyed by a Guid Id with an optional fk_Id_linea of the same Guid type as
 * Patron_lineasDto.Id, so an entry may exist with no line set. Its Codigo_impuesto is required,
 * while every amount and rate is nullable.
 */
using System;
using System.Text.Json.Serialization;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class Patron_lineas_impuestosDto { 
    
    public Guid Id { get; set; }
    public Guid?  fk_Id_linea { get; set; }
    public short Codigo_impuesto { get; set; }
    public decimal?  Cantidad { get; set; }
    /// <summary>
    /// Tipo_valor is a byte? code whose meaning is not defined here, and Valor_impuesto is stored
    /// independently of it.
    /// </summary>
    public byte?  Tipo_valor { get; set; }
    public decimal?  Valor_impuesto { get; set; }
    public decimal?  Importe_base { get; set; }
    public short?  Codigo_iva { get; set; }
    public decimal?  Valor_iva { get; set; }
    public decimal?  Importe_iva { get; set; }
    public decimal?  Valor_recar { get; set; }
    public decimal?  Importe_recar { get; set; }
    public decimal?  Valor_irpf { get; set; }
    public decimal?  Importe_irpf { get; set; }
    public byte?  Aplicacion_irpf { get; set; }
    public decimal?  Importe_total { get; set; }
    [StringLength(12)] public string Fk_cuenta_contable { get; set; }
}
}
