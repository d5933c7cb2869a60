/*
 * Binds Campos_usuarioDto to the generic repository base, passing the RestClient and the
 * "CamposUsuario" resource name.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;
using static RestSharp.RestClientExtensions;
using static RestSharp.RestRequestExtensions;

namespace MilaRo.DataModel.Repository
{
	public class CamposUsuarioRepository : RepositoryV2<Campos_usuarioDto>, ICamposUsuarioRepository
	{
		public CamposUsuarioRepository(RestClient proxy) : base(proxy, "CamposUsuario") { }
	}
}
