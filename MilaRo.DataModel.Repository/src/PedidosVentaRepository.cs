/*
 * Gives the Repository base its "PedidosVenta" resource name; all operations come from the base.
 */
using System.Runtime.CompilerServices;

using MilaRo;
using RestSharp;
using MilaRo.RepositoryV2;
using BelteFen;
using Newtonsoft.Json;

namespace MilaRo.DataModel.Repository
{
    public class PedidosVentaRepository : Repository<PedidosVentaDto>, IPedidosVentaRepository
    {
        public PedidosVentaRepository(RestClient proxy) : base(proxy, "PedidosVenta") { }


        #region Objetos de uso privado

        /// <summary>
        /// Lowercase alias returning the inherited Proxy client.
        /// </summary>
        private RestClient proxy
        {
            get => Proxy;
        }

        #endregion



    }
}
