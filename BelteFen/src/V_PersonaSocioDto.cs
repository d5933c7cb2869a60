/*
 * Carries one flat row of person, related-person, section, fiscal and contact fields as plain
 * settable properties with no behaviour. The StringLength limits are checked only when a
 * DataAnnotations validator or model binding examines the object, not when a property is assigned,
 * and a null string always passes them.
 */
using System;
using System.Text.Json;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class V_PersonaSocioDto
    {
    /// <summary>
    /// default! gives a value type its default value, so the null-forgiving ! has no effect here
    /// and an unset Id is never null.
    /// </summary>
    public System.Guid Id {get;set;} = default!;
    /// <summary>
    /// Both person references here allow 15 characters, the same limit as Codigo in the person
    /// DTOs, so a value that fits one fits the other.
    /// </summary>
    [System.ComponentModel.DataAnnotations.StringLength(15)]
    public string? Fk_persona {get;set;}
    /// <summary>
    /// The 403-character limit matches every NombreCompleto and other person-name field in this
    /// document.
    /// </summary>
    [System.ComponentModel.DataAnnotations.StringLength(403)]
    public string? NombreCompleto {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(15)]
    public string? Fk_persona_relacionada {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(403)]
    public string? NombreCompletoRelacionada {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(20)]
    public string? Num_socio {get;set;}
    public int? Fk_seccion {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(50)]
    public string? Desc_seccion {get;set;}
    /// <summary>
    /// Stored as a nullable byte code, so it holds 0 to 255 or null.
    /// </summary>
    public byte? Tipo_socio {get;set;}
    public decimal? Importe_aportacion {get;set;}
    public System.DateTime? Fecha_alta {get;set;}
    /// <summary>
    /// Fecha_baja and Motivo_baja are independent nullable fields, and nothing here requires one to
    /// be set when the other is.
    /// </summary>
    public System.DateTime? Fecha_baja {get;set;}
    public byte? Motivo_baja {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(500)]
    public string? Notas {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(100)]
    public string? Fiscal_direccion {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(100)]
    public string? Fiscal_municipio {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(20)]
    public string? Identificacion {get;set;}
    /// <summary>
    /// Estado_codigo and Estado_descripcion are separate fields that the DTO does not keep in step;
    /// whatever fills it must do that.
    /// </summary>
    public byte? Estado_codigo {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(8)]
    public string? Estado_descripcion {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(13)]
    public string? Desc_motivo_baja {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(100)]
    public string? Email1 {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(100)]
    public string? Email2 {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(20)]
    public string? Telefono_particular {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(20)]
    public string? Telefono_trabajo {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(20)]
    public string? Movil {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(20)]
    public string? Tipo_identificacion {get;set;}
    /// <summary>
    /// Null is distinct from false here, and a test such as == true treats null as false.
    /// </summary>
    public bool? No_confidencial {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(15)]
    public string? Fk_representante1 {get;set;}
    }
}
