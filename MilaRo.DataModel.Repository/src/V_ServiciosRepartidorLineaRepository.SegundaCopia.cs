using RestSharp;
using BelteFen;
using MilaRo.RepositoryV2;

namespace MilaRo.DataModel.Repository
{
	/// <summary>
	/// Binds V_ServiciosRepartidorLineaDto to the view repository base under
	/// "V_ServiciosRepartidorLinea".
	/// </summary>
	public class V_ServiciosRepartidorLineaRepository : RepositoryV2View<V_ServiciosRepartidorLineaDto>, IV_ServiciosRepartidorLineaRepository
	{
		public V_ServiciosRepartidorLineaRepository(RestClient proxy) : base(proxy, "V_ServiciosRepartidorLinea") {}
	}
}
