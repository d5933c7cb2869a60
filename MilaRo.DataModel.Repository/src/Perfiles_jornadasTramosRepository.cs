/*
 * Binds RepositoryV2 to the "Perfiles_jornadas_tramos" resource for the segment DTOs, adding no
 * endpoints of its own.
 */
using MilaRo.RepositoryV2;
using BelteFen;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class Perfiles_jornadasTramosRepository : RepositoryV2<Perfiles_jornadas_tramosDto>, IPerfiles_jornadasTramosRepository
    {
        public Perfiles_jornadasTramosRepository(RestClient proxy) : base(proxy, "Perfiles_jornadas_tramos") { }
    }
}
