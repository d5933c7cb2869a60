/*
 * Wraps a cash movement with its close and accounting status and the names of fields locked for
 * editing, and lists a terminal's movements with open-box state. A static text helper maps
 * document-type codes to Spanish names and builds one-line due-item descriptions joined by a
 * middle dot.
 */
using System;
using System.Collections.Generic;

namespace BelteFen
{
    /// <summary>
    /// Estado de cobro / bloqueo edición de un movimiento de caja, expuesto a las API.
    /// </summary>
    public class MovimientoCajaEstadoDto
    {
        /// <summary>
        /// default! only silences the nullable warning; a new instance still holds null here until
        /// Movimiento is assigned.
        /// </summary>
        public Movimientos_cajaDto Movimiento { get; set; } = default!;

        public bool EnCierre { get; set; }

        public bool Contabilizado { get; set; }

        public DateTime? FechaCierre { get; set; }

        public List<string> CamposBloqueados { get; set; } = new();
    }

    /// <summary>
    /// Constantes de los mensajes en castellano del módulo movimientos de caja.
    /// </summary>
    public static class MovimientosCajaTextos
    {
        public const string AvisoCobroVencimiento = "El vencimiento quedará cobrado / pagado. Si después lo quita o borra el movimiento, volverá a quedar pendiente. ¿Continuar?";

        public static string TipoDocumento(string serieTipoDoc)
        {
            // Unlisted codes, including null and a different casing, fall through to
            // "Desconocido".
            return serieTipoDoc switch
            {
                "FC" => "Factura de compra",
                "FV" => "Factura de venta",
                "LIQ" => "Liquidación",
                "PAG" => "Pago a cuenta",
                "LIH" => "Liquidación híbrida",
                _ => "Desconocido"
            };
        }

        public static string DescripcionVencimiento(string tipoDocumento, string serie, long? numero, string? persona, decimal? importe)
        {
            // Trim drops the leading space when tipoDocumento is empty; the hyphen always stays,
            // so a null numero yields e.g. "Factura de compra A-".
            var tramos = new List<string> { $"{tipoDocumento} {serie}-{numero}".Trim() };
            if (!string.IsNullOrWhiteSpace(persona))
                tramos.Add(persona.Trim());
            // Formatted with two decimals in Spanish culture, so 1234.5 becomes "1.234,50".
            if (importe.HasValue)
                tramos.Add(importe.Value.ToString("N2", new System.Globalization.CultureInfo("es-ES")));
            return string.Join(" · ", tramos);
        }
    }

    /// <summary>
    /// Movimientos de caja abiertos por terminal.
    /// </summary>
    public class MovimientosCajaAbiertaDto
    {
        public short Terminal { get; set; }
        public bool CajaAbierta { get; set; }
        public DateTime? FechaApertura { get; set; }
        public List<Movimientos_cajaDto> Movimientos { get; set; } = new();
    }
}
