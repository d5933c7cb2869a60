/*
 * Fixed Spanish message texts that the invoicing models add to the message list. They are public
 * constants, so any assembly that uses them compiles the text into itself, and changing a text
 * means rebuilding those assemblies.
 */
namespace Aplicacion.Model
{
    /// <summary>Textos que los modelos de facturación dejan en la lista de mensajes.</summary>
    public static class Literales
    {
        public const string NoHanGeneradoFacturasMotivo = "No se han generado facturas: no hay patrones pendientes de facturar con los filtros indicados.";
        /// <summary>
        /// Ends in a colon, like the error text below, so a text placed after it reads as its
        /// continuation.
        /// </summary>
        public const string PosiblesCausas = "Posibles causas:";
        public const string ClienteNoSeleccionado = "El cliente del patrón no está seleccionado.";
        public const string FechaFueraDeRango = "La fecha de facturación está fuera del periodo del patrón.";
        public const string YaFacturado = "El patrón ya se ha facturado para este periodo.";
        public const string HaHabidoErrorGenerarFacturas = "Ha habido un error al generar las facturas:";
    }
}
