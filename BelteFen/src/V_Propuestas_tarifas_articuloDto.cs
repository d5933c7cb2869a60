/*
 * Pairs Fk_articulo and its item fields with one proposal row holding Numero_tarifa, Fecha,
 * several prices, Estado and the users and dates of creation and application.
 */
using System;
using System.Text.Json;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class V_Propuestas_tarifas_articuloDto
    {
    public System.Guid Id {get;set;} = default!;
    [System.ComponentModel.DataAnnotations.StringLength(22)]
    public string? Fk_articulo {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(100)]
    public string? Descripcion {get;set;}
    public byte? Estado_articulo {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(2)]
    public string? Tipo_seccion {get;set;}
    public short? Fk_articulo_tipo {get;set;}
    public string? Tags {get;set;}
    public short? Grupo_iva_emitido {get;set;}
    /// <summary>
    /// Non-nullable byte, so 0 to 255 and 0 when unset.
    /// </summary>
    public byte Numero_tarifa {get;set;} = default!;
    public System.DateTime Fecha {get;set;} = default!;
    /// <summary>
    /// Of the price fields, only Precio_nuevo is non-nullable and reads 0 when unset.
    /// Precio_origen, Precio_actual, Variacion and Precio_aplicado_antes may be null, and the DTO
    /// does not compute Variacion from the others.
    /// </summary>
    public decimal? Precio_origen {get;set;}
    public decimal? Precio_actual {get;set;}
    public decimal Precio_nuevo {get;set;} = default!;
    public bool? Conflicto {get;set;}
    public decimal? Variacion {get;set;}
    public byte Estado {get;set;} = default!;
    [System.ComponentModel.DataAnnotations.StringLength(100)]
    public string? Descripcion_propuesta {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(50)]
    public string Usuario_alta {get;set;} = default!;
    public System.DateTime Fecha_alta {get;set;} = default!;
    [System.ComponentModel.DataAnnotations.StringLength(50)]
    public string? Usuario_aplicacion {get;set;}
    public System.DateTime? Fecha_aplicacion {get;set;}
    public decimal? Precio_aplicado_antes {get;set;}
    }
}
