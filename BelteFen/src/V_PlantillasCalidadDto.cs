/*
 * Describes one template with a Codigo, a Descripcion and optional Fk_articulo, Fk_persona and
 * Fk_almacen values, each beside a matching description field, plus series and printing options.
 */
using System.Text.Json;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class V_PlantillasCalidadDto
    {
    [System.ComponentModel.DataAnnotations.StringLength(15)]
    public string Codigo {get;set;} = default!;
    [System.ComponentModel.DataAnnotations.StringLength(200)]
    public string Descripcion {get;set;} = default!;
    /// <summary>
    /// Limited to 22 characters, the same limit as every Fk_articulo field in this document.
    /// </summary>
    [System.ComponentModel.DataAnnotations.StringLength(22)]
    public string? Fk_articulo {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(100)]
    public string? DescArticulo {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(15)]
    public string? Fk_persona {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(403)]
    public string? DescPersona {get;set;}
    /// <summary>
    /// Serie_tipo_doc and Serie both allow 4 characters but are separate fields with no link
    /// enforced between them.
    /// </summary>
    [System.ComponentModel.DataAnnotations.StringLength(4)]
    public string? Serie_tipo_doc {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(15)]
    public string? Fk_almacen {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(100)]
    public string? DescAlmacen {get;set;}
    public byte? Tipo_plantilla {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(4)]
    public string? Serie {get;set;}
    public bool? Imprimir_junto_a_docs {get;set;}
    }
}
