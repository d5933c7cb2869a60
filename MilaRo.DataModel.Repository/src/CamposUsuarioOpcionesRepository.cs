/*
 * Repository for Campos_usuario_opcionesDto records under the CamposUsuarioOpciones resource name,
 * relying only on the inherited base operations.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class CamposUsuarioOpcionesRepository : RepositoryV2<Campos_usuario_opcionesDto>, ICamposUsuarioOpcionesRepository
    {
        public CamposUsuarioOpcionesRepository(RestClient proxy) : base(proxy, "CamposUsuarioOpciones")
        {
        }
    }
}
