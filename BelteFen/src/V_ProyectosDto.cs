/*
 * Holds one record keyed by a string Codigo of up to 20 characters. It carries dates, state,
 * place, responsible person, client, group, result and valuation fields, each reference paired
 * with a description.
 */
using System;
using System.Text.Json;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class V_ProyectosDto
    {
    /// <summary>
    /// Codigo allows 20 characters, more than the 15 used for Codigo in the person DTOs, and the
    /// same limit as Fk_proyecto in V_ProcesosTiquetsDto.
    /// </summary>
    [System.ComponentModel.DataAnnotations.StringLength(20)]
    public string Codigo {get;set;} = default!;
    [System.ComponentModel.DataAnnotations.StringLength(200)]
    public string Descripcion {get;set;} = default!;
    /// <summary>
    /// Fecha_inicio, Fecha_fin and Cerrado are independent nullable fields, and nothing here ties
    /// Cerrado to Fecha_fin or orders the dates.
    /// </summary>
    public System.DateTime? Fecha_inicio {get;set;}
    public System.DateTime? Fecha_fin {get;set;}
    public bool? Cerrado {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(10)]
    public string? Fk_estado {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(100)]
    public string? Desc_estado {get;set;}
    public short? Fk_cargo_habitual {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(100)]
    public string? Desc_cargo {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(1000)]
    public string? Notas {get;set;}
    public decimal? Importe {get;set;}
    /// <summary>
    /// Fk_pais, Fk_provincia and Fk_municipio use three different types (short, a 4-character
    /// string and Guid?), and the DTO does not check that they agree with each other.
    /// </summary>
    public short? Fk_pais {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(100)]
    public string? Desc_pais {get;set;}
    /// <summary>
    /// Allows at most 2 characters.
    /// </summary>
    [System.ComponentModel.DataAnnotations.StringLength(2)]
    public string? Id_iso2 {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(4)]
    public string? Fk_provincia {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(100)]
    public string? Desc_provincia {get;set;}
    public System.Guid? Fk_municipio {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(100)]
    public string? Desc_municipio {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(200)]
    public string? Direccion {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(15)]
    public string? Fk_responsable {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(403)]
    public string? NombreResponsable {get;set;}
    public int? Fk_grupo_persona {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(100)]
    public string? Desc_grupo_persona {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(10)]
    public string? Fk_resultado {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(100)]
    public string? Desc_resultado {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(10)]
    public string? Codigo_postal {get;set;}
    /// <summary>
    /// Valoracion_importe and Valoracion_total are nullable decimals, while Valoracion_horas is a
    /// nullable int that holds whole numbers only. The DTO does not compute Valoracion_total from
    /// the others.
    /// </summary>
    public decimal? Valoracion_importe {get;set;}
    public int? Valoracion_horas {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(15)]
    public string? Fk_cliente {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(403)]
    public string? NombreCliente {get;set;}
    public decimal? Valoracion_total {get;set;}
    /// <summary>
    /// Non-nullable byte that reads 0 when unset, with its text kept separately in
    /// Desc_clase_proyecto of up to 17 characters.
    /// </summary>
    public byte Clase_proyecto {get;set;} = default!;
    [System.ComponentModel.DataAnnotations.StringLength(17)]
    public string? Desc_clase_proyecto {get;set;}
    }
}
