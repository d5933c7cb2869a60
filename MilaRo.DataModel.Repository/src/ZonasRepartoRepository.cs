/*
 * Exposes the inherited RepositoryV2 operations for Zonas_repartoDto under "Zonas_reparto".
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class ZonasRepartoRepository : RepositoryV2<Zonas_repartoDto>, IZonasRepartoRepository
    {
        public ZonasRepartoRepository(RestClient proxy) : base(proxy, "Zonas_reparto")
        {
        }
    }
}
