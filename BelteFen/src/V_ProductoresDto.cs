/*
 * Combines a person (Fk_persona, name, identification, state) with one record identified by an int
 * Codigo and its Paraje, municipality, Poligono, Parcela, Recinto and Sup_ decimal fields. It also
 * carries an optional Fk_entidad with that entity's own name and identification.
 */
using System;
using System.Text.Json;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class V_ProductoresDto
    {
    [System.ComponentModel.DataAnnotations.StringLength(2)]
    public string? Tipo_seccion {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(50)]
    public string? Desc_tipo_seccion {get;set;}
    /// <summary>
    /// Fk_persona is non-nullable here, unlike in the other DTOs, but default! still leaves it null
    /// until assigned.
    /// </summary>
    [System.ComponentModel.DataAnnotations.StringLength(15)]
    public string Fk_persona {get;set;} = default!;
    [System.ComponentModel.DataAnnotations.StringLength(403)]
    public string? NombreCompleto {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(20)]
    public string? Identificacion {get;set;}
    /// <summary>
    /// Id_finca is a string of up to 20 characters and is separate from the int Codigo below.
    /// </summary>
    [System.ComponentModel.DataAnnotations.StringLength(20)]
    public string? Id_finca {get;set;}
    /// <summary>
    /// Codigo is an int here but a string in the person, template and project DTOs, so the two
    /// cannot be assigned to each other directly.
    /// </summary>
    public int Codigo {get;set;} = default!;
    [System.ComponentModel.DataAnnotations.StringLength(100)]
    public string? Descripcion {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(100)]
    public string? Paraje {get;set;}
    public System.DateTime? Fecha_baja {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(10)]
    public string? Codigo_postal {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(100)]
    public string? DescMunicipio {get;set;}
    /// <summary>
    /// Poligono, Parcela and Recinto each allow 10 characters, while Poligono in
    /// V_PoligonosExcluidosDto allows only 5.
    /// </summary>
    [System.ComponentModel.DataAnnotations.StringLength(10)]
    public string? Poligono {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(10)]
    public string? Parcela {get;set;}
    /// <summary>
    /// Estado is a non-nullable byte that reads 0 when unset, while Estado_persona further down is
    /// byte?, so the two follow different null rules.
    /// </summary>
    public byte Estado {get;set;} = default!;
    /// <summary>
    /// Sup_catastro, SuperficiePersona, Sup_secano and Sup_regadio are nullable decimals, and no
    /// sum or relation between them is enforced here.
    /// </summary>
    public decimal? Sup_catastro {get;set;}
    /// <summary>
    /// Holds at most one character.
    /// </summary>
    [System.ComponentModel.DataAnnotations.StringLength(1)]
    public string? Secano_regadio {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(30)]
    public string? Codigo_pv_rvc {get;set;}
    public bool? Cava_guarda_superior {get;set;}
    public byte? Regimen_tenencia {get;set;}
    public decimal? SuperficiePersona {get;set;}
    /// <summary>
    /// A nullable decimal with no range check.
    /// </summary>
    public decimal? Particion {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(200)]
    public string? Direccion_sigpac {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(15)]
    public string? Fk_entidad {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(403)]
    public string? NombreCompletoEntidad {get;set;}
    public byte? Estado_persona {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(8)]
    public string? Desc_estado_persona {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(10)]
    public string? Recinto {get;set;}
    public decimal? Sup_secano {get;set;}
    public decimal? Sup_regadio {get;set;}
    public byte? Tipo_riego {get;set;}
    public byte? Tarifa_riego {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(20)]
    public string? TipoIdentificacionEntidad {get;set;}
    [System.ComponentModel.DataAnnotations.StringLength(20)]
    public string? IdentificacionEntidad {get;set;}
    }
}
