using RestSharp;
using BelteFen;
using MilaRo.RepositoryV2;


namespace MilaRo.DataModel.Repository
{
	/// <summary>
	/// Binds V_ActivosDto to the view repository base under "V_Activos".
	/// </summary>
	public class V_ActivosRepository : RepositoryV2View<V_ActivosDto>, IV_ActivosRepository
	{
		public V_ActivosRepository(RestClient proxy) : base(proxy, "V_Activos")  { }
	}
}
