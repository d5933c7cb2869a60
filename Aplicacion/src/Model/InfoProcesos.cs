/*
 * Provides the help text for each process, keyed by TipoInfoProceso, and splits that text into
 * formatted pieces for display. Get looks up a fixed, shared, static table of entries. Each entry
 * holds a title, a subtitle and a body written with markdown-style marks. ParseInlines uses one
 * compiled, shared regex to cut a line of body text into plain, bold and underlined segments in
 * order.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Aplicacion.Model
{
    /// <summary>
    /// Ficha con toda la informacion de ayuda sobre un proceso: el titulo y subtitulo que
    /// se muestran arriba de la pagina y el cuerpo, en lenguaje tipo markdown.
    /// </summary>
    public class InfoProceso
    {
        public string Titulo { get; set; }
        public string Subtitulo { get; set; }
        public string Cuerpo { get; set; }
    }

    /// <summary>
    /// Un trozo del texto de ayuda ya "partido": un texto corrido que puede ir en negrita o subrayado.
    /// </summary>
    public class SegmentoInfo
    {
        public string Texto { get; set; }
        public bool Negrita { get; set; }
        public bool Subrayado { get; set; }
    }

    /// <summary>
    /// Textos con la informacion de ayuda de cada proceso.
    /// </summary>
    public static class InfoProcesos
    {
        /// <summary>
        /// Filled once when the class is first used and never changed afterwards. Body lines are
        /// separated by \r\n, with blank lines between paragraphs.
        /// </summary>
        private static readonly Dictionary<TipoInfoProceso, InfoProceso> _fichas = new Dictionary<TipoInfoProceso, InfoProceso>
        {
            [TipoInfoProceso.ValidarDocumentosIntegracion] = new InfoProceso
            {
                Titulo = "Validar documentos",
                Subtitulo = "Preparación de los documentos para la integración contable",
                Cuerpo = "# ¿Qué hace este proceso?\r\n\r\nRepasa uno a uno los documentos marcados (facturas, albaranes de compra, liquidaciones o asientos) y los deja preparados para llevarlos a contabilidad. **No integra nada**: la integración se lanza después con el botón \"Integrar documentos\".\r\n\r\nEs un proceso importante porque **puede modificar y guardar cambios en los documentos**, tal como se explica a continuación.\r\n\r\n# Cuenta contable de cada línea\r\n\r\nEl proceso revisa la cuenta contable de todas las líneas del documento y puede **rehacerla**:\r\n\r\n- Si la línea no tiene cuenta, se le asigna la de la **ficha del artículo** (cuenta de ventas o de compras, según el tipo de documento).\r\n- En facturas de venta, si la empresa está configurada con prioridad de cuenta por serie, se aplica la **cuenta forzada de la serie de facturación**.\r\n- A continuación la cuenta se combina con las **plantillas de comodines** definidas en el **Centro**, la **Serie de factura de venta** y la **Persona**, en ese orden: las posiciones fijas de cada plantilla sustituyen a las de la cuenta y las posiciones con ? o * se respetan.\r\n- Las cuentas contables marcadas con \"No combinar con comodines\" quedan excluidas de esta combinación.\r\n\r\n# Repartos analíticos\r\n\r\nCuando la cuenta contable de una línea cambia (o la línea no tiene repartos), se **borran y se vuelven a generar los repartos** a partir de la plantilla analítica de la nueva cuenta.\r\n\r\n# Resultado de la validación\r\n\r\n- Los documentos correctos quedan marcados con la **fecha de validación** y listos para integrar.\r\n- Si se detectan errores (artículos sin cuenta contable, cuentas resultantes que no existen, repartos descuadrados...), se muestran en un documento de texto y el documento queda __sin validar__ hasta que se corrijan.\r\n\r\nLa validación se puede repetir tantas veces como haga falta: volver a validar un documento simplemente recalcula de nuevo su situación."
            }
        };

        /// <summary>
        /// The dictionary indexer throws KeyNotFoundException for any TipoInfoProceso value without
        /// an entry. At present that is every value except ValidarDocumentosIntegracion.
        /// </summary>
        public static InfoProceso Get(TipoInfoProceso tipo) => _fichas[tipo];

        /// <summary>
        /// Lazy .+? closes each mark at its first partner, so "**a** x **b**" gives two bold
        /// matches rather than one. The dot does not match a newline, so marks never span lines. An
        /// empty pair such as "****" does not match.
        /// </summary>
        private static readonly Regex _rgxInline = new Regex(@"(\*\*(?<b>.+?)\*\*)|(__(?<u>.+?)__)", RegexOptions.Compiled);

        /// <summary>
        /// Parte un texto en segmentos: los marcados con ** en negrita y los marcados con __ subrayados.
        /// </summary>
        public static List<SegmentoInfo> ParseInlines(string texto)
        {
            List<SegmentoInfo> segmentos = new List<SegmentoInfo>();
            // Index just past the last consumed match; the text from here up to the next match is
            // still unprinted plain text.
            int pos = 0;
            foreach (Match match in _rgxInline.Matches(texto))
            {
                // Skipped when two matches touch, so no empty plain segments are created between
                // them.
                if (match.Index > pos)
                {
                    segmentos.Add(new SegmentoInfo { Texto = texto.Substring(pos, match.Index - pos) });
                }
                // Only one alternative can match, so exactly one of the named groups succeeds.
                if (match.Groups["b"].Success)
                {
                    segmentos.Add(new SegmentoInfo { Texto = match.Groups["b"].Value, Negrita = true });
                }
                else
                {
                    segmentos.Add(new SegmentoInfo { Texto = match.Groups["u"].Value, Subrayado = true });
                }
                pos = match.Index + match.Length;
            }
            // Adds the tail after the last match. For "a **b** c" the result is "a ", bold "b", "
            // c". An unpaired "**x" stays in plain text with its asterisks. An empty input returns
            // an empty list.
            if (pos < texto.Length)
            {
                segmentos.Add(new SegmentoInfo { Texto = texto.Substring(pos) });
            }
            return segmentos;
        }
    }
}
