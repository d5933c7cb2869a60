/*
 * Repository for Campos_usuarioDto records under the CamposUsuario resource name, with only the
 * inherited base operations.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class CamposUsuarioRepository : RepositoryV2<Campos_usuarioDto>, ICamposUsuarioRepository
    {
        public CamposUsuarioRepository(RestClient proxy) : base(proxy, "CamposUsuario")
        {
        }
    }
}
