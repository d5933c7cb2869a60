/*
 * Repository for Personas_campos_usuarioDto that passes the RestClient and "PersonasCamposUsuario"
 * to RepositoryV2, adding no members.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class PersonasCamposUsuarioRepository : RepositoryV2<Personas_campos_usuarioDto>, IPersonasCamposUsuarioRepository
    {
        public PersonasCamposUsuarioRepository(RestClient proxy) : base(proxy, "PersonasCamposUsuario")
        {
        }
    }
}
