using System;
using System.Collections.Generic;
using System.IO;
using Aplicacion.Mensajes;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;

namespace Aplicacion.Clases
{
    /// <summary>
    /// Une varios PDF en uno solo, en el orden dado; cada parte entra tantas veces como copias lleva.
    /// </summary>
    public static class PdfUnir
    {
        /// <summary>
        /// El PDF con las páginas de cada parte repetidas según sus copias (menos de 1 cuenta como 1);
        /// null, con el aviso del error, cuando alguna parte no se puede leer o no hay partes.
        /// </summary>
        public static byte[] Unir(List<KeyValuePair<byte[], int>> partes)
        {
            if (partes == null || partes.Count == 0)
            {
                return null;
            }
            try
            {
                using (PdfDocument destino = new PdfDocument())
                {
                    foreach (KeyValuePair<byte[], int> parte in partes)
                    {
                        using (MemoryStream ms = new MemoryStream(parte.Key))
                        using (PdfDocument origen = PdfReader.Open(ms, PdfDocumentOpenMode.Import))
                        {
                            for (int copia = 0; copia < Math.Max(1, parte.Value); copia++)
                            {
                                foreach (PdfPage pagina in origen.Pages)
                                {
                                    destino.AddPage(pagina);
                                }
                            }
                        }
                    }
                    using (MemoryStream salida = new MemoryStream())
                    {
                        destino.Save(salida, false);
                        return salida.ToArray();
                    }
                }
            }
            catch (Exception ex)
            {
                Dialogos.Error(ex, "Unir PDF");
                return null;
            }
        }
    }
}
