/*
 * Holds data shapes for two purposes. Cuentas_banco_empresaDto is a company bank account whose
 * string lengths are capped by data annotations and which shows a combined label. The rest is the
 * response of the Darpa Excel export for a campaign: one campaign summary and a row per country
 * and group.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace BelteFen;

public class Cuentas_banco_empresaDto
{
    /// <summary>
    /// StringLength sets only a maximum that validation checks; it does not shorten the value.
    /// </summary>
    [StringLength(12)]
    public string Codigo { get; set; }
    [StringLength(4)]
    public string Entidad { get; set; }
    [StringLength(4)]
    public string Oficina { get; set; }
    [StringLength(2)]
    public string Digito_control { get; set; }
    [StringLength(10)]
    public string Cuenta { get; set; }
    [StringLength(12)]
    public string Fk_cuenta_contable { get; set; }
    public bool Alta_automatica_n43 { get; set; }
    public DateTime? Fecha_apertura { get; set; }
    [StringLength(100)]
    public string Descripcion { get; set; }
    /// <summary>
    /// 34 and 11 match the maximum lengths of an IBAN and a BIC.
    /// </summary>
    [StringLength(34)]
    public string Iban { get; set; }
    [StringLength(11)]
    public string Swift { get; set; }
    [StringLength(12)]
    public string Fk_cuenta_contable2 { get; set; }
    [StringLength(10)]
    public string Sufijo_identificador_persona_sepa { get; set; }
    public DateTime? Fecha_cierre { get; set; }
    public int? Fk_empresa { get; set; }
    public decimal? Importe_concedido_poliza { get; set; }
    public byte? Liquidacion_cada { get; set; }
    public decimal? Interes_corriente { get; set; }
    public decimal? Interes_excedido { get; set; }
    public byte Sistema_conciliacion { get; set; }
    public byte Conciliacion_aceptar_auto { get; set; }
    public bool Sepa_cobros_apunte_conjunto { get; set; }
    public bool Sepa_pagos_apunte_separado { get; set; }
    public byte Conciliacion_agrupacion_asiento { get; set; }

    /// <summary>
    /// Iban is used only when Descripcion is null, so an empty Descripcion is kept; Codigo "C1"
    /// with Descripcion null and Iban "X" gives "C1 - X", and with both null gives "C1 - ".
    /// </summary>
    public string DisplayValue => $"{Codigo} - {(Descripcion ?? Iban)}";
}

// Respuesta del servicio que exporta el Excel Darpa de una campaña.

public class DarpaExcelResponseDto
{
    /// <summary>
    /// Neither member has an initializer, so both stay null until set.
    /// </summary>
    public DarpaExcelDatosCampanyaDto DatosCampanya { get; set; }
    public List<DarpaExcelDatosPaisDto> DatosPorPais { get; set; }
}

// Datos de la campaña para el Excel Darpa.
public class DarpaExcelDatosCampanyaDto
{
    public int Campanya { get; set; }
    public int Entidades_adscritas { get; set; }
    /// <summary>
    /// These figures are nullable, so a missing value stays distinct from zero.
    /// </summary>
    public decimal? Total_olives_rebudes { get; set; }
    public decimal? Produccio_total_oli { get; set; }
    /// <summary>Aceite con DOP o IGP.</summary>
    public decimal? Produccio_total_oli_certificada { get; set; }
    public decimal? Rendimiento_medio { get; set; }
    public decimal? Sup_total { get; set; }
    /// <summary>Productores declarados.</summary>
    public int? Productores_declarados { get; set; }
    /// <summary>Aceite envasado y vendido.</summary>
    public decimal? Venut_envasat_total { get; set; }
    /// <summary>Aceite envasado y vendido, en kilos.</summary>
    public decimal? Venut_envasat_total_kg { get; set; }
}

// Datos por país y grupo para el Excel Darpa.
public class DarpaExcelDatosPaisDto
{
    /// <summary>
    /// Every row repeats the campaign and pairs one country with one group.
    /// </summary>
    public int Campanya { get; set; }
    public string Iso_2 { get; set; }
    public string Desc_pais { get; set; }
    public short Id_isonum { get; set; }
    /// <summary>
    /// These amounts are not nullable, so a value that is never set reads as 0, unlike the campaign
    /// figures.
    /// </summary>
    public decimal Comercializado_total { get; set; }
    public decimal Comercializado_conv { get; set; }
    public decimal Comercializado_eco { get; set; }
    public decimal Precio_conv { get; set; }
    public decimal Precio_eco { get; set; }
    public string Desc_grupo { get; set; }
    public int Codigo_grupo { get; set; }
}
