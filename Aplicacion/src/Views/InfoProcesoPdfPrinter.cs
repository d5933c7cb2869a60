/*
 * Prints an InfoProceso through the "Microsoft Print to PDF" virtual printer into a timestamped
 * file in the temp folder, then waits for that file and opens it. GenerarYAbrir checks that the
 * printer is installed, builds the path and uses ParsearCuerpo to turn the body into lines of
 * styled words. It then prints, with ImprimirPagina handling one page per PrintPage event. The
 * pages share a line and word cursor, a header flag and a page counter, kept in locals captured by
 * the handler, so each page resumes where the previous one stopped. After Print returns,
 * EsperarFicheroCompleto polls the file until its size stops changing, and only then is it opened.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Threading;
using Aplicacion.Model;

namespace Aplicacion.Views
{
    /// <summary>
    /// Genera un PDF del informativo de proceso usando la impresora virtual
    /// "Microsoft Print to PDF": GDI+ dibuja el documento y la impresora escribe
    /// un .pdf en disco, que despues se abre. Requiere que la caracteristica
    /// opcional de Windows "Microsoft Print to PDF" este activada en el equipo.
    /// </summary>
    public static class InfoProcesoPdfPrinter
    {
        /// <summary>
        /// Must match an installed printer name; the check in GenerarYAbrir ignores case.
        /// </summary>
        private const string NOMBRE_IMPRESORA_PDF = "Microsoft Print to PDF";

        /// <summary>
        /// Throws InvalidOperationException before printing anything if the printer is missing, and
        /// IOException from the wait if no file appears.
        /// </summary>
        public static void GenerarYAbrir(InfoProceso info)
        {
            bool impresoraPdf = PrinterSettings.InstalledPrinters
                .Cast<string>()
                .Any(p => p.Equals(NOMBRE_IMPRESORA_PDF, StringComparison.OrdinalIgnoreCase));
            if (!impresoraPdf)
            {
                throw new InvalidOperationException(
                    "No se ha encontrado la impresora \"" + NOMBRE_IMPRESORA_PDF + "\" en este equipo. " +
                    "Es una característica de Windows que puede estar deshabilitada.");
            }

            // Each invalid file-name character becomes "_" through the Split and Join, and spaces
            // too: "Alta: cliente/nuevo" splits into "Alta", " cliente", "nuevo", joins to "Alta_
            // cliente_nuevo" and ends as "Alta__cliente_nuevo".
            string nombreFichero = string.Join("_", info.Titulo.Split(Path.GetInvalidFileNameChars())).Replace(" ", "_");
            // The yyyyMMdd_HHmmss suffix separates files made in different seconds.
            string rutaPdf = Path.Combine(Path.GetTempPath(),
                string.Format("{0}_{1:yyyyMMdd_HHmmss}.pdf", nombreFichero, DateTime.Now));

            using (PrintDocument doc = new PrintDocument())
            {
                doc.DocumentName = info.Titulo;
                doc.PrinterSettings.PrinterName = NOMBRE_IMPRESORA_PDF;
                // PrintToFile together with PrintFileName tells the driver where to write, instead
                // of it asking the user for a path.
                doc.PrinterSettings.PrintToFile = true;
                doc.PrinterSettings.PrintFileName = rutaPdf;
                doc.PrintController = new StandardPrintController(); // sin cuadro de dialogo
                // Margins are in hundredths of an inch.
                doc.DefaultPageSettings.Margins = new Margins(79, 79, 79, 79); // ~2 cm

                // El cuerpo se "rompe" en palabras y cada palabra lleva su estilo. Asi
                // podemos posicionar el cursor nosotros mismos sin confiar en GDI+.
                List<LineaDoc> lineas = ParsearCuerpo(info.Cuerpo);
                // Cursor state for the page handler; it lives outside the lambda so it persists
                // from one PrintPage call to the next.
                int idxLinea = 0;
                int idxPalabra = 0;
                int numPagina = 0;
                bool cabeceraDibujada = false;

                // Print keeps raising PrintPage while the handler leaves HasMorePages set to true.
                doc.PrintPage += (s, e) => ImprimirPagina(e, info, lineas, ref idxLinea, ref idxPalabra, ref cabeceraDibujada, ref numPagina);
                doc.Print();
            }

            // The file is polled before opening so the viewer does not get a missing or
            // half-written PDF.
            EsperarFicheroCompleto(rutaPdf);
            Process.Start(rutaPdf);
        }

        /// <summary>
        /// Linea del cuerpo: cabecera de seccion ("# ..."), viñeta ("- ...") o
        /// parrafo, ya partida en palabras con su formato de negrita y subrayado.
        /// </summary>
        private class LineaDoc
        {
            public bool EsSeccion;
            public bool EsVineta;
            /// <summary>
            /// One entry per word, each carrying the bold and underline flags of the inline segment
            /// it came from.
            /// </summary>
            public List<SegmentoInfo> Palabras = new List<SegmentoInfo>();
        }

        /// <summary>
        /// A null body gives an empty list. "# " marks a section and "- " marks a bullet, but
        /// "#Datos" without the space stays a paragraph. The prefix is removed before ParseInlines
        /// sees the text.
        /// </summary>
        private static List<LineaDoc> ParsearCuerpo(string cuerpo)
        {
            List<LineaDoc> lineas = new List<LineaDoc>();
            // Turning CRLF into LF means that splitting on '\n' leaves no '\r' at line ends.
            string[] brutas = (cuerpo ?? "").Replace("\r\n", "\n").Split('\n');
            foreach (string raw in brutas)
            {
                string s = raw.TrimEnd();
                // Blank and whitespace-only lines produce no LineaDoc, so vertical spacing comes
                // only from the layout code.
                if (s.Length == 0) continue;

                LineaDoc linea = new LineaDoc();
                if (s.StartsWith("# "))
                {
                    linea.EsSeccion = true;
                    s = s.Substring(2);
                }
                else if (s.StartsWith("- "))
                {
                    linea.EsVineta = true;
                    s = s.Substring(2);
                }

                List<SegmentoInfo> segmentos = InfoProcesos.ParseInlines(s);
                foreach (SegmentoInfo tramo in segmentos)
                {
                    // Splitting on single spaces and dropping empty entries collapses runs of
                    // spaces. Spacing is rebuilt at draw time with anchoEspacio.
                    foreach (string palabra in tramo.Texto.Split(' ').Where(p => p.Length > 0))
                    {
                        linea.Palabras.Add(new SegmentoInfo { Texto = palabra, Negrita = tramo.Negrita, Subrayado = tramo.Subrayado });
                    }
                }

                // Lines that yield no words after splitting are skipped, so the layout never
                // handles an empty line.
                if (linea.Palabras.Any())
                {
                    lineas.Add(linea);
                }
            }
            return lineas;
        }

        /// <summary>
        /// Draws the header on the first page only, then lays out lines from the cursor until the
        /// bottom margin, then the footer. Section titles never split across pages. Paragraphs and
        /// bullets may break between words and resume at idxPalabra on the next page.
        /// </summary>
        private static void ImprimirPagina(PrintPageEventArgs e, InfoProceso info, List<LineaDoc> lineas, ref int idxLinea, ref int idxPalabra, ref bool cabeceraDibujada, ref int numPagina)
        {
            Graphics g = e.Graphics;
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // GenericTypographic drops GDI+ padding, so the measured word widths can be added
            // together to place words side by side.
            StringFormat sfCount = StringFormat.GenericTypographic;

            // Incremented on entry, so the first page is numbered 1.
            numPagina++;

            Color colorNormal = Color.FromArgb(59, 64, 73);
            Color colorTitulo = Color.FromArgb(31, 35, 40);
            Color colorTituloSec = Color.FromArgb(0, 120, 212);
            Color colorSubtitulo = Color.FromArgb(107, 114, 128);

            using (Font fTitulo = new Font("Segoe UI", 16, FontStyle.Bold))
            using (Font fSubtitulo = new Font("Segoe UI", 10))
            using (Font fTituloSec = new Font("Segoe UI", 12, FontStyle.Bold))
            using (Font fNormal = new Font("Segoe UI", 10.5f))
            using (Font fNegrita = new Font("Segoe UI", 10.5f, FontStyle.Bold))
            using (Font fSubrayado = new Font("Segoe UI", 10.5f, FontStyle.Underline))
            using (Font fNegSub = new Font("Segoe UI", 10.5f, FontStyle.Bold | FontStyle.Underline))
            using (Font fPie = new Font("Segoe UI", 8))
            {
                Font FuenteDe(SegmentoInfo p)
                {
                    if (p.Negrita && p.Subrayado) return fNegSub;
                    if (p.Negrita) return fNegrita;
                    if (p.Subrayado) return fSubrayado;
                    return fNormal;
                }

                float margenIzq = e.MarginBounds.Left;
                // Holds the right edge coordinate, not a width. It is both the wrap limit and the
                // end of the header rule.
                float ancho = e.MarginBounds.Right;
                float y = e.MarginBounds.Top;
                float inferior = e.MarginBounds.Bottom;

                // Anchura de un espacio en la fuente, para separar las palabras a
                // mano sin depender del wrap automatico de GDI+.
                float anchoEspacio = g.MeasureString("n n", fNormal, PointF.Empty, sfCount).Width
                                   - g.MeasureString("nn", fNormal, PointF.Empty, sfCount).Width;

                if (!cabeceraDibujada)
                {
                    // Set before drawing, so later pages start their content at the top margin.
                    cabeceraDibujada = true;

                    using (SolidBrush b = new SolidBrush(colorTitulo))
                    {
                        g.DrawString(info.Titulo, fTitulo, b, margenIzq, y, sfCount);
                    }
                    y += fTitulo.GetHeight(g) * 1.1f;

                    if (!string.IsNullOrEmpty(info.Subtitulo))
                    {
                        using (SolidBrush b = new SolidBrush(colorSubtitulo))
                        {
                            g.DrawString(info.Subtitulo, fSubtitulo, b, margenIzq, y, sfCount);
                        }
                        y += fSubtitulo.GetHeight(g) * 1.2f;
                    }

                    y += 8;
                    using (Pen linea = new Pen(colorTituloSec, 2))
                    {
                        g.DrawLine(linea, margenIzq, y, ancho, y);
                    }
                    y += 16;
                }

                while (idxLinea < lineas.Count)
                {
                    LineaDoc ln = lineas[idxLinea];

                    if (ln.EsSeccion)
                    {
                        float hSeccion = fTituloSec.GetHeight(g);
                        // A section title needs its height plus 14 of room, otherwise the page
                        // ends and idxLinea still points at it for the next page.
                        if (y + hSeccion + 14 > inferior) break;

                        // On a fresh page y equals the top margin, so the extra gap is only added
                        // when a section follows other content.
                        if (idxPalabra == 0 && y > e.MarginBounds.Top + 40)
                        {
                            // Un respiro un poquito mayor entre secciones
                            y += 10;
                        }

                        string etiqueta = string.Join(" ", ln.Palabras.Select(p => p.Texto));
                        using (SolidBrush b = new SolidBrush(colorTituloSec))
                        {
                            g.DrawString(etiqueta, fTituloSec, b, margenIzq, y, sfCount);
                        }
                        // Espacio debajo para que no quede el texto de la seccion
                        // pegado a la linea de contenido
                        y += hSeccion * 1.3f;

                        idxLinea++;
                        idxPalabra = 0;
                        continue;
                    }

                    float sang = ln.EsVineta ? 18 : 0;
                    // The row height comes from the bold font, so rows that mix styles share one
                    // height.
                    float altoFila = fNegrita.GetHeight(g) * 1.25f;
                    float x = margenIzq + sang;
                    bool primeraPalabraEnFila = true;

                    using (SolidBrush b = new SolidBrush(colorNormal))
                    {
                        // The bullet is drawn only when the line starts, so a bullet continued on
                        // a new page gets no second marker. This break leaves the outer loop.
                        if (ln.EsVineta && idxPalabra == 0)
                        {
                            if (y + altoFila > inferior) break;
                            g.DrawString("•", fNegrita, b, margenIzq + 4, y, sfCount);
                        }

                        while (idxPalabra < ln.Palabras.Count)
                        {
                            // Leaving here keeps idxPalabra at the first undrawn word; the check
                            // after the loop then ends the page.
                            if (y + altoFila > inferior) break;

                            SegmentoInfo palabra = ln.Palabras[idxPalabra];
                            Font fParte = FuenteDe(palabra);
                            float ancho2 = g.MeasureString(palabra.Texto, fParte, PointF.Empty, sfCount).Width;

                            // Wrapping only applies after the first word of a row, so a word wider
                            // than the row is still drawn instead of wrapping forever. The
                            // continue measures the same word again on the new row and checks the
                            // bottom again.
                            if (!primeraPalabraEnFila && x + ancho2 > ancho)
                            {
                                y += altoFila;
                                x = margenIzq + sang;
                                primeraPalabraEnFila = true;
                                continue;
                            }

                            g.DrawString(palabra.Texto, fParte, b, x, y, sfCount);
                            x += ancho2 + anchoEspacio;
                            primeraPalabraEnFila = false;
                            idxPalabra++;
                        }
                    }

                    if (idxPalabra >= ln.Palabras.Count)
                    {
                        // A finished line adds its row plus 2 after a bullet or 8 after a
                        // paragraph: with altoFila 20, that is 22 or 28.
                        y += altoFila + (ln.EsVineta ? 2 : 8);
                        idxLinea++;
                        idxPalabra = 0;
                    }
                    else
                    {
                        break;
                    }
                }

                using (SolidBrush b = new SolidBrush(colorSubtitulo))
                {
                    string piePie = info.Titulo + "  ·  página " + numPagina;
                    float ancho3 = g.MeasureString(piePie, fPie, PointF.Empty, sfCount).Width;
                    // The footer is right-aligned to the right margin and placed 24 units below
                    // the bottom margin, inside the page margin area.
                    g.DrawString(piePie, fPie, b, ancho - ancho3, e.MarginBounds.Bottom + 24, sfCount);
                }

                // The page cursor stays where it stopped, and another page is requested while
                // lines remain.
                e.HasMorePages = idxLinea < lineas.Count;
            }
        }

        /// <summary>
        /// Espera a que la impresora virtual termine de escribir el fichero,
        /// es decir, hasta que exista y su tamaño deje de cambiar.
        /// </summary>
        private static void EsperarFicheroCompleto(string ruta)
        {
            // Starts at -1 so the first reading never counts as a match.
            long ultimoTamano = -1;
            // At most 60 polls of 250 ms, about 15 seconds. The wait returns once two polls in a
            // row see the same non-zero size. If the file exists but is still empty or growing at
            // the end, the method returns without error.
            for (int i = 0; i < 60; i++)
            {
                Thread.Sleep(250);
                if (!File.Exists(ruta)) continue;

                FileInfo fi = new FileInfo(ruta);
                if (fi.Length > 0 && fi.Length == ultimoTamano) return;
                ultimoTamano = fi.Length;
            }

            if (!File.Exists(ruta))
            {
                throw new IOException("La impresora virtual no ha llegado a generar el fichero PDF.");
            }
        }
    }
}
