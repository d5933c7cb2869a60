/*
 * Queries stock through a REST controller whose URL part is given at construction. Both entry
 * points post a parameter object. The positional AFecha overload only fills an EstocAFechaParams
 * and forwards it to the object-based AFecha. A successful 200 always yields a list, empty when
 * the body is null. Any failure throws the exception produced by RestErrors.BuildException.
 */
using BelteFen;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Net;
using System.Text.Json;

namespace MilaRo.DataModel.Repository
{
    public class EstocRepository : IEstocRepository
    {
        protected readonly RestClient Proxy;
        protected readonly string UrlPart;
        private RestClient proxy => Proxy;

        /// <summary>
        /// Unlike ArticulosRepository, there is no base class, so the route prefix must be supplied
        /// by the caller.
        /// </summary>
        public EstocRepository(RestClient proxy, string url)
        {
            Proxy = proxy;
            UrlPart = url;
        }

        public List<VEstocLote> AFecha(EstocAFechaParams p)
        {
            var rest = new RestRequest($"{UrlPart}/AFecha", Method.Post);
            rest.AddJsonBody(p);

            var resp = proxy.Execute<List<VEstocLote>>(rest);
            if (resp.IsSuccessful && resp.StatusCode == HttpStatusCode.OK)
                return resp.Data ?? new List<VEstocLote>();

            // The label passed here identifies the failing call in the built exception.
            throw RestErrors.BuildException(resp, "EstocRepository.AFecha");
        }

        public List<EstocDisponibleDto> Disponible(EstocDisponibleParams p)
        {
            var rest = new RestRequest($"{UrlPart}/Disponible", Method.Post);
            rest.AddJsonBody(p);

            var resp = proxy.Execute<List<EstocDisponibleDto>>(rest);
            if (resp.IsSuccessful && resp.StatusCode == HttpStatusCode.OK)
                return resp.Data ?? new List<EstocDisponibleDto>();

            throw RestErrors.BuildException(resp, "EstocRepository.Disponible");
        }

        public List<VEstocLote> AFecha(
                int? centro,
                string almacen,
                string articulo,
                string lote,
                DateTime fecha,
                bool incluirEstoc0 = false,
                DateTime? fechaConMovimientosDesdeParaEstocs0 = null,
                List<int> gruposArticulos = null,
                bool noIncluirPmps = false)
        {
            var p = new EstocAFechaParams
            {
                Centro = centro,
                Fecha = fecha,
                IncluirEstoc0 = incluirEstoc0,
                FechaConMovimientosDesdeParaEstocs0 = fechaConMovimientosDesdeParaEstocs0,
                GruposArticulos = gruposArticulos,
                NoIncluirPmps = noIncluirPmps
            };

            // Each non-blank text filter is appended as a single entry. For example, almacen "01"
            // with a whitespace articulo adds "01" to Almacenes and leaves Articulos untouched.
            if (!string.IsNullOrWhiteSpace(almacen))
                p.Almacenes.Add(almacen);

            if (!string.IsNullOrWhiteSpace(articulo))
                p.Articulos.Add(articulo);

            if (!string.IsNullOrWhiteSpace(lote))
                p.Lotes.Add(lote);

            return AFecha(p);
        }
    }
}
