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
                    OAS.ParametrosGenerales = new ParametrosDto();
                    sesion.Tablas["Impresion/Documento"] = "{\"Error\":false,\"JsonObject\":\"" + Comprimir("{\"Cabecera\":[{\"Serie\":\"A\",\"Numero\":12}]}") + "\"}";

                    // Full digits are asked for in the options: the keyboard check (Shift held down) reads
                    // Windows' key state, which this machine lacks.
                    string pdf = ImpresionDocumento.ExportarPdf(TipoDoc.Facturas_venta, "A", 12, Path.GetTempPath(), "Factura_A-12",
                        new OpcionesImpresionDocumento { NoRecortarDigitos = true });

                    string texto = Encoding.GetEncoding(1252).GetString(File.ReadAllBytes(pdf));
                    Assert.Contains("(Tabla Cabecera: 1 filas) Tj", texto);
                    var peticion = sesion.Servidor.Recibidas.Single(p => p.Ruta == "Impresion/Documento");
                    Assert.Contains("\"tipoDoc\":\"FV\"", peticion.Cuerpo);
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
