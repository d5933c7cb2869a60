/*
 * Binds the V_PersonasDireccionFiscal resource to the older Repository base. Its private proxy
 * property only forwards to the base's Proxy.
 */
using BelteFen;
using RestSharp;


namespace MilaRo.DataModel.Repository
{
	public class V_PersonasDireccionFiscalRepository : Repository<V_PersonasDireccionFiscalDto>, IV_PersonasDireccionFiscalRepository, IRepository<V_PersonasDireccionFiscalDto>
	{
		public V_PersonasDireccionFiscalRepository(RestClient proxy) : base(proxy, "V_PersonasDireccionFiscal")
		{
		}

		private RestClient proxy
		{
			get
			{
				return Proxy;
			}
		}
	}
}
