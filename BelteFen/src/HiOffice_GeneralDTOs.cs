/*
 * Data shapes for imported JSON describing customers, tariffs, articles, closing records with
 * payment breakdowns, cash movements and invoice lines. They hold no logic: System.Text.Json fills
 * them, keyed by JsonPropertyName where one is given, including keys with spaces and dots, and by
 * the property name elsewhere. Some date, time and integer fields go through the HiOffice
 * converters instead of default parsing.
 */
using System;
using System.Collections.Generic;

namespace BelteFen
{
    /// <summary>
    /// Only the trade name has an attribute, so the other keys are matched by property name under
    /// whatever serializer options the caller uses.
    /// </summary>
    public class JSonCliente_HiOffice
    {
        public string Cliente { get; set; }
        public string Nif { get; set; }
        /// <summary>
        /// The JSON key contains a space, so it can only bind through this attribute.
        /// </summary>
        [System.Text.Json.Serialization.JsonPropertyName("Nombre Comercial")]
        public string NombreComercial { get; set; }
        public string Direccion { get; set; }
        public string Problacion { get; set; }
        public string Provincia { get; set; }
        public string Email { get; set; }
        public string Telefono { get; set; }
        public string Movil { get; set; }
        public string Observaciones { get; set; }
        public string TipoCliente { get; set; }
        /// <summary>
        /// Non-nullable: a missing key leaves false, and a JSON null makes System.Text.Json throw
        /// rather than fall back to a default.
        /// </summary>
        public bool RecargoEquivalencia { get; set; }
    }

    /// <summary>
    /// Price of one article under one tariff code; with no attributes, the keys are the property
    /// names as written.
    /// </summary>
    public class JSonTarifas_HiOffice
    {
        public string codArticle { get; set; }
        /// <summary>
        /// Non-nullable, so a missing tariff code or price reads as 0 rather than null.
        /// </summary>
        public int codTarifa { get; set; }
        public decimal precio { get; set; }
    }
    
    /// <summary>
    /// Article record; the code and barcode come from keys containing a dot and a space.
    /// </summary>
    public class JSonArticulo_HiOffice
    {
        [System.Text.Json.Serialization.JsonPropertyName("Cod. Articulo")]
        public string CodigoArticulo { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("Cod. Barras")]
        public string GTIN13 { get; set; }
        public string Referencia { get; set; }
        public string Articulo { get; set; }
        public string Familia { get; set; }
        public bool Descatalogado { get; set; }
        public string Departamento { get; set; }
        public string Seccion { get; set; }
        public string Categoria { get; set; }
        public string Subcategoria { get; set; }
        /// <summary>
        /// Nullable, so an article without a rate stays null instead of reading as 0.
        /// </summary>
        public decimal? Iva { get; set; }
    }

    /// <summary>
    /// One amount per payment method inside the mediospago list.
    /// </summary>
    public class MedioPago
    {
        [System.Text.Json.Serialization.JsonPropertyName("medioPago")]
        public string Medio { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("importe")]
        public decimal? Importe { get; set; }
    }

    /// <summary>
    /// All numeric fields are nullable, so absent values stay null rather than becoming 0.
    /// </summary>
    public class CierreCaja_HiOffice
    {

        #region Atributos

        /// <summary>
        /// NombreFichero and NumeroRemesaExterna have no JSON name attribute, so they bind only to
        /// keys spelled like the properties.
        /// </summary>
        public string NombreFichero { get; set; }
        public string NumeroRemesaExterna { get; set; }

        [System.Text.Json.Serialization.JsonPropertyName("codigoEstablecimiento")]
        public int? CodigoEstablecimiento { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("terminal")]
        public int? Terminal { get; set; }
        /// <summary>
        /// The key here is lower-case "caixa", while MovimientoCajaCabecera_HiOffice reads "Caixa";
        /// each matches only its own spelling unless case-insensitive options are set.
        /// </summary>
        [System.Text.Json.Serialization.JsonPropertyName("caixa")]
        public string Caixa { get; set; }
        /// <summary>
        /// Several keys contain spaces, such as "arqueo num" and "fecha arqueo".
        /// </summary>
        [System.Text.Json.Serialization.JsonPropertyName("arqueo num")]
        public int? ArqueoNum { get; set; }
        /// <summary>
        /// Date and time arrive under two separate keys, each parsed by its own converter rather
        /// than by the default ISO reading.
        /// </summary>
        [System.Text.Json.Serialization.JsonPropertyName("fecha arqueo")]
        [System.Text.Json.Serialization.JsonConverter(typeof(HiOfficeNullableDateTimeConverter))]
        public DateTime? FechaArqueo { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("hora")]
        [System.Text.Json.Serialization.JsonConverter(typeof(HiOfficeNullableTimeSpanConverter))]
        public TimeSpan? Hora { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("empleado")]
        public string Empleado { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("calculado")]
        public decimal? Calculado { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("inicial")]
        public decimal? Inicial { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("venta")]
        public decimal? Venta { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("entrada")]
        public decimal? Entrada { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("salida")]
        public decimal? Salida { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("declarado")]
        public decimal? Declarado { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("descuadre")]
        public decimal? Descuadre { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("retirado")]
        public decimal? Retirado { get; set; }
        /// <summary>
        /// Stays null if the key is absent, so callers cannot rely on an empty list.
        /// </summary>
        [System.Text.Json.Serialization.JsonPropertyName("mediospago")]
        public List<MedioPago> MediosPago { get; set; }

        #endregion Atributos

        #region Inicializadora

