/*
 * Runs GeneradorCertificadosRenta end to end inside SesionPrueba. It places an empty
 * CertificadoRetencionesIRPF.rpt under Listados and serves a canned compressed retentions reply.
 * It then reads the resulting PDF as text, checking the table and row the report received and the
 * partner sent in the request.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using Aplicacion.Clases;
using Globales;
using Tests.Aplicacion.Base;
using Xunit;

namespace Tests.Aplicacion.Informes
{
    /// <summary>
    /// El certificado de retenciones (tipo CR) de un socio para un periodo: las retenciones que da el
    /// servicio de impresión salen en el PDF del informe CertificadoRetencionesIRPF.rpt.
    /// </summary>
    public class CertificadosRentaTests
    {
        /// <summary>
        /// Builds the reply payload: a 4-byte length of the UTF-8 text (in BitConverter's machine
        /// byte order), then the gzip data, all encoded as Base64.
        /// </summary>
        static string Comprimir(string texto)
        {
            byte[] datos = Encoding.UTF8.GetBytes(texto);
            using (var ms = new MemoryStream())
            {
                ms.Write(BitConverter.GetBytes(datos.Length), 0, 4);
                // leaveOpen true keeps the MemoryStream usable after the GZipStream is disposed.
                // Disposing the GZipStream flushes the gzip data before ToArray.
                using (var gz = new GZipStream(ms, CompressionMode.Compress, true))
                    gz.Write(datos, 0, datos.Length);
                return Convert.ToBase64String(ms.ToArray());
            }
        }

        [Fact]
        public void El_certificado_de_un_socio_sale_en_un_PDF_con_sus_retenciones_del_periodo()
        {
            string informe = Funciones.PathAplicacion() + @"Listados\CertificadoRetencionesIRPF.rpt";
            Directory.CreateDirectory(Path.GetDirectoryName(informe));
            // The empty template file only has to exist for the report to open.
            File.WriteAllText(informe, "");
            try
            {
                using (var sesion = new SesionPrueba())
                {
                    // The compressed JSON goes inside JsonObject, with Error set to false.
                    sesion.Tablas["Impresion/Retenciones"] = "{\"Error\":false,\"JsonObject\":\"" + Comprimir("{\"Retenciones\":[{\"Persona\":\"S01\",\"Retencion\":12.5}]}") + "\"}";

                    string pdf = new GeneradorCertificadosRenta().GenerarFicherodoc("S01", new DateTime(2025, 1, 1), new DateTime(2025, 12, 31));

                    string texto = Encoding.GetEncoding(1252).GetString(File.ReadAllBytes(pdf));
                    Assert.Contains("(Tabla Retenciones: 1 filas) Tj", texto);
                    Assert.Contains("(  Persona=S01; Retencion=12.5) Tj", texto);
                    var peticion = sesion.Servidor.Recibidas.Single(p => p.Ruta == "Impresion/Retenciones");
                    // The partner code is sent in listClientes.
                    Assert.Contains("\"listClientes\":[\"S01\"]", peticion.Cuerpo);
                    File.Delete(pdf);
                }
            }
            finally
            {
                // The template is removed in finally, so a failed assertion does not leave it
                // behind.
                File.Delete(informe);
            }
        }
    }
}
