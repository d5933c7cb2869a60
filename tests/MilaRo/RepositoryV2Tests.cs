/*
 * Exercises SeriesAlbaranesLiqRepository, of the RepositoryV2 family, against ServidorPrueba.
 * Operations that need the key first fetch the entity's columns and pks routes. Filters are then
 * sent as query parameters named %Column%index, each with a companion key ending in _t that holds
 * the comparison type. The tests also pin status handling: only 201 counts as created and only 200
 * as deleted, 404 on GetAll gives an empty list, a 5xx is retried once, and a persistent error
 * throws with the HTTP code.
 */
using System;
using System.Linq;
using BelteFen;
using MilaRo.DataModel.Repository;
using MilaRo.RepositoryV2;
using RestSharp;
using Xunit;

namespace Tests.MilaRo
{
    /// <summary>
    /// Repositorios REST de la familia RepositoryV2 (series de albaranes de liquidación), con el
    /// cliente montado como lo hace UnitOfWork.Connect: RestClientOptions con la URL del servicio.
    /// </summary>
    public class RepositoryV2Tests : IDisposable
    {
        private readonly ServidorPrueba _srv = new ServidorPrueba();
        private readonly SeriesAlbaranesLiqRepository _repo;

        public RepositoryV2Tests()
        {
            _repo = new SeriesAlbaranesLiqRepository(new RestClient(new RestClientOptions(_srv.UrlBase)));
        }

        public void Dispose() => _srv.Dispose();

        /// <summary>
        /// Gives the schema replies for Series_albaranes_liq. Any other path returns (0, null),
        /// which callers detect through Item2 so they can fall through to their own reply.
        /// </summary>
        private static (int, string) Esquema(PeticionRecibida p)
        {
            if (p.Ruta == "Series_albaranes_liq/columns") return (200, "[\"Serie\",\"Descripcion\"]");
            if (p.Ruta == "Series_albaranes_liq/pks") return (200, "[\"Serie\"]");
            return (0, null);
        }

        [Fact]
        public void Get_pide_columnas_y_pks_y_filtra_por_la_serie()
        {
            _srv.Responder = p => Esquema(p).Item2 != null ? Esquema(p)
                : (200, "[{\"Serie\":\"L1\",\"Descripcion\":\"Liquidación 1\"}]");

            // Get("L1") sends the pk Serie as filter index 0, so its query key is %Serie%0.
            Series_albaranes_liqDto serie = _repo.Get("L1");

            Assert.Equal("Liquidación 1", serie.Descripcion);
            var lectura = _srv.Recibidas.Single(p => p.Ruta == "Series_albaranes_liq");
            Assert.Equal("GET", lectura.Metodo);
            Assert.Equal("L1", lectura.Query["%Serie%0"]);
        }

        [Fact]
        public void GetAll_envia_valor_y_tipo_de_comparacion_de_cada_filtro()
        {
            _srv.Responder = p => Esquema(p).Item2 != null ? Esquema(p)
                : (200, "[{\"Serie\":\"L1\"},{\"Serie\":\"L2\"}]");
            var filtros = _repo.GetCreadorFiltres();
            // NewParameter returns the query key it assigned, which is used below to find the
            // value and its CO comparison code under the _t key. For a column missing from the
            // columns list it returns null.
            string clave = filtros.NewParameter("Descripcion", "Liq", TipusComparacio.CO);

            var series = _repo.GetAll(filtros).ToList();

            Assert.Equal(new[] { "L1", "L2" }, series.Select(s => s.Serie));
            var lectura = _srv.Recibidas.Single(p => p.Ruta == "Series_albaranes_liq");
            Assert.Equal("Liq", lectura.Query[clave]);
            Assert.Equal("CO", lectura.Query[clave + "_t"]);
            Assert.Null(filtros.NewParameter("NoExiste", "x"));
        }

