/*
 * Combines a person's identification, contact and fiscal fields with one card's Tipo,
 * Numero_tarjeta, dates and Caducidad_MMAA, plus the person's role flags.
 */
using System;
using System.Text.Json;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class V_PersonasTarjetasDto
    {
    [System.ComponentModel.DataAnnotations.StringLength(15)]
    public string Codigo {get;set;} = default!;
    [System.ComponentModel.DataAnnotations.StringLength(403)]
    public string? NombreCompleto {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(20)]
    public string? Tipo_identificacion {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(20)]
    public string? Identificacion {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(20)]
    public string? Telefono1 {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(100)]
    public string? Email1 {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(100)]
    public string? Fiscal_municipio {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(100)]
    public string? Fiscal_direccion {get;set;}
    /// <summary>
    /// Nullable byte, holding 0 to 255 or null.
    /// </summary>
    public byte? Tipo {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(50)]
    public string? Numero_tarjeta {get;set;}
    public System.DateTime? Fecha_alta {get;set;}
    public System.DateTime? Fecha_baja {get;set;}
    /// <summary>
    /// Limited to 4 characters and kept as text; the DTO does not parse it into a date.
    /// </summary>
    [System.ComponentModel.DataAnnotations.StringLength(4)]
    public string? Caducidad_MMAA {get;set;}
    public bool? No_confidencial {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(15)]
    public string? Fk_representante1 {get;set;}
    /// <summary>
    /// These role flags repeat those of V_PersonasShortDto with the same types. All are plain bool
    /// defaulting to false except Tercero, which is bool?.
    /// </summary>
    public bool Cliente {get;set;} = default!;
    public bool Proveedor {get;set;} = default!;
    public bool Transportista {get;set;} = default!;
    public bool Representante {get;set;} = default!;
    public bool Cliente_seccion_credito {get;set;} = default!;
    public bool Socio {get;set;} = default!;
    public bool? Tercero {get;set;}
    }
}
