/*
 * Binds PedVentaPrevioLineasDto to the Repository base, not RepositoryV2, under
 * "PedVentaPrevioLineas", and adds only a private alias for the inherited Proxy.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class PedVentaPrevioLineasRepository : Repository<PedVentaPrevioLineasDto>, IPedVentaPrevioLineasRepository
    {     
        private RestClient proxy => this.Proxy;

        public PedVentaPrevioLineasRepository(RestClient proxy) : base(proxy, "PedVentaPrevioLineas") { }                
    }
}
