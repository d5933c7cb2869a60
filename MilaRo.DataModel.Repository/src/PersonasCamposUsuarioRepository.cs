/*
 * Binds the Personas_campos_usuarioDto repository to the "PersonasCamposUsuario" resource, adding
 * nothing beyond the inherited operations.
 */
using BelteFen;
using MilaRo.DataModel.Repository;
using MilaRo.RepositoryV2;

namespace MilaRo.DataModel.Repository
{
    public class PersonasCamposUsuarioRepository : RepositoryV2<Personas_campos_usuarioDto>, IPersonasCamposUsuarioRepository
    {
        public PersonasCamposUsuarioRepository(RestSharp.RestClient proxy) : base(proxy, "PersonasCamposUsuario")
        {
        }
    }
}
