/*
 * Binds Campos_usuario_opcionesDto to the generic repository base, passing the shared RestClient
 * and the "CamposUsuarioOpciones" resource name.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;
using static RestSharp.RestClientExtensions;
using static RestSharp.RestRequestExtensions;

namespace MilaRo.DataModel.Repository
{
	public class CamposUsuarioOpcionesRepository : RepositoryV2<Campos_usuario_opcionesDto>, ICamposUsuarioOpcionesRepository
	{
		public CamposUsuarioOpcionesRepository(RestClient proxy) : base(proxy, "CamposUsuarioOpciones") { }
	}
}
