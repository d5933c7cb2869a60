/*
 * Repository for ContratosVentaLineasDiarioDto built on the older Repository base rather than
 * RepositoryV2.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using RestSharp;
using System.Text.Json;

namespace MilaRo.DataModel.Repository
{
    public class ContratosVentaLineasDiarioRepository : Repository<ContratosVentaLineasDiarioDto>, IContratosVentaLineasDiarioRepository
    {
        public ContratosVentaLineasDiarioRepository(RestClient proxy)
            : base(proxy, "ContratosVentaLineasDiario")
        {
        }
        /// <summary>
        /// Private lowercase alias that returns the base Proxy, so member code can write proxy as
        /// in the RepositoryV2 classes.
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
