/*
 * Holds one Poligono entry with an Id, an optional description and an optional five-character
 * Codigo_catastral.
 */
using System;
using System.Text.Json;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class V_PoligonosExcluidosDto
    {
    public System.Guid Id {get;set;} = default!;
    /// <summary>
    /// Poligono allows 5 characters here but 10 in V_ProductoresDto, so a longer value from there
    /// fails validation here.
    /// </summary>
    [System.ComponentModel.DataAnnotations.StringLength(5)]
    public string Poligono {get;set;} = default!;
    [System.ComponentModel.DataAnnotations.StringLength(100)]
    public string? Descripcion {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(5)]
    public string? Codigo_catastral {get;set;}
    }
}
