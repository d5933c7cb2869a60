/*
 * Carries a reduced set of a person's fields: code, name, role flags, status, identification,
 * contact details and tags, with no behaviour of its own.
 */
using System.Text.Json;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class V_PersonasShortDto
    {
    /// <summary>
    /// default! suppresses the nullable warning but leaves Codigo null until something assigns it,
    /// and the StringLength check lets that null pass.
    /// </summary>
    [System.ComponentModel.DataAnnotations.StringLength(15)]
    public string Codigo {get;set;} = default!;
    [System.ComponentModel.DataAnnotations.StringLength(403)]
    public string? NombreCompleto {get;set;}
    /// <summary>
    /// Socio, Cliente, Proveedor, Transportista, Representante and Cliente_seccion_credito are
    /// plain bool and read false when unset. Tercero, Es_acreedor, Safata and Entidad are bool? and
    /// can also be null, so code reading both kinds must handle the nullable ones separately.
    /// </summary>
    public bool Socio {get;set;} = default!;
    public bool? Tercero {get;set;}
    public bool Cliente {get;set;} = default!;
    public bool Proveedor {get;set;} = default!;
    public bool? Es_acreedor {get;set;}
    public bool Transportista {get;set;} = default!;
    public bool Representante {get;set;} = default!;
    public bool Cliente_seccion_credito {get;set;} = default!;
    public bool? Safata {get;set;}
    public bool? Entidad {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(8)]
    public string? Estado_descripcion {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(20)]
    public string? Identificacion {get;set;}
    /// <summary>
    /// Tags has no length limit, like every Tags field in this document.
    /// </summary>
    public string? Tags {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(4)]
    public string? Fk_serie_fac_venta {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(20)]
    public string? Telefono_particular {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(20)]
    public string? Telefono_trabajo {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(20)]
    public string? Movil {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(100)]
    public string? Email1 {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(100)]
    public string? Email2 {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(50)]
    public string? Regimen_ss {get;set;}
    /// <summary>
    /// NombresGruposPersona is a single string of up to 1000 characters, not a collection.
    /// </summary>
    [System.ComponentModel.DataAnnotations.StringLength(1000)]
    public string? NombresGruposPersona {get;set;}
    public bool? Admite_factura_electronica {get;set;}
    }
}
