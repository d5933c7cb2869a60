/*
 * Repository for the FacturasVentaLineasRepartos resource built on the Repository base, with no
 * endpoints of its own.
 */
using BelteFen;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class FacturasVentaLineasRepartosRepository : Repository<FacturasVentaLineasRepartosDto>,
        IFacturasVentaLineasRepartosRepository
    {
        public FacturasVentaLineasRepartosRepository(RestSharp.RestClient proxy) 
            : base(proxy, "FacturasVentaLineasRepartos") { }

        #region private

        /// <summary>
        /// Lowercase alias for the inherited Proxy client.
        /// </summary>
        private RestClient proxy => Proxy;


        #endregion
    }
}
