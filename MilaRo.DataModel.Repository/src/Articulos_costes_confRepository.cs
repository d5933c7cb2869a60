/*
 * Repository for the Articulos_costes_conf resource with its view DTO, adding a lookup of the
 * configuration in force for an item, a centre and a day.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;
using System;
using System.Net;

namespace MilaRo.DataModel.Repository
{
    public class Articulos_costes_confRepository : RepositoryV2View<Articulos_costes_confDto, V_ArticulosCostesConfDto>, IArticulos_costes_confRepository
    {
        public Articulos_costes_confRepository(RestClient proxy) : base(proxy, "Articulos_costes_conf")
        {
        }

        public Articulos_costes_confDto GetVigente(string articulo, int centro, DateTime fecha)
        {
            // A null or blank item code returns null at once, and no request is sent.
            if (string.IsNullOrWhiteSpace(articulo))
            {
                return null;
            }
            var request = new RestRequest($"{path}/GetVigente");
            request.AddQueryParameter("articulo", articulo);
            request.AddQueryParameter("centro", centro);
            request.AddQueryParameter("fecha", fecha.ToString("yyyy-MM-dd"));
            var response = proxy.Execute<Articulos_costes_confDto>(request);
            // The call must be successful and return exactly 200. Anything else, including another
            // 2xx code, yields null.
            if (response.IsSuccessful && response.StatusCode == HttpStatusCode.OK)
            {
                return response.Data;
            }
            return null;
        }

    }
}
