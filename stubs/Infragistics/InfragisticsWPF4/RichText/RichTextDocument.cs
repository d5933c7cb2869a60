// Stands in for the Infragistics rich-text document model (namespaces Infragistics.Documents.RichText and
// Infragistics.Documents.RichText.Serialization): the document of a XamRichTextEditor, its default paragraph
// settings and its saving as HTML and as plain text. The document is the editor's WPF FlowDocument.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Media;

namespace Infragistics.Documents.RichText
{
    /// <summary>Interlineado de un párrafo, en múltiplos de la línea sencilla.</summary>
    public struct LineSpacing : IEquatable<LineSpacing>
    {
        public LineSpacing(float lineFactor) { LineFactor = lineFactor; }

        /// <summary>Factor de línea: 1 es interlineado sencillo, 2 doble.</summary>
        public float LineFactor { get; }

        public bool Equals(LineSpacing other) => LineFactor == other.LineFactor;
        public override bool Equals(object obj) => obj is LineSpacing otro && Equals(otro);
        public override int GetHashCode() => LineFactor.GetHashCode();
    }

    /// <summary>Espaciado de un párrafo.</summary>
    public sealed class ParagraphSpacingSettings
    {
        public LineSpacing? LineSpacing { get; set; }
    }

    /// <summary>Ajustes de párrafo.</summary>
    public sealed class ParagraphSettings
    {
        public ParagraphSpacingSettings Spacing { get; set; }
    }

    /// <summary>Ajustes del documento: los que toman los párrafos que no fijan los suyos.</summary>
    public sealed class DocumentSettings
    {
        public ParagraphSettings DefaultParagraphSettings { get; set; }
    }

    /// <summary>Nodo raíz del documento, que lleva sus ajustes.</summary>
    public class DocumentRootNode
    {
        public DocumentSettings Settings { get; set; }
    }

    /// <summary>Documento de texto enriquecido sobre el FlowDocument del editor.</summary>
    public class RichTextDocument
    {
        public RichTextDocument() : this(new FlowDocument()) { }

        public RichTextDocument(FlowDocument contenido)
        {
            Contenido = contenido ?? throw new ArgumentNullException(nameof(contenido));
            RootNode = new DocumentRootNode { Settings = new DocumentSettings() };
        }

        /// <summary>El contenido del documento.</summary>
        internal FlowDocument Contenido { get; }

        public DocumentRootNode RootNode { get; }

        /// <summary>El interlineado por defecto de los párrafos, si los ajustes del documento lo fijan.</summary>
        internal LineSpacing? InterlineadoPorDefecto => RootNode.Settings?.DefaultParagraphSettings?.Spacing?.LineSpacing;
    }

    /// <summary>Guarda el documento como HTML.</summary>
    public static class HtmlSerializationProviderExtensions
    {
        /// <summary>Escribe en el flujo (UTF-8) el documento como una página HTML.</summary>
        public static void SaveToHtml(this RichTextDocument document, Stream stream)
        {
            if (document == null) throw new ArgumentNullException(nameof(document));
            if (stream == null) throw new ArgumentNullException(nameof(stream));
            var html = new EscritorHtml(document).Escribir();
            var bytes = new UTF8Encoding(false).GetBytes(html);
            stream.Write(bytes, 0, bytes.Length);
        }
    }

    /// <summary>Recorre los bloques del FlowDocument y los escribe como HTML.</summary>
    internal sealed class EscritorHtml
    {
        private readonly RichTextDocument _documento;
        private readonly StringBuilder _sb = new StringBuilder();

        public EscritorHtml(RichTextDocument documento) { _documento = documento; }

        public string Escribir()
        {
            var doc = _documento.Contenido;
            _sb.Append("<!DOCTYPE html>\r\n<html>\r\n<head>\r\n<meta charset=\"utf-8\" />\r\n</head>\r\n");
            _sb.Append("<body style=\"").Append(EstiloFuente(doc.FontFamily, doc.FontSize)).Append("\">\r\n");
            foreach (var bloque in doc.Blocks) Bloque(bloque);
            _sb.Append("</body>\r\n</html>\r\n");
            return _sb.ToString();
        }

        private static string EstiloFuente(FontFamily familia, double tamano)
        {
            var estilo = "font-size: " + Puntos(tamano) + "pt";
            if (familia != null) estilo = "font-family: '" + familia.Source + "'; " + estilo;
            return estilo;
        }

        // Las unidades de WPF son 1/96 de pulgada; el punto es 1/72.
        private static string Puntos(double unidades) => Math.Round(unidades * 72.0 / 96.0, 2).ToString(CultureInfo.InvariantCulture);

        private void Bloque(Block bloque)
        {
            switch (bloque)
            {
                case Paragraph p:
                    _sb.Append("<p style=\"").Append(EstiloParrafo(p)).Append("\">");
                    if (p.Inlines.Count == 0) _sb.Append("&nbsp;");
                    foreach (var i in p.Inlines) Elemento(i);
                    _sb.Append("</p>\r\n");
                    break;
                case List l:
                    var etiqueta = l.MarkerStyle == TextMarkerStyle.Decimal || l.MarkerStyle == TextMarkerStyle.LowerLatin
                        || l.MarkerStyle == TextMarkerStyle.UpperLatin || l.MarkerStyle == TextMarkerStyle.LowerRoman
                        || l.MarkerStyle == TextMarkerStyle.UpperRoman ? "ol" : "ul";
                    _sb.Append('<').Append(etiqueta).Append(">\r\n");
                    foreach (var item in l.ListItems)
                    {
                        _sb.Append("<li>");
                        foreach (var b in item.Blocks) Bloque(b);
                        _sb.Append("</li>\r\n");
                    }
                    _sb.Append("</").Append(etiqueta).Append(">\r\n");
                    break;
                case Section s:
                    foreach (var b in s.Blocks) Bloque(b);
                    break;
                case Table t:
                    _sb.Append("<table style=\"border-collapse: collapse\">\r\n");
                    foreach (var grupo in t.RowGroups)
                        foreach (var fila in grupo.Rows)
                        {
                            _sb.Append("<tr>");
                            foreach (var celda in fila.Cells)
                            {
                                _sb.Append("<td");
                                if (celda.ColumnSpan > 1) _sb.Append(" colspan=\"").Append(celda.ColumnSpan).Append('"');
                                if (celda.RowSpan > 1) _sb.Append(" rowspan=\"").Append(celda.RowSpan).Append('"');
                                _sb.Append('>');
                                foreach (var b in celda.Blocks) Bloque(b);
                                _sb.Append("</td>");
                            }
                            _sb.Append("</tr>\r\n");
                        }
                    _sb.Append("</table>\r\n");
                    break;
            }
        }

