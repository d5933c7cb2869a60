/*
 * Tests BasesDeDatosRepository against a local server. GetDataTable and GetDataSet post the SQL to
 * Login/GetDataSet and unpack the compressed DataSet from the ApiResp. ExecuteSql reads the
 * affected row count straight from the body. A service error, or a non-success status, becomes
 * null or 0 rather than an exception.
 */
using System;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using MilaRo.DataModel.Repository;
using RestSharp;
using Xunit;

namespace Tests.MilaRo
{
    /// <summary>
    /// Consultas SQL al servicio: el DataSet llega como JSON comprimido en GZip (con la longitud
    /// delante) y en Base64 dentro de un ApiResp.
    /// </summary>
    public class BasesDeDatosTests : IDisposable
    {
        private readonly ServidorPrueba _srv = new ServidorPrueba();
        private readonly BasesDeDatosRepository _repo;

        public BasesDeDatosTests()
        {
            // The second argument, "Login", becomes the first path segment, as the POST
            // Login/GetDataSet assertion below confirms.
            _repo = new BasesDeDatosRepository(new RestClient(new RestClientOptions(_srv.UrlBase)), "Login");
        }

        public void Dispose() => _srv.Dispose();

        /// <summary>
        /// Builds the payload the repository decodes: the UTF-8 byte length as 4 bytes from
        /// BitConverter in machine byte order, then the GZip data, all in Base64. The GZipStream is
        /// opened with leaveOpen true and disposed before ToArray, so its last block is flushed
        /// into ms while ms stays usable.
        /// </summary>
        private static string Comprimir(string texto)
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
        public void GetDataSet_envia_la_sql_y_descomprime_las_tablas()
        {
            string json = "{\"Personas\":[{\"Codigo\":\"P1\",\"Nombre\":\"Ana\"},{\"Codigo\":\"P2\",\"Nombre\":\"Joan\"}]}";
            _srv.Responder = p => (200, "{\"Error\":false,\"JsonObject\":\"" + Comprimir(json) + "\"}");

            // The JSON object's single property, Personas, becomes the table name and its array
            // becomes the rows, so Rows[1] is the second person.
            DataTable tabla = _repo.GetDataTable("SELECT * FROM Personas");

            Assert.Equal("Personas", tabla.TableName);
            Assert.Equal("Joan", tabla.Rows[1]["Nombre"]);
            var peticion = _srv.Recibidas.Single();
            Assert.Equal("POST Login/GetDataSet", peticion.Metodo + " " + peticion.Ruta);
            Assert.Contains("SELECT * FROM Personas", peticion.Cuerpo);
        }

        [Fact]
        public void GetDataSet_con_error_del_servicio_devuelve_null()
        {
            _srv.Responder = p => (200, "{\"Error\":true,\"JsonObject\":null}");
            Assert.Null(_repo.GetDataSet("SELECT 1"));

            _srv.Responder = p => (500, "");
            // A 500 with an empty body also yields null rather than an exception.
            Assert.Null(_repo.GetDataSet("SELECT 1"));
        }

        [Fact]
        public void ExecuteSql_devuelve_las_filas_afectadas_o_0_si_falla()
        {
            _srv.Responder = p => (200, "3");
            Assert.Equal(3, _repo.ExecuteSql("UPDATE X SET A = 1"));

            _srv.Responder = p => (500, "");
            Assert.Equal(0, _repo.ExecuteSql("UPDATE X SET A = 1"));
        }
    }
}
