/*
 * Runs GeneradorLiquidacionesProvisionales for settlement L/7 against SesionPrueba. An empty
 * Liquidacion.rpt stands in Listados, and a canned compressed reply feeds the report. The PDF text
 * must show the Cabecera table with its row, and the request body must carry the series and number
 * asked for.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using Aplicacion.Clases;
using BelteFen;
using Globales;
using Tests.Aplicacion.Base;
using Xunit;

namespace Tests.Aplicacion.Informes
{
    /// <summary>
    /// Un generador de documentos del buzón: la liquidación pedida al servicio de impresión sale en
    /// el PDF del informe Liquidacion.rpt.
    /// </summary>
    public class GeneradoresTests
    {
        /// <summary>
        /// Produces the payload as Base64 of a 4-byte length of the UTF-8 text followed by its gzip
        /// bytes.
        /// </summary>
        static string Comprimir(string texto)
        {
            byte[] datos = Encoding.UTF8.GetBytes(texto);
            using (var ms = new MemoryStream())
            {
                ms.Write(BitConverter.GetBytes(datos.Length), 0, 4);
                // leaveOpen true lets ms outlive the gzip stream, whose disposal writes the
                // remaining compressed bytes.
                using (var gz = new GZipStream(ms, CompressionMode.Compress, true))
                    gz.Write(datos, 0, datos.Length);
                return Convert.ToBase64String(ms.ToArray());
            }
        }

        [Fact]
        public void La_liquidacion_provisional_sale_en_un_PDF_con_los_datos_del_servicio()
        {
            string informe = Funciones.PathAplicacion() + @"Listados\Liquidacion.rpt";
            Directory.CreateDirectory(Path.GetDirectoryName(informe));
            File.WriteAllText(informe, "");
            try
            {
                using (var sesion = new SesionPrueba())
                {
                    // The reply holds one Cabecera row with the same series and number that are
                    // requested below.
                    sesion.Tablas["Impresion/Liquidaciones"] = "{\"Error\":false,\"JsonObject\":\"" + Comprimir("{\"Cabecera\":[{\"Serie\":\"L\",\"Numero\":7}]}") + "\"}";

                    string pdf = new GeneradorLiquidacionesProvisionales().GenerarFicherodoc(new SerieNumeroRespDto { Serie = "L", Numero = 7 });

                    string texto = Encoding.GetEncoding(1252).GetString(File.ReadAllBytes(pdf));
                    Assert.Contains("(Tabla Cabecera: 1 filas) Tj", texto);
                    Assert.Contains("(  Serie=L; Numero=7) Tj", texto);
                    var peticion = sesion.Servidor.Recibidas.Single(p => p.Ruta == "Impresion/Liquidaciones");
                    // The series and number are sent as an element of listaSerieNumero. The
                    // assertion stops after the number, so further fields may follow.
                    Assert.Contains("\"listaSerieNumero\":[{\"serie\":\"L\",\"numero\":7", peticion.Cuerpo);
                    File.Delete(pdf);
                }
            }
            finally
            {
                // Deleted in finally so the template does not outlive a failing run.
                File.Delete(informe);
            }
        }
    }
}