        private string EstiloParrafo(Paragraph p)
        {
            var estilo = "margin: 0";
            var interlineado = _documento.InterlineadoPorDefecto;
            if (interlineado.HasValue)
                estilo += "; line-height: " + interlineado.Value.LineFactor.ToString(CultureInfo.InvariantCulture);
            if (p.ReadLocalValue(Block.TextAlignmentProperty) != DependencyProperty.UnsetValue)
            {
                switch (p.TextAlignment)
                {
                    case TextAlignment.Center: estilo += "; text-align: center"; break;
                    case TextAlignment.Right: estilo += "; text-align: right"; break;
                    case TextAlignment.Justify: estilo += "; text-align: justify"; break;
                }
            }
            return estilo;
        }

        private void Elemento(Inline inline)
        {
            switch (inline)
            {
                case Run r:
                    var estilo = EstiloTexto(r);
                    var texto = WebUtility.HtmlEncode(r.Text);
                    if (estilo.Length == 0) _sb.Append(texto);
                    else _sb.Append("<span style=\"").Append(estilo).Append("\">").Append(texto).Append("</span>");
                    break;
                case LineBreak _:
                    _sb.Append("<br />");
                    break;
                case Hyperlink h:
                    _sb.Append("<a href=\"").Append(WebUtility.HtmlEncode(h.NavigateUri?.OriginalString ?? string.Empty)).Append("\">");
                    foreach (var i in h.Inlines) Elemento(i);
                    _sb.Append("</a>");
                    break;
                case Span s:
                    var estiloSpan = EstiloTexto(s);
                    if (estiloSpan.Length > 0) _sb.Append("<span style=\"").Append(estiloSpan).Append("\">");
                    foreach (var i in s.Inlines) Elemento(i);
                    if (estiloSpan.Length > 0) _sb.Append("</span>");
                    break;
            }
        }

        /// <summary>El estilo CSS de lo que el elemento fija por sí mismo (lo heredado lo pone quien lo contiene).</summary>
        private static string EstiloTexto(TextElement e)
        {
            var partes = new System.Collections.Generic.List<string>();
            bool Fija(DependencyProperty dp) => e.ReadLocalValue(dp) != DependencyProperty.UnsetValue;
            if (Fija(TextElement.FontWeightProperty)) partes.Add("font-weight: " + (e.FontWeight.ToOpenTypeWeight() >= 600 ? "bold" : "normal"));
            if (Fija(TextElement.FontStyleProperty)) partes.Add("font-style: " + (e.FontStyle == FontStyles.Normal ? "normal" : "italic"));
            if (Fija(TextElement.FontFamilyProperty)) partes.Add("font-family: '" + e.FontFamily.Source + "'");
            if (Fija(TextElement.FontSizeProperty)) partes.Add("font-size: " + Puntos(e.FontSize) + "pt");
            if (Fija(TextElement.ForegroundProperty) && e.Foreground is SolidColorBrush color) partes.Add("color: " + Hex(color.Color));
            if (Fija(TextElement.BackgroundProperty) && e.Background is SolidColorBrush fondo) partes.Add("background-color: " + Hex(fondo.Color));
            if (e is Inline inline && Fija(Inline.TextDecorationsProperty) && inline.TextDecorations != null)
            {
                var decoraciones = inline.TextDecorations.Select(d => d.Location == TextDecorationLocation.Underline ? "underline"
                    : d.Location == TextDecorationLocation.Strikethrough ? "line-through"
                    : d.Location == TextDecorationLocation.OverLine ? "overline" : null).Where(d => d != null).Distinct().ToList();
                partes.Add("text-decoration: " + (decoraciones.Count == 0 ? "none" : string.Join(" ", decoraciones)));
            }
            return string.Join("; ", partes);
        }

        private static string Hex(Color c) => "#" + c.R.ToString("x2") + c.G.ToString("x2") + c.B.ToString("x2");
    }
}

namespace Infragistics.Documents.RichText.Serialization
{
    /// <summary>Guarda el documento como texto sin formato.</summary>
    public static class PlainTextSerializationProviderExtensions
    {
        /// <summary>Escribe en el flujo (UTF-8) el texto del documento, un párrafo por línea.</summary>
        public static void SaveToPlainText(this RichTextDocument document, Stream stream)
        {
            if (document == null) throw new ArgumentNullException(nameof(document));
            if (stream == null) throw new ArgumentNullException(nameof(stream));
            var contenido = document.Contenido;
            var texto = new TextRange(contenido.ContentStart, contenido.ContentEnd).Text;
            var bytes = new UTF8Encoding(false).GetBytes(texto);
            stream.Write(bytes, 0, bytes.Length);
        }
    }
}
