/*
 * Repository for ContratosVentaLineasDto built on the Repository base, with the segment
 * "ContratosVentaLineas".
 */
using BelteFen;
using MilaRo.RepositoryV2;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using RestSharp;
using System.Text.Json;

namespace MilaRo.DataModel.Repository
{
    public class ContratosVentaLineasRepository : Repository<ContratosVentaLineasDto>, IContratosVentaLineasRepository
    {
        public ContratosVentaLineasRepository(RestClient proxy)
            : base(proxy, "ContratosVentaLineas")
        {
        }
        /// <summary>
        /// Returns the inherited Proxy under the lowercase name used in the RepositoryV2-based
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
