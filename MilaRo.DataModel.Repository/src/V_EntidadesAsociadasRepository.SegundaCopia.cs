using RestSharp;
using BelteFen;
using MilaRo.RepositoryV2;

namespace MilaRo.DataModel.Repository
{
	/// <summary>
	/// Binds V_EntidadesAsociadasDto to the view repository base under "V_EntidadesAsociadas".
	/// </summary>
	public class V_EntidadesAsociadasRepository : RepositoryV2View<V_EntidadesAsociadasDto>, IV_EntidadesAsociadasRepository
	{
		public V_EntidadesAsociadasRepository(RestClient proxy) : base(proxy, "V_EntidadesAsociadas") { }
	}
}
