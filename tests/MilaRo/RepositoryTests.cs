/*
 * Exercises AlbaranesCompraRepository, built on the Repository base, against ServidorPrueba:
 * listing, reading by id, checking existence, creating and deleting. It pins how each method turns
 * HTTP statuses into results. A 404 gives null from Get and an ApiResp with Error set from Delete.
 * A 409, or a 500 on Get or Update, becomes an exception whose message starts with a fixed text
 * followed by the response body.
 */
using System;
using System.Linq;
using BelteFen;
using MilaRo.DataModel.Repository;
using RestSharp;
using Xunit;

namespace Tests.MilaRo
{
    /// <summary>
    /// Repositorios de la base Repository (rutas ByCodigo, Exist...), aquí los albaranes de compra.
    /// </summary>
    public class RepositoryTests : IDisposable
    {
        private readonly ServidorPrueba _srv = new ServidorPrueba();
        private readonly AlbaranesCompraRepository _repo;

        public RepositoryTests()
        {
            _repo = new AlbaranesCompraRepository(new RestClient(new RestClientOptions(_srv.UrlBase)));
        }

        public void Dispose() => _srv.Dispose();

        [Fact]
        public void Lista_lee_crea_y_borra_albaranes()
        {
            // Routes on method plus path. The ByCodigo routes carry the id in the query key id,
            // and the GET case echoes it back, so Get("7") returns Numero 7. POST answers 201 with
            // the body it received, so Create returns what was sent.
            _srv.Responder = p =>
            {
                switch (p.Metodo + " " + p.Ruta)
                {
                    case "GET AlbaranesCompra": return (200, "[{\"Serie\":\"AC\",\"Numero\":1},{\"Serie\":\"AC\",\"Numero\":2}]");
                    case "GET AlbaranesCompra/ByCodigo": return (200, "{\"Serie\":\"AC\",\"Numero\":" + p.Query["id"] + "}");
                    case "GET AlbaranesCompra/Exist": return (200, "true");
                    case "POST AlbaranesCompra": return (201, p.Cuerpo);
                    case "DELETE AlbaranesCompra/ByCodigo": return (204, "");
                    default: return (400, "");
                }
            };

            Assert.Equal(2, _repo.GetAll().Count());
            Assert.Equal(7, _repo.Get("7").Numero);
            Assert.True(_repo.Exist("7"));
            Assert.Equal(3, _repo.Create(new AlbaranesCompraDto { Serie = "AC", Numero = 3 }).Numero);
            // Delete is the last call, so the last recorded request holds its id.
            ApiResp borrado = _repo.Delete("3");

            Assert.False(borrado.Error);
            Assert.Equal("3", _srv.Recibidas.Last().Query["id"]);
        }

        [Fact]
        public void Get_404_es_null_y_otro_error_lanza()
        {
            _srv.Responder = p => (404, "");
            Assert.Null(_repo.Get("1"));

            _srv.Responder = p => (500, "caido");
            var ex = Assert.Throws<Exception>(() => _repo.Get("1"));
            // The expected message is the fixed prefix followed by the body "caido".
            Assert.StartsWith("Some Error Occured caido", ex.Message);
        }

        [Fact]
        public void Create_con_registro_existente_lanza()
        {
            _srv.Responder = p => (409, "duplicado");

            var ex = Assert.Throws<Exception>(() => _repo.Create(new AlbaranesCompraDto { Serie = "AC", Numero = 1 }));

            Assert.StartsWith("Registro ya existente duplicado", ex.Message);
        }

        [Fact]
        public void Delete_de_un_registro_que_no_existe_devuelve_error()
        {
            _srv.Responder = p => (404, "");

            ApiResp resp = _repo.Delete("1");

            Assert.True(resp.Error);
            Assert.StartsWith("Registro no encontrado", resp.LiteralList.Single().LiteralMessage);
        }

        [Fact]
        public void Update_con_id_distinto_al_del_objeto_lanza()
        {
            // Every request gets 400 here. The test pins only the start of the exception message
            // for an id "1" that differs from the object's Numero 2.
            _srv.Responder = p => (400, "");

            var ex = Assert.Throws<Exception>(() => _repo.Update("1", new AlbaranesCompraDto { Serie = "AC", Numero = 2 }));

            Assert.StartsWith("El id no coincide", ex.Message);
        }

        [Fact]
        public void Update_con_error_del_servidor_lanza()
        {
            _srv.Responder = p => (500, "caido");

            var ex = Assert.Throws<Exception>(() => _repo.Update("1", new AlbaranesCompraDto { Serie = "AC", Numero = 1 }));

            Assert.StartsWith("Some Error Occured caido", ex.Message);
        }
    }
}