        /// <summary>
        /// Explicit parameterless constructor; every property keeps its default until the
        /// serializer or a caller sets it.
        /// </summary>
        public CierreCaja_HiOffice()
        {
        }

        #endregion Inicializadora
    }

    /// <summary>
    /// One movement line; keys mix cases (fechaMovimiento, HoraMovimiento) and have to be matched
    /// exactly as written.
    /// </summary>
    public class MovimientoCajaLinea_HiOffice
    {

        #region Atributos
        [System.Text.Json.Serialization.JsonPropertyName("Tipo Movimiento")]
        public string TipoMovimiento { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("fechaMovimiento")]
        [System.Text.Json.Serialization.JsonConverter(typeof(HiOfficeNullableDateTimeConverter))]
        public DateTime? FechaMovimiento { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("HoraMovimiento")]
        [System.Text.Json.Serialization.JsonConverter(typeof(HiOfficeNullableTimeSpanConverter))]
        public TimeSpan? HoraMovimiento { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("Importe")]
        public decimal? Importe { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("Observaciones")]
        public string Observaciones { get; set; }
        /// <summary>
        /// The key "cod. Proveedor" contains a dot and a space.
        /// </summary>
        [System.Text.Json.Serialization.JsonPropertyName("cod. Proveedor")]
        public int? CodProveedor { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("Proveedor")]
        public string Proveedor { get; set; }
        #endregion Atributos

        #region Inicializadora

        public MovimientoCajaLinea_HiOffice()
        {
        }

        #endregion Inicializadora
    }


    /// <summary>
    /// Shares the closing record's identifiers but carries its lines under the "Movimientos Caja"
    /// key.
    /// </summary>
    public class MovimientoCajaCabecera_HiOffice
    {

        #region Atributos

        public string NombreFichero { get; set; }
        public string NumeroRemesaExterna { get; set; }

        [System.Text.Json.Serialization.JsonPropertyName("codigoEstablecimiento")]
        public int? CodigoEstablecimiento { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("terminal")]
        public int? Terminal { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("Caixa")]
        public string Caixa { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("arqueo num")]
        public int? ArqueoNum { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("fecha arqueo")]
        [System.Text.Json.Serialization.JsonConverter(typeof(HiOfficeNullableDateTimeConverter))]
        public DateTime? FechaArqueo { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("empleado")]
        public string Empleado { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("Movimientos Caja")]
        public List<MovimientoCajaLinea_HiOffice> MovimientosCaja { get; set; }

        #endregion Atributos

        #region Inicializadora

        public MovimientoCajaCabecera_HiOffice()
        {
        }

        #endregion Inicializadora
    }

    /// <summary>
    /// Invoice and delivery-note identifiers sit on the line itself, next to its amounts and its
    /// per-line tax breakdown.
    /// </summary>
    public class FacturaLinea_HiOffice
    {
        #region Atributos
        public string NombreFichero { get; set; }

        [System.Text.Json.Serialization.JsonPropertyName("numeroLinia")]
        public int? NumeroLinia { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("numZ")]
        public int? NumZ { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("facturaSerie")]
        public string FacturaSerie { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("facturaNumero")]
        public int? FacturaNumero { get; set; }
        /// <summary>
        /// albaranSerie and albaranNumero keep lower-case property names; their JSON keys come from
        /// the attributes.
        /// </summary>
        [System.Text.Json.Serialization.JsonPropertyName("albaranSerie")]
        public string albaranSerie { get; set; }
        /// <summary>
        /// Only this integer goes through HiOfficeNullableIntConverter; the other int? fields use
        /// default number parsing.
        /// </summary>
        [System.Text.Json.Serialization.JsonPropertyName("albaranNumero")]
        [System.Text.Json.Serialization.JsonConverter(typeof(HiOfficeNullableIntConverter))]
        public int? albaranNumero { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("facturaFecha")]
        [System.Text.Json.Serialization.JsonConverter(typeof(HiOfficeNullableDateTimeConverter))]
        public DateTime? FacturaFecha { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("departamento")]
        public string Departamento { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("referenciaarticulo")]
        public string ReferenciaArticulo { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("codarticulo")]
        public int? CodArticulo { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("articulo")]
        public string Articulo { get; set; }
        /// <summary>
        /// Unlike the neighbouring keys, "Unidades" starts with a capital.
        /// </summary>
        [System.Text.Json.Serialization.JsonPropertyName("Unidades")]
        public decimal? Unidades { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("precio")]
        public decimal? Precio { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("porcentajedto")]
        public decimal? PorcentajeDto { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("importedto")]
        public decimal? ImporteDto { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("importedtoimpincluidos")]
        public decimal? ImporteDtoImpIncluidos { get; set; }
        /// <summary>
        /// The amounts are all nullable, so a missing base, tax or total stays null.
        /// </summary>
        [System.Text.Json.Serialization.JsonPropertyName("porcentajeImpuesto")]
        public decimal? PorcentajeImpuesto { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("importeBaseImponible")]
        public decimal? ImporteBaseImponible { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("importeImpuesto")]
        public decimal? ImporteImpuesto { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("importeTotal")]
        public decimal? ImporteTotal { get; set; }

        /// <summary>
        /// Stays null when the key is absent.
        /// </summary>
        [System.Text.Json.Serialization.JsonPropertyName("LineasImpuestos")]
        public List<FacturaImpuestoLinea_HiOffice> LineasImpuestos { get; set; }

        #endregion Atributos

        #region Inicializadora

        public FacturaLinea_HiOffice()
        {
        }

        #endregion Inicializadora
    }
}
