/*
 * Reads the single ParametrosDto record with one JSON GET on the base URL part, sent through the
 * RestClient that the base holds. The route name is passed as a literal string.
 */
using BelteFen;

using MilaRo.RepositoryV2;

using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public  class ParametrosRepository : Repository<ParametrosDto>, IParametrosRepository
    {
        public ParametrosDto GetParametros()
        {
            return this.proxy.GetJson<ParametrosDto>(this.UrlPart);
        }

        #region Constructor

        public ParametrosRepository(RestClient proxy) : base(proxy, "Parametros")
        {
        }

        #endregion Constructor

        #region Properties

        /// <summary>
        /// The cast throws InvalidCastException if the base Proxy holds some other client type.
        /// </summary>
        private RestClient proxy => (RestClient)this.Proxy;

        #endregion Properties

    }
}
