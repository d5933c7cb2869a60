/*
 * Carries document information for reads, together with a three-field document key and a container
 * that returns header and line rows together. Every property is a plain, settable auto-property.
 */
using System;
using System.Collections.Generic;

namespace BelteFen
{
    public class Dto_documento_info
    {
        public string? SerieTipoDoc { get; set; }
        public string? SerieTipoDocDescripcion { get; set; }
        public string? Serie { get; set; }
        public long? Numero { get; set; }
        public DateTime? Fecha { get; set; }
        public decimal? Cantidad_salida { get; set; }
        public decimal? Cantidad_entrada { get; set; }
        public decimal? Cantidad_salida_kg { get; set; }
        public decimal? Cantidad_entrada_kg { get; set; }
        public string? Persona { get; set; }
        public string? NombreCompleto { get; set; }
        public string? Articulo { get; set; }
        public string? NombreArticulo { get; set; }
        public string? Lote { get; set; }
    }

    /// <summary>
    /// Only the document type, series and number, so one document can be named without the quantity
    /// and party fields.
    /// </summary>
    public class Dto_SerieTipoDocSerieNumero
    {
        public string? SerieTipoDoc { get; set; }
        public string? Serie { get; set; }
        public long? Numero { get; set; }
    }

    /// <summary>
    /// Both lists start empty rather than null, so a caller can add rows or loop over them without
    /// a null check.
    /// </summary>
    public class Dto_documento_info_batch
    {
        public List<Dto_documento_info> Cabeceras { get; set; } = new List<Dto_documento_info>();
        public List<Dto_documento_info> Lineas { get; set; } = new List<Dto_documento_info>();
    }
}
