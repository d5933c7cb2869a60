/*
 * Holds one message entry linked to a person, with its date range and deactivation fields, as
 * plain properties whose length limits are checked only by a validator.
 */
using System;
using System.Text.Json;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class V_PersonasMensajesDto
    {
    public System.Guid Id {get;set;} = default!;
    [System.ComponentModel.DataAnnotations.StringLength(15)]
    public string? Fk_persona {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(403)]
    public string? NombreCompleto {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(4)]
    public string? Fk_mensaje {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(100)]
    public string? Descripcion_corta {get;set;}
    /// <summary>
    /// Unlike Descripcion_corta, Descripcion has no StringLength, so a validator puts no length
    /// limit on it.
    /// </summary>
    public string? Descripcion {get;set;}
    public System.DateTime? Fecha_desde {get;set;}
    public System.DateTime? Fecha_hasta {get;set;}
    public System.DateTime? Fecha_desactivado {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(20)]
    public string? Usuario_desativado {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(100)]
    public string? Series_tipo_doc {get;set;}
    public bool? Mensaje_impeditivo {get;set;}
    }
}
