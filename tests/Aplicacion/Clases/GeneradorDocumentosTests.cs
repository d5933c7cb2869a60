/*
 * Runs GeneradorDocumentos against the local test server, which answers by method and route:
 * login, listing and creating buzón document types, inserting buzón documents, and executing SQL.
 * GeneradorPrueba implements IGeneradorDocumentos with the documents and results each test sets,
 * and it records every call made to it. Assertions then inspect both the requests the server
 * received and those recorded calls. Each test instance gets its own server and logged-in
 * UnitOfWork, which the constructor installs in the global OAS.Uow and Dispose removes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Aplicacion;
using Aplicacion.Clases;
using Aplicacion.Interfaces;
using BelteFen;
using MilaRo.DataModel.Repository;
using Tests.MilaRo;
using Xunit;

namespace Tests.Aplicacion.Clases
{
    /// <summary>
    /// Generación de documentos al buzón: la lista de un tipo de documento, el PDF de cada uno
    /// guardado como documento del buzón y enlazado con su origen, a través del servicio REST.
    /// </summary>
    public class GeneradorDocumentosTests : IDisposable
    {
        /// <summary>Un tipo de documento que da los documentos y ficheros que el test fija.</summary>
        private sealed class GeneradorPrueba : IGeneradorDocumentos
        {
            /// <summary>
            /// GeneradorDocumentos matches this code against the buzón type list to resolve IdTipo.
            /// </summary>
            public string Codigo = "FV";
            /// <summary>
            /// ObtenerDocumentos returns this list as it is, whatever filters are passed.
            /// </summary>
            public List<SerieNumeroRespDto> Documentos = new List<SerieNumeroRespDto>();
            /// <summary>
            /// An empty string means the link succeeded. Any other text is returned by
            /// ActualizarFicheroDoc and is expected to appear in Errores.
            /// </summary>
            public string ErrorActualizar = "";
            /// <summary>
            /// Holds every temporary path created, so a test can check that the generator deleted
            /// the file after uploading it.
            /// </summary>
            public readonly List<string> Ficheros = new List<string>();
            public readonly List<(SerieNumeroRespDto, int)> Actualizados = new List<(SerieNumeroRespDto, int)>();
            public readonly List<(string, DateTime, DateTime)> PorPersona = new List<(string, DateTime, DateTime)>();

            public string CodigoTipo => Codigo;
            public string DescripcionTipo => "Facturas Venta";
            public void AsignaParametrosInforme(object aux) { }

            /// <summary>
            /// Document number 2 returns null, which exercises the path where a document produces
            /// no file and is not uploaded.
            /// </summary>
            public string GenerarFicherodoc(SerieNumeroRespDto documento)
            {
                // El documento 2 no produce fichero.
                return documento.Numero == 2 ? null : Fichero();
            }

            /// <summary>
            /// This is the per-person, per-period overload that the certificate test expects to be
            /// called. Each call is logged in PorPersona.
            /// </summary>
            public string GenerarFicherodoc(string cliente, DateTime fecha_inicio, DateTime fecha_fin)
            {
                PorPersona.Add((cliente, fecha_inicio, fecha_fin));
                return Fichero();
            }

            /// <summary>
            /// Writes four fixed bytes to a new temporary file. The first test compares the upload
            /// body against the Base64 of exactly these bytes.
            /// </summary>
            private string Fichero()
            {
                var ruta = Path.GetTempFileName();
                File.WriteAllBytes(ruta, new byte[] { 37, 80, 68, 70 });
                Ficheros.Add(ruta);
                return ruta;
            }

            /// <summary>
            /// Records the document and the buzón id the generator links it to, then returns the
            /// configured error text.
            /// </summary>
            public string ActualizarFicheroDoc(SerieNumeroRespDto documento, int id_buzon)
            {
                Actualizados.Add((documento, id_buzon));
                return ErrorActualizar;
            }

            public List<SerieNumeroRespDto> ObtenerDocumentos(int TipoProcesoGeneracion, string[] Series, DateTime? FechaDesde = null, DateTime? FechaHasta = null, int? NumDesde = null, int? NumHasta = null, List<string> personas = null, bool Sobreescribir = false, bool IncluirBasesConIrpfCero = false)
                => Documentos;
        }

        private readonly ServidorPrueba _srv = new ServidorPrueba();
        private readonly UnitOfWork _uow = new UnitOfWork();
        /// <summary>
        /// This is the body of the GET type list. It is mutable so a test can empty it and so the
        /// POST handler can replace it with the created type.
        /// </summary>
        private string _tipos = "[{\"id\":7,\"codigo\":\"FV\",\"descripcion\":\"Facturas Venta\"}]";

        public GeneradorDocumentosTests()
        {
            _srv.Responder = p =>
            {
                switch (p.Metodo + " " + p.Ruta)
                {
                    case "POST Login": return (200, "{\"Error\":\"\",\"Token\":\"t1\"}");
                    // Lets GeneradorDocumentos resolve the type id from the code, for example FV
                    // gives 7.
                    case "GET buzon_tipo_documento": return (200, _tipos);
                    case "POST buzon_tipo_documento":
                        // After a type is created, later GETs list CR with id 9, which is the id
                        // the certificate test expects.
                        _tipos = "[{\"id\":9,\"codigo\":\"CR\",\"descripcion\":\"Certificados\"}]";
                        return (201, "{\"id\":9,\"codigo\":\"CR\"}");
                    // Every insert answers id 55, and the generator must pass that id to
                    // ActualizarFicheroDoc.
                    case "POST Doc_buzon_documento": return (201, "{\"id\":55}");
                    case "POST Login/ExecuteSql": return (200, "1");
                    default: return (404, "");
                }
            };
            // The login must happen before the unit of work is exposed through OAS.Uow, because
            // the generator uses that global session.
            _uow.Login(_srv.UrlBase, "ana", "secreto");
            OAS.Uow = _uow;
        }

        public void Dispose()
        {
            OAS.Uow = null;
            _uow.Dispose();
            _srv.Dispose();
        }

        /// <summary>
        /// Filters the requests the server received by a "METHOD route" key, the same format the
        /// responder switches on.
        /// </summary>
        private List<PeticionRecibida> Peticiones(string metodoRuta) =>
            _srv.Recibidas.Where(p => p.Metodo + " " + p.Ruta == metodoRuta).ToList();

        [Fact]
        public void Cada_pdf_se_guarda_en_el_buzon_y_se_enlaza_con_su_documento()
        {
            var tipo = new GeneradorPrueba();
            tipo.Documentos.Add(new SerieNumeroRespDto { Serie = "A", Numero = 1, CodigoPersona = "P1", Fecha = new DateTime(2025, 3, 1), Auxiliar = "12345678Z" });
            tipo.Documentos.Add(new SerieNumeroRespDto { Serie = "A", Numero = 2, CodigoPersona = "P2" });
            var generador = new GeneradorDocumentos(tipo) { TipoProcesoGeneracion = 0 };
            var avance = new List<int>();
            // total starts at -1 so the assertion proves that TotalEvent fired with the document
            // count.
            int total = -1, fin = 0;
            generador.ProgressEvent += v => avance.Add(v);
            generador.TotalEvent += v => total = v;
            generador.EndEvent += () => fin++;

            generador.ObtenerDocumentos(new[] { "A" });

            Assert.Equal(7, generador.IdTipo);
            Assert.Equal(2, total);
            // Progress is reported once before the first document and once after each document,
            // including the one that produced no file: 0, 1, 2.
            Assert.Equal(new[] { 0, 1, 2 }, avance);
            Assert.Equal(1, fin);
            Assert.Empty(generador.Errores);
            Assert.Single(generador.Estados);
            // Solo el documento con fichero llega al buzón, con el PDF dentro y el nombre Serie-Numero.
            var alta = Peticiones("POST Doc_buzon_documento").Single().Cuerpo;
            Assert.Contains("\"nombre\":\"A-1\"", alta);
            Assert.Contains("\"fk_tipo_documento\":7", alta);
            Assert.Contains("\"fk_persona\":\"P1\"", alta);
            Assert.Contains("\"contenido\":\"" + Convert.ToBase64String(new byte[] { 37, 80, 68, 70 }) + "\"", alta);
            var (doc, id) = tipo.Actualizados.Single();
            Assert.Equal(1, doc.Numero);
            Assert.Equal(55, id);
            // The temporary file must be gone after the upload.
            Assert.False(File.Exists(tipo.Ficheros.Single()));
            // Without Sobreescribir, no previous document is deleted through SQL.
            Assert.Empty(Peticiones("POST Login/ExecuteSql"));
        }

        [Fact]
        public void Un_documento_ya_generado_se_sustituye_y_los_errores_de_enlace_se_apuntan()
        {
            var tipo = new GeneradorPrueba { ErrorActualizar = "No se ha podido actualizar la factura A-1" };
            // AuxiliarInt 3 is the value that appears as the buzón id in the delete statements
            // checked below.
            tipo.Documentos.Add(new SerieNumeroRespDto { Serie = "A", Numero = 1, CodigoPersona = "P1", AuxiliarInt = 3 });
            var generador = new GeneradorDocumentos(tipo);

            generador.ObtenerDocumentos(new[] { "A" }, Sobreescribir: true);

            Assert.Equal(new[] { "No se ha podido actualizar la factura A-1" }, generador.Errores);
            // El documento anterior del buzón se borra: primero su contenido, después él.
            var sql = Peticiones("POST Login/ExecuteSql").Select(p => Uri.UnescapeDataString(p.Cuerpo.Replace('+', ' '))).ToList();
            Assert.Equal(2, sql.Count);
            // The content rows are deleted before the document row.
            Assert.Contains("DELETE FROM buzon_documento_contenido WHERE fk_documento = 3", sql[0]);
            Assert.Contains("DELETE FROM buzon_documento WHERE id = 3", sql[1]);
        }

        [Fact]
        public void Los_certificados_se_generan_por_persona_y_periodo_y_el_tipo_se_crea_si_falta()
        {
            // An empty type list makes the generator POST a new type, and the responder then lists
            // it with id 9.
            _tipos = "[]";
            var tipo = new GeneradorPrueba { Codigo = "CR" };
            tipo.Documentos.Add(new SerieNumeroRespDto { Serie = "IRPF", CodigoPersona = "P1" });
            var generador = new GeneradorDocumentos(tipo);

            // With no series and a date range, the certificate type generates one file per person
            // for that period.
            generador.ObtenerDocumentos(new string[0], new DateTime(2024, 1, 1), new DateTime(2024, 12, 31));

            Assert.Contains("\"codigo\":\"CR\"", Peticiones("POST buzon_tipo_documento").Single().Cuerpo);
            Assert.Equal(9, generador.IdTipo);
            Assert.Equal(("P1", new DateTime(2024, 1, 1), new DateTime(2024, 12, 31)), tipo.PorPersona.Single());
            var (doc, _) = tipo.Actualizados.Single();
            // The linked document takes the end year as its number, the end date as its date, and
            // the series as Auxiliar.
            Assert.Equal(2024, doc.Numero);
            Assert.Equal(new DateTime(2024, 12, 31), doc.Fecha);
            Assert.Equal("IRPF", doc.Auxiliar);
        }

        [Fact]
        public void Los_albaranes_de_cosecha_se_limitan_a_las_personas_pedidas()
        {
            // GeneradorAlbCosecha queries GetDataSet, which the responder answers with 404. The
            // request is still recorded, so its SQL can be checked.
            new GeneradorAlbCosecha().ObtenerDocumentos(0, new[] { "A" }, personas: new List<string> { "P1", "O'B" });

            var consulta = Peticiones("POST Login/GetDataSet").Single();
            string sql = (string)Newtonsoft.Json.Linq.JObject.Parse(consulta.Cuerpo)["sql"];
            // Each person is quoted, and an embedded single quote is doubled.
            Assert.Contains("AND a.Persona IN ('P1','O''B')", sql);
        }
    }
}
