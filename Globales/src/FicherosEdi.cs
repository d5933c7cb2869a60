/*
 * Defines two serializable record types, each one flat line of a shipment file with sender,
 * consignee, reference, packages, weight, volume and notes. The first type mixes typed values with
 * text: a nullable date, a nullable package count and a non-nullable weight. The second holds
 * every value as a string, so numbers and dates must already be formatted when assigned. Neither
 * class reads or writes files; each only carries the values of one line.
 */
using System;

namespace Globales
{
    /// <summary>
    /// First record type, numeric or dated where the values allow it, text elsewhere.
    /// </summary>
    [Serializable]
    public class LineaFicheroAragones
    {
        public string Empresa { get; set; }

        /// <summary>
        /// Nullable, so a line can exist without a shipping date; the shipment number beside it is
        /// text, not a number.
        /// </summary>
        public DateTime? FechaExpedicion { get; set; }

        public string NumExpedicion { get; set; }

        public string TipoPortes { get; set; }

        public string CodigoRemitente { get; set; }

        public string NombreRemitente { get; set; }

        public string DireccionRemitente { get; set; }

        public string PaisRemitente { get; set; }

        public string CodigoPostalRemitente { get; set; }

        public string PoblacionRemitente { get; set; }

        public string NifRemitente { get; set; }

        public string TelefonoRemitente { get; set; }

        public string CodigoConsignatario { get; set; }

        public string NombreConsignatario { get; set; }

        public string DireccionConsignatario { get; set; }

        public string PaisConsignatario { get; set; }

        public string CodigoPostalConsignatario { get; set; }

        public string PoblacionConsignatario { get; set; }

        public string NifConsignatario { get; set; }

        public string TelefonoConsignatario { get; set; }

        public string Referencia { get; set; }

        /// <summary>
        /// A missing package count stays null, while the weight below cannot be null.
        /// </summary>
        public decimal? Bultos { get; set; }

        /// <summary>
        /// The only non-nullable number in the line, so an unset weight reads as 0 rather than
        /// null.
        /// </summary>
        public decimal Quilos { get; set; }

        /// <summary>
        /// Volume is text here even though packages and weight are numeric.
        /// </summary>
        public string Volumen { get; set; }

        public string Observaciones { get; set; }
    }

    /// <summary>
    /// Second record type, every property a string. Peso, FechaFactura and ImporteFactura arrive
    /// already formatted, and an unset value is null, not empty.
    /// </summary>
    [Serializable]
    public class LineaFicheroRedur
    {
        // Referencia:

        public string Referencia { get; set; }

        // Código Remitente:

        public string CodigoRemitente { get; set; }

        // Consignatario:

        public string CodigoConsignatario { get; set; }
        /// <summary>
        /// Shares the consignee label above with CodigoConsignatario.
        /// </summary>
        public string NombreConsignatario { get; set; }

        // Dirección Consignatario:

        public string DireccionConsignatario { get; set; }

        // Población Consignatario:

        public string PoblacionConsignatario { get; set; }

        // CP Consignatario:

        public string CodigoPostalConsignatario { get; set; }

        // Provincia Consignatario:

        public string ProvinciaConsignatario { get; set; }

        // País Consignatario:

        public string PaisConsignatario { get; set; }

        // Nº de línea de producto:

        public string LineaProducto { get; set; }

        // Nº de bultos:

        public string Bultos { get; set; }

        // Peso:

        public string Peso { get; set; }

        // Volumen:

        public string Volumen { get; set; }

        // Tipo de portes:

        public string TipoPortes { get; set; }

        // Valor asegurado:

        public string ValorAsegurado { get; set; }

        // Número de factura:

        public string NumeroFactura { get; set; }

        // Fecha de factura:

        public string FechaFactura { get; set; }

        // Importe de factura:

        public string ImporteFactura { get; set; }

        // Importe de reembolso:

        public string ImporteReembolso { get; set; }

        // Observaciones:

        public string Observaciones { get; set; }
        /// <summary>
        /// Observaciones2 and Observaciones3 are further notes slots that follow Observaciones
        /// under its label.
        /// </summary>
        public string Observaciones2 { get; set; }
        public string Observaciones3 { get; set; }

        // Devolver albarán firmado:

        public string DevolverAlbaranFirmado { get; set; }

        // E-mail del consignatario:

        public string EmailConsignatario { get; set; }

        // Teléfono del consignatario:

        public string TelefonoConsignatario { get; set; }

        // Fecha de entrega concertada:

        public string FechaEntregaConcertada { get; set; }

        // Nombre Remitente:

        public string NombreRemitente { get; set; }

        // Dirección Remitente:

        public string DireccionRemitente { get; set; }

        // Población Remitente:

        public string PoblacionRemitente { get; set; }

        // CP Remitente:

        public string CodigoPostalRemitente { get; set; }

        // Provincia Remitente:

        public string ProvinciaRemitente { get; set; }
    }
}
