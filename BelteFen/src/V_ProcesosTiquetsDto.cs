/*
 * Holds one record identified by a long Numero, with description and notes, three optional dates,
 * project, person, contact and department references each paired with a description, and user and
 * date audit fields.
 */
using System;
using System.Text.Json;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class V_ProcesosTiquetsDto
    {
    /// <summary>
    /// Non-nullable long, so an unset Numero reads 0.
    /// </summary>
    public long Numero {get;set;} = default!;
    [System.ComponentModel.DataAnnotations.StringLength(200)]
    public string Descripcion {get;set;} = default!;
    /// <summary>
    /// Notas, Tags and Valoracion_responsable_it carry no StringLength, so a validator puts no
    /// limit on them.
    /// </summary>
    public string? Notas {get;set;}
    /// <summary>
    /// Fecha_propuesta, Fecha_vencimiento and Fecha_completado are independent nullable fields, and
    /// nothing here enforces an order between them.
    /// </summary>
    public System.DateTime? Fecha_propuesta {get;set;}
    public System.DateTime? Fecha_vencimiento {get;set;}
    public System.DateTime? Fecha_completado {get;set;}
    /// <summary>
    /// Limited to 20 characters, matching Codigo in V_ProyectosDto.
    /// </summary>
    [System.ComponentModel.DataAnnotations.StringLength(20)]
    public string? Fk_proyecto {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(200)]
    public string? Desc_proyecto {get;set;}
    public string? Tags {get;set;}
    public int? Fk_user {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(15)]
    public string? Fk_persona {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(403)]
    public string? Nombre_persona {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(30)]
    public string? Usuario {get;set;}
    public int? Fk_contacto {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(200)]
    public string? NombreContacto {get;set;}
    /// <summary>
    /// Prioridad_proceso is a byte code and Desc_prioridad a separate text of up to 13 characters;
    /// the DTO does not keep the two consistent.
    /// </summary>
    public byte? Prioridad_proceso {get;set;}
    /// <summary>
    /// A nullable decimal, so fractional values fit.
    /// </summary>
    public decimal? Horas_previstas {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(13)]
    public string? Desc_prioridad {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(40)]
    public string? Referencia_1 {get;set;}
    public byte? Estado {get;set;}
    public string? Valoracion_responsable_it {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(10)]
    public string? Fk_departamento {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(100)]
    public string? DescDepartamento {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(4)]
    public string? Fk_tipo_incidencia {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(50)]
    public string? DescTipoIncidencia {get;set;}
    /// <summary>
    /// Usuario_creacion and Usuario_modificacion allow 30 characters, the same as Usuario.
    /// </summary>
    [System.ComponentModel.DataAnnotations.StringLength(30)]
    public string? Usuario_creacion {get;set;}
    public System.DateTime? Fecha_creacion {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(30)]
    public string? Usuario_modificacion {get;set;}
    public System.DateTime? Fecha_modificacion {get;set;}
    }
}
