/*
 * Builds the per-account due-dates journal through ImpresorDocumentos with a fake print service,
 * then checks the PDF written to the temp folder and the request that was sent. An empty report
 * file is created under the application's Listados folder before the run and deleted in finally.
 * The fake answer is packed by Comprimir.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using Aplicacion;
using Aplicacion.Views.Impresion;
using BelteFen;
using Globales;
using Tests.Aplicacion.Base;
using Xunit;

namespace Tests.Aplicacion.Tesoreria
{
    /// <summary>
    /// El diario de vencimientos por cuenta (ctlInformesVencimientos): ImpresorDocumentos pide al
    /// servicio de impresión los vencimientos de las condiciones y los saca con su informe.
    /// </summary>
    public class DiarioVencimientosTests
    {
        /// <summary>
        /// Comprimir writes the UTF-8 byte count as four bytes in machine order, then the GZip
        /// data, and base64-encodes the whole buffer.
        /// </summary>
        static string Comprimir(string texto)
        {
            byte[] datos = Encoding.UTF8.GetBytes(texto);
            using (var ms = new MemoryStream())
            {
                ms.Write(BitConverter.GetBytes(datos.Length), 0, 4);
                // leaveOpen true keeps ms usable after the GZipStream is disposed; disposing it
                // flushes the compressed tail, so ToArray comes after that using ends.
                using (var gz = new GZipStream(ms, CompressionMode.Compress, true))
                    gz.Write(datos, 0, datos.Length);
                return Convert.ToBase64String(ms.ToArray());
            }
        }

        [Fact]
        public void El_diario_por_cuenta_sale_con_los_vencimientos_de_las_condiciones()
        {
            // The test places an empty file at this report path and removes it in finally,
            // whatever the outcome.
            string informe = Funciones.PathAplicacion() + @"Listados\DiarioVencimientosCuentaCliente.rpt";
            Directory.CreateDirectory(Path.GetDirectoryName(informe));
            File.WriteAllText(informe, "");
            try
            {
                using (var sesion = new SesionPrueba())
                {
                    OAS.ParametrosGenerales = new ParametrosDto();
                    // JsonObject carries the compressed JSON with two due dates, for C01 and C02.
                    sesion.Tablas["Impresion/DiarioVencimientos"] = "{\"Error\":false,\"JsonObject\":\"" + Comprimir("{\"Vencimientos\":[{\"fk_persona\":\"C01\"},{\"fk_persona\":\"C02\"}]}") + "\"}";
                    var condiciones = new List<VencimientosCondicion> { new VencimientosCondicion { ListClientes = new List<string> { "C01", "C02" } } };
                    var parametros = new DiarioGenericoParametros { Titulo = "DIARIO VENCIMIENTOS (Cuenta)" };

                    var impresor = new ImpresorDocumentos(TipoImpresionBehaviorEnum.DiarioVencimientos,
                        ImpresionDiarioVencimientosBehavior.GetDictionary(condiciones, parametros, ListadosEnum.DiarioVencimientosCuentaCliente));
                    string pdf = impresor.Extract(Path.GetTempPath(), "Diario_vencimientos");

                    // The PDF is read as code page 1252 text so its content can be searched; "2
                    // filas" matches the two rows of the fake answer.
                    string texto = Encoding.GetEncoding(1252).GetString(File.ReadAllBytes(pdf));
                    Assert.Contains("(Tabla Vencimientos: 2 filas) Tj", texto);
                    var peticion = sesion.Servidor.Recibidas.Single(p => p.Ruta == "Impresion/DiarioVencimientos");
                    // The customer list from the conditions reaches the request body.
                    Assert.Contains("C02", peticion.Cuerpo);
                    File.Delete(pdf);
                }
            }
            finally
            {
                File.Delete(informe);
            }
        }
    }
}
