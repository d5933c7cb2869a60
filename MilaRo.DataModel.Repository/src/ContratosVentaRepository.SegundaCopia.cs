/*
 * Repository for ContratosVentaDto on the Repository base, with the "ContratosVenta" segment.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using RestSharp;
using System.Text.Json;

namespace MilaRo.DataModel.Repository
{
    public class ContratosVentaRepository : Repository<ContratosVentaDto>, IContratosVentaRepository
    {
        public ContratosVentaRepository(RestClient proxy)
            : base(proxy, "ContratosVenta")
        {
        }
        /// <summary>
        /// Lowercase alias for the inherited Proxy, matching the name used in the RepositoryV2
        /// classes.
        /// </summary>
        private RestClient proxy
        {
            get
            {
                return this.Proxy;
            }
        }
    }
}
