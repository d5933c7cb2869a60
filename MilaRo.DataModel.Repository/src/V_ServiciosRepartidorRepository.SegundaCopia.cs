using RestSharp;
using BelteFen;
using MilaRo.RepositoryV2;


namespace MilaRo.DataModel.Repository
{
	/// <summary>
	/// Binds V_ServiciosRepartidorDto to the view repository base under "V_ServiciosRepartidor".
	/// </summary>
	public class V_ServiciosRepartidorRepository : RepositoryV2View<V_ServiciosRepartidorDto>, IV_ServiciosRepartidorRepository
	{
		public V_ServiciosRepartidorRepository(RestClient proxy) : base(proxy, "V_ServiciosRepartidor")  { }
	}
}
