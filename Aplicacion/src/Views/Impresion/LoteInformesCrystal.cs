/*
 * Exports Crystal report files to PDF in bulk, keeping one opened ReportLoader per report path
 * (compared case-insensitively) and reusing it across calls. Exports, summaries and disposal all
 * run under one shared static lock, and each export adds the time spent waiting, opening, filling
 * and exporting. Every fifth export samples private memory. Once it has grown more than 800 MB
 * past the starting value, all open reports are closed and a full collection is forced, and from
 * then on each report is opened and closed per document.
 */
using CrystalDecisions.Shared;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;

namespace Aplicacion.Views.Impresion
{
    /// <summary>
    /// Lotes de informes Crystal exportados a PDF de forma masiva.
    /// </summary>
    public sealed class LoteInformesCrystal : IDisposable
    {
        /// <remarks>
        /// Cada informe abierto consume memoria nativa que no siempre se devuelve al cerrarlo. Por eso se
        /// controla la memoria privada del proceso y, si crece demasiado, se deja de reutilizar el informe.
        /// </remarks>
        private const int ComprobarMemoriaCada = 5;
        /// <summary>
        /// A progress summary is logged every 500 exports.
        /// </summary>
        private const int ResumenCada = 500;
        /// <summary>
        /// Growth limit in MB, measured against memoriaInicialMb rather than as an absolute size.
        /// </summary>
        private const long CrecimientoMaximoMb = 800;
        private long msEspera;
        private long msAbrir;
        private long msRellenar;
        private long msExportar;
        private int exportados;
        private int aperturas;
        private long memoriaMaximaMb;
        /// <summary>
        /// Once set, this is never reset for the life of the batch.
        /// </summary>
        private bool sinReutilizar;
        private int exportadosAlDejarDeReutilizar;
        private static long MemoriaPrivadaMb()
        {
            using (var proceso = Process.GetCurrentProcess())
            {
                // Converts bytes to MB with integer division, so 1,610,612,736 bytes gives 1536.
                return proceso.PrivateMemorySize64 / 1048576;
            }
        }
        /// <summary>
        /// The baseline is taken when the batch object is constructed.
        /// </summary>
        private readonly long memoriaInicialMb = MemoriaPrivadaMb();
        private readonly Dictionary<string, ReportLoader> abiertos = new Dictionary<string, ReportLoader>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// Being static, it serializes exports across every batch instance, not just within one.
        /// </summary>
        internal static readonly object BloqueoCrystal = new object();

        /// <summary>
        /// Genera un PDF con el informe <paramref name="rpt"/> (reutilizado en el lote a no ser que haya que cerrarlo).
        /// Las llamadas se hacen dentro de <see cref="BloqueoCrystal"/>.
        /// </summary>
        public void Exportar(string rpt, string rutaPdf, Action<ReportLoader, bool> rellenar)
        {
            // Started before the lock so that time spent waiting for other exports is measured.
            var cronometro = Stopwatch.StartNew();
            lock (BloqueoCrystal)
            {
                msEspera += cronometro.ElapsedMilliseconds;
                cronometro.Restart();
                ReportLoader loader;
                // The flag passed to rellenar tells the callback the report was just opened rather
                // than reused.
                var nuevo = !abiertos.TryGetValue(rpt, out loader);
                try
                {
                    if (nuevo)
                    {
                        loader = new ReportLoader();
                        loader.OpenReport(rpt);
                        // Cached only after OpenReport succeeds; if opening throws, the catch
                        // still closes the new loader.
                        abiertos[rpt] = loader;
                        aperturas++;
                    }
                    msAbrir += cronometro.ElapsedMilliseconds;
                    cronometro.Restart();
                    rellenar(loader, nuevo);
                    msRellenar += cronometro.ElapsedMilliseconds;
                    cronometro.Restart();
                    if (File.Exists(rutaPdf)) File.Delete(rutaPdf);
                    loader.reporte.ExportToDisk(ExportFormatType.PortableDocFormat, rutaPdf);
                    msExportar += cronometro.ElapsedMilliseconds;
                    exportados++;

                    // After the memory limit is reached, the report is closed right away, so the
                    // next call reopens it with nuevo true.
                    if (sinReutilizar) Cerrar(rpt, loader);
                    // Checks only on exports 5, 10, 15 and so on.
                    if (exportados % ComprobarMemoriaCada == 0) ComprobarMemoria();
                    if (exportados % ResumenCada == 0)
                        OAS.LogMessageToFile("LoteInformesCrystal (en curso): " + Resumen());
                }
                catch
                {
                    // Any failure drops the cached loader so the next call opens a fresh report;
                    // the exception is then rethrown.
                    Cerrar(rpt, loader);
                    throw;
                }
            }
        }

        private void ComprobarMemoria()
        {
            var ahora = MemoriaPrivadaMb();
            if (ahora > memoriaMaximaMb) memoriaMaximaMb = ahora;
            if (!sinReutilizar && ahora - memoriaInicialMb > CrecimientoMaximoMb)
            {
                sinReutilizar = true;
                exportadosAlDejarDeReutilizar = exportados;
                // Iterates over a copy because Cerrar removes entries from the dictionary.
                foreach (var abierto in new List<KeyValuePair<string, ReportLoader>>(abiertos)) Cerrar(abierto.Key, abierto.Value);
                GC.Collect();
                GC.WaitForPendingFinalizers();
                OAS.LogMessageToFile($"LoteInformesCrystal: {ahora} MB de memoria privada tras {exportados} PDF (empezó con {memoriaInicialMb} MB, crecimiento máximo {CrecimientoMaximoMb} MB); " +
                    "desde aquí se abre y cierra el informe en cada documento.");
            }
        }

        public string Resumen()
        {
            lock (BloqueoCrystal)
            {
                // Using at least 1 avoids dividing by zero before the first export; the averages
                // are truncated integers.
                var pdfs = Math.Max(1, exportados);
                return exportados + " PDF con " + aperturas + " apertura(s) de informe; por PDF: espera bloqueo " + (msEspera / pdfs) + " ms, " +
                    "abrir " + (msAbrir / pdfs) + " ms, rellenar " + (msRellenar / pdfs) + " ms, exportar " + (msExportar / pdfs) + " ms; " +
                    "memoria privada " + memoriaInicialMb + " MB al empezar y " + memoriaMaximaMb + " MB de máximo" +
                    (sinReutilizar ? "; dejó de reutilizar el informe a los " + exportadosAlDejarDeReutilizar + " PDF por memoria" : "");
            }
        }

        private void Cerrar(string rpt, ReportLoader loader)
        {
            // Removed first, so the entry is gone even if the loader or its report is null.
            abiertos.Remove(rpt);
            if (loader?.reporte == null) return;
            // Errors from closing are ignored, so they neither replace an exception being rethrown
            // nor stop the loops closing the other reports.
            try
            {
                loader.reporte.Close();
                loader.reporte.Dispose();
            }
            catch
            {
            }
        }
        public void Dispose()
        {
            lock (BloqueoCrystal)
            {
                // Uses a copy for the same reason as in ComprobarMemoria.
                foreach (var abierto in new List<KeyValuePair<string, ReportLoader>>(abiertos)) Cerrar(abierto.Key, abierto.Value);
            }
        }
    }
}
