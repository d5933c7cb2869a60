/*
 * Holds a person's name parts, identification, contact details, a sex code and up to five
 * representative codes as plain properties.
 */
using System.Text.Json;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class V_PersonasSoloNombreDto
    {
    [System.ComponentModel.DataAnnotations.StringLength(15)]
    public string Codigo {get;set;} = default!;
    /// <summary>
    /// Nombre is the only name part declared non-nullable, yet default! still leaves it null until
    /// assigned.
    /// </summary>
    [System.ComponentModel.DataAnnotations.StringLength(200)]
    public string Nombre {get;set;} = default!;
    [System.ComponentModel.DataAnnotations.StringLength(100)]
    public string? Apellido1 {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(100)]
    public string? Apellido2 {get;set;}
    /// <summary>
    /// 403 is three more than Nombre, Apellido1 and Apellido2 together (200 + 100 + 100), so all
    /// three at full length plus three further characters fit here.
    /// </summary>
    [System.ComponentModel.DataAnnotations.StringLength(403)]
    public string? NombreCompleto {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(20)]
    public string? Tipo_identificacion {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(20)]
    public string? Identificacion {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(100)]
    public string? Email1 {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(100)]
    public string? Email2 {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(20)]
    public string? Telefono_particular {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(20)]
    public string? Telefono_trabajo {get;set;}
    public byte? Sexo_codigo {get;set;}
    /// <summary>
    /// The five representative codes are separate fields rather than a list, each limited to 15
    /// characters like Codigo, so a sixth would need a new property.
    /// </summary>
    [System.ComponentModel.DataAnnotations.StringLength(15)]
    public string? Fk_representante1 {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(15)]
    public string? Fk_representante2 {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(15)]
    public string? Fk_representante3 {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(15)]
    public string? Fk_representante4 {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(15)]
    public string? Fk_representante5 {get;set;}
    /// <summary>
    /// Persona_juridica is bool?, so null is a third state besides true and false.
    /// </summary>
    public bool? Persona_juridica {get;set;}
    }
}
