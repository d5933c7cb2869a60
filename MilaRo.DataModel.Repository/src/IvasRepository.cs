/*
 * Reads IvasDto records over REST. Get filters the generic Ivas resource by Codigo through the
 * base class's filter builder. The other lookups call named GET endpoints under path and pass
 * their arguments as query strings. Each named lookup funnels its response through SiExiste, so a
 * failed call yields null rather than an exception. Nullable arguments are left out of the query
 * when null.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;
using System;
using System.Globalization;

namespace MilaRo.DataModel.Repository
{
    public class IvasRepository : RepositoryV2<IvasDto>, IIvasRepository
    {
        public IvasRepository(RestClient proxy) : base(proxy, "Ivas") { }

        /// <summary>
        /// Filters on Codigo as its string form and returns the single entity GetEntity resolves.
        /// </summary>
        public IvasDto Get(Int16 codigo)
        {
            var c = GetCreadorFiltres();
            c.NewParameter("Codigo", codigo.ToString());
            return GetEntity(c);
        }

        public IvasDto GetByAuxCodigo(string auxCodigo)
        {
            // No method is given, so RestSharp sends a GET.
            var request = new RestRequest(path + "/GetByAuxCodigo");
            request.AddQueryParameter("auxCodigo", auxCodigo);
            var response = proxy.Execute<IvasDto>(request);
            return SiExiste(response);
        }

        /// <summary>
        /// Shared response check: any unsuccessful response, whether a non-2xx status or an
        /// incomplete transfer, gives null. Otherwise it returns the deserialized Data, which can
        /// itself be null.
        /// </summary>
        private static IvasDto SiExiste(RestResponse<IvasDto> response)
        {
            if (response.IsSuccessful == false)
            {
                return null;
            }
            else
            {
                return response.Data;
            }
        }


        public IvasDto GetByIvaReIrpf(Decimal? iva, Decimal? re)
        {
            // Each rate is optional. A null one is not sent, so the query carries zero, one or
            // both parameters.
            var request = new RestRequest(path + "/GetByIvaReIrpf");
            if (iva != null)
            {
                // The invariant culture sends "21.00" whatever the current culture.
                request.AddQueryParameter("iva", iva.Value.ToString(CultureInfo.InvariantCulture));
            }
            if (re != null)
            {
                // Formatted the same culture-independent way as iva.
                request.AddQueryParameter("re", re.Value.ToString(CultureInfo.InvariantCulture));
            }
            var response = proxy.Execute<IvasDto>(request);
            return SiExiste(response);
        }


        /// <summary>
        /// Sends persona and articulo as query strings to the Compras endpoint; null on any
        /// unsuccessful response.
        /// </summary>
        public IvasDto GetByGrupoIvaComprasPersonaArticulo(string persona, string articulo)
        {
            var request = new RestRequest(path + "/GetByGrupoIvaComprasPersonaArticulo");
            request.AddQueryParameter("persona", persona);
            request.AddQueryParameter("articulo", articulo);
            var response = proxy.Execute<IvasDto>(request);
            return SiExiste(response);
        }


        /// <summary>
        /// Same shape as the Compras lookup above, calling the Ventas endpoint instead.
        /// </summary>
        public IvasDto GetByGrupoIvaVentasPersonaArticulo(string persona, string articulo)
        {
            var request = new RestRequest(path + "/GetByGrupoIvaVentasPersonaArticulo");
            request.AddQueryParameter("persona", persona);
            request.AddQueryParameter("articulo", articulo);
            var response = proxy.Execute<IvasDto>(request);
            return SiExiste(response);
        }


        /// <summary>
        /// Group codes are sent only when present, as plain integer strings. With both null, the
        /// request carries no query parameters at all.
        /// </summary>
        public IvasDto GetByGrupoIvaPersonaArticulo(Int16? grupoIvaPersona, Int16? grupoIvaArticulo)
        {
            var request = new RestRequest(path + "/GetByGrupoIvaPersonaArticulo");
            if (grupoIvaPersona != null)
            {
                request.AddQueryParameter("grupoIvaPersona", grupoIvaPersona.Value.ToString());
            }
            if (grupoIvaArticulo != null)
            {
                request.AddQueryParameter("grupoIvaArticulo", grupoIvaArticulo.Value.ToString());
            }
            var response = proxy.Execute<IvasDto>(request);
            return SiExiste(response);
        }



    }
}
