/*
 * Puts version, line and period fields into one flat object with no nested types. Code that needs
 * rows grouped by Fk_version or Fk_linea must do the grouping itself. Non-nullable value fields
 * read their type's default when unset, and nullable ones read null.
 */
using System;
using System.Text.Json;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class V_PrevisionesVersionesLineasMesDto
    {
    /// <summary>
    /// Fk_version, Fk_linea and Id_periodo are non-nullable Guids, so an unset one holds the Guid
    /// default value rather than null.
    /// </summary>
    public System.Guid Fk_version {get;set;} = default!;
    public byte Tipo {get;set;} = default!;
    public byte Clase {get;set;} = default!;
    [System.ComponentModel.DataAnnotations.StringLength(30)]
    public string? Id_filtro {get;set;}
    /// <summary>
    /// When not set, Fecha_desde and Fecha_hasta hold DateTime.MinValue. The DTO does not check
    /// that Fecha_desde comes before Fecha_hasta.
    /// </summary>
    public System.DateTime Fecha_desde {get;set;} = default!;
    public System.DateTime Fecha_hasta {get;set;} = default!;
    /// <summary>
    /// Version is a short, so it holds -32768 to 32767.
    /// </summary>
    public short Version {get;set;} = default!;
    [System.ComponentModel.DataAnnotations.StringLength(100)]
    public string? Nombre_version {get;set;}
    public byte Estado {get;set;} = default!;
    /// <summary>
    /// Fk_campaña, Añada and Año use non-ASCII letters, which C# allows, but any code or mapping
    /// that refers to them by name must use exactly the same characters.
    /// </summary>
    public int? Fk_campaña {get;set;}
    public short Fk_ejercicio {get;set;} = default!;
    public System.Guid Fk_linea {get;set;} = default!;
    public int Orden {get;set;} = default!;
    [System.ComponentModel.DataAnnotations.StringLength(200)]
    public string? Descripcion {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(1000)]
    public string? Observaciones {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(22)]
    public string? Fk_articulo {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(100)]
    public string? Desc_articulo {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(15)]
    public string? Fk_persona {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(403)]
    public string? Desc_persona {get;set;}
    public int? Fk_centro {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(100)]
    public string? Desc_centro {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(12)]
    public string? Fk_cuenta_contable {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(100)]
    public string? Desc_cuenta_contable {get;set;}
    public int? Fk_seccion {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(50)]
    public string? Desc_seccion {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(15)]
    public string? Fk_representante {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(403)]
    public string? Desc_representante {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(22)]
    public string? Fk_articulo_agrupacion {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(100)]
    public string? Desc_articulo_agrupacion {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(22)]
    public string? Fk_articulo_agrupacion_articulo {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(100)]
    public string? Desc_articulo_agrupacion_articulo {get;set;}
    public int? Fk_finca {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(100)]
    public string? Desc_finca {get;set;}
    /// <summary>
    /// Añada is a nullable int and is kept apart from the non-nullable short Año further down.
    /// </summary>
    public int? Añada {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(2)]
    public string? Tipo_seccion {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(50)]
    public string? Desc_tipo_seccion {get;set;}
    public short? Fk_articulo_tipo {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(50)]
    public string? Desc_tipo_articulo {get;set;}
    /// <summary>
    /// Cantidad_linea, Precio and Importe_linea are nullable, while Cantidad and Importe further
    /// down are plain decimals that read 0 when unset. Nothing here computes one set from the
    /// other.
    /// </summary>
    public decimal? Cantidad_linea {get;set;}
    public decimal? Precio {get;set;}
    public decimal? Importe_linea {get;set;}
    public System.Guid Id_periodo {get;set;} = default!;
    /// <summary>
    /// Año is a short and Mes a byte. The DTO does not check Mes against 1 to 12, or Año and Mes
    /// against Fecha.
    /// </summary>
    public short Año {get;set;} = default!;
    public byte Mes {get;set;} = default!;
    public System.DateTime Fecha {get;set;} = default!;
    public decimal Cantidad {get;set;} = default!;
    public decimal Importe {get;set;} = default!;
    /// <summary>
    /// Plain bool, false when not set.
    /// </summary>
    public bool Manual {get;set;} = default!;
    }
}
