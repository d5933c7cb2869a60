/*
 * Binds RepositoryV2 to "Perfiles_jornadas" and adds three GET queries on dedicated endpoints:
 * ControlPresencia profiles, HojasCarga profiles, and the tramos of one profile. Each returns an
 * empty list when nothing deserializes, so callers cannot tell an error from an empty result.
 */
using MilaRo.RepositoryV2;
using BelteFen;
using RestSharp;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
    public class Perfiles_jornadasRepository : RepositoryV2<Perfiles_jornadasDto>, IPerfiles_jornadasRepository
    {
        public Perfiles_jornadasRepository(RestClient proxy) : base(proxy, "Perfiles_jornadas") { }

        public List<Perfiles_jornadasDto> GetControlPresencia()
        {
            var request = new RestRequest(path + "/ControlPresencia", Method.Get);
            var response = proxy.Execute<List<Perfiles_jornadasDto>>(request);
            return response.Data ?? new List<Perfiles_jornadasDto>();
        }

        public List<Perfiles_jornadasDto> GetHojasCarga()
        {
            var request = new RestRequest(path + "/HojasCarga", Method.Get);
            var response = proxy.Execute<List<Perfiles_jornadasDto>>(request);
            return response.Data ?? new List<Perfiles_jornadasDto>();
        }

        public List<Perfiles_jornadas_tramosDto> GetTramosByPerfil(string fkPerfil)
        {
            var request = new RestRequest(path + "/Tramos", Method.Get);
            // Tramos are read from this resource's /Tramos endpoint, not through the separate
            // Perfiles_jornadas_tramos resource.
            request.AddQueryParameter("fkPerfil", fkPerfil);
            var response = proxy.Execute<List<Perfiles_jornadas_tramosDto>>(request);
            return response.Data ?? new List<Perfiles_jornadas_tramosDto>();
        }
    }
}
