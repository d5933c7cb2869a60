/*
 * Gives the generic Repository base its "AlbaranesCompra" resource name and adds no requests of
 * its own.
 */
using System.Runtime.CompilerServices;

using MilaRo;
using RestSharp;
using MilaRo.RepositoryV2;
using BelteFen;

namespace MilaRo.DataModel.Repository
{
    public class AlbaranesCompraRepository : Repository<AlbaranesCompraDto>, IAlbaranesCompraRepository
    {
        public AlbaranesCompraRepository(RestClient proxy) : base(proxy, "AlbaranesCompra") { }


        #region Objetos de uso privado

        /// <summary>
        /// Lowercase alias for the inherited Proxy, returning that same RestClient on each read.
        /// </summary>
        private RestClient proxy
        {
            get => Proxy;
        }


        #endregion
    }
}
