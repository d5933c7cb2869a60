using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Globales;

namespace Aplicacion.Views.Impresion
{
    /// <summary>
    /// Exportación masiva a PDF firmado.
    /// <para>
    /// El motor <see cref="LoteInformesCrystal"/> abre y renderiza los informes a disco. Cada
    /// documento pasa por el mismo generador que la visualización normal,
    /// <see cref="ImpresionDocumentoGenerico"/>, que obtiene los datos, resuelve el informe y
    /// rellena el documento abierto. La firma se hace con Globales.PDFSigner.
    /// </para>
    /// <para>
    /// Al liberar el exportador se registran los tiempos medios de datos y de firma por documento.
    /// </para>
    /// </summary>
    public sealed class ExportadorPdfLote : IDisposable
    {
        private readonly string descripcion;
        private long msDatos, msFirma;
        private int documentos;

        private readonly LoteInformesCrystal lote = new LoteInformesCrystal();

        public ExportadorPdfLote(string descripcion)
        {
            this.descripcion = descripcion;
        }

        /// <summary>Exporta un documento registrado a PDF firmado.
        /// Devuelve la ruta generada, o <c>null</c> si no hay datos o informe para él.</summary>
        public string ExportarPdfFirmado(BelteFen.TipoDoc tipo, string serie, long numero,
            string carpeta, string nombreSinExtension, string pathCertificado, string passwordCertificado)
        {
            Stopwatch sw = Stopwatch.StartNew();

            OpcionesImpresionDocumento opc = new OpcionesImpresionDocumento { ParametrosPorDefecto = true };

            // 1) Datos, sin tocar ningún control.
            DataSet ds;
            if (!ImpresionDocumentoGenerico.ObtenerDatos(tipo,
                new System.Collections.Generic.List<BelteFen.SerieNumero>
                { new BelteFen.SerieNumero { Serie = serie, Numero = numero } }, null, out ds)) return null;

            string informe = ImpresionDocumentoGenerico.ResolverInforme(tipo, ds, opc);
            // The data time is added before the null check, so documents without a report still
            // count toward msDatos but not toward documentos.
            Interlocked.Add(ref msDatos, sw.ElapsedMilliseconds);
            // This path returns before the try/finally below, so the DataSet has to be disposed
            // here.
            if (informe == null) { ds.Dispose(); return null; }

            // 2) El informe se abre y se renderiza a disco; el generador rellena los datos sobre
            //    el documento abierto. Las fórmulas solo se leen cuando el documento se acaba de abrir.
            string pdfSinFirmar = Funciones.getPathCompletoPdfString(carpeta, nombreSinExtension);
            try
            {
                // The callback fills the data on every call. It reads the formulas only when the
                // report has just been opened, not when the open document is reused.
                lote.Exportar(informe, pdfSinFirmar, delegate(ReportLoader loader, bool recienAbierto)
                {
                    new ImpresionDocumentoGenerico(loader).RellenarDatos(tipo, ds, opc);
                    if (recienAbierto) loader.GetFormulas();
                });
            }
            finally
            {
                // The DataSet is released even if rendering throws, because the callback is the
                // only user of ds.
                ds.Dispose();
            }

            // 3) Firma: usa el certificado si existe, con o sin password.
            sw.Restart();
            // Signing happens only if the certificate path is non-blank and the file exists.
            // Otherwise nothing is signed, but the near-zero time is still added to msFirma.
            if (!pathCertificado.IsNullOrEmptyOrWhiteSpace() && File.Exists(pathCertificado))
            {
                Cert cert = !string.IsNullOrEmpty(passwordCertificado)
                    ? new Cert(pathCertificado, passwordCertificado)
                    : new Cert(pathCertificado);
                MetaData metadatos = new MetaData
                {
                    Author = "Autor", Title = "Titulo", Subject = "Sujeto", Creator = "Creator", Producer = "Producer"
                };
                string pdfFirmado = Funciones.getPathCompletoPdfString(Path.GetTempPath(), nombreSinExtension);
                PDFSigner signer = new PDFSigner(pdfSinFirmar, pdfFirmado, cert, metadatos);
                signer.Sign("Razon", "Contacto", "Location", false);
                File.Copy(pdfFirmado, pdfSinFirmar, true);
                File.Delete(pdfFirmado);
            }
            // Interlocked keeps the totals consistent when several documents are exported at once,
            // as the log message assumes.
            Interlocked.Add(ref msFirma, sw.ElapsedMilliseconds);

            // Only documents that reach this point are counted, so null returns and exceptions are
            // excluded from the average divisor.
            Interlocked.Increment(ref documentos);
            return pdfSinFirmar;
        }

        public void Dispose()
        {
            lote.Dispose();

            // Math.Max avoids dividing by zero when nothing was exported. With 0 documents and 40
            // ms of data time, the log shows 40 ms.
            int n = Math.Max(1, documentos);
            OAS.LogMessageToFile(string.Format(
                "{0}: {1}; datos REST {2} ms y firma {3} ms por documento (en paralelo, fuera del bloqueo).",
                descripcion, lote.Resumen(), msDatos / n, msFirma / n));
        }
    }
}