        [Fact]
        public void Create_Update_y_Delete_envian_la_entidad()
        {
            _srv.Responder = p =>
            {
                if (Esquema(p).Item2 != null) return Esquema(p);
                // POST echoes the body with 201 so that Create returns the entity. PUT and DELETE
                // get 200 with an empty body.
                if (p.Metodo == "POST") return (201, p.Cuerpo);
                return (200, "");
            };
            var nueva = new Series_albaranes_liqDto { Serie = "L9", Descripcion = "Nueva" };

            Series_albaranes_liqDto creada = _repo.Create(nueva);
            bool actualizada = _repo.Update(nueva);
            bool borrada = _repo.Delete(nueva);

            Assert.Equal("Nueva", creada.Descripcion);
            Assert.True(actualizada);
            Assert.True(borrada);
            // Update puts the pk in the query as filter %Serie%0 and the entity in the body.
            // Delete sends the entity in its body.
            var put = _srv.Recibidas.Single(p => p.Metodo == "PUT");
            Assert.Equal("L9", put.Query["%Serie%0"]);
            Assert.Contains("\"Nueva\"", put.Cuerpo);
            Assert.Contains("\"L9\"", _srv.Recibidas.Single(p => p.Metodo == "DELETE").Cuerpo);
        }

        [Fact]
        public void Create_solo_acepta_201_y_Delete_solo_200()
        {
            // A 200 to Create and a 204 to Delete both count as failure, giving null and false.
            _srv.Responder = p => (200, "{\"Serie\":\"L9\"}");
            var entidad = new Series_albaranes_liqDto { Serie = "L9" };

            Assert.Null(_repo.Create(entidad));
            _srv.Responder = p => (204, "");
            Assert.False(_repo.Delete(entidad));
        }

        [Fact]
        public void CreateWithError_devuelve_el_codigo_y_el_cuerpo_del_error()
        {
            _srv.Responder = p => (400, "Serie duplicada");

            // The error text has the form "HTTP <code>: <body>", and only its start is checked.
            var creada = _repo.CreateWithError(new Series_albaranes_liqDto { Serie = "L1" }, out string error);

            Assert.Null(creada);
            Assert.StartsWith("HTTP 400: Serie duplicada", error);
        }

        [Fact]
        public void GetAll_404_es_lista_vacia()
        {
            _srv.Responder = p => (404, "");

            Assert.Empty(_repo.GetAll());
        }

        [Fact]
        public void GetAll_reintenta_una_vez_tras_un_error_5xx()
        {
            int llamadas = 0;
            // The first call gets 503 and the second 200, so llamadas ends at 2, which proves
            // exactly one retry.
            _srv.Responder = p => ++llamadas == 1 ? (503, "") : (200, "[{\"Serie\":\"L1\"}]");

            Assert.Single(_repo.GetAll());
            Assert.Equal(2, llamadas);
        }

        [Fact]
        public void GetAll_con_error_persistente_lanza_con_el_codigo_http()
        {
            _srv.Responder = p => (500, "");

            var ex = Assert.Throws<Exception>(() => _repo.GetAll());

            Assert.StartsWith("GetAll<Series_albaranes_liqDto> fallo: HTTP 500 InternalServerError", ex.Message);
            // GetAll without filters asks for no schema, so the two requests are the original and
            // its single retry before the exception.
            Assert.Equal(2, _srv.Recibidas.Count);
        }

        [Fact]
        public void GetEntity_sin_todas_las_pks_lanza_sin_llamar_al_servicio()
        {
            _srv.Responder = p => Esquema(p).Item2 != null ? Esquema(p) : (200, "[]");
            var filtros = _repo.GetCreadorFiltres();
            // Only a non-key column is set, so the pk Serie is missing. GetEntity throws a message
            // mentioning PKS, and no read of the entity route is sent.
            filtros.NewParameter("Descripcion", "Liq");

            var ex = Assert.Throws<Exception>(() => _repo.GetEntity(filtros));

            Assert.Contains("PKS", ex.Message);
            Assert.DoesNotContain(_srv.Recibidas, p => p.Ruta == "Series_albaranes_liq");
        }
    }
}
