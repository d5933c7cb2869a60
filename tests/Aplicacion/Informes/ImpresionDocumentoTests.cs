/*
 * Exports sales invoice A-12 through ImpresionDocumento, once as a plain PDF and once signed with
 * the test certificate. Both tests place an empty FacturasVenta.rpt under Listados and serve a
 * canned compressed Impresion/Documento reply from SesionPrueba. The first test checks the report
 * data and that the document type is sent as "FV". The second checks the returned path and the
 * presence of a signature in the file.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using Aplicacion;
using Aplicacion.Model;
using Aplicacion.Views.Impresion;
using BelteFen;
using Globales;
using Tests.Aplicacion.Base;
using Xunit;

namespace Tests.Aplicacion.Informes
{
    /// <summary>
    /// La factura de venta exportada a PDF por la impresión de documentos: se pide al servicio de
    /// impresión como documento FV y sale en el PDF del informe FacturasVenta.rpt.
    /// </summary>
    public class ImpresionDocumentoTests
    {
        /// <summary>
        /// Encodes the reply as Base64 of a 4-byte length of the UTF-8 text followed by its gzip
        /// stream, which leaveOpen keeps from closing ms.
        /// </summary>
        static string Comprimir(string texto)
        {
            byte[] datos = Encoding.UTF8.GetBytes(texto);
            using (var ms = new MemoryStream())
            {
                ms.Write(BitConverter.GetBytes(datos.Length), 0, 4);
                using (var gz = new GZipStream(ms, CompressionMode.Compress, true))
                    gz.Write(datos, 0, datos.Length);
                return Convert.ToBase64String(ms.ToArray());
            }
        }

        [Fact]
        public void La_factura_de_venta_sale_en_un_PDF_con_los_datos_del_documento_FV()
        {
            string informe = Funciones.PathAplicacion() + @"Listados\FacturasVenta.rpt";
            Directory.CreateDirectory(Path.GetDirectoryName(informe));
            File.WriteAllText(informe, "");
            try
            {
                using (var sesion = new SesionPrueba())
                {
                    // OAS.ParametrosGenerales is shared static state that other tests also assign,
                    // so a fresh ParametrosDto is set here.
                    OAS.ParametrosGenerales = new ParametrosDto();
                    sesion.Tablas["Impresion/Documento"] = "{\"Error\":false,\"JsonObject\":\"" + Comprimir("{\"Cabecera\":[{\"Serie\":\"A\",\"Numero\":12}]}") + "\"}";

                    // Full digits are asked for in the options: the keyboard check (Shift held down) reads
                    // Windows' key state, which this machine lacks.
                    string pdf = ImpresionDocumento.ExportarPdf(TipoDoc.Facturas_venta, "A", 12, Path.GetTempPath(), "Factura_A-12",
                        new OpcionesImpresionDocumento { NoRecortarDigitos = true });

                    string texto = Encoding.GetEncoding(1252).GetString(File.ReadAllBytes(pdf));
                    Assert.Contains("(Tabla Cabecera: 1 filas) Tj", texto);
                    var peticion = sesion.Servidor.Recibidas.Single(p => p.Ruta == "Impresion/Documento");
                    // TipoDoc.Facturas_venta goes to the service as tipoDoc "FV".
                    Assert.Contains("\"tipoDoc\":\"FV\"", peticion.Cuerpo);
                    File.Delete(pdf);
                }
            }
            finally
            {
                File.Delete(informe);
            }
        }

        // La factura que se firma al exportarla (envío electrónico de facturas) es la que queda en
        // la ruta que se devuelve, dentro de la carpeta pedida.
        [Fact]
        public void La_factura_exportada_con_certificado_queda_firmada_en_la_ruta_devuelta()
        {
            string informe = Funciones.PathAplicacion() + @"Listados\FacturasVenta.rpt";
            Directory.CreateDirectory(Path.GetDirectoryName(informe));
            File.WriteAllText(informe, "");
            // A Guid in the folder name keeps runs apart. The whole folder is deleted recursively
            // in finally.
            string carpeta = Path.Combine(Path.GetTempPath(), "firmada_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(carpeta);
            string nombre = "FR_A_12_" + Guid.NewGuid().ToString("N");
            try
            {
                string pfx = Path.Combine(carpeta, "cert.pfx");
                // The test certificate from PDFSignerTests is written as a .pfx file and opened
                // below with the password "clave".
                File.WriteAllBytes(pfx, Convert.FromBase64String(Tests.Globales.PDFSignerTests.CertificadoPrueba));
                using (var sesion = new SesionPrueba())
                {
                    OAS.ParametrosGenerales = new ParametrosDto();
                    sesion.Tablas["Impresion/Documento"] = "{\"Error\":false,\"JsonObject\":\"" + Comprimir("{\"Cabecera\":[{\"Serie\":\"A\",\"Numero\":12}]}") + "\"}";

                    string pdf = ImpresionDocumento.ExportarPdfFirmado(TipoDoc.Facturas_venta, "A", 12, carpeta, nombre, pfx, "clave",
                        new OpcionesImpresionDocumento { NoRecortarDigitos = true });

                    // The returned path is the requested folder plus the name with ".pdf"
                    // appended.
                    Assert.Equal(Path.Combine(carpeta, nombre + ".pdf"), pdf);
                    string texto = Encoding.GetEncoding(1252).GetString(File.ReadAllBytes(pdf));
                    // A signed PDF carries a /ByteRange entry in its signature dictionary, so
                    // finding it shows the file was signed.
                    Assert.Contains("/ByteRange", texto);
                }
            }
            finally
            {
                File.Delete(informe);
                // The finally block also removes any file of the same name left in the temp
                // folder.
                File.Delete(Path.Combine(Path.GetTempPath(), nombre + ".pdf"));
                Directory.Delete(carpeta, true);
            }
        }
    }
}
